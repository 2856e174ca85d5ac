/*
 * Formats a DateTime as year-month-day, a T, then hour:minute:second. Every part is read from the
 * value that is passed in, with no conversion of its own.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Renders a date and time as yyyy-mm-ddThh:mm:ss; each two-digit part is made by
	/// prcconvnumeroastring2d.
	/// </summary>
	public class prcfechahoraastring : GXProcedure
	{
		public prcfechahoraastring( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( DateTime aP0_fechaHora ,
									out string aP1_fechaHoraStr )
		{
			this.AV8fechaHora = aP0_fechaHora;
			this.AV9fechaHoraStr = "" ;
			initialize();
			executePrivate();
			// The out value is copied only after executePrivate has built the whole string.
			aP1_fechaHoraStr=this.AV9fechaHoraStr;
		}

		void executePrivate( )
		{
			// Str(Year, 4, 0) pads the year to four characters and Trim removes the padding, so
			// year 987 becomes "987" without leading zeros. Each other part is cast to short and
			// formatted by its own new prcconvnumeroastring2d.
			AV9fechaHoraStr = StringUtil.Trim( StringUtil.Str( AV8fechaHora.Year, 4, 0)) + "-" + new prcconvnumeroastring2d(context ).executeUdp( (short)(AV8fechaHora.Month)) + "-" + new prcconvnumeroastring2d(context ).executeUdp( (short)(AV8fechaHora.Day)) + "T" + new prcconvnumeroastring2d(context ).executeUdp( (short)(AV8fechaHora.Hour)) + ":" + new prcconvnumeroastring2d(context ).executeUdp( (short)(AV8fechaHora.Minute)) + ":" + new prcconvnumeroastring2d(context ).executeUdp( (short)(AV8fechaHora.Second));
			cleanup();
		}

		public void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private DateTime AV8fechaHora ;
		private string AV9fechaHoraStr ;
	}

}
