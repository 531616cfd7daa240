/*
 * Packs the stored documents of a batch of electronic receipts (CFE) into one zip file, and
 * reports a list of errors for the receipts it could not export. Each receipt key from the input
 * is handled according to the export mode: "X" adds the XML, "R" adds the printed report as a PDF,
 * and "XR" adds both. For the XML, the code first looks for a stored representation row through
 * cursor 0. If there is none, it falls back to the web CFE row through cursor 1, and if that is
 * missing too it records an error. Files are gathered as Base64 entries in
 * AV26MigrateFilesCompressionCol, and the zip is written only after the loop ends. The entry
 * points run executePrivate either inline or on a thread pool worker, and initialize must run
 * first so that the cursor buffers exist.
 */
using System;
using System.Runtime;
using System.Threading;
using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// GeneXus procedure object; all working state lives in instance fields, so one instance should
   /// run one call at a time.
   /// </summary>
   public class pnuc123 : GXWinProcedure {
      /// <summary>
      /// Standalone construction: the procedure creates its own context and sets IsMain, so cleanup
      /// will later close that context's connections.
      /// </summary>
      public pnuc123( int hnd ,
                      com.genexus.ModelContext jContext ) : base( hnd ,
                                                                 jContext )
      {
         IsMain = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc123( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Called from another program with that program's context; IsMain is false, so cleanup
      /// leaves the caller's database connections open.
      /// </summary>
      public pnuc123( IGxContext context ) : base( -1 ,
                                                  null )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc123( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base( hnd ,
                                                                 jContext )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. It stores the inputs, resets the outputs, binds the cursors in
      /// initialize and runs the export. When it returns, aP2/aP3 are both empty if no file was
      /// collected, aP4 holds the last error code set, and aP5 holds the per-receipt error list.
      /// </summary>
      public void execute( SdtSDTCFE001Chaves aP0_SDTCFE001Chaves ,
                           string aP1_ArquivoExportacao ,
                           out string aP2_DirArqZip ,
                           out string aP3_ArqZip ,
                           out short aP4_ErrorCode ,
                           out IGxCollection aP5_SDTErros )
      {
         this.AV24SDTCFE001Chaves = aP0_SDTCFE001Chaves;
         this.AV35ArquivoExportacao = aP1_ArquivoExportacao;
         this.AV27DirArqZip = "" ;
         this.AV28ArqZip = "" ;
         this.AV31ErrorCode = 0 ;
         this.AV33SDTErros = new GxObjectCollection( context, "SDTErros.ErrosItem", "KB_DorraViaUY", "SdtSDTErros_ErrosItem", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_DirArqZip=this.AV27DirArqZip;
         aP3_ArqZip=this.AV28ArqZip;
         aP4_ErrorCode=this.AV31ErrorCode;
         aP5_SDTErros=this.AV33SDTErros;
      }

      /// <summary>
      /// Same flow as execute, but the error list is also the return value, for callers that use
      /// the result form.
      /// </summary>
      public IGxCollection executeUdp( SdtSDTCFE001Chaves aP0_SDTCFE001Chaves ,
                                       string aP1_ArquivoExportacao ,
                                       out string aP2_DirArqZip ,
                                       out string aP3_ArqZip ,
                                       out short aP4_ErrorCode )
      {
         this.AV24SDTCFE001Chaves = aP0_SDTCFE001Chaves;
         this.AV35ArquivoExportacao = aP1_ArquivoExportacao;
         this.AV27DirArqZip = "" ;
         this.AV28ArqZip = "" ;
         this.AV31ErrorCode = 0 ;
         this.AV33SDTErros = new GxObjectCollection( context, "SDTErros.ErrosItem", "KB_DorraViaUY", "SdtSDTErros_ErrosItem", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_DirArqZip=this.AV27DirArqZip;
         aP3_ArqZip=this.AV28ArqZip;
         aP4_ErrorCode=this.AV31ErrorCode;
         aP5_SDTErros=this.AV33SDTErros;
         return AV33SDTErros ;
      }

      /// <summary>
      /// Fire-and-forget variant. A fresh pnuc123 with its own context copied from this one is
      /// queued on the thread pool, and the method returns at once without waiting for it. The out
      /// values are read from this instance's fields, while the queued instance writes its results
      /// into its own fields.
      /// </summary>
      public void executeSubmit( SdtSDTCFE001Chaves aP0_SDTCFE001Chaves ,
                                 string aP1_ArquivoExportacao ,
                                 out string aP2_DirArqZip ,
                                 out string aP3_ArqZip ,
                                 out short aP4_ErrorCode ,
                                 out IGxCollection aP5_SDTErros )
      {
         pnuc123 objpnuc123;
         objpnuc123 = new pnuc123();
         objpnuc123.AV24SDTCFE001Chaves = aP0_SDTCFE001Chaves;
         objpnuc123.AV35ArquivoExportacao = aP1_ArquivoExportacao;
         objpnuc123.AV27DirArqZip = "" ;
         objpnuc123.AV28ArqZip = "" ;
         objpnuc123.AV31ErrorCode = 0 ;
         objpnuc123.AV33SDTErros = new GxObjectCollection( context, "SDTErros.ErrosItem", "KB_DorraViaUY", "SdtSDTErros_ErrosItem", "GeneXus.Programs") ;
         objpnuc123.context.SetSubmitInitialConfig(context);
         objpnuc123.initialize();
         // PropagateCulture wraps the callback so the worker thread runs with the caller's
         // culture; the new instance is passed as the state object.
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc123);
         aP2_DirArqZip=this.AV27DirArqZip;
         aP3_ArqZip=this.AV28ArqZip;
         aP4_ErrorCode=this.AV31ErrorCode;
         aP5_SDTErros=this.AV33SDTErros;
      }

      /// <summary>
      /// Thread pool callback. It unwraps the queued instance and runs it, and any exception
      /// escaping executePrivate is written to the event log before being rethrown on the worker
      /// thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc123)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Main loop over the receipt keys. The three output values and the error list are filled
      /// here and handed back by the entry points after it returns.
      /// </summary>
      void executePrivate( )
      {
         try
         {
            GXt_char1 = AV17Diretorio;
            // pnuc027 with argument 2 supplies the target directory; it later becomes the prefix
            // of the zip path.
            new pnuc027(context, remoteHandle, jContext ).execute(  2, out  GXt_char1) ;
            AV17Diretorio = GXt_char1;
            // The error list is created again here, so the list made by the entry point is
            // replaced and starts empty for this run.
            AV33SDTErros = new GxObjectCollection( context, "SDTErros.ErrosItem", "KB_DorraViaUY", "SdtSDTErros_ErrosItem", "GeneXus.Programs");
            // AV48GXV1 is a 1-based index into the Cfe collection; an empty collection skips the
            // loop and leads to no zip.
            AV48GXV1 = 1;
            while ( AV48GXV1 <= AV24SDTCFE001Chaves.gxTpr_Cfe.Count )
            {
               AV25SDTCFE001Chaves_CFE = ((SdtSDTCFE001Chaves_CFEItem)AV24SDTCFE001Chaves.gxTpr_Cfe.Item(AV48GXV1));
               // XML part, taken for modes "X" and "XR"; any other mode value adds nothing from
               // this branch.
               if ( ( StringUtil.StrCmp(AV35ArquivoExportacao, "X") == 0 ) || ( StringUtil.StrCmp(AV35ArquivoExportacao, "XR") == 0 ) )
               {
                  AV11EmpCodigo = AV25SDTCFE001Chaves_CFE.gxTpr_Empcodigo;
                  /* Using cursor P00F72 */
                  pr_default.execute(0, new Object[] {AV25SDTCFE001Chaves_CFE.gxTpr_Empcodigo, AV25SDTCFE001Chaves_CFE.gxTpr_Cfenumero, AV25SDTCFE001Chaves_CFE.gxTpr_Cfetipo, AV25SDTCFE001Chaves_CFE.gxTpr_Cfeserie});
                  // AV49GXLvl17 stays 0 unless cursor 0 returns a row, and it decides whether the
                  // web CFE fallback runs.
                  AV49GXLvl17 = 0;
                  // Status 101 marks end of data; the break at the bottom means only the first
                  // matching row is used.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A194RepTipo = P00F72_A194RepTipo[0];
                     A198RepCFENumIni = P00F72_A198RepCFENumIni[0];
                     n198RepCFENumIni = P00F72_n198RepCFENumIni[0];
                     A200RepCFESerie = P00F72_A200RepCFESerie[0];
                     n200RepCFESerie = P00F72_n200RepCFESerie[0];
                     A201RepTipCFE = P00F72_A201RepTipCFE[0];
                     n201RepTipCFE = P00F72_n201RepTipCFE[0];
                     A1EmpCodigo = P00F72_A1EmpCodigo[0];
                     n1EmpCodigo = P00F72_n1EmpCodigo[0];
                     A196RepNome = P00F72_A196RepNome[0];
                     n196RepNome = P00F72_n196RepNome[0];
                     A341RepExtArquivo = P00F72_A341RepExtArquivo[0];
                     n341RepExtArquivo = P00F72_n341RepExtArquivo[0];
                     A1536ReqArqTipo = P00F72_A1536ReqArqTipo[0];
                     n1536ReqArqTipo = P00F72_n1536ReqArqTipo[0];
                     A1535ReqArqBase64 = P00F72_A1535ReqArqBase64[0];
                     n1535ReqArqBase64 = P00F72_n1535ReqArqBase64[0];
                     A1318RepNomeCompleto = P00F72_A1318RepNomeCompleto[0];
                     n1318RepNomeCompleto = P00F72_n1318RepNomeCompleto[0];
                     A193RepCodigo = P00F72_A193RepCodigo[0];
                     A195RepArquivo = P00F72_A195RepArquivo[0];
                     n195RepArquivo = P00F72_n195RepArquivo[0];
                     AV49GXLvl17 = 1;
                     AV23MigrateFilesCompression = new SdtMigrateFilesCompression(context);
                     // ReqArqTipo 1 means the Base64 content is stored in the row itself. Any
                     // other value hands RepArquivo to pnuc098, which fills the Base64 slot
                     // through its third ref argument.
                     if ( A1536ReqArqTipo == 1 )
                     {
                        AV23MigrateFilesCompression.gxTpr_Filebase64 = A1535ReqArqBase64;
                     }
                     else
                     {
                        GXt_char1 = "";
                        GXt_char2 = AV23MigrateFilesCompression.gxTpr_Filebase64;
                        new pnuc098(context, remoteHandle, jContext ).execute(  A195RepArquivo, ref  GXt_char1, ref  GXt_char2) ;
                        AV23MigrateFilesCompression.gxTpr_Filebase64 = GXt_char2;
                     }
                     // The entry is named with RepNomeCompleto as stored, with no extension added.
                     AV23MigrateFilesCompression.gxTpr_Filename = A1318RepNomeCompleto;
                     AV26MigrateFilesCompressionCol.Add(AV23MigrateFilesCompression, 0);
                     break;
                  }
                  // Closing the cursor before the fallback lets cursor 1 run without cursor 0
                  // still open.
                  pr_default.close(0);
                  if ( AV49GXLvl17 == 0 )
                  {
                     /* Using cursor P00F73 */
                     pr_default.execute(1, new Object[] {AV25SDTCFE001Chaves_CFE.gxTpr_Empcodigo, AV25SDTCFE001Chaves_CFE.gxTpr_Cfetipo, AV25SDTCFE001Chaves_CFE.gxTpr_Cfeserie, AV25SDTCFE001Chaves_CFE.gxTpr_Cfenumero});
                     AV50GXLvl39 = 0;
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A1031WebCFENumero = P00F73_A1031WebCFENumero[0];
                        A1030WebCFESerie = P00F73_A1030WebCFESerie[0];
                        A1029WebCFETipo = P00F73_A1029WebCFETipo[0];
                        A1032WebEmpCodigo = P00F73_A1032WebEmpCodigo[0];
                        n1032WebEmpCodigo = P00F73_n1032WebEmpCodigo[0];
                        A1041WebCFEDatos = P00F73_A1041WebCFEDatos[0];
                        n1041WebCFEDatos = P00F73_n1041WebCFEDatos[0];
                        A1027WebEmpRuc = P00F73_A1027WebEmpRuc[0];
                        A1040WebCFEXMLEE = P00F73_A1040WebCFEXMLEE[0];
                        n1040WebCFEXMLEE = P00F73_n1040WebCFEXMLEE[0];
                        AV50GXLvl39 = 1;
                        // WebCFEDatos holds the receipt as JSON; it is loaded into AV19SDTCFE001
                        // only to read the signature date and the emitter id for the file name.
                        AV19SDTCFE001.FromJSonString(A1041WebCFEDatos);
                        // An unset signature date (DateTime.MinValue) falls back to Gx_date,
                        // today's date, so the generated name always has a date.
                        if ( DateTime.MinValue == AV19SDTCFE001.gxTpr_Cfedatassinatura )
                        {
                           AV15Data = Gx_date;
                        }
                        else
                        {
                           AV15Data = AV19SDTCFE001.gxTpr_Cfedatassinatura;
                        }
                        GXt_char2 = AV14Arquivo;
                        // pnom003 builds the base file name from the company RUC, the chosen date
                        // and the emitter id, and ".xml" is appended after it.
                        new pnom003(context, remoteHandle, jContext ).execute(  A1027WebEmpRuc,  AV15Data,  AV19SDTCFE001.gxTpr_Cfeidemissor, out  GXt_char2) ;
                        AV14Arquivo = GXt_char2 + StringUtil.Trim( ".xml");
                        AV23MigrateFilesCompression = new SdtMigrateFilesCompression(context);
                        GXt_char2 = AV23MigrateFilesCompression.gxTpr_Filebase64;
                        // The stored XML (XMLEE) goes in as the second ref argument with an empty
                        // path, and the Base64 result comes back through the third.
                        new pnuc098(context, remoteHandle, jContext ).execute(  "", ref  A1040WebCFEXMLEE, ref  GXt_char2) ;
                        AV23MigrateFilesCompression.gxTpr_Filebase64 = GXt_char2;
                        AV23MigrateFilesCompression.gxTpr_Filename = AV14Arquivo;
                        AV26MigrateFilesCompressionCol.Add(AV23MigrateFilesCompression, 0);
                        break;
                     }
                     pr_default.close(1);
                     // Neither source had the receipt, so an error is recorded but the loop
                     // carries on with the next key.
                     if ( AV50GXLvl39 == 0 )
                     {
                        // Status 6 gets error 256 and any other status gets 255; pcfe025 returns a
                        // message template for that code.
                        if ( AV25SDTCFE001Chaves_CFE.gxTpr_Cfestatus == 6 )
                        {
                           AV31ErrorCode = 256;
                           GXt_char2 = AV30ErrorDsc;
                           new pcfe025(context, remoteHandle, jContext ).execute(  AV31ErrorCode,  0, out  GXt_char2) ;
                           AV30ErrorDsc = GXt_char2;
                           // The template is filled with the type description, the series and the
                           // number. The number is formatted to 7 positions and left-trimmed, so
                           // 123 becomes "123", and the unused placeholders get empty strings.
                           AV30ErrorDsc = StringUtil.Format( AV30ErrorDsc, gxdomaintpcomprovante.getDescription(context,AV25SDTCFE001Chaves_CFE.gxTpr_Cfetipo), AV25SDTCFE001Chaves_CFE.gxTpr_Cfeserie, StringUtil.LTrim( StringUtil.Str( AV25SDTCFE001Chaves_CFE.gxTpr_Cfenumero, 7, 0)), "", "", "", "", "", "");
                        }
                        else
                        {
                           AV31ErrorCode = 255;
                           GXt_char2 = AV30ErrorDsc;
                           new pcfe025(context, remoteHandle, jContext ).execute(  AV31ErrorCode,  0, out  GXt_char2) ;
                           AV30ErrorDsc = GXt_char2;
                           AV30ErrorDsc = StringUtil.Format( AV30ErrorDsc, gxdomaintpcomprovante.getDescription(context,AV25SDTCFE001Chaves_CFE.gxTpr_Cfetipo), AV25SDTCFE001Chaves_CFE.gxTpr_Cfeserie, StringUtil.LTrim( StringUtil.Str( AV25SDTCFE001Chaves_CFE.gxTpr_Cfenumero, 7, 0)), "", "", "", "", "", "");
                        }
                        // Each failure adds one item to the returned list and one log line through
                        // plog001, with AV52Pgmname as the source.
                        AV34SDTErros_Item = new SdtSDTErros_ErrosItem(context);
                        AV34SDTErros_Item.gxTpr_Errorcode = AV31ErrorCode;
                        AV34SDTErros_Item.gxTpr_Errordsc = AV30ErrorDsc;
                        AV33SDTErros.Add(AV34SDTErros_Item, 0);
                        new plog001(context, remoteHandle, jContext ).execute(  AV11EmpCodigo,  "",  AV25SDTCFE001Chaves_CFE.gxTpr_Cfetipo,  AV25SDTCFE001Chaves_CFE.gxTpr_Cfenumero,  AV25SDTCFE001Chaves_CFE.gxTpr_Cfeserie,  0,  0,  20,  AV31ErrorCode,  AV30ErrorDsc,  AV52Pgmname,  1) ;
                     }
                  }
               }
               // Report part, taken for modes "R" and "XR"; with "XR" a receipt can add two zip
               // entries.
               if ( ( StringUtil.StrCmp(AV35ArquivoExportacao, "R") == 0 ) || ( StringUtil.StrCmp(AV35ArquivoExportacao, "XR") == 0 ) )
               {
                  AV11EmpCodigo = AV25SDTCFE001Chaves_CFE.gxTpr_Empcodigo;
                  // The key record is reused across iterations; each field is overwritten before
                  // pnuc080 is called, so nothing carries over from the previous receipt.
                  AV36SDTChavesTabela.gxTpr_Empcodigo = AV11EmpCodigo;
                  AV36SDTChavesTabela.gxTpr_Tabela = "cfe1";
                  AV36SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo = AV25SDTCFE001Chaves_CFE.gxTpr_Cfetipo;
                  AV36SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie = AV25SDTCFE001Chaves_CFE.gxTpr_Cfeserie;
                  AV36SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero = AV25SDTCFE001Chaves_CFE.gxTpr_Cfenumero;
                  AV40Filename = "";
                  GXt_int3 = 0;
                  // pnuc080 produces the report for the "cfe1" key and returns a directory, a file
                  // name and an error code; code 0 means the file is ready.
                  new pnuc080(context, remoteHandle, jContext ).execute(  AV36SDTChavesTabela, ref  GXt_int3, out  AV41AuxDiretorio, ref  AV40Filename, out  AV42RepErrorCode, out  AV43RepErrorDsc) ;
                  if ( 0 == AV42RepErrorCode )
                  {
                     // The full path is the directory plus the file name, so the directory value
                     // is expected to end with a separator.
                     AV41AuxDiretorio = AV41AuxDiretorio + AV40Filename;
                     GXt_char2 = "";
                     // The PDF content is captured into AV44CFERepImpressa before the file is
                     // deleted; reversing these two steps would lose the report.
                     new pnuc098(context, remoteHandle, jContext ).execute(  AV41AuxDiretorio, ref  GXt_char2, ref  AV44CFERepImpressa) ;
                     AV45File.Source = AV41AuxDiretorio;
                     if ( AV45File.Exists() )
                     {
                        AV45File.Delete();
                     }
                     GXt_char2 = AV40Filename;
                     // The zip entry gets the name built by pnom001 from company, type, series and
                     // number, plus ".pdf", not the name of the temporary file.
                     new pnom001(context, remoteHandle, jContext ).execute(  AV11EmpCodigo,  AV25SDTCFE001Chaves_CFE.gxTpr_Cfetipo,  AV25SDTCFE001Chaves_CFE.gxTpr_Cfeserie,  AV25SDTCFE001Chaves_CFE.gxTpr_Cfenumero, out  GXt_char2) ;
                     AV40Filename = GXt_char2;
                     AV40Filename = AV40Filename + StringUtil.Trim( ".pdf");
                     AV23MigrateFilesCompression = new SdtMigrateFilesCompression(context);
                     AV23MigrateFilesCompression.gxTpr_Filebase64 = AV44CFERepImpressa;
                     AV23MigrateFilesCompression.gxTpr_Filename = AV40Filename;
                     AV26MigrateFilesCompressionCol.Add(AV23MigrateFilesCompression, 0);
                  }
                  else
                  {
                     // A report failure records pnuc080's own code and text, unlike the XML
                     // branch, which builds its message through pcfe025.
                     AV34SDTErros_Item = new SdtSDTErros_ErrosItem(context);
                     AV34SDTErros_Item.gxTpr_Errorcode = AV42RepErrorCode;
                     AV34SDTErros_Item.gxTpr_Errordsc = AV43RepErrorDsc;
                     AV33SDTErros.Add(AV34SDTErros_Item, 0);
                     new plog001(context, remoteHandle, jContext ).execute(  AV11EmpCodigo,  "",  AV25SDTCFE001Chaves_CFE.gxTpr_Cfetipo,  AV25SDTCFE001Chaves_CFE.gxTpr_Cfenumero,  AV25SDTCFE001Chaves_CFE.gxTpr_Cfeserie,  0,  0,  20,  AV42RepErrorCode,  AV43RepErrorDsc,  AV52Pgmname,  1) ;
                  }
               }
               // The cast back to int keeps the index the same type as the Count it is compared
               // with.
               AV48GXV1 = (int)(AV48GXV1+1);
            }
            // The error list is also stored in the web session as XML under "SDTErros", even when
            // it is empty.
            AV13WebSession.Set("SDTErros", AV33SDTErros.ToXml(false, true, "SDTErros", "KB_DorraViaUY"));
            // No zip is written when nothing was collected; in that case DirArqZip and ArqZip keep
            // their empty values.
            if ( AV26MigrateFilesCompressionCol.Count > 0 )
            {
               GXt_char2 = AV28ArqZip;
               // pnom009 supplies the zip base name; the full zip path is the directory from
               // pnuc027 followed by that name and ".zip".
               new pnom009(context, remoteHandle, jContext ).execute( out  GXt_char2) ;
               AV28ArqZip = GXt_char2 + StringUtil.Trim( ".zip");
               AV27DirArqZip = AV17Diretorio + AV28ArqZip;
               // Every collected Base64 entry is written into the single zip file at
               // AV27DirArqZip.
               AV22MigrateCompression.compressbase64files(AV26MigrateFilesCompressionCol,AV27DirArqZip);
            }
         }
         catch ( Exception e )
         {
            // Any exception discards the per-receipt errors, sets code 101 with the exception
            // message, and logs it with log type 1.
            AV33SDTErros.Clear();
            AV30ErrorDsc = e.Message;
            AV31ErrorCode = 101;
            AV32TipoLog = 1;
            /* Execute user subroutine: 'LOG PROCESSO' */
            S111 ();
            // returnInSub is only read in this code, so control normally continues to the cleanup
            // call below.
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes the process-level log entry through plog004 from the current error code, message,
      /// company and program name.
      /// </summary>
      protected void S111( )
      {
         /* 'LOG PROCESSO' Routine */
         new plog004(context, remoteHandle, jContext ).execute(  AV11EmpCodigo,  20,  AV31ErrorCode,  AV30ErrorDsc,  AV52Pgmname,  AV32TipoLog) ;
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Cursors are closed first, connections only when this instance owns its context (IsMain),
      /// and then the application exits.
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
      /// Must run before executePrivate: it creates the row buffers and binds them to pr_default,
      /// so each cursor fills them in place on every fetch.
      /// </summary>
      public override void initialize( )
      {
         AV17Diretorio = "";
         AV25SDTCFE001Chaves_CFE = new SdtSDTCFE001Chaves_CFEItem(context);
         scmdbuf = "";
         // Each P00F72_ array has one element, the current row's column; arrays whose names start
         // with n hold the null flag for the column next to them.
         P00F72_A194RepTipo = new short[1] ;
         P00F72_A198RepCFENumIni = new int[1] ;
         P00F72_n198RepCFENumIni = new bool[] {false} ;
         P00F72_A200RepCFESerie = new string[] {""} ;
         P00F72_n200RepCFESerie = new bool[] {false} ;
         P00F72_A201RepTipCFE = new short[1] ;
         P00F72_n201RepTipCFE = new bool[] {false} ;
         P00F72_A1EmpCodigo = new long[1] ;
         P00F72_n1EmpCodigo = new bool[] {false} ;
         P00F72_A196RepNome = new string[] {""} ;
         P00F72_n196RepNome = new bool[] {false} ;
         P00F72_A341RepExtArquivo = new string[] {""} ;
         P00F72_n341RepExtArquivo = new bool[] {false} ;
         P00F72_A1536ReqArqTipo = new short[1] ;
         P00F72_n1536ReqArqTipo = new bool[] {false} ;
         P00F72_A1535ReqArqBase64 = new string[] {""} ;
         P00F72_n1535ReqArqBase64 = new bool[] {false} ;
         P00F72_A1318RepNomeCompleto = new string[] {""} ;
         P00F72_n1318RepNomeCompleto = new bool[] {false} ;
         P00F72_A193RepCodigo = new long[1] ;
         P00F72_A195RepArquivo = new string[] {""} ;
         P00F72_n195RepArquivo = new bool[] {false} ;
         A200RepCFESerie = "";
         A196RepNome = "";
         A341RepExtArquivo = "";
         A1535ReqArqBase64 = "";
         A1318RepNomeCompleto = "";
         A195RepArquivo = "";
         AV23MigrateFilesCompression = new SdtMigrateFilesCompression(context);
         GXt_char1 = "";
         AV26MigrateFilesCompressionCol = new GxExternalCollection( context, "SdtMigrateFilesCompression", "GeneXus.Programs");
         P00F73_A1031WebCFENumero = new int[1] ;
         P00F73_A1030WebCFESerie = new string[] {""} ;
         P00F73_A1029WebCFETipo = new short[1] ;
         P00F73_A1032WebEmpCodigo = new long[1] ;
         P00F73_n1032WebEmpCodigo = new bool[] {false} ;
         P00F73_A1041WebCFEDatos = new string[] {""} ;
         P00F73_n1041WebCFEDatos = new bool[] {false} ;
         P00F73_A1027WebEmpRuc = new string[] {""} ;
         P00F73_A1040WebCFEXMLEE = new string[] {""} ;
         P00F73_n1040WebCFEXMLEE = new bool[] {false} ;
         A1030WebCFESerie = "";
         A1041WebCFEDatos = "";
         A1027WebEmpRuc = "";
         A1040WebCFEXMLEE = "";
         AV19SDTCFE001 = new SdtSDTCFE001(context);
         AV15Data = (DateTime)(DateTime.MinValue);
         Gx_date = DateTime.MinValue;
         AV14Arquivo = "";
         AV30ErrorDsc = "";
         AV34SDTErros_Item = new SdtSDTErros_ErrosItem(context);
         AV52Pgmname = "";
         AV36SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV40Filename = "";
         AV41AuxDiretorio = "";
         AV43RepErrorDsc = "";
         AV44CFERepImpressa = "";
         AV45File = new GxFile("");
         // The session comes from the context given at construction, so a submitted instance
         // writes to the session it received through SetSubmitInitialConfig.
         AV13WebSession = context.GetSession();
         GXt_char2 = "";
         AV22MigrateCompression = new SdtMigrateCompression(context);
         // The first inner array holds the buffers of cursor 0 (P00F72) and the second those of
         // cursor 1 (P00F73). Their order must match the column order the cursor definitions in
         // pnuc123__default fill, or values land in the wrong fields.
         pr_default = new DataStoreProvider(context, new pnuc123__default(),
            new Object[][] {
                new Object[] {
               P00F72_A194RepTipo, P00F72_A198RepCFENumIni, P00F72_n198RepCFENumIni, P00F72_A200RepCFESerie, P00F72_n200RepCFESerie, P00F72_A201RepTipCFE, P00F72_n201RepTipCFE, P00F72_A1EmpCodigo, P00F72_n1EmpCodigo, P00F72_A196RepNome,
               P00F72_n196RepNome, P00F72_A341RepExtArquivo, P00F72_n341RepExtArquivo, P00F72_A1536ReqArqTipo, P00F72_n1536ReqArqTipo, P00F72_A1535ReqArqBase64, P00F72_n1535ReqArqBase64, P00F72_A1318RepNomeCompleto, P00F72_n1318RepNomeCompleto, P00F72_A193RepCodigo,
               P00F72_A195RepArquivo, P00F72_n195RepArquivo
               }
               , new Object[] {
               P00F73_A1031WebCFENumero, P00F73_A1030WebCFESerie, P00F73_A1029WebCFETipo, P00F73_A1032WebEmpCodigo, P00F73_n1032WebEmpCodigo, P00F73_A1041WebCFEDatos, P00F73_n1041WebCFEDatos, P00F73_A1027WebEmpRuc, P00F73_A1040WebCFEXMLEE, P00F73_n1040WebCFEXMLEE
               }
            }
         );
         // Today's date is the fallback for receipts with no signature date.
         Gx_date = DateTimeUtil.Today( context);
         // Program name used as the source in both log calls.
         AV52Pgmname = "PNUC123";
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Found flags for the two cursor loops: 0 until a row is read, then 1.
      /// </summary>
      private short AV49GXLvl17 ;
      private short A194RepTipo ;
      private short A201RepTipCFE ;
      private short A1536ReqArqTipo ;
      private short AV50GXLvl39 ;
      private short A1029WebCFETipo ;
      /// <summary>
      /// Holds the last error code set in the run: 255 or 256 for a missing XML source, 101 for an
      /// exception, 0 otherwise; report errors from pnuc080 do not change it.
      /// </summary>
      private short AV31ErrorCode ;
      private short GXt_int3 ;
      private short AV42RepErrorCode ;
      private short AV32TipoLog ;
      /// <summary>
      /// 1-based position in the input receipt collection.
      /// </summary>
      private int AV48GXV1 ;
      private int A198RepCFENumIni ;
      private int A1031WebCFENumero ;
      private long AV11EmpCodigo ;
      private long A1EmpCodigo ;
      private long A193RepCodigo ;
      private long A1032WebEmpCodigo ;
      private string scmdbuf ;
      private string GXt_char1 ;
      private string A1027WebEmpRuc ;
      private string AV52Pgmname ;
      private string GXt_char2 ;
      private DateTime AV15Data ;
      private DateTime Gx_date ;
      /// <summary>
      /// Null indicators filled together with the matching A fields on each fetch.
      /// </summary>
      private bool n198RepCFENumIni ;
      private bool n200RepCFESerie ;
      private bool n201RepTipCFE ;
      private bool n1EmpCodigo ;
      private bool n196RepNome ;
      private bool n341RepExtArquivo ;
      private bool n1536ReqArqTipo ;
      private bool n1535ReqArqBase64 ;
      private bool n1318RepNomeCompleto ;
      private bool n195RepArquivo ;
      private bool n1032WebEmpCodigo ;
      private bool n1041WebCFEDatos ;
      private bool n1040WebCFEXMLEE ;
      private bool returnInSub ;
      private string A1535ReqArqBase64 ;
      private string A1041WebCFEDatos ;
      private string A1040WebCFEXMLEE ;
      private string AV44CFERepImpressa ;
      private string AV35ArquivoExportacao ;
      private string AV17Diretorio ;
      private string A200RepCFESerie ;
      private string A196RepNome ;
      private string A341RepExtArquivo ;
      private string A1318RepNomeCompleto ;
      private string A1030WebCFESerie ;
      private string AV14Arquivo ;
      private string AV30ErrorDsc ;
      private string AV40Filename ;
      private string AV41AuxDiretorio ;
      private string AV43RepErrorDsc ;
      private string AV28ArqZip ;
      private string AV27DirArqZip ;
      private string A195RepArquivo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00F72_A194RepTipo ;
      private int[] P00F72_A198RepCFENumIni ;
      private bool[] P00F72_n198RepCFENumIni ;
      private string[] P00F72_A200RepCFESerie ;
      private bool[] P00F72_n200RepCFESerie ;
      private short[] P00F72_A201RepTipCFE ;
      private bool[] P00F72_n201RepTipCFE ;
      private long[] P00F72_A1EmpCodigo ;
      private bool[] P00F72_n1EmpCodigo ;
      private string[] P00F72_A196RepNome ;
      private bool[] P00F72_n196RepNome ;
      private string[] P00F72_A341RepExtArquivo ;
      private bool[] P00F72_n341RepExtArquivo ;
      private short[] P00F72_A1536ReqArqTipo ;
      private bool[] P00F72_n1536ReqArqTipo ;
      private string[] P00F72_A1535ReqArqBase64 ;
      private bool[] P00F72_n1535ReqArqBase64 ;
      private string[] P00F72_A1318RepNomeCompleto ;
      private bool[] P00F72_n1318RepNomeCompleto ;
      private long[] P00F72_A193RepCodigo ;
      private string[] P00F72_A195RepArquivo ;
      private bool[] P00F72_n195RepArquivo ;
      private int[] P00F73_A1031WebCFENumero ;
      private string[] P00F73_A1030WebCFESerie ;
      private short[] P00F73_A1029WebCFETipo ;
      private long[] P00F73_A1032WebEmpCodigo ;
      private bool[] P00F73_n1032WebEmpCodigo ;
      private string[] P00F73_A1041WebCFEDatos ;
      private bool[] P00F73_n1041WebCFEDatos ;
      private string[] P00F73_A1027WebEmpRuc ;
      private string[] P00F73_A1040WebCFEXMLEE ;
      private bool[] P00F73_n1040WebCFEXMLEE ;
      private string aP2_DirArqZip ;
      private string aP3_ArqZip ;
      private short aP4_ErrorCode ;
      private IGxCollection aP5_SDTErros ;
      /// <summary>
      /// Zip entries gathered across all receipts; it is created once in initialize, so it spans
      /// the whole run.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtMigrateFilesCompression ))]
      private IGxCollection AV26MigrateFilesCompressionCol ;
      /// <summary>
      /// Per-receipt errors returned to the caller and copied into the session.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTErros_ErrosItem ))]
      private IGxCollection AV33SDTErros ;
      private GxFile AV45File ;
      private SdtMigrateCompression AV22MigrateCompression ;
      private SdtMigrateFilesCompression AV23MigrateFilesCompression ;
      private SdtSDTCFE001 AV19SDTCFE001 ;
      private SdtSDTCFE001Chaves AV24SDTCFE001Chaves ;
      private SdtSDTCFE001Chaves_CFEItem AV25SDTCFE001Chaves_CFE ;
      private SdtSDTErros_ErrosItem AV34SDTErros_Item ;
      private SdtSDTChavesTabela AV36SDTChavesTabela ;
      private IGxSession AV13WebSession ;
   }

}
