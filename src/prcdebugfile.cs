using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Appends one line with the time, the program's name and the text to the debug file named by
	/// the setting GX_DEBUG_FILE; with no such setting nothing is written.
	/// </summary>
	public class prcdebugfile : GXProcedure
	{
		public prcdebugfile( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_pgmname ,
									string aP1_texto )
		{
			this.AV8pgmname = aP0_pgmname;
			this.AV9texto = aP1_texto;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			AV10archivo = Environment.GetEnvironmentVariable("GX_DEBUG_FILE");
			if ( ! String.IsNullOrEmpty( AV10archivo) )
			{
				new prcfechahoraastring(context ).execute(  DateTimeUtil.ServerNow( context, "DEFAULT"), out  GXt_char1) ;
				File.AppendAllText( AV10archivo, GXt_char1 + " " + AV8pgmname + " " + AV9texto + Environment.NewLine);
			}
			cleanup();
		}

		public void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private string AV8pgmname ;
		private string AV9texto ;
		private string AV10archivo ;
		private string GXt_char1 ;
	}

}
