/*
 * Fetches an XML reply through pnuc264, called with an empty RUC, an empty name and a cleared
 * minimum date. It hands that reply to pnuc099 to sync receivers with duplicate removal. On
 * success it stamps each GALRORIO row with a timestamp from pnuc140 and then commits. Every
 * outcome is written through S111, which forwards the shared AV18ErrorCode, AV19ErrorDsc and
 * AV33TipoLog fields to plog004, so those fields must be set before each S111 call. initialize
 * must run before executePrivate because it builds the cursor provider and the buffers that
 * pnuc137__default's cursors fill.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using com.genexus;

namespace GeneXus.Programs {
	public class pnuc137_wrapper : GXJWin {
		public pnuc137_wrapper( int hnd ,
		                        ModelContext jContext )
         : base(hnd, jContext)
		{
		}

	}

	public class pnuc137 : GXWinProcedure {
		public pnuc137( int hnd ,
		                ModelContext jContext )
         : base(hnd, jContext)
		{
			// Standalone instances own their context and loaded data stores, so IsMain makes
			// cleanup close the connections at the end.
			IsMain = true ;
			this.context = new Application.GxContext() ;
			DataStoreUtil.LoadDataStores(this.context);
			this.context.SetDefaultTheme("Blank");
			dsDefault = this.context.GetDataStore("Default");
		}
		public pnuc137( )
		{
			context = new Application.GxContext() ;
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// A caller-supplied context is shared, so IsMain stays false and cleanup leaves the
		/// caller's connections open, though its commit still runs on that context.
		/// </summary>
		public pnuc137( IGxContext context )
         : base(-1, null)
		{
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc137( IGxContext context ,
		                int hnd ,
		                ModelContext jContext )
         : base(hnd, jContext)
		{
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The company code is stored before initialize, which does not touch it, and it is used
		/// only as the log key in S111.
		/// </summary>
		public void execute( long aP0_pEmpCodigo )
		{
			this.AV9pEmpCodigo = aP0_pEmpCodigo;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The work runs on a fresh instance queued to the thread pool with the caller's culture,
		/// so this method returns before the sync is done.
		/// </summary>
		public void executeSubmit( long aP0_pEmpCodigo )
		{
			pnuc137 objpnuc137;
			objpnuc137 = new pnuc137();
			objpnuc137.AV9pEmpCodigo = aP0_pEmpCodigo;
			objpnuc137.context.SetSubmitInitialConfig(context);
			objpnuc137.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc137);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc137)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			AV41EmptyEmpRuc = "";
			AV40EmptyEmpRazSocial = "";
			AV42EmptyDataConsultaDGI = DateTime.MinValue;
			// The reply XML, an error code and a description come back through out parameters.
			new pnuc264(context, remoteHandle, jContext).execute(  AV41EmptyEmpRuc,  AV40EmptyEmpRazSocial,  DateTimeUtil.ResetTime( AV42EmptyDataConsultaDGI ), out  AV16XMLRetorno, out  AV18ErrorCode, out  AV19ErrorDsc) ;
			// Codes 0 and 101 both count as success, but only with a non-blank reply; any other
			// code, or blank XML, falls to the final else branch.
			if ( ( ( AV18ErrorCode == 0 ) || ( AV18ErrorCode == 101 ) ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV16XMLRetorno)) ) )
			{
				AV22isRemoverDuplicados = true;
				// The true flag asks pnuc099 to drop duplicates; the receiver count and an error
				// flag come back.
				new pnuc099(context, remoteHandle, jContext).execute(  AV20EmpRuc,  AV16XMLRetorno,  AV22isRemoverDuplicados, out  AV31ReceptoresCount, out  AV21isError, out  AV19ErrorDsc) ;
				if ( ! AV21isError )
				{
					// A count of 42 gives "42 receptores electronicos sincronizados con DGI": the
					// number is formatted to width 10 with no decimals, then trimmed.
					AV19ErrorDsc = StringUtil.Trim( StringUtil.Str( (decimal)(AV31ReceptoresCount), 10, 0)) + " receptores electronicos sincronizados con DGI";
					// Cursor 0 reads every GALRORIO row in ParCodigo order under update locks; a
					// getStatus of 101 marks the end of rows.
					pr_default.execute(0);
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1180ParFchHorSncDGIRucEmisores = P00GR2_A1180ParFchHorSncDGIRucEmisores[0];
						n1180ParFchHorSncDGIRucEmisores = P00GR2_n1180ParFchHorSncDGIRucEmisores[0];
						A224ParCodigo = P00GR2_A224ParCodigo[0];
						// pnuc140 replaces the value just read with a new timestamp; the null flag
						// is cleared so the update writes it instead of NULL.
						new pnuc140(context, remoteHandle, jContext).execute( out  A1180ParFchHorSncDGIRucEmisores) ;
						n1180ParFchHorSncDGIRucEmisores = false;
						AV18ErrorCode = 91;
						// The timestamp is appended to the running message, not a fresh one, so
						// with two rows the second log entry carries both timestamps.
						AV19ErrorDsc = AV19ErrorDsc + ": " + context.localUtil.Format( A1180ParFchHorSncDGIRucEmisores, "99/99/9999 99:99");
						AV33TipoLog = 3;
						S111 ();
						/* Using cursor P00GR3 */
						pr_default.execute(1, new Object[] {n1180ParFchHorSncDGIRucEmisores, A1180ParFchHorSncDGIRucEmisores, A224ParCodigo});
						pr_default.close(1);
						// The table is flagged as changed so cached reads of GALRORIO are
						// refreshed.
						dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
						// Moves cursor 0 to the next row; the loop ends when its status turns 101.
						pr_default.readNext(0);
					}
					pr_default.close(0);
					// One commit covers all the per-row updates.
					context.CommitDataStores( "PNUC137");
					AV19ErrorDsc = "";
				}
				else
				{
					// On a sync failure, code 98's template from pnuc020 is filled with the
					// description of task type 9 and pnuc099's error text. The result is logged as
					// type 1 and the run ends early through cleanup.
					AV18ErrorCode = 98;
					new pnuc020(context, remoteHandle, jContext).execute(  AV18ErrorCode, out  AV30auxErrorDsc) ;
					AV19ErrorDsc = StringUtil.Format( AV30auxErrorDsc, gxdomaintipotarefa.getDescription(context,9), AV19ErrorDsc, "", "", "", "", "", "", "");
					AV33TipoLog = 1;
					S111 ();
					cleanup();
					return  ;
				}
			}
			else
			{
				// On a query failure, the template is filled with the task description only, and
				// it is logged with the query's text appended only when that text is non-blank.
				AV18ErrorCode = 98;
				new pnuc020(context, remoteHandle, jContext).execute(  AV18ErrorCode, out  AV30auxErrorDsc) ;
				AV30auxErrorDsc = StringUtil.Format( AV30auxErrorDsc, gxdomaintipotarefa.getDescription(context,9), "", "", "", "", "", "", "", "");
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV19ErrorDsc)) ) )
				{
					AV19ErrorDsc = AV30auxErrorDsc + AV19ErrorDsc;
					AV33TipoLog = 1;
					S111 ();
				}
				AV47GXV1 = 1;
				// Collection items are indexed from 1, so the counter runs from 1 to Count
				// inclusive, logging each item's own code after the same prefix.
				while ( AV47GXV1 <= AV17SDTCFEErroRetornoCollection.Count )
				{
					AV28SDTCFEErroRetorno = ((SdtSDTCFEErroRetorno)AV17SDTCFEErroRetornoCollection.Item(AV47GXV1));
					AV18ErrorCode = AV28SDTCFEErroRetorno.gxTpr_Errorcode;
					AV19ErrorDsc = AV30auxErrorDsc + AV28SDTCFEErroRetorno.gxTpr_Errordsc;
					AV33TipoLog = 1;
					S111 ();
					AV47GXV1 = (int)(AV47GXV1+1);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Log type 0 means unset and becomes 3. The type is reset to 0 after the call, so the next
		/// caller that does not set it again gets 3.
		/// </summary>
		protected void S111( )
		{
			if ( AV33TipoLog == 0 )
			{
				AV33TipoLog = 3;
			}
			new plog004(context, remoteHandle, jContext).execute(  AV9pEmpCodigo,  13,  AV18ErrorCode,  AV19ErrorDsc,  AV48Pgmname,  AV33TipoLog) ;
			AV33TipoLog = 0;
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Commits before closing, so pending changes from either branch are kept.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "PNUC137");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The P00GR2 arrays are one-slot buffers refilled by cursor 0 on each fetch. Their order
		/// in the provider's buffer array must match the indexes used in getResults; cursor 1 has
		/// no buffers.
		/// </summary>
		public override void initialize( )
		{
			AV41EmptyEmpRuc = "";
			AV40EmptyEmpRazSocial = "";
			AV42EmptyDataConsultaDGI = DateTime.MinValue;
			AV16XMLRetorno = "";
			AV19ErrorDsc = "";
			AV20EmpRuc = "";
			scmdbuf = "";
			P00GR2_A1180ParFchHorSncDGIRucEmisores = new DateTime[] {DateTime.MinValue} ;
			P00GR2_n1180ParFchHorSncDGIRucEmisores = new bool[] {false} ;
			P00GR2_A224ParCodigo = new long[1] ;
			A1180ParFchHorSncDGIRucEmisores = (DateTime)(DateTime.MinValue);
			AV30auxErrorDsc = "";
			AV17SDTCFEErroRetornoCollection = new GxObjectCollection( context, "SDTCFEErroRetorno", "KB_DorraViaUY", "SdtSDTCFEErroRetorno", "GeneXus.Programs");
			AV28SDTCFEErroRetorno = new SdtSDTCFEErroRetorno(context);
			AV48Pgmname = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc137__default(),
			                                   new Object[][] {
			                                   new Object[] {
			                                   P00GR2_A1180ParFchHorSncDGIRucEmisores, P00GR2_n1180ParFchHorSncDGIRucEmisores, P00GR2_A224ParCodigo
			                                   }
			                                   , new Object[] {
			                                   }
			                                   }
			                                  );
			AV48Pgmname = "PNUC137";
			/* GeneXus formulas. */
			AV48Pgmname = "PNUC137";
			context.Gx_err = 0 ;
		}

		private long AV9pEmpCodigo ;
		private short AV18ErrorCode ;
		private short AV33TipoLog ;
		private int AV47GXV1 ;
		private long AV31ReceptoresCount ;
		private long A224ParCodigo ;
		private String AV41EmptyEmpRuc ;
		private String AV20EmpRuc ;
		private String scmdbuf ;
		private DateTime A1180ParFchHorSncDGIRucEmisores ;
		private DateTime AV42EmptyDataConsultaDGI ;
		private bool AV22isRemoverDuplicados ;
		private bool AV21isError ;
		private bool n1180ParFchHorSncDGIRucEmisores ;
		private String AV16XMLRetorno ;
		private String AV40EmptyEmpRazSocial ;
		private String AV19ErrorDsc ;
		private String AV48Pgmname ;
		private String AV30auxErrorDsc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private DateTime[] P00GR2_A1180ParFchHorSncDGIRucEmisores ;
		private bool[] P00GR2_n1180ParFchHorSncDGIRucEmisores ;
		private long[] P00GR2_A224ParCodigo ;
		[ObjectCollection(ItemType=typeof( SdtSDTCFEErroRetorno ))]
		private IGxCollection AV17SDTCFEErroRetornoCollection ;
		private SdtSDTCFEErroRetorno AV28SDTCFEErroRetorno ;
	}

	#region Datastore handling

	/// <summary>
	/// Cursor index 0 is the locked select and index 1 the update, matching the numbers passed to
	/// pr_default.execute.
	/// </summary>
	public class pnuc137__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			       new ForEachCursor(def[0])
			       ,new UpdateCursor(def[1])
			       };
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and then shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00GR2;
				prmP00GR2 = new Object[] {
				};
				Object[] prmP00GR3;
				prmP00GR3 = new Object[] {
				new Object[] {"@ParFchHorSncDGIRucEmisores",SqlDbType.DateTime,10,5} ,
				new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0}
				};
				def= new CursorDef[] {
				    new CursorDef("P00GR2", "SELECT [ParFchHorSncDGIRucEmisores], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GR2,1,0,true,false )
				    ,new CursorDef("P00GR3", "UPDATE [GALRORIO] SET [ParFchHorSncDGIRucEmisores]=@ParFchHorSncDGIRucEmisores  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GR3)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 gives the timestamp and its null flag, and column 2 gives the
				// ParCodigo.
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
				case 1 :
					// parms follows the order passed for cursor 1: null flag, timestamp,
					// ParCodigo; a true flag binds NULL in place of the timestamp.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(1, (DateTime)parms[1]);
					}
					stmt.SetParameter(2, (long)parms[2]);
					return;
			}
		}

	}

	#endregion
}

namespace GeneXus.Programs {
	public class pnuc020_wrapper : GXJWin {
		public pnuc020_wrapper( int hnd ,
		                        com.genexus.ModelContext jContext )
         : base(hnd, jContext)
		{
		}

	}

}
