// Stand-in for the GeneXus .NET runtime's data layer, which no registry serves: it hands the
// cursors' SQL Server text to SQLite through Microsoft.Data.Sqlite, less the table hints
// WITH (UPDLOCK) and WITH (NOLOCK). Dates are written and read as text 'yyyy-MM-dd HH:mm:ss'.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using GeneXus.Application;

namespace GeneXus.Data.NTier
{
	public static class DataStoreUtil
	{
		/// <summary>
		/// Only the Default store is made here, from the GX_CONNECTION_DEFAULT setting, whereas the
		/// runtime builds its data stores from the application's configuration.
		/// </summary>
		public static void LoadDataStores( IGxContext context )
		{
			((GxContext)context).dataStores["Default"] = new GxDataStore(Environment.GetEnvironmentVariable("GX_CONNECTION_DEFAULT"));
		}
	}

	public interface IGxDataStore
	{
		GxSmartCacheProvider SmartCacheProvider { get; }
	}

	public class GxSmartCacheProvider
	{
		// The stand-in caches no query, so an updated table leaves nothing to drop.
		public void SetUpdated( string table )
		{
		}
	}

	// One connection and one open transaction, shared by every procedure on the same context.
	public class GxDataStore : IGxDataStore
	{
		string connectionString;
		SqliteConnection connection;
		SqliteTransaction transaction;
		public GxSmartCacheProvider SmartCacheProvider { get; } = new GxSmartCacheProvider();

		public GxDataStore( string connectionString )
		{
			this.connectionString = connectionString;
		}

		public SqliteCommand command( string sql )
		{
			if ( connection == null )
			{
				connection = new SqliteConnection(connectionString);
				connection.Open();
			}
			transaction ??= connection.BeginTransaction();
			SqliteCommand command = connection.CreateCommand();
			command.Transaction = transaction;
			command.CommandText = Regex.Replace(sql, @"\s*WITH \((UPDLOCK|NOLOCK)\)", "");
			return command;
		}

		public void end( bool commit )
		{
			if ( commit )
				transaction?.Commit();
			else
				transaction?.Rollback();
			transaction = null;
		}

		public void close( )
		{
			transaction?.Dispose();
			connection?.Dispose();
			transaction = null;
			connection = null;
		}
	}

	public interface IDataStoreProvider
	{
		void execute( int cursor, Object[] parms );
		int getStatus( int cursor );
		void readNext( int cursor );
		void close( int cursor );
	}

	public class DataStoreProvider : IDataStoreProvider
	{
		GxDataStore dataStore;
		IDataStoreHelper helper;
		Object[][] buffers;
		ICursor[] cursors;

		public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
		{
			dataStore = (GxDataStore)context.GetDataStore("Default");
			this.helper = helper;
			this.buffers = buffers;
			cursors = helper.getCursors();
		}

		public void execute( int cursor, Object[] parms )
		{
			((Cursor)cursors[cursor]).execute(dataStore, helper, cursor, parms, buffers[cursor]);
		}

		public int getStatus( int cursor ) => ((Cursor)cursors[cursor]).status;
		public void readNext( int cursor ) => ((Cursor)cursors[cursor]).readNext();
		public void close( int cursor ) => ((Cursor)cursors[cursor]).close();
	}

	public interface IDataStoreHelper
	{
		ICursor[] getCursors( );
		void getResults( int cursor, IFieldGetter rslt, Object[] buf );
		void setParameters( int cursor, IFieldSetter stmt, Object[] parms );
	}

	public class DataStoreHelperBase
	{
	}

	public interface ICursor
	{
	}

	public abstract class Cursor : ICursor
	{
		protected CursorDef def;
		protected SqliteDataReader reader;
		IDataStoreHelper helper;
		int id;
		Object[] buffers;
		public int status;

		protected Cursor( CursorDef def )
		{
			this.def = def;
		}

		public void execute( GxDataStore dataStore, IDataStoreHelper helper, int id, Object[] parms, Object[] buffers )
		{
			this.helper = helper;
			this.id = id;
			this.buffers = buffers;
			SqliteCommand command = dataStore.command(def.stmt);
			foreach ( Object[] parm in def.parms )
				command.Parameters.AddWithValue((string)parm[0], DBNull.Value);
			helper.setParameters(id, new FieldSetter(command), parms);
			open(command);
		}

		protected abstract void open( SqliteCommand command );

		public void readNext( )
		{
			status = reader.Read() ? 0 : 101;
			if ( status == 0 )
				helper.getResults(id, new FieldGetter(reader), buffers);
		}

		public void close( )
		{
			reader?.Dispose();
			reader = null;
		}
	}

	public class ForEachCursor : Cursor
	{
		public ForEachCursor( CursorDef def ) : base(def)
		{
		}

		protected override void open( SqliteCommand command )
		{
			reader = command.ExecuteReader();
			readNext();
		}
	}

	public class UpdateCursor : Cursor
	{
		public UpdateCursor( CursorDef def ) : base(def)
		{
		}

		protected override void open( SqliteCommand command )
		{
			command.ExecuteNonQuery();
			status = 0;
		}
	}

	[Flags]
	public enum GxErrorMask
	{
		GX_NOMASK = 0,
		GX_MASKLOOPLOCK = 1
	}

	public static class GxCacheFrequency
	{
		public const int OFF = 0;
	}

	public class CursorDef
	{
		public string name;
		public string stmt;
		public Object[] parms;

		/// <summary>
		/// This stub drops hold, hasNested, parent, fetchSize, cacheFrequency, forUpdate and
		/// hasBlobs, and neither constructor keeps errorMask, whereas the runtime's cursor
		/// definition keeps these settings for its cursors to use.
		/// </summary>
		public CursorDef( string name, string stmt, bool hold, GxErrorMask errorMask, bool hasNested, IDataStoreHelper parent, Object[] parms, int fetchSize, int cacheFrequency, bool forUpdate, bool hasBlobs ) : this(name, stmt, errorMask, parms)
		{
		}

		public CursorDef( string name, string stmt, GxErrorMask errorMask, Object[] parms )
		{
			this.name = name;
			this.stmt = stmt;
			this.parms = parms;
		}
	}

	public interface IFieldGetter
	{
		short getShort( int i );
		int getInt( int i );
		long getLong( int i );
		decimal getDecimal( int i );
		bool getBool( int i );
		string getString( int i, int length );
		string getVarchar( int i );
		string getLongVarchar( int i );
		DateTime getGXDate( int i );
		DateTime getGXDateTime( int i );
		string getBLOBFile( int i, string name, string type );
		bool wasNull( int i );
	}

	// Columns are numbered from 1; a null column reads as the type's empty value.
	public class FieldGetter : IFieldGetter
	{
		SqliteDataReader reader;

		public FieldGetter( SqliteDataReader reader )
		{
			this.reader = reader;
		}

		object value( int i ) => reader.IsDBNull(i - 1) ? null : reader.GetValue(i - 1);
		public short getShort( int i ) => Convert.ToInt16(value(i));
		public int getInt( int i ) => Convert.ToInt32(value(i));
		public long getLong( int i ) => Convert.ToInt64(value(i));
		public decimal getDecimal( int i ) => Convert.ToDecimal(value(i), CultureInfo.InvariantCulture);
		public bool getBool( int i ) => Convert.ToBoolean(value(i));
		public string getString( int i, int length ) => getVarchar(i).PadRight(length);
		public string getVarchar( int i ) => Convert.ToString(value(i), CultureInfo.InvariantCulture);
		public string getLongVarchar( int i ) => getVarchar(i);
		public DateTime getGXDate( int i ) => getGXDateTime(i).Date;
		public DateTime getGXDateTime( int i ) => wasNull(i) ? DateTime.MinValue : DateTime.Parse(getVarchar(i), CultureInfo.InvariantCulture);
		public bool wasNull( int i ) => reader.IsDBNull(i - 1);

		// Writes the column's bytes to a file named name.type in a new temporary folder, kept in that
		// folder whatever the name holds; with no name and no type the file is named blob.
		public string getBLOBFile( int i, string name, string type )
		{
			if ( wasNull(i) )
				return "";
			string file = Path.GetFileName(name + "." + type).Trim('.');
			string path = Path.Combine(Directory.CreateTempSubdirectory("gxblob").FullName, file == "" ? "blob" : file);
			File.WriteAllBytes(path, (byte[])value(i));
			return path;
		}
	}

	public interface IFieldSetter
	{
		void SetParameter( int i, object value );
		void setNull( int i, SqlDbType type );
	}

	// Parameters are numbered from 1, in the order of the cursor definition's parameter list.
	public class FieldSetter : IFieldSetter
	{
		SqliteCommand command;

		public FieldSetter( SqliteCommand command )
		{
			this.command = command;
		}

		public void SetParameter( int i, object value )
		{
			command.Parameters[i - 1].Value = value is DateTime date ? date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : value;
		}

		public void setNull( int i, SqlDbType type )
		{
			command.Parameters[i - 1].Value = DBNull.Value;
		}
	}
}
