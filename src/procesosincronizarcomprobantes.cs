/*
 * Sends a company's pending invoices to a remote web service in one XML envelope and marks them as
 * synchronized. executePrivate reads the rows from the select cursor defined in
 * procesosincronizarcomprobantes__default. For each row it assigns a unique ID if there is none,
 * appends the row's signed XML and QR data to the envelope, and writes the row back through an
 * update cursor, taking at most 250 rows. The envelope goes out through SdtO_WSSubirDocumento.
 * Success commits the updates and runs the procedure again for the next batch, while failure rolls
 * them back.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebServices;
using System.Data;
namespace GeneXus.Programs
{
	/// <summary>
	/// Both execute and executeSubmit run initialize before executePrivate, because initialize
	/// builds pr_default and the row buffers that the loop reads.
	/// </summary>
	public class procesosincronizarcomprobantes : GXProcedure
	{
		/// <summary>
		/// Creates its own context and looks up the Default data store; IsMain true lets cleanup
		/// close the connections at the end.
		/// </summary>
		public procesosincronizarcomprobantes( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Used by the recursive call in executePrivate: the new instance shares the caller's
		/// context and data stores, and IsMain false leaves the connections open.
		/// </summary>
		public procesosincronizarcomprobantes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_empresaid )
		{
			this.AV23empresaid = aP0_empresaid;
			initialize();
			executePrivate();
		}

		public void executeSubmit( long aP0_empresaid )
		{
			procesosincronizarcomprobantes objprocesosincronizarcomprobantes;
			objprocesosincronizarcomprobantes = new procesosincronizarcomprobantes();
			objprocesosincronizarcomprobantes.AV23empresaid = aP0_empresaid;
			objprocesosincronizarcomprobantes.context.SetSubmitInitialConfig(context);
			objprocesosincronizarcomprobantes.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objprocesosincronizarcomprobantes);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((procesosincronizarcomprobantes)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception under "Design" and rethrows it on the thread-pool thread.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* 'DETERMINAR.FECHA.SOBRE' */
			AV19FechaHoraActual = DateTimeUtil.ServerNow( context, "DEFAULT");
			// The server time, formatted by prcfechahoraastring into GXt_char1, becomes the Fecha
			// element of the envelope header.
			new prcfechahoraastring(context ).execute(  AV19FechaHoraActual, out  GXt_char1) ;
			// The envelope opens here and stays unclosed until the loop ends; the header fields
			// other than Fecha carry fixed zeros.
			AV18ContenidoSobre = "<EnvioCFE_Interno><Caratula><RutReceptor>0</RutReceptor><RUCEmisor>0</RUCEmisor><Idemisor>0</Idemisor><CantCFE>0</CantCFE><Fecha>" + StringUtil.Trim( GXt_char1) + "</Fecha></Caratula>";
			AV19FechaHoraActual = DateTimeUtil.ServerNow( context, "DEFAULT");
			new prcdebugfile(context ).execute(  AV26Pgmname,  "Sincronizando Facturas con Servidor") ;
			/* 'SINCRONIZAR.COMPROBANTES' */
			AV27GXLvl10 = 0;
			/* Using cursor P004I2 */
			pr_default.execute(0, new Object[] {AV23empresaid});
			// Each pass copies the current row from the P004I2_ buffers, which getResults fills,
			// into the A and n fields; readNext at the end of the pass moves the cursor on.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A324FEFacturaSincronizada = P004I2_A324FEFacturaSincronizada[0];
				n324FEFacturaSincronizada = P004I2_n324FEFacturaSincronizada[0];
				A103FECabEstadoFactura = P004I2_A103FECabEstadoFactura[0];
				n103FECabEstadoFactura = P004I2_n103FECabEstadoFactura[0];
				A1EmpresaId = P004I2_A1EmpresaId[0];
				A316FEQRImageType = P004I2_A316FEQRImageType[0];
				n316FEQRImageType = P004I2_n316FEQRImageType[0];
				A315FEQRImageName = P004I2_A315FEQRImageName[0];
				n315FEQRImageName = P004I2_n315FEQRImageName[0];
				A2FEFechaAlta = P004I2_A2FEFechaAlta[0];
				A3FECabId = P004I2_A3FECabId[0];
				A321FEFacturaIdUnico = P004I2_A321FEFacturaIdUnico[0];
				n321FEFacturaIdUnico = P004I2_n321FEFacturaIdUnico[0];
				A323EmpresaInstalacionID = P004I2_A323EmpresaInstalacionID[0];
				A259FEQRLink = P004I2_A259FEQRLink[0];
				n259FEQRLink = P004I2_n259FEQRLink[0];
				A156FEXMLFirmadoSinSobre = P004I2_A156FEXMLFirmadoSinSobre[0];
				n156FEXMLFirmadoSinSobre = P004I2_n156FEXMLFirmadoSinSobre[0];
				A169EmpresaRUC = P004I2_A169EmpresaRUC[0];
				A314FEQRImage = P004I2_A314FEQRImage[0];
				n314FEQRImage = P004I2_n314FEQRImage[0];
				A323EmpresaInstalacionID = P004I2_A323EmpresaInstalacionID[0];
				A169EmpresaRUC = P004I2_A169EmpresaRUC[0];
				// Marks that at least one row was read, which the check after the loop uses to log
				// that nothing was pending.
				AV27GXLvl10 = 1;
				new prcdebugfile(context ).execute(  AV26Pgmname,  "Factura a sincronizar : ") ;
				new prcdebugfile(context ).execute(  AV26Pgmname,  "FEFecha Alta") ;
				new prcdebugfile(context ).execute(  AV26Pgmname,  context.localUtil.DToC( A2FEFechaAlta, 2, "/")) ;
				new prcdebugfile(context ).execute(  AV26Pgmname,  "FECabId") ;
				new prcdebugfile(context ).execute(  AV26Pgmname,  StringUtil.Str( A3FECabId, 15, 0)) ;
				// The ID counts as missing when it is blank after trimming or when the column was
				// NULL, the second test taken straight from the buffer.
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( A321FEFacturaIdUnico), "") == 0 ) || (P004I2_n321FEFacturaIdUnico[0]) )
				{
					new prcdebugfile(context ).execute(  AV26Pgmname,  "FEFacturaID Unico no esta asignado") ;
					// Builds the ID from installation, date and header number: with installation
					// "A1" and FECabId 15 it reads "I:A1F:", then the date text DToC gives, then
					// "C:15". It lives only in A321FEFacturaIdUnico until an update cursor writes
					// it.
					A321FEFacturaIdUnico = "I:" + StringUtil.Trim( A323EmpresaInstalacionID) + "F:" + StringUtil.Trim( context.localUtil.DToC( A2FEFechaAlta, 2, "/")) + "C:" + StringUtil.Trim( StringUtil.Str( A3FECabId, 15, 0));
					n321FEFacturaIdUnico = false;
					new prcdebugfile(context ).execute(  AV26Pgmname,  "Se asigna ID Unico el siguiente valor :") ;
					new prcdebugfile(context ).execute(  AV26Pgmname,  A321FEFacturaIdUnico) ;
				}
				else
				{
					new prcdebugfile(context ).execute(  AV26Pgmname,  "El Id Unico ya fue asignado previamente") ;
				}
				// AV17cantidadFacturas counts rows already in the envelope. Rows 1 to 250 are
				// appended. When a 251st row arrives, only its unique ID is written, its sync flag
				// stays as read, and the loop ends, leaving that row for the next run.
				if ( AV17cantidadFacturas == 250 )
				{
					/* Using cursor P004I3 */
					pr_default.execute(1, new Object[] {n324FEFacturaSincronizada, A324FEFacturaSincronizada, n321FEFacturaIdUnico, A321FEFacturaIdUnico, A1EmpresaId, A2FEFechaAlta, A3FECabId});
					// Closes the update cursor right after its single execution, and SetUpdated
					// then marks FEFactura as changed for the smart cache.
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("FEFactura") ;
					if (true) break;
				}
				AV17cantidadFacturas = (short)(AV17cantidadFacturas+1);
				// Each row adds one CFE_Adenda element. The stored signed XML goes in as is,
				// Adenda and CorreoReceptor carry fixed text, and QR holds the Base64 of the file
				// that getResults produced for the image column.
				AV18ContenidoSobre += "<CFE_Adenda>" + A156FEXMLFirmadoSinSobre + "<Adenda>xx</Adenda><CorreoReceptor>xx@xx.com</CorreoReceptor><FEIDUnico>" + StringUtil.Trim( A321FEFacturaIdUnico) + "</FEIDUnico><QRImageName>" + StringUtil.Trim( A315FEQRImageName) + "</QRImageName><QRImageType>" + StringUtil.Trim( A316FEQRImageType) + "</QRImageType><QR>" + context.FileToBase64( A314FEQRImage) + "</QR><FEQRLink>" + A259FEQRLink + "</FEQRLink><Estado>" + A103FECabEstadoFactura + "</Estado></CFE_Adenda>";
				// The row is flagged as synchronized now, but the change stays in the open
				// transaction until the commit or rollback after the web service call.
				A324FEFacturaSincronizada = 1;
				n324FEFacturaSincronizada = false;
				// Every row comes from the same EmpresaId, so each pass stores the same RUC, which
				// is later sent with the envelope.
				AV20EmpresaRUC = A169EmpresaRUC;
				/* Using cursor P004I4 */
				pr_default.execute(2, new Object[] {n324FEFacturaSincronizada, A324FEFacturaSincronizada, n321FEFacturaIdUnico, A321FEFacturaIdUnico, A1EmpresaId, A2FEFechaAlta, A3FECabId});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("FEFactura") ;
				// AV21existe, not AV27GXLvl10, decides whether the envelope is sent.
				AV21existe = true;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// No row matched, so AV21existe is forced false and nothing is sent.
			if ( AV27GXLvl10 == 0 )
			{
				AV21existe = false;
				new prcdebugfile(context ).execute(  AV26Pgmname,  "No hay registros a procesar") ;
			}
			// Closes the root element even when no row was added; in that case the text is not
			// sent.
			AV18ContenidoSobre += "</EnvioCFE_Interno>";
			/* 'PROCESAR.TEMPORAL' */
			if ( AV21existe )
			{
				// GXt_char1 is reused as the third by-reference argument, passing setlocation this
				// name along with the company and AV22location.
				GXt_char1 = "O_WSSubirDocumento";
				new setlocation(context ).execute( ref  AV23empresaid, ref  AV22location, ref  GXt_char1) ;
				// Sends the company RUC and the envelope. The service reports through outXML,
				// SincErrorMsg and the error flag, and only the flag decides between commit and
				// rollback.
				AV14O_WSSubirDocumento.execute( AV20EmpresaRUC, AV18ContenidoSobre, ref  AV16outXML, ref  AV11SincErrorMsg, ref  AV15error) ;
				// The message is added whether or not the call failed.
				GX_msglist.addItem(AV11SincErrorMsg);
				if ( ! AV15error )
				{
					new prcdebugfile(context ).execute(  AV26Pgmname,  "Sincronizando en forma correcta") ;
					// Committing first makes the rows just sent count as synchronized, so the
					// select in the recursive call finds only the rest. The chain ends when a call
					// finds no rows or the service reports an error.
					context.CommitDataStores( "ProcesoSincronizarComprobantes");
					new procesosincronizarcomprobantes(context ).execute(  AV23empresaid) ;
				}
				else
				{
					new prcdebugfile(context ).execute(  AV26Pgmname,  "Error en sincronización") ;
					new prcdebugfile(context ).execute(  AV26Pgmname,  AV11SincErrorMsg) ;
					GX_msglist.addItem(AV11SincErrorMsg);
					// Rollback undoes the sync flags and any unique IDs written in this run, so
					// the same rows are picked again next time.
					context.RollbackDataStores( "ProcesoSincronizarComprobantes");
				}
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Buffers are one-element arrays because each row lands in element 0. Their order in the
		/// array given to DataStoreProvider must match the buf indexes used by getResults for
		/// cursor 0; the two empty arrays belong to the update cursors, which return no columns.
		/// </summary>
		public override void initialize( )
		{
			AV19FechaHoraActual = DateTime.MinValue;
			AV18ContenidoSobre = "";
			AV26Pgmname = "";
			scmdbuf = "";
			P004I2_A324FEFacturaSincronizada = new short[1] ;
			P004I2_n324FEFacturaSincronizada = new bool[] {false} ;
			P004I2_A103FECabEstadoFactura = new string[] {""} ;
			P004I2_n103FECabEstadoFactura = new bool[] {false} ;
			P004I2_A1EmpresaId = new long[1] ;
			P004I2_A316FEQRImageType = new string[] {""} ;
			P004I2_n316FEQRImageType = new bool[] {false} ;
			P004I2_A315FEQRImageName = new string[] {""} ;
			P004I2_n315FEQRImageName = new bool[] {false} ;
			P004I2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P004I2_A3FECabId = new long[1] ;
			P004I2_A321FEFacturaIdUnico = new string[] {""} ;
			P004I2_n321FEFacturaIdUnico = new bool[] {false} ;
			P004I2_A323EmpresaInstalacionID = new string[] {""} ;
			P004I2_A259FEQRLink = new string[] {""} ;
			P004I2_n259FEQRLink = new bool[] {false} ;
			P004I2_A156FEXMLFirmadoSinSobre = new string[] {""} ;
			P004I2_n156FEXMLFirmadoSinSobre = new bool[] {false} ;
			P004I2_A169EmpresaRUC = new long[1] ;
			P004I2_A314FEQRImage = new string[] {""} ;
			P004I2_n314FEQRImage = new bool[] {false} ;
			A103FECabEstadoFactura = "";
			A316FEQRImageType = "";
			A315FEQRImageName = "";
			A2FEFechaAlta = DateTime.MinValue;
			A321FEFacturaIdUnico = "";
			A323EmpresaInstalacionID = "";
			A259FEQRLink = "";
			A156FEXMLFirmadoSinSobre = "";
			A314FEQRImage = "";
			AV22location = new GeneXus.Utils.GxLocation();
			GXt_char1 = "";
			AV14O_WSSubirDocumento = new SdtO_WSSubirDocumento(context);
			AV16outXML = "";
			AV11SincErrorMsg = "";
			pr_default = new DataStoreProvider(context, new procesosincronizarcomprobantes__default(),
				new Object[][] {
					new Object[] {
					P004I2_A324FEFacturaSincronizada, P004I2_n324FEFacturaSincronizada, P004I2_A103FECabEstadoFactura, P004I2_n103FECabEstadoFactura, P004I2_A1EmpresaId, P004I2_A316FEQRImageType, P004I2_n316FEQRImageType, P004I2_A315FEQRImageName, P004I2_n315FEQRImageName, P004I2_A2FEFechaAlta,
					P004I2_A3FECabId, P004I2_A321FEFacturaIdUnico, P004I2_n321FEFacturaIdUnico, P004I2_A323EmpresaInstalacionID, P004I2_A259FEQRLink, P004I2_n259FEQRLink, P004I2_A156FEXMLFirmadoSinSobre, P004I2_n156FEXMLFirmadoSinSobre, P004I2_A169EmpresaRUC, P004I2_A314FEQRImage,
					P004I2_n314FEQRImage
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// AV26Pgmname is the tag passed to every prcdebugfile call.
			AV26Pgmname = "ProcesoSincronizarComprobantes";
			/* GeneXus formulas. */
			AV26Pgmname = "ProcesoSincronizarComprobantes";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 by the loop on the first row; 0 after the loop means the select returned
		/// nothing.
		/// </summary>
		private short AV27GXLvl10 ;
		private short A324FEFacturaSincronizada ;
		/// <summary>
		/// initialize does not reset it, so the count starts at the field's default of zero on a
		/// new instance.
		/// </summary>
		private short AV17cantidadFacturas ;
		private long AV23empresaid ;
		private long A1EmpresaId ;
		private long A3FECabId ;
		private long A169EmpresaRUC ;
		private long AV20EmpresaRUC ;
		private string AV26Pgmname ;
		private string scmdbuf ;
		private string A103FECabEstadoFactura ;
		private string GXt_char1 ;
		private DateTime AV19FechaHoraActual ;
		private DateTime A2FEFechaAlta ;
		private bool n324FEFacturaSincronizada ;
		private bool n103FECabEstadoFactura ;
		private bool n316FEQRImageType ;
		private bool n315FEQRImageName ;
		private bool n321FEFacturaIdUnico ;
		private bool n259FEQRLink ;
		private bool n156FEXMLFirmadoSinSobre ;
		private bool n314FEQRImage ;
		private bool AV21existe ;
		private bool AV15error ;
		private string AV18ContenidoSobre ;
		private string A156FEXMLFirmadoSinSobre ;
		private string AV16outXML ;
		private string AV11SincErrorMsg ;
		private string A316FEQRImageType ;
		private string A315FEQRImageName ;
		private string A321FEFacturaIdUnico ;
		private string A323EmpresaInstalacionID ;
		private string A259FEQRLink ;
		private string A314FEQRImage ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P004I2_A324FEFacturaSincronizada ;
		private bool[] P004I2_n324FEFacturaSincronizada ;
		private string[] P004I2_A103FECabEstadoFactura ;
		private bool[] P004I2_n103FECabEstadoFactura ;
		private long[] P004I2_A1EmpresaId ;
		private string[] P004I2_A316FEQRImageType ;
		private bool[] P004I2_n316FEQRImageType ;
		private string[] P004I2_A315FEQRImageName ;
		private bool[] P004I2_n315FEQRImageName ;
		private DateTime[] P004I2_A2FEFechaAlta ;
		private long[] P004I2_A3FECabId ;
		private string[] P004I2_A321FEFacturaIdUnico ;
		private bool[] P004I2_n321FEFacturaIdUnico ;
		private string[] P004I2_A323EmpresaInstalacionID ;
		private string[] P004I2_A259FEQRLink ;
		private bool[] P004I2_n259FEQRLink ;
		private string[] P004I2_A156FEXMLFirmadoSinSobre ;
		private bool[] P004I2_n156FEXMLFirmadoSinSobre ;
		private long[] P004I2_A169EmpresaRUC ;
		private string[] P004I2_A314FEQRImage ;
		private bool[] P004I2_n314FEQRImage ;
		private GeneXus.Utils.GxLocation AV22location ;
		private SdtO_WSSubirDocumento AV14O_WSSubirDocumento ;
	}

	/// <summary>
	/// Supplies pr_default with its cursors: index 0 is the select read in the loop, and 1 and 2
	/// are the updates. These indexes are the numbers executePrivate passes to execute, close and
	/// readNext.
	/// </summary>
	public class procesosincronizarcomprobantes__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so it is built on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP004I2;
				 prmP004I2 = new Object[] {
				new Object[] {"@AV23empresaid",SqlDbType.Decimal,18,0}
				};
				Object[] prmP004I3;
				 prmP004I3 = new Object[] {
				new Object[] {"@FEFacturaSincronizada",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@FEFacturaIdUnico",SqlDbType.VarChar,200,0} ,
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@FEFechaAlta",SqlDbType.DateTime,8,0} ,
				new Object[] {"@FECabId",SqlDbType.Decimal,15,0}
				};
				Object[] prmP004I4;
				 prmP004I4 = new Object[] {
				new Object[] {"@FEFacturaSincronizada",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@FEFacturaIdUnico",SqlDbType.VarChar,200,0} ,
				new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@FEFechaAlta",SqlDbType.DateTime,8,0} ,
				new Object[] {"@FECabId",SqlDbType.Decimal,15,0}
				};
				// The select locks the FEFactura rows it reads with UPDLOCK and reads Empresa with
				// NOLOCK. Both updates use the same statement, keyed on EmpresaId, FEFechaAlta and
				// FECabId, which is why the loop passes those three fields last.
				def= new CursorDef[] {
					new CursorDef("P004I2", "SELECT T1.[FEFacturaSincronizada], T1.[FECabEstadoFactura], T1.[EmpresaId], T1.[FEQRImageType], T1.[FEQRImageName], T1.[FEFechaAlta], T1.[FECabId], T1.[FEFacturaIdUnico], T2.[EmpresaInstalacionID], T1.[FEQRLink], T1.[FEXMLFirmadoSinSobre], T2.[EmpresaRUC], T1.[FEQRImage] FROM ([FEFactura] T1 WITH (UPDLOCK) INNER JOIN [Empresa] T2 WITH (NOLOCK) ON T2.[EmpresaId] = T1.[EmpresaId]) WHERE (T1.[FEFacturaSincronizada] = 0 and T1.[FECabEstadoFactura] = 'AE') AND (T1.[EmpresaId] = @AV23empresaid) ORDER BY T1.[FEFacturaSincronizada], T1.[FECabEstadoFactura] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004I2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P004I3", "UPDATE [FEFactura] SET [FEFacturaSincronizada]=@FEFacturaSincronizada, [FEFacturaIdUnico]=@FEFacturaIdUnico  WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004I3)
					,new CursorDef("P004I4", "UPDATE [FEFactura] SET [FEFacturaSincronizada]=@FEFacturaSincronizada, [FEFacturaIdUnico]=@FEFacturaIdUnico  WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004I4)
				};
			}
		}

		/// <summary>
		/// Copies the current row of cursor 0 into the buffers, with each wasNull result stored in
		/// the flag right after its value. Column 13 is fetched through getBLOBFile using the image
		/// name and type from columns 5 and 4, and the string it returns is what FileToBase64 later
		/// reads.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((long[]) buf[4])[0] = rslt.getLong(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((DateTime[]) buf[9])[0] = rslt.getGXDate(6);
					((long[]) buf[10])[0] = rslt.getLong(7);
					((string[]) buf[11])[0] = rslt.getVarchar(8);
					((bool[]) buf[12])[0] = rslt.wasNull(8);
					((string[]) buf[13])[0] = rslt.getVarchar(9);
					((string[]) buf[14])[0] = rslt.getVarchar(10);
					((bool[]) buf[15])[0] = rslt.wasNull(10);
					((string[]) buf[16])[0] = rslt.getLongVarchar(11);
					((bool[]) buf[17])[0] = rslt.wasNull(11);
					((long[]) buf[18])[0] = rslt.getLong(12);
					((string[]) buf[19])[0] = rslt.getBLOBFile(13, rslt.getVarchar(5), rslt.getVarchar(4));
					((bool[]) buf[20])[0] = rslt.wasNull(13);
					break;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The company ID is bound as a long, though the parameter is declared Decimal
					// with 18 digits.
					stmt.SetParameter(1, (long)parms[0]);
					break;
				case 1 :
					// parms follows the order of the execute calls: null flag and value for the
					// sync flag, null flag and value for the unique ID, then the three key fields.
					// A true flag sends NULL instead of the value.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(1, (short)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(2, (string)parms[3]);
					}
					stmt.SetParameter(3, (long)parms[4]);
					stmt.SetParameter(4, (DateTime)parms[5]);
					stmt.SetParameter(5, (long)parms[6]);
					break;
				case 2 :
					// Binds exactly as cursor 1 does, since both cursors run the same statement.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(1, (short)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(2, (string)parms[3]);
					}
					stmt.SetParameter(3, (long)parms[4]);
					stmt.SetParameter(4, (DateTime)parms[5]);
					stmt.SetParameter(5, (long)parms[6]);
					break;
			}
		}

	}

}
