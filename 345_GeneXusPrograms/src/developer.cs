/*
 * Takes a company code, a lot code and a collection of error records, and walks every CFE row of
 * that lot, logging each error against each row through pcfe005. For errors with motive S08 it
 * collects the row's key and may take a receiver ID out of the error detail. The lot's
 * LotIDReceptor is written back to TCFE002 once per row read. After the read cursor closes, each
 * collected key is passed to pcfe116. pcfe074__default supplies the SQL and column mapping for the
 * read (cursor 0) and the update (cursor 1) that pr_default runs, and cleanup commits all of it at
 * the end.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs {
	/// <summary>
	/// Call execute to run the work directly, or executeSubmit to run it on a thread pool thread;
	/// both call initialize before executePrivate, which needs the buffers and provider that
	/// initialize creates.
	/// </summary>
	public class pcfe074 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// also closes the connections.
		/// </summary>
		public pcfe074( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain stays false, so cleanup commits but leaves the
		/// caller's connections open.
		/// </summary>
		public pcfe074( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run; the error collection is read in place, and the detail text of S08
		/// entries can be changed.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
                           long aP1_LotCodigo ,
                           GXBaseCollection<SdtSDTCFEErroRetorno> aP2_SDTCFEErroRetornoCollection )
		{
			this.AV11EmpCodigo = aP0_EmpCodigo;
			this.AV8LotCodigo = aP1_LotCodigo;
			this.AV27SDTCFEErroRetornoCollection = aP2_SDTCFEErroRetornoCollection;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Copies the arguments into a fresh instance whose context is configured from this one,
		/// then queues it and returns before the work ends.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
                                 long aP1_LotCodigo ,
                                 GXBaseCollection<SdtSDTCFEErroRetorno> aP2_SDTCFEErroRetornoCollection )
		{
			pcfe074 objpcfe074;
			objpcfe074 = new pcfe074();
			objpcfe074.AV11EmpCodigo = aP0_EmpCodigo;
			objpcfe074.AV8LotCodigo = aP1_LotCodigo;
			objpcfe074.AV27SDTCFEErroRetornoCollection = aP2_SDTCFEErroRetornoCollection;
			objpcfe074.context.SetSubmitInitialConfig(context);
			objpcfe074.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcfe074);
		}

              /// <summary>
              /// Thread pool callback; a failure is written to the event log and rethrown on the
              /// worker thread, not to the caller of executeSubmit.
              /// </summary>
              private void executePrivateCatch( Object stateInfo )
              {
                   try
                   {
                        pcfe074 obj = (pcfe074)stateInfo;
                        obj.executePrivate();
                   }
                   catch ( Exception e )
                   {
                        GXUtil.SaveToEventLog("Design", e);
                        throw e;
                   }
              }


		/// <summary>
		/// Reads each CFE row of the lot through cursor 0 and, for each row, passes every error in
		/// the collection to pcfe005, so a lot of 3 rows with 2 errors makes 6 calls. The lot
		/// header row is selected WITH (UPDLOCK), which keeps it locked until the commit in
		/// cleanup.
		/// </summary>
		private void executePrivate( )
		{
			/* Using cursor P008U2 */
			pr_default.execute(0, new Object[] {AV11EmpCodigo, AV8LotCodigo});
			// Status 101 from the cursor ends the loop; readNext at the bottom loads the next row
			// into the P008U2 buffers.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A133LotCodigo = P008U2_A133LotCodigo[0];
				A1EmpCodigo = P008U2_A1EmpCodigo[0];
				A484LotCFEEmpRuc = P008U2_A484LotCFEEmpRuc[0];
				n484LotCFEEmpRuc = P008U2_n484LotCFEEmpRuc[0];
				A143LotCFETipo = P008U2_A143LotCFETipo[0];
				A142LotCFESerie = P008U2_A142LotCFESerie[0];
				A141LotCFENumero = P008U2_A141LotCFENumero[0];
				A135LotIDReceptor = P008U2_A135LotIDReceptor[0];
				A135LotIDReceptor = P008U2_A135LotIDReceptor[0];
				A484LotCFEEmpRuc = P008U2_A484LotCFEEmpRuc[0];
				n484LotCFEEmpRuc = P008U2_n484LotCFEEmpRuc[0];
				// Collection indexes run from 1 to Count here.
				AV42GXV1 = 1;
				while ( AV42GXV1 <= AV27SDTCFEErroRetornoCollection.Count )
				{
					AV28SDTCFEErroRetorno = ((SdtSDTCFEErroRetorno)AV27SDTCFEErroRetornoCollection.Item(AV42GXV1));
					// Case-insensitive check for motive S08. Each S08 error adds one key for the
					// current row, so several S08 errors or several rows give several keys,
					// possibly repeated, and AV32EmpRuc ends up holding the RUC of the last such
					// row.
					if ( StringUtil.StrCmp(StringUtil.Upper( AV28SDTCFEErroRetorno.gxTpr_Cferechazomotivo), "S08") == 0 )
					{
						AV32EmpRuc = A484LotCFEEmpRuc;
						AV30SDTCFE001Chaves_CFEItem = new SdtSDTCFE001Chaves_CFEItem(context);
						AV30SDTCFE001Chaves_CFEItem.gxTpr_Cfetipo = A143LotCFETipo;
						AV30SDTCFE001Chaves_CFEItem.gxTpr_Cfeserie = A142LotCFESerie;
						AV30SDTCFE001Chaves_CFEItem.gxTpr_Cfenumero = A141LotCFENumero;
						AV29SDTCFE001Chaves.gxTpr_Cfe.Add(AV30SDTCFE001Chaves_CFEItem, 0);
						// Matches 'IdRec:' followed by an optional whitespace character and then
						// digits.
						AV37RegEx = "IdRec:\\s?([0-9]+)";
						if ( GxRegex.IsMatch(AV28SDTCFEErroRetorno.gxTpr_Cferechazodetalle,AV37RegEx) )
						{
							AV35RegExMatchCollection = GxRegex.Matches(AV28SDTCFEErroRetorno.gxTpr_Cferechazodetalle,AV37RegEx);
							// Takes the first match (index 1), removes the 'IdRec:' prefix and
							// parses the rest with '.' as the decimal separator; for example
							// 'IdRec:4521' gives 4521.
							AV36LotIDReceptor = (long)(NumberUtil.Val( StringUtil.StringReplace( ((GxRegexMatch)(AV35RegExMatchCollection.Item(1))).Value, "IdRec:", ""), "."));
							// Removes the matched text from the detail before it is logged below
							// and stored back in the error object.
							AV28SDTCFEErroRetorno.gxTpr_Cferechazodetalle = GxRegex.Replace(AV28SDTCFEErroRetorno.gxTpr_Cferechazodetalle, AV37RegEx, "");
							// The ID taken from the error only fills a lot whose stored
							// LotIDReceptor is 0; a nonzero value is kept.
							if ( 0 == A135LotIDReceptor )
							{
								A135LotIDReceptor = AV36LotIDReceptor;
							}
						}
					}
					// Logs this error for the current row's tipo, serie and numero, under the
					// program name set in initialize.
					new pcfe005(context ).execute(  AV11EmpCodigo,  A143LotCFETipo,  A142LotCFESerie,  A141LotCFENumero,  AV28SDTCFEErroRetorno.gxTpr_Cferechazomotivo,  AV28SDTCFEErroRetorno.gxTpr_Cferechazoglosa,  AV28SDTCFEErroRetorno.gxTpr_Cferechazodetalle,  AV43Pgmname,  2,  2,  AV28SDTCFEErroRetorno.gxTpr_Errorcode,  AV28SDTCFEErroRetorno.gxTpr_Errordsc,  1) ;
					AV42GXV1 = (int)(AV42GXV1+1);
				}
				/* Using cursor P008U3 */
				pr_default.execute(1, new Object[] {A135LotIDReceptor, A1EmpCodigo, A133LotCodigo});
				// The UPDATE just executed writes A135LotIDReceptor, changed or not, to the
				// TCFE002 row of this company and lot for every row read; the smart cache entry
				// for TCFE002 is then marked as updated.
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE002");
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Runs only after the cursor is closed, once per collected key, and every call uses
			// the RUC from the last S08 row; AV38CFEStatus keeps only the status from the final
			// call.
			if ( 0 != AV29SDTCFE001Chaves.gxTpr_Cfe.Count )
			{
				AV44GXV2 = 1;
				while ( AV44GXV2 <= AV29SDTCFE001Chaves.gxTpr_Cfe.Count )
				{
					AV30SDTCFE001Chaves_CFEItem = ((SdtSDTCFE001Chaves_CFEItem)AV29SDTCFE001Chaves.gxTpr_Cfe.Item(AV44GXV2));
					AV18CFEtipo = AV30SDTCFE001Chaves_CFEItem.gxTpr_Cfetipo;
					AV19CFESerie = AV30SDTCFE001Chaves_CFEItem.gxTpr_Cfeserie;
					AV17CFENumero = AV30SDTCFE001Chaves_CFEItem.gxTpr_Cfenumero;
					GXt_int1 = AV38CFEStatus;
					new pcfe116(context ).execute(  AV32EmpRuc,  AV11EmpCodigo,  AV18CFEtipo,  AV19CFESerie,  AV17CFENumero, out  GXt_int1) ;
					AV38CFEStatus = GXt_int1;
					AV44GXV2 = (int)(AV44GXV2+1);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Commits the whole run, including the UPDATEs, which releases the lock taken by cursor 0;
		/// connections are then closed only for a standalone instance.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pcfe074",pr_default);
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

		/// <summary>
		/// Also resets the S08 key collection and the RUC, so each run starts with no keys.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P008U2_A133LotCodigo = new long[1] ;
			P008U2_A1EmpCodigo = new long[1] ;
			P008U2_A484LotCFEEmpRuc = new string[] {""} ;
			P008U2_n484LotCFEEmpRuc = new bool[] {false} ;
			P008U2_A143LotCFETipo = new short[1] ;
			P008U2_A142LotCFESerie = new string[] {""} ;
			P008U2_A141LotCFENumero = new int[1] ;
			P008U2_A135LotIDReceptor = new long[1] ;
			A484LotCFEEmpRuc = "";
			A142LotCFESerie = "";
			AV28SDTCFEErroRetorno = new SdtSDTCFEErroRetorno(context);
			AV32EmpRuc = "";
			AV30SDTCFE001Chaves_CFEItem = new SdtSDTCFE001Chaves_CFEItem(context);
			AV29SDTCFE001Chaves = new SdtSDTCFE001Chaves(context);
			AV37RegEx = "";
			AV35RegExMatchCollection = new GxUnknownObjectCollection();
			AV43Pgmname = "";
			AV19CFESerie = "";
			// Each P008U2 buffer is a one-element array that getResults overwrites for each row,
			// and their order here matches buf indexes 0 to 7 there. The second array is empty
			// because the UPDATE returns no columns.
			pr_default = new DataStoreProvider(context, new pcfe074__default(),
				new Object[][] {
					new Object[] {
					P008U2_A133LotCodigo, P008U2_A1EmpCodigo, P008U2_A484LotCFEEmpRuc, P008U2_n484LotCFEEmpRuc, P008U2_A143LotCFETipo, P008U2_A142LotCFESerie, P008U2_A141LotCFENumero, P008U2_A135LotIDReceptor
					}
					, 
					new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			AV43Pgmname = "PCFE074";
			context.Gx_err = 0;
		}

		private short A143LotCFETipo ;
		private short AV18CFEtipo ;
		private short AV38CFEStatus ;
		private short GXt_int1 ;
		private int A141LotCFENumero ;
		private int AV42GXV1 ;
		private int AV44GXV2 ;
		private int AV17CFENumero ;
		private long AV11EmpCodigo ;
		private long AV8LotCodigo ;
		private long A133LotCodigo ;
		private long A1EmpCodigo ;
		private long A135LotIDReceptor ;
		private long AV36LotIDReceptor ;
		private string scmdbuf ;
		private string A484LotCFEEmpRuc ;
		private string AV32EmpRuc ;
		private string AV43Pgmname ;
		private bool n484LotCFEEmpRuc ;
		private string A142LotCFESerie ;
		private string AV37RegEx ;
		private string AV19CFESerie ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P008U2_A133LotCodigo ;
		private long[] P008U2_A1EmpCodigo ;
		private string[] P008U2_A484LotCFEEmpRuc ;
		private bool[] P008U2_n484LotCFEEmpRuc ;
		private short[] P008U2_A143LotCFETipo ;
		private string[] P008U2_A142LotCFESerie ;
		private int[] P008U2_A141LotCFENumero ;
		private long[] P008U2_A135LotIDReceptor ;
		private GXBaseCollection<SdtSDTCFEErroRetorno> AV27SDTCFEErroRetornoCollection ;
		private GxUnknownObjectCollection AV35RegExMatchCollection ;
		private SdtSDTCFEErroRetorno AV28SDTCFEErroRetorno ;
		private SdtSDTCFE001Chaves AV29SDTCFE001Chaves ;
		private SdtSDTCFE001Chaves_CFEItem AV30SDTCFE001Chaves_CFEItem ;
	}

	/// <summary>
	/// Cursor definitions and the row and parameter mapping for pcfe074; cursor index 0 is the lot
	/// read and index 1 the receiver ID update, matching the indexes used in executePrivate.
	/// </summary>
	public class pcfe074__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			 };
		}

		private void cursorDefinitions( )
		{
			// Built on the first getCursors call.
			if ( def == null )
			 {
				 Object[] prmP008U2;
				 prmP008U2 = new Object[] {
				new Object[] {"@AV11EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV8LotCodigo",SqlDbType.Decimal,10,0}
				} ;
				 Object[] prmP008U3;
				 prmP008U3 = new Object[] {
				new Object[] {"@LotIDReceptor",SqlDbType.Decimal,10,0} ,
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@LotCodigo",SqlDbType.Decimal,10,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P008U2", "SELECT T1.[LotCodigo], T1.[EmpCodigo], T3.[CFEEmpRuc] AS LotCFEEmpRuc, T1.[LotCFETipo] AS LotCFETipo, T1.[LotCFESerie] AS LotCFESerie, T1.[LotCFENumero] AS LotCFENumero, T2.[LotIDReceptor] FROM (([TCFE002CFEs] T1 WITH (NOLOCK) INNER JOIN [TCFE002] T2 WITH (UPDLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo] AND T2.[LotCodigo] = T1.[LotCodigo]) INNER JOIN [TCFE001] T3 WITH (NOLOCK) ON T3.[EmpCodigo] = T1.[EmpCodigo] AND T3.[CFEtipo] = T1.[LotCFETipo] AND T3.[CFESerie] = T1.[LotCFESerie] AND T3.[CFENumero] = T1.[LotCFENumero]) WHERE T1.[EmpCodigo] = @AV11EmpCodigo and T1.[LotCodigo] = @AV8LotCodigo ORDER BY T1.[EmpCodigo], T1.[LotCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008U2,1,0,true,false )
					,new CursorDef("P008U3", "UPDATE [TCFE002] SET [LotIDReceptor]=@LotIDReceptor  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008U3)
			 };
			}
		}

		/// <summary>
		/// Copies cursor 0's current row into the buffers; column 3 comes from the inner join to
		/// TCFE001, and its null flag goes to buf[3], which is kept in n484LotCFEEmpRuc.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 12);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((int[]) buf[6])[0] = rslt.getInt(6);
					((long[]) buf[7])[0] = rslt.getLong(7);
					break;
			}
		}

		/// <summary>
		/// Binds parameters by position: for cursor 0 the company and lot codes, and for cursor 1
		/// the receiver ID, then company and lot, in the order of the UPDATE's placeholders.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					break;
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					break;
			}
		}

	}

}
