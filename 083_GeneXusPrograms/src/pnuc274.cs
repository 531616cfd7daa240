/*
 * Counts and updates companies in table TNUC007RUT whose RUC is flagged by pnuc269 and also
 * appears in the receptor list returned by pnuc299. For each such company it stores the receptor's
 * start date as separate day, month and year columns. ExecutePrivate runs S121 first to load every
 * RUC and keep the flagged ones, then S111 to fetch the receptor list, then S131, which matches
 * RUCs to receptors and calls S141 to write the date. The subroutines pass data to one another
 * through instance fields, and the returnInSub flag tells ExecutePrivate to stop early. Outputs
 * are the count of updated companies, an error code and a description.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;

#pragma warning disable 162
namespace GeneXus.Programs
{
	public class pnuc274 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain=true
		/// makes cleanup close the connections afterwards.
		/// </summary>
		public pnuc274( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain=false leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc274( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc274( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		/// <summary>
		/// Resets the output fields, builds cursors and collections in initialize, runs the work,
		/// then copies the fields to the out parameters.
		/// </summary>
		public void execute( out short aP0_QtdEmpresas ,
							 out short aP1_ErrorCode ,
							 out string aP2_ErrorDsc )
		{
			this.AV10QtdEmpresas = 0 ;
			this.AV9ErrorCode = 0 ;
			this.AV8ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP0_QtdEmpresas=this.AV10QtdEmpresas;
			aP1_ErrorCode=this.AV9ErrorCode;
			aP2_ErrorDsc=this.AV8ErrorDsc;
		}

		/// <summary>
		/// Same as execute, but returns the error description instead of passing it out.
		/// </summary>
		public string executeUdp( out short aP0_QtdEmpresas ,
								  out short aP1_ErrorCode )
		{
			execute(out aP0_QtdEmpresas, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV8ErrorDsc ;
		}

		/// <summary>
		/// Resets the fields and runs through SubmitImpl; the out parameters take whatever the
		/// fields hold once that call returns.
		/// </summary>
		public void executeSubmit( out short aP0_QtdEmpresas ,
								   out short aP1_ErrorCode ,
								   out string aP2_ErrorDsc )
		{
			this.AV10QtdEmpresas = 0 ;
			this.AV9ErrorCode = 0 ;
			this.AV8ErrorDsc = "" ;
			SubmitImpl();
			aP0_QtdEmpresas=this.AV10QtdEmpresas;
			aP1_ErrorCode=this.AV9ErrorCode;
			aP2_ErrorDsc=this.AV8ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			// The run starts out marked as failed with code 100 and its message. Only the last
			// lines reset these to 0 and empty, so any early return reports code 100.
			AV9ErrorCode = 100;
			AV8ErrorDsc = "Proceso no fue ejecutado hasta el final.¡ Ejecute nuevamente!";
			AV10QtdEmpresas = 0;
			S121 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			// With no flagged companies, the run returns with code 100 and a count of 0, and
			// pnuc299 is never called.
			if ( AV21EmpRucProducaoCollection.Count == 0 )
			{
				this.cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'GET RECEPTORES ELECTRONICOS' */
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'CHECH RECEPTORES' */
			S131 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV9ErrorCode = 0;
			AV8ErrorDsc = "";
			this.cleanup();
		}

		/// <summary>
		/// Fills AV32SDTReceptoresElectronicos and overwrites the error code and description with
		/// pnuc299's results. A nonzero code stops the run with pnuc299's own message.
		/// </summary>
		protected void S111( )
		{
			/* 'GET RECEPTORES ELECTRONICOS' Routine */
			returnInSub = false;
			new pnuc299(context ).execute( out  AV32SDTReceptoresElectronicos, out  AV9ErrorCode, out  AV8ErrorDsc) ;
			if ( AV9ErrorCode != 0 )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Builds AV24EmpRucCollection from every row of TNUC007RUT, ordered by RUC, then copies
		/// into AV21EmpRucProducaoCollection only the RUCs for which pnuc269 returns true. Both
		/// lists are cleared first so the step starts empty.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			AV24EmpRucCollection.Clear();
			AV21EmpRucProducaoCollection.Clear();
			/* Using cursor P00QF2 */
			pr_default.execute(0);
			// Cursor 0 is read row by row until its status is 101. Each read puts the row's RUC
			// into P00QF2_A156EmpRuc[0].
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156EmpRuc = P00QF2_A156EmpRuc[0];
				AV24EmpRucCollection.Add(A156EmpRuc, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			AV37GXV1 = 1;
			while ( AV37GXV1 <= AV24EmpRucCollection.Count )
			{
				AV20AuxEmpRuc = AV24EmpRucCollection.GetString(AV37GXV1);
				// GXt_boolean1 is a temporary that receives pnuc269's out value before it is
				// copied to AV22isTemProducao.
				GXt_boolean1 = AV22isTemProducao;
				new pnuc269(context ).execute(  AV20AuxEmpRuc, out  GXt_boolean1) ;
				AV22isTemProducao = GXt_boolean1;
				if ( AV22isTemProducao )
				{
					AV21EmpRucProducaoCollection.Add(AV20AuxEmpRuc, 0);
				}
				AV37GXV1 = (int)(AV37GXV1+1);
			}
		}

		/// <summary>
		/// For each flagged RUC, scans the receptor list (1-based) and handles only the first
		/// receptor whose trimmed RUC equals the trimmed company RUC. A RUC with no matching
		/// receptor is skipped.
		/// </summary>
		protected void S131( )
		{
			/* 'CHECH RECEPTORES' Routine */
			returnInSub = false;
			AV38GXV2 = 1;
			while ( AV38GXV2 <= AV21EmpRucProducaoCollection.Count )
			{
				AV20AuxEmpRuc = AV21EmpRucProducaoCollection.GetString(AV38GXV2);
				AV39GXV3 = 1;
				while ( AV39GXV3 <= AV32SDTReceptoresElectronicos.Count )
				{
					AV34SDTReceptoresElectronicos_RUC = ((SdtSDTReceptoresElectronicos_Item)AV32SDTReceptoresElectronicos.Item(AV39GXV3));
					if ( StringUtil.StrCmp(StringUtil.Trim( AV20AuxEmpRuc), StringUtil.Trim( AV34SDTReceptoresElectronicos_RUC.gxTpr_Recruc)) == 0 )
					{
						// The month goes through text and back: month 7 becomes "7" padded to
						// width 10, and Val and rounding turn it back into 7.
						AV29AuxTempMonth = StringUtil.Str( (decimal)(DateTimeUtil.Month( AV34SDTReceptoresElectronicos_RUC.gxTpr_Recfchinicio)), 10, 0);
						AV27AuxMonth = (short)(Math.Round(NumberUtil.Val( AV29AuxTempMonth, "."), 18, MidpointRounding.ToEven));
						AV28AuxYear = (short)(DateTimeUtil.Year( AV34SDTReceptoresElectronicos_RUC.gxTpr_Recfchinicio));
						AV35auxDay = (short)(DateTimeUtil.Day( AV34SDTReceptoresElectronicos_RUC.gxTpr_Recfchinicio));
						// S141 runs only when the year, month and day are all nonzero. A matched
						// receptor whose date fails this check still ends the inner loop, so no
						// later receptor is tried for that RUC.
						if ( ( AV28AuxYear != 0 ) && ( AV27AuxMonth != 0 ) && ( 0 != AV35auxDay ) )
						{
							S141 ();
							if ( returnInSub )
							{
								returnInSub = true;
								if (true) return;
							}
						}
						/* Exiting from a For First loop. */
						if (true) break;
					}
					AV39GXV3 = (int)(AV39GXV3+1);
				}
				// The month and year are cleared before the next RUC; the day value is left as it
				// is.
				AV29AuxTempMonth = "";
				AV27AuxMonth = 0;
				AV28AuxYear = 0;
				AV38GXV2 = (int)(AV38GXV2+1);
			}
		}

		/// <summary>
		/// Opens cursor 1 for the RUC in AV20AuxEmpRuc, which the query trims. It takes only the
		/// first row found, puts the receptor date into that row's fields, counts it, and runs
		/// update cursor 2. If no row is found, nothing is counted.
		/// </summary>
		protected void S141( )
		{
			returnInSub = false;
			/* Using cursor P00QF3 */
			pr_default.execute(1, new Object[] {AV20AuxEmpRuc});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A156EmpRuc = P00QF3_A156EmpRuc[0];
				A1558EmpResMes = P00QF3_A1558EmpResMes[0];
				n1558EmpResMes = P00QF3_n1558EmpResMes[0];
				A277EmpResAno = P00QF3_A277EmpResAno[0];
				n277EmpResAno = P00QF3_n277EmpResAno[0];
				A1863EmpResDia = P00QF3_A1863EmpResDia[0];
				n1863EmpResDia = P00QF3_n1863EmpResDia[0];
				// Each value is copied from the receptor date, and its null flag is cleared so
				// that the update writes the number rather than NULL.
				A1558EmpResMes = AV27AuxMonth;
				n1558EmpResMes = false;
				A277EmpResAno = AV28AuxYear;
				n277EmpResAno = false;
				A1863EmpResDia = AV35auxDay;
				n1863EmpResDia = false;
				AV10QtdEmpresas = (short)(AV10QtdEmpresas+1);
				/* Using cursor P00QF4 */
				pr_default.execute(2, new Object[] {n1558EmpResMes, A1558EmpResMes, n277EmpResAno, A277EmpResAno, n1863EmpResDia, A1863EmpResDia, A156EmpRuc});
				pr_default.close(2);
				// Marks TNUC007RUT as updated in the smart cache so that cached reads of the table
				// are refreshed.
				pr_default.SmartCacheProvider.SetUpdated("TNUC007RUT");
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			// Commits after each company, so companies already processed stay updated even if a
			// later step stops the run.
			context.CommitDataStores("pnuc274",pr_default);
		}

		/// <summary>
		/// Commits, closes the cursors, and closes connections only for a standalone run before
		/// exiting.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pnuc274",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// The buffer arrays are bound to pr_default by cursor index. Cursor 0 fills one RUC slot,
		/// and cursor 1 fills seven slots in the order used by getResults. Each read overwrites
		/// element 0.
		/// </summary>
		public override void initialize( )
		{
			AV8ErrorDsc = "";
			AV21EmpRucProducaoCollection = new GxSimpleCollection<string>();
			AV32SDTReceptoresElectronicos = new GXBaseCollection<SdtSDTReceptoresElectronicos_Item>( context, "Item", "");
			AV24EmpRucCollection = new GxSimpleCollection<string>();
			P00QF2_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			AV20AuxEmpRuc = "";
			AV34SDTReceptoresElectronicos_RUC = new SdtSDTReceptoresElectronicos_Item(context);
			AV29AuxTempMonth = "";
			P00QF3_A156EmpRuc = new string[] {""} ;
			P00QF3_A1558EmpResMes = new short[1] ;
			P00QF3_n1558EmpResMes = new bool[] {false} ;
			P00QF3_A277EmpResAno = new short[1] ;
			P00QF3_n277EmpResAno = new bool[] {false} ;
			P00QF3_A1863EmpResDia = new short[1] ;
			P00QF3_n1863EmpResDia = new bool[] {false} ;
			pr_dashboards = new DataStoreProvider(context, new pnuc274__dashboards(),
				new Object[][] {
			}
			);
			pr_logs = new DataStoreProvider(context, new pnuc274__logs(),
				new Object[][] {
			}
			);
			pr_default = new DataStoreProvider(context, new pnuc274__default(),
				new Object[][] {
					new Object[] {
					P00QF2_A156EmpRuc
					}
					, new Object[] {
					P00QF3_A156EmpRuc, P00QF3_A1558EmpResMes, P00QF3_n1558EmpResMes, P00QF3_A277EmpResAno, P00QF3_n277EmpResAno, P00QF3_A1863EmpResDia, P00QF3_n1863EmpResDia
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV10QtdEmpresas ;
		private short AV9ErrorCode ;
		private short AV27AuxMonth ;
		private short AV28AuxYear ;
		private short AV35auxDay ;
		private short A1558EmpResMes ;
		private short A277EmpResAno ;
		private short A1863EmpResDia ;
		private int AV37GXV1 ;
		private int AV38GXV2 ;
		private int AV39GXV3 ;
		private string A156EmpRuc ;
		private string AV20AuxEmpRuc ;
		/// <summary>
		/// Set by a subroutine to stop the run. Each subroutine clears it on entry.
		/// </summary>
		private bool returnInSub ;
		private bool AV22isTemProducao ;
		private bool GXt_boolean1 ;
		private bool n1558EmpResMes ;
		private bool n277EmpResAno ;
		private bool n1863EmpResDia ;
		private string AV8ErrorDsc ;
		private string AV29AuxTempMonth ;
		private GeneXus.Data.IGxDataStore dsDashboards ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GxSimpleCollection<string> AV21EmpRucProducaoCollection ;
		private IGxCollection AV32SDTReceptoresElectronicos ;
		private GxSimpleCollection<string> AV24EmpRucCollection ;
		private IDataStoreProvider pr_default ;
		private string[] P00QF2_A156EmpRuc ;
		private SdtSDTReceptoresElectronicos_Item AV34SDTReceptoresElectronicos_RUC ;
		private string[] P00QF3_A156EmpRuc ;
		private short[] P00QF3_A1558EmpResMes ;
		private bool[] P00QF3_n1558EmpResMes ;
		private short[] P00QF3_A277EmpResAno ;
		private bool[] P00QF3_n277EmpResAno ;
		private short[] P00QF3_A1863EmpResDia ;
		private bool[] P00QF3_n1863EmpResDia ;
		private short aP0_QtdEmpresas ;
		private short aP1_ErrorCode ;
		private string aP2_ErrorDsc ;
		private IDataStoreProvider pr_dashboards ;
		private IDataStoreProvider pr_logs ;
	}

	/// <summary>
	/// Defines the queries on the Default store. Index 0 lists every RUC, index 1 reads the date
	/// columns for one RUC, and index 2 updates them; these match the indexes passed to
	/// pr_default.execute.
	/// </summary>
	public class pnuc274__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so the cursor definitions are built once, on the first getCursors call, and then
		/// shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new CursorDef[3];
				 Object[] prmP00QF2;
				 prmP00QF2 = new Object[] {
				 };
				 Object[] prmP00QF3;
				 prmP00QF3 = new Object[] {
				 new ParDef("AV20AuxEmpRuc",GXType.Char,20,0)
				 };
				 Object[] prmP00QF4;
				 prmP00QF4 = new Object[] {
				 new ParDef("EmpResMes",GXType.Int16,2,0){Nullable=true} ,
				 new ParDef("EmpResAno",GXType.Int16,4,0){Nullable=true} ,
				 new ParDef("EmpResDia",GXType.Int16,3,0){Nullable=true} ,
				 new ParDef("EmpRuc",GXType.Char,20,0)
				 };
				 def[0] = new CursorDef("P00QF2", "SELECT EmpRuc FROM TNUC007RUT ORDER BY EmpRuc ASC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QF2,0,GxCacheFrequency.OFF,false,false );
				 def[1] = new CursorDef("P00QF3", "SELECT [EmpRuc], [EmpResMes], [EmpResAno], [EmpResDia] FROM [TNUC007RUT] WHERE [EmpRuc] = rtrim(ltrim(@AV20AuxEmpRuc)) ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QF3,1,GxCacheFrequency.OFF,true,true );
				 def[2] = new CursorDef("P00QF4", "UPDATE [TNUC007RUT] SET [EmpResMes]=@EmpResMes, [EmpResAno]=@EmpResAno, [EmpResDia]=@EmpResDia  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QF4);
			 }
		}

		/// <summary>
		/// Copies the current row into the buffers. Cursor 0 yields the RUC (20 chars). Cursor 1
		/// also yields month, year and day, each followed by its wasNull flag.
		/// </summary>
		public override void getResults( int cursor ,
										 IFieldGetter rslt ,
										 Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((short[]) buf[5])[0] = rslt.getShort(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					return;
			}
		}

	}

	/// <summary>
	/// The Dashboards store is loaded but defines no cursors here.
	/// </summary>
	public class pnuc274__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
		}

	}

	/// <summary>
	/// The Logs store is loaded but defines no cursors here.
	/// </summary>
	public class pnuc274__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
		}

	}

}
