/*
 * Checks a company's EmpSucStatus and turns the states 2 and 3 into an error code and a
 * description, with an optional log entry and an optional notification. If the caller passes
 * status 0, the status is first read from table TNUC007 by EmpCodigo and written back through the
 * ref parameter; any other value is used as given. Status 2 yields error 550 with notification
 * code 51, and status 3 yields error 551 with code 52. Any other status leaves the error code at
 * 0, so nothing is logged. pnuc152__default holds the single SQL cursor that executePrivate opens
 * through pr_default, which initialize wires to the P00HO2 buffers.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public class pnuc152 : GXProcedure
	{
		public pnuc152( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc152( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
							 ref short aP1_EmpSucStatus ,
							 short aP2_GerarLogNotificacao ,
							 out short aP3_ErrorCode ,
							 out string aP4_ErrorDsc )
		{
			this.AV13EmpCodigo = aP0_EmpCodigo;
			this.AV19EmpSucStatus = aP1_EmpSucStatus;
			this.AV17GerarLogNotificacao = aP2_GerarLogNotificacao;
			this.AV9ErrorCode = 0 ;
			this.AV8ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_EmpSucStatus=this.AV19EmpSucStatus;
			aP3_ErrorCode=this.AV9ErrorCode;
			aP4_ErrorDsc=this.AV8ErrorDsc;
		}

		public string executeUdp( long aP0_EmpCodigo ,
								  ref short aP1_EmpSucStatus ,
								  short aP2_GerarLogNotificacao ,
								  out short aP3_ErrorCode )
		{
			execute(aP0_EmpCodigo, ref aP1_EmpSucStatus, aP2_GerarLogNotificacao, out aP3_ErrorCode, out aP4_ErrorDsc);
			// The description is the return value; the status and the error code come back through
			// the ref and out parameters.
			return AV8ErrorDsc ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   ref short aP1_EmpSucStatus ,
								   short aP2_GerarLogNotificacao ,
								   out short aP3_ErrorCode ,
								   out string aP4_ErrorDsc )
		{
			pnuc152 objpnuc152;
			objpnuc152 = new pnuc152();
			objpnuc152.AV13EmpCodigo = aP0_EmpCodigo;
			objpnuc152.AV19EmpSucStatus = aP1_EmpSucStatus;
			objpnuc152.AV17GerarLogNotificacao = aP2_GerarLogNotificacao;
			objpnuc152.AV9ErrorCode = 0 ;
			objpnuc152.AV8ErrorDsc = "" ;
			objpnuc152.context.SetSubmitInitialConfig(context);
			objpnuc152.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc152);
			aP1_EmpSucStatus=this.AV19EmpSucStatus;
			aP3_ErrorCode=this.AV9ErrorCode;
			aP4_ErrorDsc=this.AV8ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc152)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Only a zero status triggers the database read. For example, status 0 with a stored
			// value of 3 becomes 3 and leads to error 551.
			if ( AV19EmpSucStatus == 0 )
			{
				/* Using cursor P00HO2 */
				pr_default.execute(0, new Object[] {AV13EmpCodigo});
				// The loop ends at status 101 when no row matches, so an unknown EmpCodigo keeps
				// status 0 and produces no error. The break keeps only the first row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = P00HO2_A1EmpCodigo[0];
					A1285EmpSucStatus = P00HO2_A1285EmpSucStatus[0];
					OV19EmpSucStatus = AV19EmpSucStatus;
					AV19EmpSucStatus = A1285EmpSucStatus;
					break;
				}
				pr_default.close(0);
			}
			if ( AV19EmpSucStatus == 2 )
			{
				AV9ErrorCode = 550;
				AV10NotCodigo = 51;
				GXt_char1 = AV8ErrorDsc;
				// pcfe025 returns the description for AV9ErrorCode through GXt_char1, which is
				// then copied to AV8ErrorDsc.
				new pcfe025(context ).execute(  AV9ErrorCode,  0L, out  GXt_char1) ;
				AV8ErrorDsc = GXt_char1;
			}
			else if ( AV19EmpSucStatus == 3 )
			{
				AV9ErrorCode = 551;
				AV10NotCodigo = 52;
				GXt_char1 = AV8ErrorDsc;
				new pcfe025(context ).execute(  AV9ErrorCode,  0L, out  GXt_char1) ;
				AV8ErrorDsc = GXt_char1;
			}
			// The flag selects the outputs: 1 logs and notifies, 3 only logs, 4 only notifies, and
			// any other value does neither. For example, flag 3 with status 2 logs error 550 but
			// sends no notification.
			if ( ( ( AV17GerarLogNotificacao == 1 ) || ( AV17GerarLogNotificacao == 3 ) ) && ( AV9ErrorCode != 0 ) )
			{
				new plog004(context ).execute(  AV13EmpCodigo,  2,  AV9ErrorCode,  AV8ErrorDsc,  AV23Pgmname,  1) ;
			}
			if ( ( ( AV17GerarLogNotificacao == 1 ) || ( AV17GerarLogNotificacao == 4 ) ) && ( AV10NotCodigo != 0 ) )
			{
				// The list is emptied first, so pnuc025 receives only the single notification
				// built below.
				AV15SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
				AV16SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 5;
				// The notification takes the code chosen above (51 or 52), the error description
				// as its text, and the company code.
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV10NotCodigo;
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV8ErrorDsc;
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV13EmpCodigo;
				AV15SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV16SDTCreaNotificacion_Notificacion, 0);
				new pnuc025(context ).execute(  AV15SDTCreaNotificacion) ;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// The buffers hold one element because the cursor returns at most one row, through TOP
			// 1.
			P00HO2_A1EmpCodigo = new long[1] ;
			P00HO2_A1285EmpSucStatus = new short[1] ;
			GXt_char1 = "";
			AV23Pgmname = "";
			AV15SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV16SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			// pr_default binds cursor 0 to the two P00HO2 arrays, which getResults fills for each
			// fetched row.
			pr_default = new DataStoreProvider(context, new pnuc152__default(),
				new Object[][] {
					new Object[] {
					P00HO2_A1EmpCodigo, P00HO2_A1285EmpSucStatus
					}
				}
			);
			/* GeneXus formulas. */
			AV23Pgmname = "PNUC152";
			AV23Pgmname = "PNUC152";
			context.Gx_err = 0;
		}

		private short AV19EmpSucStatus ;
		private short AV17GerarLogNotificacao ;
		private short A1285EmpSucStatus ;
		private short OV19EmpSucStatus ;
		private short AV9ErrorCode ;
		private short AV10NotCodigo ;
		private long AV13EmpCodigo ;
		private long A1EmpCodigo ;
		private string scmdbuf ;
		private string GXt_char1 ;
		private string AV23Pgmname ;
		private string AV8ErrorDsc ;
		private IGxDataStore dsDefault ;
		private short aP1_EmpSucStatus ;
		private IDataStoreProvider pr_default ;
		private long[] P00HO2_A1EmpCodigo ;
		private short[] P00HO2_A1285EmpSucStatus ;
		private short aP3_ErrorCode ;
		private string aP4_ErrorDsc ;
		private SdtSDTCreaNotificacion AV15SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV16SDTCreaNotificacion_Notificacion ;
	}

	public class pnuc152__default : DataStoreHelperBase, IDataStoreHelper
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
			// The definition is static and built only once, on the first getCursors call of any
			// instance.
			if ( def == null )
			{
			Object[] prmP00HO2;
			prmP00HO2 = new Object[] {
			new Object[] {"@AV13EmpCodigo",SqlDbType.Decimal,10,0}
			};
			// SELECT TOP 1 ... WITH (NOLOCK) reads at most one row from TNUC007 without taking
			// shared locks, so it can see uncommitted data.
			def= new CursorDef[] {
					new CursorDef("P00HO2", "SELECT TOP 1 [EmpCodigo], [EmpSucStatus] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV13EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HO2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 goes to the EmpCodigo buffer and column 2 to the status buffer, in
					// the order the buffers were given to DataStoreProvider.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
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
						// EmpCodigo is bound as parameter 1, declared as Decimal(10,0) in the
						// cursor definition.
						stmt.SetParameter(1, (long)parms[0]);
						return;
			}
		}

	}

}
