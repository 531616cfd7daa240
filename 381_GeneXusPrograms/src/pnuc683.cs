/*
 * Inserts, toggles or deletes one row of TNUC007RUTSoluciones keyed by EmpRuc and SolSequencial,
 * with the action chosen by Gx_mode. "INS" inserts the row with status "A". "UPD" flips an
 * existing row between "A" and "I", setting or clearing EmpSolDtaInativacao. "DLT" deletes the
 * row, and any other mode writes nothing. Every path ends in cleanup, which commits the data
 * stores before closing cursors. Only the insert path fills the returned error description, and
 * only when the key already exists.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;

namespace GeneXus.Programs
{
	public class pnuc683 : GXProcedure
	{
		public pnuc683( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			context.SetDefaultTheme("Blank", false);
			IsMain = true ;
		}

		public pnuc683( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The error description starts empty and stays empty unless an insert hits an existing
		/// key.
		/// </summary>
		public void execute( string aP0_Gx_mode ,
							 string aP1_EmpRuc ,
							 long aP2_SolSequencial ,
							 out string aP3_ErrorDsc )
		{
			this.Gx_mode = aP0_Gx_mode;
			this.AV8EmpRuc = aP1_EmpRuc;
			this.AV9SolSequencial = aP2_SolSequencial;
			this.AV11ErrorDsc = "" ;
			// initialize must run first, because it creates pr_default with one buffer slot per
			// cursor, in cursor order 0 to 3.
			initialize();
			ExecutePrivate();
			aP3_ErrorDsc=this.AV11ErrorDsc;
		}

		public string executeUdp( string aP0_Gx_mode ,
								  string aP1_EmpRuc ,
								  long aP2_SolSequencial )
		{
			execute(aP0_Gx_mode, aP1_EmpRuc, aP2_SolSequencial, out aP3_ErrorDsc);
			return AV11ErrorDsc ;
		}

		public void executeSubmit( string aP0_Gx_mode ,
								   string aP1_EmpRuc ,
								   long aP2_SolSequencial ,
								   out string aP3_ErrorDsc )
		{
			this.Gx_mode = aP0_Gx_mode;
			this.AV8EmpRuc = aP1_EmpRuc;
			this.AV9SolSequencial = aP2_SolSequencial;
			this.AV11ErrorDsc = "" ;
			SubmitImpl();
			aP3_ErrorDsc=this.AV11ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				S111 ();
				// returnInSub is only ever set to false, at the start of each routine, so these
				// early exits end the same way as the cleanup call below.
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				S121 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				S131 ();
				if (returnInSub) { cleanup(); return; }
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'VALORESINICIALES' Routine */
			returnInSub = false;
			A156EmpRuc = AV8EmpRuc;
			A2188SolSequencial = AV9SolSequencial;
			// New rows always start active; the inactivation date comes from a constant in the
			// INSERT text, not from a parameter.
			A2195EmpSolStatus = "A";
			/* Using cursor P01FN2 */
			pr_default.execute(0, new Object[] {A156EmpRuc, A2188SolSequencial, A2195EmpSolStatus});
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTSoluciones") ;
			// A status of 1 from the insert cursor is treated as a duplicate key: Gx_err becomes 1
			// and the caller gets the fixed message. Any other status resets Gx_err and Gx_emsg.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				AV11ErrorDsc = "Solución ya registrada para la empresa" ;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "" ;
			}
		}

		protected void S121( )
		{
			/* 'INACTIVARSOLUCIONES' Routine */
			returnInSub = false;
			/* Using cursor P01FN3 */
			pr_default.execute(1, new Object[] {AV8EmpRuc, AV9SolSequencial});
			// The break after the update means at most one row is processed. If no row matches,
			// nothing is written and no error is reported.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A2188SolSequencial = P01FN3_A2188SolSequencial[0];
				A156EmpRuc = P01FN3_A156EmpRuc[0];
				A2195EmpSolStatus = P01FN3_A2195EmpSolStatus[0];
				A2196EmpSolDtaInativacao = P01FN3_A2196EmpSolDtaInativacao[0];
				// An "A" row becomes "I", with the date from pnuc140 stripped of its time by
				// ResetTime. Any other status, "I" included, becomes "A" with the date set to
				// DateTime.MinValue.
				if ( StringUtil.StrCmp(A2195EmpSolStatus, "A") == 0 )
				{
					A2195EmpSolStatus = "I";
					GXt_dtime1 = DateTimeUtil.ResetTime( A2196EmpSolDtaInativacao ) ;
					// pnuc140 runs on the same context and returns the date through its out
					// parameter, replacing the value prepared on the line above.
					new pnuc140(context ).execute(  out  GXt_dtime1) ;
					A2196EmpSolDtaInativacao = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
				}
				else
				{
					A2195EmpSolStatus = "A";
					A2196EmpSolDtaInativacao = DateTime.MinValue;
				}
				/* Using cursor P01FN4 */
				pr_default.execute(2, new Object[] {A2195EmpSolStatus, A2196EmpSolDtaInativacao, A156EmpRuc, A2188SolSequencial});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTSoluciones") ;
				break;
			}
			pr_default.close(1);
		}

		protected void S131( )
		{
			/* 'ELIMINARRUT' Routine */
			returnInSub = false;
			/* Using cursor P01FN5 */
			pr_default.execute(3, new Object[] {AV8EmpRuc, AV9SolSequencial});
			pr_default.close(3);
			pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTSoluciones") ;
		}

		public override void cleanup( )
		{
			// Commits for every mode before closing, so any write made in this call becomes
			// permanent here.
			context.CommitDataStores("pnuc683",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11ErrorDsc = "" ;
			A156EmpRuc = "" ;
			A2195EmpSolStatus = "" ;
			Gx_emsg = "" ;
			P01FN3_A2188SolSequencial = new long[1] ;
			P01FN3_A156EmpRuc = new string[] {""} ;
			P01FN3_A2195EmpSolStatus = new string[] {""} ;
			P01FN3_A2196EmpSolDtaInativacao = new DateTime[] {DateTime.MinValue} ;
			A2196EmpSolDtaInativacao = DateTime.MinValue;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			// Cursors 0, 2 and 3 are writes with no result buffers; only cursor 1, the select,
			// gets the four arrays that getResults fills.
			pr_default = new DataStoreProvider(context, new pnuc683__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P01FN3_A2188SolSequencial, P01FN3_A156EmpRuc, P01FN3_A2195EmpSolStatus, P01FN3_A2196EmpSolDtaInativacao
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private IGxDataStore dsDashboards;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private int GX_INS292 ;
		private long AV9SolSequencial ;
		private long A2188SolSequencial ;
		private String Gx_mode ;
		private String AV8EmpRuc ;
		private String A156EmpRuc ;
		private String Gx_emsg ;
		private DateTime GXt_dtime1 ;
		private DateTime A2196EmpSolDtaInativacao ;
		private bool returnInSub ;
		private String AV11ErrorDsc ;
		private String A2195EmpSolStatus ;
		private IDataStoreProvider pr_default ;
		private long[] P01FN3_A2188SolSequencial ;
		private String[] P01FN3_A156EmpRuc ;
		private String[] P01FN3_A2195EmpSolStatus ;
		private DateTime[] P01FN3_A2196EmpSolDtaInativacao ;
		private String aP3_ErrorDsc ;
	}

	public class pnuc683__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new CursorDef[] {
					 new CursorDef("P01FN2", "INSERT INTO [TNUC007RUTSoluciones]([EmpRuc], [SolSequencial], [EmpSolStatus], [EmpSolDtaInativacao]) VALUES(@EmpRuc, @SolSequencial, @EmpSolStatus, convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@EmpRuc",GXType.NChar,12,0) ,new ParDef("@SolSequencial",GXType.Decimal,10,0) ,new ParDef("@EmpSolStatus",GXType.NVarChar,1,0)} )
					,new CursorDef("P01FN3", "SELECT [SolSequencial], [EmpRuc], [EmpSolStatus], [EmpSolDtaInativacao] FROM [TNUC007RUTSoluciones] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRuc and [SolSequencial] = @AV9SolSequencial ORDER BY [EmpRuc], [SolSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV8EmpRuc",GXType.NChar,12,0) ,new ParDef("@AV9SolSequencial",GXType.Decimal,10,0)},1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01FN4", "UPDATE [TNUC007RUTSoluciones] SET [EmpSolStatus]=@EmpSolStatus, [EmpSolDtaInativacao]=@EmpSolDtaInativacao  WHERE [EmpRuc] = @EmpRuc AND [SolSequencial] = @SolSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@EmpSolStatus",GXType.NVarChar,1,0) ,new ParDef("@EmpSolDtaInativacao",GXType.Date,8,0) ,new ParDef("@EmpRuc",GXType.NChar,12,0) ,new ParDef("@SolSequencial",GXType.Decimal,10,0)} )
					,new CursorDef("P01FN5", "DELETE FROM [TNUC007RUTSoluciones]  WHERE [EmpRuc] = @AV8EmpRuc and [SolSequencial] = @AV9SolSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV8EmpRuc",GXType.NChar,12,0) ,new ParDef("@AV9SolSequencial",GXType.Decimal,10,0)} )
				 };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Only the select cursor returns rows; getString(2, 12) reads EmpRuc at its
					// fixed width of 12.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((String[]) buf[1])[0] = rslt.getString(2, 12);
						((String[]) buf[2])[0] = rslt.getVarchar(3);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
						return;
			}
		}

	}

}
