/*
 * Looks up one stored-file record and returns its content as base64 text, as a file, or through
 * pnuc098, depending on the return-mode parameter. A nonzero record code selects cursor 0; a zero
 * code selects cursor 1, which filters by company, record type, document number, CFe type and
 * series. Only the first row is used either way. If the row names both a bucket and a filename,
 * S121 downloads the content through pstor010, making up to three attempts and logging through
 * plog001 after the last failure. Otherwise the content comes from base64 on the row, from an
 * auxiliary row found by S111, or from the stored file path. The subroutines share state only
 * through instance fields, and initialize must run before ExecutePrivate because it creates the
 * cursor provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pstor013 : GXProcedure
   {
      public pstor013( )
      {
         // Standalone constructor: it creates its own context and loads the data stores, and
         // IsMain = true makes cleanup close the connections this instance owns.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor used when another program calls this one: it shares the caller's context, and
      /// IsMain = false keeps cleanup from closing the caller's connections.
      /// </summary>
      public pstor013( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_ParmRepCodigo ,
                           long aP1_ParmEmpCodigo ,
                           short aP2_ParmCFeTipo ,
                           string aP3_ParmCfeSerie ,
                           int aP4_ParmCFENumero ,
                           short aP5_ParmRepTipo ,
                           short aP6_ParmTipoRetRepositorio ,
                           out bool aP7_AchouArquivo ,
                           out string aP8_RepArquivo ,
                           out string aP9_NomeArquivo ,
                           out string aP10_ArqBase64 )
      {
         // Inputs are copied into fields because ExecutePrivate and its subroutines read them from
         // there, not from parameters.
         this.AV25ParmRepCodigo = aP0_ParmRepCodigo;
         this.AV26ParmEmpCodigo = aP1_ParmEmpCodigo;
         this.AV27ParmCFeTipo = aP2_ParmCFeTipo;
         this.AV28ParmCfeSerie = aP3_ParmCfeSerie;
         this.AV29ParmCFENumero = aP4_ParmCFENumero;
         this.AV30ParmRepTipo = aP5_ParmRepTipo;
         this.AV39ParmTipoRetRepositorio = aP6_ParmTipoRetRepositorio;
         // Outputs start as false and empty strings, so a caller whose lookup finds no row gets
         // exactly these values back.
         this.AV33AchouArquivo = false ;
         this.AV14RepArquivo = "" ;
         this.AV32NomeArquivo = "" ;
         this.AV37ArqBase64 = "" ;
         // initialize allocates the cursor buffers and pr_default, which ExecutePrivate needs, so
         // it has to run first.
         initialize();
         ExecutePrivate();
         // Outputs are read back from the fields only after ExecutePrivate has finished.
         aP7_AchouArquivo=this.AV33AchouArquivo;
         aP8_RepArquivo=this.AV14RepArquivo;
         aP9_NomeArquivo=this.AV32NomeArquivo;
         aP10_ArqBase64=this.AV37ArqBase64;
      }

      /// <summary>
      /// Same as execute, but the base64 output is also the return value; its out argument lands in
      /// the private field aP10_ArqBase64 rather than in a caller variable.
      /// </summary>
      public string executeUdp( long aP0_ParmRepCodigo ,
                                long aP1_ParmEmpCodigo ,
                                short aP2_ParmCFeTipo ,
                                string aP3_ParmCfeSerie ,
                                int aP4_ParmCFENumero ,
                                short aP5_ParmRepTipo ,
                                short aP6_ParmTipoRetRepositorio ,
                                out bool aP7_AchouArquivo ,
                                out string aP8_RepArquivo ,
                                out string aP9_NomeArquivo )
      {
         execute(aP0_ParmRepCodigo, aP1_ParmEmpCodigo, aP2_ParmCFeTipo, aP3_ParmCfeSerie, aP4_ParmCFENumero, aP5_ParmRepTipo, aP6_ParmTipoRetRepositorio, out aP7_AchouArquivo, out aP8_RepArquivo, out aP9_NomeArquivo, out aP10_ArqBase64);
         return AV37ArqBase64 ;
      }

      public void executeSubmit( long aP0_ParmRepCodigo ,
                                 long aP1_ParmEmpCodigo ,
                                 short aP2_ParmCFeTipo ,
                                 string aP3_ParmCfeSerie ,
                                 int aP4_ParmCFENumero ,
                                 short aP5_ParmRepTipo ,
                                 short aP6_ParmTipoRetRepositorio ,
                                 out bool aP7_AchouArquivo ,
                                 out string aP8_RepArquivo ,
                                 out string aP9_NomeArquivo ,
                                 out string aP10_ArqBase64 )
      {
         // Sets the same input and output fields as execute, then hands the run to the base class
         // through SubmitImpl instead of calling initialize and ExecutePrivate directly.
         this.AV25ParmRepCodigo = aP0_ParmRepCodigo;
         this.AV26ParmEmpCodigo = aP1_ParmEmpCodigo;
         this.AV27ParmCFeTipo = aP2_ParmCFeTipo;
         this.AV28ParmCfeSerie = aP3_ParmCfeSerie;
         this.AV29ParmCFENumero = aP4_ParmCFENumero;
         this.AV30ParmRepTipo = aP5_ParmRepTipo;
         this.AV39ParmTipoRetRepositorio = aP6_ParmTipoRetRepositorio;
         this.AV33AchouArquivo = false ;
         this.AV14RepArquivo = "" ;
         this.AV32NomeArquivo = "" ;
         this.AV37ArqBase64 = "" ;
         SubmitImpl();
         aP7_AchouArquivo=this.AV33AchouArquivo;
         aP8_RepArquivo=this.AV14RepArquivo;
         aP9_NomeArquivo=this.AV32NomeArquivo;
         aP10_ArqBase64=this.AV37ArqBase64;
      }

      protected override void ExecutePrivate( )
      {
         // Every working variable is reset here, so values left by an earlier run on the same
         // instance cannot leak into this one.
         AV16isExisteArquivo = false;
         AV33AchouArquivo = false;
         AV17ReqArqTipo = 0;
         AV18ReqArqBase64 = "";
         AV32NomeArquivo = "";
         AV14RepArquivo = "";
         AV19RepBucketName = "";
         AV20RepPathNameStorage = "";
         AV21RepFilenameStorage = "";
         AV37ArqBase64 = "";
         AV45CntrlTntvsDownload = 0;
         // Picks the lookup: a nonzero code reads that record directly (cursor 0), while 0L falls
         // back to the five-field search (cursor 1).
         if ( 0L != AV25ParmRepCodigo )
         {
            /* Using cursor P01272 */
            pr_default.execute(0, new Object[] {AV25ParmRepCodigo});
            // Status 101 means the cursor has no more rows. The loop copies one row and breaks, so
            // only the first match counts; with no match, isExisteArquivo stays false.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A193RepCodigo = P01272_A193RepCodigo[0];
               A196RepNome = P01272_A196RepNome[0];
               n196RepNome = P01272_n196RepNome[0];
               A341RepExtArquivo = P01272_A341RepExtArquivo[0];
               n341RepExtArquivo = P01272_n341RepExtArquivo[0];
               A194RepTipo = P01272_A194RepTipo[0];
               A1536ReqArqTipo = P01272_A1536ReqArqTipo[0];
               n1536ReqArqTipo = P01272_n1536ReqArqTipo[0];
               A1535ReqArqBase64 = P01272_A1535ReqArqBase64[0];
               n1535ReqArqBase64 = P01272_n1535ReqArqBase64[0];
               A1318RepNomeCompleto = P01272_A1318RepNomeCompleto[0];
               n1318RepNomeCompleto = P01272_n1318RepNomeCompleto[0];
               A1870RepBucketName = P01272_A1870RepBucketName[0];
               n1870RepBucketName = P01272_n1870RepBucketName[0];
               A1871RepPathNameStorage = P01272_A1871RepPathNameStorage[0];
               n1871RepPathNameStorage = P01272_n1871RepPathNameStorage[0];
               A1872RepFilenameStorage = P01272_A1872RepFilenameStorage[0];
               n1872RepFilenameStorage = P01272_n1872RepFilenameStorage[0];
               A195RepArquivo = P01272_A195RepArquivo[0];
               n195RepArquivo = P01272_n195RepArquivo[0];
               // Values move from the row fields into working variables because later steps and
               // the outputs use the working copies. The null flags read above are not consulted.
               AV13RepCodigo = A193RepCodigo;
               AV8RepTipo = A194RepTipo;
               AV17ReqArqTipo = A1536ReqArqTipo;
               AV18ReqArqBase64 = A1535ReqArqBase64;
               AV32NomeArquivo = A1318RepNomeCompleto;
               AV14RepArquivo = A195RepArquivo;
               AV19RepBucketName = A1870RepBucketName;
               AV20RepPathNameStorage = A1871RepPathNameStorage;
               AV21RepFilenameStorage = A1872RepFilenameStorage;
               AV16isExisteArquivo = true;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closes the cursor slot once the single row has been read.
            pr_default.close(0);
         }
         else
         {
            /* Using cursor P01273 */
            pr_default.execute(1, new Object[] {AV26ParmEmpCodigo, AV30ParmRepTipo, AV29ParmCFENumero, AV27ParmCFeTipo, AV28ParmCfeSerie});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A194RepTipo = P01273_A194RepTipo[0];
               A198RepCFENumIni = P01273_A198RepCFENumIni[0];
               n198RepCFENumIni = P01273_n198RepCFENumIni[0];
               A200RepCFESerie = P01273_A200RepCFESerie[0];
               n200RepCFESerie = P01273_n200RepCFESerie[0];
               A201RepTipCFE = P01273_A201RepTipCFE[0];
               n201RepTipCFE = P01273_n201RepTipCFE[0];
               A1EmpCodigo = P01273_A1EmpCodigo[0];
               n1EmpCodigo = P01273_n1EmpCodigo[0];
               A196RepNome = P01273_A196RepNome[0];
               n196RepNome = P01273_n196RepNome[0];
               A341RepExtArquivo = P01273_A341RepExtArquivo[0];
               n341RepExtArquivo = P01273_n341RepExtArquivo[0];
               A193RepCodigo = P01273_A193RepCodigo[0];
               A1536ReqArqTipo = P01273_A1536ReqArqTipo[0];
               n1536ReqArqTipo = P01273_n1536ReqArqTipo[0];
               A1535ReqArqBase64 = P01273_A1535ReqArqBase64[0];
               n1535ReqArqBase64 = P01273_n1535ReqArqBase64[0];
               A1318RepNomeCompleto = P01273_A1318RepNomeCompleto[0];
               n1318RepNomeCompleto = P01273_n1318RepNomeCompleto[0];
               A1870RepBucketName = P01273_A1870RepBucketName[0];
               n1870RepBucketName = P01273_n1870RepBucketName[0];
               A1871RepPathNameStorage = P01273_A1871RepPathNameStorage[0];
               n1871RepPathNameStorage = P01273_n1871RepPathNameStorage[0];
               A1872RepFilenameStorage = P01273_A1872RepFilenameStorage[0];
               n1872RepFilenameStorage = P01273_n1872RepFilenameStorage[0];
               A195RepArquivo = P01273_A195RepArquivo[0];
               n195RepArquivo = P01273_n195RepArquivo[0];
               // Same copy as in the by-code branch, so both lookups leave the same variables
               // filled for the steps that follow.
               AV13RepCodigo = A193RepCodigo;
               AV8RepTipo = A194RepTipo;
               AV17ReqArqTipo = A1536ReqArqTipo;
               AV18ReqArqBase64 = A1535ReqArqBase64;
               AV32NomeArquivo = A1318RepNomeCompleto;
               AV14RepArquivo = A195RepArquivo;
               AV19RepBucketName = A1870RepBucketName;
               AV20RepPathNameStorage = A1871RepPathNameStorage;
               AV21RepFilenameStorage = A1872RepFilenameStorage;
               AV16isExisteArquivo = true;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
         }
         // With no row found, the procedure goes straight to cleanup, and every output keeps its
         // default (found = false, all strings empty).
         if ( AV16isExisteArquivo )
         {
            // The download path is taken only when both the filename and the bucket are non-blank
            // after trailing trim. For example, bucket "" with filename "x.pdf" uses the local
            // branch instead.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21RepFilenameStorage)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV19RepBucketName)) )
            {
               /* Execute user subroutine: 'BAIXAARQUIVONAS3' */
               S121 ();
               // returnInSub lets a subroutine end the whole procedure early, and cleanup still
               // runs before the return.
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               /* Execute user subroutine: 'VERIFICAARQAUXILIAR' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               // A row found by S111 overrides the base64 read from the main row and forces type
               // 1, so the base64 branch below handles it.
               if ( AV42AchouArquivoAux )
               {
                  AV18ReqArqBase64 = AV44RepArqBase64;
                  AV17ReqArqTipo = 1;
               }
               // Type 1 means the content is already base64 in AV18ReqArqBase64. Any other type
               // leads to the else branch, which works from the file path instead.
               if ( AV17ReqArqTipo == 1 )
               {
                  AV33AchouArquivo = true;
                  if ( AV39ParmTipoRetRepositorio == 1 )
                  {
                     AV37ArqBase64 = AV18ReqArqBase64;
                  }
                  else if ( AV39ParmTipoRetRepositorio == 2 )
                  {
                     // Mode 2 turns the base64 into a file through the context and replaces the
                     // path read from the database with that file's path.
                     AV14RepArquivo = this.context.FileFromBase64( AV18ReqArqBase64) ;
                  }
                  else if ( AV39ParmTipoRetRepositorio == 3 )
                  {
                     // Mode 3 passes an empty path, with AV37ArqBase64 as the second reference
                     // argument and the row's base64 as the third.
                     new pnuc098(context ).execute(  "",  ref  AV37ArqBase64,  ref  AV18ReqArqBase64) ;
                  }
               }
               else
               {
                  // Without base64 on the row, pnuc098 is given the stored path. Mode 2 has no
                  // case here, so RepArquivo keeps the path read from the row.
                  if ( AV39ParmTipoRetRepositorio == 1 )
                  {
                     GXt_char1 = "";
                     // In mode 1 the result lands in AV37ArqBase64, and the temporary GXt_char1
                     // takes the second reference argument.
                     new pnuc098(context ).execute(  AV14RepArquivo,  ref  GXt_char1,  ref  AV37ArqBase64) ;
                  }
                  else if ( AV39ParmTipoRetRepositorio == 3 )
                  {
                     GXt_char1 = "";
                     // Mode 3 chains two calls: the first fills AV18ReqArqBase64 from the path,
                     // and the second passes that value on with an empty path, as in the type-1
                     // case.
                     new pnuc098(context ).execute(  AV14RepArquivo,  ref  GXt_char1,  ref  AV18ReqArqBase64) ;
                     new pnuc098(context ).execute(  "",  ref  AV37ArqBase64,  ref  AV18ReqArqBase64) ;
                  }
                  // Found is set once a row exists, whatever pnuc098 produced.
                  AV33AchouArquivo = true;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Looks up the first auxiliary row for the code and record type copied from the main row. If
      /// none exists, the flag stays false and AV44RepArqBase64 keeps its earlier value.
      /// </summary>
      protected void S111( )
      {
         /* 'VERIFICAARQAUXILIAR' Routine */
         returnInSub = false;
         AV42AchouArquivoAux = false;
         /* Using cursor P01274 */
         pr_default.execute(2, new Object[] {AV13RepCodigo, AV8RepTipo});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A194RepTipo = P01274_A194RepTipo[0];
            A193RepCodigo = P01274_A193RepCodigo[0];
            A1917RepArqBase64 = P01274_A1917RepArqBase64[0];
            A1916RepArqCodigo = P01274_A1916RepArqCodigo[0];
            // Only the base64 field is used; the other columns are copied but not read afterwards.
            AV44RepArqBase64 = A1917RepArqBase64;
            AV42AchouArquivoAux = true;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Downloads the file from storage, using a counter that runs from 1 to 3 for the attempts.
      /// </summary>
      protected void S121( )
      {
         /* 'BAIXAARQUIVONAS3' Routine */
         returnInSub = false;
         AV45CntrlTntvsDownload = 1;
         while ( AV45CntrlTntvsDownload <= 3 )
         {
            // pstor010 returns the content, an error code and an error description; error code 0
            // is the only result treated as success.
            new pstor010(context ).gxep_baixaarquivo(  AV19RepBucketName,  AV20RepPathNameStorage,  AV21RepFilenameStorage, out  AV22FileContent, out  AV23ErrorCode, out  AV24ErrorDsc) ;
            if ( 0 == AV23ErrorCode )
            {
               AV33AchouArquivo = true;
               // A positive search result means ".pdf" occurs somewhere in the filename, and 0
               // means it does not. For example, "nf.pdf" takes the PDF branch and "nf.xml" takes
               // the other branch.
               AV31resultBusca = (short)(StringUtil.StringSearch( AV21RepFilenameStorage, ".pdf", 0));
               if ( AV31resultBusca > 0 )
               {
                  if ( AV39ParmTipoRetRepositorio == 1 )
                  {
                     // For PDFs, modes 1 and 3 both return the downloaded content unchanged as
                     // base64 and clear the path.
                     AV37ArqBase64 = AV22FileContent;
                     AV14RepArquivo = "";
                  }
                  else if ( AV39ParmTipoRetRepositorio == 2 )
                  {
                     AV37ArqBase64 = "";
                     // Mode 2 writes the downloaded content to a file and returns its path with
                     // the base64 output cleared.
                     AV14RepArquivo = this.context.FileFromBase64( AV22FileContent) ;
                  }
                  else if ( AV39ParmTipoRetRepositorio == 3 )
                  {
                     AV37ArqBase64 = AV22FileContent;
                     AV14RepArquivo = "";
                  }
               }
               else
               {
                  // For other files, modes 1 and 2 first pass the content through pnuc098 into
                  // AV34AuxFileContent, while mode 3 returns the raw download.
                  AV34AuxFileContent = "";
                  if ( AV39ParmTipoRetRepositorio == 1 )
                  {
                     new pnuc098(context ).execute(  "",  ref  AV22FileContent,  ref  AV34AuxFileContent) ;
                     AV37ArqBase64 = AV34AuxFileContent;
                  }
                  else if ( AV39ParmTipoRetRepositorio == 2 )
                  {
                     new pnuc098(context ).execute(  "",  ref  AV22FileContent,  ref  AV34AuxFileContent) ;
                     AV14RepArquivo = this.context.FileFromBase64( AV34AuxFileContent) ;
                  }
                  else if ( AV39ParmTipoRetRepositorio == 3 )
                  {
                     AV37ArqBase64 = AV22FileContent;
                  }
               }
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            else
            {
               // The third failure logs the error through S131 and ends the loop, leaving
               // AchouArquivo false and the outputs empty.
               if ( AV45CntrlTntvsDownload == 3 )
               {
                  /* Execute user subroutine: 'TRATAERRO' */
                  S131 ();
                  if (returnInSub) return;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               // Earlier failures raise the counter and try again, so after attempts 1 and 2 fail,
               // attempt 3 still runs.
               AV45CntrlTntvsDownload = (short)(AV45CntrlTntvsDownload+1);
               // The pause happens only when another attempt will follow.
               if ( AV45CntrlTntvsDownload <= 3 )
               {
                  AV49i = (short)(GeneXus.Utils.GXUtil.Sleep((int)(Math.Round(0.05m, 18, MidpointRounding.ToEven))));
               }
            }
         }
      }

      /// <summary>
      /// Logs the download failure through plog001, passing the last error code, its description
      /// and the program name set in initialize. Every other argument is a fixed value.
      /// </summary>
      protected void S131( )
      {
         /* 'TRATAERRO' Routine */
         returnInSub = false;
         // AV10CFeTipo is set to 0 just before the call because it is passed to plog001 as a
         // variable.
         AV10CFeTipo = 0;
         new plog001(context ).execute(  0L,  "",  AV10CFeTipo,  0,  "",  0L,  0L,  44,  AV23ErrorCode,  AV24ErrorDsc,  AV53Pgmname,  1) ;
      }

      /// <summary>
      /// Closes this procedure's cursors; connections are closed only for a standalone instance
      /// (IsMain), so a shared caller context stays open.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each buffer is a one-element array, because the cursor fills index [0] and the reading
      /// loops copy from there into the row fields.
      /// </summary>
      public override void initialize( )
      {
         AV14RepArquivo = "";
         AV32NomeArquivo = "";
         AV37ArqBase64 = "";
         AV18ReqArqBase64 = "";
         AV19RepBucketName = "";
         AV20RepPathNameStorage = "";
         AV21RepFilenameStorage = "";
         // Buffers for cursor 0, the by-code lookup.
         P01272_A193RepCodigo = new long[1] ;
         P01272_A196RepNome = new string[] {""} ;
         P01272_n196RepNome = new bool[] {false} ;
         P01272_A341RepExtArquivo = new string[] {""} ;
         P01272_n341RepExtArquivo = new bool[] {false} ;
         P01272_A194RepTipo = new short[1] ;
         P01272_A1536ReqArqTipo = new short[1] ;
         P01272_n1536ReqArqTipo = new bool[] {false} ;
         P01272_A1535ReqArqBase64 = new string[] {""} ;
         P01272_n1535ReqArqBase64 = new bool[] {false} ;
         P01272_A1318RepNomeCompleto = new string[] {""} ;
         P01272_n1318RepNomeCompleto = new bool[] {false} ;
         P01272_A1870RepBucketName = new string[] {""} ;
         P01272_n1870RepBucketName = new bool[] {false} ;
         P01272_A1871RepPathNameStorage = new string[] {""} ;
         P01272_n1871RepPathNameStorage = new bool[] {false} ;
         P01272_A1872RepFilenameStorage = new string[] {""} ;
         P01272_n1872RepFilenameStorage = new bool[] {false} ;
         P01272_A195RepArquivo = new string[] {""} ;
         P01272_n195RepArquivo = new bool[] {false} ;
         A196RepNome = "";
         A341RepExtArquivo = "";
         A1535ReqArqBase64 = "";
         A1318RepNomeCompleto = "";
         A1870RepBucketName = "";
         A1871RepPathNameStorage = "";
         A1872RepFilenameStorage = "";
         A195RepArquivo = "";
         // Buffers for cursor 1, the filtered search.
         P01273_A194RepTipo = new short[1] ;
         P01273_A198RepCFENumIni = new int[1] ;
         P01273_n198RepCFENumIni = new bool[] {false} ;
         P01273_A200RepCFESerie = new string[] {""} ;
         P01273_n200RepCFESerie = new bool[] {false} ;
         P01273_A201RepTipCFE = new short[1] ;
         P01273_n201RepTipCFE = new bool[] {false} ;
         P01273_A1EmpCodigo = new long[1] ;
         P01273_n1EmpCodigo = new bool[] {false} ;
         P01273_A196RepNome = new string[] {""} ;
         P01273_n196RepNome = new bool[] {false} ;
         P01273_A341RepExtArquivo = new string[] {""} ;
         P01273_n341RepExtArquivo = new bool[] {false} ;
         P01273_A193RepCodigo = new long[1] ;
         P01273_A1536ReqArqTipo = new short[1] ;
         P01273_n1536ReqArqTipo = new bool[] {false} ;
         P01273_A1535ReqArqBase64 = new string[] {""} ;
         P01273_n1535ReqArqBase64 = new bool[] {false} ;
         P01273_A1318RepNomeCompleto = new string[] {""} ;
         P01273_n1318RepNomeCompleto = new bool[] {false} ;
         P01273_A1870RepBucketName = new string[] {""} ;
         P01273_n1870RepBucketName = new bool[] {false} ;
         P01273_A1871RepPathNameStorage = new string[] {""} ;
         P01273_n1871RepPathNameStorage = new bool[] {false} ;
         P01273_A1872RepFilenameStorage = new string[] {""} ;
         P01273_n1872RepFilenameStorage = new bool[] {false} ;
         P01273_A195RepArquivo = new string[] {""} ;
         P01273_n195RepArquivo = new bool[] {false} ;
         A200RepCFESerie = "";
         AV44RepArqBase64 = "";
         GXt_char1 = "";
         // Buffers for cursor 2, the auxiliary lookup in S111.
         P01274_A194RepTipo = new short[1] ;
         P01274_A193RepCodigo = new long[1] ;
         P01274_A1917RepArqBase64 = new string[] {""} ;
         P01274_A1916RepArqCodigo = new long[1] ;
         A1917RepArqBase64 = "";
         AV22FileContent = "";
         AV24ErrorDsc = "";
         AV34AuxFileContent = "";
         AV53Pgmname = "";
         // The buffer groups are bound by position to cursors 0, 1 and 2. Inside each group the
         // order must match the column order the cursor delivers, or values land in the wrong
         // fields.
         pr_default = new DataStoreProvider(context, new pstor013__default(),
            new Object[][] {
                new Object[] {
               P01272_A193RepCodigo, P01272_A196RepNome, P01272_n196RepNome, P01272_A341RepExtArquivo, P01272_n341RepExtArquivo, P01272_A194RepTipo, P01272_A1536ReqArqTipo, P01272_n1536ReqArqTipo, P01272_A1535ReqArqBase64, P01272_n1535ReqArqBase64,
               P01272_A1318RepNomeCompleto, P01272_n1318RepNomeCompleto, P01272_A1870RepBucketName, P01272_n1870RepBucketName, P01272_A1871RepPathNameStorage, P01272_n1871RepPathNameStorage, P01272_A1872RepFilenameStorage, P01272_n1872RepFilenameStorage, P01272_A195RepArquivo, P01272_n195RepArquivo
               }
               , new Object[] {
               P01273_A194RepTipo, P01273_A198RepCFENumIni, P01273_n198RepCFENumIni, P01273_A200RepCFESerie, P01273_n200RepCFESerie, P01273_A201RepTipCFE, P01273_n201RepTipCFE, P01273_A1EmpCodigo, P01273_n1EmpCodigo, P01273_A196RepNome,
               P01273_n196RepNome, P01273_A341RepExtArquivo, P01273_n341RepExtArquivo, P01273_A193RepCodigo, P01273_A1536ReqArqTipo, P01273_n1536ReqArqTipo, P01273_A1535ReqArqBase64, P01273_n1535ReqArqBase64, P01273_A1318RepNomeCompleto, P01273_n1318RepNomeCompleto,
               P01273_A1870RepBucketName, P01273_n1870RepBucketName, P01273_A1871RepPathNameStorage, P01273_n1871RepPathNameStorage, P01273_A1872RepFilenameStorage, P01273_n1872RepFilenameStorage, P01273_A195RepArquivo, P01273_n195RepArquivo
               }
               , new Object[] {
               P01274_A194RepTipo, P01274_A193RepCodigo, P01274_A1917RepArqBase64, P01274_A1916RepArqCodigo
               }
            }
         );
         // The program name is passed to plog001 when a download fails.
         AV53Pgmname = "PSTOR013";
         /* GeneXus formulas. */
         AV53Pgmname = "PSTOR013";
      }

      /// <summary>
      /// Naming pattern: AV fields are working variables, A fields hold the current cursor row, n
      /// fields are their null flags, and P012xx arrays are the cursor buffers.
      /// </summary>
      private short AV27ParmCFeTipo ;
      private short AV30ParmRepTipo ;
      /// <summary>
      /// Return mode: 1 returns base64 text, 2 returns a file path, 3 returns output through
      /// pnuc098 or the raw download. Any other value leaves the content outputs empty.
      /// </summary>
      private short AV39ParmTipoRetRepositorio ;
      private short AV17ReqArqTipo ;
      /// <summary>
      /// Download attempt counter, running from 1 to 3 inside S121.
      /// </summary>
      private short AV45CntrlTntvsDownload ;
      private short A194RepTipo ;
      private short A1536ReqArqTipo ;
      private short AV8RepTipo ;
      private short A201RepTipCFE ;
      /// <summary>
      /// Error code from pstor010, where 0 means success; it is passed to plog001 after the third
      /// failure.
      /// </summary>
      private short AV23ErrorCode ;
      private short AV31resultBusca ;
      private short AV49i ;
      private short AV10CFeTipo ;
      private int AV29ParmCFENumero ;
      private int A198RepCFENumIni ;
      private long AV25ParmRepCodigo ;
      private long AV26ParmEmpCodigo ;
      private long A193RepCodigo ;
      private long AV13RepCodigo ;
      private long A1EmpCodigo ;
      private long A1916RepArqCodigo ;
      private string GXt_char1 ;
      private string AV53Pgmname ;
      /// <summary>
      /// Found flag returned to the caller; it is set only on a successful download or when a row
      /// exists in the local branch.
      /// </summary>
      private bool AV33AchouArquivo ;
      /// <summary>
      /// True once a row is read by either lookup; it gates all content handling.
      /// </summary>
      private bool AV16isExisteArquivo ;
      private bool n196RepNome ;
      private bool n341RepExtArquivo ;
      private bool n1536ReqArqTipo ;
      private bool n1535ReqArqBase64 ;
      private bool n1318RepNomeCompleto ;
      private bool n1870RepBucketName ;
      private bool n1871RepPathNameStorage ;
      private bool n1872RepFilenameStorage ;
      private bool n195RepArquivo ;
      private bool n198RepCFENumIni ;
      private bool n200RepCFESerie ;
      private bool n201RepTipCFE ;
      private bool n1EmpCodigo ;
      /// <summary>
      /// Early-exit flag shared by the subroutines and checked after each subroutine call in
      /// ExecutePrivate.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set by S111 when an auxiliary row exists; its base64 then takes precedence over the main
      /// row's.
      /// </summary>
      private bool AV42AchouArquivoAux ;
      private string AV37ArqBase64 ;
      private string AV18ReqArqBase64 ;
      private string A1535ReqArqBase64 ;
      private string AV44RepArqBase64 ;
      private string A1917RepArqBase64 ;
      private string AV22FileContent ;
      private string AV34AuxFileContent ;
      private string AV28ParmCfeSerie ;
      private string AV32NomeArquivo ;
      private string AV19RepBucketName ;
      private string AV20RepPathNameStorage ;
      private string AV21RepFilenameStorage ;
      private string A196RepNome ;
      private string A341RepExtArquivo ;
      private string A1318RepNomeCompleto ;
      private string A1870RepBucketName ;
      private string A1871RepPathNameStorage ;
      private string A1872RepFilenameStorage ;
      private string A200RepCFESerie ;
      private string AV24ErrorDsc ;
      private string AV14RepArquivo ;
      private string A195RepArquivo ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider created in initialize, whose slots 0 to 2 are the three lookups above.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P01272_A193RepCodigo ;
      private string[] P01272_A196RepNome ;
      private bool[] P01272_n196RepNome ;
      private string[] P01272_A341RepExtArquivo ;
      private bool[] P01272_n341RepExtArquivo ;
      private short[] P01272_A194RepTipo ;
      private short[] P01272_A1536ReqArqTipo ;
      private bool[] P01272_n1536ReqArqTipo ;
      private string[] P01272_A1535ReqArqBase64 ;
      private bool[] P01272_n1535ReqArqBase64 ;
      private string[] P01272_A1318RepNomeCompleto ;
      private bool[] P01272_n1318RepNomeCompleto ;
      private string[] P01272_A1870RepBucketName ;
      private bool[] P01272_n1870RepBucketName ;
      private string[] P01272_A1871RepPathNameStorage ;
      private bool[] P01272_n1871RepPathNameStorage ;
      private string[] P01272_A1872RepFilenameStorage ;
      private bool[] P01272_n1872RepFilenameStorage ;
      private string[] P01272_A195RepArquivo ;
      private bool[] P01272_n195RepArquivo ;
      private short[] P01273_A194RepTipo ;
      private int[] P01273_A198RepCFENumIni ;
      private bool[] P01273_n198RepCFENumIni ;
      private string[] P01273_A200RepCFESerie ;
      private bool[] P01273_n200RepCFESerie ;
      private short[] P01273_A201RepTipCFE ;
      private bool[] P01273_n201RepTipCFE ;
      private long[] P01273_A1EmpCodigo ;
      private bool[] P01273_n1EmpCodigo ;
      private string[] P01273_A196RepNome ;
      private bool[] P01273_n196RepNome ;
      private string[] P01273_A341RepExtArquivo ;
      private bool[] P01273_n341RepExtArquivo ;
      private long[] P01273_A193RepCodigo ;
      private short[] P01273_A1536ReqArqTipo ;
      private bool[] P01273_n1536ReqArqTipo ;
      private string[] P01273_A1535ReqArqBase64 ;
      private bool[] P01273_n1535ReqArqBase64 ;
      private string[] P01273_A1318RepNomeCompleto ;
      private bool[] P01273_n1318RepNomeCompleto ;
      private string[] P01273_A1870RepBucketName ;
      private bool[] P01273_n1870RepBucketName ;
      private string[] P01273_A1871RepPathNameStorage ;
      private bool[] P01273_n1871RepPathNameStorage ;
      private string[] P01273_A1872RepFilenameStorage ;
      private bool[] P01273_n1872RepFilenameStorage ;
      private string[] P01273_A195RepArquivo ;
      private bool[] P01273_n195RepArquivo ;
      private short[] P01274_A194RepTipo ;
      private long[] P01274_A193RepCodigo ;
      private string[] P01274_A1917RepArqBase64 ;
      private long[] P01274_A1916RepArqCodigo ;
      /// <summary>
      /// Output-named fields; aP10_ArqBase64 receives executeUdp's base64 out argument, which that
      /// method also returns.
      /// </summary>
      private bool aP7_AchouArquivo ;
      private string aP8_RepArquivo ;
      private string aP9_NomeArquivo ;
      private string aP10_ArqBase64 ;
   }

}
