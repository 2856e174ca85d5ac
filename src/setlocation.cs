/*
 * Builds a service location for a company. It takes the location registered under the service name
 * and overwrites its host, port and base URL with the company's WS_SERVIDOR_HOST, WS_PORT and
 * WS_BASE_URL parameters, read through prcgetempresaparm. execute runs this synchronously and
 * hands the results back through its ref arguments, executeUdp does the same with an empty service
 * name, and executeSubmit runs it on a thread-pool worker with a fresh instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class setlocation : GXProcedure
   {
      /// <summary>
      /// This constructor creates its own context, loads its data stores and sets IsMain, so
      /// cleanup closes those connections; the context constructor shares the caller's connections
      /// and leaves them open.
      /// </summary>
      public setlocation( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Classic");
      }

      public setlocation( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( ref long aP0_empresaID ,
                           ref GxLocation aP1_location ,
                           ref string aP2_servicio )
      {
         this.AV8empresaID = aP0_empresaID;
         this.AV9location = aP1_location;
         this.AV10servicio = aP2_servicio;
         initialize();
         executePrivate();
         aP0_empresaID=this.AV8empresaID;
         aP1_location=this.AV9location;
         aP2_servicio=this.AV10servicio;
      }

      public string executeUdp( ref long aP0_empresaID ,
                                ref GxLocation aP1_location )
      {
         this.AV8empresaID = aP0_empresaID;
         this.AV9location = aP1_location;
         this.AV10servicio = "" ;
         initialize();
         executePrivate();
         aP0_empresaID=this.AV8empresaID;
         aP1_location=this.AV9location;
         aP2_servicio=this.AV10servicio;
         return AV10servicio ;
      }

      public void executeSubmit( ref long aP0_empresaID ,
                                 ref GxLocation aP1_location ,
                                 ref string aP2_servicio )
      {
         setlocation objsetlocation;
         objsetlocation = new setlocation();
         objsetlocation.AV8empresaID = aP0_empresaID;
         objsetlocation.AV9location = aP1_location;
         objsetlocation.AV10servicio = aP2_servicio;
         objsetlocation.context.SetSubmitInitialConfig(context);
         objsetlocation.initialize();
         // An exception on the worker is logged and rethrown by executePrivateCatch on that
         // thread, not raised in the caller.
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objsetlocation);
         aP0_empresaID=objsetlocation.AV8empresaID;
         aP1_location=objsetlocation.AV9location;
         aP2_servicio=objsetlocation.AV10servicio;
      }

      /// <summary>
      /// Logs any exception under "Design" before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((setlocation)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // getlocation supplies the base object. The lines below replace only Host, Port and
         // BaseUrl, so every other setting of the registered location is kept.
         AV9location = SoapParm.getlocation( context, StringUtil.Trim( AV10servicio)) ;
         GX_msglist.addItem(AV10servicio);
         new prcgetempresaparm(context ).execute(  AV8empresaID,  "WS_SERVIDOR_HOST", out  AV13host) ;
         AV9location.Host = StringUtil.Trim( AV13host);
         new prcgetempresaparm(context ).execute(  AV8empresaID,  "WS_PORT", out  AV11port) ;
         // The port text is parsed with "." as the decimal separator and then cast to int, so
         // "8080" gives 8080.
         AV9location.Port = (int)(NumberUtil.Val( AV11port, "."));
         new prcgetempresaparm(context ).execute(  AV8empresaID,  "WS_BASE_URL", out  AV12baseURL) ;
         AV9location.BaseUrl = StringUtil.Trim( AV12baseURL);
         GX_msglist.addItem(AV13host);
         cleanup();
      }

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

      public override void initialize( )
      {
         AV13host = "";
         AV11port = "";
         AV12baseURL = "";
         context.Gx_err = 0;
      }

      private long AV8empresaID ;
      private string AV10servicio ;
      private string AV13host ;
      private string AV11port ;
      private string AV12baseURL ;
      private long aP0_empresaID ;
      private GxLocation aP1_location ;
      private string aP2_servicio ;
      private GxLocation AV9location ;
   }

}
