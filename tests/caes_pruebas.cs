using System;
using System.Linq;
using System.Xml.Linq;
using GeneXus.Programs;
using Xunit;

public class caes_pruebas : entorno
{
   static readonly XNamespace ns = "FacturaElectronica";

   public caes_pruebas( )
   {
      Environment.SetEnvironmentVariable("GX_WS_URL", "http://127.0.0.1:" + puerto + "/servidor/");
   }

   /// <summary>
   /// Every other column is fixed, so ranges differ only in company, series and the synchronized
   /// flag; a null sincronizado is bound as SQL NULL.
   /// </summary>
   void rango( long empresa, string serie, object sincronizado )
   {
      sql("INSERT INTO CAES VALUES ($0, 2150001, 101, $1, 1, 1000, 9001, '2026-01-01 00:00:00', '2027-12-31 00:00:00', 500, 'V', 0, 0, 0, $2)", empresa, serie, sincronizado);
   }

   [Fact]
   public void envia_cada_rango_pendiente_con_sus_listas( )
   {
      sql("INSERT INTO Empresa VALUES (1, 2150001, 'A1')");
      rango(1, "A", 0);
      rango(1, "B", null);
      rango(1, "C", 1);
      sql("INSERT INTO CAESUtilizado VALUES (1, 2150001, 101, 'A', 1, 1, '2026-02-01 00:00:00', 'U'), (1, 2150001, 101, 'A', 1, 2, '2026-02-02 00:00:00', 'A')");
      sql("INSERT INTO CAESInstalacion VALUES (1, 2150001, 101, 'A', 1, 1, 'A1', 1, 500, 10)");
      new procesosincronizarcaes().execute(1);
      // Ranges A (flag 0) and B (flag null) are sent, in series order, and C (flag 1) is not; A
      // carries its two used numbers and one installation, B none.
      Assert.Equal(new[] { "A 2 1", "B 0 0" }, servidor.caes.Select(c => c.Element(ns + "CAESerie").Value + " " + c.Element(ns + "CAESUtilizado").Elements().Count() + " " + c.Element(ns + "CAESInstalacion").Elements().Count()));
      Assert.Equal(new[] { "1", "2" }, servidor.caes[0].Descendants(ns + "CAEUtilizadoNro").Select(n => n.Value));
      // The installation item carries just the inserted row's last four values, in order.
      Assert.Equal("A1 1 500 10", string.Join(" ", servidor.caes[0].Element(ns + "CAESInstalacion").Elements().Single().Elements().Select(e => e.Value)));
      Assert.Equal(new object[] { 1L, 1L, 1L }, filas("SELECT CAESincronizado FROM CAES ORDER BY CAESerie").Select(f => f[0]));
   }

   [Fact]
   public void un_rechazo_deja_el_rango_pendiente( )
   {
      sql("INSERT INTO Empresa VALUES (1, 0, 'A1')");
      rango(1, "A", 0);
      new procesosincronizarcaes().execute(1);
      Assert.Empty(servidor.caes);
      Assert.Equal(0L, filas("SELECT CAESincronizado FROM CAES")[0][0]);
   }

   [Fact]
   public void sin_rangos_pendientes_no_envia_nada( )
   {
      sql("INSERT INTO Empresa VALUES (1, 2150001, 'A1')");
      rango(1, "C", 1);
      // Company 2's pending range must not go out when the process runs for company 1.
      rango(2, "A", 0);
      new procesosincronizarcaes().execute(1);
      Assert.Empty(servidor.caes);
   }
}
