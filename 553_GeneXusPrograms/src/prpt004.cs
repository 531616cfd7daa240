/*
 * Writes one row into TRPT001Retornos for each rejection reason in the detail of a
 * SDT_ReporteDiario_Retorno value, keyed by the report's RUC, signing date and sequence.
 * executePrivate reads a timestamp once from pnuc140. Then, for each reason, it gets a sequential
 * from pnuc095 and runs the insert cursor P00372; prpt004__default defines that cursor and binds
 * its parameters. Callers run the procedure inline through execute or on a thread-pool worker
 * through executeSubmit. Either way, initialize must build the data store provider before
 * executePrivate runs, and cleanup commits all inserted rows together at the end.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class prpt004 : GeneXus.Windows.GXWinProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context and loads the data stores, so IsMain is true
		/// and cleanup also closes the connections it opened.
		/// </summary>
		public prpt004( int hnd ,
								com.genexus.ModelContext jContext ) : base( hnd , jContext )
		{
			IsMain = true ;
			context = new GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context ) ;
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public prpt004( )
		{
			context = new GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context ) ;
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside a caller's context: the connections belong to the caller, so IsMain is false
		/// and cleanup commits but leaves them open.
		/// </summary>
		public prpt004( IGxContext context ) : base( -1 , (com.genexus.ModelContext)null )
		{
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public prpt004( IGxContext context ,
								int hnd ,
								com.genexus.ModelContext jContext ) : base( hnd , jContext )
		{
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously on the caller's thread. The collection in aP3 is only read, and these
		/// four fields are the input that executePrivate uses after initialize resets the rest.
		/// </summary>
		public void execute(string aP0_RptRucEmi ,
			DateTime aP1_RptDtaAssinatura ,
			int aP2_RptSeq ,
			SdtSDT_ReporteDiario_Retorno aP3_SDT_ReporteDiario_Retorno )
		{
			this.AV13RptRucEmi = aP0_RptRucEmi;
			this.AV14RptDtaAssinatura = aP1_RptDtaAssinatura;
			this.AV15RptSeq = aP2_RptSeq;
			this.AV11SDT_ReporteDiario_Retorno = aP3_SDT_ReporteDiario_Retorno;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the same work on a thread-pool worker, using a fresh instance with its own context
		/// that copies the caller's submit settings. The call returns before any row is written,
		/// and errors set on the worker's context are not seen by the caller's context.
		/// </summary>
		public void executeSubmit(string aP0_RptRucEmi ,
			DateTime aP1_RptDtaAssinatura ,
			int aP2_RptSeq ,
			SdtSDT_ReporteDiario_Retorno aP3_SDT_ReporteDiario_Retorno )
		{
			prpt004 objprpt004;
			objprpt004 = new prpt004();
			objprpt004.AV13RptRucEmi = aP0_RptRucEmi;
			objprpt004.AV14RptDtaAssinatura = aP1_RptDtaAssinatura;
			objprpt004.AV15RptSeq = aP2_RptSeq;
			objprpt004.AV11SDT_ReporteDiario_Retorno = aP3_SDT_ReporteDiario_Retorno;
			objprpt004.context.SetSubmitInitialConfig(context);
			objprpt004.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new WaitCallback( executePrivateCatch )), objprpt004);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prpt004)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the failure to the event log before rethrowing it on the worker thread.
				GXUtil.SaveToEventLog( "Design", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			// The timestamp is fetched once before the loop, so every row inserted in this run
			// carries the same RptRetFchHora.
			GXt_dtime1 = AV20Now;
			new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime1) ;
			AV20Now = GXt_dtime1;
			// Collection items are 1-based, so the index runs from 1 to Count; an empty list
			// inserts nothing and goes straight to cleanup.
			AV23GXV1 = 1;
			while ( AV23GXV1 <= AV11SDT_ReporteDiario_Retorno.gxTpr_Detalle.gxTpr_Motivosrechazo.Count )
			{
				AV12SDT_ReporteDiario_Retorno_MotivosRechazo = ((SdtSDT_ReporteDiario_Retorno_Detalle_MotivosRechazoItem)AV11SDT_ReporteDiario_Retorno.gxTpr_Detalle.gxTpr_Motivosrechazo.Item(AV23GXV1));
				GXt_int2 = AV19RptRetSecuencial;
				// The sequential comes from pnuc095, given the table name and a key built as
				// trimmed RUC, underscore, date text, underscore, trimmed sequence. For example,
				// RptSeq 7 gives a last segment of "7", because Str pads to width 5 and Trim
				// removes the padding.
				new pnuc095(context, remoteHandle, jContext ).execute(  "TRPT001Retornos",  StringUtil.Trim( AV13RptRucEmi)+"_"+StringUtil.Trim( context.localUtil.DToC( AV14RptDtaAssinatura, 2, "/"))+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV15RptSeq), 5, 0)), out  GXt_int2) ;
				AV19RptRetSecuencial = (int)(GXt_int2);
				A388RptRucEmi = AV13RptRucEmi;
				A389RptDtaAssinatura = AV14RptDtaAssinatura;
				A390RptSeq = AV15RptSeq;
				A432RptRetSecuencial = AV19RptRetSecuencial;
				A433RptRetRchMotivo = AV12SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Motivo;
				A434RptRetRchDetalle = AV12SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Detalle;
				A1168RptRetRchGlosa = AV12SDT_ReporteDiario_Retorno_MotivosRechazo.gxTpr_Glosa;
				A951RptRetFchHora = AV20Now;
				// A false flag makes setParameters bind the timestamp; true would send NULL for
				// RptRetFchHora.
				n951RptRetFchHora = false;
				// These values are fixed for every row written here: log type 1 and origin 2.
				A1163RptRetLogTipo = 1;
				A1169RptRetOrigem = 2;
				/* Using cursor P00372 */
				pr_default.execute(0, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A432RptRetSecuencial, A433RptRetRchMotivo, A434RptRetRchDetalle, n951RptRetFchHora, A951RptRetFchHora, A1163RptRetLogTipo, A1168RptRetRchGlosa, A1169RptRetOrigem});
				// The insert cursor is closed right after each row; nothing is committed until
				// cleanup.
				pr_default.close(0);
				// Marks the table as changed in the smart cache, so cached reads of
				// TRPT001Retornos are not reused after this insert.
				dsDefault.SmartCacheProvider.SetUpdated("TRPT001Retornos") ;
				// Status 1 after the insert marks a failed write. Gx_err and Gx_emsg are
				// overwritten on each pass, so after the loop they reflect only the last row, and
				// the loop continues past a failure.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV23GXV1 = (int)(AV23GXV1+1);
			}
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		public override void cleanup( )
		{
			// Commits all pending inserts, then closes connections only when this instance created
			// its own context.
			context.CommitDataStores( "PRPT004");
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
		/// Must run before executePrivate: it resets the working fields and creates pr_default,
		/// whose single cursor slot 0 is the insert.
		/// </summary>
		public override void initialize( )
		{
			AV20Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV12SDT_ReporteDiario_Retorno_MotivosRechazo = new SdtSDT_ReporteDiario_Retorno_Detalle_MotivosRechazoItem(context);
			A388RptRucEmi = "";
			A389RptDtaAssinatura = DateTime.MinValue;
			A433RptRetRchMotivo = "";
			A434RptRetRchDetalle = "";
			A1168RptRetRchGlosa = "";
			A951RptRetFchHora = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new prpt004__default(),
				new Object[][] {
				new Object[] {
				}
				}
			);
			context.Gx_err = 0;
		}

		private short A1163RptRetLogTipo ;
		private short A1169RptRetOrigem ;
		private int AV15RptSeq ;
		private int AV23GXV1 ;
		private int AV19RptRetSecuencial ;
		private int GX_INS63 ;
		private int A390RptSeq ;
		private int A432RptRetSecuencial ;
		private long GXt_int2 ;
		private string AV13RptRucEmi ;
		private string A388RptRucEmi ;
		private string Gx_emsg ;
		private DateTime AV20Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A951RptRetFchHora ;
		private DateTime AV14RptDtaAssinatura ;
		private DateTime A389RptDtaAssinatura ;
		private bool n951RptRetFchHora ;
		private string A433RptRetRchMotivo ;
		private string A434RptRetRchDetalle ;
		private string A1168RptRetRchGlosa ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private SdtSDT_ReporteDiario_Retorno AV11SDT_ReporteDiario_Retorno ;
		private SdtSDT_ReporteDiario_Retorno_Detalle_MotivosRechazoItem AV12SDT_ReporteDiario_Retorno_MotivosRechazo ;
	}

	public class prpt004__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static and built lazily on the first getCursors call, so every instance shares the same
		/// definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00372;
				 // Ten parameters are bound; the remaining eight columns of the insert get literal
				 // empty strings or zero in the SQL text.
				 prmP00372 = new Object[] {
				new Object[] {"@RptRucEmi",SqlDbType.Char,12,0} ,
				new Object[] {"@RptDtaAssinatura",SqlDbType.DateTime,8,0} ,
				new Object[] {"@RptSeq",SqlDbType.Int,5,0} ,
				new Object[] {"@RptRetSecuencial",SqlDbType.Int,5,0} ,
				new Object[] {"@RptRetRchMotivo",SqlDbType.VarChar,3,0} ,
				new Object[] {"@RptRetRchDetalle",SqlDbType.VarChar,500,0} ,
				new Object[] {"@RptRetFchHora",SqlDbType.DateTime,8,8} ,
				new Object[] {"@RptRetLogTipo",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@RptRetRchGlosa",SqlDbType.VarChar,50,0} ,
				new Object[] {"@RptRetOrigem",SqlDbType.SmallInt,1,0}
				};
				 def= new CursorDef[] {
					new CursorDef("P00372", "INSERT INTO [TRPT001Retornos]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [RptRetSecuencial], [RptRetRchMotivo], [RptRetRchDetalle], [RptRetFchHora], [RptRetLogTipo], [RptRetRchGlosa], [RptRetOrigem], [RptRetObjeto], [RptRetLogOrigem], [RptRetErrCodigo], [RptRetErrDescricao], [RptRetUidThread], [RptRetNomMaquina], [RptRetQtdMemoria], [RptRetSesId]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @RptRetSecuencial, @RptRetRchMotivo, @RptRetRchDetalle, @RptRetFchHora, @RptRetLogTipo, @RptRetRchGlosa, @RptRetOrigem, '', convert(int, 0), convert(int, 0), '', convert(int, 0), '', convert(int, 0), '')", GxErrorMask.GX_NOMASK,prmP00372)
				};
			 }
		}

		/// <summary>
		/// Only an insert cursor exists here, so there are no results to read back.
		/// </summary>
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
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					stmt.SetParameter(6, (string)parms[5]);
					// parms holds eleven values for ten parameters because index 6 is the null
					// flag for RptRetFchHora. From parameter 7 on, the parameter number equals the
					// parms index; for example, parameter 8 reads parms[8], the log type.
					if ( (bool)parms[6] )
					{
						stmt.setNull( 7 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(7, (DateTime)parms[7]);
					}
					stmt.SetParameter(8, (short)parms[8]);
					stmt.SetParameter(9, (string)parms[9]);
					stmt.SetParameter(10, (short)parms[10]);
					return;
			}
		}

	}

}
