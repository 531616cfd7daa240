/*
 * Records the start time of a scheduled task for one company and task type in
 * TNUC007RUTTareasAgendadas, and inserts the row when none exists. execute copies the RUC, task
 * type and start date into fields. ExecutePrivate then validates them and runs the UPDATE cursor
 * P00PX2. Only when that cursor reports no match does it run the INSERT cursor P00PX3; both
 * cursors are defined in pnuc266__default. Failures come back as error code 827 with a description
 * from pcfe025, and cleanup commits the data stores before closing the cursors.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pnuc266 : GXProcedure
   {
		public pnuc266( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDashboards = context.GetDataStore("Dashboards");dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup commits through it but leaves
		/// its connections open.
		/// </summary>
		public pnuc266( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
		}

		public void execute( String aP0_pEmpRuc ,
                           short aP1_pEmpTarTipo ,
                           DateTime aP2_pDataInicioExecucaoTarefa ,
                           out short aP3_ErrorCode ,
                           out String aP4_ErrorDsc )
		{
			this.AV8pEmpRuc = aP0_pEmpRuc;
			this.AV9pEmpTarTipo = aP1_pEmpTarTipo;
			this.AV13pDataInicioExecucaoTarefa = aP2_pDataInicioExecucaoTarefa;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP3_ErrorCode=this.AV10ErrorCode;
			aP4_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Returns the error description and hands the error code back through the out parameter.
		/// The description's out value lands in the aP4_ErrorDsc field.
		/// </summary>
		public String executeUdp( String aP0_pEmpRuc ,
                                short aP1_pEmpTarTipo ,
                                DateTime aP2_pDataInicioExecucaoTarefa ,
                                out short aP3_ErrorCode )
		{
			execute(aP0_pEmpRuc, aP1_pEmpTarTipo, aP2_pDataInicioExecucaoTarefa, out aP3_ErrorCode, out aP4_ErrorDsc);
			return AV11ErrorDsc ;
		}

		/// <summary>
		/// Takes the same inputs as execute, but the work is started through SubmitImpl. The out
		/// values are read from the fields right after SubmitImpl returns.
		/// </summary>
		public void executeSubmit( String aP0_pEmpRuc ,
                                 short aP1_pEmpTarTipo ,
                                 DateTime aP2_pDataInicioExecucaoTarefa ,
                                 out short aP3_ErrorCode ,
                                 out String aP4_ErrorDsc )
		{
			this.AV8pEmpRuc = aP0_pEmpRuc;
			this.AV9pEmpTarTipo = aP1_pEmpTarTipo;
			this.AV13pDataInicioExecucaoTarefa = aP2_pDataInicioExecucaoTarefa;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			SubmitImpl();
			aP3_ErrorCode=this.AV10ErrorCode;
			aP4_ErrorDsc=this.AV11ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			AV10ErrorCode = 0;
			AV11ErrorDsc = "";
			// A blank or whitespace-only RUC, a task type of 0, or an unset start date
			// (DateTime.MinValue) fails with 827 before the database is touched. For example, a
			// RUC of "   " trims to empty and fails.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV8pEmpRuc), "") == 0 ) || ( AV9pEmpTarTipo == 0 ) || ( DateTime.MinValue == AV13pDataInicioExecucaoTarefa ) )
			{
				AV10ErrorCode = (short)(827);
				GXt_char1 = AV11ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
				cleanup();
				if (true) return;
			}
			try
			{
				// AV14GXLvl20 starts at 0 and becomes 1 when the UPDATE leaves a status other than
				// 101, taken as a matched row. Only a 0 leads to the INSERT.
				AV14GXLvl20 = (short)(0);
				// Setting this null flag to false sends the start date to the nullable parameter
				// as a value rather than NULL.
				n1559EmpTarDataInicio = false;
				/* Using cursor P00PX2 */
				pr_default.execute(0, new Object[] {n1559EmpTarDataInicio, AV13pDataInicioExecucaoTarefa, AV8pEmpRuc, AV9pEmpTarTipo});
				if ( (pr_default.getStatus(0) != 101) )
				{
					AV14GXLvl20 = 1;
				}
				pr_default.close(0);
				// Marks the table as changed for the smart cache after the UPDATE; the same call
				// follows the INSERT.
				pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas") ;
				if ( AV14GXLvl20 == 0 )
				{
					/* Using cursor P00PX3 */
					A156EmpRuc = AV8pEmpRuc;
					// The new row takes the given keys and start date, an attempt count of 0 and
					// status "A". Both null flags are false, so the date and count are stored as
					// values.
					A1364EmpTarTipo = AV9pEmpTarTipo;
					A1559EmpTarDataInicio = AV13pDataInicioExecucaoTarefa;
					n1559EmpTarDataInicio = false;
					A1565EmpTarQtdIntentos = 0;
					n1565EmpTarQtdIntentos = false;
					A1365EmpTarStatus = "A";
					pr_default.execute(1, new Object[] {A156EmpRuc, A1364EmpTarTipo, A1365EmpTarStatus, n1559EmpTarDataInicio, A1559EmpTarDataInicio, n1565EmpTarQtdIntentos, A1565EmpTarQtdIntentos});
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTTareasAgendadas") ;
					// Status 1 from the insert sets context.Gx_err and the GXM_noupdate message,
					// while AV10ErrorCode stays 0 on this path.
					if ( (pr_default.getStatus(1) == 1) )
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
			}
			catch ( Exception e)
			{
				// Any exception from either cursor is reported with the same 827 code and pcfe025
				// description as the input check.
				AV10ErrorCode = (short)(827);
				GXt_char1 = AV11ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
				AV11ErrorDsc = GXt_char1;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits before closing the cursors; this also runs on the early-return path.
			context.CommitDataStores("pnuc266",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11ErrorDsc = "";
			A1559EmpTarDataInicio = (DateTime)(DateTime.MinValue);
			A156EmpRuc = "";
			A1365EmpTarStatus = "";
			Gx_emsg = "";
			GXt_char1 = "";
			// Both cursors only write, so their result buffer arrays are empty.
			pr_default = new DataStoreProvider(context, new pnuc266__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					}
				}
			);
		}

		private short AV9pEmpTarTipo ;
		private short AV10ErrorCode ;
		private short AV14GXLvl20 ;
		private short A1364EmpTarTipo ;
		private int GX_INS185 ;
		private long A1565EmpTarQtdIntentos ;
		private String AV8pEmpRuc ;
		private String A156EmpRuc ;
		private String Gx_emsg ;
		private String GXt_char1 ;
		private DateTime AV13pDataInicioExecucaoTarefa ;
		private DateTime A1559EmpTarDataInicio ;
		private bool n1559EmpTarDataInicio ;
		private bool n1565EmpTarQtdIntentos ;
		private String AV11ErrorDsc ;
		private String A1365EmpTarStatus ;
		private IGxDataStore dsDashboards;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private short aP3_ErrorCode ;
		private String aP4_ErrorDsc ;
	}

	public class pnuc266__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00PX2;
				prmP00PX2 = new Object[] {
				new ParDef("@EmpTarDataInicio",GXType.DateTime,8,0){Nullable=true} ,
				new ParDef("@AV8pEmpRuc",GXType.NChar,12,0) ,
				new ParDef("@AV9pEmpTarTipo",GXType.Int16,4,0)
				};
				Object[] prmP00PX3;
				prmP00PX3 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EmpTarTipo",GXType.Int16,4,0) ,
				new ParDef("@EmpTarStatus",GXType.NVarChar,1,0) ,
				new ParDef("@EmpTarDataInicio",GXType.DateTime,8,0){Nullable=true} ,
				new ParDef("@EmpTarQtdIntentos",GXType.Decimal,10,0){Nullable=true}
				};
				// The UPDATE matches on RUC and task type. The INSERT supplies all five columns,
				// with the date and attempt count nullable.
				def= new CursorDef[] {
					new CursorDef("P00PX2", "UPDATE [TNUC007RUTTareasAgendadas] SET [EmpTarDataInicio]=@EmpTarDataInicio  WHERE [EmpRuc] = @AV8pEmpRuc and [EmpTarTipo] = @AV9pEmpTarTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00PX2)
					,new CursorDef("P00PX3", "INSERT INTO [TNUC007RUTTareasAgendadas]([EmpRuc], [EmpTarTipo], [EmpTarStatus], [EmpTarDataInicio], [EmpTarQtdIntentos]) VALUES(@EmpRuc, @EmpTarTipo, @EmpTarStatus, @EmpTarDataInicio, @EmpTarQtdIntentos)", GxErrorMask.GX_NOMASK, prmP00PX3)
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
			return ;
		}

		private static CursorDef[] def;
	}

}
