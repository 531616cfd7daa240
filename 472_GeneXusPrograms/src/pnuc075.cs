/*
 * Produces a PDF for one document, identified by the CFE type, series and number in the SDT, and
 * reports the file name, directory and an error code. executePrivate builds the file name from a
 * prefix, the name pnom001 returns for the document keys, a print-format suffix and an optional
 * extra part taken from the incoming Filename. It then deletes any existing file at that path.
 * Depending on the company's EmpBase64PDF flag, read through cursor 0, the PDF is either copied
 * from stored report files through cursor 1 or generated by pnuc119. Failures are logged through
 * pcfe005, and a missing output file becomes an error code with a description from pcfe025.
 */
using System;
using com.genexus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs {
   /// <summary>
   /// Wrapper that only forwards its handle and model context to GXJWin.
   /// </summary>
   public class pnuc075_wrapper : GXJWin
   {
      public pnuc075_wrapper( int remoteHandle , ModelContext context ) : base(remoteHandle, context)
      {
      }
   }
   /// <summary>
   /// Its AV fields carry arguments and results between the public entry points and executePrivate,
   /// and each entry point runs initialize first.
   /// </summary>
   public class pnuc075 : GXWinProcedure
   {
      /// <summary>
      /// Top-level construction: it creates and owns its context, so cleanup closes its
      /// connections.
      /// </summary>
      public pnuc075( int remoteHandle ,
                      ModelContext jContext ) : base(remoteHandle, jContext)
      {
         IsMain = true;
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc075( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested construction on the caller's context; IsMain false keeps those connections open
      /// after cleanup.
      /// </summary>
      public pnuc075( IGxContext context ) : base(-1, null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pnuc075( IGxContext context ,
                      int remoteHandle ,
                      ModelContext pModelContext ) : base(remoteHandle, pModelContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Filename is both input and output. Its incoming value becomes an extra name part, and on
      /// return it holds the generated file name without the directory, which comes back separately
      /// in Diretorio.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           SdtSDTCFE001 aP1_SDTCFE001 ,
                           String aP2_TabelnorteRia ,
                           out String aP3_Diretorio ,
                           ref String aP4_Filename ,
                           out short aP5_ErrorCode ,
                           out String aP6_ErrorDsc )
      {
         this.AV21EmpCodigo = aP0_EmpCodigo;
         this.AV8SDTCFE001 = aP1_SDTCFE001;
         this.AV22TabelnorteRia = aP2_TabelnorteRia;
         this.AV10Diretorio = "" ;
         this.AV12Filename = aP4_Filename;
         this.AV25ErrorCode = 0 ;
         this.AV23ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP3_Diretorio=this.AV10Diretorio;
         aP4_Filename=this.AV12Filename;
         aP5_ErrorCode=this.AV25ErrorCode;
         aP6_ErrorDsc=this.AV23ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, except the error description is returned as the result rather than
      /// through an out parameter.
      /// </summary>
      public String executeUdp( long aP0_EmpCodigo ,
                                SdtSDTCFE001 aP1_SDTCFE001 ,
                                String aP2_TabelnorteRia ,
                                out String aP3_Diretorio ,
                                ref String aP4_Filename ,
                                out short aP5_ErrorCode )
      {
         this.AV21EmpCodigo = aP0_EmpCodigo;
         this.AV8SDTCFE001 = aP1_SDTCFE001;
         this.AV22TabelnorteRia = aP2_TabelnorteRia;
         this.AV10Diretorio = "" ;
         this.AV12Filename = aP4_Filename;
         this.AV25ErrorCode = 0 ;
         this.AV23ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP3_Diretorio=this.AV10Diretorio;
         aP4_Filename=this.AV12Filename;
         aP5_ErrorCode=this.AV25ErrorCode;
         aP6_ErrorDsc=this.AV23ErrorDsc;
         return AV23ErrorDsc ;
      }

      /// <summary>
      /// Queues the work on a fresh top-level instance and returns once it is queued. The out
      /// values are copied from this instance's own fields.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 SdtSDTCFE001 aP1_SDTCFE001 ,
                                 String aP2_TabelnorteRia ,
                                 out String aP3_Diretorio ,
                                 ref String aP4_Filename ,
                                 out short aP5_ErrorCode ,
                                 out String aP6_ErrorDsc )
      {
         pnuc075 objpnuc075;
         objpnuc075 = new pnuc075();
         objpnuc075.AV21EmpCodigo = aP0_EmpCodigo;
         objpnuc075.AV8SDTCFE001 = aP1_SDTCFE001;
         objpnuc075.AV22TabelnorteRia = aP2_TabelnorteRia;
         objpnuc075.AV10Diretorio = "" ;
         objpnuc075.AV12Filename = aP4_Filename;
         objpnuc075.AV25ErrorCode = 0 ;
         objpnuc075.AV23ErrorDsc = "" ;
         objpnuc075.context.SetSubmitInitialConfig(context);
         objpnuc075.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc075);
         aP3_Diretorio=this.AV10Diretorio;
         aP4_Filename=this.AV12Filename;
         aP5_ErrorCode=this.AV25ErrorCode;
         aP6_ErrorDsc=this.AV23ErrorDsc;
      }

      /// <summary>
      /// Worker-thread entry: logs any exception to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc075)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         GXt_char1 = AV10Diretorio;
         // Option 2 of pnuc027 yields the directory the PDF is written to and returned; option 1
         // is kept in AV30DiretorioPrivate.
         new pnuc027(context, remoteHandle, jContext ).execute(  2, out  GXt_char1) ;
         AV10Diretorio = GXt_char1;
         GXt_char1 = AV30DiretorioPrivate;
         new pnuc027(context, remoteHandle, jContext ).execute(  1, out  GXt_char1) ;
         AV30DiretorioPrivate = GXt_char1;
         // Saved before Filename is reset, because Filename is rebuilt below.
         AV29FilenameExtra = AV12Filename;
         // The value "ent1" is compared exactly. In that branch the SDT's company code is
         // overwritten with EmpCodigo and the name gets the "ENT" prefix. Cursor 0 is also
         // skipped, so the flag stays "N" from initialize and pnuc119 generates the PDF.
         if ( StringUtil.StrCmp(AV22TabelnorteRia, "ent1") == 0 )
         {
            AV8SDTCFE001.gxTpr_Empcodigo = AV21EmpCodigo;
            AV12Filename = "ENT";
         }
         else
         {
            AV12Filename = "";
            /* Using cursor P00EW2 */
            pr_default.execute(0, new Object[] {AV21EmpCodigo});
            // Status 101 ends the cursor. Only the first row is read, and if the company has no
            // row the flag keeps its default "N".
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P00EW2_A1EmpCodigo[0];
               n1EmpCodigo = P00EW2_n1EmpCodigo[0];
               A864EmpBase64PDF = P00EW2_A864EmpBase64PDF[0];
               n864EmpBase64PDF = P00EW2_n864EmpBase64PDF[0];
               OV26EmpBase64PDF = AV26EmpBase64PDF;
               AV26EmpBase64PDF = A864EmpBase64PDF;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Releases cursor 0 whether or not a row was found.
            pr_default.close(0);
         }
         GXt_char1 = AV12Filename;
         // The pnom001 result, built from the SDT's company, type, series and number, is appended
         // to the prefix.
         new pnom001(context ).execute(  AV8SDTCFE001.gxTpr_Empcodigo,  AV8SDTCFE001.gxTpr_Cfetipo,  AV8SDTCFE001.gxTpr_Cfeserie,  AV8SDTCFE001.gxTpr_Cfenumero, out  GXt_char1) ;
         AV12Filename = AV12Filename + GXt_char1;
         // Print formats 1 to 4 add a suffix; any other value adds none. For example, prefix
         // "ENT", format 2 and incoming Filename "copia" give "ENT", then the pnom001 part, then
         // "_hoja_copia.pdf".
         if ( AV8SDTCFE001.gxTpr_Cfeimpformato == 2 )
         {
            AV12Filename = AV12Filename + "_hoja";
         }
         else if ( AV8SDTCFE001.gxTpr_Cfeimpformato == 1 )
         {
            AV12Filename = AV12Filename + "_rollo";
         }
         else if ( AV8SDTCFE001.gxTpr_Cfeimpformato == 4 )
         {
            AV12Filename = AV12Filename + "_hoja inglés";
         }
         else if ( AV8SDTCFE001.gxTpr_Cfeimpformato == 3 )
         {
            AV12Filename = AV12Filename + "_socio";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29FilenameExtra)) )
         {
            AV12Filename = AV12Filename + "_" + AV29FilenameExtra;
         }
         AV12Filename = AV12Filename + ".pdf";
         // Removes a previous file at the target path, so the existence check further down sees
         // only what this run produced.
         AV17File.Source = AV10Diretorio + AV12Filename;
         if ( AV17File.Exists() )
         {
            AV17File.Delete();
         }
         // Flag "P" takes the PDF from stored report files: each row cursor 1 returns for the
         // SDT's company, number, series and type has its RepArquivo copied to the target path.
         if ( StringUtil.StrCmp(AV26EmpBase64PDF, "P") == 0 )
         {
            /* Using cursor P00EW3 */
            pr_default.execute(1, new Object[] {AV8SDTCFE001.gxTpr_Empcodigo, AV8SDTCFE001.gxTpr_Cfenumero, AV8SDTCFE001.gxTpr_Cfeserie, AV8SDTCFE001.gxTpr_Cfetipo});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A199RepCFENumFim = P00EW3_A199RepCFENumFim[0];
               n199RepCFENumFim = P00EW3_n199RepCFENumFim[0];
               A198RepCFENumIni = P00EW3_A198RepCFENumIni[0];
               n198RepCFENumIni = P00EW3_n198RepCFENumIni[0];
               A200RepCFESerie = P00EW3_A200RepCFESerie[0];
               n200RepCFESerie = P00EW3_n200RepCFESerie[0];
               A201RepTipCFE = P00EW3_A201RepTipCFE[0];
               n201RepTipCFE = P00EW3_n201RepTipCFE[0];
               A1EmpCodigo = P00EW3_A1EmpCodigo[0];
               n1EmpCodigo = P00EW3_n1EmpCodigo[0];
               A194RepTipo = P00EW3_A194RepTipo[0];
               A196RepNome = P00EW3_A196RepNome[0];
               n196RepNome = P00EW3_n196RepNome[0];
               A341RepExtArquivo = P00EW3_A341RepExtArquivo[0];
               n341RepExtArquivo = P00EW3_n341RepExtArquivo[0];
               A193RepCodigo = P00EW3_A193RepCodigo[0];
               A195RepArquivo = P00EW3_A195RepArquivo[0];
               n195RepArquivo = P00EW3_n195RepArquivo[0];
               AV17File.Source = A195RepArquivo;
               AV17File.Copy(AV10Diretorio + AV12Filename);
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         else
         {
            // Any other flag has pnuc119 write the PDF to the target path, returning a result code
            // and an error description.
            new pnuc119(context ).execute(  AV8SDTCFE001,  AV22TabelnorteRia,  AV10Diretorio + AV12Filename, out  AV20ResultadoCodigo, out  AV23ErrorDsc) ;
         }
         // A non-blank description is logged through pcfe005 with this program's name and the
         // result code cast to short. In the "P" branch the description is still the empty value
         // set on entry.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23ErrorDsc)) )
         {
            new pcfe005(context ).execute(  AV8SDTCFE001.gxTpr_Empcodigo,  AV8SDTCFE001.gxTpr_Cfetipo,  AV8SDTCFE001.gxTpr_Cfeserie,  AV8SDTCFE001.gxTpr_Cfenumero,  "",  "",  "",  AV35Pgmname,  8,  1,  (short)(AV20ResultadoCodigo),  AV23ErrorDsc,  2) ;
         }
         // Code 100 counts as success for the check below.
         if ( AV25ErrorCode == 100 )
         {
            AV25ErrorCode = 0;
         }
         // With no error code, a missing output file still counts as failure: 202 when the copy
         // path was taken, 189 when pnuc119 was used, each with the description pcfe025 returns
         // for it.
         if ( 0 == AV25ErrorCode )
         {
            // Source is reset because the copy loop may have left it pointing at a stored report
            // file.
            AV17File.Source = AV10Diretorio + AV12Filename;
            if ( ! AV17File.Exists() )
            {
               if ( StringUtil.StrCmp(AV26EmpBase64PDF, "P") == 0 )
               {
                  AV25ErrorCode = 202;
                  GXt_char1 = AV23ErrorDsc;
                  new pcfe025(context, remoteHandle, jContext ).execute(  AV25ErrorCode,  0, out  GXt_char1) ;
                  AV23ErrorDsc = GXt_char1;
               }
               else
               {
                  AV25ErrorCode = 189;
                  GXt_char1 = AV23ErrorDsc;
                  new pcfe025(context, remoteHandle, jContext ).execute(  AV25ErrorCode,  0, out  GXt_char1) ;
                  AV23ErrorDsc = GXt_char1;
               }
            }
         }
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      public override void cleanup( )
      {
         // No commit is issued here. Cursors are released, and connections close only for a
         // top-level instance.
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
      /// Resets working values and builds the provider with result buffers for cursor 0 and cursor
      /// 1. The flag starts as "N", which selects the pnuc119 path unless cursor 0 reads "P".
      /// </summary>
      public override void initialize( )
      {
         AV30DiretorioPrivate = "" ;
         AV29FilenameExtra = "" ;
         scmdbuf = "" ;
         // Each one-element array receives one column of the current row; the A fields are copied
         // from index 0 after each fetch.
         P00EW2_A1EmpCodigo = new long[1] ;
         P00EW2_n1EmpCodigo = new bool[] {false} ;
         P00EW2_A864EmpBase64PDF = new String[] {""} ;
         P00EW2_n864EmpBase64PDF = new bool[] {false} ;
         A864EmpBase64PDF = "" ;
         OV26EmpBase64PDF = "" ;
         AV26EmpBase64PDF = "N" ;
         AV17File = new GxFile("");
         P00EW3_A199RepCFENumFim = new int[1] ;
         P00EW3_n199RepCFENumFim = new bool[] {false} ;
         P00EW3_A198RepCFENumIni = new int[1] ;
         P00EW3_n198RepCFENumIni = new bool[] {false} ;
         P00EW3_A200RepCFESerie = new String[] {""} ;
         P00EW3_n200RepCFESerie = new bool[] {false} ;
         P00EW3_A201RepTipCFE = new short[1] ;
         P00EW3_n201RepTipCFE = new bool[] {false} ;
         P00EW3_A1EmpCodigo = new long[1] ;
         P00EW3_n1EmpCodigo = new bool[] {false} ;
         P00EW3_A194RepTipo = new short[1] ;
         P00EW3_A196RepNome = new String[] {""} ;
         P00EW3_n196RepNome = new bool[] {false} ;
         P00EW3_A341RepExtArquivo = new String[] {""} ;
         P00EW3_n341RepExtArquivo = new bool[] {false} ;
         P00EW3_A193RepCodigo = new long[1] ;
         P00EW3_A195RepArquivo = new String[] {""} ;
         P00EW3_n195RepArquivo = new bool[] {false} ;
         A200RepCFESerie = "" ;
         A196RepNome = "" ;
         A341RepExtArquivo = "" ;
         A195RepArquivo = "" ;
         AV35Pgmname = "" ;
         GXt_char1 = "" ;
         pr_default = new DataStoreProvider(context, new pnuc075__default(),
            new Object[][] {
                new Object[] {
               P00EW2_A1EmpCodigo, P00EW2_A864EmpBase64PDF, P00EW2_n864EmpBase64PDF
               }
               , new Object[] {
               P00EW3_A199RepCFENumFim, P00EW3_n199RepCFENumFim, P00EW3_A198RepCFENumIni, P00EW3_n198RepCFENumIni, P00EW3_A200RepCFESerie, P00EW3_n200RepCFESerie, P00EW3_A201RepTipCFE, P00EW3_n201RepTipCFE, P00EW3_A1EmpCodigo, P00EW3_n1EmpCodigo,
               P00EW3_A194RepTipo, P00EW3_A196RepNome, P00EW3_n196RepNome, P00EW3_A341RepExtArquivo, P00EW3_n341RepExtArquivo, P00EW3_A193RepCodigo, P00EW3_A195RepArquivo, P00EW3_n195RepArquivo
               }
            }
         );
         /* GeneXus formulas */
         AV35Pgmname = "PNUC075" ;
         // Program name passed to pcfe005 when an error is logged.
         AV35Pgmname = "PNUC075" ;
         context.Gx_err = 0;
      }

      private short A201RepTipCFE ;
      private short A194RepTipo ;
      private short AV25ErrorCode ;
      private int A199RepCFENumFim ;
      private int A198RepCFENumIni ;
      private long AV21EmpCodigo ;
      private long A1EmpCodigo ;
      private long A193RepCodigo ;
      private long AV20ResultadoCodigo ;
      private String scmdbuf ;
      private String AV35Pgmname ;
      private String GXt_char1 ;
      private bool n1EmpCodigo ;
      private bool n864EmpBase64PDF ;
      private bool n199RepCFENumFim ;
      private bool n198RepCFENumIni ;
      private bool n200RepCFESerie ;
      private bool n201RepTipCFE ;
      private bool n196RepNome ;
      private bool n341RepExtArquivo ;
      private bool n195RepArquivo ;
      private String AV22TabelnorteRia ;
      private String AV12Filename ;
      private String AV23ErrorDsc ;
      private String AV10Diretorio ;
      private String AV30DiretorioPrivate ;
      /// <summary>
      /// Incoming Filename, appended after an underscore when not blank.
      /// </summary>
      private String AV29FilenameExtra ;
      private String A864EmpBase64PDF ;
      private String OV26EmpBase64PDF ;
      /// <summary>
      /// Company flag: "P" copies stored report files, and any other value generates the PDF with
      /// pnuc119.
      /// </summary>
      private String AV26EmpBase64PDF ;
      private String A200RepCFESerie ;
      private String A196RepNome ;
      private String A341RepExtArquivo ;
      private String A195RepArquivo ;
      private IGxDataStore dsDefault ;
      private String aP4_Filename ;
      private IDataStoreProvider pr_default ;
      private long[] P00EW2_A1EmpCodigo ;
      private bool[] P00EW2_n1EmpCodigo ;
      private String[] P00EW2_A864EmpBase64PDF ;
      private bool[] P00EW2_n864EmpBase64PDF ;
      private int[] P00EW3_A199RepCFENumFim ;
      private bool[] P00EW3_n199RepCFENumFim ;
      private int[] P00EW3_A198RepCFENumIni ;
      private bool[] P00EW3_n198RepCFENumIni ;
      private String[] P00EW3_A200RepCFESerie ;
      private bool[] P00EW3_n200RepCFESerie ;
      private short[] P00EW3_A201RepTipCFE ;
      private bool[] P00EW3_n201RepTipCFE ;
      private long[] P00EW3_A1EmpCodigo ;
      private bool[] P00EW3_n1EmpCodigo ;
      private short[] P00EW3_A194RepTipo ;
      private String[] P00EW3_A196RepNome ;
      private bool[] P00EW3_n196RepNome ;
      private String[] P00EW3_A341RepExtArquivo ;
      private bool[] P00EW3_n341RepExtArquivo ;
      private long[] P00EW3_A193RepCodigo ;
      private String[] P00EW3_A195RepArquivo ;
      private bool[] P00EW3_n195RepArquivo ;
      private String aP3_Diretorio ;
      private short aP5_ErrorCode ;
      private String aP6_ErrorDsc ;
      private GxFile AV17File ;
      private SdtSDTCFE001 AV8SDTCFE001 ;
   }

}
