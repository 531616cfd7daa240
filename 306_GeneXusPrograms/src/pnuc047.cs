/*
 * Builds an access key for one company and saves it in table TNUC007. The plain key joins the
 * trimmed RUC, the trimmed branch code, the current date and the current time. It is encrypted
 * with a key returned by pnuc005 and cut to the plain key's length. The UPDATE cursor then stores
 * it against the company code. Callers go through execute or executeSubmit, which set the inputs
 * and call initialize, capturing date, time and the data provider, before executePrivate; cleanup
 * then commits and releases.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc047 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores, so IsMain makes cleanup close
		/// the connections.
		/// </summary>
		public pnuc047( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, and the caller keeps the job of closing its connections.
		/// </summary>
		public pnuc047( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
							 string aP1_EmpRUC ,
							 short aP2_EmpCodDGISucursal ,
							 out string aP3_empChaveAcesso )
		{
			this.AV13EmpCodigo = aP0_EmpCodigo;
			this.AV8EmpRUC = aP1_EmpRUC;
			this.AV9EmpCodDGISucursal = aP2_EmpCodDGISucursal;
			this.AV10empChaveAcesso = "" ;
			initialize();
			executePrivate();
			aP3_empChaveAcesso=this.AV10empChaveAcesso;
		}

		public String executeUdp( long aP0_EmpCodigo ,
								  string aP1_EmpRUC ,
								  short aP2_EmpCodDGISucursal )
		{
			execute(aP0_EmpCodigo, aP1_EmpRUC, aP2_EmpCodDGISucursal, out aP3_empChaveAcesso);
			return AV10empChaveAcesso ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_EmpRUC ,
								   short aP2_EmpCodDGISucursal ,
								   out string aP3_empChaveAcesso )
		{
			pnuc047 objpnuc047;
			objpnuc047 = new pnuc047();
			objpnuc047.AV13EmpCodigo = aP0_EmpCodigo;
			objpnuc047.AV8EmpRUC = aP1_EmpRUC;
			objpnuc047.AV9EmpCodDGISucursal = aP2_EmpCodDGISucursal;
			objpnuc047.AV10empChaveAcesso = "" ;
			objpnuc047.context.SetSubmitInitialConfig(context);
			objpnuc047.initialize();
			// A separate instance runs executePrivate on the thread pool, and the caller does not
			// wait for it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc047);
			aP3_empChaveAcesso=this.AV10empChaveAcesso;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc047)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV10empChaveAcesso = StringUtil.Trim( this.AV8EmpRUC) + StringUtil.Trim( StringUtil.Str( (decimal)(this.AV9EmpCodDGISucursal), 4, 0)) + context.localUtil.DToC( Gx_date, 2, "/") + Gx_time;
			GXt_char1 = AV12ChaveAux;
			new GeneXus.Programs.pnuc005(context ).execute( out  GXt_char1) ;
			AV12ChaveAux = Encrypt64( AV10empChaveAcesso, GXt_char1);
			// The encrypted text is kept whole only when it is shorter than the plain key;
			// otherwise it is cut to the plain length. So a 30-character plain key with 44
			// characters of cipher text stores the first 30 characters.
			if ( StringUtil.Len( AV12ChaveAux) < StringUtil.Len( AV10empChaveAcesso) )
			{
				AV10empChaveAcesso = AV12ChaveAux;
			}
			else
			{
				AV10empChaveAcesso = StringUtil.Substring( AV12ChaveAux, 1, StringUtil.Len( AV10empChaveAcesso));
			}
			// Cursor 0 is the UPDATE in pnuc047__default, and the array order (key, then company
			// code) must match setParameters.
			pr_default.execute(0, new object[] {AV10empChaveAcesso, AV13EmpCodigo});
			pr_default.close(0);
			// Flags TNUC007 as updated in the smart cache provider after the write.
			dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
			new GeneXus.Programs.pnuc245(context ).execute(  1,  "",  AV13EmpCodigo) ;
			cleanup();
		}

		public override void cleanup( )
		{
			// The update only becomes permanent here, so it is committed before cursors and
			// connections are released.
			context.CommitDataStores("pnuc047",pr_default);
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
			Gx_date = DateTime.MinValue;
			Gx_time = "";
			AV12ChaveAux = "";
			GXt_char1 = "";
			A507EmpChaveAcesso = "";
			pr_default = new DataStoreProvider(context, new pnuc047__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			Gx_time = context.localUtil.Time( );
			// Date and time are each read twice; the last pair wins and is the one the key uses.
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV9EmpCodDGISucursal ;
		private long AV13EmpCodigo ;
		private string AV8EmpRUC ;
		private string Gx_time ;
		private string GXt_char1 ;
		private DateTime Gx_date ;
		private string AV12ChaveAux ;
		private string AV10empChaveAcesso ;
		private string A507EmpChaveAcesso ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string aP3_empChaveAcesso ;
	}

	public class pnuc047__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Built once on first use and shared by all instances, because the field is static.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP005M2 ;
				prmP005M2 = new Object[] {
				new Object[] {"@EmpChaveAcesso",SqlDbType.VarChar,128,0} ,
				new Object[] {"@AV13EmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				 def = new CursorDef[] {
					new CursorDef("P005M2", "UPDATE [TNUC007] SET [EmpChaveAcesso]=@EmpChaveAcesso  WHERE [EmpCodigo] = @AV13EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP005M2)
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
					// Positions 1 and 2 bind @EmpChaveAcesso and @AV13EmpCodigo, matching the
					// order of the array built in executePrivate.
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
			}
		}

	}

}
