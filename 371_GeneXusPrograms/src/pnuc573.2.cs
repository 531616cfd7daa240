/*
 * Inserts or updates one row of table TNUC046 (code, description and a fiscal-credit flag) from
 * four inputs, and returns the message of any thrown exception through an out string. execute
 * copies the inputs into fields and calls initialize, which builds the data store provider over
 * the two cursors of pnuc573__default; executePrivate then runs S111. S111 derives the flag in
 * S121, then runs the update S131 when the mode is "UPD" and the insert S141 otherwise. cleanup
 * commits the Default data store and closes connections only for an instance built without a
 * caller context. executeSubmit runs the same path on a fresh instance on a thread-pool thread.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Procedure;
using System.Web.Services;
namespace GeneXus.Programs {
	public class pnuc573 : GXProcedure
	{

		public pnuc573( )
		{
			// Owns its own context, so IsMain is true and cleanup closes the connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);

			dsDefault = context.GetDataStore("Default");

			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Uses the caller's context, so cleanup commits but leaves the caller's connections open.
		/// </summary>
		public pnuc573( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_Modo ,
							 long aP1_Codigo ,
							 string aP2_Descricao ,
							 short aP3_Tipo ,
							 out string aP4_exception )
		{
			this.AV9Modo = aP0_Modo;
			this.AV10Codigo = aP1_Codigo;
			this.AV8Descricao = aP2_Descricao;
			this.AV11Tipo = aP3_Tipo;
			this.AV12exception = "" ;
			// initialize must run before executePrivate because it creates pr_default, which both
			// S131 and S141 use.
			initialize();
			executePrivate();
			aP4_exception=this.AV12exception;
		}

		public string executeUdp( string aP0_Modo ,
								  long aP1_Codigo ,
								  string aP2_Descricao ,
								  short aP3_Tipo )
		{
			// The out value lands in the aP4_exception field, and the result is read back from
			// AV12exception.
			execute(aP0_Modo, aP1_Codigo, aP2_Descricao, aP3_Tipo, out aP4_exception);
			return AV12exception ;
		}

		public void executeSubmit( string aP0_Modo ,
								   long aP1_Codigo ,
								   string aP2_Descricao ,
								   short aP3_Tipo ,
								   out string aP4_exception )
		{
			pnuc573 objpnuc573;
			objpnuc573 = new pnuc573();
			objpnuc573.AV9Modo = aP0_Modo;
			objpnuc573.AV10Codigo = aP1_Codigo;
			objpnuc573.AV8Descricao = aP2_Descricao;
			objpnuc573.AV11Tipo = aP3_Tipo;
			objpnuc573.AV12exception = "" ;
			objpnuc573.context.SetSubmitInitialConfig(context);
			objpnuc573.initialize();
			// The queued instance runs on a pool thread, and this method returns without waiting
			// for it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc573);
			// This reads this instance's own AV12exception, which was set to "" by this instance's
			// earlier state and not by the queued run.
			aP4_exception=this.AV12exception;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc573)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// On the worker thread the error is logged and then rethrown rather than stored in
				// AV12exception.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.61.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			try
			{
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			catch ( Exception e )
			{
				// Only the message is kept, and cleanup still commits whatever was done before the
				// throw.
				AV12exception = e.Message;
				cleanup();
				return;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'EXECUTE' Routine */
			S121 ();
			if (returnInSub) return;
			// The comparison is exact, so "upd", an empty string or any other mode goes to the
			// insert.
			if ( StringUtil.StrCmp(AV9Modo, "UPD") == 0 )
			{
				S131 ();
				if (returnInSub) return;
			}
			else
			{
				S141 ();
				if (returnInSub) return;
			}
		}

		protected void S141( )
		{
			/* 'DOINSERT' Routine */
			A1982CodRetCodigo = (int)(AV10Codigo);
			A1976CodRetDescripcion = AV8Descricao;
			A1977CodRetIsCreditoFiscal = AV13CodRetIsCreditoFiscal;
			/* Using cursor P018P2 */
			pr_default.execute(0, new Object[] {A1982CodRetCodigo, A1976CodRetDescripcion, A1977CodRetIsCreditoFiscal});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC046") ;
			// Status 1 sets Gx_err and the GXM_noupdate message, but neither reaches
			// aP4_exception.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		protected void S131( )
		{
			/* 'DOUPDATE' Routine */
			/* Using cursor P018P3 */
			pr_default.execute(1, new Object[] {AV13CodRetIsCreditoFiscal, AV8Descricao, AV10Codigo});
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC046") ;
		}

		protected void S121( )
		{
			/* 'FORMULAS' Routine */
			AV13CodRetIsCreditoFiscal = true ;
			// Tipo 1 gives false. Any other value, such as 0 or 2, keeps true.
			if ( AV11Tipo == 1 )
			{
				AV13CodRetIsCreditoFiscal = false ;
			}
		}

		public override void cleanup( )
		{
			// The commit comes before connections close, so the insert or update is saved first.
			context.CommitDataStores( "pnuc573",pr_default);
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
			A1976CodRetDescripcion = "";
			AV13CodRetIsCreditoFiscal = false;
			Gx_emsg = "";
			// There is one empty buffer per cursor, because neither statement returns rows.
			pr_default = new DataStoreProvider(context, new pnuc573__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private bool returnInSub ;
		private short AV11Tipo ;
		private int GX_INS248 ;
		private int A1982CodRetCodigo ;
		private long AV10Codigo ;
		private string Gx_emsg ;
		private bool A1977CodRetIsCreditoFiscal ;
		private bool AV13CodRetIsCreditoFiscal ;
		private string AV9Modo ;
		private string AV8Descricao ;
		private string AV12exception ;
		private string A1976CodRetDescripcion ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string aP4_exception ;
	}

	public class pnuc573__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built once and shared by every helper
			// instance.
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P018P2", "INSERT INTO [TNUC046]([CodRetCodigo], [CodRetDescripcion], [CodRetIsCreditoFiscal]) VALUES(@CodRetCodigo, @CodRetDescripcion, @CodRetIsCreditoFiscal)", GxErrorMask.GX_NOMASK,new Object[]{new Object[]{"@CodRetCodigo",SqlDbType.Int,7,0} ,new Object[]{"@CodRetDescripcion",SqlDbType.VarChar,80,0} ,new Object[]{"@CodRetIsCreditoFiscal",SqlDbType.Bit,8,0}})
					,new CursorDef("P018P3", "UPDATE [TNUC046] SET [CodRetIsCreditoFiscal]=@CodRetIsCreditoFiscal, [CodRetDescripcion]=@CodRetDescripcion  WHERE [CodRetCodigo] = @AV10Codigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new Object[]{"@CodRetIsCreditoFiscal",SqlDbType.Bit,8,0} ,new Object[]{"@CodRetDescripcion",SqlDbType.VarChar,80,0} ,new Object[]{"@AV10Codigo",SqlDbType.Decimal,10,0}})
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
			// Case 0 binds the insert as int, string, bool. Case 1 binds the update as bool,
			// string, long. Any other cursor number binds nothing.
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (bool)parms[2]);
					return;
				case 1 :
					stmt.SetParameter(1, (bool)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					return;
			}
		}

	}

}
