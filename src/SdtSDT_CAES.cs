/*
 * Models a CAE range for the CAE service and turns it into XML. SdtWS_SubirCAE calls ToXml on the
 * outer record with its service namespace. ToXml writes the scalar fields as child elements in a
 * fixed order, then calls ToXml on every used-number item and every installation item and nests
 * the results under CAESUtilizado and CAESInstalacion.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One CAE number range with its used numbers and its installation assignments, as the CAE
	/// service receives it.
	/// </summary>
	public class SdtSDT_CAES
	{
		public SdtSDT_CAES( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// Element names and their order are set only here. Every child, including each nested
		/// item, gets the namespace the caller passes in.
		/// </summary>
		public XElement ToXml( XNamespace ns )
		{
			// An empty collection still produces an empty CAESUtilizado or CAESInstalacion
			// element, because XElement accepts an empty sequence as content; XElement itself
			// writes DateTime and bool values in XML form.
			return new XElement(ns + "SDT_CAES",
				new XElement(ns + "CAERucE", gxTpr_Caeruce),
				new XElement(ns + "CAETCFE", gxTpr_Caetcfe),
				new XElement(ns + "CAESerie", gxTpr_Caeserie),
				new XElement(ns + "CAEDNro", gxTpr_Caednro),
				new XElement(ns + "CAEHNro", gxTpr_Caehnro),
				new XElement(ns + "CAENA", gxTpr_Caena),
				new XElement(ns + "CAEFA", gxTpr_Caefa),
				new XElement(ns + "CAEFVD", gxTpr_Caefvd),
				new XElement(ns + "CAEUAS", gxTpr_Caeuas),
				new XElement(ns + "CAEEstado", gxTpr_Caeestado),
				new XElement(ns + "CAEAvisoVencido", gxTpr_Caeavisovencido),
				new XElement(ns + "CAEProximoVencimiento", gxTpr_Caeproximovencimiento),
				new XElement(ns + "CAEFinalizandoNumerador", gxTpr_Caefinalizandonumerador),
				new XElement(ns + "CAESUtilizado", gxTpr_Caesutilizado.Select(item => item.ToXml(ns))),
				new XElement(ns + "CAESInstalacion", gxTpr_Caesinstalacion.Select(item => item.ToXml(ns))));
		}

		public long gxTpr_Caeruce { get; set; }
		public short gxTpr_Caetcfe { get; set; }
		public string gxTpr_Caeserie { get; set; }
		public int gxTpr_Caednro { get; set; }
		public int gxTpr_Caehnro { get; set; }
		public long gxTpr_Caena { get; set; }
		public DateTime gxTpr_Caefa { get; set; }
		public DateTime gxTpr_Caefvd { get; set; }
		public int gxTpr_Caeuas { get; set; }
		public string gxTpr_Caeestado { get; set; }
		public short gxTpr_Caeavisovencido { get; set; }
		public short gxTpr_Caeproximovencimiento { get; set; }
		public short gxTpr_Caefinalizandonumerador { get; set; }
		/// <summary>
		/// Both collections are get-only and created along with the record, so callers add items
		/// instead of replacing the collection, and ToXml never meets a null collection.
		/// </summary>
		public GXBaseCollection<SdtSDT_CAES_CAESUtilizadoItem> gxTpr_Caesutilizado { get; } = new GXBaseCollection<SdtSDT_CAES_CAESUtilizadoItem>();
		public GXBaseCollection<SdtSDT_CAES_CAESInstalacionItem> gxTpr_Caesinstalacion { get; } = new GXBaseCollection<SdtSDT_CAES_CAESInstalacionItem>();
		private IGxContext context ;
	}

	/// <summary>
	/// One number of the range already used.
	/// </summary>
	public class SdtSDT_CAES_CAESUtilizadoItem
	{
		public SdtSDT_CAES_CAESUtilizadoItem( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// Writes one used number as CAEUtilizadoFecha, CAEUtilizadoNro and CAEUtilizadoEstado
		/// under CAESUtilizadoItem, in the namespace the caller passes.
		/// </summary>
		public XElement ToXml( XNamespace ns )
		{
			return new XElement(ns + "CAESUtilizadoItem",
				new XElement(ns + "CAEUtilizadoFecha", gxTpr_Caeutilizadofecha),
				new XElement(ns + "CAEUtilizadoNro", gxTpr_Caeutilizadonro),
				new XElement(ns + "CAEUtilizadoEstado", gxTpr_Caeutilizadoestado));
		}

		public DateTime gxTpr_Caeutilizadofecha { get; set; }
		public int gxTpr_Caeutilizadonro { get; set; }
		public string gxTpr_Caeutilizadoestado { get; set; }
		private IGxContext context ;
	}

	/// <summary>
	/// The part of the range assigned to one installation of the company.
	/// </summary>
	public class SdtSDT_CAES_CAESInstalacionItem
	{
		public SdtSDT_CAES_CAESInstalacionItem( IGxContext context )
		{
			this.context = context;
		}

		public XElement ToXml( XNamespace ns )
		{
			return new XElement(ns + "CAESInstalacionItem",
				new XElement(ns + "CAEEmpresaInstalacionId", gxTpr_Caeempresainstalacionid),
				new XElement(ns + "CAEInstalacionDNumero", gxTpr_Caeinstalaciondnumero),
				new XElement(ns + "CAEInstalacionHNumero", gxTpr_Caeinstalacionhnumero),
				new XElement(ns + "CAEInstalacionUAS", gxTpr_Caeinstalacionuas));
		}

		/// <summary>
		/// The installation id is a string, while the number bounds beside it are int, like CAEDNro
		/// and CAEHNro on the outer record.
		/// </summary>
		public string gxTpr_Caeempresainstalacionid { get; set; }
		public int gxTpr_Caeinstalaciondnumero { get; set; }
		public int gxTpr_Caeinstalacionhnumero { get; set; }
		public int gxTpr_Caeinstalacionuas { get; set; }
		private IGxContext context ;
	}

}
