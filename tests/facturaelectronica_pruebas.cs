/*
 * Checks that SdtFacturaElectronica.Load fills the component from an FEFactura row, or leaves it
 * in insert mode when the key has no row. cargar loads on a fresh context and closes its
 * connections right after, and valor reads any gxTpr_ property by name through reflection so the
 * tests can walk the properties in bulk.
 */
using System;
using System.Linq;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using Xunit;

public class facturaelectronica_pruebas : entorno
{
   SdtFacturaElectronica cargar( long empresa, DateTime fecha, long id )
   {
      IGxContext context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      SdtFacturaElectronica factura = new SdtFacturaElectronica(context);
      factura.Load(empresa, fecha, id);
      context.CloseConnections();
      return factura;
   }

   static object valor( SdtFacturaElectronica factura, string propiedad ) => typeof(SdtFacturaElectronica).GetProperty("gxTpr_" + propiedad).GetValue(factura);

   [Fact]
   public void carga_una_factura_guardada( )
   {
      sql("INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEIDDocSerie, FEIDDocFchEmis, FECAEDnro, FETOTMntTotal, FECabTmstFirma, FECabEstadoFactura, FECabAptaResumen, FEFacturaIdUnico, FEFacturaSincronizada) VALUES (1, '2026-01-15 00:00:00', 42, 101, 'A', '2026-01-14 00:00:00', 7, 1220.5, '2026-01-15 10:30:00', 'AE', 1, 'ID', 0)");
      // The properties whose columns the insert fills, apart from the three key columns.
      string[] conValor = { "Feiddoctipocfe", "Feiddocserie", "Feiddocfchemis", "Fecaednro", "Fetotmnttotal", "Fecabtmstfirma", "Fecabestadofactura", "Fecabaptaresumen", "Fefacturaidunico", "Fefacturasincronizada" };
      SdtFacturaElectronica factura = cargar(1, new DateTime(2026, 1, 15), 42);
      Assert.Equal("UPD", factura.gxTpr_Mode);
      Assert.Equal((1L, new DateTime(2026, 1, 15), 42L), (factura.gxTpr_Empresaid, factura.gxTpr_Fefechaalta, factura.gxTpr_Fecabid));
      // Values come back typed as the component declares them: the document type and synchronized
      // flag as short, the CAE number as int, the total as decimal and the summary flag as bool;
      // dates keep their time.
      Assert.Equal(new object[] { (short)101, "A", new DateTime(2026, 1, 14), 7, 1220.5m, new DateTime(2026, 1, 15, 10, 30, 0), "AE", true, "ID", (short)0 }, conValor.Select(p => valor(factura, p)));
      PropertyInfo[] propiedades = typeof(SdtFacturaElectronica).GetProperties();
      // There are exactly 90 null-indicator properties.
      Assert.Equal(90, propiedades.Count(p => p.Name.EndsWith("_N")));
      foreach ( PropertyInfo nulo in propiedades.Where(p => p.Name.EndsWith("_N")) )
      {
         // The range strips gxTpr_ and _N, so gxTpr_Fecaednro_N gives Fecaednro; each indicator is
         // 0 for a filled column and 1 for any other.
         string propiedad = nulo.Name[6..^2];
         Assert.Equal(conValor.Contains(propiedad) ? 0 : 1, (short)nulo.GetValue(factura));
      }
      // After a load each _Z property holds the same value as its current property.
      foreach ( PropertyInfo original in propiedades.Where(p => p.Name.EndsWith("_Z")) )
         Assert.Equal(valor(factura, original.Name[6..^2]), original.GetValue(factura));
   }

   [Fact]
   public void una_clave_sin_fila_queda_en_modo_ins( )
   {
      SdtFacturaElectronica factura = cargar(1, new DateTime(2026, 1, 15), 42);
      Assert.Equal("INS", factura.gxTpr_Mode);
      Assert.Equal((1L, new DateTime(2026, 1, 15), 42L), (factura.gxTpr_Empresaid, factura.gxTpr_Fefechaalta, factura.gxTpr_Fecabid));
      // With no row the non-key fields stay unset: the state is null and the company id's _Z value
      // stays 0.
      Assert.Null(factura.gxTpr_Fecabestadofactura);
      Assert.Equal(0L, factura.gxTpr_Empresaid_Z);
   }
}
