using System;
using System.IO;
using System.Linq;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

public class comprobantes_pruebas : entorno
{
   /// <summary>
   /// Inserts an unsynchronized invoice dated at midnight; the QR image name is nombre joined in
   /// SQL to the id (qr42 by default), and it is null when nombre is null.
   /// </summary>
   void factura( long empresa, string fecha, long id, string estado, string idUnico = null, byte[] qr = null, string nombre = "qr", string tipo = "png" )
   {
      sql("INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, FECabEstadoFactura, FEFacturaSincronizada, FEFacturaIdUnico, FEXMLFirmadoSinSobre, FEQRLink, FEQRImage, FEQRImageName, FEQRImageType) VALUES ($0, $1, $2, $3, 0, $4, '<CFE/>', 'qr', $5, $6 || $2, $7)", empresa, fecha + " 00:00:00", id, estado, idUnico, qr, nombre, tipo);
   }

   [Fact]
   public void envia_las_facturas_aprobadas_de_la_empresa( )
   {
      empresa(1, 2150001);
      empresa(2, 2150002);
      factura(1, "2026-01-15", 42, "AE", qr: new byte[] { 1, 2, 3 });
      factura(1, "2026-01-16", 43, "AE", "ID-PREVIO");
      factura(1, "2026-01-17", 44, "AE", "");
      factura(1, "2026-01-18", 45, "AN");
      factura(2, "2026-01-15", 46, "AE");
      factura(1, "2026-01-19", 47, "AE", qr: new byte[] { 4, 5, 6 }, nombre: null, tipo: null);
      new procesosincronizarcomprobantes().execute(1);
      // Only company 1's AE invoices go out, in id order. A stored id is sent as it is; a null or
      // empty one becomes I: plus the company's A1 value, F: plus the date as yyyy/MM/dd and C:
      // plus the invoice id.
      Assert.Equal(new[] { "I:A1F:2026/01/15C:42", "ID-PREVIO", "I:A1F:2026/01/17C:44", "I:A1F:2026/01/19C:47" }, servidor.comprobantes.Select(c => c.Element("FEIDUnico").Value));
      // QR holds the image bytes in Base64, 1,2,3 giving AQID and 4,5,6 giving BAUG; 47's image
      // still goes although its name and type are null, and invoices with no image send an empty
      // QR.
      Assert.Equal(new[] { "AQID", "", "", "BAUG" }, servidor.comprobantes.Select(c => c.Element("QR").Value));
      // Sent rows become 1 and keep the id that was sent; 45 (AN) and 46 (company 2) stay 0 with a
      // null id, which string.Join writes as nothing, hence the trailing space.
      Assert.Equal(new[] { "42 1 I:A1F:2026/01/15C:42", "43 1 ID-PREVIO", "44 1 I:A1F:2026/01/17C:44", "45 0 ", "46 0 ", "47 1 I:A1F:2026/01/19C:47" },
         filas("SELECT FECabId, FEFacturaSincronizada, FEFacturaIdUnico FROM FEFactura ORDER BY FECabId").Select(f => string.Join(" ", f)));
   }

   [Fact]
   public void setlocation_toma_la_ubicacion_de_los_parametros_de_la_empresa( )
   {
      empresa(1, 2150001);
      IGxContext context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      long empresaId = 1;
      GxLocation location = null;
      string servicio = "O_WSSubirDocumento";
      // Company 1's parameters fill the location that SoapParm keeps for the service, and the ref
      // argument comes back as that same object.
      new setlocation(context).execute(ref empresaId, ref location, ref servicio);
      Assert.Same(SoapParm.getlocation(context, "O_WSSubirDocumento"), location);
      Assert.Equal(("127.0.0.1", puerto, "/servidor/"), (location.Host, location.Port, location.BaseUrl));
      empresaId = 3;
      // Company 3 has no parameters and entorno clears GX_WS_URL, so the location ends with an
      // empty host, port 0 and an empty base URL.
      new setlocation(context).execute(ref empresaId, ref location, ref servicio);
      Assert.Equal(("", 0, ""), (location.Host, location.Port, location.BaseUrl));
      empresaId = 1;
      // executeUdp takes no service: it returns an empty string and fills the location kept under
      // the empty service name.
      Assert.Equal("", new setlocation(context).executeUdp(ref empresaId, ref location));
      Assert.Equal("127.0.0.1", SoapParm.getlocation(context, "").Host);
      // executeSubmit runs on a pool thread with its own connection; its last message, the host,
      // tells that it is done.
      context.CloseConnections();
      // Console output goes to a StringWriter so the test can watch for the host written by
      // executeSubmit; the original writer is put back afterwards.
      TextWriter consola = Console.Out;
      StringWriter salida = new StringWriter();
      Console.SetOut(salida);
      new setlocation(context).executeSubmit(ref empresaId, ref location, ref servicio);
      // Polls for up to ten seconds.
      Assert.True(SpinWait.SpinUntil(( ) => { lock ( Console.Out ) return salida.ToString().Contains("127.0.0.1"); }, 10000));
      Console.SetOut(consola);
      // executeSubmit leaves the caller's variables as they were.
      Assert.Equal((1L, "O_WSSubirDocumento"), (empresaId, servicio));
      Assert.NotNull(location);
   }

   [Fact]
   public void mas_de_250_facturas_van_en_dos_sobres( )
   {
      empresa(1, 2150001);
      for ( int id = 1; id <= 260; id++ )
         factura(1, "2026-01-15", id, "AE");
      new procesosincronizarcomprobantes().execute(1);
      // 260 invoices go out as one envelope of 250 and then one of 10, each with its own generated
      // id, and every row ends synchronized.
      Assert.Equal(new[] { 250, 10 }, servidor.sobres);
      Assert.Equal(260, servidor.comprobantes.Select(c => c.Element("FEIDUnico").Value).Distinct().Count());
      Assert.Equal(260L, filas("SELECT COUNT(*) FROM FEFactura WHERE FEFacturaSincronizada = 1 AND FEFacturaIdUnico LIKE 'I:A1F:%'")[0][0]);
   }

   [Fact]
   public void un_rechazo_deshace_el_lote( )
   {
      empresa(1, 0);
      factura(1, "2026-01-15", 42, "AE");
      factura(1, "2026-01-16", 43, "AE", "ID-PREVIO");
      new procesosincronizarcomprobantes().execute(1);
      Assert.Empty(servidor.comprobantes);
      Assert.Equal(new[] { "42 0 ", "43 0 ID-PREVIO" }, filas("SELECT FECabId, FEFacturaSincronizada, FEFacturaIdUnico FROM FEFactura ORDER BY FECabId").Select(f => string.Join(" ", f)));
   }

   [Fact]
   public void sin_facturas_pendientes_no_envia_nada( )
   {
      empresa(1, 2150001);
      factura(1, "2026-01-15", 42, "AN");
      new procesosincronizarcomprobantes().execute(1);
      Assert.Empty(servidor.sobres);
      // The debug file's last line is a yyyy-MM-ddTHH:mm:ss timestamp, the process name and the
      // message.
      Assert.Matches(@"^\d{4}-\d\d-\d\dT\d\d:\d\d:\d\d ProcesoSincronizarComprobantes No hay registros a procesar$", File.ReadAllLines(debug).Last());
   }
}
