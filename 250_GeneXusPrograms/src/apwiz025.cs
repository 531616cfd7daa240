/*
 * Inserts one row into table TNUC046 whose integer key is built by joining AV8CodRetNroForm and
 * AV10CodRetCLinea as text, with a description and a fiscal-credit flag. initialize creates the
 * data-store provider over the single insert cursor defined in pwiz025__default. S111 fills the
 * column variables, runs that cursor and records the outcome in context.Gx_err and Gx_emsg, or
 * builds a formatted error description when an exception occurs. cleanup then commits the default
 * store and closes connections only for a top-level run.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public partial class pwiz025 : GXProcedure {
		/// <summary>
		/// Resets the working variables and builds pr_default; it must run before S111, because
		/// S111 executes cursor 0 on the provider created here.
		/// </summary>
		public override void initialize( )
		{
			AV9CodRetIsCreditoFiscal = false ;
			AV11CodRetDescripcion = "" ;
			AV16AuxCodRetCLinea = "" ;
			AV15AuxCodigo = "" ;
			A1976CodRetDescripcion = "" ;
			Gx_emsg = "" ;
			GXt_char1 = "" ;
			AV14AuxErrorDsc = "" ;
			AV19Pgmname = "" ;
			pr_default = new DataStoreProvider(context, new pwiz025__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			AV19Pgmname = "PWIZ025" ;
			/* GeneXus formulas */
			AV19Pgmname = "PWIZ025" ;
			context.Gx_err = 0 ;
		}

		protected void S111( )
		{
			/* 'INSERT RETENCION' Routine */
			try
			{
				// Str with length 3 and no decimals right-aligns the value in three characters, so
				// 5 becomes "  5" until the Trim below removes the spaces.
				AV16AuxCodRetCLinea = StringUtil.Str( (decimal)(AV10CodRetCLinea), 3, 0);
				AV16AuxCodRetCLinea = StringUtil.PadL( AV16AuxCodRetCLinea, (int)(short)(StringUtil.Len( AV16AuxCodRetCLinea)), "0");
				// Both parts are trimmed before joining so the key has no spaces: AV8CodRetNroForm
				// 1234 and AV10CodRetCLinea 5 give "1234" + "5" = "12345", which Val on the next
				// line turns into 12345.
				AV15AuxCodigo = "" + StringUtil.Trim( StringUtil.Str( AV8CodRetNroForm, 4, 0)) + StringUtil.Trim( AV16AuxCodRetCLinea) + "";
				A1982CodRetCodigo = (int)(NumberUtil.Val( AV15AuxCodigo, "."));
				A1976CodRetDescripcion = AV11CodRetDescripcion;
				A1977CodRetIsCreditoFiscal = AV9CodRetIsCreditoFiscal;
				/* Using cursor P01832 */
				pr_default.execute(0, new Object[] {A1982CodRetCodigo, A1976CodRetDescripcion, A1977CodRetIsCreditoFiscal});
				pr_default.close(0);
				// The TNUC046 cache entry is marked updated whether or not the insert succeeded.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC046");
				// A cursor status of 1 is reported as Gx_err 1 with the GXM_noupdate text; any
				// other status clears both.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			catch ( Exception e )
			{
				// Any exception from building the key or from the insert lands here; the text for
				// code 101 comes from pcfe025 and is wrapped as "[PWIZ025] 101 - text [ exception
				// ]".
				AV12ErrorCode = 101;
				GXt_char1 = AV13ErrorDsc;
				new pcfe025(context ).execute( AV12ErrorCode, 0, out  GXt_char1) ;
				AV13ErrorDsc = GXt_char1;
				AV14AuxErrorDsc = e.ToString();
				AV13ErrorDsc = "[" + StringUtil.Trim( AV19Pgmname) + "] " + StringUtil.Str( (decimal)(AV12ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV13ErrorDsc) + " [ " + StringUtil.Trim( AV14AuxErrorDsc) + " ]";
			}
		}

		public override void cleanup( )
		{
			// The commit runs before connections are closed, for both top-level and nested runs;
			// only a top-level run (IsMain) closes connections.
			context.CommitDataStores("pwiz025",pr_default);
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
	}

	public class pwiz025__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the cursor definition is built on the first getCursors call and shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01832 ;
				// Parameter order and types must match both the VALUES list and the casts in
				// setParameters.
				prmP01832 = new Object[] {
				new Object[] {"@CodRetCodigo",SqlDbType.Int,7,0} ,
				new Object[] {"@CodRetDescripcion",SqlDbType.VarChar,80,0} ,
				new Object[] {"@CodRetIsCreditoFiscal",SqlDbType.Bit,8,0}
				} ;
				 def = new CursorDef[] {
					new CursorDef("P01832", "INSERT INTO [TNUC046]([CodRetCodigo], [CodRetDescripcion], [CodRetIsCreditoFiscal]) VALUES(@CodRetCodigo, @CodRetDescripcion, @CodRetIsCreditoFiscal)", GxErrorMask.GX_NOMASK,prmP01832)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The casts expect parms to hold an int, a string and a bool in that order, as
					// S111 passes them; any other type throws InvalidCastException.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (bool)parms[2]);
					break;
			}
		}

	}

}
