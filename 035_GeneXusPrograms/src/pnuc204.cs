/*
 * Exports the stored files of a daily report set into one zip. The directory comes from pnuc310
 * when the export type is 3 and from pnuc027 otherwise. Each report code is then looked up through
 * pstor013, and the Base64 content of every report whose file exists is gathered. Missing files
 * are recorded in the error list and logged through S111. If anything was gathered, the batch is
 * compressed into a file named by pnom014, and the path, name, last error code and error list are
 * returned through the out parameters.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;

namespace GeneXus.Programs
{
	public class pnuc204 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it owns a new context, so cleanup also closes that context's
		/// connections.
		/// </summary>
		public pnuc204( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and IsMain stays
		/// false so the caller's connections remain open.
		/// </summary>
		public pnuc204( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The outputs start empty, and the code starts at zero. If no report file is found, both
		/// zip outputs stay empty.
		/// </summary>
		public void execute( SdtSDTExpReporteDiario aP0_SDTExpReporteDiario ,
			                        short aP1_TipoExportacao ,
			                        out string aP2_DirArqZip ,
			                        out string aP3_ArqZip ,
			                        out short aP4_ErrorCode ,
			                        out GXBaseCollection<SdtSDTErros_ErrosItem> aP5_SDTErros )
		{
			this.AV12SDTExpReporteDiario = aP0_SDTExpReporteDiario;
			this.AV22TipoExportacao = aP1_TipoExportacao;
			this.AV18DirArqZip = "" ;
			this.AV17ArqZip = "" ;
			this.AV8ErrorCode = 0 ;
			this.AV20SDTErros = new GXBaseCollection<SdtSDTErros_ErrosItem>( context, "ErrosItem", "") ;
			initialize();
			ExecutePrivate();
			aP2_DirArqZip=this.AV18DirArqZip;
			aP3_ArqZip=this.AV17ArqZip;
			aP4_ErrorCode=this.AV8ErrorCode;
			aP5_SDTErros=this.AV20SDTErros;
		}

		/// <summary>
		/// Returns the error list directly instead of through a sixth out parameter; the list comes
		/// from the same fields that execute fills.
		/// </summary>
		public GXBaseCollection<SdtSDTErros_ErrosItem> executeUdp( SdtSDTExpReporteDiario aP0_SDTExpReporteDiario ,
			                                                       short aP1_TipoExportacao ,
			                                                       out string aP2_DirArqZip ,
			                                                       out string aP3_ArqZip ,
			                                                       out short aP4_ErrorCode )
		{
			execute(aP0_SDTExpReporteDiario, aP1_TipoExportacao, out aP2_DirArqZip, out aP3_ArqZip, out aP4_ErrorCode, out aP5_SDTErros);
			return AV20SDTErros ;
		}

		/// <summary>
		/// Same inputs and outputs as execute, but runs through SubmitImpl instead of initialize
		/// and ExecutePrivate.
		/// </summary>
		public void executeSubmit( SdtSDTExpReporteDiario aP0_SDTExpReporteDiario ,
			                                 short aP1_TipoExportacao ,
			                                 out string aP2_DirArqZip ,
			                                 out string aP3_ArqZip ,
			                                 out short aP4_ErrorCode ,
			                                 out GXBaseCollection<SdtSDTErros_ErrosItem> aP5_SDTErros )
		{
			this.AV12SDTExpReporteDiario = aP0_SDTExpReporteDiario;
			this.AV22TipoExportacao = aP1_TipoExportacao;
			this.AV18DirArqZip = "" ;
			this.AV17ArqZip = "" ;
			this.AV8ErrorCode = 0 ;
			this.AV20SDTErros = new GXBaseCollection<SdtSDTErros_ErrosItem>( context, "ErrosItem", "") ;
			SubmitImpl();
			aP2_DirArqZip=this.AV18DirArqZip;
			aP3_ArqZip=this.AV17ArqZip;
			aP4_ErrorCode=this.AV8ErrorCode;
			aP5_SDTErros=this.AV20SDTErros;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				// Types 1 and 2 and any value other than 3 all make the same pnuc027 call with
				// argument 2; only type 3 uses pnuc310.
				if ( AV22TipoExportacao == 2 )
				{
					GXt_char1 = AV14Diretorio;
					new pnuc027(context ).execute(  2, out  GXt_char1) ;
					AV14Diretorio = GXt_char1;
				}
				else if ( AV22TipoExportacao == 1 )
				{
					GXt_char1 = AV14Diretorio;
					new pnuc027(context ).execute(  2, out  GXt_char1) ;
					AV14Diretorio = GXt_char1;
				}
				else if ( AV22TipoExportacao == 3 )
				{
					GXt_char1 = AV14Diretorio;
					new pnuc310(context ).execute( out  GXt_char1) ;
					AV14Diretorio = GXt_char1;
				}
				else
				{
					GXt_char1 = AV14Diretorio;
					new pnuc027(context ).execute(  2, out  GXt_char1) ;
					AV14Diretorio = GXt_char1;
				}
				// A fresh list, so errors reflect only this run.
				AV20SDTErros = new GXBaseCollection<SdtSDTErros_ErrosItem>( context, "ErrosItem", "");
				AV32GXV1 = 1;
				// The loop index is 1-based, matching Item() on the GeneXus collection.
				while ( AV32GXV1 <= AV12SDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Count )
				{
					AV13SDTExpReporteDiario_Reporte = ((SdtSDTExpReporteDiario_Reporte)AV12SDTExpReporteDiario.gxTpr_Rptrepcodigocollection.Item(AV32GXV1));
					// The CFe fields and repository type are reset to zero or empty before every
					// lookup, so each report is fetched by its code alone.
					AV23CFeTipo = 0;
					AV24CfeSerie = "";
					AV25CFENumero = 0;
					AV26TipoRepositorio = 0;
					AV29RepArquivo = "";
					AV28RepCodigo = AV13SDTExpReporteDiario_Reporte.gxTpr_Rptrepcodigo;
					new pstor013(context ).execute(  AV28RepCodigo,  0,  AV23CFeTipo,  AV24CfeSerie,  AV25CFENumero,  AV26TipoRepositorio,  1, out  AV27isExisteArquivo, out  AV29RepArquivo, out  AV31Arquivo, out  AV30ArqBase64) ;
					// A found file is queued in memory as its Base64 content plus file name;
					// nothing is written until the zip step.
					if ( AV27isExisteArquivo )
					{
						AV15MigrateFilesCompression = new SdtMigrateFilesCompression(context);
						AV15MigrateFilesCompression.gxTpr_Filebase64 = AV30ArqBase64;
						AV15MigrateFilesCompression.gxTpr_Filename = AV31Arquivo;
						AV16MigrateFilesCompressionColl.Add(AV15MigrateFilesCompression, 0);
					}
					else
					{
						// The code keeps the last failure. For example, if report 2 of 3 is
						// missing, the result is 257 even though reports 1 and 3 were zipped.
						AV8ErrorCode = 257;
						GXt_char1 = AV9ErrorDsc;
						new pcfe025(context ).execute(  AV8ErrorCode,  0L, out  GXt_char1) ;
						AV9ErrorDsc = GXt_char1;
						// The message template from pcfe025 gets the signature date and the
						// sequence number of the missing report.
						AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, context.localUtil.DToC( AV13SDTExpReporteDiario_Reporte.gxTpr_Rptdtaassinatura, 0, "-"), StringUtil.LTrimStr( (decimal)(AV13SDTExpReporteDiario_Reporte.gxTpr_Rptseq), 5, 0), "", "", "", "", "", "", "");
						AV21SDTErros_Itens = new SdtSDTErros_ErrosItem(context);
						AV21SDTErros_Itens.gxTpr_Errorcode = AV8ErrorCode;
						AV21SDTErros_Itens.gxTpr_Errordsc = AV9ErrorDsc;
						AV20SDTErros.Add(AV21SDTErros_Itens, 0);
						AV10TipoLog = 1;
						// S111 always resets returnInSub to false, so the loop continues with the
						// next report after logging.
						S111 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
					AV32GXV1 = (int)(AV32GXV1+1);
				}
				if ( AV16MigrateFilesCompressionColl.Count > 0 )
				{
					GXt_char1 = AV17ArqZip;
					new pnom014(context ).execute( out  GXt_char1) ;
					// The directory and file name are joined by plain concatenation with no
					// separator, so the directory value must already end with one.
					AV17ArqZip = GXt_char1+".zip";
					AV18DirArqZip = AV14Diretorio+AV17ArqZip;
					AV19MigrateCompression.compressbase64files(AV16MigrateFilesCompressionColl, AV18DirArqZip);
				}
			}
			catch ( Exception e )
			{
				((GXBaseList<SdtSDTErros_ErrosItem>)(AV20SDTErros)).Clear();
				AV9ErrorDsc = e.Message;
				AV8ErrorCode = 101;
				AV10TipoLog = 1;
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'GRAVALOG' Routine */
			returnInSub = false;
			// Writes one log entry from the current code, description and log type. The entry also
			// carries the fixed value 31 and the program name set in initialize.
			new plog004(context ).execute(  AV11EmpCodigo,  31,  AV8ErrorCode,  AV9ErrorDsc,  AV33Pgmname,  AV10TipoLog) ;
		}

		public override void cleanup( )
		{
			// Connections are closed only for the standalone instance, because a shared context
			// belongs to the caller.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Gives every field a non-null starting value before ExecutePrivate runs. The zip batch
		/// collection is built here only, so it is empty at the start of the run.
		/// </summary>
		public override void initialize( )
		{
			AV18DirArqZip = "";
			AV17ArqZip = "";
			AV20SDTErros = new GXBaseCollection<SdtSDTErros_ErrosItem>( context, "ErrosItem", "");
			AV14Diretorio = "";
			AV13SDTExpReporteDiario_Reporte = new SdtSDTExpReporteDiario_Reporte(context);
			AV24CfeSerie = "";
			AV29RepArquivo = "";
			AV31Arquivo = "";
			AV30ArqBase64 = "";
			AV15MigrateFilesCompression = new SdtMigrateFilesCompression(context);
			AV16MigrateFilesCompressionColl = new GXExternalCollection<SdtMigrateFilesCompression>( context, "SdtMigrateFilesCompression", "GeneXus.Programs");
			AV9ErrorDsc = "";
			AV21SDTErros_Itens = new SdtSDTErros_ErrosItem(context);
			GXt_char1 = "";
			AV19MigrateCompression = new SdtMigrateCompression(context);
			AV33Pgmname = "";
			/* GeneXus formulas. */
			AV33Pgmname = "PNUC204";
		}

		private short AV22TipoExportacao ;
		private short AV8ErrorCode ;
		private short AV23CFeTipo ;
		private short AV26TipoRepositorio ;
		private short AV10TipoLog ;
		private int AV32GXV1 ;
		private int AV25CFENumero ;
		private long AV28RepCodigo ;
		private long AV11EmpCodigo ;
		private string GXt_char1 ;
		/// <summary>
		/// Set to the fixed program name in initialize and passed to every log entry.
		/// </summary>
		private string AV33Pgmname ;
		private bool AV27isExisteArquivo ;
		private bool returnInSub ;
		private string AV30ArqBase64 ;
		private string AV18DirArqZip ;
		private string AV17ArqZip ;
		private string AV14Diretorio ;
		private string AV24CfeSerie ;
		private string AV31Arquivo ;
		private string AV9ErrorDsc ;
		private string AV29RepArquivo ;
		private string aP2_DirArqZip ;
		private string aP3_ArqZip ;
		private short aP4_ErrorCode ;
		private SdtSDTExpReporteDiario AV12SDTExpReporteDiario ;
		private GXBaseCollection<SdtSDTErros_ErrosItem> AV20SDTErros ;
		private SdtSDTExpReporteDiario_Reporte AV13SDTExpReporteDiario_Reporte ;
		private SdtMigrateFilesCompression AV15MigrateFilesCompression ;
		private GXExternalCollection<SdtMigrateFilesCompression> AV16MigrateFilesCompressionColl ;
		private SdtSDTErros_ErrosItem AV21SDTErros_Itens ;
		private SdtMigrateCompression AV19MigrateCompression ;
		private GXBaseCollection<SdtSDTErros_ErrosItem> aP5_SDTErros ;
	}

}
