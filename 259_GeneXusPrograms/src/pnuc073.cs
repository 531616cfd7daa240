/*
 * Keeps printer records in the database and the matching printer sections of the GXPRN.INI file in
 * step, according to a mode of INS, UPD or DLT. The entry methods copy their arguments into
 * fields. ExecutePrivate then checks the nickname and reads the whole INI file into one string. It
 * runs the database cursor for the chosen mode and edits that string through S111, which removes
 * the nickname's section, and S121, which appends a fresh one. The string is written back to both
 * INI locations only when no error code was set and one of those subroutines marked it changed.
 * Failures come back as a numeric code plus a description, not as exceptions.
 */
namespace GeneXus.Programs {
   using System;
   using System.Drawing;
   using System.Drawing.Printing;
   using System.Web;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Drawing;
   using GeneXus.Utils;
   using GeneXus.XML;
   using GeneXus.Web.Security;
   using System.Web.SessionState;
   /// <summary>
   /// Every argument and intermediate value lives in an instance field shared by ExecutePrivate,
   /// S111 and S121, rather than being passed between them.
   /// </summary>
   public class pnuc073 : GXProcedure {
      /// <summary>
      /// Standalone use: builds its own context and data stores and sets IsMain, so cleanup later
      /// closes the connections opened here.
      /// </summary>
      public pnuc073( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: reuses the caller's context, and with IsMain false cleanup leaves the
      /// connections open for the caller.
      /// </summary>
      public pnuc073( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies every argument into its field and resets the error outputs before initialize and
      /// ExecutePrivate run, then copies the outputs back, so a code of 0 with an empty description
      /// means success.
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
         this.AV20ErrorCode = 0 ;
         this.AV19ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP13_ErrorCode=this.AV20ErrorCode;
         aP14_ErrorDsc=this.AV19ErrorDsc;
      }

      /// <summary>
      /// Runs execute and returns the description; the description out argument lands in the class
      /// field aP14_ErrorDsc, while the returned value is read from AV19ErrorDsc, which holds the
      /// same text.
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
      /// Loads the same fields as execute but goes through SubmitImpl instead of calling initialize
      /// and ExecutePrivate directly; the outputs are read from the fields as soon as SubmitImpl
      /// returns.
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
         this.AV20ErrorCode = 0 ;
         this.AV19ErrorDsc = "" ;
         SubmitImpl();
         aP13_ErrorCode=this.AV20ErrorCode;
         aP14_ErrorDsc=this.AV19ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         AV20ErrorCode = 0;
         // A blank or empty nickname stops the procedure with code 132, with the text for that
         // code supplied by pcfe025; no file is read and no cursor runs.
         if ( (0==AV20ErrorCode) && (String.IsNullOrEmpty(StringUtil.RTrim( AV10ImpApelido))) )
         {
            AV20ErrorCode = 132;
            GXt_char1 = AV19ErrorDsc;
            new pcfe025(context ).execute(  AV20ErrorCode,  0,  out GXt_char1) ;
            AV19ErrorDsc = GXt_char1;
         }
         if ( 0 == AV20ErrorCode )
         {
            AV16Texto = "";
            AV35isGXPRNAlterado = false;
            GXt_char1 = AV12ArquivoWeb;
            // pnuc028 supplies a base directory; the web copy of GXPRN.INI sits directly in it,
            // and the Windows copy sits two levels up under win.
            new pnuc028(context ).execute( out  GXt_char1) ;
            AV12ArquivoWeb = GXt_char1+"GXPRN.INI";
            GXt_char1 = AV13ArquivoWin;
            new pnuc028(context ).execute( out  GXt_char1) ;
            AV13ArquivoWin = GXt_char1+"..\\..\\win\\GXPRN.INI";
            AV34File.Source = AV13ArquivoWin;
            // When the win copy does not exist, the path falls back to a bin folder one level
            // above the base, and that fallback is used as is.
            if ( ! AV34File.Exists() )
            {
               GXt_char1 = AV13ArquivoWin;
               new pnuc028(context ).execute( out  GXt_char1) ;
               AV13ArquivoWin = GXt_char1+"..\\bin\\GXPRN.INI";
            }
            // A result of 0 is treated as a successful open; the web file is tried first and the
            // Windows file only if that open failed, so the text comes from one of the two files.
            AV14auxNumeric = context.FileIOInstance.dfropen(AV12ArquivoWeb, 1024, "", "", "");
            if ( AV14auxNumeric != 0 )
            {
               AV14auxNumeric = context.FileIOInstance.dfropen(AV13ArquivoWin, 1024, "", "", "");
            }
            // If neither file opens, the text stays empty, and a later write rebuilds the INI from
            // the header and sections S121 adds.
            if ( AV14auxNumeric == 0 )
            {
               // Each record read is appended with a new line, so the string keeps the file's line
               // structure.
               while ( context.FileIOInstance.dfrnext() == 0 )
               {
                  GXt_int2 = context.FileIOInstance.dfrgtxt(out AV15auxLongvarchar, 0);
                  AV14auxNumeric = GXt_int2;
                  AV16Texto = AV16Texto + AV15auxLongvarchar + StringUtil.NewLine( );
               }
               AV14auxNumeric = context.FileIOInstance.dfrclose();
            }
            // Removes the nickname's section in every mode: the pattern matches "[nickname]" plus
            // everything up to the next "[", and the replacement keeps only that captured "[". For
            // nickname P1, "[P1]\nPrinter=X\n[P2]\n" becomes "[P2]\n"; a section at the end of the
            // file leaves nothing. This alone writes nothing, because the changed flag is still
            // false.
            AV16Texto = GxRegex.Replace(AV16Texto, "(?sm)(\\[" + System.Text.RegularExpressions.Regex.Escape(StringUtil.Trim( AV10ImpApelido)) + "\\][^[]*)(\\[)?", "$2");
            if ( StringUtil.StrCmp(AV11Modo, "INS") == 0 )
            {
               A845ImpApelido = AV10ImpApelido;
               A837ImpNome = AV9ImpNome;
               A1345ImpTamHorPapel = AV21ImpTamHorPapel;
               // Each n flag is passed to the cursor right before its paired value, and every one
               // is set to false here for the ten optional columns.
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
               /* Using cursor P00C62 */
               pr_default.execute(0, new Object[] {A845ImpApelido, A837ImpNome, n1345ImpTamHorPapel, A1345ImpTamHorPapel, n1346ImpTamVerPapel, A1346ImpTamVerPapel, n1347ImpTamHorMargen, A1347ImpTamHorMargen, n1348ImpTamVerMargen, A1348ImpTamVerMargen, n1349ImpTamHorDeslocamento, A1349ImpTamHorDeslocamento, n1350ImpTamVerDeslocamento, A1350ImpTamVerDeslocamento, n1351ImpAjsPagina, A1351ImpAjsPagina, n1352ImpFrmImpresion, A1352ImpFrmImpresion, n1353ImpPDFLeitor, A1353ImpPDFLeitor, n1354ImpTmpLimite, A1354ImpTmpLimite});
               pr_default.close(0);
               // TNUC020 is flagged as updated in the smart cache after each of the three cursors,
               // whether or not a row changed.
               pr_default.SmartCacheProvider.SetUpdated("TNUC020") ;
               // Cursor status 1 is reported as code 611 with the nickname in the message, and the
               // INI text is then left unwritten.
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
               // Only a successful insert appends the new section; the old one, if any, was
               // already stripped by the regex step above.
               if ( 0 == AV20ErrorCode )
               {
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV11Modo, "UPD") == 0 )
            {
               // AV36GXLvl76 records whether cursor 1 matched: it starts at 0 and becomes 1 for
               // any status other than 101.
               AV36GXLvl76 = 0;
               /* Using cursor P00C63 */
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
               // Cursor 1 receives every flag and value pair, then the printer name, then the
               // nickname last.
               pr_default.execute(1, new Object[] {n1354ImpTmpLimite, AV30ImpTmpLimite, n1353ImpPDFLeitor, AV29ImpPDFLeitor, n1352ImpFrmImpresion, AV28ImpFrmImpresion, n1351ImpAjsPagina, AV27ImpAjsPagina, n1350ImpTamVerDeslocamento, AV26ImpTamVerDeslocamento, n1349ImpTamHorDeslocamento, AV25ImpTamHorDeslocamento, n1348ImpTamVerMargen, AV24ImpTamVerMargen, n1347ImpTamHorMargen, AV23ImpTamHorMargen, n1346ImpTamVerPapel, AV22ImpTamVerPapel, n1345ImpTamHorPapel, AV21ImpTamHorPapel, AV9ImpNome, AV10ImpApelido});
               if ( (pr_default.getStatus(1) != 101) )
               {
                  AV36GXLvl76 = 1;
               }
               pr_default.close(1);
               pr_default.SmartCacheProvider.SetUpdated("TNUC020") ;
               // No match gives code 901, which skips both subroutines, so the INI file stays as
               // it was.
               if ( AV36GXLvl76 == 0 )
               {
                  AV20ErrorCode = 901;
                  AV19ErrorDsc = "Impresión solicitada no fue encontrada";
               }
               if ( 0 == AV20ErrorCode )
               {
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV11Modo, "DLT") == 0 )
            {
               // Same found check as the update branch, kept in its own flag AV37GXLvl106.
               AV37GXLvl106 = 0;
               /* Using cursor P00C65 */
               pr_default.execute(2, new Object[] {AV10ImpApelido});
               // Cursor 2 takes only the nickname; status 101 again counts as nothing found and
               // leads to code 901.
               if ( (pr_default.getStatus(2) != 101) )
               {
                  AV37GXLvl106 = 1;
               }
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("TNUC020") ;
               if ( AV37GXLvl106 == 0 )
               {
                  AV20ErrorCode = 901;
                  AV19ErrorDsc = "Impresión solicitada no fue encontrada";
               }
               if ( 0 == AV20ErrorCode )
               {
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
            }
            // Both files receive the same text, whichever one was read, so after a change the web
            // and Windows copies match.
            if ( ( AV20ErrorCode == 0 ) && ( AV35isGXPRNAlterado ) )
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
      /// Repeats the section removal done in ExecutePrivate and sets the changed flag, which is
      /// what allows the final write for updates and deletes.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV16Texto = GxRegex.Replace(AV16Texto, "(?sm)(\\[" + System.Text.RegularExpressions.Regex.Escape(StringUtil.Trim( AV10ImpApelido)) + "\\][^[]*)(\\[)?", "$2");
         AV35isGXPRNAlterado = true;
      }

      protected void S121( )
      {
         returnInSub = false;
         // StringSearch gives 0 when the header is absent; a text without it, including an empty
         // one, gets the header with fixed default values put in front.
         if ( StringUtil.StringSearch( AV16Texto, "[General_Config_info]", 1) == 0 )
         {
            AV16Texto = "[General_Config_info]" + StringUtil.NewLine( ) + "Version=3" + StringUtil.NewLine( ) + "CheckPaperSize=0" + StringUtil.NewLine( ) + "XOffset=0" + StringUtil.NewLine( ) + "YOffset=0" + StringUtil.NewLine( ) + AV16Texto;
         }
         /* Try */
         try
         {
            // alimentaatributos loads the printer's settings by name, and each getter value is
            // formatted by Str with length 9 and no decimals, then trimmed, so a value of 9 is
            // written as "9". Any exception here switches to a section with fixed values, so a
            // printer that cannot be queried still gets a complete entry.
            AV31MigratePrinterManager.alimentaatributos(AV9ImpNome);
            // The new section always goes at the end, after the old one was removed, so each
            // nickname appears once. Nickname and printer name are trimmed here, and the removal
            // pattern uses the trimmed nickname too.
            AV16Texto = AV16Texto + "[" + StringUtil.Trim( AV10ImpApelido) + "]" + StringUtil.NewLine( ) + "Printer=" + StringUtil.Trim( AV9ImpNome) + StringUtil.NewLine( ) + "Mode=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV31MigratePrinterManager.getmode()), 9, 0)) + StringUtil.NewLine( ) + "Orientation=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV31MigratePrinterManager.getorientation()), 9, 0)) + StringUtil.NewLine( ) + "PaperSize=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV31MigratePrinterManager.getpapersize()), 9, 0)) + StringUtil.NewLine( ) + "Scale=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV31MigratePrinterManager.getscale()), 9, 0)) + StringUtil.NewLine( ) + "Copies=1" + StringUtil.NewLine( ) + "DefaultSource=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV31MigratePrinterManager.getdefaultsource()), 9, 0)) + StringUtil.NewLine( ) + "PrintQuality=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV31MigratePrinterManager.getprintquality()), 9, 0)) + StringUtil.NewLine( ) + "Color=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV31MigratePrinterManager.getcolor()), 9, 0)) + StringUtil.NewLine( ) + "Duplex=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV31MigratePrinterManager.getduplex()), 9, 0)) + StringUtil.NewLine( ) + "XOffset=0" + StringUtil.NewLine( ) + "YOffset=0" + StringUtil.NewLine( );
         }
         catch ( Exception )
         {
            /* Catch */
            AV16Texto = AV16Texto + "[" + StringUtil.Trim( AV10ImpApelido) + "]" + StringUtil.NewLine( ) + "Printer=" + StringUtil.Trim( AV9ImpNome) + StringUtil.NewLine( ) + "Mode=0" + StringUtil.NewLine( ) + "Orientation=1" + StringUtil.NewLine( ) + "PaperSize=9" + StringUtil.NewLine( ) + "Scale=0" + StringUtil.NewLine( ) + "Copies=1" + StringUtil.NewLine( ) + "DefaultSource=7" + StringUtil.NewLine( ) + "PrintQuality=0" + StringUtil.NewLine( ) + "Color=1" + StringUtil.NewLine( ) + "Duplex=1" + StringUtil.NewLine( ) + "XOffset=0" + StringUtil.NewLine( ) + "YOffset=0" + StringUtil.NewLine( );
         }
         // Set on both paths, whether the settings came from the printer or from the fixed values
         // in the catch.
         AV35isGXPRNAlterado = true;
      }

      /// <summary>
      /// Commits pr_default's work even when an error code was set, closes cursors, closes
      /// connections only when IsMain, and then ends the procedure; ExecutePrivate reaches it on
      /// every path.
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
      /// Resets the string fields and creates the file helper and XML writer rooted at the physical
      /// path, along with the printer manager.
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
         // Registers one empty buffer per cursor, for indices 0, 1 and 2, which ExecutePrivate
         // uses for the insert, update and delete modes.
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
      /// <summary>
      /// Result code: the nonzero values set here are 132, 611 and 901, and any nonzero value skips
      /// the later steps and the file write.
      /// </summary>
      private short AV20ErrorCode ;
      private short AV14auxNumeric ;
      private short GXt_int2 ;
      private short A1352ImpFrmImpresion ;
      private short A1354ImpTmpLimite ;
      /// <summary>
      /// Found flags for the update and delete cursors: 1 when a row matched, 0 otherwise.
      /// </summary>
      private short AV36GXLvl76 ;
      private short AV37GXLvl106 ;
      private int GX_INS97 ;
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
      /// Set only by S111 and S121, and together with a zero error code it gates the write of both
      /// INI files.
      /// </summary>
      private bool AV35isGXPRNAlterado ;
      /// <summary>
      /// Flags passed beside their paired values to cursors 0 and 1.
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
      /// Set to false at the start of S111 and S121, and checked after each call in ExecutePrivate
      /// before it goes on.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// The whole GXPRN.INI content as one string, edited in memory and written back at the end.
      /// </summary>
      private string AV16Texto ;
      private string AV15auxLongvarchar ;
      private string AV11Modo ;
      private string AV10ImpApelido ;
      private string AV9ImpNome ;
      private string AV29ImpPDFLeitor ;
      private string AV19ErrorDsc ;
      /// <summary>
      /// Web and Windows paths of GXPRN.INI, both written with identical text.
      /// </summary>
      private string AV12ArquivoWeb ;
      private string AV13ArquivoWin ;
      private string A845ImpApelido ;
      private string A837ImpNome ;
      private string A1353ImpPDFLeitor ;
      private GXXMLWriter AV17XMLWriter ;
      private GxFile AV34File ;
      private IDataStoreProvider pr_default ;
      private SdtMigratePrinterManager AV31MigratePrinterManager ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private short aP13_ErrorCode ;
      private string aP14_ErrorDsc ;
   }

}
