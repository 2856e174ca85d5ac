/*
 * Command-line entry point. The first argument picks one of five commands, each with a fixed
 * argument count and values that must parse. The first branch whose name, count and parsing all
 * match runs and returns 0. Anything else prints the usage text to standard error and returns 1.
 */
using System;
using System.Globalization;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Runs one procedure by name with its arguments and prints its result.
	/// </summary>
	public class program
	{
		public static int Main( string[] args )
		{
			// With no arguments the command is "", so no branch matches and the usage path runs.
			string comando = args.Length > 0 ? args[0] : "";
			if ( comando == "procesosincronizarcomprobantes" && args.Length == 2 && long.TryParse(args[1], out long empresaId) )
			{
				new procesosincronizarcomprobantes().execute( empresaId);
				return 0;
			}
			if ( comando == "procesosincronizarcaes" && args.Length == 2 && long.TryParse(args[1], out empresaId) )
			{
				new procesosincronizarcaes().execute( empresaId);
				return 0;
			}
			if ( comando == "setlocation" && args.Length == 3 && long.TryParse(args[1], out empresaId) )
			{
				GxLocation location = null;
				string servicio = args[2];
				// location starts null; setlocation replaces it with the registered location
				// before setting host, port and base URL, so the print below gets an object.
				new setlocation().execute( ref empresaId, ref location, ref servicio);
				Console.WriteLine(location.Host + " " + location.Port + " " + location.BaseUrl);
				return 0;
			}
			if ( comando == "prcconvnumeroastring2d" && args.Length == 2 && short.TryParse(args[1], out short numero) )
			{
				Console.WriteLine(new prcconvnumeroastring2d().executeUdp( numero));
				return 0;
			}
			// The date must be exactly yyyy-MM-dd under the invariant culture; any other layout
			// falls through to the usage message.
			if ( comando == "facturaelectronica" && args.Length == 4 && long.TryParse(args[1], out empresaId) && DateTime.TryParseExact(args[2], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime fechaAlta) && long.TryParse(args[3], out long cabId) )
			{
				IGxContext context = new GxContext();
				DataStoreUtil.LoadDataStores( context);
				SdtFacturaElectronica factura = new SdtFacturaElectronica(context);
				factura.Load( empresaId, fechaAlta, cabId);
				foreach ( PropertyInfo property in typeof(SdtFacturaElectronica).GetProperties() )
				{
					// Substring(6) removes the gxTpr_ prefix, so gxTpr_Fecabid_Z prints as
					// Fecabid_Z.
					Console.WriteLine(property.Name.Substring(6) + " = " + Convert.ToString(property.GetValue(factura), CultureInfo.InvariantCulture));
				}
				context.CloseConnections();
				return 0;
			}
			Console.Error.WriteLine("uso: procesosincronizarcomprobantes <EmpresaId> | procesosincronizarcaes <EmpresaId> | setlocation <EmpresaId> <servicio> | prcconvnumeroastring2d <numero> | facturaelectronica <EmpresaId> <FEFechaAlta yyyy-mm-dd> <FECabId>");
			return 1;
		}
	}

}
