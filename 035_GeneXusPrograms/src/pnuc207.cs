/*
 * Exports the stored files of a list of received CFE entries into one zip archive and reports what
 * could not be exported. ExecutePrivate picks the target directory from the export type. Then, for
 * each entry and depending on ArquivoExportacao ("X", "R" or "XR"), it collects repository files
 * through the S121, S131, S141 and S151 chain and a PDF through pnuc080 and pnuc098, adding each
 * as a base64 entry to AV16MigrateFilesCompressionColl. The subroutines pass data only through
 * fields: AV22RepCodigo must be set before S121, and S121 fills AV28RepNomeCompleto and
 * AV34ReqArqBase64, which S131 and S141 then read. Failures become SdtSDTErros_ErrosItem entries
 * and log calls instead of exceptions, and a zip is written only when at least one entry was
 * collected.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pnuc207 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and data stores and sets IsMain, which makes
		/// cleanup close the database connections at the end.
		/// </summary>
		public pnuc207( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore ("Logs");
			dsDefault = context.GetDataStore ("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: shares the caller's context, and IsMain false
		/// leaves the connections open for the caller when cleanup runs.
		/// </summary>
		public pnuc207( IGxContext context )
		{
			this.context = context ;
			IsMain = false;
			dsLogs = context.GetDataStore ("Logs");
			dsDefault = context.GetDataStore ("Default"); ;
		}

		/// <summary>
		/// Seeds inputs and empty outputs and runs initialize before ExecutePrivate so every
		/// collection and cursor buffer exists, then copies the result fields out. aP4 stays 0
		/// unless a main repository file was missing (258) or an exception was caught (101); PDF
		/// errors appear only in aP5, which lists every per-entry failure.
		/// </summary>
		public void execute( SdtSDTExpCFERecebido aP0_SDTExpCFERecebido ,
                             short aP1_TipoExportacao ,
                             out string aP2_DirArqZip ,
                             out string aP3_ArqZip ,
                             out short aP4_ErrorCode ,
                             out GXBaseCollection<SdtSDTErros_ErrosItem> aP5_SDTErros )
		{
			this.AV20SDTExpCFERecebido = aP0_SDTExpCFERecebido;
			this.AV43TipoExportacao = aP1_TipoExportacao;
			this.AV18DirArqZip = "" ;
			this.AV17ArqZip = "" ;
			this.AV8ErrorCode = 0 ;
			this.AV32SDTErros = new GXBaseCollection<SdtSDTErros_ErrosItem>( context, "ErrosItem", "") ;
			initialize();
			ExecutePrivate();
			aP2_DirArqZip=this.AV18DirArqZip;
			aP3_ArqZip=this.AV17ArqZip;
			aP4_ErrorCode=this.AV8ErrorCode;
			aP5_SDTErros=this.AV32SDTErros;
		}

		/// <summary>
		/// Same run as execute, returning the error list; its own out value lands in the
		/// aP5_SDTErros field, so the returned AV32SDTErros is that same list.
		/// </summary>
		public GXBaseCollection<SdtSDTErros_ErrosItem> executeUdp( SdtSDTExpCFERecebido aP0_SDTExpCFERecebido ,
                                                                   short aP1_TipoExportacao ,
                                                                   out string aP2_DirArqZip ,
                                                                   out string aP3_ArqZip ,
                                                                   out short aP4_ErrorCode )
		{
			execute(aP0_SDTExpCFERecebido, aP1_TipoExportacao, out aP2_DirArqZip, out aP3_ArqZip, out aP4_ErrorCode, out aP5_SDTErros);
			return AV32SDTErros ;
		}

		/// <summary>
		/// Seeds the same inputs and defaults as execute but starts the run through SubmitImpl and
		/// does not call initialize itself; the out parameters are copied from the fields as soon
		/// as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSDTExpCFERecebido aP0_SDTExpCFERecebido ,
                                   short aP1_TipoExportacao ,
                                   out string aP2_DirArqZip ,
                                   out string aP3_ArqZip ,
                                   out short aP4_ErrorCode ,
                                   out GXBaseCollection<SdtSDTErros_ErrosItem> aP5_SDTErros )
		{
			this.AV20SDTExpCFERecebido = aP0_SDTExpCFERecebido;
			this.AV43TipoExportacao = aP1_TipoExportacao;
			this.AV18DirArqZip = "" ;
			this.AV17ArqZip = "" ;
			this.AV8ErrorCode = 0 ;
			this.AV32SDTErros = new GXBaseCollection<SdtSDTErros_ErrosItem>( context, "ErrosItem", "") ;
			SubmitImpl();
			aP2_DirArqZip=this.AV18DirArqZip;
			aP3_ArqZip=this.AV17ArqZip;
			aP4_ErrorCode=this.AV8ErrorCode;
			aP5_SDTErros=this.AV32SDTErros;
		}

      /// <summary>
      /// Everything runs inside one try block: an exception ends the whole export with code 101 and
      /// a log entry, and the files collected up to that point are not zipped.
      /// </summary>
      protected override void ExecutePrivate()
      {
         try
         {
            // Types 1, 2 and any other value get the directory from pnuc027 with argument 2; only
            // type 3 takes it from pnuc310. AV14Diretorio later prefixes the zip name with nothing
            // inserted between them.
            if ( (2==AV43TipoExportacao) )
            {
               GXt_char1 = AV14Diretorio;
               new pnuc027(context ).execute(  2, out  GXt_char1) ;
               AV14Diretorio = GXt_char1;
            }
            else if ( (1==AV43TipoExportacao) )
            {
               GXt_char1 = AV14Diretorio;
               new pnuc027(context ).execute(  2, out  GXt_char1) ;
               AV14Diretorio = GXt_char1;
            }
            else if ( (3==AV43TipoExportacao) )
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
            AV24IsExpAceptacion = AV20SDTExpCFERecebido.gxTpr_Isexpaceptacion;
            AV23IsExpAcuseRecibo = AV20SDTExpCFERecebido.gxTpr_Isexpacuserecibo;
            // Clearing these per run keeps names and repository codes from an earlier run from
            // blocking or duplicating entries.
            AV16MigrateFilesCompressionColl.Clear();
            AV26ArquivosExportados.Clear();
            AV49CodigosExportados.Clear();
            // Replaces the list created by execute, so only failures from this loop are reported.
            AV32SDTErros = new GXBaseCollection<SdtSDTErros_ErrosItem>( context, "ErrosItem", "");
            // GeneXus collections are 1-based, so the index runs from 1 to Count.
            AV60GXV1 = 1;
            while ( AV60GXV1 <= AV20SDTExpCFERecebido.gxTpr_Cferecebido.Count )
            {
               AV21SDTExpCFERecebido_CFE = ((SdtSDTExpCFERecebido_CFERecebidoItem)AV20SDTExpCFERecebido.gxTpr_Cferecebido.Item(AV60GXV1));
               // "X" and "XR" export the stored repository files; the "R" check further down adds
               // a PDF; any other value skips the item entirely.
               if ( ( StringUtil.StrCmp(AV20SDTExpCFERecebido.gxTpr_Arquivoexportacao, "X") == 0 ) || ( StringUtil.StrCmp(AV20SDTExpCFERecebido.gxTpr_Arquivoexportacao, "XR") == 0 ) )
               {
                  /* Using cursor P00LW2 */
                  pr_default.execute(0, new Object[] {AV21SDTExpCFERecebido_CFE.gxTpr_Empruc, AV21SDTExpCFERecebido_CFE.gxTpr_Entrutemi, AV21SDTExpCFERecebido_CFE.gxTpr_Enttipo, AV21SDTExpCFERecebido_CFE.gxTpr_Entserie, AV21SDTExpCFERecebido_CFE.gxTpr_Entnumero});
                  // Status 101 marks the end of the result set. With no matching ENTS row the body
                  // never runs, so the entry adds neither a file nor an error.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A286EntNumero = P00LW2_A286EntNumero[0] ;
                     A285EntSerie = P00LW2_A285EntSerie[0] ;
                     A284EntTipo = P00LW2_A284EntTipo[0] ;
                     A282EntRutEmi = P00LW2_A282EntRutEmi[0] ;
                     A156EmpRuc = P00LW2_A156EmpRuc[0] ;
                     A193RepCodigo = P00LW2_A193RepCodigo[0] ;
                     n193RepCodigo = P00LW2_n193RepCodigo[0] ;
                     A1369EntAckCFERepCodigo = P00LW2_A1369EntAckCFERepCodigo[0] ;
                     n1369EntAckCFERepCodigo = P00LW2_n1369EntAckCFERepCodigo[0] ;
                     A1375EntAcuRepCodigo = P00LW2_A1375EntAcuRepCodigo[0] ;
                     n1375EntAcuRepCodigo = P00LW2_n1375EntAcuRepCodigo[0] ;
                     // The main file's repository code is tried first, and only its result decides
                     // whether error 258 is raised.
                     AV22RepCodigo = A193RepCodigo;
                     /* Execute user subroutine: 'CHAMARSTORECOLETARARQUIVO' */
                     S121 ();
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        cleanup();
                        return;
                     }
                     // AV31isAchou comes from the S121 call just above; when it is false the break
                     // also skips the acceptance and receipt lookups.
                     if ( ! AV31isAchou )
                     {
                        // The text for code 258 comes from pcfe025 as a format template, filled
                        // with the document type's description, the series and the number;
                        // LTrimStr with 7 digits turns number 42 into "42".
                        AV8ErrorCode = 258;
                        GXt_char1 = AV9ErrorDsc;
                        new pcfe025(context ).execute(  AV8ErrorCode,  0, out  GXt_char1) ;
                        AV9ErrorDsc = GXt_char1;
                        AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, gxdomaintpcomprovante.getDescription(context,AV21SDTExpCFERecebido_CFE.gxTpr_Enttipo), AV21SDTExpCFERecebido_CFE.gxTpr_Entserie, StringUtil.LTrimStr( (decimal)(AV21SDTExpCFERecebido_CFE.gxTpr_Entnumero), 7, 0), "", "", "", "", "", "");
                        AV33SDTErros_Itens = new SdtSDTErros_ErrosItem(context);
                        AV33SDTErros_Itens.gxTpr_Errorcode = AV8ErrorCode;
                        AV33SDTErros_Itens.gxTpr_Errordsc = AV9ErrorDsc;
                        AV32SDTErros.Add(AV33SDTErros_Itens, 0);
                        // AV11EmpCodigo here is the company that the last S121 read from
                        // Repositorio.
                        new plog001(context ).execute(  AV11EmpCodigo,  "",  AV21SDTExpCFERecebido_CFE.gxTpr_Enttipo,  AV21SDTExpCFERecebido_CFE.gxTpr_Entnumero,  AV21SDTExpCFERecebido_CFE.gxTpr_Entserie,  0,  0,  33,  AV8ErrorCode,  AV9ErrorDsc,  AV62Pgmname,  1) ;
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        if (true) break;
                     }
                     // The acceptance and receipt files go through the same S121 chain with their
                     // own repository codes. Their null flags are not consulted, and a missing
                     // file here adds no error because AV31isAchou is not tested again.
                     if ( AV24IsExpAceptacion )
                     {
                        AV22RepCodigo = A1369EntAckCFERepCodigo;
                        /* Execute user subroutine: 'CHAMARSTORECOLETARARQUIVO' */
                        S121 ();
                        if ( returnInSub )
                        {
                           pr_default.close(0);
                           cleanup();
                           return;
                        }
                     }
                     if ( AV23IsExpAcuseRecibo )
                     {
                        AV22RepCodigo = A1375EntAcuRepCodigo;
                        /* Execute user subroutine: 'CHAMARSTORECOLETARARQUIVO' */
                        S121 ();
                        if ( returnInSub )
                        {
                           pr_default.close(0);
                           cleanup();
                           return;
                        }
                     }
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  // Closing here releases the cursor whether the loop ended by break or by end of
                  // data, before the next item reopens it with new parameters.
                  pr_default.close(0);
               }
               // "R" and "XR" add a PDF located through the ENTS key.
               if ( ( StringUtil.StrCmp(AV20SDTExpCFERecebido.gxTpr_Arquivoexportacao, "R") == 0 ) || ( StringUtil.StrCmp(AV20SDTExpCFERecebido.gxTpr_Arquivoexportacao, "XR") == 0 ) )
               {
                  // The key carries the table name "ent1" and the five key fields. AV11EmpCodigo
                  // is the company set by the last S121 call; when only "R" is requested it keeps
                  // whatever value it last had.
                  AV36SDTChavesTabela.gxTpr_Empcodigo = AV11EmpCodigo;
                  AV36SDTChavesTabela.gxTpr_Tabela = "ent1";
                  AV36SDTChavesTabela.gxTpr_Tent001.gxTpr_Empruc = AV21SDTExpCFERecebido_CFE.gxTpr_Empruc;
                  AV36SDTChavesTabela.gxTpr_Tent001.gxTpr_Entnumero = AV21SDTExpCFERecebido_CFE.gxTpr_Entnumero;
                  AV36SDTChavesTabela.gxTpr_Tent001.gxTpr_Entrutemi = AV21SDTExpCFERecebido_CFE.gxTpr_Entrutemi;
                  AV36SDTChavesTabela.gxTpr_Tent001.gxTpr_Entserie = AV21SDTExpCFERecebido_CFE.gxTpr_Entserie;
                  AV36SDTChavesTabela.gxTpr_Tent001.gxTpr_Enttipo = AV21SDTExpCFERecebido_CFE.gxTpr_Enttipo;
                  AV38Filename = "";
                  GXt_int2 = 0;
                  // pnuc080 returns a directory and file name for the key; a nonzero
                  // AV39RepErrorCode sends the item to the else branch with no PDF.
                  new pnuc080(context ).execute(  AV36SDTChavesTabela, ref  GXt_int2, out  AV37AuxDiretorio, ref  AV38Filename, out  AV39RepErrorCode, out  AV40RepErrorDsc) ;
                  if ( 0 == AV39RepErrorCode )
                  {
                     // Directory and name are joined by plain concatenation into the full path.
                     AV37AuxDiretorio += AV38Filename;
                     GXt_char1 = "";
                     // pnuc098 fills AV41CFERepImpressa from that path. It must run before the
                     // delete below, which removes the file from disk once its content is held in
                     // AV41CFERepImpressa.
                     new pnuc098(context ).execute(  AV37AuxDiretorio, ref  GXt_char1, ref  AV41CFERepImpressa) ;
                     AV42File.Source = AV37AuxDiretorio;
                     if ( AV42File.Exists() )
                     {
                        AV42File.Delete();
                     }
                     // The entry name is "ENT" plus the text pnom001 builds from company, type,
                     // series and number, plus ".pdf". It is not added to AV26ArquivosExportados,
                     // so S151 never compares repository names against it.
                     AV38Filename = "ENT";
                     GXt_char1 = AV38Filename;
                     new pnom001(context ).execute(  AV11EmpCodigo,  AV21SDTExpCFERecebido_CFE.gxTpr_Enttipo,  AV21SDTExpCFERecebido_CFE.gxTpr_Entserie,  AV21SDTExpCFERecebido_CFE.gxTpr_Entnumero, out  GXt_char1) ;
                     AV38Filename += GXt_char1;
                     AV38Filename += ".pdf";
                     AV15MigrateFilesCompression = new SdtMigrateFilesCompression(context);
                     AV15MigrateFilesCompression.gxTpr_Filename = AV38Filename;
                     AV15MigrateFilesCompression.gxTpr_Filebase64 = AV41CFERepImpressa;
                     AV16MigrateFilesCompressionColl.Add(AV15MigrateFilesCompression, 0);
                  }
                  else
                  {
                     // PDF failures are listed with pnuc080's own code and text and then logged,
                     // leaving AV8ErrorCode untouched.
                     AV33SDTErros_Itens = new SdtSDTErros_ErrosItem(context);
                     AV33SDTErros_Itens.gxTpr_Errorcode = AV39RepErrorCode;
                     AV33SDTErros_Itens.gxTpr_Errordsc = AV40RepErrorDsc;
                     AV32SDTErros.Add(AV33SDTErros_Itens, 0);
                     new plog001(context ).execute(  AV11EmpCodigo,  "",  AV21SDTExpCFERecebido_CFE.gxTpr_Enttipo,  AV21SDTExpCFERecebido_CFE.gxTpr_Entnumero,  AV21SDTExpCFERecebido_CFE.gxTpr_Entserie,  0,  0,  33,  AV39RepErrorCode,  AV40RepErrorDsc,  AV62Pgmname,  1) ;
                  }
               }
               AV60GXV1 = (int)(AV60GXV1+1);
            }
            // With no collected entries no zip is written, and aP2 and aP3 stay empty strings.
            if ( AV16MigrateFilesCompressionColl.Count > 0 )
            {
               GXt_char1 = AV17ArqZip;
               new pnom016(context ).execute( out  GXt_char1) ;
               // pnom016 supplies the base name; ".zip" is appended and the directory is prefixed,
               // e.g. directory "C:\exp\" and name "x1" give "C:\exp\x1.zip".
               AV17ArqZip = GXt_char1 + ".zip";
               AV18DirArqZip = AV14Diretorio + AV17ArqZip;
               // Repository files and PDFs are all written into one zip at that path.
               AV19TMigrateCompression.compressbase64files(AV16MigrateFilesCompressionColl, AV18DirArqZip);
            }
         }
         catch(System.Exception e)
         {
            // S111 passes code 101 and log type 1 to plog004. It resets returnInSub to false, so
            // control falls through to the final cleanup.
            AV9ErrorDsc = e.Message.ToString();
            AV8ErrorCode = 101;
            AV10TipoLog = 1;
            /* Execute user subroutine: 'EXIBIR.MENSAGEM.ERRO' */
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
      /// Writes one log entry through plog004 with the error code, text and log type set by the
      /// caller, tagged with AV62Pgmname.
      /// </summary>
      protected void S111( )
      {
         /* 'EXIBIR.MENSAGEM.ERRO' Routine */
         returnInSub = false;
         new plog004(context ).execute(  AV11EmpCodigo,  31,  AV8ErrorCode,  AV9ErrorDsc,  AV62Pgmname,  AV10TipoLog) ;
      }

      /// <summary>
      /// Looks up one repository entry; AV22RepCodigo must be set first. pstor013 reports whether
      /// the file exists and returns its name, full name and base64 content, with the other
      /// selectors passed as zero or empty.
      /// </summary>
      protected void S121( )
      {
         /* 'CHAMARSTORECOLETARARQUIVO' Routine */
         returnInSub = false;
         AV31isAchou = false;
         AV44CFeTipo = 0;
         AV45CfeSerie = "";
         AV46CFENumero = 0;
         AV47RepTipo = 0;
         AV29RepArquivo = "";
         new pstor013(context ).execute(  AV22RepCodigo,  0,  AV44CFeTipo,  AV45CfeSerie,  AV46CFENumero,  AV47RepTipo,  1, out  AV48isExisteArquivo, out  AV29RepArquivo, out  AV28RepNomeCompleto, out  AV34ReqArqBase64) ;
         /* Using cursor P00LW3 */
         pr_default.execute(1, new Object[] {AV22RepCodigo});
         // Only the first Repositorio row is read; it sets AV11EmpCodigo, the company used by
         // later logs and the PDF key. If no row matches, AV11EmpCodigo keeps its previous value.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A193RepCodigo = P00LW3_A193RepCodigo[0] ;
            n193RepCodigo = P00LW3_n193RepCodigo[0] ;
            A1EmpCodigo = P00LW3_A1EmpCodigo[0] ;
            n1EmpCodigo = P00LW3_n1EmpCodigo[0] ;
            A194RepTipo = P00LW3_A194RepTipo[0] ;
            AV11EmpCodigo = A1EmpCodigo;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(1);
         // AV35ReqArqTipo is always 1 here, so S131 takes the content that pstor013 returned.
         AV35ReqArqTipo = 1;
         if ( AV48isExisteArquivo )
         {
            AV31isAchou = true;
            // A fresh SdtMigrateFilesCompression is created for each found file, so the entry
            // already added to the collection is not overwritten.
            AV15MigrateFilesCompression = new SdtMigrateFilesCompression(context);
            /* Execute user subroutine: 'COLETAR.ARQUIVO' */
            S131 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Adds the current file only once per repository code: if AV22RepCodigo is already in
      /// AV49CodigosExportados, for example when the main and acceptance files share a code,
      /// nothing is added. The scan runs over the whole list even after a match.
      /// </summary>
      protected void S131( )
      {
         /* 'COLETAR.ARQUIVO' Routine */
         returnInSub = false;
         AV27isArquivoExportado = false;
         AV64GXV2 = 1;
         while ( AV64GXV2 <= AV49CodigosExportados.Count )
         {
            AV52CodigoExportado = AV49CodigosExportados.GetNumeric(AV64GXV2);
            if ( AV22RepCodigo == AV52CodigoExportado )
            {
               AV27isArquivoExportado = true;
            }
            AV64GXV2 = (int)(AV64GXV2+1);
         }
         if ( ! AV27isArquivoExportado )
         {
            // The else branch would reread the file from AV29RepArquivo through pnuc098; S121 sets
            // AV35ReqArqTipo to 1 before every call, so this file never takes it.
            if ( AV35ReqArqTipo == 1 )
            {
               AV15MigrateFilesCompression.gxTpr_Filebase64 = AV34ReqArqBase64;
            }
            else
            {
               GXt_char1 = "";
               GXt_vchar3 = AV15MigrateFilesCompression.gxTpr_Filebase64;
               new pnuc098(context ).execute(  AV29RepArquivo, ref  GXt_char1, ref  GXt_vchar3) ;
               AV15MigrateFilesCompression.gxTpr_Filebase64 = GXt_vchar3;
            }
            /* Execute user subroutine: 'RENOMEAR.ARQUIVO' */
            S141 ();
            if (returnInSub) return;
            // S141 leaves in AV53NomeUnico a name not used by any earlier entry.
            AV15MigrateFilesCompression.gxTpr_Filename = AV53NomeUnico;
            // The entry, its name and its code are recorded together so that later S151 and S131
            // checks see them.
            AV16MigrateFilesCompressionColl.Add(AV15MigrateFilesCompression, 0);
            AV26ArquivosExportados.Add(AV53NomeUnico, 0);
            AV49CodigosExportados.Add(AV22RepCodigo, 0);
         }
      }

      /// <summary>
      /// Builds a file name not yet in AV26ArquivosExportados from AV28RepNomeCompleto by inserting
      /// a counter before the extension.
      /// </summary>
      protected void S141( )
      {
         /* 'RENOMEAR.ARQUIVO' Routine */
         returnInSub = false;
         AV56PosPonto = 0;
         AV57IdxChar = 1;
         // The scan keeps the last dot, so "a.b.xml" splits into "a.b" and ".xml"; positions are
         // 1-based.
         while ( AV57IdxChar <= StringUtil.Len( AV28RepNomeCompleto) )
         {
            if ( StringUtil.StrCmp(StringUtil.Substring( AV28RepNomeCompleto, (int)(AV57IdxChar), 1), ".") == 0 )
            {
               AV56PosPonto = AV57IdxChar;
            }
            AV57IdxChar = (long)(AV57IdxChar+1);
         }
         if ( AV56PosPonto > 0 )
         {
            // The base takes the characters before the dot, and the extension keeps the dot:
            // "nota.xml" with the dot at 5 gives "nota" and ".xml" (length 8 − 5 + 1 = 4).
            AV54NomeBase = StringUtil.Substring( AV28RepNomeCompleto, 1, (int)(AV56PosPonto-1));
            AV55NomeExt = StringUtil.Substring( AV28RepNomeCompleto, (int)(AV56PosPonto), (int)(StringUtil.Len( AV28RepNomeCompleto)-AV56PosPonto+1));
         }
         else
         {
            // Without a dot the whole name is the base and the extension is empty, so "nota"
            // becomes "nota (1)".
            AV54NomeBase = AV28RepNomeCompleto;
            AV55NomeExt = "";
         }
         // The unchanged name is tried first; the counter starts at 0 so the first rename is
         // "(1)".
         AV53NomeUnico = AV28RepNomeCompleto;
         AV58Contador = 0;
         /* Execute user subroutine: 'VERIFICA.NOME.EM.USO' */
         S151 ();
         if (returnInSub) return;
         // Each round tries the next number until S151 finds no match: with "nota.xml" and "nota
         // (1).xml" taken, the result is "nota (2).xml". Renamed candidates trim base and
         // extension, the first candidate is not trimmed.
         while ( AV59isNomeEmUso )
         {
            AV58Contador = (short)(AV58Contador+1);
            AV53NomeUnico = StringUtil.Trim( AV54NomeBase)+" ("+StringUtil.Trim( StringUtil.Str( (decimal)(AV58Contador), 4, 0))+")"+StringUtil.Trim( AV55NomeExt);
            /* Execute user subroutine: 'VERIFICA.NOME.EM.USO' */
            S151 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Sets AV59isNomeEmUso when AV53NomeUnico equals any name in AV26ArquivosExportados; an
      /// empty list means the name is free.
      /// </summary>
      protected void S151( )
      {
         /* 'VERIFICA.NOME.EM.USO' Routine */
         returnInSub = false;
         AV59isNomeEmUso = false;
         AV65GXV3 = 1;
         while ( AV65GXV3 <= AV26ArquivosExportados.Count )
         {
            AV30ArquivoExportado = (string)(AV26ArquivosExportados.Item(AV65GXV3));
            if ( StringUtil.StrCmp(AV53NomeUnico, AV30ArquivoExportado) == 0 )
            {
               AV59isNomeEmUso = true;
            }
            AV65GXV3 = (int)(AV65GXV3+1);
         }
      }

      /// <summary>
      /// Closes the cursors, closes connections only for a standalone run, then ends the program
      /// through ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates every collection and the one-element cursor buffers that each fetch overwrites.
      /// </summary>
      public override void initialize( )
      {
         AV18DirArqZip = "";
         AV17ArqZip = "";
         AV32SDTErros = new GXBaseCollection<SdtSDTErros_ErrosItem>( context, "ErrosItem", "");
         AV14Diretorio = "";
         AV16MigrateFilesCompressionColl = new GXExternalCollection<SdtMigrateFilesCompression>( context, "SdtMigrateFilesCompression", "GeneXus.Programs");
         AV26ArquivosExportados = new GxSimpleCollection<string>();
         AV49CodigosExportados = new GxSimpleCollection<long>();
         AV21SDTExpCFERecebido_CFE = new SdtSDTExpCFERecebido_CFERecebidoItem(context);
         P00LW2_A286EntNumero = new int[1] ;
         P00LW2_A285EntSerie = new string[] {""} ;
         P00LW2_A284EntTipo = new short[1] ;
         P00LW2_A282EntRutEmi = new string[] {""} ;
         P00LW2_A156EmpRuc = new string[] {""} ;
         P00LW2_A193RepCodigo = new long[1] ;
         P00LW2_n193RepCodigo = new bool[] {false} ;
         P00LW2_A1369EntAckCFERepCodigo = new long[1] ;
         P00LW2_n1369EntAckCFERepCodigo = new bool[] {false} ;
         P00LW2_A1375EntAcuRepCodigo = new long[1] ;
         P00LW2_n1375EntAcuRepCodigo = new bool[] {false} ;
         A285EntSerie = "";
         A282EntRutEmi = "";
         A156EmpRuc = "";
         AV9ErrorDsc = "";
         AV33SDTErros_Itens = new SdtSDTErros_ErrosItem(context);
         AV62Pgmname = "";
         AV36SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV38Filename = "";
         AV37AuxDiretorio = "";
         AV40RepErrorDsc = "";
         AV41CFERepImpressa = "";
         AV42File = new GxFile(context.GetPhysicalPath());
         AV15MigrateFilesCompression = new SdtMigrateFilesCompression(context);
         AV19TMigrateCompression = new SdtMigrateCompression(context);
         AV45CfeSerie = "";
         AV29RepArquivo = "";
         AV28RepNomeCompleto = "";
         AV34ReqArqBase64 = "";
         P00LW3_A193RepCodigo = new long[1] ;
         P00LW3_n193RepCodigo = new bool[] {false} ;
         P00LW3_A1EmpCodigo = new long[1] ;
         P00LW3_n1EmpCodigo = new bool[] {false} ;
         P00LW3_A194RepTipo = new short[1] ;
         GXt_char1 = "";
         GXt_vchar3 = "";
         AV53NomeUnico = "";
         AV54NomeBase = "";
         AV55NomeExt = "";
         AV30ArquivoExportado = "";
         // The buffers go to DataStoreProvider in the order pnuc207__default.getResults fills them
         // by index: eleven for cursor 0 with value and null flag interleaved, four for cursor 1.
         // P00LW3_n193RepCodigo is not among them and so stays false.
         pr_default = new DataStoreProvider(context, new pnuc207__default(),
            new Object[][] {
                new Object[] {
               P00LW2_A286EntNumero, P00LW2_A285EntSerie, P00LW2_A284EntTipo, P00LW2_A282EntRutEmi, P00LW2_A156EmpRuc, P00LW2_A193RepCodigo, P00LW2_n193RepCodigo, P00LW2_A1369EntAckCFERepCodigo, P00LW2_n1369EntAckCFERepCodigo, P00LW2_A1375EntAcuRepCodigo,
               P00LW2_n1375EntAcuRepCodigo
               }
               , new Object[] {
               P00LW3_A193RepCodigo, P00LW3_A1EmpCodigo, P00LW3_n1EmpCodigo, P00LW3_A194RepTipo
               }
            }
         );
         // AV62Pgmname is the program name passed to every log call.
         AV62Pgmname = "PNUC207";
         /* GeneXus formulas. */
         AV62Pgmname = "PNUC207";
      }

      private short AV43TipoExportacao ;
      private short AV8ErrorCode ;
      private short A284EntTipo ;
      private short GXt_int2 ;
      private short AV39RepErrorCode ;
      private short AV10TipoLog ;
      private short AV44CFeTipo ;
      private short AV47RepTipo ;
      private short A194RepTipo ;
      private short AV35ReqArqTipo ;
      private short AV58Contador ;
      private int AV60GXV1 ;
      private int A286EntNumero ;
      private int AV46CFENumero ;
      private int AV64GXV2 ;
      private int AV65GXV3 ;
      private long A193RepCodigo ;
      private long A1369EntAckCFERepCodigo ;
      private long A1375EntAcuRepCodigo ;
      private long AV22RepCodigo ;
      private long AV11EmpCodigo ;
      private long A1EmpCodigo ;
      private long AV52CodigoExportado ;
      private long AV56PosPonto ;
      private long AV57IdxChar ;
      private string A282EntRutEmi ;
      private string A156EmpRuc ;
      private string AV62Pgmname ;
      private string GXt_char1 ;
      private bool AV24IsExpAceptacion ;
      private bool AV23IsExpAcuseRecibo ;
      private bool n193RepCodigo ;
      private bool n1369EntAckCFERepCodigo ;
      private bool n1375EntAcuRepCodigo ;
      /// <summary>
      /// Tested after each subroutine call so that a subroutine can end its caller early; each
      /// subroutine clears it on entry.
      /// </summary>
      private bool returnInSub ;
      private bool AV31isAchou ;
      private bool AV48isExisteArquivo ;
      private bool n1EmpCodigo ;
      private bool AV27isArquivoExportado ;
      private bool AV59isNomeEmUso ;
      private string AV41CFERepImpressa ;
      private string AV34ReqArqBase64 ;
      private string GXt_vchar3 ;
      private string AV18DirArqZip ;
      private string AV17ArqZip ;
      private string AV14Diretorio ;
      private string A285EntSerie ;
      private string AV9ErrorDsc ;
      private string AV38Filename ;
      private string AV37AuxDiretorio ;
      private string AV40RepErrorDsc ;
      private string AV45CfeSerie ;
      private string AV28RepNomeCompleto ;
      private string AV53NomeUnico ;
      private string AV54NomeBase ;
      private string AV55NomeExt ;
      private string AV30ArquivoExportado ;
      private string AV29RepArquivo ;
      private GxFile AV42File ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTExpCFERecebido AV20SDTExpCFERecebido ;
      private GXBaseCollection<SdtSDTErros_ErrosItem> AV32SDTErros ;
      /// <summary>
      /// Zip entries gathered by both the repository path and the PDF path; compressed only if
      /// non-empty.
      /// </summary>
      private GXExternalCollection<SdtMigrateFilesCompression> AV16MigrateFilesCompressionColl ;
      /// <summary>
      /// Names already given to repository entries, used by S151 to avoid duplicates.
      /// </summary>
      private GxSimpleCollection<string> AV26ArquivosExportados ;
      /// <summary>
      /// Repository codes already exported, used by S131 to add each file only once.
      /// </summary>
      private GxSimpleCollection<long> AV49CodigosExportados ;
      private SdtSDTExpCFERecebido_CFERecebidoItem AV21SDTExpCFERecebido_CFE ;
      private IDataStoreProvider pr_default ;
      private int[] P00LW2_A286EntNumero ;
      private string[] P00LW2_A285EntSerie ;
      private short[] P00LW2_A284EntTipo ;
      private string[] P00LW2_A282EntRutEmi ;
      private string[] P00LW2_A156EmpRuc ;
      private long[] P00LW2_A193RepCodigo ;
      private bool[] P00LW2_n193RepCodigo ;
      private long[] P00LW2_A1369EntAckCFERepCodigo ;
      private bool[] P00LW2_n1369EntAckCFERepCodigo ;
      private long[] P00LW2_A1375EntAcuRepCodigo ;
      private bool[] P00LW2_n1375EntAcuRepCodigo ;
      private SdtSDTErros_ErrosItem AV33SDTErros_Itens ;
      private SdtSDTChavesTabela AV36SDTChavesTabela ;
      private SdtMigrateFilesCompression AV15MigrateFilesCompression ;
      private SdtMigrateCompression AV19TMigrateCompression ;
      private long[] P00LW3_A193RepCodigo ;
      private bool[] P00LW3_n193RepCodigo ;
      private long[] P00LW3_A1EmpCodigo ;
      private bool[] P00LW3_n1EmpCodigo ;
      private short[] P00LW3_A194RepTipo ;
      private string aP2_DirArqZip ;
      private string aP3_ArqZip ;
      private short aP4_ErrorCode ;
      private GXBaseCollection<SdtSDTErros_ErrosItem> aP5_SDTErros ;
   }

}
