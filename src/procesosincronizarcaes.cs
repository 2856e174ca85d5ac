/*
 * Uploads a company's CAE ranges that are not yet synchronized to a remote service, one range per
 * run. The procedure reads the company's RUC, then locks the first CAES row whose CAESincronizado
 * is 0 or NULL. It gathers that row's CAESUtilizado and CAESInstalacion child rows into an
 * SdtSDT_CAES and flags the row as synchronized inside the open transaction. It then calls
 * SdtWS_SubirCAE. On success it commits and runs itself again for the next row; on error it rolls
 * back, so the row stays unsynchronized. The nested helper class holds the SQL and the buffer
 * mapping for the five cursors that executePrivate opens by index.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Link;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Text;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object; every field below is per instance, so each run, nested or queued, needs its
   /// own instance.
   /// </summary>
   public class procesosincronizarcaes : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds a fresh context and loads its data stores. IsMain = true makes
      /// cleanup close that context's connections.
      /// </summary>
      public procesosincronizarcaes( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Nested entry: shares the caller's context and therefore its transaction. IsMain = false
      /// keeps cleanup from closing connections the caller still uses.
      /// </summary>
      public procesosincronizarcaes( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. initialize must come before executePrivate because it creates the row
      /// buffers and the cursor provider that executePrivate reads.
      /// </summary>
      public void execute( long aP0_empresaid )
      {
         this.AV23empresaid = aP0_empresaid;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run: a separate instance with its own new context copies the submit settings
      /// from this context and is initialized here on the calling thread. Only executePrivate runs
      /// later, on the pool thread.
      /// </summary>
      public void executeSubmit( long aP0_empresaid )
      {
         procesosincronizarcaes objprocesosincronizarcaes;
         objprocesosincronizarcaes = new procesosincronizarcaes();
         objprocesosincronizarcaes.AV23empresaid = aP0_empresaid;
         objprocesosincronizarcaes.context.SetSubmitInitialConfig(context);
         objprocesosincronizarcaes.initialize();
         // The instance is passed as the state object, so executePrivateCatch runs the copy's
         // executePrivate, not this one's.
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objprocesosincronizarcaes);
      }

      /// <summary>
      /// Wraps a pool-thread run so that any exception is written to the event log under "Design"
      /// and then rethrown unchanged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((procesosincronizarcaes)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Each call handles at most one CAES row. With three unsynchronized rows, the first call
      /// sends the lowest key, commits and nests a second call. That call sends the next row and
      /// nests a third, which sends the last row. A fourth call finds none, logs "No hay registros
      /// a procesar" and returns.
      /// </summary>
      void executePrivate( )
      {
         // Cursor 0 reads the company by id. If no company matches, AV20EmpresaRUC keeps its
         // default of 0 and that value is what gets sent.
         pr_default.execute(0, new Object[] {AV23empresaid});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpresaId = P005N2_A1EmpresaId[0] ;
            A169EmpresaRUC = P005N2_A169EmpresaRUC[0] ;
            AV20EmpresaRUC = A169EmpresaRUC;
            // Only the first row is used; the id is the filter, so at most one row is expected.
            break;
         }
         pr_default.close(0);
         new prcdebugfile(context ).execute(  AV32Pgmname,  "Sincronizando CAES con Servidor") ;
         // AV21existe decides whether the web service is called. AV33GXLvl9 records whether cursor
         // 1 returned any row at all.
         AV21existe = false;
         AV33GXLvl9 = 0;
         /* Using cursor P005N3 */
         pr_default.execute(1, new Object[] {AV23empresaid});
         // Cursor 1 selects rows WITH (UPDLOCK) ordered by key. The row taken here stays locked
         // until the commit or rollback below.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A144CAEDNro = P005N3_A144CAEDNro[0] ;
            A143CAESerie = P005N3_A143CAESerie[0] ;
            A142CAETCFE = P005N3_A142CAETCFE[0] ;
            A141CAERucE = P005N3_A141CAERucE[0] ;
            A1EmpresaId = P005N3_A1EmpresaId[0] ;
            // The null flag is read separately from the value because the filter also accepts
            // NULL.
            A414CAESincronizado = P005N3_A414CAESincronizado[0] ;
            n414CAESincronizado = P005N3_n414CAESincronizado[0] ;
            A145CAEHNro = P005N3_A145CAEHNro[0] ;
            A146CAENA = P005N3_A146CAENA[0] ;
            A147CAEFA = P005N3_A147CAEFA[0] ;
            A148CAEFVD = P005N3_A148CAEFVD[0] ;
            A149CAEUAS = P005N3_A149CAEUAS[0] ;
            A150CAEEstado = P005N3_A150CAEEstado[0] ;
            A334CAEAvisoVencido = P005N3_A334CAEAvisoVencido[0] ;
            A335CAEProximoVencimiento = P005N3_A335CAEProximoVencimiento[0] ;
            A336CAEFinalizandoNumerador = P005N3_A336CAEFinalizandoNumerador[0] ;
            AV33GXLvl9 = 1;
            AV25SDT_CAES.gxTpr_Caeruce = A141CAERucE;
            AV25SDT_CAES.gxTpr_Caetcfe = A142CAETCFE;
            AV25SDT_CAES.gxTpr_Caeserie = A143CAESerie;
            AV25SDT_CAES.gxTpr_Caednro = A144CAEDNro;
            AV25SDT_CAES.gxTpr_Caehnro = A145CAEHNro;
            AV25SDT_CAES.gxTpr_Caena = A146CAENA;
            AV25SDT_CAES.gxTpr_Caefa = A147CAEFA;
            AV25SDT_CAES.gxTpr_Caefvd = A148CAEFVD;
            AV25SDT_CAES.gxTpr_Caeuas = A149CAEUAS;
            AV25SDT_CAES.gxTpr_Caeestado = A150CAEEstado;
            AV25SDT_CAES.gxTpr_Caeavisovencido = A334CAEAvisoVencido;
            AV25SDT_CAES.gxTpr_Caeproximovencimiento = A335CAEProximoVencimiento;
            AV25SDT_CAES.gxTpr_Caefinalizandonumerador = A336CAEFinalizandoNumerador;
            // Sets value true and clears the null flag. The update at cursor 4 then writes a real
            // true instead of NULL.
            A414CAESincronizado = true;
            n414CAESincronizado = false;
            /* Using cursor P005N4 */
            pr_default.execute(2, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A151CAEUtilizadoFecha = P005N4_A151CAEUtilizadoFecha[0] ;
               A152CAEUtilizadoNro = P005N4_A152CAEUtilizadoNro[0] ;
               A153CAEUtilizadoEstado = P005N4_A153CAEUtilizadoEstado[0] ;
               // A new item is built for every row because each one is added to the collection;
               // reusing one object could make every entry refer to the last row.
               AV26SDT_CAESUtil = new SdtSDT_CAES_CAESUtilizadoItem(context);
               AV26SDT_CAESUtil.gxTpr_Caeutilizadofecha = A151CAEUtilizadoFecha;
               AV26SDT_CAESUtil.gxTpr_Caeutilizadonro = A152CAEUtilizadoNro;
               AV26SDT_CAESUtil.gxTpr_Caeutilizadoestado = A153CAEUtilizadoEstado;
               AV25SDT_CAES.gxTpr_Caesutilizado.Add(AV26SDT_CAESUtil, 0);
               pr_default.readNext(2);
            }
            pr_default.close(2);
            /* Using cursor P005N5 */
            pr_default.execute(3, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A388CAEEmpresaInstalacionId = P005N5_A388CAEEmpresaInstalacionId[0] ;
               A389CAEInstalacionDNumero = P005N5_A389CAEInstalacionDNumero[0] ;
               A390CAEInstalacionHNumero = P005N5_A390CAEInstalacionHNumero[0] ;
               A402CAEInstalacionUAS = P005N5_A402CAEInstalacionUAS[0] ;
               A387CAEAsignID = P005N5_A387CAEAsignID[0] ;
               AV28SDT_CAESInst = new SdtSDT_CAES_CAESInstalacionItem(context);
               AV28SDT_CAESInst.gxTpr_Caeempresainstalacionid = A388CAEEmpresaInstalacionId;
               AV28SDT_CAESInst.gxTpr_Caeinstalaciondnumero = A389CAEInstalacionDNumero;
               AV28SDT_CAESInst.gxTpr_Caeinstalacionhnumero = A390CAEInstalacionHNumero;
               AV28SDT_CAESInst.gxTpr_Caeinstalacionuas = A402CAEInstalacionUAS;
               AV25SDT_CAES.gxTpr_Caesinstalacion.Add(AV28SDT_CAESInst, 0);
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // Set only after the payload is complete, so the upload runs only when a row was
            // actually taken.
            AV21existe = true;
            // Marks this CAE as synchronized inside the transaction. If the upload fails, the
            // rollback below undoes this update and the row is picked again on a later run.
            pr_default.execute(4, new Object[] {n414CAESincronizado, A414CAESincronizado, A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
            pr_default.close(4);
            // Tells the smart cache that CAES changed, so cached reads of that table are not
            // reused.
            dsDefault.SmartCacheProvider.SetUpdated("CAES") ;
            // Stops after the first row on purpose: the commit-and-recurse step below advances to
            // the next row.
            break;
         }
         pr_default.close(1);
         // No row matched: existe is reset, and only a debug line is written.
         if ( AV33GXLvl9 == 0 )
         {
            AV21existe = false;
            new prcdebugfile(context ).execute(  AV32Pgmname,  "No hay registros a procesar") ;
         }
         if ( AV21existe )
         {
            // Sends the RUC and the assembled payload. The service reports its outcome through the
            // two ref values: a message text and an error flag.
            AV24WS_SubirCAE.execute(  AV20EmpresaRUC,  AV25SDT_CAES, ref  AV11SincErrorMsg, ref  AV15error) ;
            // The message is queued whether the call succeeded or failed.
            GX_msglist.addItem(AV11SincErrorMsg);
            if ( ! AV15error )
            {
               new prcdebugfile(context ).execute(  AV32Pgmname,  "Sincronizando en forma correcta") ;
               // The commit makes CAESincronizado = true permanent and releases the UPDLOCK. Only
               // then can the nested run's cursor 1 skip this row and take the next one.
               context.CommitDataStores("ProcesoSincronizarCAES");
               // The nested instance shares this context, so it joins the same connection. It
               // stops on its own when no unsynchronized row is left or an upload fails; each
               // further row adds one level of nesting.
               new procesosincronizarcaes(context ).execute(  AV23empresaid) ;
            }
            else
            {
               new prcdebugfile(context ).execute(  AV32Pgmname,  "Error en sincronización") ;
               // Rolling back restores the flag to its previous 0 or NULL and releases the lock.
               // No further rows are tried in this run.
               context.RollbackDataStores("ProcesoSincronizarCAES");
            }
         }
         cleanup();
      }

      /// <summary>
      /// Called at the end of executePrivate for every path. Connections are closed only by the
      /// instance that created its own context.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates every single-element row buffer, the SDT objects and the cursor provider. It
      /// must run before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Each cursor column gets a one-element array; getResults writes the current row into
         // element 0, and executePrivate copies it out after each fetch.
         P005N2_A1EmpresaId = new long[1] ;
         P005N2_A169EmpresaRUC = new long[1] ;
         AV32Pgmname = "";
         P005N3_A144CAEDNro = new int[1] ;
         P005N3_A143CAESerie = new string[] {""} ;
         P005N3_A142CAETCFE = new short[1] ;
         P005N3_A141CAERucE = new long[1] ;
         P005N3_A1EmpresaId = new long[1] ;
         P005N3_A414CAESincronizado = new bool[] {false} ;
         P005N3_n414CAESincronizado = new bool[] {false} ;
         P005N3_A145CAEHNro = new int[1] ;
         P005N3_A146CAENA = new long[1] ;
         P005N3_A147CAEFA = new DateTime[] {DateTime.MinValue} ;
         P005N3_A148CAEFVD = new DateTime[] {DateTime.MinValue} ;
         P005N3_A149CAEUAS = new int[1] ;
         P005N3_A150CAEEstado = new string[] {""} ;
         P005N3_A334CAEAvisoVencido = new short[1] ;
         P005N3_A335CAEProximoVencimiento = new short[1] ;
         P005N3_A336CAEFinalizandoNumerador = new short[1] ;
         A143CAESerie = "";
         A147CAEFA = DateTime.MinValue;
         A148CAEFVD = DateTime.MinValue;
         A150CAEEstado = "";
         // The payload object is created once per instance. Since each instance sends only one
         // row, its collections never mix rows from two CAEs.
         AV25SDT_CAES = new SdtSDT_CAES(context);
         P005N4_A1EmpresaId = new long[1] ;
         P005N4_A141CAERucE = new long[1] ;
         P005N4_A142CAETCFE = new short[1] ;
         P005N4_A143CAESerie = new string[] {""} ;
         P005N4_A144CAEDNro = new int[1] ;
         P005N4_A151CAEUtilizadoFecha = new DateTime[] {DateTime.MinValue} ;
         P005N4_A152CAEUtilizadoNro = new int[1] ;
         P005N4_A153CAEUtilizadoEstado = new string[] {""} ;
         A151CAEUtilizadoFecha = DateTime.MinValue;
         A153CAEUtilizadoEstado = "";
         AV26SDT_CAESUtil = new SdtSDT_CAES_CAESUtilizadoItem(context);
         P005N5_A1EmpresaId = new long[1] ;
         P005N5_A141CAERucE = new long[1] ;
         P005N5_A142CAETCFE = new short[1] ;
         P005N5_A143CAESerie = new string[] {""} ;
         P005N5_A144CAEDNro = new int[1] ;
         P005N5_A388CAEEmpresaInstalacionId = new string[] {""} ;
         P005N5_A389CAEInstalacionDNumero = new int[1] ;
         P005N5_A390CAEInstalacionHNumero = new int[1] ;
         P005N5_A402CAEInstalacionUAS = new int[1] ;
         P005N5_A387CAEAsignID = new short[1] ;
         A388CAEEmpresaInstalacionId = "";
         AV28SDT_CAESInst = new SdtSDT_CAES_CAESInstalacionItem(context);
         AV24WS_SubirCAE = new SdtWS_SubirCAE(context);
         AV11SincErrorMsg = "";
         // The outer array is indexed by cursor number. The order of arrays inside each entry must
         // match the buf indexes used in getResults for that cursor.
         pr_default = new DataStoreProvider(context, new procesosincronizarcaes__default(),
            new Object[][] {
                new Object[] {
               P005N2_A1EmpresaId, P005N2_A169EmpresaRUC
               }
               , new Object[] {
               P005N3_A144CAEDNro, P005N3_A143CAESerie, P005N3_A142CAETCFE, P005N3_A141CAERucE, P005N3_A1EmpresaId, P005N3_A414CAESincronizado, P005N3_n414CAESincronizado, P005N3_A145CAEHNro, P005N3_A146CAENA, P005N3_A147CAEFA,
               P005N3_A148CAEFVD, P005N3_A149CAEUAS, P005N3_A150CAEEstado, P005N3_A334CAEAvisoVencido, P005N3_A335CAEProximoVencimiento, P005N3_A336CAEFinalizandoNumerador
               }
               , new Object[] {
               P005N4_A1EmpresaId, P005N4_A141CAERucE, P005N4_A142CAETCFE, P005N4_A143CAESerie, P005N4_A144CAEDNro, P005N4_A151CAEUtilizadoFecha, P005N4_A152CAEUtilizadoNro, P005N4_A153CAEUtilizadoEstado
               }
               , new Object[] {
               P005N5_A1EmpresaId, P005N5_A141CAERucE, P005N5_A142CAETCFE, P005N5_A143CAESerie, P005N5_A144CAEDNro, P005N5_A388CAEEmpresaInstalacionId, P005N5_A389CAEInstalacionDNumero, P005N5_A390CAEInstalacionHNumero, P005N5_A402CAEInstalacionUAS, P005N5_A387CAEAsignID
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         AV32Pgmname = "ProcesoSincronizarCAES";
         /* GeneXus formulas. */
         AV32Pgmname = "ProcesoSincronizarCAES";
         // Clears the context's error code before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 inside the cursor 1 loop. A value of 0 after the loop means the query returned no
      /// unsynchronized row.
      /// </summary>
      private short AV33GXLvl9 ;
      private short A142CAETCFE ;
      private short A334CAEAvisoVencido ;
      private short A335CAEProximoVencimiento ;
      private short A336CAEFinalizandoNumerador ;
      private short A387CAEAsignID ;
      private int A144CAEDNro ;
      private int A145CAEHNro ;
      private int A149CAEUAS ;
      private int A152CAEUtilizadoNro ;
      private int A389CAEInstalacionDNumero ;
      private int A390CAEInstalacionHNumero ;
      private int A402CAEInstalacionUAS ;
      private long AV23empresaid ;
      private long A1EmpresaId ;
      private long A169EmpresaRUC ;
      private long AV20EmpresaRUC ;
      private long A141CAERucE ;
      private long A146CAENA ;
      private String scmdbuf ;
      private String AV32Pgmname ;
      private DateTime A147CAEFA ;
      private DateTime A148CAEFVD ;
      private DateTime A151CAEUtilizadoFecha ;
      /// <summary>
      /// True only after a full payload was built and the update was issued; it gates the web
      /// service call.
      /// </summary>
      private bool AV21existe ;
      private bool A414CAESincronizado ;
      /// <summary>
      /// Null indicator for A414CAESincronizado. When true, setParameters sends SQL NULL instead of
      /// the boolean value.
      /// </summary>
      private bool n414CAESincronizado ;
      private bool AV15error ;
      private String AV11SincErrorMsg ;
      private String A143CAESerie ;
      private String A150CAEEstado ;
      private String A153CAEUtilizadoEstado ;
      private String A388CAEEmpresaInstalacionId ;
      /// <summary>
      /// Default data store; used here only to notify the smart cache.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Executes cursors 0 to 4 by index, using the buffers registered in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P005N2_A1EmpresaId ;
      private long[] P005N2_A169EmpresaRUC ;
      private int[] P005N3_A144CAEDNro ;
      private String[] P005N3_A143CAESerie ;
      private short[] P005N3_A142CAETCFE ;
      private long[] P005N3_A141CAERucE ;
      private long[] P005N3_A1EmpresaId ;
      private bool[] P005N3_A414CAESincronizado ;
      private bool[] P005N3_n414CAESincronizado ;
      private int[] P005N3_A145CAEHNro ;
      private long[] P005N3_A146CAENA ;
      private DateTime[] P005N3_A147CAEFA ;
      private DateTime[] P005N3_A148CAEFVD ;
      private int[] P005N3_A149CAEUAS ;
      private String[] P005N3_A150CAEEstado ;
      private short[] P005N3_A334CAEAvisoVencido ;
      private short[] P005N3_A335CAEProximoVencimiento ;
      private short[] P005N3_A336CAEFinalizandoNumerador ;
      private long[] P005N4_A1EmpresaId ;
      private long[] P005N4_A141CAERucE ;
      private short[] P005N4_A142CAETCFE ;
      private String[] P005N4_A143CAESerie ;
      private int[] P005N4_A144CAEDNro ;
      private DateTime[] P005N4_A151CAEUtilizadoFecha ;
      private int[] P005N4_A152CAEUtilizadoNro ;
      private String[] P005N4_A153CAEUtilizadoEstado ;
      private long[] P005N5_A1EmpresaId ;
      private long[] P005N5_A141CAERucE ;
      private short[] P005N5_A142CAETCFE ;
      private String[] P005N5_A143CAESerie ;
      private int[] P005N5_A144CAEDNro ;
      private String[] P005N5_A388CAEEmpresaInstalacionId ;
      private int[] P005N5_A389CAEInstalacionDNumero ;
      private int[] P005N5_A390CAEInstalacionHNumero ;
      private int[] P005N5_A402CAEInstalacionUAS ;
      private short[] P005N5_A387CAEAsignID ;
      /// <summary>
      /// Web service client used to upload the payload.
      /// </summary>
      private SdtWS_SubirCAE AV24WS_SubirCAE ;
      private SdtSDT_CAES AV25SDT_CAES ;
      private SdtSDT_CAES_CAESInstalacionItem AV28SDT_CAESInst ;
      private SdtSDT_CAES_CAESUtilizadoItem AV26SDT_CAESUtil ;
   }

   /// <summary>
   /// Cursor definitions and row/parameter mapping for the procedure. Cursor indexes 0 to 4
   /// correspond to P005N2 through P005N6.
   /// </summary>
   public class procesosincronizarcaes__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions 0 to 3 are read cursors and position 4 is the update. executePrivate depends on
      /// these positions when it calls execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Lazy build on first use; later calls reuse the existing array.
         if ( def == null )
         {
            Object[] prmP005N2 ;
            // Each parameter entry gives name, SQL type, and two numeric size fields. The entries
            // must be in the same order as the SetParameter positions.
            prmP005N2 = new Object[] {
            new Object[] {"@AV23empresaid",SqlDbType.Decimal,18,0}
            } ;
            Object[] prmP005N3 ;
            prmP005N3 = new Object[] {
            new Object[] {"@AV23empresaid",SqlDbType.Decimal,18,0}
            } ;
            Object[] prmP005N4 ;
            prmP005N4 = new Object[] {
            new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
            new Object[] {"@CAERucE",SqlDbType.Decimal,12,0} ,
            new Object[] {"@CAETCFE",SqlDbType.SmallInt,3,0} ,
            new Object[] {"@CAESerie",SqlDbType.VarChar,2,0} ,
            new Object[] {"@CAEDNro",SqlDbType.Int,7,0}
            } ;
            Object[] prmP005N5 ;
            prmP005N5 = new Object[] {
            new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
            new Object[] {"@CAERucE",SqlDbType.Decimal,12,0} ,
            new Object[] {"@CAETCFE",SqlDbType.SmallInt,3,0} ,
            new Object[] {"@CAESerie",SqlDbType.VarChar,2,0} ,
            new Object[] {"@CAEDNro",SqlDbType.Int,7,0}
            } ;
            Object[] prmP005N6 ;
            // Update parameters: the new flag value first, then the five key columns.
            prmP005N6 = new Object[] {
            new Object[] {"@CAESincronizado",SqlDbType.Bit,4,0} ,
            new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
            new Object[] {"@CAERucE",SqlDbType.Decimal,12,0} ,
            new Object[] {"@CAETCFE",SqlDbType.SmallInt,3,0} ,
            new Object[] {"@CAESerie",SqlDbType.VarChar,2,0} ,
            new Object[] {"@CAEDNro",SqlDbType.Int,7,0}
            } ;
            // P005N3 uses UPDLOCK so the chosen CAES row cannot be taken by another run before
            // this transaction ends. The child queries use NOLOCK and filter on the full
            // five-column key of that row.
            def= new CursorDef[] {
                new CursorDef("P005N2", "SELECT [EmpresaId], [EmpresaRUC] FROM [Empresa] WITH (NOLOCK) WHERE [EmpresaId] = @AV23empresaid ORDER BY [EmpresaId] ",false, GxErrorMask.GX_NOMASK, false, this,prmP005N2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P005N3", "SELECT [CAEDNro], [CAESerie], [CAETCFE], [CAERucE], [EmpresaId], [CAESincronizado], [CAEHNro], [CAENA], [CAEFA], [CAEFVD], [CAEUAS], [CAEEstado], [CAEAvisoVencido], [CAEProximoVencimiento], [CAEFinalizandoNumerador] FROM [CAES] WITH (UPDLOCK) WHERE ([EmpresaId] = @AV23empresaid) AND ([CAESincronizado] = 0 or [CAESincronizado] IS NULL) ORDER BY [EmpresaId], [CAERucE], [CAETCFE], [CAESerie], [CAEDNro] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005N3,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P005N4", "SELECT [EmpresaId], [CAERucE], [CAETCFE], [CAESerie], [CAEDNro], [CAEUtilizadoFecha], [CAEUtilizadoNro], [CAEUtilizadoEstado] FROM [CAESUtilizado] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [CAERucE] = @CAERucE and [CAETCFE] = @CAETCFE and [CAESerie] = @CAESerie and [CAEDNro] = @CAEDNro ORDER BY [EmpresaId], [CAERucE], [CAETCFE], [CAESerie], [CAEDNro], [CAEUtilizadoNro] ",false, GxErrorMask.GX_NOMASK, false, this,prmP005N4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P005N5", "SELECT [EmpresaId], [CAERucE], [CAETCFE], [CAESerie], [CAEDNro], [CAEEmpresaInstalacionId], [CAEInstalacionDNumero], [CAEInstalacionHNumero], [CAEInstalacionUAS], [CAEAsignID] FROM [CAESInstalacion] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId and [CAERucE] = @CAERucE and [CAETCFE] = @CAETCFE and [CAESerie] = @CAESerie and [CAEDNro] = @CAEDNro ORDER BY [EmpresaId], [CAERucE], [CAETCFE], [CAESerie], [CAEDNro], [CAEAsignID] ",false, GxErrorMask.GX_NOMASK, false, this,prmP005N5,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P005N6", "UPDATE [CAES] SET [CAESincronizado]=@CAESincronizado  WHERE [EmpresaId] = @EmpresaId AND [CAERucE] = @CAERucE AND [CAETCFE] = @CAETCFE AND [CAESerie] = @CAESerie AND [CAEDNro] = @CAEDNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP005N6)
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers registered for the cursor. Column ordinals start
      /// at 1 and buffer indexes at 0, so column n goes to buf[n-1], except after the null check in
      /// cursor 1.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Fifteen columns fill sixteen buffers. Column 6 is read twice, once as a value
               // into buf[5] and once through wasNull into buf[6], which shifts the later columns
               // by one.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.getBool(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((int[]) buf[7])[0] = rslt.getInt(7);
                  ((long[]) buf[8])[0] = rslt.getLong(8);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(9);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(10);
                  ((int[]) buf[11])[0] = rslt.getInt(11);
                  ((string[]) buf[12])[0] = rslt.getVarchar(12);
                  ((short[]) buf[13])[0] = rslt.getShort(13);
                  ((short[]) buf[14])[0] = rslt.getShort(14);
                  ((short[]) buf[15])[0] = rslt.getShort(15);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  return;
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((int[]) buf[7])[0] = rslt.getInt(8);
                  ((int[]) buf[8])[0] = rslt.getInt(9);
                  ((short[]) buf[9])[0] = rslt.getShort(10);
                  return;
         }
      }

      /// <summary>
      /// Binds values from the parms array that executePrivate passes for each cursor, casting each
      /// one to the type declared in cursorDefinitions.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Both company-level reads take only the company id.
               case 0 :
               case 1 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // Both child reads bind the same five key values in the same order.
               case 2 :
               case 3 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  return;
               // parms has seven entries but the statement has six parameters. parms[0] is the
               // null flag: if it is true, NULL is bound and parms[1] is ignored; the five key
               // values then follow.
               case 4 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Bit );
                  }
                  else
                  {
                     stmt.SetParameter(1, (bool)parms[1]);
                  }
                  stmt.SetParameter(2, (long)parms[2]);
                  stmt.SetParameter(3, (long)parms[3]);
                  stmt.SetParameter(4, (short)parms[4]);
                  stmt.SetParameter(5, (string)parms[5]);
                  stmt.SetParameter(6, (int)parms[6]);
                  return;
         }
      }

   }

}
