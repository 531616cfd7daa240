/*
 * Hands out the next number of a counter kept per table code in ExtensionesSeq, where the code is
 * up to 4 characters. ExecutePrivate reads the counter row under an update lock. If the row
 * exists, it adds one, writes the new value and returns it; otherwise it inserts the row with 1
 * and returns 1. When that insert reports status 1, ExecutePrivate runs again, so the row inserted
 * in the meantime is read and incremented. buscasequencial__default defines the cursors by index:
 * 0 is the locked SELECT, 1 the UPDATE and 2 the INSERT.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
namespace GeneXus.Programs.extensoes
{
	public class buscasequencial : GXProcedure
	{
		public buscasequencial( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public buscasequencial( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Sets the key, clears the result, runs the procedure and copies the counter out. For
		/// example, if 41 is stored, the caller receives 42.
		/// </summary>
		public void execute( string aP0_ExtSeqTabela ,
							 out long aP1_ExtSeqCodigo )
		{
			this.A2087ExtSeqTabela = aP0_ExtSeqTabela;
			this.AV8ExtSeqCodigo = 0 ;
			initialize();
			ExecutePrivate();
			aP1_ExtSeqCodigo=this.AV8ExtSeqCodigo;
		}

		/// <summary>
		/// Function form: the out value goes into a field, and the same counter is returned.
		/// </summary>
		public long executeUdp( string aP0_ExtSeqTabela )
		{
			execute(aP0_ExtSeqTabela, out aP1_ExtSeqCodigo);
			return AV8ExtSeqCodigo ;
		}

		/// <summary>
		/// Same setup as execute, but the run goes through SubmitImpl before the counter is copied
		/// out.
		/// </summary>
		public void executeSubmit( string aP0_ExtSeqTabela ,
								   out long aP1_ExtSeqCodigo )
		{
			this.A2087ExtSeqTabela = aP0_ExtSeqTabela;
			this.AV8ExtSeqCodigo = 0 ;
			SubmitImpl();
			aP1_ExtSeqCodigo=this.AV8ExtSeqCodigo;
		}

		protected override void ExecutePrivate( )
		{
			// AV9GXLvl2 records whether the read found a row. It stays 0 when nothing matched,
			// which selects the insert branch below.
			AV9GXLvl2 = 0;
			/* Using cursor P01CQ2 */
			pr_default.execute(0, new Object[] {A2087ExtSeqTabela});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2088ExtSeqCodigo = P01CQ2_A2088ExtSeqCodigo[0];
				AV9GXLvl2 = 1;
				// For example, a stored 41 becomes 42, which is both written back and returned.
				AV8ExtSeqCodigo = (long)(A2088ExtSeqCodigo+1);
				A2088ExtSeqCodigo = AV8ExtSeqCodigo;
				/* Using cursor P01CQ3 */
				pr_default.execute(1, new Object[] {A2088ExtSeqCodigo, A2087ExtSeqTabela});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("ExtensionesSeq") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			if ( AV9GXLvl2 == 0 )
			{
				// A new key starts at 1.
				A2088ExtSeqCodigo = 1;
				/* Using cursor P01CQ4 */
				pr_default.execute(2, new Object[] {A2087ExtSeqTabela, A2088ExtSeqCodigo});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("ExtensionesSeq") ;
				// Status 1 after the insert (a concurrent caller inserted the row first) runs the
				// read again, which takes the next number.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					// The recursive call ends with its own cleanup, so the return skips the
					// cleanup below and it does not run twice.
					ExecutePrivate();
					return;
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// This is reached only when the insert succeeded, so the new row and the result
				// both hold 1.
				AV8ExtSeqCodigo = 1;
			}
			cleanup();
		}

		/// <summary>
		/// Commits the update or insert, which also ends the UPDLOCK taken by the SELECT.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("extensoes.buscasequencial", pr_default);
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P01CQ2_A2087ExtSeqTabela = new string[] {""} ;
			P01CQ2_A2088ExtSeqCodigo = new long[1] ;
			Gx_emsg = "";
			// Cursor 0 gets buffers for the key and the counter. The UPDATE and INSERT cursors
			// return no rows, so their entries are empty.
			pr_default = new DataStoreProvider(context, new buscasequencial__default(),
				new Object[][] {
					new Object[] {
					P01CQ2_A2087ExtSeqTabela, P01CQ2_A2088ExtSeqCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV9GXLvl2 ;
		private int GX_INS271 ;
		private long AV8ExtSeqCodigo ;
		private long A2088ExtSeqCodigo ;
		private string Gx_emsg ;
		private string A2087ExtSeqTabela ;
		private IGxDataStore dsDashboards;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private string[] P01CQ2_A2087ExtSeqTabela ;
		private long[] P01CQ2_A2088ExtSeqCodigo ;
		private long aP1_ExtSeqCodigo ;
	}

	public class buscasequencial__default : DataStoreHelperBase, IDataStoreHelper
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
		/// The field is static, so the three definitions are built once and shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 Object[] prmP01CQ2;
			 prmP01CQ2 = new Object[] {
			 new ParDef("@ExtSeqTabela",GXType.VarChar,4,0)
			 };
			 Object[] prmP01CQ3;
			 prmP01CQ3 = new Object[] {
			 new ParDef("@ExtSeqCodigo",GXType.Decimal,18,0) ,
			 new ParDef("@ExtSeqTabela",GXType.VarChar,4,0)
			 };
			 Object[] prmP01CQ4;
			 prmP01CQ4 = new Object[] {
			 new ParDef("@ExtSeqTabela",GXType.VarChar,4,0) ,
			 new ParDef("@ExtSeqCodigo",GXType.Decimal,18,0)
			 };
			 def = new CursorDef[] {
					new CursorDef("P01CQ2", "SELECT [ExtSeqTabela], [ExtSeqCodigo] FROM [ExtensionesSeq] WITH (UPDLOCK) WHERE [ExtSeqTabela] = @ExtSeqTabela ORDER BY [ExtSeqTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CQ2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01CQ3", "UPDATE [ExtensionesSeq] SET [ExtSeqCodigo]=@ExtSeqCodigo  WHERE [ExtSeqTabela] = @ExtSeqTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CQ3)
					,new CursorDef("P01CQ4", "INSERT INTO [ExtensionesSeq]([ExtSeqTabela], [ExtSeqCodigo]) VALUES(@ExtSeqTabela, @ExtSeqCodigo)", GxErrorMask.GX_NOMASK,prmP01CQ4)
			 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Fills the two buffers registered in initialize: column 1 goes into index 0
					// and column 2 into index 1.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
			}
		}

	}

}
