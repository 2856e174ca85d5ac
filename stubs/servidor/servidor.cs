// Stand-in for the central synchronization server, which can't be had here: a small HttpListener
// program on a loopback port that takes the SOAP calls of the upload service (O_WSSubirDocumento)
// and of the CAE service (WS_SubirCAE) and keeps what it received.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;

public class servidor
{
	static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
	static readonly XNamespace ns = "FacturaElectronica";
	readonly HttpListener listener = new HttpListener();
	// Each CFE_Adenda received, and each SDT_CAES received, in the order they came.
	public readonly List<XElement> comprobantes = new List<XElement>();
	public readonly List<XElement> caes = new List<XElement>();
	// One entry per upload call: how many invoices its envelope held.
	public readonly List<int> sobres = new List<int>();

	public servidor( int port )
	{
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		listener.Start();
		listener.BeginGetContext(atender, null);
	}

	public void Stop( )
	{
		listener.Close();
	}

	void atender( IAsyncResult result )
	{
		HttpListenerContext context;
		try
		{
			context = listener.EndGetContext(result);
			listener.BeginGetContext(atender, null);
		}
		catch ( ObjectDisposedException )
		{
			return;
		}
		catch ( HttpListenerException )
		{
			return;
		}
		XElement respuesta;
		lock ( this )
		{
			respuesta = responder(new StreamReader(context.Request.InputStream).ReadToEnd());
		}
		byte[] body = Encoding.UTF8.GetBytes(new XElement(soap + "Envelope", new XElement(soap + "Body", respuesta)).ToString());
		context.Response.ContentType = "text/xml; charset=utf-8";
		context.Response.OutputStream.Write(body, 0, body.Length);
		context.Response.Close();
	}

	XElement responder( string request )
	{
		XElement call;
		try
		{
			call = XElement.Parse(request).Element(soap + "Body").Elements().First();
		}
		catch ( XmlException e )
		{
			return answer("Error", "", true, "Pedido mal formado: " + e.Message);
		}
		string service = call.Name.LocalName.Replace(".Execute", "");
		if ( (long?)call.Element(ns + "Ruc") is not > 0 )
			return answer(service, "", true, "RUC invalido");
		if ( service == "WS_SubirCAE" )
		{
			XElement cae = call.Element(ns + "SDT_CAES");
			if ( cae == null )
				return answer(service, "", true, "Falta SDT_CAES");
			caes.Add(cae);
			Console.WriteLine("CAE " + cae.Element(ns + "CAETCFE").Value + " " + cae.Element(ns + "CAESerie").Value + " " + cae.Element(ns + "CAEDNro").Value + "-" + cae.Element(ns + "CAEHNro").Value);
			return answer(service, "", false, "CAE recibido");
		}
		XElement sobre;
		try
		{
			sobre = XElement.Parse((string)call.Element(ns + "Sobre"));
		}
		catch ( Exception e ) when ( e is XmlException || e is ArgumentNullException )
		{
			return answer(service, "", true, "Sobre mal formado: " + e.Message);
		}
		List<XElement> recibidos = sobre.Elements("CFE_Adenda").ToList();
		comprobantes.AddRange(recibidos);
		sobres.Add(recibidos.Count);
		foreach ( XElement comprobante in recibidos )
			Console.WriteLine("FEIDUnico " + comprobante.Element("FEIDUnico").Value);
		return answer(service, "<Respuesta><CantCFE>" + recibidos.Count + "</CantCFE></Respuesta>", false, "Se recibieron " + recibidos.Count + " comprobantes");
	}

	static XElement answer( string service, string outXml, bool error, string message )
	{
		return new XElement(ns + (service + ".ExecuteResponse"), new XElement(ns + "Outxml", outXml), new XElement(ns + "Errormsg", message), new XElement(ns + "Error", error));
	}

	public static int Main( string[] args )
	{
		if ( args.Length == 1 && int.TryParse(args[0], out int port) )
		{
			new servidor(port);
			Console.WriteLine("Servidor de sincronizacion en http://127.0.0.1:" + port + "/");
			System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
		}
		Console.Error.WriteLine("uso: servidor <puerto>");
		return 1;
	}
}
