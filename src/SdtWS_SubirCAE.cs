using System;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Client of the CAE service. Each call posts the RUC and the range to the location registered
	/// as "WS_SubirCAE" and returns the service's message and error flag; a failed call is
	/// reported as an error with its reason.
	/// </summary>
	public class SdtWS_SubirCAE
	{
		public SdtWS_SubirCAE( IGxContext context )
		{
			this.context = context;
		}

		public void execute( long aP0_Ruc ,
									SdtSDT_CAES aP1_SDT_CAES ,
									ref string aP2_Errormsg ,
									ref bool aP3_Error )
		{
			try
			{
				XElement response = SoapParm.invoke(context, "WS_SubirCAE", new XElement(ns + "WS_SubirCAE.Execute", new XElement(ns + "Ruc", aP0_Ruc), aP1_SDT_CAES.ToXml(ns)));
				aP2_Errormsg = (string)response.Element(ns + "Errormsg");
				aP3_Error = (bool)response.Element(ns + "Error");
			}
			catch ( Exception e )
			{
				aP2_Errormsg = e.Message;
				aP3_Error = true;
			}
		}

		private static readonly XNamespace ns = "FacturaElectronica";
		private IGxContext context ;
	}

}
