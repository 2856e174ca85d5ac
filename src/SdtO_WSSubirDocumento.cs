using System;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Client of the upload service. Each call posts the RUC and the envelope to the location
	/// registered as "O_WSSubirDocumento" and returns the service's answer XML, message and error
	/// flag; a failed call is reported as an error with its reason.
	/// </summary>
	public class SdtO_WSSubirDocumento
	{
		public SdtO_WSSubirDocumento( IGxContext context )
		{
			this.context = context;
		}

		public void execute( long aP0_Ruc ,
									string aP1_Sobre ,
									ref string aP2_Outxml ,
									ref string aP3_Errormsg ,
									ref bool aP4_Error )
		{
			try
			{
				XElement response = SoapParm.invoke(context, "O_WSSubirDocumento", new XElement(ns + "O_WSSubirDocumento.Execute", new XElement(ns + "Ruc", aP0_Ruc), new XElement(ns + "Sobre", aP1_Sobre)));
				aP2_Outxml = (string)response.Element(ns + "Outxml");
				aP3_Errormsg = (string)response.Element(ns + "Errormsg");
				aP4_Error = (bool)response.Element(ns + "Error");
			}
			catch ( Exception e )
			{
				aP3_Errormsg = e.Message;
				aP4_Error = true;
			}
		}

		private static readonly XNamespace ns = "FacturaElectronica";
		private IGxContext context ;
	}

}
