/*
 * Turns a short into text, giving values from 0 to 9 one leading zero so they read as two digits.
 * execute, executeUdp and executeSubmit each store the number in AV8numero and run initialize.
 * executePrivate then writes AV9numeroStr and calls cleanup.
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
namespace GeneXus.Programs
{
	public class prcconvnumeroastring2d : GXProcedure
	{
		public prcconvnumeroastring2d( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Shares the caller's context, and IsMain false keeps cleanup from closing that context's
		/// connections.
		/// </summary>
		public prcconvnumeroastring2d( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( short aP0_numero ,
                           out string aP1_numeroStr )
		{
			this.AV8numero = aP0_numero;
			this.AV9numeroStr = "" ;
			initialize();
			executePrivate();
			aP1_numeroStr=this.AV9numeroStr;
		}

		public string executeUdp( short aP0_numero )
		{
			// Uses the aP1_numeroStr field as the out target, then returns the same text from
			// AV9numeroStr.
			execute(aP0_numero, out aP1_numeroStr);
			return AV9numeroStr ;
		}

		public void executeSubmit( short aP0_numero ,
                                 out string aP1_numeroStr )
		{
			prcconvnumeroastring2d objprcconvnumeroastring2d;
			objprcconvnumeroastring2d = new prcconvnumeroastring2d();
			objprcconvnumeroastring2d.AV8numero = aP0_numero;
			objprcconvnumeroastring2d.AV9numeroStr = "" ;
			objprcconvnumeroastring2d.context.SetSubmitInitialConfig(context);
			objprcconvnumeroastring2d.initialize();
			// The work runs later on a thread-pool thread against the new instance, whose context
			// takes the submit settings of this one.
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objprcconvnumeroastring2d);
			aP1_numeroStr=objprcconvnumeroastring2d.AV9numeroStr;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcconvnumeroastring2d)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Only 0 to 9 get the leading zero; -5 stays "-5".
			if ( ( AV8numero >= 0 ) && ( AV8numero < 10 ) )
			{
				// For 7, Trim strips any padding Str adds and gives "7", so the result is "07"; 12
				// goes to the else branch and yields "12".
				AV9numeroStr = "0" + StringUtil.Trim( StringUtil.Str( AV8numero, 2, 0));
			}
			else
			{
				AV9numeroStr = StringUtil.Trim( StringUtil.Str( AV8numero, 2, 0));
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

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV8numero ;
		private string AV9numeroStr ;
		private string aP1_numeroStr ;
	}

}
