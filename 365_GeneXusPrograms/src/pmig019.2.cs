/*
 * Links one TRPT001 row, found by the issuer RUC, signature date and sequence in the migration
 * header, to the repository code supplied by the caller, after handing the header's file data to
 * pmig020. execute copies the inputs into fields, initialize builds the data store provider over
 * pmig019__default's two cursors, and executePrivate runs S111, which delegates to S121. S121
 * first selects the row; if none exists it sets returnInSub and nothing is written. Otherwise it
 * calls pmig020 and runs the update cursor only when pmig020 reports a save. An exception rolls
 * back and retries, and cleanup commits and closes.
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
	public class pmig019 : GXProcedure
	{
		/// <summary>
		/// Counts retries after a failed S111 run; executePrivate allows three retries before
		/// giving up.
		/// </summary>
		private short AV23tentativas ;
		private short AV24slp ;
		/// <summary>
		/// Set to 1 once the select returns a row; stays 0 when no matching row exists, which makes
		/// S121 stop early.
		/// </summary>
		private short AV29GXLvl28 ;
		private short AV16EmptyRepTipCFE ;
		private int A390RptSeq ;
		private int AV15EmptyRepCAESeq ;
		private int AV18EmptyRepCFENumero ;
		private long AV14RepCodigo ;
		private long AV19EmptyEmpCodigo ;
		private long AV20EmptyRepIdLote ;
		private long A439RptRepCodigo ;
		private string AV28Pgmname ;
		private string scmdbuf ;
		private string A388RptRucEmi ;
		private string AV12EmptyRepEmiRuc ;
		private DateTime A389RptDtaAssinatura ;
		private bool AV25isReturn ;
		private bool returnInSub ;
		private bool AV9isError ;
		private bool AV21isGravou ;
		/// <summary>
		/// Null flag for the update's first parameter; nothing here assigns it, so it keeps its
		/// default false and the update writes AV14RepCodigo.
		/// </summary>
		private bool n439RptRepCodigo ;
		private string AV22ExceptionErrorDsc ;
		private string AV10ErrorDsc ;
		private string AV13NomArquivo ;
		private string AV11EmptyCaminhoArquivo ;
		private string AV17EmptyRepCFESerie ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the provider fills for each fetched row through
		/// pmig019__default.getResults, in the order of the select's columns.
		/// </summary>
		private DateTime[] P01392_A389RptDtaAssinatura ;
		private string[] P01392_A388RptRucEmi ;
		private int[] P01392_A390RptSeq ;
		private bool aP2_isError ;
		private string aP3_ErrorDsc ;
		private bool aP4_isReturn ;
		private SdtSDTMigracionDatosXMLRepDir AV8SDTMigracionDatosXMLRepDir ;

		public pmig019( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pmig019( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Inputs go into fields before initialize, so executePrivate sees them; the three outputs
		/// are read back from fields after the run, and isReturn is the value pmig020 produced.
		/// </summary>
		public void execute( SdtSDTMigracionDatosXMLRepDir aP0_SDTMigracionDatosXMLRepDir ,
				long aP1_RepCodigo ,
				out bool aP2_isError ,
				out string aP3_ErrorDsc ,
				out bool aP4_isReturn )
		{
			this.AV8SDTMigracionDatosXMLRepDir = aP0_SDTMigracionDatosXMLRepDir;
			this.AV14RepCodigo = aP1_RepCodigo;
			this.AV9isError = false ;
			this.AV10ErrorDsc = "" ;
			this.AV25isReturn = false ;
			initialize();
			executePrivate();
			aP2_isError=this.AV9isError;
			aP3_ErrorDsc=this.AV10ErrorDsc;
			aP4_isReturn=this.AV25isReturn;
		}

		public bool executeUdp( SdtSDTMigracionDatosXMLRepDir aP0_SDTMigracionDatosXMLRepDir ,
				long aP1_RepCodigo ,
				out bool aP2_isError ,
				out string aP3_ErrorDsc )
		{
			// Returns the same isReturn value that execute writes to its fourth out argument.
			execute(aP0_SDTMigracionDatosXMLRepDir, aP1_RepCodigo, out aP2_isError, out aP3_ErrorDsc, out aP4_isReturn);
			return AV25isReturn ;
		}

		public void executeSubmit( SdtSDTMigracionDatosXMLRepDir aP0_SDTMigracionDatosXMLRepDir ,
				long aP1_RepCodigo ,
				out bool aP2_isError ,
				out string aP3_ErrorDsc ,
				out bool aP4_isReturn )
		{
			pmig019 objpmig019;
			objpmig019 = new pmig019();
			objpmig019.AV8SDTMigracionDatosXMLRepDir = aP0_SDTMigracionDatosXMLRepDir;
			objpmig019.AV14RepCodigo = aP1_RepCodigo;
			objpmig019.AV9isError = false ;
			objpmig019.AV10ErrorDsc = "" ;
			objpmig019.AV25isReturn = false ;
			objpmig019.context.SetSubmitInitialConfig(context);
			objpmig019.initialize();
			// The run happens on a thread pool worker using a separate instance whose context
			// takes the caller's submit configuration; this method returns without waiting for it.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpmig019));
			aP2_isError=this.AV9isError;
			aP3_ErrorDsc=this.AV10ErrorDsc;
			aP4_isReturn=this.AV25isReturn;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			// Writes the exception to the event log before rethrowing it on the worker thread.
			try
			{
				((pmig019)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Trace: a first failure raises the counter to 1; after the third retry fails the
			// counter is 3, so the fourth failure takes the else branch, four attempts in all.
			AV23tentativas = 0;
			S111_RETRY:
			try
			{
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
			catch ( Exception e )
			{
				// Rolling back first discards whatever the failed attempt wrote before S111 runs
				// again.
				context.RollbackDataStores("pmig019",pr_default);
				if ( AV23tentativas < 3 )
				{
					AV23tentativas = (short)(AV23tentativas+1);
					// Pauses before the next attempt.
					AV24slp = GXUtil.Sleep( 1);
					/* Execute user subroutine: S111 */
					goto S111_RETRY;
				}
				else
				{
					// After the last attempt the exception text becomes the returned error and is
					// logged through plog001 with the header's issuer RUC.
					AV22ExceptionErrorDsc = e.ToString();
					AV9isError = true;
					AV10ErrorDsc = AV22ExceptionErrorDsc;
					new plog001(context ).execute(  0,  AV8SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptrucemi,  0,  0,  "",  0,  0,  45,  0,  AV22ExceptionErrorDsc,  AV28Pgmname,  1) ;
					cleanup();
					return  ;
				}
			}
			// Normal completion; cleanup commits the update made in S121.
			cleanup();
		}

		protected void S111( )
		{
			/* 'ATUALIZA_RPTRUCEMI' Routine */
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) return;
		}

		protected void S121( )
		{
			/* 'ATUALIZA_TRPT001' Routine */
			AV29GXLvl28 = 0;
			/* Using cursor P01392 */
			pr_default.execute(0, new Object[] {AV8SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptrucemi, AV8SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptdtaassinatura, AV8SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptseq});
			// The loop stops on status 101, and the break keeps only the first row, so at most one
			// row is read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A389RptDtaAssinatura = P01392_A389RptDtaAssinatura[0];
				A388RptRucEmi = P01392_A388RptRucEmi[0];
				A390RptSeq = P01392_A390RptSeq[0];
				AV29GXLvl28 = 1;
				break;
			}
			pr_default.close(0);
			// No matching row: returnInSub tells executePrivate to clean up and return, so neither
			// pmig020 nor the update runs.
			if ( AV29GXLvl28 == 0 )
			{
				returnInSub = true;
				return;
			}
			AV13NomArquivo = AV8SDTMigracionDatosXMLRepDir.gxTpr_Archivo.gxTpr_Repnomecompleto;
			// pmig020 receives the file type, Base64 content, full name, header RUC and repository
			// code; the fields named Empty are only given their initial values here. It reports
			// whether it saved and the isReturn value handed back to the caller.
			new pmig020(context ).execute(  AV8SDTMigracionDatosXMLRepDir.gxTpr_Archivo.gxTpr_Reptipo,  AV11EmptyCaminhoArquivo,  AV8SDTMigracionDatosXMLRepDir.gxTpr_Archivo.gxTpr_Base64archivo,  AV13NomArquivo,  AV15EmptyRepCAESeq,  AV16EmptyRepTipCFE,  AV17EmptyRepCFESerie,  AV18EmptyRepCFENumero,  AV19EmptyEmpCodigo,  AV8SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptrucemi,  AV20EmptyRepIdLote,  AV12EmptyRepEmiRuc,  AV14RepCodigo, out  AV21isGravou, out  AV25isReturn) ;
			// When pmig020 did not save, the update is skipped and the row keeps its previous
			// repository code.
			if ( AV21isGravou )
			{
				/* Using cursor P01393 */
				pr_default.execute(1, new Object[] {n439RptRepCodigo, AV14RepCodigo, AV8SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptrucemi, AV8SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptdtaassinatura, AV8SDTMigracionDatosXMLRepDir.gxTpr_Encabezado.gxTpr_Rptseq});
				pr_default.close(1);
				// Marks TRPT001 as changed in the data store's smart cache so cached reads of it
				// are refreshed.
				dsDefault.SmartCacheProvider.SetUpdated("TRPT001");
			}
		}

		public override void cleanup( )
		{
			// Commits before closing, so the update persists; IsMain is true only for instances
			// built with the parameterless constructor, which own their connections.
			context.CommitDataStores( "pmig019", pr_default);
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
			AV22ExceptionErrorDsc = "";
			AV28Pgmname = "";
			scmdbuf = "";
			P01392_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P01392_A388RptRucEmi = new string[] {""} ;
			P01392_A390RptSeq = new int[1] ;
			A389RptDtaAssinatura = DateTime.MinValue;
			A388RptRucEmi = "";
			AV13NomArquivo = "";
			AV11EmptyCaminhoArquivo = "";
			AV17EmptyRepCFESerie = "";
			AV12EmptyRepEmiRuc = "";
			// Cursor 0's buffer list is the three P01392 arrays; cursor 1 is an update and returns
			// no columns.
			pr_default = new DataStoreProvider(context, new pmig019__default(),
				new Object[][] {
					new Object[] {
					P01392_A389RptDtaAssinatura, P01392_A388RptRucEmi, P01392_A390RptSeq
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			AV28Pgmname = "PMIG019";
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Holds the SQL for the two cursors and maps parameters and result columns by cursor index: 0
	/// is the keyed select, 1 the update of RptRepCodigo.
	/// </summary>
	public class pmig019__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;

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
			// def is static, so the definitions are built once and shared by every instance.
			if ( def == null )
			{
				Object[] prmP01392;
				 // The three key parameters bind in the order setParameters case 0 uses: issuer
				 // RUC as Char(12), signature date, sequence.
				 prmP01392 = new Object[] {
				new Object[] {"@AV8SDTMi_3Encabezado_3Rptruce",SqlDbType.Char,12,0} ,
				new Object[] {"@AV8SDTMi_2Encabezado_2Rptdtaa",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV8SDTMi_1Encabezado_1Rptseq",SqlDbType.Int,5,0}
				} ;
				Object[] prmP01393;
				 prmP01393 = new Object[] {
				new Object[] {"@RptRepCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV8SDTMi_3Encabezado_3Rptruce",SqlDbType.Char,12,0} ,
				new Object[] {"@AV8SDTMi_2Encabezado_2Rptdtaa",SqlDbType.DateTime,8,0} ,
				new Object[] {"@AV8SDTMi_1Encabezado_1Rptseq",SqlDbType.Int,5,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P01392", "SELECT [RptDtaAssinatura], [RptRucEmi], [RptSeq] FROM [TRPT001] WITH (NOLOCK) WHERE [RptRucEmi] = @AV8SDTMi_3Encabezado_3Rptruce and [RptDtaAssinatura] = @AV8SDTMi_2Encabezado_2Rptdtaa and [RptSeq] = @AV8SDTMi_1Encabezado_1Rptseq ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01392,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01393", "UPDATE [TRPT001] SET [RptRepCodigo]=@RptRepCodigo  WHERE [RptRucEmi] = @AV8SDTMi_3Encabezado_3Rptruce and [RptDtaAssinatura] = @AV8SDTMi_2Encabezado_2Rptdtaa and [RptSeq] = @AV8SDTMi_1Encabezado_1Rptseq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01393)
				};
			}
		}

		public void getResults( int cursor ,
				  IFieldGetter rslt ,
				  Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read by 1-based position into the buffer slots; the RUC is read
					// with length 12, matching its parameter size.
					case 0 :
						((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						((int[]) buf[2])[0] = rslt.getInt(3);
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
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (DateTime)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						return;
					case 1 :
						// parms[0] is the null flag: when true the column is set to NULL and
						// parms[1] is ignored; the other three are the same key values the select
						// uses.
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(1, (long)parms[1]);
						}
						stmt.SetParameter(2, (string)parms[2]);
						stmt.SetParameter(3, (DateTime)parms[3]);
						stmt.SetParameter(4, (int)parms[4]);
						return;
			}
		}

	}

}
