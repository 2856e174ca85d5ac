/*
 * Looks up one value by company and name. execute stores the arguments, initialize creates the
 * data store over prcgetempresaparm__default and the result buffer, and executePrivate runs cursor
 * 0 with the two values and copies the first row's value to the output. The helper class defines
 * the cursor's SQL once and moves parameters in and results out by position.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Reads one named parameter of a company from EmpresaParm; "" when it isn't set.
	/// </summary>
	public class prcgetempresaparm : GXProcedure
	{
		public prcgetempresaparm( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_empresaId ,
									string aP1_nombre ,
									out string aP2_valor )
		{
			this.AV8empresaId = aP0_empresaId;
			this.AV9nombre = aP1_nombre;
			// When the cursor returns no row the output stays "", because the loop below never
			// runs.
			this.AV10valor = "" ;
			initialize();
			executePrivate();
			aP2_valor=this.AV10valor;
		}

		void executePrivate( )
		{
			/* Using cursor P004J2 */
			pr_default.execute(0, new Object[] {AV8empresaId, AV9nombre});
			// The loop body runs at most once: it copies the value and breaks. With several
			// matching rows, only the first in ORDER BY order is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A501EmpresaParmValor = P004J2_A501EmpresaParmValor[0];
				AV10valor = A501EmpresaParmValor;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
			// This one-element array is the buffer that getResults writes into; DataStoreProvider
			// receives it in the position of cursor 0.
			P004J2_A501EmpresaParmValor = new string[] {""} ;
			A501EmpresaParmValor = "";
			pr_default = new DataStoreProvider(context, new prcgetempresaparm__default(),
				new Object[][] {
					 new Object[] {
					P004J2_A501EmpresaParmValor
					}
				}
			);
			context.Gx_err = 0;
		}

		private long AV8empresaId ;
		private string AV9nombre ;
		private string AV10valor ;
		private string A501EmpresaParmValor ;
		private IDataStoreProvider pr_default ;
		private string[] P004J2_A501EmpresaParmValor ;
	}

	public class prcgetempresaparm__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the cursor definition is built once and then shared by every
			// instance.
			if ( def == null )
			{
				Object[] prmP004J2 ;
				// The company id is an 18-digit decimal and the name is a varchar of up to 40
				// characters; setParameters fills them in this same order.
				prmP004J2 = new Object[] {
				new Object[] {"@AV8empresaId",SqlDbType.Decimal,18,0} ,
				new Object[] {"@AV9nombre",SqlDbType.VarChar,40,0}
				} ;
				def= new CursorDef[] {
					 new CursorDef("P004J2", "SELECT [EmpresaParmValor] FROM [EmpresaParm] WITH (NOLOCK) WHERE [EmpresaId] = @AV8empresaId and [EmpresaParmNombre] = @AV9nombre ORDER BY [EmpresaId], [EmpresaParmNombre] ",false, GxErrorMask.GX_NOMASK, false, this,prmP004J2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
										IFieldGetter rslt ,
										Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						return;
			}
		}

		public void setParameters( int cursor ,
											IFieldSetter stmt ,
											Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// parms keeps the order of the array given to pr_default.execute, so index
						// 0 is the company id and index 1 is the name.
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
			}
		}

	}

}
