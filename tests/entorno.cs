/*
 * Base class of the test classes: its constructor builds the environment and Dispose removes it
 * after each test, while sql and filas give the tests direct access to the database file. Test
 * parallelization is off for the assembly because the settings are process-wide environment
 * variables that each test's constructor overwrites.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Microsoft.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test gets a fresh SQLite database made from src/schema.sql, the server stand-in on a free
// loopback port and a debug file; the settings point the program at them.
public class entorno : IDisposable
{
   protected readonly string archivo = Path.GetTempFileName();
   protected readonly string debug = Path.GetTempFileName();
   protected readonly int puerto;
   protected readonly servidor servidor;

   public entorno( )
   {
      TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
      libre.Start();
      puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
      libre.Stop();
      servidor = new servidor(puerto);
      Environment.SetEnvironmentVariable("GX_CONNECTION_DEFAULT", "Data Source=" + archivo);
      Environment.SetEnvironmentVariable("GX_DEBUG_FILE", debug);
      // Cleared so that a GX_WS_URL set by an earlier test, as caes_pruebas does, does not carry
      // over.
      Environment.SetEnvironmentVariable("GX_WS_URL", null);
      // schema.sql is read from the current directory and may hold several statements, which one
      // command runs.
      sql(File.ReadAllText("schema.sql"));
   }

   // A company whose parameters point the upload service at the server stand-in.
   protected void empresa( long id, long ruc )
   {
      sql("INSERT INTO Empresa VALUES ($0, $1, 'A1')", id, ruc);
      // Three rows give the upload service's host, its port (as text) and its base URL.
      sql("INSERT INTO EmpresaParm VALUES ($0, 'WS_SERVIDOR_HOST', '127.0.0.1'), ($0, 'WS_PORT', $1), ($0, 'WS_BASE_URL', '/servidor/')", id, puerto.ToString());
   }

   /// <summary>
   /// Each call opens its own connection, so rows are committed before the program under test reads
   /// them; arguments bind to $0, $1 and on in order, a null one as SQL NULL.
   /// </summary>
   protected void sql( string text, params object[] values )
   {
      using SqliteConnection connection = new SqliteConnection("Data Source=" + archivo);
      connection.Open();
      SqliteCommand command = connection.CreateCommand();
      command.CommandText = text;
      for ( int i = 0; i < values.Length; i++ )
         command.Parameters.AddWithValue("$" + i, values[i] ?? DBNull.Value);
      command.ExecuteNonQuery();
   }

   protected List<object[]> filas( string text )
   {
      using SqliteConnection connection = new SqliteConnection("Data Source=" + archivo);
      connection.Open();
      SqliteCommand command = connection.CreateCommand();
      command.CommandText = text;
      using SqliteDataReader reader = command.ExecuteReader();
      List<object[]> filas = new List<object[]>();
      while ( reader.Read() )
      {
         object[] fila = new object[reader.FieldCount];
         // Integers come back as long and nulls as DBNull, which is why tests compare with 1L and
         // why a null joins as an empty string.
         reader.GetValues(fila);
         filas.Add(fila);
      }
      return filas;
   }

   public void Dispose( )
   {
      servidor.Stop();
      // Pooled connections keep the database file open; clearing the pools lets File.Delete remove
      // it.
      SqliteConnection.ClearAllPools();
      File.Delete(archivo);
      File.Delete(debug);
   }
}
