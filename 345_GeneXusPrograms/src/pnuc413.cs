/*
 * Decides whether the last synchronization is recent enough and returns "S" or "N", plus an error
 * code and description when it is not. executePrivate picks the reference date: either the date
 * passed in or the one stored in the first GALRORIO row, with its time part dropped. It then gets
 * a second date from pnuc140 and passes both to pnuc107, whose result is compared with a limit of
 * 3. GALRORIO is read through the single query defined in pnuc413__default and the buffers
 * registered in initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc413 : GXProcedure {
		public pnuc413( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			context.SetDefaultTheme("Blank");
			IsMain = true;
		}

		public pnuc413( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			// Reuses the caller's context and binds the default data store that the query runs on.
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Passing DateTime.MinValue makes the procedure use the sync date stored in GALRORIO
		/// instead of a given date.
		/// </summary>
		public void execute( DateTime aP0_DataUltimaSincronizacao ,
							 out String aP1_Autorizado ,
							 out short aP2_ErrorCode ,
							 out String aP3_ErrorDsc )
		{
			// The outputs start as "", 0 and "", and only the refused branch changes the code and
			// the description. An authorized result therefore returns ErrorCode 0 and an empty
			// ErrorDsc.
			this.AV15DataUltimaSincronizacao = aP0_DataUltimaSincronizacao;
			this.AV11Autorizado = "" ;
			this.AV9ErrorCode = 0 ;
			this.AV10ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_Autorizado=this.AV11Autorizado;
			aP2_ErrorCode=this.AV9ErrorCode;
			aP3_ErrorDsc=this.AV10ErrorDsc;
		}

		/// <summary>
		/// Does the same work as execute, but the description is the return value and only the flag
		/// and the code are out parameters.
		/// </summary>
		public String executeUdp( DateTime aP0_DataUltimaSincronizacao ,
								  out String aP1_Autorizado ,
								  out short aP2_ErrorCode )
		{
			this.AV15DataUltimaSincronizacao = aP0_DataUltimaSincronizacao;
			this.AV11Autorizado = "" ;
			this.AV9ErrorCode = 0 ;
			this.AV10ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_Autorizado=this.AV11Autorizado;
			aP2_ErrorCode=this.AV9ErrorCode;
			aP3_ErrorDsc=this.AV10ErrorDsc;
			return AV10ErrorDsc ;
		}

		public void executeSubmit( DateTime aP0_DataUltimaSincronizacao ,
								   out String aP1_Autorizado ,
								   out short aP2_ErrorCode ,
								   out String aP3_ErrorDsc )
		{
			pnuc413 objpnuc413;
			objpnuc413 = new pnuc413();
			objpnuc413.AV15DataUltimaSincronizacao = aP0_DataUltimaSincronizacao;
			objpnuc413.AV11Autorizado = "" ;
			objpnuc413.AV9ErrorCode = 0 ;
			objpnuc413.AV10ErrorDsc = "" ;
			objpnuc413.context.SetSubmitInitialConfig(context);
			objpnuc413.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc413);
			aP1_Autorizado=this.AV11Autorizado;
			aP2_ErrorCode=this.AV9ErrorCode;
			aP3_ErrorDsc=this.AV10ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc413)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			if ( DateTime.MinValue == AV15DataUltimaSincronizacao )
			{
				/* Using cursor P00ZV2 */
				pr_default.execute(0);
				// The break reads at most one row. If GALRORIO has no row, the sync date keeps its
				// initial DateTime.MinValue.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1765ParSincNubeFchHoraUlt = P00ZV2_A1765ParSincNubeFchHoraUlt[0];
					n1765ParSincNubeFchHoraUlt = P00ZV2_n1765ParSincNubeFchHoraUlt[0];
					A224ParCodigo = P00ZV2_A224ParCodigo[0];
					// ResetTime drops the time of day, so a stored value with any hour counts as
					// midnight of its day. The null flag n1765ParSincNubeFchHoraUlt is read but
					// not consulted.
					AV12auxParSincNubeFchHorUlt = DateTimeUtil.ResetTime( A1765ParSincNubeFchHoraUlt ) ;
					break;
				}
				pr_default.close(0);
			}
			else
			{
				AV12auxParSincNubeFchHorUlt = DateTimeUtil.ResetTime( AV15DataUltimaSincronizacao ) ;
			}
			// GXt_int1 only holds pnuc107's out argument. Its starting value is overwritten by the
			// call and then narrowed back to short.
			GXt_int1 = (short)(AV14diferencaDatas);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			new pnuc140(context ).execute(  out  GXt_dtime2) ;
			// The pnuc140 value also has its time removed, so both values given to pnuc107 are
			// whole days.
			GXt_dtime3 = DateTimeUtil.ResetTime( DateTimeUtil.ResetTime( GXt_dtime2 ) ) ;
			GXt_dtime4 = DateTimeUtil.ResetTime( AV12auxParSincNubeFchHorUlt ) ;
			new pnuc107(context ).execute(  GXt_dtime3,  GXt_dtime4, out  GXt_int1) ;
			AV14diferencaDatas = (short)(GXt_int1);
			// The test is strictly greater than 3. A result of 3 is still authorized with "S",
			// while 4 gives "N" with code 513.
			if ( AV14diferencaDatas > 3 )
			{
				AV11Autorizado = "N";
				AV9ErrorCode = 513;
				GXt_char5 = AV10ErrorDsc;
				// pcfe025 turns code 513 into the description text. Its second argument is passed
				// as 0, and the text comes back through a temporary.
				new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char5) ;
				AV10ErrorDsc = GXt_char5;
			}
			else
			{
				AV11Autorizado = "S";
			}
			cleanup();
		}

		public override void cleanup( )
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
			scmdbuf = "";
			P00ZV2_A1765ParSincNubeFchHoraUlt = new DateTime[] {DateTime.MinValue} ;
			P00ZV2_n1765ParSincNubeFchHoraUlt = new bool[] {false} ;
			P00ZV2_A224ParCodigo = new long[1] ;
			A1765ParSincNubeFchHoraUlt = (DateTime)(DateTime.MinValue);
			AV12auxParSincNubeFchHorUlt = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			GXt_dtime4 = (DateTime)(DateTime.MinValue);
			GXt_char5 = "";
			// The order of these arrays must match getResults: slot 0 the sync date, 1 its null
			// flag, 2 ParCodigo.
			pr_default = new DataStoreProvider(context, new pnuc413__default(),
				new Object[][] {
					new Object[] {
					P00ZV2_A1765ParSincNubeFchHoraUlt, P00ZV2_n1765ParSincNubeFchHoraUlt, P00ZV2_A224ParCodigo
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV14diferencaDatas ;
		private short AV9ErrorCode ;
		private long A224ParCodigo ;
		private long GXt_int1 ;
		private String scmdbuf ;
		private String GXt_char5 ;
		private DateTime AV15DataUltimaSincronizacao ;
		private DateTime A1765ParSincNubeFchHoraUlt ;
		private DateTime GXt_dtime2 ;
		private DateTime GXt_dtime3 ;
		private DateTime GXt_dtime4 ;
		private DateTime AV12auxParSincNubeFchHorUlt ;
		private bool n1765ParSincNubeFchHoraUlt ;
		private String AV10ErrorDsc ;
		private String AV11Autorizado ;
		private String aP1_Autorizado ;
		private short aP2_ErrorCode ;
		private String aP3_ErrorDsc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private DateTime[] P00ZV2_A1765ParSincNubeFchHoraUlt ;
		private bool[] P00ZV2_n1765ParSincNubeFchHoraUlt ;
		private long[] P00ZV2_A224ParCodigo ;
	}

	public class pnuc413__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			}
			;
		}

		/// <summary>
		/// The field is static, so the definition is built once on the first getCursors call and
		/// shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Only the lowest-ParCodigo row is returned. NOLOCK reads without shared locks
				 // and takes no parameters, which is why setParameters binds nothing.
				 def = new CursorDef[] {
					 new CursorDef("P00ZV2", "SELECT TOP 1 [ParSincNubeFchHoraUlt], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} ,1,0,false,true )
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
						((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

	}

}
