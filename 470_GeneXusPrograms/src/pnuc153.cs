/*
 * Checks a company's status by its RUC and turns blocked states into an error and, on request, a
 * log entry and a notification. When the caller passes status 0, the status is read from the first
 * TNUC007RUT row with that RUC through the pnuc153__default cursor. Status 2 yields error 550 with
 * notification 51 and status 3 yields error 551 with notification 52, while any other status
 * leaves the error code at 0. The GerarLogNotificacao flag selects the side effects: 1 means log
 * and notify, 3 log only, 4 notify only.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using com.genexus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Randomization;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs
{
	/// <summary>
	/// Wrapper whose constructor only forwards the remote handle and model context to GXJWin.
	/// </summary>
	public class pnuc153_wrapper : GXJWin
	{
		public pnuc153_wrapper( int remoteHandle ,
							 ModelContext context )
			  : base( remoteHandle ,
					 context )
		{
		}
	}

	public class pnuc153 : GXWinProcedure
	{
		/// <summary>
		/// Each constructor binds dsDefault to the "Default" data store; the two that build their
		/// own context also set IsMain so cleanup closes its connections.
		/// </summary>
		public pnuc153( int remoteHandle ,
							 ModelContext jContext )
			  : base( remoteHandle ,
					 jContext )
		{
			IsMain = true;
			context = (GeneXus.Application.IGxContext)(new GxContext());
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc153( )
		{
			context = (GeneXus.Application.IGxContext)(new GxContext());
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		public pnuc153( IGxContext context )  : base(-1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc153( IGxContext context ,
							 int remoteHandle ,
							 ModelContext pContext )
			  : base( remoteHandle,
			 pContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Status is in/out: a nonzero value is used as given, and 0 is replaced by the stored
		/// status when a row is found. Error code and description start at 0 and empty and stay so
		/// unless the status is 2 or 3.
		/// </summary>
		public void execute( String aP0_EmpRUC ,
							 ref short aP1_EmpStatus ,
							 short aP2_GerarLogNotificacao ,
							 out short aP3_ErrorCode ,
							 out String aP4_ErrorDsc )
		{
			this.AV16EmpRUC = aP0_EmpRUC;
			this.AV17EmpStatus = aP1_EmpStatus;
			this.AV12GerarLogNotificacao = aP2_GerarLogNotificacao;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_EmpStatus=this.AV17EmpStatus;
			aP3_ErrorCode=this.AV10ErrorCode;
			aP4_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Same as execute, but returns the error description instead of passing it out.
		/// </summary>
		public String executeUdp( String aP0_EmpRUC ,
								  ref short aP1_EmpStatus ,
								  short aP2_GerarLogNotificacao ,
								  out short aP3_ErrorCode )
		{
			execute(aP0_EmpRUC, ref aP1_EmpStatus, aP2_GerarLogNotificacao, out aP3_ErrorCode, out aP4_ErrorDsc);
			return AV11ErrorDsc ;
		}

		/// <summary>
		/// Queues the run on a fresh instance on the thread pool and returns without waiting for
		/// it.
		/// </summary>
		public void executeSubmit( String aP0_EmpRUC ,
									ref short aP1_EmpStatus ,
									short aP2_GerarLogNotificacao ,
									out short aP3_ErrorCode ,
									out String aP4_ErrorDsc )
		{
			pnuc153 objpnuc153;
			objpnuc153 = new pnuc153();
			objpnuc153.AV16EmpRUC = aP0_EmpRUC;
			objpnuc153.AV17EmpStatus = aP1_EmpStatus;
			objpnuc153.AV12GerarLogNotificacao = aP2_GerarLogNotificacao;
			objpnuc153.AV10ErrorCode = 0 ;
			objpnuc153.AV11ErrorDsc = "" ;
			objpnuc153.context.SetSubmitInitialConfig(context);
			objpnuc153.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc153);
			aP1_EmpStatus=this.AV17EmpStatus;
			aP3_ErrorCode=this.AV10ErrorCode;
			aP4_ErrorDsc=this.AV11ErrorDsc;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc153)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Execute user subroutine: Main */
			if ( AV17EmpStatus == 0 )
			{
				/* Using cursor P00HP2 */
				pr_default.execute(0, new Object[] {AV16EmpRUC});
				// A "for first" loop: the cursor yields at most one row, whose status replaces
				// AV17EmpStatus before the loop breaks at once; when no row matches, status 101
				// ends the loop immediately and AV17EmpStatus stays 0, so no error follows.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A156EmpRuc = P00HP2_A156EmpRuc[0];
					A1286EmpStatus = P00HP2_A1286EmpStatus[0];
					OV17EmpStatus = AV17EmpStatus;
					AV17EmpStatus = A1286EmpStatus;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			}
			// Example: a stored status of 3 skips this branch and gives error 551, notification 52
			// and the pcfe025 description for 551.
			if ( AV17EmpStatus == 2 )
			{
				AV10ErrorCode = 550;
				AV13NotCodigo = 51;
				GXt_char1 = AV11ErrorDsc;
				new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
			}
			else if ( AV17EmpStatus == 3 )
			{
				AV10ErrorCode = 551;
				AV13NotCodigo = 52;
				GXt_char1 = AV11ErrorDsc;
				new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
			}
			// Writes a log entry through plog002 with code 13, the error, the program name and
			// type 1; skipped when there is no error.
			if ( ( (AV12GerarLogNotificacao==1) || (AV12GerarLogNotificacao==3) ) && ( AV10ErrorCode != 0 ) )
			{
				new GeneXus.Programs.plog002(context ).execute(  AV16EmpRUC,  13,  AV10ErrorCode,  AV11ErrorDsc,  AV21Pgmname,  1) ;
			}
			// Sends a notification with action 5 carrying the error description as its text; the
			// reused request is cleared first so only this one is sent.
			if ( ( (AV12GerarLogNotificacao==1) || (AV12GerarLogNotificacao==4) ) && ( AV13NotCodigo != 0 ) )
			{
				AV14SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
				AV15SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
				AV15SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 5;
				AV15SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV13NotCodigo;
				AV15SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV11ErrorDsc;
				AV15SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV16EmpRUC;
				AV14SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV15SDTCreaNotificacion_Notificacion, 0);
				new GeneXus.Programs.pnuc025(context, remoteHandle, jContext ).execute(  AV14SDTCreaNotificacion) ;
			}
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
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
			P00HP2_A156EmpRuc = new string[] {""} ;
			P00HP2_A1286EmpStatus = new short[1] ;
			A156EmpRuc = "";
			GXt_char1 = "";
			AV21Pgmname = "";
			AV14SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV15SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			// The provider writes each fetched row into the P00HP2 arrays registered here, which
			// executePrivate then reads at index 0.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc153__default(),
				new Object[][] {
					new Object[] {
					P00HP2_A156EmpRuc, P00HP2_A1286EmpStatus
					}
				}
			);
			/* GeneXus formulas. */
			AV21Pgmname = "PNUC153";
			/* GeneXus formulas. */
			AV21Pgmname = "PNUC153";
			context.Gx_err = 0;
		}

		private short AV17EmpStatus ;
		private short AV12GerarLogNotificacao ;
		private short A1286EmpStatus ;
		private short OV17EmpStatus ;
		private short AV10ErrorCode ;
		private short AV13NotCodigo ;
		private String AV16EmpRUC ;
		private String scmdbuf ;
		private String A156EmpRuc ;
		private String GXt_char1 ;
		private String AV21Pgmname ;
		private String AV11ErrorDsc ;
		private IGxDataStore dsDefault ;
		private short aP1_EmpStatus ;
		private IDataStoreProvider pr_default ;
		private String[] P00HP2_A156EmpRuc ;
		private short[] P00HP2_A1286EmpStatus ;
		private short aP3_ErrorCode ;
		private String aP4_ErrorDsc ;
		private SdtSDTCreaNotificacion AV14SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV15SDTCreaNotificacion_Notificacion ;
	}

	/// <summary>
	/// Defines the single status query used by pnuc153 and maps its parameter and result columns.
	/// </summary>
	public class pnuc153__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built on first use and then shared by all instances, since it is static and filled only
		/// while null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			 if ( def == null )
			 {
				Object[] prmP00HP2;
				 prmP00HP2 = new Object[] {
				new Object[] {"@AV16EmpRUC",SqlDbType.Char,12,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00HP2", "SELECT TOP 1 [EmpRuc], [EmpStatus] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV16EmpRUC ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HP2,1,0,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is read as a 12-character string and column 2 as a short, into the
				// buffers pnuc153 registered.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 12);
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
					// The RUC is bound as the only parameter, declared as Char of length 12 in the
					// cursor definition.
					stmt.SetParameter(1, (String)parms[0]);
					return;
			}
		}

	}

}
