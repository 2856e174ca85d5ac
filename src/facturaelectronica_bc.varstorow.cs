/*
 * Copies the working state of one record held in this class's fields into an SdtFacturaElectronica
 * object supplied by the caller. VarsToRow73 does the full transfer: the mode, every A-prefixed
 * current value, the Z-prefixed values kept alongside them, and the n-prefixed indicators
 * converted to 16-bit integers. KeyVarsToRow73 transfers only the three key fields, for callers
 * that need just the record's identity on the object. Both methods only read the class's fields
 * and only write into the object passed in. Neither changes the class's own state, so they can run
 * in either order and repeatedly with the same result.
 */
namespace GeneXus.Programs {
public partial class facturaelectronica_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn {
   /// <summary>
   /// Fills obj73 in three passes that mirror each other. Current A values go to the plain
   /// properties, Z values to the _Z properties, and n indicators to the _N properties. The object
   /// belongs to the caller and is written in place. Nothing is returned and no property of obj73
   /// is read. obj73 must not be null, because the first assignment dereferences it and would throw
   /// NullReferenceException. Any property of obj73 not named below keeps whatever value it held
   /// before the call.
   /// </summary>
   public void VarsToRow73( SdtFacturaElectronica obj73 )
   {
      // The mode is set before any data property, so the object already carries Gx_mode while the
      // remaining setters run; the same value is written again at the very end.
      obj73.gxTpr_Mode = Gx_mode;
      // First pass: each A field is copied to the property with the same base name. The groups
      // follow the name prefixes FEIDDoc, FEEMI, FEREC, FETOT, FECab, FECAE, FECF and FE, with the
      // three key fields placed last.
      obj73.gxTpr_Feiddoctipocfe = A4FEIDDocTipoCFE;
      obj73.gxTpr_Feiddocserie = A5FEIDDocSerie;
      obj73.gxTpr_Feiddocnro = A6FEIDDocNro;
      obj73.gxTpr_Feiddocfchemis = A7FEIDDocFchEmis;
      obj73.gxTpr_Feiddoctipotraslado = A8FEIDDocTipoTraslado;
      obj73.gxTpr_Feiddocperiododesde = A9FEIDDocPeriodoDesde;
      obj73.gxTpr_Feiddocperiodohasta = A10FEIDDocPeriodoHasta;
      obj73.gxTpr_Feiddocmntbruto = A11FEIDDocMntBruto;
      obj73.gxTpr_Feiddocfmapago = A12FEIDDocFmaPago;
      obj73.gxTpr_Feiddocfchvenc = A13FEIDDocFchVenc;
      obj73.gxTpr_Feiddocclauventa = A311FEIDDocClauVenta;
      obj73.gxTpr_Feiddocmodventa = A312FEIDDocModVenta;
      obj73.gxTpr_Feiddocviatransp = A313FEIDDocViaTransp;
      obj73.gxTpr_Feemirucemisor = A14FEEMIRUCEmisor;
      obj73.gxTpr_Feemirznsoc = A15FEEMIRznSoc;
      obj73.gxTpr_Feeminomcomercial = A16FEEMINomComercial;
      obj73.gxTpr_Feemigiroemis = A17FEEMIGiroEmis;
      obj73.gxTpr_Feemicorreoemisor = A19FEEMICorreoEmisor;
      obj73.gxTpr_Feemiemisucursal = A20FEEMIEmiSucursal;
      obj73.gxTpr_Feemicdgdgisucur = A21FEEMICdgDGISucur;
      obj73.gxTpr_Feemidomfiscal = A22FEEMIDomFiscal;
      obj73.gxTpr_Feemiciudad = A23FEEMICiudad;
      obj73.gxTpr_Feemidepartamento = A24FEEMIDepartamento;
      obj73.gxTpr_Ferectipodocrecep = A25FERECTipoDocRecep;
      obj73.gxTpr_Fereccodpaisrecep = A26FERECCodPaisRecep;
      obj73.gxTpr_Ferecdocrecep = A27FERECDocRecep;
      obj73.gxTpr_Ferecrznsocrecep = A28FERECRznSocRecep;
      obj73.gxTpr_Ferecdirrecep = A29FERECDirRecep;
      obj73.gxTpr_Ferecciudadrecep = A30FERECCiudadRecep;
      obj73.gxTpr_Ferecdeptorecep = A31FERECDeptoRecep;
      obj73.gxTpr_Ferecpaisrecep = A296FERECPaisRecep;
      obj73.gxTpr_Fereccp = A32FERECCP;
      obj73.gxTpr_Ferecinfoadicional = A33FERECInfoAdicional;
      obj73.gxTpr_Fereclugardestent = A297FERECLugarDestEnt;
      obj73.gxTpr_Fereccompraid = A298FERECCompraId;
      obj73.gxTpr_Fetottpomoneda = A34FETOTTpoMoneda;
      obj73.gxTpr_Fetottpocambio = A35FETOTTpoCambio;
      obj73.gxTpr_Fetotmntnogrv = A36FETOTMntNoGrv;
      obj73.gxTpr_Fetotmntexpoyasim = A37FETOTMntExpoyAsim;
      obj73.gxTpr_Fetotmntimpuestoperc = A38FETOTMntImpuestoPerc;
      obj73.gxTpr_Fetotmntivaensusp = A39FETOTMntIVaenSusp;
      obj73.gxTpr_Fetotmntnetoivatasamin = A40FETOTMntNetoIvaTasaMin;
      obj73.gxTpr_Fetotmntnetoivatasabasica = A41FETOTMntNetoIVATasaBasica;
      obj73.gxTpr_Fetotmntnetoivaotra = A42FETOTMntNetoIVAOtra;
      obj73.gxTpr_Fetotivatasamin = A43FETOTIVATasaMin;
      obj73.gxTpr_Fetotivatasabasica = A44FETOTIVATasaBasica;
      obj73.gxTpr_Fetotmntivatasamin = A45FETOTMntIVATasaMin;
      obj73.gxTpr_Fetotmntivatasabasica = A46FETOTMntIVATasaBasica;
      obj73.gxTpr_Fetotmntivaotra = A47FETOTMntIVAOtra;
      obj73.gxTpr_Fetotmnttotal = A48FETOTMntTotal;
      obj73.gxTpr_Fetotmnttotretenido = A49FETOTMntTotRetenido;
      obj73.gxTpr_Fetotcantlindet = A50FETOTCantLinDet;
      obj73.gxTpr_Fetotmontonf = A54FETOTMontoNF;
      obj73.gxTpr_Fetotmntpagar = A55FETOTMntPagar;
      obj73.gxTpr_Fecabtmstfirma = A102FECabTmstFirma;
      obj73.gxTpr_Fecabestadofactura = A103FECabEstadoFactura;
      obj73.gxTpr_Fecabaptaresumen = A224FECabAptaResumen;
      obj73.gxTpr_Fecabfecharesumen = A104FECabFechaResumen;
      obj73.gxTpr_Fecabsuperatope = A225FECabSuperaTope;
      obj73.gxTpr_Fecaednro = A105FECAEDnro;
      obj73.gxTpr_Fecaehnro = A106FECAEHnro;
      obj73.gxTpr_Fecaena = A107FECAENA;
      obj73.gxTpr_Fecaefa = A108FECAEFA;
      obj73.gxTpr_Fecaefvd = A109FECAEFVD;
      obj73.gxTpr_Fecfrucemisor = A403FECFRucEmisor;
      obj73.gxTpr_Fecftipodocmdte = A404FECFTipoDocMdte;
      obj73.gxTpr_Fecfpais = A405FECFPais;
      obj73.gxTpr_Fecfdocmdte = A406FECFDocMdte;
      obj73.gxTpr_Fecfnombremdte = A407FECFNombreMdte;
      obj73.gxTpr_Feerror = A154FEError;
      // Fexmlfirmadosinsobre and Fexmlfirmadosinsobreadenda receive a current value here and an _N
      // value in the third pass, but this method assigns no _Z property for them. After the call,
      // their _Z properties, if the type has any, still hold whatever obj73 had before.
      obj73.gxTpr_Fexmlfirmadosinsobre = A156FEXMLFirmadoSinSobre;
      obj73.gxTpr_Fexmlfirmadosinsobreadenda = A209FEXMLFirmadoSinSobreAdenda;
      obj73.gxTpr_Sobreid = A157SobreId;
      obj73.gxTpr_Fenroordid = A340FENroOrdId;
      obj73.gxTpr_Sobreeeid = A236SobreEEId;
      obj73.gxTpr_Fenroordidee = A341FENroOrdIdEE;
      obj73.gxTpr_Feadenda = A179FEAdenda;
      obj73.gxTpr_Fecorreoreceptor = A180FECorreoReceptor;
      obj73.gxTpr_Fehash = A231FEHash;
      obj73.gxTpr_Feqrlink = A259FEQRLink;
      obj73.gxTpr_Feestadoentreempresas = A232FEEstadoEntreEmpresas;
      obj73.gxTpr_Fefacturaesexterna = A310FEFacturaEsExterna;
      // Feqrimage is in the same situation as the two XML properties above: it gets a value and an
      // _N indicator but no _Z assignment. Its companion name and type properties are copied a few
      // lines further down, and they do get _Z values.
      obj73.gxTpr_Feqrimage = A314FEQRImage;
      obj73.gxTpr_Fefacturaidunico = A321FEFacturaIdUnico;
      obj73.gxTpr_Fefacturasincronizada = A324FEFacturaSincronizada;
      obj73.gxTpr_Fefininterfase = A344FEFinInterfase;
      obj73.gxTpr_Feidunico = A378FEIDUnico;
      obj73.gxTpr_Ferespuestaconfirmada = A384FERespuestaConfirmada;
      obj73.gxTpr_Feqrimagename = A315FEQRImageName;
      obj73.gxTpr_Feqrimagetype = A316FEQRImageType;
      // The key fields come last in this pass. KeyVarsToRow73 copies exactly these three
      // assignments and nothing else, so the two methods agree on what makes up the key.
      obj73.gxTpr_Empresaid = A1EmpresaId;
      obj73.gxTpr_Fefechaalta = A2FEFechaAlta;
      obj73.gxTpr_Fecabid = A3FECabId;
      // Second pass: Z fields go to the matching _Z properties, starting this time with the three
      // keys, so both values sit side by side on obj73. For example, if Z6FEIDDocNro is 100 and
      // A6FEIDDocNro is 101, obj73 ends with Feiddocnro equal to 101 and Feiddocnro_Z equal to
      // 100. Each line writes a distinct property, so the order of lines within a pass does not
      // change the result.
      obj73.gxTpr_Empresaid_Z = Z1EmpresaId;
      obj73.gxTpr_Fefechaalta_Z = Z2FEFechaAlta;
      obj73.gxTpr_Fecabid_Z = Z3FECabId;
      obj73.gxTpr_Feiddoctipocfe_Z = Z4FEIDDocTipoCFE;
      obj73.gxTpr_Feiddocserie_Z = Z5FEIDDocSerie;
      obj73.gxTpr_Feiddocnro_Z = Z6FEIDDocNro;
      obj73.gxTpr_Feiddocfchemis_Z = Z7FEIDDocFchEmis;
      obj73.gxTpr_Feiddoctipotraslado_Z = Z8FEIDDocTipoTraslado;
      obj73.gxTpr_Feiddocperiododesde_Z = Z9FEIDDocPeriodoDesde;
      obj73.gxTpr_Feiddocperiodohasta_Z = Z10FEIDDocPeriodoHasta;
      obj73.gxTpr_Feiddocmntbruto_Z = Z11FEIDDocMntBruto;
      obj73.gxTpr_Feiddocfmapago_Z = Z12FEIDDocFmaPago;
      obj73.gxTpr_Feiddocfchvenc_Z = Z13FEIDDocFchVenc;
      obj73.gxTpr_Feiddocclauventa_Z = Z311FEIDDocClauVenta;
      obj73.gxTpr_Feiddocmodventa_Z = Z312FEIDDocModVenta;
      obj73.gxTpr_Feiddocviatransp_Z = Z313FEIDDocViaTransp;
      obj73.gxTpr_Feemirucemisor_Z = Z14FEEMIRUCEmisor;
      obj73.gxTpr_Feemirznsoc_Z = Z15FEEMIRznSoc;
      obj73.gxTpr_Feeminomcomercial_Z = Z16FEEMINomComercial;
      obj73.gxTpr_Feemigiroemis_Z = Z17FEEMIGiroEmis;
      obj73.gxTpr_Feemicorreoemisor_Z = Z19FEEMICorreoEmisor;
      obj73.gxTpr_Feemiemisucursal_Z = Z20FEEMIEmiSucursal;
      obj73.gxTpr_Feemicdgdgisucur_Z = Z21FEEMICdgDGISucur;
      obj73.gxTpr_Feemidomfiscal_Z = Z22FEEMIDomFiscal;
      obj73.gxTpr_Feemiciudad_Z = Z23FEEMICiudad;
      obj73.gxTpr_Feemidepartamento_Z = Z24FEEMIDepartamento;
      obj73.gxTpr_Ferectipodocrecep_Z = Z25FERECTipoDocRecep;
      obj73.gxTpr_Fereccodpaisrecep_Z = Z26FERECCodPaisRecep;
      obj73.gxTpr_Ferecdocrecep_Z = Z27FERECDocRecep;
      obj73.gxTpr_Ferecrznsocrecep_Z = Z28FERECRznSocRecep;
      obj73.gxTpr_Ferecdirrecep_Z = Z29FERECDirRecep;
      obj73.gxTpr_Ferecciudadrecep_Z = Z30FERECCiudadRecep;
      obj73.gxTpr_Ferecdeptorecep_Z = Z31FERECDeptoRecep;
      obj73.gxTpr_Ferecpaisrecep_Z = Z296FERECPaisRecep;
      obj73.gxTpr_Fereccp_Z = Z32FERECCP;
      obj73.gxTpr_Ferecinfoadicional_Z = Z33FERECInfoAdicional;
      obj73.gxTpr_Fereclugardestent_Z = Z297FERECLugarDestEnt;
      obj73.gxTpr_Fereccompraid_Z = Z298FERECCompraId;
      obj73.gxTpr_Fetottpomoneda_Z = Z34FETOTTpoMoneda;
      obj73.gxTpr_Fetottpocambio_Z = Z35FETOTTpoCambio;
      obj73.gxTpr_Fetotmntnogrv_Z = Z36FETOTMntNoGrv;
      obj73.gxTpr_Fetotmntexpoyasim_Z = Z37FETOTMntExpoyAsim;
      obj73.gxTpr_Fetotmntimpuestoperc_Z = Z38FETOTMntImpuestoPerc;
      obj73.gxTpr_Fetotmntivaensusp_Z = Z39FETOTMntIVaenSusp;
      obj73.gxTpr_Fetotmntnetoivatasamin_Z = Z40FETOTMntNetoIvaTasaMin;
      obj73.gxTpr_Fetotmntnetoivatasabasica_Z = Z41FETOTMntNetoIVATasaBasica;
      obj73.gxTpr_Fetotmntnetoivaotra_Z = Z42FETOTMntNetoIVAOtra;
      obj73.gxTpr_Fetotivatasamin_Z = Z43FETOTIVATasaMin;
      obj73.gxTpr_Fetotivatasabasica_Z = Z44FETOTIVATasaBasica;
      obj73.gxTpr_Fetotmntivatasamin_Z = Z45FETOTMntIVATasaMin;
      obj73.gxTpr_Fetotmntivatasabasica_Z = Z46FETOTMntIVATasaBasica;
      obj73.gxTpr_Fetotmntivaotra_Z = Z47FETOTMntIVAOtra;
      obj73.gxTpr_Fetotmnttotal_Z = Z48FETOTMntTotal;
      obj73.gxTpr_Fetotmnttotretenido_Z = Z49FETOTMntTotRetenido;
      obj73.gxTpr_Fetotcantlindet_Z = Z50FETOTCantLinDet;
      obj73.gxTpr_Fetotmontonf_Z = Z54FETOTMontoNF;
      obj73.gxTpr_Fetotmntpagar_Z = Z55FETOTMntPagar;
      obj73.gxTpr_Fecabtmstfirma_Z = Z102FECabTmstFirma;
      obj73.gxTpr_Fecabestadofactura_Z = Z103FECabEstadoFactura;
      obj73.gxTpr_Fecabaptaresumen_Z = Z224FECabAptaResumen;
      obj73.gxTpr_Fecabfecharesumen_Z = Z104FECabFechaResumen;
      obj73.gxTpr_Fecabsuperatope_Z = Z225FECabSuperaTope;
      obj73.gxTpr_Fecaednro_Z = Z105FECAEDnro;
      obj73.gxTpr_Fecaehnro_Z = Z106FECAEHnro;
      obj73.gxTpr_Fecaena_Z = Z107FECAENA;
      obj73.gxTpr_Fecaefa_Z = Z108FECAEFA;
      obj73.gxTpr_Fecaefvd_Z = Z109FECAEFVD;
      obj73.gxTpr_Fecfrucemisor_Z = Z403FECFRucEmisor;
      obj73.gxTpr_Fecftipodocmdte_Z = Z404FECFTipoDocMdte;
      obj73.gxTpr_Fecfpais_Z = Z405FECFPais;
      obj73.gxTpr_Fecfdocmdte_Z = Z406FECFDocMdte;
      obj73.gxTpr_Fecfnombremdte_Z = Z407FECFNombreMdte;
      // Feerror_Z is followed directly by Sobreid_Z. The two XML properties that sit between them
      // in the first pass have no _Z line.
      obj73.gxTpr_Feerror_Z = Z154FEError;
      obj73.gxTpr_Sobreid_Z = Z157SobreId;
      obj73.gxTpr_Fenroordid_Z = Z340FENroOrdId;
      obj73.gxTpr_Sobreeeid_Z = Z236SobreEEId;
      obj73.gxTpr_Fenroordidee_Z = Z341FENroOrdIdEE;
      obj73.gxTpr_Feadenda_Z = Z179FEAdenda;
      obj73.gxTpr_Fecorreoreceptor_Z = Z180FECorreoReceptor;
      obj73.gxTpr_Fehash_Z = Z231FEHash;
      obj73.gxTpr_Feqrlink_Z = Z259FEQRLink;
      obj73.gxTpr_Feestadoentreempresas_Z = Z232FEEstadoEntreEmpresas;
      obj73.gxTpr_Fefacturaesexterna_Z = Z310FEFacturaEsExterna;
      // In this pass, Feqrimagename_Z and Feqrimagetype_Z come before Fefacturaidunico_Z, while
      // the first pass copies the name and type after Ferespuestaconfirmada. Because every target
      // is a different property, this ordering difference has no effect. Match entries by name,
      // not by position, when adding or removing a field.
      obj73.gxTpr_Feqrimagename_Z = Z315FEQRImageName;
      obj73.gxTpr_Feqrimagetype_Z = Z316FEQRImageType;
      obj73.gxTpr_Fefacturaidunico_Z = Z321FEFacturaIdUnico;
      obj73.gxTpr_Fefacturasincronizada_Z = Z324FEFacturaSincronizada;
      obj73.gxTpr_Fefininterfase_Z = Z344FEFinInterfase;
      obj73.gxTpr_Feidunico_Z = Z378FEIDUnico;
      obj73.gxTpr_Ferespuestaconfirmada_Z = Z384FERespuestaConfirmada;
      // Third pass: each n field goes through System.Convert.ToInt16 into the matching _N
      // property. When the source is a bool, true yields 1 and false yields 0. A numeric source
      // outside -32768 to 32767 would make ToInt16 throw OverflowException and stop the copy
      // partway, leaving the earlier properties already written. The three key fields have no _N
      // line.
      obj73.gxTpr_Feiddoctipocfe_N = System.Convert.ToInt16(n4FEIDDocTipoCFE);
      obj73.gxTpr_Feiddocserie_N = System.Convert.ToInt16(n5FEIDDocSerie);
      obj73.gxTpr_Feiddocnro_N = System.Convert.ToInt16(n6FEIDDocNro);
      obj73.gxTpr_Feiddocfchemis_N = System.Convert.ToInt16(n7FEIDDocFchEmis);
      obj73.gxTpr_Feiddoctipotraslado_N = System.Convert.ToInt16(n8FEIDDocTipoTraslado);
      obj73.gxTpr_Feiddocperiododesde_N = System.Convert.ToInt16(n9FEIDDocPeriodoDesde);
      obj73.gxTpr_Feiddocperiodohasta_N = System.Convert.ToInt16(n10FEIDDocPeriodoHasta);
      obj73.gxTpr_Feiddocmntbruto_N = System.Convert.ToInt16(n11FEIDDocMntBruto);
      obj73.gxTpr_Feiddocfmapago_N = System.Convert.ToInt16(n12FEIDDocFmaPago);
      obj73.gxTpr_Feiddocfchvenc_N = System.Convert.ToInt16(n13FEIDDocFchVenc);
      obj73.gxTpr_Feiddocclauventa_N = System.Convert.ToInt16(n311FEIDDocClauVenta);
      obj73.gxTpr_Feiddocmodventa_N = System.Convert.ToInt16(n312FEIDDocModVenta);
      obj73.gxTpr_Feiddocviatransp_N = System.Convert.ToInt16(n313FEIDDocViaTransp);
      obj73.gxTpr_Feemirucemisor_N = System.Convert.ToInt16(n14FEEMIRUCEmisor);
      obj73.gxTpr_Feemirznsoc_N = System.Convert.ToInt16(n15FEEMIRznSoc);
      obj73.gxTpr_Feeminomcomercial_N = System.Convert.ToInt16(n16FEEMINomComercial);
      obj73.gxTpr_Feemigiroemis_N = System.Convert.ToInt16(n17FEEMIGiroEmis);
      obj73.gxTpr_Feemicorreoemisor_N = System.Convert.ToInt16(n19FEEMICorreoEmisor);
      obj73.gxTpr_Feemiemisucursal_N = System.Convert.ToInt16(n20FEEMIEmiSucursal);
      obj73.gxTpr_Feemicdgdgisucur_N = System.Convert.ToInt16(n21FEEMICdgDGISucur);
      obj73.gxTpr_Feemidomfiscal_N = System.Convert.ToInt16(n22FEEMIDomFiscal);
      obj73.gxTpr_Feemiciudad_N = System.Convert.ToInt16(n23FEEMICiudad);
      obj73.gxTpr_Feemidepartamento_N = System.Convert.ToInt16(n24FEEMIDepartamento);
      obj73.gxTpr_Ferectipodocrecep_N = System.Convert.ToInt16(n25FERECTipoDocRecep);
      obj73.gxTpr_Fereccodpaisrecep_N = System.Convert.ToInt16(n26FERECCodPaisRecep);
      obj73.gxTpr_Ferecdocrecep_N = System.Convert.ToInt16(n27FERECDocRecep);
      obj73.gxTpr_Ferecrznsocrecep_N = System.Convert.ToInt16(n28FERECRznSocRecep);
      obj73.gxTpr_Ferecdirrecep_N = System.Convert.ToInt16(n29FERECDirRecep);
      obj73.gxTpr_Ferecciudadrecep_N = System.Convert.ToInt16(n30FERECCiudadRecep);
      obj73.gxTpr_Ferecdeptorecep_N = System.Convert.ToInt16(n31FERECDeptoRecep);
      obj73.gxTpr_Ferecpaisrecep_N = System.Convert.ToInt16(n296FERECPaisRecep);
      obj73.gxTpr_Fereccp_N = System.Convert.ToInt16(n32FERECCP);
      obj73.gxTpr_Ferecinfoadicional_N = System.Convert.ToInt16(n33FERECInfoAdicional);
      obj73.gxTpr_Fereclugardestent_N = System.Convert.ToInt16(n297FERECLugarDestEnt);
      obj73.gxTpr_Fereccompraid_N = System.Convert.ToInt16(n298FERECCompraId);
      obj73.gxTpr_Fetottpomoneda_N = System.Convert.ToInt16(n34FETOTTpoMoneda);
      obj73.gxTpr_Fetottpocambio_N = System.Convert.ToInt16(n35FETOTTpoCambio);
      obj73.gxTpr_Fetotmntnogrv_N = System.Convert.ToInt16(n36FETOTMntNoGrv);
      obj73.gxTpr_Fetotmntexpoyasim_N = System.Convert.ToInt16(n37FETOTMntExpoyAsim);
      obj73.gxTpr_Fetotmntimpuestoperc_N = System.Convert.ToInt16(n38FETOTMntImpuestoPerc);
      obj73.gxTpr_Fetotmntivaensusp_N = System.Convert.ToInt16(n39FETOTMntIVaenSusp);
      obj73.gxTpr_Fetotmntnetoivatasamin_N = System.Convert.ToInt16(n40FETOTMntNetoIvaTasaMin);
      obj73.gxTpr_Fetotmntnetoivatasabasica_N = System.Convert.ToInt16(n41FETOTMntNetoIVATasaBasica);
      obj73.gxTpr_Fetotmntnetoivaotra_N = System.Convert.ToInt16(n42FETOTMntNetoIVAOtra);
      obj73.gxTpr_Fetotivatasamin_N = System.Convert.ToInt16(n43FETOTIVATasaMin);
      obj73.gxTpr_Fetotivatasabasica_N = System.Convert.ToInt16(n44FETOTIVATasaBasica);
      obj73.gxTpr_Fetotmntivatasamin_N = System.Convert.ToInt16(n45FETOTMntIVATasaMin);
      obj73.gxTpr_Fetotmntivatasabasica_N = System.Convert.ToInt16(n46FETOTMntIVATasaBasica);
      obj73.gxTpr_Fetotmntivaotra_N = System.Convert.ToInt16(n47FETOTMntIVAOtra);
      obj73.gxTpr_Fetotmnttotal_N = System.Convert.ToInt16(n48FETOTMntTotal);
      obj73.gxTpr_Fetotmnttotretenido_N = System.Convert.ToInt16(n49FETOTMntTotRetenido);
      obj73.gxTpr_Fetotcantlindet_N = System.Convert.ToInt16(n50FETOTCantLinDet);
      obj73.gxTpr_Fetotmontonf_N = System.Convert.ToInt16(n54FETOTMontoNF);
      obj73.gxTpr_Fetotmntpagar_N = System.Convert.ToInt16(n55FETOTMntPagar);
      obj73.gxTpr_Fecabtmstfirma_N = System.Convert.ToInt16(n102FECabTmstFirma);
      obj73.gxTpr_Fecabestadofactura_N = System.Convert.ToInt16(n103FECabEstadoFactura);
      obj73.gxTpr_Fecabaptaresumen_N = System.Convert.ToInt16(n224FECabAptaResumen);
      obj73.gxTpr_Fecabfecharesumen_N = System.Convert.ToInt16(n104FECabFechaResumen);
      obj73.gxTpr_Fecabsuperatope_N = System.Convert.ToInt16(n225FECabSuperaTope);
      obj73.gxTpr_Fecaednro_N = System.Convert.ToInt16(n105FECAEDnro);
      obj73.gxTpr_Fecaehnro_N = System.Convert.ToInt16(n106FECAEHnro);
      obj73.gxTpr_Fecaena_N = System.Convert.ToInt16(n107FECAENA);
      obj73.gxTpr_Fecaefa_N = System.Convert.ToInt16(n108FECAEFA);
      obj73.gxTpr_Fecaefvd_N = System.Convert.ToInt16(n109FECAEFVD);
      obj73.gxTpr_Fecfrucemisor_N = System.Convert.ToInt16(n403FECFRucEmisor);
      obj73.gxTpr_Fecftipodocmdte_N = System.Convert.ToInt16(n404FECFTipoDocMdte);
      obj73.gxTpr_Fecfpais_N = System.Convert.ToInt16(n405FECFPais);
      obj73.gxTpr_Fecfdocmdte_N = System.Convert.ToInt16(n406FECFDocMdte);
      obj73.gxTpr_Fecfnombremdte_N = System.Convert.ToInt16(n407FECFNombreMdte);
      // From here the indicators cover the FE-prefixed fields, including the XML properties and
      // Feqrimage that received no _Z value above. For example, if n154FEError is true, Feerror_N
      // becomes 1 whatever A154FEError holds; the value itself was already copied in the first
      // pass.
      obj73.gxTpr_Feerror_N = System.Convert.ToInt16(n154FEError);
      obj73.gxTpr_Fexmlfirmadosinsobre_N = System.Convert.ToInt16(n156FEXMLFirmadoSinSobre);
      obj73.gxTpr_Fexmlfirmadosinsobreadenda_N = System.Convert.ToInt16(n209FEXMLFirmadoSinSobreAdenda);
      obj73.gxTpr_Sobreid_N = System.Convert.ToInt16(n157SobreId);
      obj73.gxTpr_Fenroordid_N = System.Convert.ToInt16(n340FENroOrdId);
      obj73.gxTpr_Sobreeeid_N = System.Convert.ToInt16(n236SobreEEId);
      obj73.gxTpr_Fenroordidee_N = System.Convert.ToInt16(n341FENroOrdIdEE);
      obj73.gxTpr_Feadenda_N = System.Convert.ToInt16(n179FEAdenda);
      obj73.gxTpr_Fecorreoreceptor_N = System.Convert.ToInt16(n180FECorreoReceptor);
      obj73.gxTpr_Fehash_N = System.Convert.ToInt16(n231FEHash);
      obj73.gxTpr_Feqrlink_N = System.Convert.ToInt16(n259FEQRLink);
      obj73.gxTpr_Feestadoentreempresas_N = System.Convert.ToInt16(n232FEEstadoEntreEmpresas);
      obj73.gxTpr_Fefacturaesexterna_N = System.Convert.ToInt16(n310FEFacturaEsExterna);
      // Feqrimage_N is written in the same position as Feqrimage in the first pass, just before
      // its name and type indicators. The matching _Z property is still never assigned.
      obj73.gxTpr_Feqrimage_N = System.Convert.ToInt16(n314FEQRImage);
      obj73.gxTpr_Feqrimagename_N = System.Convert.ToInt16(n315FEQRImageName);
      obj73.gxTpr_Feqrimagetype_N = System.Convert.ToInt16(n316FEQRImageType);
      obj73.gxTpr_Fefacturaidunico_N = System.Convert.ToInt16(n321FEFacturaIdUnico);
      obj73.gxTpr_Fefacturasincronizada_N = System.Convert.ToInt16(n324FEFacturaSincronizada);
      obj73.gxTpr_Fefininterfase_N = System.Convert.ToInt16(n344FEFinInterfase);
      obj73.gxTpr_Feidunico_N = System.Convert.ToInt16(n378FEIDUnico);
      obj73.gxTpr_Ferespuestaconfirmada_N = System.Convert.ToInt16(n384FERespuestaConfirmada);
      // The mode is assigned again as the final step. Gx_mode is not read or changed in between,
      // so the value is the same one set at the start, and it is what obj73 holds when the method
      // returns.
      obj73.gxTpr_Mode = Gx_mode ;
   }
   /// <summary>
   /// Copies only the current A values of the three key fields into obj73. The mode, all _Z and _N
   /// properties, and every other data property are left untouched. For example, with A1EmpresaId 5
   /// and A3FECabId 12, obj73 ends with Empresaid 5, Fecabid 12 and Fefechaalta set from
   /// A2FEFechaAlta, while Feiddocnro keeps its earlier value. As in VarsToRow73, obj73 must not be
   /// null.
   /// </summary>
   public void KeyVarsToRow73( SdtFacturaElectronica obj73 )
   {
      // The three assignments are independent and can be in any order. A caller wanting the Z
      // values of the keys as well needs VarsToRow73, which also sets Empresaid_Z, Fefechaalta_Z
      // and Fecabid_Z.
      obj73.gxTpr_Empresaid = A1EmpresaId;
      obj73.gxTpr_Fefechaalta = A2FEFechaAlta;
      obj73.gxTpr_Fecabid = A3FECabId;
   }

}

}
