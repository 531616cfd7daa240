/*
 * Collects report files for a batch of received CFE records and packs them into a single zip,
 * returning its directory, file name, an error code and a list of per-record errors. The public
 * execute methods copy the input into instance fields and call executePrivate. For each record,
 * the export mode decides what happens: for "X" it reads report codes from table ent1 and loads
 * each report's content through S121 and S133, and for "R" it asks pnuc080 and pnuc098 for a
 * rendered PDF. Every file lands in AV16MigrateFilesCompressionColl, which is zipped at the end.
 * pnuc207__default holds the two SQL cursors and copies their columns, by position, into the
 * P00LW2_/P00LW3_ buffer arrays.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Windows;
using GeneXus.Procedure;
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
namespace GeneXus.Programs {
   /// <summary>
   /// The routines S111, S121 and S133 pass data only through instance fields, so an instance must
   /// not run two executions at once. executeSubmit avoids this by building a fresh instance for
   /// each background run.
   /// </summary>
   public class pnuc207 : GXWinProcedure
   {
      /// <summary>
      /// Standalone constructors set IsMain, which makes this object own its new context and its
      /// connections, so cleanup closes them. The constructors that take an IGxContext share the
      /// caller's context and leave its connections open.
      /// </summary>
      public pnuc207( int hnd ,
                      com.genexus.ModelContext jContext )
         :base(hnd,jContext)
      {
         IsMain = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc207( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc207( IGxContext context )
         :base(-1, null )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc207( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext )
         :base(hnd,jContext)
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The caller gets the zip path parts and error data through out parameters. If no file was
      /// collected, DirArqZip and ArqZip stay "" and ErrorCode stays 0, unless an exception set it
      /// to 101.
      /// </summary>
      public void execute( SdtSDTExpCFERecebido aP0_SDTExpCFERecebido ,
                           out String aP1_DirArqZip ,
                           out String aP2_ArqZip ,
                           out short aP3_ErrorCode ,
                           out IGxCollection aP4_SDTErros )
      {
         this.AV20SDTExpCFERecebido = aP0_SDTExpCFERecebido;
         this.AV18DirArqZip = "" ;
         this.AV17ArqZip = "" ;
         this.AV8ErrorCode = 0 ;
         // This collection is replaced again inside executePrivate, so the caller receives the one
         // built there.
         this.AV32SDTErros = new GxObjectCollection( context, "SDTErros.ErrosItem", "KB_DorraViaUY", "SdtSDTErros_ErrosItem", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_DirArqZip=this.AV18DirArqZip;
         aP2_ArqZip=this.AV17ArqZip;
         aP3_ErrorCode=this.AV8ErrorCode;
         aP4_SDTErros=this.AV32SDTErros;
      }

      /// <summary>
      /// Does the same work as execute, but also returns the error collection, so a caller can use
      /// it as an expression.
      /// </summary>
      public IGxCollection executeUdp( SdtSDTExpCFERecebido aP0_SDTExpCFERecebido ,
                                       out String aP1_DirArqZip ,
                                       out String aP2_ArqZip ,
                                       out short aP3_ErrorCode )
      {
         this.AV20SDTExpCFERecebido = aP0_SDTExpCFERecebido;
         this.AV18DirArqZip = "" ;
         this.AV17ArqZip = "" ;
         this.AV8ErrorCode = 0 ;
         this.AV32SDTErros = new GxObjectCollection( context, "SDTErros.ErrosItem", "KB_DorraViaUY", "SdtSDTErros_ErrosItem", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_DirArqZip=this.AV18DirArqZip;
         aP2_ArqZip=this.AV17ArqZip;
         aP3_ErrorCode=this.AV8ErrorCode;
         aP4_SDTErros=this.AV32SDTErros;
         return AV32SDTErros ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread, using a new instance whose context takes its submit
      /// settings from this one. The call returns without waiting for that run to finish.
      /// </summary>
      public void executeSubmit( SdtSDTExpCFERecebido aP0_SDTExpCFERecebido ,
                                 out String aP1_DirArqZip ,
                                 out String aP2_ArqZip ,
                                 out short aP3_ErrorCode ,
                                 out IGxCollection aP4_SDTErros )
      {
         pnuc207 objpnuc207;
         objpnuc207 = new pnuc207();
         objpnuc207.AV20SDTExpCFERecebido = aP0_SDTExpCFERecebido;
         objpnuc207.AV18DirArqZip = "" ;
         objpnuc207.AV17ArqZip = "" ;
         objpnuc207.AV8ErrorCode = 0 ;
         objpnuc207.AV32SDTErros = new GxObjectCollection( context, "SDTErros.ErrosItem", "KB_DorraViaUY", "SdtSDTErros_ErrosItem", "GeneXus.Programs") ;
         objpnuc207.context.SetSubmitInitialConfig(context);
         objpnuc207.initialize();
         // PropagateCulture wraps the callback so the worker thread runs under the caller's
         // culture settings.
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc207);
         aP1_DirArqZip=this.AV18DirArqZip;
         aP2_ArqZip=this.AV17ArqZip;
         aP3_ErrorCode=this.AV8ErrorCode;
         aP4_SDTErros=this.AV32SDTErros;
      }

      /// <summary>
      /// Thread-pool entry point: writes any exception to the event log and then rethrows it,
      /// because a background run has no caller to receive it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc207)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Main loop. Reads the output directory, walks the input records one by one (AV45GXV1 is a
      /// 1-based index), adds files to the zip collection, and builds the zip if at least one file
      /// was added. Any exception is turned into error code 101 and logged through S111.
      /// </summary>
      private void executePrivate( )
      {
         try
         {
            GXt_char1 = AV14Diretorio;
            // pnuc027, called with 2, supplies the directory that is later put in front of the zip
            // file name.
            new pnuc027(context, remoteHandle, jContext ).execute(  2, out  GXt_char1) ;
            AV14Diretorio = GXt_char1;
            AV24IsExpAceptacion = AV20SDTExpCFERecebido.gxTpr_Isexpaceptacion;
            AV23IsExpAcuseRecibo = AV20SDTExpCFERecebido.gxTpr_Isexpacuserecibo;
            // Both collections are cleared for each run: one holds the files to zip, the other
            // holds the report names already added, which S133 uses to skip duplicates.
            AV16MigrateFilesCompressionColl.Clear();
            AV26ArquivosExportados.Clear();
            AV32SDTErros = new GxObjectCollection( context, "SDTErros.ErrosItem", "KB_DorraViaUY", "SdtSDTErros_ErrosItem", "GeneXus.Programs") ;
            AV45GXV1 = 1;
            while ( AV45GXV1 <= AV20SDTExpCFERecebido.gxTpr_Cferecebido.Count )
            {
               AV21SDTExpCFERecebido_CFE = ((SdtSDTExpCFERecebido_CFERecebidoItem)AV20SDTExpCFERecebido.gxTpr_Cferecebido.Item(AV45GXV1));
               // The export mode is compared exactly: "X" runs only this block, "R" runs only the
               // next one, "XR" runs both, and any other value adds nothing for the record.
               if ( ( StringUtil.StrCmp(AV20SDTExpCFERecebido.gxTpr_Arquivoexportacao, "X") == 0 ) || ( StringUtil.StrCmp(AV20SDTExpCFERecebido.gxTpr_Arquivoexportacao, "XR") == 0 ) )
               {
                  /* Using cursor P00LW2 */
                  pr_default.execute(0, new Object[] {AV21SDTExpCFERecebido_CFE.gxTpr_Empruc, AV21SDTExpCFERecebido_CFE.gxTpr_Entrutemi, AV21SDTExpCFERecebido_CFE.gxTpr_Enttipo, AV21SDTExpCFERecebido_CFE.gxTpr_Entserie, AV21SDTExpCFERecebido_CFE.gxTpr_Entnumero});
                  // P00LW2 filters on the record's five key values, in the order EmpRuc,
                  // EntRutEmi, EntTipo, EntSerie, EntNumero, which matches the parameter order in
                  // pnuc207__default. The break at the end of the loop body means only the first
                  // matching row is used.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A286EntNumero = P00LW2_A286EntNumero[0];
                     A285EntSerie = P00LW2_A285EntSerie[0];
                     A284EntTipo = P00LW2_A284EntTipo[0];
                     A282EntRutEmi = P00LW2_A282EntRutEmi[0];
                     A156EmpRuc = P00LW2_A156EmpRuc[0];
                     A193RepCodigo = P00LW2_A193RepCodigo[0];
                     n193RepCodigo = P00LW2_n193RepCodigo[0];
                     A1369EntAckCFERepCodigo = P00LW2_A1369EntAckCFERepCodigo[0];
                     n1369EntAckCFERepCodigo = P00LW2_n1369EntAckCFERepCodigo[0];
                     A1375EntAcuRepCodigo = P00LW2_A1375EntAcuRepCodigo[0];
                     n1375EntAcuRepCodigo = P00LW2_n1375EntAcuRepCodigo[0];
                     // The main report code is loaded first. AV31isAchou, set by S121, tells
                     // whether a report row was found for it.
                     AV22RepCodigo = A193RepCodigo;
                     S121 ();
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        cleanup();
                        if (true) return;
                     }
                     // When the main report is missing, the record gets error 258 and a log entry.
                     // The break then skips the acceptance and receipt reports for this record,
                     // but the loop still moves on to the next record.
                     if ( ! AV31isAchou )
                     {
                        AV8ErrorCode = 258;
                        GXt_char1 = AV9ErrorDsc;
                        new pcfe025(context, remoteHandle, jContext ).execute(  AV8ErrorCode,  0,  out  GXt_char1) ;
                        AV9ErrorDsc = GXt_char1;
                        // pcfe025 returns a message template, filled here with the document type's
                        // description, the series and the number. Str(n,7,0) right-aligns the
                        // number in 7 characters, so 123 gives "    123", and LTrim turns it into
                        // "123".
                        AV9ErrorDsc = StringUtil.Format( AV9ErrorDsc, gxdomaintpcomprovante.getDescription(context,AV21SDTExpCFERecebido_CFE.gxTpr_Enttipo), AV21SDTExpCFERecebido_CFE.gxTpr_Entserie, StringUtil.LTrim( StringUtil.Str( (decimal)(AV21SDTExpCFERecebido_CFE.gxTpr_Entnumero), 7, 0)), "", "", "", "", "", "");
                        AV33SDTErros_Itens = new SdtSDTErros_ErrosItem(context);
                        AV33SDTErros_Itens.gxTpr_Errorcode = AV8ErrorCode;
                        AV33SDTErros_Itens.gxTpr_Errordsc = AV9ErrorDsc;
                        AV32SDTErros.Add(AV33SDTErros_Itens, 0);
                        // AV11EmpCodigo is assigned only in S121, so the company code logged here
                        // is the one from the last report row read.
                        new plog001(context, remoteHandle, jContext ).execute(  AV11EmpCodigo,  "",  AV21SDTExpCFERecebido_CFE.gxTpr_Enttipo,  AV21SDTExpCFERecebido_CFE.gxTpr_Entnumero,  AV21SDTExpCFERecebido_CFE.gxTpr_Entserie,  0,  0,  33,  AV8ErrorCode,  AV9ErrorDsc,  AV47Pgmname,  1) ;
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        if (true) break;
                     }
                     // The optional acceptance and receipt reports use the same S121 path. Their
                     // not-found result is not checked, so a missing code adds no error here.
                     if ( AV24IsExpAceptacion )
                     {
                        AV22RepCodigo = A1369EntAckCFERepCodigo;
                        S121 ();
                        if ( returnInSub )
                        {
                           pr_default.close(0);
                           cleanup();
                           if (true) return;
                        }
                     }
                     if ( AV23IsExpAcuseRecibo )
                     {
                        AV22RepCodigo = A1375EntAcuRepCodigo;
                        S121 ();
                        if ( returnInSub )
                        {
                           pr_default.close(0);
                           cleanup();
                           if (true) return;
                        }
                     }
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  pr_default.close(0);
               }
               // Report ("R") path: asks pnuc080 for the stored printable file of this record,
               // using the key set of table ent1.
               if ( ( StringUtil.StrCmp(AV20SDTExpCFERecebido.gxTpr_Arquivoexportacao, "R") == 0 ) || ( StringUtil.StrCmp(AV20SDTExpCFERecebido.gxTpr_Arquivoexportacao, "XR") == 0 ) )
               {
                  // This uses the AV11EmpCodigo left by the last S121 call; in "R"-only mode S121
                  // never runs, so the value is the one left from earlier work on this instance.
                  AV36SDTChavesTabela.gxTpr_Empcodigo = AV11EmpCodigo;
                  AV36SDTChavesTabela.gxTpr_Tabela = "ent1";
                  AV36SDTChavesTabela.gxTpr_Tent001.gxTpr_Empruc = AV21SDTExpCFERecebido_CFE.gxTpr_Empruc;
                  AV36SDTChavesTabela.gxTpr_Tent001.gxTpr_Entnumero = AV21SDTExpCFERecebido_CFE.gxTpr_Entnumero;
                  AV36SDTChavesTabela.gxTpr_Tent001.gxTpr_Entrutemi = AV21SDTExpCFERecebido_CFE.gxTpr_Entrutemi;
                  AV36SDTChavesTabela.gxTpr_Tent001.gxTpr_Entserie = AV21SDTExpCFERecebido_CFE.gxTpr_Entserie;
                  AV36SDTChavesTabela.gxTpr_Tent001.gxTpr_Enttipo = AV21SDTExpCFERecebido_CFE.gxTpr_Enttipo;
                  AV38Filename = "";
                  GXt_int2 = 0;
                  new pnuc080(context, remoteHandle, jContext ).execute(  AV36SDTChavesTabela, ref  GXt_int2, out  AV37AuxDiretorio, ref  AV38Filename, out  AV39RepErrorCode, out  AV40RepErrorDsc) ;
                  // An error code of 0 from pnuc080 means success; any other value is added to the
                  // error list and logged instead of adding a file.
                  if ( 0 == AV39RepErrorCode )
                  {
                     AV37AuxDiretorio += AV38Filename;
                     GXt_char1 = "";
                     // pnuc098 reads the file at the combined directory plus file name into
                     // AV41CFERepImpressa, which is then stored as the base64 content of the zip
                     // entry.
                     new pnuc098(context, remoteHandle, jContext ).execute(  AV37AuxDiretorio, ref  GXt_char1, ref  AV41CFERepImpressa) ;
                     // Once its content has been read, the file on disk is deleted if it exists,
                     // so only the in-memory copy is kept.
                     AV42File.Source = AV37AuxDiretorio;
                     if ( AV42File.Exists() )
                     {
                        AV42File.Delete();
                     }
                     AV38Filename = "ENT";
                     GXt_char1 = AV38Filename;
                     new pnom001(context, remoteHandle, jContext ).execute(  AV11EmpCodigo,  AV21SDTExpCFERecebido_CFE.gxTpr_Enttipo,  AV21SDTExpCFERecebido_CFE.gxTpr_Entserie,  AV21SDTExpCFERecebido_CFE.gxTpr_Entnumero, out  GXt_char1) ;
                     AV38Filename = AV38Filename + GXt_char1;
                     // Builds the entry name from "ENT", the text returned by pnom001 and ".pdf".
                     // For example, if pnom001 returns "A123", the name is "ENTA123.pdf".
                     AV38Filename = AV38Filename + ".pdf";
                     AV15MigrateFilesCompression = new SdtMigrateFilesCompression(context);
                     AV15MigrateFilesCompression.gxTpr_Filename = AV38Filename;
                     AV15MigrateFilesCompression.gxTpr_Filebase64 = AV41CFERepImpressa;
                     AV16MigrateFilesCompressionColl.Add(AV15MigrateFilesCompression, 0);
                  }
                  else
                  {
                     AV33SDTErros_Itens = new SdtSDTErros_ErrosItem(context);
                     AV33SDTErros_Itens.gxTpr_Errorcode = AV39RepErrorCode;
                     AV33SDTErros_Itens.gxTpr_Errordsc = AV40RepErrorDsc;
                     AV32SDTErros.Add(AV33SDTErros_Itens, 0);
                     new plog001(context, remoteHandle, jContext ).execute(  AV11EmpCodigo,  "",  AV21SDTExpCFERecebido_CFE.gxTpr_Enttipo,  AV21SDTExpCFERecebido_CFE.gxTpr_Entnumero,  AV21SDTExpCFERecebido_CFE.gxTpr_Entserie,  0,  0,  33,  AV39RepErrorCode,  AV40RepErrorDsc,  AV47Pgmname,  1) ;
                  }
               }
               // The index moves forward after both blocks, even when the cursor loop above was
               // left by break.
               AV45GXV1 = (int)(AV45GXV1+1);
            }
            // The zip is built only when at least one file was collected. For example, if pnom016
            // returns "Z1", ArqZip becomes "Z1.zip" and DirArqZip becomes the pnuc027 directory
            // followed by "Z1.zip".
            if ( AV16MigrateFilesCompressionColl.Count > 0 )
            {
               GXt_char1 = AV17ArqZip;
               new pnom016(context, remoteHandle, jContext ).execute(  out  GXt_char1) ;
               AV17ArqZip = GXt_char1 + ".zip";
               AV18DirArqZip = AV14Diretorio + AV17ArqZip;
               // Each collected item's base64 content is written into the archive under its
               // Filename.
               AV19TMigrateCompression.compressbase64files(AV16MigrateFilesCompressionColl, AV18DirArqZip);
            }
         }
         catch ( Exception e )
         {
            // An exception stops the whole batch. Its message becomes the error description with
            // code 101 and is logged by S111. It is not added to the SDTErros collection, and no
            // zip is built after that point.
            AV9ErrorDsc = e.Message;
            AV8ErrorCode = 101;
            AV10TipoLog = 1;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes the current error code and description to the log through plog004, using the
      /// program name and log type held in fields.
      /// </summary>
      protected void S111( )
      {
         /* 'EXIT' Routine */
         new plog004(context, remoteHandle, jContext ).execute(  AV11EmpCodigo,  31,  AV8ErrorCode,  AV9ErrorDsc,  AV47Pgmname,  AV10TipoLog) ;
      }

      /// <summary>
      /// Reads the report whose code is in AV22RepCodigo. Only the first row of P00LW3 is used, and
      /// a new zip item is created and filled through S133. AV31isAchou ends up true only when a
      /// row was found. The routine also overwrites AV11EmpCodigo with that row's company code.
      /// </summary>
      protected void S121( )
      {
         /* 'GETDADOSRELATORIO' Routine */
         AV31isAchou = false;
         /* Using cursor P00LW3 */
         pr_default.execute(1, new Object[] {AV22RepCodigo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A193RepCodigo = P00LW3_A193RepCodigo[0];
            n193RepCodigo = P00LW3_n193RepCodigo[0];
            A196RepNome = P00LW3_A196RepNome[0];
            n196RepNome = P00LW3_n196RepNome[0];
            A341RepExtArquivo = P00LW3_A341RepExtArquivo[0];
            n341RepExtArquivo = P00LW3_n341RepExtArquivo[0];
            A1EmpCodigo = P00LW3_A1EmpCodigo[0];
            n1EmpCodigo = P00LW3_n1EmpCodigo[0];
            A1318RepNomeCompleto = P00LW3_A1318RepNomeCompleto[0];
            n1318RepNomeCompleto = P00LW3_n1318RepNomeCompleto[0];
            A1536ReqArqTipo = P00LW3_A1536ReqArqTipo[0];
            n1536ReqArqTipo = P00LW3_n1536ReqArqTipo[0];
            A1535ReqArqBase64 = P00LW3_A1535ReqArqBase64[0];
            n1535ReqArqBase64 = P00LW3_n1535ReqArqBase64[0];
            A194RepTipo = P00LW3_A194RepTipo[0];
            A195RepArquivo = P00LW3_A195RepArquivo[0];
            n195RepArquivo = P00LW3_n195RepArquivo[0];
            AV11EmpCodigo = A1EmpCodigo;
            AV15MigrateFilesCompression = new SdtMigrateFilesCompression(context);
            AV28RepNomeCompleto = A1318RepNomeCompleto;
            AV35ReqArqTipo = A1536ReqArqTipo;
            // A ReqArqTipo of 1 means the content is taken from the base64 column of the row. Any
            // other value means the file named in RepArquivo is read later, in S133.
            if ( AV35ReqArqTipo == 1 )
            {
               AV34ReqArqBase64 = A1535ReqArqBase64;
            }
            else
            {
               AV29RepArquivo = A195RepArquivo;
            }
            // S133 relies on AV15MigrateFilesCompression, AV28RepNomeCompleto, AV35ReqArqTipo and
            // the content field set just above, so these assignments must come before the call.
            S133 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               returnInSub = true;
               if (true) return;
            }
            AV31isAchou = true;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Adds the current report to the zip collection unless a report with the same full name was
      /// already added in this run. For example, three records that share one report template add
      /// it only once, under that name.
      /// </summary>
      protected void S133( )
      {
         /* 'DADOSRELATORIO' Routine */
         AV27isArquivoExportado = false;
         AV49GXV2 = 1;
         // A linear scan over the names already added; the comparison is exact and case-sensitive.
         while ( AV49GXV2 <= AV26ArquivosExportados.Count )
         {
            AV30ArquivoExportado = (string)(AV26ArquivosExportados.Item(AV49GXV2));
            if ( StringUtil.StrCmp(AV28RepNomeCompleto, AV30ArquivoExportado) == 0 )
            {
               AV27isArquivoExportado = true;
            }
            AV49GXV2 = (int)(AV49GXV2+1);
         }
         if ( ! AV27isArquivoExportado )
         {
            // Gets the content either from the base64 value taken from the database row or by
            // reading the RepArquivo file through pnuc098.
            if ( AV35ReqArqTipo == 1 )
            {
               AV15MigrateFilesCompression.gxTpr_Filebase64 = AV34ReqArqBase64;
            }
            else
            {
               GXt_char1 = "";
               GXt_char3 = AV15MigrateFilesCompression.gxTpr_Filebase64;
               new pnuc098(context, remoteHandle, jContext ).execute(  AV29RepArquivo,  ref  GXt_char1,  ref  GXt_char3) ;
               AV15MigrateFilesCompression.gxTpr_Filebase64 = GXt_char3;
            }
            AV15MigrateFilesCompression.gxTpr_Filename = AV28RepNomeCompleto;
            AV16MigrateFilesCompressionColl.Add(AV15MigrateFilesCompression, 0);
            // Records the name so that later records which point to the same report are skipped by
            // the scan above.
            AV26ArquivosExportados.Add(AV28RepNomeCompleto, 0);
         }
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Called on every exit path of executePrivate. It closes the data connections only when this
      /// instance owns its context (IsMain).
      /// </summary>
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

      /// <summary>
      /// Resets all fields before each run and binds the cursor buffers. The Object[][] passed to
      /// DataStoreProvider lists the arrays in the same order as the buf indices in
      /// pnuc207__default.getResults, so reordering either side would put values into the wrong
      /// fields.
      /// </summary>
      public override void initialize( )
      {
         AV14Diretorio = "";
         AV16MigrateFilesCompressionColl = new GxExternalCollection( context, "SdtMigrateFilesCompression", "GeneXus.Programs");
         AV26ArquivosExportados = new GxSimpleCollection();
         AV21SDTExpCFERecebido_CFE = new SdtSDTExpCFERecebido_CFERecebidoItem(context);
         scmdbuf = "";
         // Each buffer is a one-element array, which the data store fills in place for each
         // fetched row. The A- fields then copy the values out of it.
         P00LW2_A286EntNumero = new int[1] ;
         P00LW2_A285EntSerie = new String[] {""} ;
         P00LW2_A284EntTipo = new short[1] ;
         P00LW2_A282EntRutEmi = new String[] {""} ;
         P00LW2_A156EmpRuc = new String[] {""} ;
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
         AV47Pgmname = "";
         AV36SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV38Filename = "";
         AV37AuxDiretorio = "";
         AV40RepErrorDsc = "";
         AV41CFERepImpressa = "";
         AV42File = new GxFile("");
         AV15MigrateFilesCompression = new SdtMigrateFilesCompression(context);
         AV19TMigrateCompression = new SdtMigrateCompression(context);
         P00LW3_A193RepCodigo = new long[1] ;
         P00LW3_n193RepCodigo = new bool[] {false} ;
         P00LW3_A196RepNome = new String[] {""} ;
         P00LW3_n196RepNome = new bool[] {false} ;
         P00LW3_A341RepExtArquivo = new String[] {""} ;
         P00LW3_n341RepExtArquivo = new bool[] {false} ;
         P00LW3_A1EmpCodigo = new long[1] ;
         P00LW3_n1EmpCodigo = new bool[] {false} ;
         P00LW3_A1318RepNomeCompleto = new String[] {""} ;
         P00LW3_n1318RepNomeCompleto = new bool[] {false} ;
         P00LW3_A1536ReqArqTipo = new short[1] ;
         P00LW3_n1536ReqArqTipo = new bool[] {false} ;
         P00LW3_A1535ReqArqBase64 = new String[] {""} ;
         P00LW3_n1535ReqArqBase64 = new bool[] {false} ;
         P00LW3_A194RepTipo = new short[1] ;
         P00LW3_A195RepArquivo = new String[] {""} ;
         P00LW3_n195RepArquivo = new bool[] {false} ;
         A196RepNome = "";
         A341RepExtArquivo = "";
         A1318RepNomeCompleto = "";
         A1535ReqArqBase64 = "";
         A195RepArquivo = "";
         AV28RepNomeCompleto = "";
         AV34ReqArqBase64 = "";
         AV29RepArquivo = "";
         AV30ArquivoExportado = "";
         GXt_char1 = "";
         GXt_char3 = "";
         pr_default = new DataStoreProvider(context, new pnuc207__default(),
            new Object[][] {
                new Object[] {
               P00LW2_A286EntNumero, P00LW2_A285EntSerie, P00LW2_A284EntTipo, P00LW2_A282EntRutEmi, P00LW2_A156EmpRuc, P00LW2_A193RepCodigo, P00LW2_n193RepCodigo, P00LW2_A1369EntAckCFERepCodigo, P00LW2_n1369EntAckCFERepCodigo, P00LW2_A1375EntAcuRepCodigo,
               P00LW2_n1375EntAcuRepCodigo
               }
               , new Object[] {
               P00LW3_A193RepCodigo, P00LW3_n193RepCodigo, P00LW3_A196RepNome, P00LW3_n196RepNome, P00LW3_A341RepExtArquivo, P00LW3_n341RepExtArquivo, P00LW3_A1EmpCodigo, P00LW3_n1EmpCodigo, P00LW3_A1318RepNomeCompleto, P00LW3_n1318RepNomeCompleto, P00LW3_A1536ReqArqTipo,
               P00LW3_n1536ReqArqTipo, P00LW3_A1535ReqArqBase64, P00LW3_n1535ReqArqBase64, P00LW3_A194RepTipo, P00LW3_A195RepArquivo, P00LW3_n195RepArquivo
               }
            }
         );
         // AV47Pgmname is passed to every logging call to identify this procedure.
         AV47Pgmname = "PNUC207";
         /* GeneXus formulas. */
         AV47Pgmname = "PNUC207";
         context.Gx_err = 0;
      }

      private short A284EntTipo ;
      private short AV8ErrorCode ;
      private short GXt_int2 ;
      private short AV39RepErrorCode ;
      private short AV10TipoLog ;
      private short A1536ReqArqTipo ;
      private short A194RepTipo ;
      private short AV35ReqArqTipo ;
      private int AV45GXV1 ;
      private int A286EntNumero ;
      private int AV49GXV2 ;
      private long A193RepCodigo ;
      private long A1369EntAckCFERepCodigo ;
      private long A1375EntAcuRepCodigo ;
      private long AV22RepCodigo ;
      private long AV11EmpCodigo ;
      private long A1EmpCodigo ;
      private String scmdbuf ;
      private String A282EntRutEmi ;
      private String A156EmpRuc ;
      private String AV47Pgmname ;
      private String GXt_char1 ;
      private String GXt_char3 ;
      private bool AV24IsExpAceptacion ;
      private bool AV23IsExpAcuseRecibo ;
      private bool n193RepCodigo ;
      private bool n1369EntAckCFERepCodigo ;
      private bool n1375EntAcuRepCodigo ;
      /// <summary>
      /// Set only in S121, after S133 returns. The checks after S121 calls in executePrivate read
      /// it to decide whether to close the cursor and stop early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// The result of the last S121 call: true when a report row matched AV22RepCodigo.
      /// </summary>
      private bool AV31isAchou ;
      private bool n196RepNome ;
      private bool n341RepExtArquivo ;
      private bool n1EmpCodigo ;
      private bool n1318RepNomeCompleto ;
      private bool n1536ReqArqTipo ;
      private bool n1535ReqArqBase64 ;
      private bool n195RepArquivo ;
      private bool AV27isArquivoExportado ;
      private String AV41CFERepImpressa ;
      private String A1535ReqArqBase64 ;
      private String AV34ReqArqBase64 ;
      private String AV14Diretorio ;
      private String A285EntSerie ;
      private String AV9ErrorDsc ;
      private String AV38Filename ;
      private String AV37AuxDiretorio ;
      private String AV40RepErrorDsc ;
      private String AV17ArqZip ;
      private String AV18DirArqZip ;
      private String A196RepNome ;
      private String A341RepExtArquivo ;
      private String A1318RepNomeCompleto ;
      private String AV28RepNomeCompleto ;
      private String AV30ArquivoExportado ;
      private String A195RepArquivo ;
      private String AV29RepArquivo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00LW2_A286EntNumero ;
      private String[] P00LW2_A285EntSerie ;
      private short[] P00LW2_A284EntTipo ;
      private String[] P00LW2_A282EntRutEmi ;
      private String[] P00LW2_A156EmpRuc ;
      private long[] P00LW2_A193RepCodigo ;
      private bool[] P00LW2_n193RepCodigo ;
      private long[] P00LW2_A1369EntAckCFERepCodigo ;
      private bool[] P00LW2_n1369EntAckCFERepCodigo ;
      private long[] P00LW2_A1375EntAcuRepCodigo ;
      private bool[] P00LW2_n1375EntAcuRepCodigo ;
      private long[] P00LW3_A193RepCodigo ;
      private bool[] P00LW3_n193RepCodigo ;
      private String[] P00LW3_A196RepNome ;
      private bool[] P00LW3_n196RepNome ;
      private String[] P00LW3_A341RepExtArquivo ;
      private bool[] P00LW3_n341RepExtArquivo ;
      private long[] P00LW3_A1EmpCodigo ;
      private bool[] P00LW3_n1EmpCodigo ;
      private String[] P00LW3_A1318RepNomeCompleto ;
      private bool[] P00LW3_n1318RepNomeCompleto ;
      private short[] P00LW3_A1536ReqArqTipo ;
      private bool[] P00LW3_n1536ReqArqTipo ;
      private String[] P00LW3_A1535ReqArqBase64 ;
      private bool[] P00LW3_n1535ReqArqBase64 ;
      private short[] P00LW3_A194RepTipo ;
      private String[] P00LW3_A195RepArquivo ;
      private bool[] P00LW3_n195RepArquivo ;
      private String aP1_DirArqZip ;
      private String aP2_ArqZip ;
      private short aP3_ErrorCode ;
      private IGxCollection aP4_SDTErros ;
      /// <summary>
      /// Full report names already added to the zip in this run, used by S133 to skip duplicates.
      /// </summary>
      [ObjectCollection(ItemType=typeof( String ))]
      private IGxCollection AV26ArquivosExportados ;
      /// <summary>
      /// The files waiting to be zipped; each item carries a file name and base64 content.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtMigrateFilesCompression ))]
      private IGxCollection AV16MigrateFilesCompressionColl ;
      /// <summary>
      /// Per-record errors returned to the caller. Only the not-found and pnuc080 failure paths add
      /// to it.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTErros_ErrosItem ))]
      private IGxCollection AV32SDTErros ;
      private GxFile AV42File ;
      private SdtMigrateFilesCompression AV15MigrateFilesCompression ;
      private SdtMigrateCompression AV19TMigrateCompression ;
      private SdtSDTExpCFERecebido AV20SDTExpCFERecebido ;
      private SdtSDTExpCFERecebido_CFERecebidoItem AV21SDTExpCFERecebido_CFE ;
      private SdtSDTErros_ErrosItem AV33SDTErros_Itens ;
      private SdtSDTChavesTabela AV36SDTChavesTabela ;
   }

   /// <summary>
   /// Supplies the SQL and parameter and result mapping for the two cursors that pnuc207 opens
   /// through pr_default. Cursor 0 is P00LW2 and cursor 1 is P00LW3.
   /// </summary>
   public class pnuc207__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static and built once on the first getCursors call, then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00LW2;
          prmP00LW2 = new Object[] {
          new Object[] {"@AV20SDTEx_1",SqlDbType.Char,30,0} ,
          new Object[] {"@AV20SDTEx_2",SqlDbType.Char,3,0} ,
          new Object[] {"@AV20SDTEx_3",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@AV20SDTEx_4",SqlDbType.Char,10,0} ,
          new Object[] {"@AV20SDTEx_5",SqlDbType.Int,7,0}
          } ;
          Object[] prmP00LW3;
          prmP00LW3 = new Object[] {
          new Object[] {"@AV22RepCodigo",SqlDbType.Decimal,10,0}
          } ;
          // OPTION (FAST 1) is a SQL Server hint that optimizes each query for returning its first
          // row, which is the only row the calling loops read. P00LW2 returns only rows in which
          // at least one of the three report codes is not null.
          def= new CursorDef[] {
              new CursorDef("P00LW2", "SELECT EntNumero, EntSerie, EntTipo, EntRutEmi, EmpRuc, RepCodigo, EntAckCFERepCodigo, EntAcuRepCodigo FROM ent1 WHERE (EmpRuc = @AV20SDTEx_1 and EntRutEmi = @AV20SDTEx_2 and EntTipo = @AV20SDTEx_3 and EntSerie = @AV20SDTEx_4 and EntNumero = @AV20SDTEx_5) AND (Not (RepCodigo IS NULL) or Not (EntAckCFERepCodigo IS NULL) or Not (EntAcuRepCodigo IS NULL)) ORDER BY EmpRuc, EntRutEmi, EntTipo, EntSerie, EntNumero  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LW2,1,0,true,true )
             ,new CursorDef("P00LW3", "SELECT T1.RepCodigo, T2.RepNome, T2.RepExtArquivo, T3.EmpCodigo, T3.RepNomeCompleto, T3.ReqArqTipo, T3.ReqArqBase64, T3.RepTipo, T3.RepArquivo FROM ((Reporte T2 INNER JOIN ReporteBase T3 ON T3.EmpCodigo = T2.EmpCodigo AND T3.RepTipo = T2.RepTipo) INNER JOIN Reporte T1 ON T1.EmpCodigo = T3.EmpCodigo AND T1.RepTipo = T3.RepTipo) WHERE T1.RepCodigo = @AV22RepCodigo ORDER BY T1.RepCodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LW3,1,0,true,true )
          };
       }
    }

    /// <summary>
    /// Copies the columns of the current row into the buffers by position. Columns are 1-based, buf
    /// indices are 0-based, and each nullable column's flag goes into the following buf slot. For
    /// example, column 6 of cursor 0 fills buf[5] with its value and buf[6] with its null flag.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 30) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((String[]) buf[3])[0] = rslt.getString(4, 3) ;
                ((String[]) buf[4])[0] = rslt.getString(5, 15) ;
                ((long[]) buf[5])[0] = rslt.getLong(6) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((long[]) buf[7])[0] = rslt.getLong(7) ;
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((long[]) buf[9])[0] = rslt.getLong(8) ;
                ((bool[]) buf[10])[0] = rslt.wasNull(8);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((String[]) buf[2])[0] = rslt.getString(2, 100) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((String[]) buf[4])[0] = rslt.getString(3, 4) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((long[]) buf[6])[0] = rslt.getLong(4) ;
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((String[]) buf[8])[0] = rslt.getString(5, 100) ;
                ((bool[]) buf[9])[0] = rslt.wasNull(5);
                ((short[]) buf[10])[0] = rslt.getShort(6) ;
                ((bool[]) buf[11])[0] = rslt.wasNull(6);
                ((String[]) buf[12])[0] = rslt.getLongVarchar(7) ;
                ((bool[]) buf[13])[0] = rslt.wasNull(7);
                ((short[]) buf[14])[0] = rslt.getShort(8) ;
                ((String[]) buf[15])[0] = rslt.getVarchar(9) ;
                ((bool[]) buf[16])[0] = rslt.wasNull(9);
                return;
       }
    }

    /// <summary>
    /// Binds parameters by position. For cursor 0, the five values must arrive in the same order as
    /// the Object[] that executePrivate passes to pr_default.execute(0, ...).
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (int)parms[4]);
                return;
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
       }
    }

 }

}
