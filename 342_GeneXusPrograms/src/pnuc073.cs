/*
 * Keeps printer records in the Default data store and the matching printer sections of a GXPRN.INI
 * text file in step, for the modes INS, UPD and DLT. A call copies its inputs into fields, and
 * then ExecutePrivate runs. ExecutePrivate checks the nickname, reads the INI text from a web path
 * (or from a win path if that fails), strips the nickname's section and runs the insert, update or
 * delete cursor. It then removes the section (S111) or appends a rebuilt one (S121), and writes
 * the text to both paths. Results come back as an error code and description, and cleanup commits
 * the data store and closes cursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;

namespace GeneXus.Programs
{
   /// <summary>
   /// One instance holds the state of one call in its private fields, because ExecutePrivate and
   /// the subroutines S111 and S121 talk only through those fields and never through parameters.
   /// </summary>
   public class pnuc073 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores, and IsMain is
      /// true so that cleanup also closes the connections.
      /// </summary>
      public pnuc073( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor that shares the caller's context. IsMain is false, so cleanup commits and
      /// closes cursors but leaves the caller's connections open.
      /// </summary>
      public pnuc073( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies every input into its field, resets the error outputs, then runs initialize before
      /// ExecutePrivate, because ExecutePrivate uses the objects initialize creates. Error code 0
      /// means success; the code sets 132 for a blank nickname, 611 when an insert reports a
      /// duplicate, and 901 when an update or delete finds no row.
      /// </summary>
      public void execute( string aP0_Modo ,
                           string aP1_ImpApelido ,
                           string aP2_ImpNome ,
                           decimal aP3_ImpTamHorPapel ,
                           decimal aP4_ImpTamVerPapel ,
                           decimal aP5_ImpTamHorMargen ,
                           decimal aP6_ImpTamVerMargen ,
                           decimal aP7_ImpTamHorDeslocamento ,
                           decimal aP8_ImpTamVerDeslocamento ,
                           bool aP9_ImpAjsPagina ,
                           short aP10_ImpFrmImpresion ,
                           string aP11_ImpPDFLeitor ,
                           short aP12_ImpTmpLimite ,
                           out short aP13_ErrorCode ,
                           out string aP14_ErrorDsc )
      {
         this.AV11Modo = aP0_Modo;
         this.AV10ImpApelido = aP1_ImpApelido;
         this.AV9ImpNome = aP2_ImpNome;
         this.AV21ImpTamHorPapel = aP3_ImpTamHorPapel;
         this.AV22ImpTamVerPapel = aP4_ImpTamVerPapel;
         this.AV23ImpTamHorMargen = aP5_ImpTamHorMargen;
         this.AV24ImpTamVerMargen = aP6_ImpTamVerMargen;
         this.AV25ImpTamHorDeslocamento = aP7_ImpTamHorDeslocamento;
         this.AV26ImpTamVerDeslocamento = aP8_ImpTamVerDeslocamento;
         this.AV27ImpAjsPagina = aP9_ImpAjsPagina;
         this.AV28ImpFrmImpresion = aP10_ImpFrmImpresion;
         this.AV29ImpPDFLeitor = aP11_ImpPDFLeitor;
         this.AV30ImpTmpLimite = aP12_ImpTmpLimite;
         this.AV20ErrorCode = 0;
         this.AV19ErrorDsc = "";
         initialize();
         ExecutePrivate();
         aP13_ErrorCode = this.AV20ErrorCode;
         aP14_ErrorDsc = this.AV19ErrorDsc;
      }

      /// <summary>
      /// Same work as execute, but it hands the error description back as the return value; the
      /// description's out slot is filled into the class field aP14_ErrorDsc.
      /// </summary>
      public string executeUdp( string aP0_Modo ,
                                string aP1_ImpApelido ,
                                string aP2_ImpNome ,
                                decimal aP3_ImpTamHorPapel ,
                                decimal aP4_ImpTamVerPapel ,
                                decimal aP5_ImpTamHorMargen ,
                                decimal aP6_ImpTamVerMargen ,
                                decimal aP7_ImpTamHorDeslocamento ,
                                decimal aP8_ImpTamVerDeslocamento ,
                                bool aP9_ImpAjsPagina ,
                                short aP10_ImpFrmImpresion ,
                                string aP11_ImpPDFLeitor ,
                                short aP12_ImpTmpLimite ,
                                out short aP13_ErrorCode )
      {
         execute(aP0_Modo, aP1_ImpApelido, aP2_ImpNome, aP3_ImpTamHorPapel, aP4_ImpTamVerPapel, aP5_ImpTamHorMargen, aP6_ImpTamVerMargen, aP7_ImpTamHorDeslocamento, aP8_ImpTamVerDeslocamento, aP9_ImpAjsPagina, aP10_ImpFrmImpresion, aP11_ImpPDFLeitor, aP12_ImpTmpLimite, out aP13_ErrorCode, out aP14_ErrorDsc);
         return AV19ErrorDsc ;
      }

      /// <summary>
      /// Copies the inputs exactly as execute does but runs through SubmitImpl; the out values are
      /// read from the fields as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_Modo ,
                                 string aP1_ImpApelido ,
                                 string aP2_ImpNome ,
                                 decimal aP3_ImpTamHorPapel ,
                                 decimal aP4_ImpTamVerPapel ,
                                 decimal aP5_ImpTamHorMargen ,
                                 decimal aP6_ImpTamVerMargen ,
                                 decimal aP7_ImpTamHorDeslocamento ,
                                 decimal aP8_ImpTamVerDeslocamento ,
                                 bool aP9_ImpAjsPagina ,
                                 short aP10_ImpFrmImpresion ,
                                 string aP11_ImpPDFLeitor ,
                                 short aP12_ImpTmpLimite ,
                                 out short aP13_ErrorCode ,
                                 out string aP14_ErrorDsc )
      {
         this.AV11Modo = aP0_Modo;
         this.AV10ImpApelido = aP1_ImpApelido;
         this.AV9ImpNome = aP2_ImpNome;
         this.AV21ImpTamHorPapel = aP3_ImpTamHorPapel;
         this.AV22ImpTamVerPapel = aP4_ImpTamVerPapel;
         this.AV23ImpTamHorMargen = aP5_ImpTamHorMargen;
         this.AV24ImpTamVerMargen = aP6_ImpTamVerMargen;
         this.AV25ImpTamHorDeslocamento = aP7_ImpTamHorDeslocamento;
         this.AV26ImpTamVerDeslocamento = aP8_ImpTamVerDeslocamento;
         this.AV27ImpAjsPagina = aP9_ImpAjsPagina;
         this.AV28ImpFrmImpresion = aP10_ImpFrmImpresion;
         this.AV29ImpPDFLeitor = aP11_ImpPDFLeitor;
         this.AV30ImpTmpLimite = aP12_ImpTmpLimite;
         this.AV20ErrorCode = 0;
         this.AV19ErrorDsc = "";
         SubmitImpl();
         aP13_ErrorCode = this.AV20ErrorCode;
         aP14_ErrorDsc = this.AV19ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         AV20ErrorCode = 0;
         // A nickname that is null, empty or only blanks (RTrim) gives error 132, whose text comes
         // from pcfe025; with any nonzero code the whole file and database block below is skipped.
         if ( ( AV20ErrorCode == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV10ImpApelido)) )
         {
            AV20ErrorCode = 132;
            GXt_char1 = AV19ErrorDsc;
            new pcfe025(context ).execute(  AV20ErrorCode,  0, out  GXt_char1) ;
            AV19ErrorDsc = GXt_char1;
         }
         if ( 0 == AV20ErrorCode )
         {
            // The changed flag starts false, and only S111 or S121 set it; without it, the INI
            // files are never rewritten, for example after a duplicate insert.
            AV16Texto = "";
            AV35isGXPRNAlterado = false;
            GXt_char1 = AV12ArquivoWeb;
            new pnuc028(context ).execute( out  GXt_char1) ;
            // Both paths start from the base path that pnuc028 returns. The web file sits directly
            // under it, and the win file is tried at ..\..\win\ first; if that file does not
            // exist, ..\bin\ is used without checking it again.
            AV12ArquivoWeb = GXt_char1 + "GXPRN.INI";
            GXt_char1 = AV13ArquivoWin;
            new pnuc028(context ).execute( out  GXt_char1) ;
            AV13ArquivoWin = GXt_char1 + "..\\..\\win\\GXPRN.INI";
            AV34File.Source = AV13ArquivoWin;
            if ( ! AV34File.Exists() )
            {
               GXt_char1 = AV13ArquivoWin;
               new pnuc028(context ).execute( out  GXt_char1) ;
               AV13ArquivoWin = GXt_char1 + "..\\bin\\GXPRN.INI";
            }
            // dfropen is treated as successful when it returns 0, so the win file is read only
            // when the web file cannot be opened. If both fail, AV16Texto stays empty, and S121
            // then builds a fresh text that starts with the general header.
            AV14auxNumeric = context.FileIOInstance.dfropen( AV12ArquivoWeb, 1024, "", "", "");
            if ( AV14auxNumeric != 0 )
            {
               AV14auxNumeric = context.FileIOInstance.dfropen( AV13ArquivoWin, 1024, "", "", "");
            }
            if ( AV14auxNumeric == 0 )
            {
               // Each line read is appended with a newline, so non-empty text always ends in a
               // newline; this keeps sections appended later by S121 on their own lines.
               while ( context.FileIOInstance.dfrnext( ) == 0 )
               {
                  GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV15auxLongvarchar, 0);
                  AV14auxNumeric = GXt_int2;
                  AV16Texto = AV16Texto + AV15auxLongvarchar + StringUtil.NewLine( );
               }
               AV14auxNumeric = context.FileIOInstance.dfrclose( );
            }
            // Strips any existing section for this nickname before the mode branch, so the text
            // starts without it even on insert. The pattern captures "[nickname]" plus everything
            // up to the next "[" and replaces it with only that "[" (group 2), so the following
            // section keeps its header. The trimmed nickname is escaped before it is placed into
            // the pattern, so it matches literally.
            AV16Texto = GxRegex.Replace( AV16Texto, "(?sm)(\\["+System.Text.RegularExpressions.Regex.Escape( StringUtil.Trim( AV10ImpApelido))+"\\][^[]*)(\\[)?", "$2");
            // Insert: every null flag is set to false so that every column gets the given value.
            // Cursor 0 reporting status 1 is taken as a duplicate nickname (error 611); otherwise
            // S121 appends the new section to the already stripped text.
            if ( StringUtil.StrCmp(AV11Modo, "INS") == 0 )
            {
               A845ImpApelido = AV10ImpApelido;
               A837ImpNome = AV9ImpNome;
               A1345ImpTamHorPapel = AV21ImpTamHorPapel;
               n1345ImpTamHorPapel = false;
               A1346ImpTamVerPapel = AV22ImpTamVerPapel;
               n1346ImpTamVerPapel = false;
               A1347ImpTamHorMargen = AV23ImpTamHorMargen;
               n1347ImpTamHorMargen = false;
               A1348ImpTamVerMargen = AV24ImpTamVerMargen;
               n1348ImpTamVerMargen = false;
               A1349ImpTamHorDeslocamento = AV25ImpTamHorDeslocamento;
               n1349ImpTamHorDeslocamento = false;
               A1350ImpTamVerDeslocamento = AV26ImpTamVerDeslocamento;
               n1350ImpTamVerDeslocamento = false;
               A1351ImpAjsPagina = AV27ImpAjsPagina;
               n1351ImpAjsPagina = false;
               A1352ImpFrmImpresion = AV28ImpFrmImpresion;
               n1352ImpFrmImpresion = false;
               A1353ImpPDFLeitor = AV29ImpPDFLeitor;
               n1353ImpPDFLeitor = false;
               A1354ImpTmpLimite = AV30ImpTmpLimite;
               n1354ImpTmpLimite = false;
               pr_default.execute(0, new Object[] {A845ImpApelido, A837ImpNome, n1345ImpTamHorPapel, A1345ImpTamHorPapel, n1346ImpTamVerPapel, A1346ImpTamVerPapel, n1347ImpTamHorMargen, A1347ImpTamHorMargen, n1348ImpTamVerMargen, A1348ImpTamVerMargen, n1349ImpTamHorDeslocamento, A1349ImpTamHorDeslocamento, n1350ImpTamVerDeslocamento, A1350ImpTamVerDeslocamento, n1351ImpAjsPagina, A1351ImpAjsPagina, n1352ImpFrmImpresion, A1352ImpFrmImpresion, n1353ImpPDFLeitor, A1353ImpPDFLeitor, n1354ImpTmpLimite, A1354ImpTmpLimite});
               pr_default.close(0);
               // Marks TNUC020 as updated in the smart cache right after the cursor closes,
               // whatever the outcome, so that cached reads of that table are not reused.
               pr_default.SmartCacheProvider.SetUpdated("TNUC020");
               if ( (pr_default.getStatus(0) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  AV20ErrorCode = 611;
                  AV19ErrorDsc = "Ya existe una impresora registrada con este apodo [" + AV10ImpApelido + "]";
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               if ( 0 == AV20ErrorCode )
               {
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV11Modo, "UPD") == 0 )
            {
               // Update: AV36GXLvl76 is the found flag, and any status from cursor 1 other than
               // 101 counts as a row found. With no row the result is error 901; otherwise S111
               // only sets the changed flag, since the section was stripped earlier, and S121
               // appends the new section at the end, so an updated printer moves to the end of the
               // file.
               AV36GXLvl76 = 0;
               n1354ImpTmpLimite = false;
               n1353ImpPDFLeitor = false;
               n1352ImpFrmImpresion = false;
               n1351ImpAjsPagina = false;
               n1350ImpTamVerDeslocamento = false;
               n1349ImpTamHorDeslocamento = false;
               n1348ImpTamVerMargen = false;
               n1347ImpTamHorMargen = false;
               n1346ImpTamVerPapel = false;
               n1345ImpTamHorPapel = false;
               pr_default.execute(1, new Object[] {n1354ImpTmpLimite, AV30ImpTmpLimite, n1353ImpPDFLeitor, AV29ImpPDFLeitor, n1352ImpFrmImpresion, AV28ImpFrmImpresion, n1351ImpAjsPagina, AV27ImpAjsPagina, n1350ImpTamVerDeslocamento, AV26ImpTamVerDeslocamento, n1349ImpTamHorDeslocamento, AV25ImpTamHorDeslocamento, n1348ImpTamVerMargen, AV24ImpTamVerMargen, n1347ImpTamHorMargen, AV23ImpTamHorMargen, n1346ImpTamVerPapel, AV22ImpTamVerPapel, n1345ImpTamHorPapel, AV21ImpTamHorPapel, AV9ImpNome, AV10ImpApelido});
               if ( (pr_default.getStatus(1) != 101) )
               {
                  AV36GXLvl76 = 1;
               }
               pr_default.close(1);
               pr_default.SmartCacheProvider.SetUpdated("TNUC020");
               if ( AV36GXLvl76 == 0 )
               {
                  AV20ErrorCode = 901;
                  AV19ErrorDsc = "Impresión solicitada no fue encontrada";
               }
               if ( 0 == AV20ErrorCode )
               {
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV11Modo, "DLT") == 0 )
            {
               // Delete: cursor 2 runs with only the nickname, and AV37GXLvl106 is set when the
               // status is not 101. When a row is found, S111 marks the text as changed, and the
               // stripped section stays out of the file that is written.
               AV37GXLvl106 = 0;
               pr_default.execute(2, new Object[] {AV10ImpApelido});
               if ( (pr_default.getStatus(2) != 101) )
               {
                  AV37GXLvl106 = 1;
               }
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("TNUC020");
               if ( AV37GXLvl106 == 0 )
               {
                  AV20ErrorCode = 901;
                  AV19ErrorDsc = "Impresión solicitada no fue encontrada";
               }
               if ( 0 == AV20ErrorCode )
               {
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
            // Both paths get the same text through the raw-text call, so after any change the web
            // and win files are identical, whichever one was read.
            if ( ( AV20ErrorCode == 0 ) && AV35isGXPRNAlterado )
            {
               AV17XMLWriter.Open(AV12ArquivoWeb);
               AV17XMLWriter.WriteRawText(AV16Texto);
               AV17XMLWriter.Close();
               AV17XMLWriter.Open(AV13ArquivoWin);
               AV17XMLWriter.WriteRawText(AV16Texto);
               AV17XMLWriter.Close();
            }
         }
         cleanup();
      }

      /// <summary>
      /// Runs the same strip as ExecutePrivate and sets the changed flag. For example, with
      /// nickname A, "[A]\nPrinter=x\n[B]\n..." becomes "[B]\n...". When A is the last section,
      /// group 2 is empty and everything from "[A]" to the end is removed. Because [^[]* stops at
      /// the first "[", a value line that holds "[" ends the match there.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV16Texto = GxRegex.Replace( AV16Texto, "(?sm)(\\["+System.Text.RegularExpressions.Regex.Escape( StringUtil.Trim( AV10ImpApelido))+"\\][^[]*)(\\[)?", "$2");
         AV35isGXPRNAlterado = true;
      }

      /// <summary>
      /// StringSearch returns 0 when "[General_Config_info]" is absent, and then a default header
      /// block is put in front. After that, the section for the trimmed nickname is appended at the
      /// end.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         if ( StringUtil.StringSearch( AV16Texto, "[General_Config_info]", 1) == 0 )
         {
            AV16Texto = "[General_Config_info]" + StringUtil.NewLine( ) + "Version=3" + StringUtil.NewLine( ) + "CheckPaperSize=0" + StringUtil.NewLine( ) + "XOffset=0" + StringUtil.NewLine( ) + "YOffset=0" + StringUtil.NewLine( ) + AV16Texto;
         }
         try
         {
            // Loads the printer manager from the printer name, and the getters below supply the
            // values. If anything in the try block throws, the catch block appends a section with
            // fixed defaults. Lines appended before the exception stay in the text, ahead of the
            // fallback section.
            AV31MigratePrinterManager.alimentaatributos(AV9ImpNome);
            AV16Texto = AV16Texto + "[" + StringUtil.Trim( AV10ImpApelido) + "]" + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "Printer=" + StringUtil.Trim( AV9ImpNome) + StringUtil.NewLine( );
            // Str with width 9 and 0 decimals pads the integer, and Trim removes the padding; for
            // example, a mode of 0 is written as "Mode=0".
            AV16Texto = AV16Texto + "Mode=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV31MigratePrinterManager.getmode()), 9, 0)) + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "Orientation=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV31MigratePrinterManager.getorientation()), 9, 0)) + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "PaperSize=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV31MigratePrinterManager.getpapersize()), 9, 0)) + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "Scale=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV31MigratePrinterManager.getscale()), 9, 0)) + StringUtil.NewLine( );
            // Copies is always 1, and the offsets at the end of the section are always 0, whatever
            // the manager reports.
            AV16Texto = AV16Texto + "Copies=1" + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "DefaultSource=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV31MigratePrinterManager.getdefaultsource()), 9, 0)) + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "PrintQuality=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV31MigratePrinterManager.getprintquality()), 9, 0)) + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "Color=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV31MigratePrinterManager.getcolor()), 9, 0)) + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "Duplex=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV31MigratePrinterManager.getduplex()), 9, 0)) + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "XOffset=0" + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "YOffset=0" + StringUtil.NewLine( );
         }
         catch ( Exception )
         {
            // Fallback section when the printer manager throws: it keeps the nickname and printer
            // name but uses fixed values for every other setting.
            AV16Texto = AV16Texto + "[" + StringUtil.Trim( AV10ImpApelido) + "]" + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "Printer=" + StringUtil.Trim( AV9ImpNome) + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "Mode=0" + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "Orientation=1" + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "PaperSize=9" + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "Scale=0" + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "Copies=1" + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "DefaultSource=7" + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "PrintQuality=0" + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "Color=1" + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "Duplex=1" + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "XOffset=0" + StringUtil.NewLine( );
            AV16Texto = AV16Texto + "YOffset=0" + StringUtil.NewLine( );
         }
         AV35isGXPRNAlterado = true;
      }

      /// <summary>
      /// Reached on every exit path of ExecutePrivate. It commits the Default store under this
      /// procedure's name and closes the cursors, closes connections only for a standalone
      /// instance, and then exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc073",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the text fields and creates the file probe, the XML writer, the printer manager and
      /// the data store provider. The provider has three cursor slots, used as 0 for insert, 1 for
      /// update and 2 for delete.
      /// </summary>
      public override void initialize( )
      {
         AV19ErrorDsc = "";
         AV16Texto = "";
         AV12ArquivoWeb = "";
         AV13ArquivoWin = "";
         AV34File = new GxFile(context.GetPhysicalPath());
         GXt_char1 = "";
         AV15auxLongvarchar = "";
         A845ImpApelido = "";
         A837ImpNome = "";
         A1353ImpPDFLeitor = "";
         Gx_emsg = "";
         AV17XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
         AV31MigratePrinterManager = new SdtMigratePrinterManager(context);
         pr_default = new DataStoreProvider(context, new pnuc073__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV28ImpFrmImpresion ;
      private short AV30ImpTmpLimite ;
      private short AV20ErrorCode ;
      private short AV14auxNumeric ;
      private short GXt_int2 ;
      private short A1352ImpFrmImpresion ;
      private short A1354ImpTmpLimite ;
      /// <summary>
      /// Found flags for the update and delete cursors; 0 after the cursor runs means no row
      /// matched, and that leads to error 901.
      /// </summary>
      private short AV36GXLvl76 ;
      private short AV37GXLvl106 ;
      private decimal AV21ImpTamHorPapel ;
      private decimal AV22ImpTamVerPapel ;
      private decimal AV23ImpTamHorMargen ;
      private decimal AV24ImpTamVerMargen ;
      private decimal AV25ImpTamHorDeslocamento ;
      private decimal AV26ImpTamVerDeslocamento ;
      private decimal A1345ImpTamHorPapel ;
      private decimal A1346ImpTamVerPapel ;
      private decimal A1347ImpTamHorMargen ;
      private decimal A1348ImpTamVerMargen ;
      private decimal A1349ImpTamHorDeslocamento ;
      private decimal A1350ImpTamVerDeslocamento ;
      private string GXt_char1 ;
      private string Gx_emsg ;
      private bool AV27ImpAjsPagina ;
      /// <summary>
      /// Set by S111 or S121; the INI files are rewritten only when it is true and the error code
      /// is 0.
      /// </summary>
      private bool AV35isGXPRNAlterado ;
      /// <summary>
      /// Null indicators that go with the column values to the cursors; false means the column
      /// receives the value instead of null.
      /// </summary>
      private bool n1345ImpTamHorPapel ;
      private bool n1346ImpTamVerPapel ;
      private bool n1347ImpTamHorMargen ;
      private bool n1348ImpTamVerMargen ;
      private bool n1349ImpTamHorDeslocamento ;
      private bool n1350ImpTamVerDeslocamento ;
      private bool A1351ImpAjsPagina ;
      private bool n1351ImpAjsPagina ;
      private bool n1352ImpFrmImpresion ;
      private bool n1353ImpPDFLeitor ;
      private bool n1354ImpTmpLimite ;
      /// <summary>
      /// Both subroutines set it to false, and ExecutePrivate checks it after each call so that it
      /// can clean up and return early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Holds the whole INI file text, with a newline after each line, from the read until both
      /// files are written.
      /// </summary>
      private string AV16Texto ;
      private string AV15auxLongvarchar ;
      private string AV11Modo ;
      private string AV10ImpApelido ;
      private string AV9ImpNome ;
      private string AV29ImpPDFLeitor ;
      private string AV19ErrorDsc ;
      private string AV12ArquivoWeb ;
      private string AV13ArquivoWin ;
      private string A845ImpApelido ;
      private string A837ImpNome ;
      private string A1353ImpPDFLeitor ;
      private GXXMLWriter AV17XMLWriter ;
      private GxFile AV34File ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private SdtMigratePrinterManager AV31MigratePrinterManager ;
      /// <summary>
      /// Receives the description from execute when it is called through executeUdp, which returns
      /// the same text from AV19ErrorDsc.
      /// </summary>
      private string aP14_ErrorDsc ;
   }

}
