// Stand-in for the GeneXus .NET runtime, which no registry serves. It holds only the types and
// members that the project's files call, written from those callers. Settings come from the
// environment: GX_CONNECTION_DEFAULT (the Default data store), GX_WS_URL (the web services'
// default location) and GX_DEBUG_FILE (the debug file of prcdebugfile).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Xml.Linq;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Application
{
	public interface IGxContext
	{
		int Gx_err { get; set; }
		LocalUtil localUtil { get; }
		void SetDefaultTheme( string theme );
		void SetSubmitInitialConfig( IGxContext context );
		IGxDataStore GetDataStore( string id );
		string FileToBase64( string fileName );
		void CommitDataStores( string pgmname );
		void RollbackDataStores( string pgmname );
		void CloseConnections( );
	}

	public class GxContext : IGxContext
	{
		internal Dictionary<string, GxDataStore> dataStores = new Dictionary<string, GxDataStore>();
		internal Dictionary<string, GxLocation> locations = new Dictionary<string, GxLocation>();
		public int Gx_err { get; set; }
		public LocalUtil localUtil { get; } = new LocalUtil();

		// The stand-in has no themes.
		public void SetDefaultTheme( string theme )
		{
		}

		// Every context reads its settings from the environment, so a new one already has the
		// caller's configuration.
		public void SetSubmitInitialConfig( IGxContext context )
		{
		}

		public IGxDataStore GetDataStore( string id )
		{
			return dataStores[id];
		}

		public string FileToBase64( string fileName )
		{
			return fileName == "" ? "" : Convert.ToBase64String(File.ReadAllBytes(fileName));
		}

		public void CommitDataStores( string pgmname )
		{
			foreach ( GxDataStore dataStore in dataStores.Values )
				dataStore.end(true);
		}

		public void RollbackDataStores( string pgmname )
		{
			foreach ( GxDataStore dataStore in dataStores.Values )
				dataStore.end(false);
		}

		public void CloseConnections( )
		{
			foreach ( GxDataStore dataStore in dataStores.Values )
				dataStore.close();
		}
	}
}

namespace GeneXus.Procedure
{
	using GeneXus.Application;

	public abstract class GXProcedure
	{
		protected IGxContext context;
		protected bool IsMain;
		protected msglist GX_msglist = new msglist();

		public abstract void initialize( );

		// The stand-in hosts no application to end.
		protected void exitApplication( )
		{
		}
	}
}

namespace GeneXus.Http
{
	using GeneXus.Application;

	public class GXHttpHandler
	{
		protected IGxContext context;
		protected msglist GX_msglist = new msglist();
	}
}

namespace GeneXus.Utils
{
	using GeneXus.Application;

	public class msglist
	{
		public void addItem( string message )
		{
			Console.WriteLine(message);
		}
	}

	public class LocalUtil
	{
		// format gives the order of the parts: 0 month-day-year, 1 day-month-year, 2 year-month-day.
		public string DToC( DateTime date, int format, string separator )
		{
			string[] orders = { "MM|dd|yyyy", "dd|MM|yyyy", "yyyy|MM|dd" };
			return date.ToString(orders[format].Replace("|", "'" + separator + "'"), CultureInfo.InvariantCulture);
		}
	}

	public static class StringUtil
	{
		public static string Trim( string text ) => text.Trim();
		public static string RTrim( string text ) => text.TrimEnd();
		public static int StrCmp( string left, string right ) => string.CompareOrdinal(left, right);

		public static string Str( decimal value, int length, int decimals )
		{
			return Math.Round(value, decimals).ToString("F" + decimals, CultureInfo.InvariantCulture).PadLeft(length);
		}
	}

	public static class NumberUtil
	{
		public static decimal Val( string text, string decimalSeparator )
		{
			decimal.TryParse(text.Trim(), NumberStyles.Number, new NumberFormatInfo { NumberDecimalSeparator = decimalSeparator }, out decimal value);
			return value;
		}
	}

	public static class DateTimeUtil
	{
		public static DateTime ServerNow( IGxContext context, string dataStore )
		{
			DateTime now = DateTime.Now;
			return now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
		}
	}

	public static class GXUtil
	{
		public static void SaveToEventLog( string source, Exception e )
		{
			Console.Error.WriteLine(source + ": " + e);
		}
	}

	public class GxLocation
	{
		public string Host { get; set; } = "";
		public int Port { get; set; }
		public string BaseUrl { get; set; } = "";
	}

	public static class SoapParm
	{
		static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";

		// One location per context and service, made at the first call from the setting GX_WS_URL.
		public static GxLocation getlocation( IGxContext context, string service )
		{
			Dictionary<string, GxLocation> locations = ((GxContext)context).locations;
			if ( ! locations.TryGetValue(service, out GxLocation location) )
			{
				location = new GxLocation();
				string url = Environment.GetEnvironmentVariable("GX_WS_URL");
				if ( ! string.IsNullOrEmpty(url) )
				{
					Uri uri = new Uri(url);
					location.Host = uri.Host;
					location.Port = uri.Port;
					location.BaseUrl = uri.AbsolutePath;
				}
				locations[service] = location;
			}
			return location;
		}

		// Posts parms in a SOAP envelope to the service's location and returns the answer's body.
		public static XElement invoke( IGxContext context, string service, XElement parms )
		{
			GxLocation location = getlocation(context, service);
			Uri url = new UriBuilder("http", location.Host, location.Port, location.BaseUrl.TrimEnd('/') + "/" + service).Uri;
			string request = new XElement(soap + "Envelope", new XElement(soap + "Body", parms)).ToString();
			using HttpClient client = new HttpClient();
			HttpResponseMessage response = client.Send(new HttpRequestMessage(HttpMethod.Post, url) { Content = new StringContent(request, Encoding.UTF8, "text/xml") });
			response.EnsureSuccessStatusCode();
			return XElement.Load(response.Content.ReadAsStream()).Element(soap + "Body").Elements().First();
		}
	}

	public interface IGxSilentTrn
	{
		void SetSDT( object sdt );
		void LoadKey( Object[] key );
	}

	public class GXBaseCollection<T> : List<T>
	{
		// Index 0 appends; any other index inserts at that position, counted from 1.
		public void Add( T item, int index )
		{
			Insert(index == 0 ? Count : index - 1, item);
		}
	}
}

// Namespaces that the project's files name in a using directive and that hold nothing here.
namespace GeneXus.Cache { }
namespace GeneXus.Data.NTier.ADO { }
namespace GeneXus.Db { }
namespace GeneXus.Encryption { }
namespace GeneXus.Http.Client { }
namespace GeneXus.Http.Server { }
namespace GeneXus.Link { }
namespace GeneXus.Mail { }
namespace GeneXus.Metadata { }
namespace GeneXus.Mime { }
namespace GeneXus.Reorg { }
namespace GeneXus.Search { }
namespace GeneXus.Security { }
namespace GeneXus.Services { }
namespace GeneXus.SoapWrapper { }
namespace GeneXus.Storage { }
namespace GeneXus.Text { }
namespace GeneXus.WebControls { }
namespace GeneXus.WebServices { }
namespace System.Data.SqlClient { }
