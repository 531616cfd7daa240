/*
 * Gathers the stored files of a list of reports into one zip in the output directory and returns
 * its name, path, an error code and a collection of errors. For each report code, cursor 0 reads
 * the first matching row. Its base64 content is taken from the row or produced by pnuc098, then
 * queued under the report's full name. A report with no row adds error 257 to the collection and
 * is logged through S111, and the loop goes on. If any file was queued, pnom014 names the archive
 * and SdtMigrateCompression writes it. Any exception replaces the results with error 101 and is
 * logged.
 */
using System;
using System.Data;
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs
{
	/// <summary>
	/// Wrapper that only forwards its handle and model context to GXJWin.
	/// </summary>
	public class pnuc204_wrapper : GXJWin
	{
		public pnuc204_wrapper( int hnd ,
                                ModelContext jContext ) : base( hnd ,  jContext )
		{
		}
	}

	public class pnuc204 : GXWinProcedure
	{
		/// <summary>
		/// Top-level construction with its own context; cleanup closes its connections.
		/// </summary>
		public pnuc204( int hnd ,
                        ModelContext jContext ) : base ( hnd ,  jContext )
		{
			IsMain = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc204( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			this.IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; its connections stay open after cleanup.
		/// </summary>
		public pnuc204( IGxContext context ) : base ( -1 ,  null )
		{
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc204( IGxContext context ,
		                int hnd ,
		                ModelContext jContext ) : base ( hnd ,  jContext )
		{
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs start empty, with code 0 and an empty error collection. When no report is found,
		/// ArqZip and DirArqZip come back empty.
		/// </summary>
		public void execute( SdtSDTExpReporteDiario aP0_SDTExpReporteDiario ,
                             out string aP1_DirArqZip ,
                             out string aP2_ArqZip ,
                             out short aP3_ErrorCode ,
                             out IGxCollection aP4_SDTErros )
		{
			this.AV12SDTExpReporteDiario = aP0_SDTExpReporteDiario;
			this.AV18DirArqZip = "" ;
			this.AV17ArqZip = "" ;
			this.AV8ErrorCode = 0 ;
			this.AV20SDTErros = new GxObjectCollection( context, "SDTErros.ErrosItem", "KB_DorraViaUY", "SdtSDTErros_ErrosItem", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP1_DirArqZip=this.AV18DirArqZip;
			aP2_ArqZip=this.AV17ArqZip;
			aP3_ErrorCode=this.AV8ErrorCode;
			aP4_SDTErros=this.AV20SDTErros;
		}

		/// <summary>
		/// Same run as execute, but the error collection is returned as the result instead of
		/// through an out parameter.
		/// </summary>
		public IGxCollection executeUdp( SdtSDTExpReporteDiario aP0_SDTExpReporteDiario ,
                                         out string aP1_DirArqZip ,
                                         out string aP2_ArqZip ,
                                         out short aP3_ErrorCode )
		{
			this.AV12SDTExpReporteDiario = aP0_SDTExpReporteDiario;
			this.AV18DirArqZip = "" ;
			this.AV17ArqZip = "" ;
			this.AV8ErrorCode = 0 ;
			this.AV20SDTErros = new GxObjectCollection( context, "SDTErros.ErrosItem", "KB_DorraViaUY", "SdtSDTErros_ErrosItem", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP1_DirArqZip=this.AV18DirArqZip;
			aP2_ArqZip=this.AV17ArqZip;
			aP3_ErrorCode=this.AV8ErrorCode;
			aP4_SDTErros=this.AV20SDTErros;
			return AV20SDTErros ;
		}

		/// <summary>
		/// Queues the run on a fresh top-level instance and returns at once. Its out values are
		/// copied from this instance's fields.
		/// </summary>
		public void executeSubmit( SdtSDTExpReporteDiario aP0_SDTExpReporteDiario ,
                                   out string aP1_DirArqZip ,
                                   out string aP2_ArqZip ,
                                   out short aP3_ErrorCode ,
                                   out IGxCollection aP4_SDTErros )
		{
			pnuc204 objpnuc204;
			objpnuc204 = new pnuc204();
			objpnuc204.AV12SDTExpReporteDiario = aP0_SDTExpReporteDiario;
			objpnuc204.AV18DirArqZip = "" ;
			objpnuc204.AV17ArqZip = "" ;
			objpnuc204.AV8ErrorCode = 0 ;
			objpnuc204.AV20SDTErros = new GxObjectCollection( context, "SDTErros.ErrosItem", "KB_DorraViaUY", "SdtSDTErros_ErrosItem", "GeneXus.Programs");
			objpnuc204.context.SetSubmitInitialConfig(context);
			objpnuc204.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch )), objpnuc204);
			aP1_DirArqZip=this.AV18DirArqZip;
			aP2_ArqZip=this.AV17ArqZip;
			aP3_ErrorCode=this.AV8ErrorCode;
			aP4_SDTErros=this.AV20SDTErros;
		}

		/// <summary>
		/// Worker-thread entry: logs the exception to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc204)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			try
			{
				GXt_char1 = AV14Diretorio;
				// Option 2 of pnuc027 gives the directory the zip is written to.
				new pnuc027(context, remoteHandle, jContext ).execute(  2, out  GXt_char1) ;
				AV14Diretorio = GXt_char1;
				// Replaces the collection the caller set up, so each run starts with no errors.
				AV20SDTErros = new GxObjectCollection( context, "SDTErros.ErrosItem", "KB_DorraViaUY", "SdtSDTErros_ErrosItem", "GeneXus.Programs");
				// The report collection is 1-based; an empty collection skips the loop and
				// produces no zip.
				AV24GXV1 = 1;
				while ( AV24GXV1 <= AV12SDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Count )
				{
					AV13SDTExpReporteDiario_Reporte = ((SdtSDTExpReporteDiario_Reporte)AV12SDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Item(AV24GXV1));
					AV25GXLvl10 = 0;
					/* Using cursor P00LQ2 */
					pr_default.execute(0, new Object[] {AV13SDTExpReporteDiario_Reporte.gxTpr_Rptrepcodigo});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A193RepCodigo = P00LQ2_A193RepCodigo[0] ;
						A196RepNome = P00LQ2_A196RepNome[0] ;
						n196RepNome = P00LQ2_n196RepNome[0] ;
						A341RepExtArquivo = P00LQ2_A341RepExtArquivo[0] ;
						n341RepExtArquivo = P00LQ2_n341RepExtArquivo[0] ;
						A1EmpCodigo = P00LQ2_A1EmpCodigo[0] ;
						n1EmpCodigo = P00LQ2_n1EmpCodigo[0] ;
						A1536ReqArqTipo = P00LQ2_A1536ReqArqTipo[0] ;
						n1536ReqArqTipo = P00LQ2_n1536ReqArqTipo[0] ;
						A1535ReqArqBase64 = P00LQ2_A1535ReqArqBase64[0] ;
						n1535ReqArqBase64 = P00LQ2_n1535ReqArqBase64[0] ;
						A1318RepNomeCompleto = P00LQ2_A1318RepNomeCompleto[0] ;
						n1318RepNomeCompleto = P00LQ2_n1318RepNomeCompleto[0] ;
						A194RepTipo = P00LQ2_A194RepTipo[0] ;
						A195RepArquivo = P00LQ2_A195RepArquivo[0] ;
						n195RepArquivo = P00LQ2_n195RepArquivo[0] ;
						AV25GXLvl10 = 1;
						// The company of the latest found report is kept for the log call in S111.
						AV11EmpCodigo = A1EmpCodigo;
						AV15MigrateFilesCompression = new SdtMigrateFilesCompression(context);
						// With ReqArqTipo 1 the row's base64 column is used as is. Any other type
						// has pnuc098 work from RepArquivo, and the content is read back from its
						// third argument.
						if ( A1536ReqArqTipo == 1 )
						{
							AV15MigrateFilesCompression.gxTpr_Filebase64 = A1535ReqArqBase64;
						}
						else
						{
							GXt_char1 = "";
							GXt_char2 = AV15MigrateFilesCompression.gxTpr_Filebase64;
							new pnuc098(context, remoteHandle, jContext ).execute(  A195RepArquivo, ref  GXt_char1, ref  GXt_char2) ;
							AV15MigrateFilesCompression.gxTpr_Filebase64 = GXt_char2;
						}
						AV15MigrateFilesCompression.gxTpr_Filename = A1318RepNomeCompleto;
						// A new item is created for each report, so entries added to the
						// collection stay distinct.
						AV16MigrateFilesCompressionColl.Add(AV15MigrateFilesCompression, 0);
						/* Exiting from a For First loop. */
						break;
					}
					pr_default.close(0);
					// A missing report sets error code 257, which stays as the returned code even
					// if later reports are found. The pcfe025 text is formatted with the report's
					// signature date, using "-" as separator, and its sequence as up to five
					// digits without leading spaces.
					if ( AV25GXLvl10 == 0 )
					{
						AV8ErrorCode = 257;
						GXt_char2 = AV9ErrorDsc;
						new pcfe025(context, remoteHandle, jContext ).execute(  AV8ErrorCode,  0,  out GXt_char2) ;
						AV9ErrorDsc = GXt_char2;
						AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, context.localUtil.DToC( AV13SDTExpReporteDiario_Reporte.gxTpr_Rptdtaassinatura, 0, "-"), StringUtil.LTrim( StringUtil.Str( (decimal)(AV13SDTExpReporteDiario_Reporte.gxTpr_Rptseq), 5, 0)), "", "", "", "", "", "", "");
						AV21SDTErros_Itens = new SdtSDTErros_ErrosItem(context);
						AV21SDTErros_Itens.gxTpr_Errorcode = AV8ErrorCode;
						AV21SDTErros_Itens.gxTpr_Errordsc = AV9ErrorDsc;
						// Each missing report adds its own error item. For example, three reports
						// with the second missing yield a zip of two files, one error item and
						// code 257.
						AV20SDTErros.Add(AV21SDTErros_Itens, 0);
						AV10TipoLog = 1;
						/* Execute user subroutine: 'GERA.LOG' */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					AV24GXV1 = (int)(AV24GXV1+1);
				}
				// The zip is written only when at least one file was collected. Its name is the
				// pnom014 value plus ".zip", and its path is the directory plus that name.
				if ( AV16MigrateFilesCompressionColl.Count > 0 )
				{
					GXt_char2 = AV17ArqZip;
					new pnom014(context, remoteHandle, jContext ).execute(  out  GXt_char2) ;
					AV17ArqZip = GXt_char2+".zip";
					AV18DirArqZip = AV14Diretorio+AV17ArqZip;
					AV19MigrateCompression.compressbase64files(AV16MigrateFilesCompressionColl,  AV18DirArqZip);
				}
			}
			catch ( Exception e )
			{
				// Any exception discards the collected error items and reports code 101 with the
				// exception message, logged with log type 1. The zip outputs keep whatever was set
				// before the exception.
				AV20SDTErros.Clear();
				AV9ErrorDsc = e.Message;
				AV8ErrorCode = 101;
				AV10TipoLog = 1;
				/* Execute user subroutine: 'GERA.LOG' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Logs the current error code and description through plog004, with the stored company
		/// code, the fixed value 31, this program's name and the log type.
		/// </summary>
		protected void S111( )
		{
			/* 'GERA.LOG' Routine */
			new plog004(context, remoteHandle, jContext ).execute(  AV11EmpCodigo,  31,  AV8ErrorCode,  AV9ErrorDsc,  AV26Pgmname,  AV10TipoLog) ;
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public override void cleanup( )
		{
			// No commit is issued; connections close only for a top-level instance.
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
		/// Resets working values, creates the file collection and the compression helper used after
		/// the loop, and registers the single result buffer set for cursor 0.
		/// </summary>
		public override void initialize( )
		{
			AV14Diretorio = "" ;
			AV13SDTExpReporteDiario_Reporte = new SdtSDTExpReporteDiario_Reporte(context);
			scmdbuf = "" ;
			P00LQ2_A193RepCodigo = new long[1] ;
			P00LQ2_A196RepNome = new string[] {""} ;
			P00LQ2_n196RepNome = new bool[] {false} ;
			P00LQ2_A341RepExtArquivo = new string[] {""} ;
			P00LQ2_n341RepExtArquivo = new bool[] {false} ;
			P00LQ2_A1EmpCodigo = new long[1] ;
			P00LQ2_n1EmpCodigo = new bool[] {false} ;
			P00LQ2_A1536ReqArqTipo = new short[1] ;
			P00LQ2_n1536ReqArqTipo = new bool[] {false} ;
			P00LQ2_A1535ReqArqBase64 = new string[] {""} ;
			P00LQ2_n1535ReqArqBase64 = new bool[] {false} ;
			P00LQ2_A1318RepNomeCompleto = new string[] {""} ;
			P00LQ2_n1318RepNomeCompleto = new bool[] {false} ;
			P00LQ2_A194RepTipo = new short[1] ;
			P00LQ2_A195RepArquivo = new string[] {""} ;
			P00LQ2_n195RepArquivo = new bool[] {false} ;
			A196RepNome = "" ;
			A341RepExtArquivo = "" ;
			A1535ReqArqBase64 = "" ;
			A1318RepNomeCompleto = "" ;
			A195RepArquivo = "" ;
			AV15MigrateFilesCompression = new SdtMigrateFilesCompression(context);
			GXt_char1 = "" ;
			// Files queued for the zip. They are created here rather than in execute, so
			// initialize must run before executePrivate.
			AV16MigrateFilesCompressionColl = new GxExternalCollection( context, "SdtMigrateFilesCompression", "GeneXus.Programs");
			AV9ErrorDsc = "" ;
			AV21SDTErros_Itens = new SdtSDTErros_ErrosItem(context);
			GXt_char2 = "" ;
			AV19MigrateCompression = new SdtMigrateCompression(context);
			AV26Pgmname = "" ;
			pr_default = new DataStoreProvider(context, new pnuc204__default(),
				new Object[][] {
					new Object[] {
					P00LQ2_A193RepCodigo, P00LQ2_A196RepNome, P00LQ2_n196RepNome, P00LQ2_A341RepExtArquivo, P00LQ2_n341RepExtArquivo, P00LQ2_A1EmpCodigo, P00LQ2_n1EmpCodigo, P00LQ2_A1536ReqArqTipo, P00LQ2_n1536ReqArqTipo, P00LQ2_A1535ReqArqBase64,
					P00LQ2_n1535ReqArqBase64, P00LQ2_A1318RepNomeCompleto, P00LQ2_n1318RepNomeCompleto, P00LQ2_A194RepTipo, P00LQ2_A195RepArquivo, P00LQ2_n195RepArquivo
					}
				}
			);
			// Program name passed to plog004 by S111.
			AV26Pgmname = "PNUC204";
			AV26Pgmname = "PNUC204";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Found flag for the current report: 0 before the cursor runs, 1 once a row is read.
		/// </summary>
		private short AV25GXLvl10 ;
		private short A1536ReqArqTipo ;
		private short A194RepTipo ;
		private short AV8ErrorCode ;
		private short AV10TipoLog ;
		private int AV24GXV1 ;
		private long A193RepCodigo ;
		private long A1EmpCodigo ;
		/// <summary>
		/// Company of the latest found report. It keeps its earlier value, 0 on a fresh instance,
		/// while none has been found.
		/// </summary>
		private long AV11EmpCodigo ;
		private string scmdbuf ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string AV26Pgmname ;
		private bool n196RepNome ;
		private bool n341RepExtArquivo ;
		private bool n1EmpCodigo ;
		private bool n1536ReqArqTipo ;
		private bool n1535ReqArqBase64 ;
		private bool n1318RepNomeCompleto ;
		private bool n195RepArquivo ;
		private bool returnInSub ;
		private string A1535ReqArqBase64 ;
		private string AV14Diretorio ;
		private string A196RepNome ;
		private string A341RepExtArquivo ;
		private string A1318RepNomeCompleto ;
		private string AV9ErrorDsc ;
		private string AV17ArqZip ;
		private string AV18DirArqZip ;
		private string A195RepArquivo ;
		private IDataStoreProvider pr_default ;
		private long[] P00LQ2_A193RepCodigo ;
		private string[] P00LQ2_A196RepNome ;
		private bool[] P00LQ2_n196RepNome ;
		private string[] P00LQ2_A341RepExtArquivo ;
		private bool[] P00LQ2_n341RepExtArquivo ;
		private long[] P00LQ2_A1EmpCodigo ;
		private bool[] P00LQ2_n1EmpCodigo ;
		private short[] P00LQ2_A1536ReqArqTipo ;
		private bool[] P00LQ2_n1536ReqArqTipo ;
		private string[] P00LQ2_A1535ReqArqBase64 ;
		private bool[] P00LQ2_n1535ReqArqBase64 ;
		private string[] P00LQ2_A1318RepNomeCompleto ;
		private bool[] P00LQ2_n1318RepNomeCompleto ;
		private short[] P00LQ2_A194RepTipo ;
		private string[] P00LQ2_A195RepArquivo ;
		private bool[] P00LQ2_n195RepArquivo ;
		private string aP1_DirArqZip ;
		private string aP2_ArqZip ;
		private short aP3_ErrorCode ;
		private IGxCollection aP4_SDTErros ;
		[ObjectCollection(ItemType=typeof( SdtMigrateFilesCompression ))]
		private IGxCollection AV16MigrateFilesCompressionColl ;
		[ObjectCollection(ItemType=typeof( SdtSDTErros_ErrosItem ))]
		private IGxCollection AV20SDTErros ;
		private SdtSDTExpReporteDiario AV12SDTExpReporteDiario ;
		private SdtSDTExpReporteDiario_Reporte AV13SDTExpReporteDiario_Reporte ;
		private SdtMigrateFilesCompression AV15MigrateFilesCompression ;
		private SdtMigrateCompression AV19MigrateCompression ;
		private SdtSDTErros_ErrosItem AV21SDTErros_Itens ;
		IGxDataStore dsDefault ;
	}

}
