/*
 * Holds one FacturaElectronica record as plain auto-properties and can fill itself by key through
 * Load. Load builds a facturaelectronica_bc over the context given to the constructor, binds this
 * instance to it with SetSDT, and then calls LoadKey with the three key values; program loads the
 * context's data stores before it calls Load. The properties form three groups that line up by
 * name: current values, _Z originals and _N null flags. No code in this class copies values
 * between those groups.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The record of the FacturaElectronica business component: each header attribute's value, its
	/// original value (_Z), its null flag (_N, 1 when null) and the mode.
	/// </summary>
	public class SdtFacturaElectronica
	{
		/// <summary>
		/// The context is only stored here; nothing reads it until Load passes it to the business
		/// component.
		/// </summary>
		public SdtFacturaElectronica( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// The three arguments are the record's key in the order EmpresaId, FEFechaAlta, FECabId,
		/// the same order as the key properties gxTpr_Empresaid, gxTpr_Fefechaalta and
		/// gxTpr_Fecabid further down.
		/// </summary>
		public void Load( long AV1EmpresaId ,
								DateTime AV2FEFechaAlta ,
								long AV3FECabId )
		{
			// Typed as the interface, so only SetSDT and LoadKey are used on the business
			// component.
			IGxSilentTrn obj;
			obj = new facturaelectronica_bc(context);
			// SetSDT comes before LoadKey so that the business component already holds this
			// instance when the key lookup runs.
			obj.SetSDT(this);
			// LoadKey receives the key by position, boxed as long, DateTime and long; swapping two
			// entries of this array would pass a date where a long belongs.
			obj.LoadKey(new Object[] {(long)AV1EmpresaId,(DateTime)AV2FEFechaAlta,(long)AV3FECabId});
		}

		/// <summary>
		/// Mode is a plain string with neither an _Z original nor an _N flag, and no code in this
		/// class sets it.
		/// </summary>
		public string gxTpr_Mode { get; set; }
		/// <summary>
		/// Current values start here. Codes are short, counters and identifiers are int or long,
		/// and amounts are decimal. None of these value types can hold null, so a zero means unset
		/// only when the matching _N flag says so.
		/// </summary>
		public short gxTpr_Feiddoctipocfe { get; set; }
		public string gxTpr_Feiddocserie { get; set; }
		public long gxTpr_Feiddocnro { get; set; }
		/// <summary>
		/// A DateTime property that is never assigned holds DateTime.MinValue, and program prints
		/// that value for any date that is still unassigned.
		/// </summary>
		public DateTime gxTpr_Feiddocfchemis { get; set; }
		public short gxTpr_Feiddoctipotraslado { get; set; }
		public DateTime gxTpr_Feiddocperiododesde { get; set; }
		public DateTime gxTpr_Feiddocperiodohasta { get; set; }
		public decimal gxTpr_Feiddocmntbruto { get; set; }
		public short gxTpr_Feiddocfmapago { get; set; }
		public DateTime gxTpr_Feiddocfchvenc { get; set; }
		public string gxTpr_Feiddocclauventa { get; set; }
		public short gxTpr_Feiddocmodventa { get; set; }
		public short gxTpr_Feiddocviatransp { get; set; }
		/// <summary>
		/// Feemirucemisor and Fecfrucemisor are long, the same type as the Ruc argument that
		/// SdtO_WSSubirDocumento and SdtWS_SubirCAE send.
		/// </summary>
		public long gxTpr_Feemirucemisor { get; set; }
		/// <summary>
		/// String properties start as null rather than empty; Convert.ToString in program turns
		/// null into an empty string, so the printed output can't tell null from empty.
		/// </summary>
		public string gxTpr_Feemirznsoc { get; set; }
		public string gxTpr_Feeminomcomercial { get; set; }
		public string gxTpr_Feemigiroemis { get; set; }
		public string gxTpr_Feemicorreoemisor { get; set; }
		public string gxTpr_Feemiemisucursal { get; set; }
		public int gxTpr_Feemicdgdgisucur { get; set; }
		public string gxTpr_Feemidomfiscal { get; set; }
		public string gxTpr_Feemiciudad { get; set; }
		public string gxTpr_Feemidepartamento { get; set; }
		public short gxTpr_Ferectipodocrecep { get; set; }
		public string gxTpr_Fereccodpaisrecep { get; set; }
		public string gxTpr_Ferecdocrecep { get; set; }
		public string gxTpr_Ferecrznsocrecep { get; set; }
		public string gxTpr_Ferecdirrecep { get; set; }
		public string gxTpr_Ferecciudadrecep { get; set; }
		public string gxTpr_Ferecdeptorecep { get; set; }
		public string gxTpr_Ferecpaisrecep { get; set; }
		public string gxTpr_Fereccp { get; set; }
		public string gxTpr_Ferecinfoadicional { get; set; }
		public string gxTpr_Fereclugardestent { get; set; }
		public string gxTpr_Fereccompraid { get; set; }
		/// <summary>
		/// Fetottpomoneda is a string, while every Fetot amount beside it is decimal except
		/// Fetotcantlindet, which is a short.
		/// </summary>
		public string gxTpr_Fetottpomoneda { get; set; }
		public decimal gxTpr_Fetottpocambio { get; set; }
		public decimal gxTpr_Fetotmntnogrv { get; set; }
		public decimal gxTpr_Fetotmntexpoyasim { get; set; }
		public decimal gxTpr_Fetotmntimpuestoperc { get; set; }
		public decimal gxTpr_Fetotmntivaensusp { get; set; }
		public decimal gxTpr_Fetotmntnetoivatasamin { get; set; }
		public decimal gxTpr_Fetotmntnetoivatasabasica { get; set; }
		public decimal gxTpr_Fetotmntnetoivaotra { get; set; }
		public decimal gxTpr_Fetotivatasamin { get; set; }
		public decimal gxTpr_Fetotivatasabasica { get; set; }
		public decimal gxTpr_Fetotmntivatasamin { get; set; }
		public decimal gxTpr_Fetotmntivatasabasica { get; set; }
		public decimal gxTpr_Fetotmntivaotra { get; set; }
		public decimal gxTpr_Fetotmnttotal { get; set; }
		public decimal gxTpr_Fetotmnttotretenido { get; set; }
		public short gxTpr_Fetotcantlindet { get; set; }
		public decimal gxTpr_Fetotmontonf { get; set; }
		public decimal gxTpr_Fetotmntpagar { get; set; }
		public DateTime gxTpr_Fecabtmstfirma { get; set; }
		public string gxTpr_Fecabestadofactura { get; set; }
		/// <summary>
		/// Bool properties start false and can't carry null on their own, which is why each bool
		/// here also has an _N flag.
		/// </summary>
		public bool gxTpr_Fecabaptaresumen { get; set; }
		public DateTime gxTpr_Fecabfecharesumen { get; set; }
		public bool gxTpr_Fecabsuperatope { get; set; }
		/// <summary>
		/// Fecaednro and Fecaehnro are int while Fecaena is long; CAEDNro, CAEHNro and CAENA have
		/// the same types in SdtSDT_CAES.
		/// </summary>
		public int gxTpr_Fecaednro { get; set; }
		public int gxTpr_Fecaehnro { get; set; }
		public long gxTpr_Fecaena { get; set; }
		public DateTime gxTpr_Fecaefa { get; set; }
		public DateTime gxTpr_Fecaefvd { get; set; }
		public long gxTpr_Fecfrucemisor { get; set; }
		public short gxTpr_Fecftipodocmdte { get; set; }
		public string gxTpr_Fecfpais { get; set; }
		public string gxTpr_Fecfdocmdte { get; set; }
		public string gxTpr_Fecfnombremdte { get; set; }
		public string gxTpr_Feerror { get; set; }
		/// <summary>
		/// Fexmlfirmadosinsobre and Fexmlfirmadosinsobreadenda have an _N flag but no _Z original,
		/// unlike their neighbours.
		/// </summary>
		public string gxTpr_Fexmlfirmadosinsobre { get; set; }
		public string gxTpr_Fexmlfirmadosinsobreadenda { get; set; }
		/// <summary>
		/// Sobreid, Fenroordid, Sobreeeid and Fenroordidee are long values that have both an _Z
		/// original and an _N flag.
		/// </summary>
		public long gxTpr_Sobreid { get; set; }
		public long gxTpr_Fenroordid { get; set; }
		public long gxTpr_Sobreeeid { get; set; }
		public long gxTpr_Fenroordidee { get; set; }
		public string gxTpr_Feadenda { get; set; }
		public string gxTpr_Fecorreoreceptor { get; set; }
		public string gxTpr_Fehash { get; set; }
		public string gxTpr_Feqrlink { get; set; }
		public string gxTpr_Feestadoentreempresas { get; set; }
		public bool gxTpr_Fefacturaesexterna { get; set; }
		/// <summary>
		/// Feqrimage has an _N flag but no _Z original, while Feqrimagename and Feqrimagetype have
		/// both.
		/// </summary>
		public string gxTpr_Feqrimage { get; set; }
		public string gxTpr_Fefacturaidunico { get; set; }
		public short gxTpr_Fefacturasincronizada { get; set; }
		public bool gxTpr_Fefininterfase { get; set; }
		public string gxTpr_Feidunico { get; set; }
		public bool gxTpr_Ferespuestaconfirmada { get; set; }
		public string gxTpr_Feqrimagename { get; set; }
		public string gxTpr_Feqrimagetype { get; set; }
		/// <summary>
		/// The three key properties come last among the current values. They have _Z originals but
		/// no _N flags, so this record has no flag that marks the key as null.
		/// </summary>
		public long gxTpr_Empresaid { get; set; }
		public DateTime gxTpr_Fefechaalta { get; set; }
		public long gxTpr_Fecabid { get; set; }
		/// <summary>
		/// The _Z originals list the key first and then the other attributes. An attribute added
		/// later needs its own line here, and in the _N block, if it should have an original and a
		/// flag.
		/// </summary>
		public long gxTpr_Empresaid_Z { get; set; }
		public DateTime gxTpr_Fefechaalta_Z { get; set; }
		public long gxTpr_Fecabid_Z { get; set; }
		public short gxTpr_Feiddoctipocfe_Z { get; set; }
		public string gxTpr_Feiddocserie_Z { get; set; }
		public long gxTpr_Feiddocnro_Z { get; set; }
		public DateTime gxTpr_Feiddocfchemis_Z { get; set; }
		public short gxTpr_Feiddoctipotraslado_Z { get; set; }
		public DateTime gxTpr_Feiddocperiododesde_Z { get; set; }
		public DateTime gxTpr_Feiddocperiodohasta_Z { get; set; }
		public decimal gxTpr_Feiddocmntbruto_Z { get; set; }
		public short gxTpr_Feiddocfmapago_Z { get; set; }
		public DateTime gxTpr_Feiddocfchvenc_Z { get; set; }
		public string gxTpr_Feiddocclauventa_Z { get; set; }
		public short gxTpr_Feiddocmodventa_Z { get; set; }
		public short gxTpr_Feiddocviatransp_Z { get; set; }
		public long gxTpr_Feemirucemisor_Z { get; set; }
		public string gxTpr_Feemirznsoc_Z { get; set; }
		public string gxTpr_Feeminomcomercial_Z { get; set; }
		public string gxTpr_Feemigiroemis_Z { get; set; }
		public string gxTpr_Feemicorreoemisor_Z { get; set; }
		public string gxTpr_Feemiemisucursal_Z { get; set; }
		public int gxTpr_Feemicdgdgisucur_Z { get; set; }
		public string gxTpr_Feemidomfiscal_Z { get; set; }
		public string gxTpr_Feemiciudad_Z { get; set; }
		public string gxTpr_Feemidepartamento_Z { get; set; }
		public short gxTpr_Ferectipodocrecep_Z { get; set; }
		public string gxTpr_Fereccodpaisrecep_Z { get; set; }
		public string gxTpr_Ferecdocrecep_Z { get; set; }
		public string gxTpr_Ferecrznsocrecep_Z { get; set; }
		public string gxTpr_Ferecdirrecep_Z { get; set; }
		public string gxTpr_Ferecciudadrecep_Z { get; set; }
		public string gxTpr_Ferecdeptorecep_Z { get; set; }
		public string gxTpr_Ferecpaisrecep_Z { get; set; }
		public string gxTpr_Fereccp_Z { get; set; }
		public string gxTpr_Ferecinfoadicional_Z { get; set; }
		public string gxTpr_Fereclugardestent_Z { get; set; }
		public string gxTpr_Fereccompraid_Z { get; set; }
		public string gxTpr_Fetottpomoneda_Z { get; set; }
		public decimal gxTpr_Fetottpocambio_Z { get; set; }
		public decimal gxTpr_Fetotmntnogrv_Z { get; set; }
		public decimal gxTpr_Fetotmntexpoyasim_Z { get; set; }
		public decimal gxTpr_Fetotmntimpuestoperc_Z { get; set; }
		public decimal gxTpr_Fetotmntivaensusp_Z { get; set; }
		public decimal gxTpr_Fetotmntnetoivatasamin_Z { get; set; }
		public decimal gxTpr_Fetotmntnetoivatasabasica_Z { get; set; }
		public decimal gxTpr_Fetotmntnetoivaotra_Z { get; set; }
		public decimal gxTpr_Fetotivatasamin_Z { get; set; }
		public decimal gxTpr_Fetotivatasabasica_Z { get; set; }
		public decimal gxTpr_Fetotmntivatasamin_Z { get; set; }
		public decimal gxTpr_Fetotmntivatasabasica_Z { get; set; }
		public decimal gxTpr_Fetotmntivaotra_Z { get; set; }
		public decimal gxTpr_Fetotmnttotal_Z { get; set; }
		public decimal gxTpr_Fetotmnttotretenido_Z { get; set; }
		public short gxTpr_Fetotcantlindet_Z { get; set; }
		public decimal gxTpr_Fetotmontonf_Z { get; set; }
		public decimal gxTpr_Fetotmntpagar_Z { get; set; }
		public DateTime gxTpr_Fecabtmstfirma_Z { get; set; }
		public string gxTpr_Fecabestadofactura_Z { get; set; }
		public bool gxTpr_Fecabaptaresumen_Z { get; set; }
		public DateTime gxTpr_Fecabfecharesumen_Z { get; set; }
		public bool gxTpr_Fecabsuperatope_Z { get; set; }
		public int gxTpr_Fecaednro_Z { get; set; }
		public int gxTpr_Fecaehnro_Z { get; set; }
		public long gxTpr_Fecaena_Z { get; set; }
		public DateTime gxTpr_Fecaefa_Z { get; set; }
		public DateTime gxTpr_Fecaefvd_Z { get; set; }
		public long gxTpr_Fecfrucemisor_Z { get; set; }
		public short gxTpr_Fecftipodocmdte_Z { get; set; }
		public string gxTpr_Fecfpais_Z { get; set; }
		public string gxTpr_Fecfdocmdte_Z { get; set; }
		public string gxTpr_Fecfnombremdte_Z { get; set; }
		public string gxTpr_Feerror_Z { get; set; }
		public long gxTpr_Sobreid_Z { get; set; }
		public long gxTpr_Fenroordid_Z { get; set; }
		public long gxTpr_Sobreeeid_Z { get; set; }
		public long gxTpr_Fenroordidee_Z { get; set; }
		public string gxTpr_Feadenda_Z { get; set; }
		public string gxTpr_Fecorreoreceptor_Z { get; set; }
		public string gxTpr_Fehash_Z { get; set; }
		public string gxTpr_Feqrlink_Z { get; set; }
		public string gxTpr_Feestadoentreempresas_Z { get; set; }
		public bool gxTpr_Fefacturaesexterna_Z { get; set; }
		/// <summary>
		/// Feqrimagename_Z and Feqrimagetype_Z sit before Fefacturaidunico_Z, while their current
		/// values come after Feqrimage. Order has no effect inside this class, but program prints
		/// the properties in the order reflection returns them.
		/// </summary>
		public string gxTpr_Feqrimagename_Z { get; set; }
		public string gxTpr_Feqrimagetype_Z { get; set; }
		public string gxTpr_Fefacturaidunico_Z { get; set; }
		public short gxTpr_Fefacturasincronizada_Z { get; set; }
		public bool gxTpr_Fefininterfase_Z { get; set; }
		public string gxTpr_Feidunico_Z { get; set; }
		public bool gxTpr_Ferespuestaconfirmada_Z { get; set; }
		/// <summary>
		/// Each _N flag is a short, not a bool. Flags start at 0, so a newly built record reads as
		/// non-null until a flag is set to 1.
		/// </summary>
		public short gxTpr_Feiddoctipocfe_N { get; set; }
		public short gxTpr_Feiddocserie_N { get; set; }
		public short gxTpr_Feiddocnro_N { get; set; }
		public short gxTpr_Feiddocfchemis_N { get; set; }
		public short gxTpr_Feiddoctipotraslado_N { get; set; }
		public short gxTpr_Feiddocperiododesde_N { get; set; }
		public short gxTpr_Feiddocperiodohasta_N { get; set; }
		public short gxTpr_Feiddocmntbruto_N { get; set; }
		public short gxTpr_Feiddocfmapago_N { get; set; }
		public short gxTpr_Feiddocfchvenc_N { get; set; }
		public short gxTpr_Feiddocclauventa_N { get; set; }
		public short gxTpr_Feiddocmodventa_N { get; set; }
		public short gxTpr_Feiddocviatransp_N { get; set; }
		public short gxTpr_Feemirucemisor_N { get; set; }
		public short gxTpr_Feemirznsoc_N { get; set; }
		public short gxTpr_Feeminomcomercial_N { get; set; }
		public short gxTpr_Feemigiroemis_N { get; set; }
		public short gxTpr_Feemicorreoemisor_N { get; set; }
		public short gxTpr_Feemiemisucursal_N { get; set; }
		public short gxTpr_Feemicdgdgisucur_N { get; set; }
		public short gxTpr_Feemidomfiscal_N { get; set; }
		public short gxTpr_Feemiciudad_N { get; set; }
		public short gxTpr_Feemidepartamento_N { get; set; }
		public short gxTpr_Ferectipodocrecep_N { get; set; }
		public short gxTpr_Fereccodpaisrecep_N { get; set; }
		public short gxTpr_Ferecdocrecep_N { get; set; }
		public short gxTpr_Ferecrznsocrecep_N { get; set; }
		public short gxTpr_Ferecdirrecep_N { get; set; }
		public short gxTpr_Ferecciudadrecep_N { get; set; }
		public short gxTpr_Ferecdeptorecep_N { get; set; }
		public short gxTpr_Ferecpaisrecep_N { get; set; }
		public short gxTpr_Fereccp_N { get; set; }
		public short gxTpr_Ferecinfoadicional_N { get; set; }
		public short gxTpr_Fereclugardestent_N { get; set; }
		public short gxTpr_Fereccompraid_N { get; set; }
		public short gxTpr_Fetottpomoneda_N { get; set; }
		public short gxTpr_Fetottpocambio_N { get; set; }
		public short gxTpr_Fetotmntnogrv_N { get; set; }
		public short gxTpr_Fetotmntexpoyasim_N { get; set; }
		public short gxTpr_Fetotmntimpuestoperc_N { get; set; }
		public short gxTpr_Fetotmntivaensusp_N { get; set; }
		public short gxTpr_Fetotmntnetoivatasamin_N { get; set; }
		public short gxTpr_Fetotmntnetoivatasabasica_N { get; set; }
		public short gxTpr_Fetotmntnetoivaotra_N { get; set; }
		public short gxTpr_Fetotivatasamin_N { get; set; }
		public short gxTpr_Fetotivatasabasica_N { get; set; }
		public short gxTpr_Fetotmntivatasamin_N { get; set; }
		public short gxTpr_Fetotmntivatasabasica_N { get; set; }
		public short gxTpr_Fetotmntivaotra_N { get; set; }
		public short gxTpr_Fetotmnttotal_N { get; set; }
		public short gxTpr_Fetotmnttotretenido_N { get; set; }
		public short gxTpr_Fetotcantlindet_N { get; set; }
		public short gxTpr_Fetotmontonf_N { get; set; }
		public short gxTpr_Fetotmntpagar_N { get; set; }
		public short gxTpr_Fecabtmstfirma_N { get; set; }
		public short gxTpr_Fecabestadofactura_N { get; set; }
		public short gxTpr_Fecabaptaresumen_N { get; set; }
		public short gxTpr_Fecabfecharesumen_N { get; set; }
		public short gxTpr_Fecabsuperatope_N { get; set; }
		public short gxTpr_Fecaednro_N { get; set; }
		public short gxTpr_Fecaehnro_N { get; set; }
		public short gxTpr_Fecaena_N { get; set; }
		public short gxTpr_Fecaefa_N { get; set; }
		public short gxTpr_Fecaefvd_N { get; set; }
		public short gxTpr_Fecfrucemisor_N { get; set; }
		public short gxTpr_Fecftipodocmdte_N { get; set; }
		public short gxTpr_Fecfpais_N { get; set; }
		public short gxTpr_Fecfdocmdte_N { get; set; }
		public short gxTpr_Fecfnombremdte_N { get; set; }
		public short gxTpr_Feerror_N { get; set; }
		public short gxTpr_Fexmlfirmadosinsobre_N { get; set; }
		public short gxTpr_Fexmlfirmadosinsobreadenda_N { get; set; }
		public short gxTpr_Sobreid_N { get; set; }
		public short gxTpr_Fenroordid_N { get; set; }
		public short gxTpr_Sobreeeid_N { get; set; }
		public short gxTpr_Fenroordidee_N { get; set; }
		public short gxTpr_Feadenda_N { get; set; }
		public short gxTpr_Fecorreoreceptor_N { get; set; }
		public short gxTpr_Fehash_N { get; set; }
		public short gxTpr_Feqrlink_N { get; set; }
		public short gxTpr_Feestadoentreempresas_N { get; set; }
		public short gxTpr_Fefacturaesexterna_N { get; set; }
		public short gxTpr_Feqrimage_N { get; set; }
		public short gxTpr_Feqrimagename_N { get; set; }
		public short gxTpr_Feqrimagetype_N { get; set; }
		public short gxTpr_Fefacturaidunico_N { get; set; }
		public short gxTpr_Fefacturasincronizada_N { get; set; }
		public short gxTpr_Fefininterfase_N { get; set; }
		public short gxTpr_Feidunico_N { get; set; }
		public short gxTpr_Ferespuestaconfirmada_N { get; set; }
		/// <summary>
		/// Set once by the constructor. Because it is a private field, program's reflection loop
		/// over public properties never prints it.
		/// </summary>
		private IGxContext context ;
	}

}
