/*
 * Looks up one repository file record and returns its content in the form the caller picks through
 * AV39ParmTipoRetRepositorio. A nonzero repository code is looked up directly. A zero code
 * searches by company, type, CFE number, CFE type and series. When the record names both a storage
 * bucket and a storage file name, pstor010 downloads the content, with up to three attempts and a
 * plog001 entry after the third failure. Otherwise the content comes from the joined request row
 * or from a backup row, and is returned as base64, as a file from context.FileFromBase64, or
 * through pnuc098. All steps share state through the instance's AV and A fields. pr_default runs
 * the three cursors defined by pstor013__default, and their rows land in one-element buffers that
 * initialize allocates.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Procedure object whose fields carry one run's inputs, working values and outputs; execute
   /// resets the outputs before each run, and cursor rows pass from the P0127x buffers into A
   /// fields and then into AV fields.
   /// </summary>
   public class pstor013 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context, loads the data stores and takes the
      /// "Default" store. It sets IsMain so that cleanup closes the connections this instance
      /// opened.
      /// </summary>
      public pstor013( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another program: it reuses the caller's context, and with
      /// IsMain false cleanup leaves the caller's connections open.
      /// </summary>
      public pstor013( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the seven inputs into fields and clears the four outputs. It then allocates buffers
      /// and the provider in initialize, runs the lookup in executePrivate (which ends with
      /// cleanup), and copies the output fields to the out parameters.
      /// </summary>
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
         // Must run before executePrivate, because it creates pr_default and the fetch buffers the
         // cursor loops read; without it the first pr_default.execute would use an unassigned
         // provider.
         initialize();
         executePrivate();
         // Outputs are read only after executePrivate has finished, so they hold whatever the
         // chosen branch last wrote, or the reset values when no record was found.
         aP7_AchouArquivo=this.AV33AchouArquivo;
         aP8_RepArquivo=this.AV14RepArquivo;
         aP9_NomeArquivo=this.AV32NomeArquivo;
         aP10_ArqBase64=this.AV37ArqBase64;
      }

      /// <summary>
      /// Same run as execute, but the base64 result is also the return value; the eleventh out
      /// argument is written into the private aP10_ArqBase64 field, and the return reads the same
      /// text from AV37ArqBase64.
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

      /// <summary>
      /// Runs the lookup on a thread-pool thread with a fresh instance and returns without waiting
      /// for it.
      /// </summary>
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
         pstor013 objpstor013;
         // The fresh instance comes from the parameterless constructor, so it has its own context
         // and IsMain true; SetSubmitInitialConfig then configures that context from this
         // instance's context.
         objpstor013 = new pstor013();
         objpstor013.AV25ParmRepCodigo = aP0_ParmRepCodigo;
         objpstor013.AV26ParmEmpCodigo = aP1_ParmEmpCodigo;
         objpstor013.AV27ParmCFeTipo = aP2_ParmCFeTipo;
         objpstor013.AV28ParmCfeSerie = aP3_ParmCfeSerie;
         objpstor013.AV29ParmCFENumero = aP4_ParmCFENumero;
         objpstor013.AV30ParmRepTipo = aP5_ParmRepTipo;
         objpstor013.AV39ParmTipoRetRepositorio = aP6_ParmTipoRetRepositorio;
         objpstor013.AV33AchouArquivo = false ;
         objpstor013.AV14RepArquivo = "" ;
         objpstor013.AV32NomeArquivo = "" ;
         objpstor013.AV37ArqBase64 = "" ;
         objpstor013.context.SetSubmitInitialConfig(context);
         objpstor013.initialize();
         // The new instance is passed as the callback state and executePrivateCatch casts it back;
         // initialize has already run on it above, so its provider exists when the pool thread
         // starts.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpstor013);
         // These values come from this instance's own fields, which the queued run on objpstor013
         // does not write.
         aP7_AchouArquivo=this.AV33AchouArquivo;
         aP8_RepArquivo=this.AV14RepArquivo;
         aP9_NomeArquivo=this.AV32NomeArquivo;
         aP10_ArqBase64=this.AV37ArqBase64;
      }

      /// <summary>
      /// Pool-thread entry point: it runs executePrivate on the instance passed as state, and any
      /// exception is written to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pstor013)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs under a fixed label before rethrowing, so a failure on the pool thread still
            // leaves a record.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Finds at most one record through one of two cursors. It then picks the storage download
      /// (S121) or the stored content path (S111 plus the request fields) and fills the outputs
      /// according to AV39ParmTipoRetRepositorio.
      /// </summary>
      void executePrivate( )
      {
         // Every working value is reset first, so a second run on the same instance starts from
         // "not found" and empty strings; AV16isExisteArquivo stays false unless a cursor loop
         // below fetches a row.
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
         // A zero RepCodigo selects the search cursor P01273 (index 1); any other value selects
         // the direct cursor P01272 (index 0).
         if ( (0==AV25ParmRepCodigo) )
         {
            /* Using cursor P01273 */
            pr_default.execute(1, new Object[] {AV26ParmEmpCodigo, AV30ParmRepTipo, AV29ParmCFENumero, AV27ParmCFeTipo, AV28ParmCfeSerie});
            // The body runs only while the cursor status is not 101 and leaves through break after
            // the first row, so at most one row is copied; the SQL already keeps one row per query
            // through GXC_ROW_NUMBER = 1.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // Row values move from the one-element buffers filled by getResults into A fields;
               // the n-prefixed null flags are captured, but the AV copies below use the buffer
               // values without checking them.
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
               // Later steps read only these AV copies; RepCodigo and RepTipo become the keys of
               // the backup lookup in S111.
               AV13RepCodigo = A193RepCodigo;
               AV8RepTipo = A194RepTipo;
               AV17ReqArqTipo = A1536ReqArqTipo;
               AV18ReqArqBase64 = A1535ReqArqBase64;
               AV32NomeArquivo = A1318RepNomeCompleto;
               AV14RepArquivo = A195RepArquivo;
               AV19RepBucketName = A1870RepBucketName;
               AV20RepPathNameStorage = A1871RepPathNameStorage;
               AV21RepFilenameStorage = A1872RepFilenameStorage;
               // Marks that a record was found; without a row, everything below is skipped and the
               // outputs stay false and empty.
               AV16isExisteArquivo = true;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // Closes cursor 1 whether the loop ended on status or on break.
            pr_default.close(1);
         }
         else
         {
            /* Using cursor P01272 */
            pr_default.execute(0, new Object[] {AV25ParmRepCodigo});
            // Direct lookup by repository code; the copying below is the same as in the search
            // branch, taken from the P01272 buffers.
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
               // Same mapping into AV fields as in the search branch, so the steps after the
               // if/else do not depend on which cursor found the record.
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
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // Closes cursor 0 on both exit paths of the loop.
            pr_default.close(0);
         }
         // Without a found record nothing more is done, and cleanup ends the run with
         // AV33AchouArquivo false.
         if ( AV16isExisteArquivo )
         {
            // The storage download is chosen only when both the file name and the bucket are
            // non-blank after RTrim; for example, bucket "b" with file name "   " trims to empty
            // and falls through to the stored content path.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21RepFilenameStorage)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV19RepBucketName)) )
            {
               // After S121 the outputs are already set; a set returnInSub ends the run here
               // through cleanup.
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               // Looks for a backup content row for the found RepCodigo and RepTipo before
               // deciding how to build the outputs.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // A backup row takes priority over the request content from the join: its text
               // replaces AV18ReqArqBase64, and ReqArqTipo is forced to 1 so the content branch
               // below is used.
               if ( AV42AchouArquivoAux )
               {
                  AV18ReqArqBase64 = AV44RepArqBase64;
                  AV17ReqArqTipo = 1;
               }
               // With ReqArqTipo 1, the text in AV18ReqArqBase64 is the source; any other value
               // (including the reset 0) uses the path in AV14RepArquivo read from the record.
               if ( AV17ReqArqTipo == 1 )
               {
                  AV33AchouArquivo = true;
                  // Mode 1 returns the stored text unchanged in AV37ArqBase64.
                  if ( AV39ParmTipoRetRepositorio == 1 )
                  {
                     AV37ArqBase64 = AV18ReqArqBase64;
                  }
                  else if ( AV39ParmTipoRetRepositorio == 2 )
                  {
                     // Mode 2 turns the text into a file through the context and returns it in
                     // AV14RepArquivo, replacing the path read from the record.
                     AV14RepArquivo = context.FileFromBase64( AV18ReqArqBase64);
                  }
                  else if ( AV39ParmTipoRetRepositorio == 3 )
                  {
                     // Mode 3 calls pnuc098 with an empty first argument and both strings by
                     // reference, so whatever pnuc098 writes to AV37ArqBase64 becomes the output.
                     new pnuc098(context ).execute(  "", ref  AV37ArqBase64, ref  AV18ReqArqBase64) ;
                  }
               }
               else
               {
                  // Here the source is the record's file path in AV14RepArquivo rather than stored
                  // text.
                  if ( AV39ParmTipoRetRepositorio == 1 )
                  {
                     // GXt_char1 is reset to empty because it is passed by reference as pnuc098's
                     // second argument.
                     GXt_char1 = "";
                     // The path is the first argument and the result is read from the third
                     // argument, AV37ArqBase64.
                     new pnuc098(context ).execute(  AV14RepArquivo, ref  GXt_char1, ref  AV37ArqBase64) ;
                  }
                  else if ( AV39ParmTipoRetRepositorio == 2 )
                  {
                  }
                  else if ( AV39ParmTipoRetRepositorio == 3 )
                  {
                     // Mode 3 runs two calls: first from the file path into AV18ReqArqBase64, then
                     // the same empty-first-argument call used for mode 3 above, from
                     // AV18ReqArqBase64 into AV37ArqBase64.
                     GXt_char1 = "";
                     new pnuc098(context ).execute(  AV14RepArquivo, ref  GXt_char1, ref  AV18ReqArqBase64) ;
                     new pnuc098(context ).execute(  "", ref  AV37ArqBase64, ref  AV18ReqArqBase64) ;
                  }
                  // In this branch the found flag is set for every mode, including mode 2, which
                  // returns the record's path unchanged, and any value other than 1 to 3.
                  AV33AchouArquivo = true;
               }
            }
         }
         // Closes cursors and, for a standalone instance, its connections before exiting.
         cleanup();
      }

      /// <summary>
      /// Reads the backup content for AV13RepCodigo and AV8RepTipo from
      /// REPOSITORIOARQUIVOREQUISICAO. Only the first row in RepCodigo, RepTipo order is kept;
      /// AV42AchouArquivoAux reports whether one existed.
      /// </summary>
      protected void S111( )
      {
         /* 'COLETACONTEUDOBACKUP' Routine */
         AV42AchouArquivoAux = false;
         /* Using cursor P01274 */
         pr_default.execute(2, new Object[] {AV13RepCodigo, AV8RepTipo});
         // Stops after the first fetched row; AV44RepArqBase64 is written only when a row exists,
         // so the caller checks AV42AchouArquivoAux before using it.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A194RepTipo = P01274_A194RepTipo[0];
            A193RepCodigo = P01274_A193RepCodigo[0];
            A1917RepArqBase64 = P01274_A1917RepArqBase64[0];
            A1916RepArqCodigo = P01274_A1916RepArqCodigo[0];
            AV44RepArqBase64 = A1917RepArqBase64;
            AV42AchouArquivoAux = true;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // Closes cursor 2 after the single read.
         pr_default.close(2);
      }

      /// <summary>
      /// Downloads the file from storage with up to three attempts and fills the outputs from the
      /// downloaded text according to AV39ParmTipoRetRepositorio.
      /// </summary>
      protected void S121( )
      {
         /* 'CARGAARQUIVODORERPOSITORIO' Routine */
         AV45CntrlTntvsDownload = 1;
         // Trace: the counter starts at 1, and a success leaves at once through break. Failures at
         // 1 and 2 raise it to 2 and 3, with a sleep after each. A failure at 3 calls the logger
         // and raises it to 4, which ends the loop with AV33AchouArquivo still false.
         while ( AV45CntrlTntvsDownload <= 3 )
         {
            // pstor010 returns the content in AV22FileContent and an error code and description;
            // only error code 0 is treated as success.
            new pstor010(context ).gxep_baixaarquivo(  AV19RepBucketName,  AV20RepPathNameStorage,  AV21RepFilenameStorage, out  AV22FileContent, out  AV23ErrorCode, out  AV24ErrorDsc) ;
            if ( 0 == AV23ErrorCode )
            {
               AV33AchouArquivo = true;
               // A positive search result means ".pdf" occurs in the storage file name; the result
               // is narrowed to short for the comparison below.
               AV31resultBusca = (short)(StringUtil.StringSearch( AV21RepFilenameStorage, ".pdf", 0));
               // PDF content is used directly: modes 1 and 3 return it in AV37ArqBase64 with an
               // empty path, and mode 2 turns it into a file through the context with an empty
               // base64 output.
               if ( AV31resultBusca > 0 )
               {
                  if ( AV39ParmTipoRetRepositorio == 1 )
                  {
                     AV37ArqBase64 = AV22FileContent;
                     AV14RepArquivo = "";
                  }
                  else if ( AV39ParmTipoRetRepositorio == 2 )
                  {
                     AV37ArqBase64 = "";
                     AV14RepArquivo = context.FileFromBase64( AV22FileContent);
                  }
                  else if ( AV39ParmTipoRetRepositorio == 3 )
                  {
                     AV37ArqBase64 = AV22FileContent;
                     AV14RepArquivo = "";
                  }
               }
               else
               {
                  // Non-PDF content goes through pnuc098 as its second argument in modes 1 and 2,
                  // and the third argument (AV34AuxFileContent, cleared first) is the converted
                  // result; mode 3 returns the downloaded text unchanged.
                  AV34AuxFileContent = "";
                  if ( AV39ParmTipoRetRepositorio == 1 )
                  {
                     new pnuc098(context ).execute(  "", ref  AV22FileContent, ref  AV34AuxFileContent) ;
                     AV37ArqBase64 = AV34AuxFileContent;
                  }
                  else if ( AV39ParmTipoRetRepositorio == 2 )
                  {
                     new pnuc098(context ).execute(  "", ref  AV22FileContent, ref  AV34AuxFileContent) ;
                     AV14RepArquivo = context.FileFromBase64( AV34AuxFileContent);
                  }
                  else if ( AV39ParmTipoRetRepositorio == 3 )
                  {
                     AV37ArqBase64 = AV22FileContent;
                  }
               }
               // A successful download stops the retries at once.
               if (true) break;
            }
            else
            {
               // Only the final failed attempt is logged, so the entry carries the error code and
               // description from that attempt.
               if ( AV45CntrlTntvsDownload == 3 )
               {
                  /* 'LOGARQUIVONAOENCONTRADO' Routine */
                  S131 ();
                  if ( returnInSub )
                  {
                     if (true) break;
                  }
               }
               // The counter advances after every failure; on the third failure it reaches 4 and
               // the loop condition ends the retries.
               AV45CntrlTntvsDownload = (short)(AV45CntrlTntvsDownload+1);
               if ( AV45CntrlTntvsDownload <= 3 )
               {
                  // Pauses between attempts, called with a zero argument, and only while another
                  // attempt remains.
                  AV49i = GXUtil.Sleep( 0);
               }
            }
         }
      }

      /// <summary>
      /// Writes a log entry through plog001 with fixed values, the last download error code and
      /// description, and the program name set in initialize.
      /// </summary>
      protected void S131( )
      {
         AV10CFeTipo = 0;
         new plog001(context ).execute(  0,  "",  AV10CFeTipo,  0,  "",  0,  0,  44,  AV23ErrorCode,  AV24ErrorDsc,  AV55Pgmname,  1) ;
      }

      /// <summary>
      /// Closes cursors and, only when this instance created its own context, the connections; the
      /// run then exits.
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
      /// Allocates the one-element fetch buffers and the cursor provider, sets the program name and
      /// clears the context error code; execute and executeSubmit call it before any cursor use.
      /// </summary>
      public override void initialize( )
      {
         AV18ReqArqBase64 = "";
         AV19RepBucketName = "";
         AV20RepPathNameStorage = "";
         AV21RepFilenameStorage = "";
         scmdbuf = "";
         // Each buffer is a one-element array because getResults writes index 0 and the fetch
         // loops read index 0.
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
         P01274_A194RepTipo = new short[1] ;
         P01274_A193RepCodigo = new long[1] ;
         P01274_A1917RepArqBase64 = new string[] {""} ;
         P01274_A1916RepArqCodigo = new long[1] ;
         A1917RepArqBase64 = "";
         AV22FileContent = "";
         AV24ErrorDsc = "";
         AV34AuxFileContent = "";
         AV55Pgmname = "";
         // The order of the arrays in each inner array must match the buf indexes in getResults;
         // for example, P01272_A193RepCodigo is buf[0] of cursor 0 and receives column 1,
         // RepCodigo.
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
         /* GeneXus formulas. */
         AV55Pgmname = "PSTOR013";
         /* GeneXus formulas. */
         AV55Pgmname = "PSTOR013";
         // Clears the context error code, so a run starts with no pending error.
         context.Gx_err = 0;
      }

      private short AV27ParmCFeTipo ;
      private short AV30ParmRepTipo ;
      /// <summary>
      /// Return mode: 1 for base64 text, 2 for a file in AV14RepArquivo, 3 for the pnuc098 form or
      /// the raw downloaded text; any other value sets no content output, though the found flag can
      /// still be set.
      /// </summary>
      private short AV39ParmTipoRetRepositorio ;
      /// <summary>
      /// Source of the stored content path: 1 means the text in AV18ReqArqBase64 is used; S111 also
      /// forces it to 1 when a backup row exists.
      /// </summary>
      private short AV17ReqArqTipo ;
      /// <summary>
      /// Download attempt counter: it runs from 1 to 3 and reaches 4 after the third failure.
      /// </summary>
      private short AV45CntrlTntvsDownload ;
      private short A194RepTipo ;
      private short A1536ReqArqTipo ;
      private short AV8RepTipo ;
      private short A201RepTipCFE ;
      /// <summary>
      /// Error code from pstor010; 0 is the only success value.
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
      private string scmdbuf ;
      private string GXt_char1 ;
      private string AV55Pgmname ;
      /// <summary>
      /// Set only when a cursor in executePrivate fetched a record; it gates everything after the
      /// lookup.
      /// </summary>
      private bool AV16isExisteArquivo ;
      /// <summary>
      /// Output flag returned to the caller as aP7_AchouArquivo.
      /// </summary>
      private bool AV33AchouArquivo ;
      /// <summary>
      /// The n-prefixed flags hold the wasNull results that getResults records for nullable
      /// columns.
      /// </summary>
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
      private bool returnInSub ;
      /// <summary>
      /// Set by S111 only when a backup row was read.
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
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs cursors 0, 1 and 2 as defined by pstor013__default; it is created in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers of cursor 0 (P01272), in the column order of its SELECT list.
      /// </summary>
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
      /// <summary>
      /// Fetch buffers of cursor 1 (P01273), in the column order of its SELECT list.
      /// </summary>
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
      /// <summary>
      /// Fetch buffers of cursor 2 (P01274).
      /// </summary>
      private short[] P01274_A194RepTipo ;
      private long[] P01274_A193RepCodigo ;
      private string[] P01274_A1917RepArqBase64 ;
      private long[] P01274_A1916RepArqCodigo ;
      private bool aP7_AchouArquivo ;
      private string aP8_RepArquivo ;
      private string aP9_NomeArquivo ;
      /// <summary>
      /// Receives the eleventh out argument when executeUdp calls execute.
      /// </summary>
      private string aP10_ArqBase64 ;
   }

   /// <summary>
   /// Supplies the SQL, the parameter definitions, the parameter binding and the row reading for
   /// the three cursors that pstor013 runs through pr_default.
   /// </summary>
   public class pstor013__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position of each cursor is the index passed to pr_default.execute, getStatus and
      /// close: 0 is P01272, 1 is P01273 and 2 is P01274.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         };
      }

      /// <summary>
      /// Static, so every instance shares the definitions; they are built on the first call, when
      /// def is still null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
             Object[] prmP01272;
             // One Int64 parameter for the repository code of the direct lookup.
             prmP01272 = new Object[] {
             new ParDef("AV25ParmRepCodigo",GXType.Int64,10,0)
             };
             Object[] prmP01273;
             // Five parameters in the order of the @ names in P01273's WHERE clause, matching the
             // order of the values passed in executePrivate.
             prmP01273 = new Object[] {
             new ParDef("AV26ParmEmpCodigo",GXType.Int64,10,0) ,
             new ParDef("AV30ParmRepTipo",GXType.Int16,4,0) ,
             new ParDef("AV29ParmCFENumero",GXType.Char,9,0) ,
             new ParDef("AV27ParmCFeTipo",GXType.Int16,4,0) ,
             new ParDef("AV28ParmCfeSerie",GXType.Char,3,0)
             };
             Object[] prmP01274;
             // Repository code and type for the backup read, in the order S111 passes them.
             prmP01274 = new Object[] {
             new ParDef("AV13RepCodigo",GXType.Int64,10,0) ,
             new ParDef("AV8RepTipo",GXType.Int16,4,0)
             };
             // In P01272, ROW_NUMBER over RepCodigo descending with GXC_ROW_NUMBER = 1 keeps only
             // the matching row with the highest RepCodigo. In P01273 it keeps the entry with the
             // highest starting number at or below the requested number (the newest on a tie). P01274
             // reads with UPDLOCK, so the rows it reads hold update locks for the rest of the
             // transaction.
             def= new CursorDef[] {
                 new CursorDef("P01272", "SELECT RepCodigo, RepNome, RepExtArquivo, RepTipo, ReqArqTipo, ReqArqBase64, RepNomeCompleto, RepBucketName, RepPathNameStorage, RepFilenameStorage, RepArquivo FROM (SELECT T1.RepCodigo, T1.RepNome, T1.RepExtArquivo, T1.RepTipo, T3.ReqArqTipo, T3.ReqArqBase64, T2.RepNomeCompleto, T2.RepBucketName, T2.RepPathNameStorage, T2.RepFilenameStorage, T2.RepArquivo, ROW_NUMBER() OVER(ORDER BY T2.RepCodigo DESC) AS GXC_ROW_NUMBER FROM (([REPOSITORIO] T1 WITH (NOLOCK) INNER JOIN [REPOSITORIOARQUIVO] T2 WITH (NOLOCK) ON T2.[RepCodigo] = T1.[RepCodigo]) LEFT JOIN [REPOSITORIOARQUIVOREQUISICAO] T3 WITH (NOLOCK) ON T3.[RepCodigo] = T2.[RepCodigo] AND T3.[RepTipo] = T2.[RepTipo]) WHERE T1.RepCodigo = @AV25ParmRepCodigo) DistinctT WHERE GXC_ROW_NUMBER = 1 ORDER BY RepCodigo DESC",  true, GxErrorMask.GX_NOMASK, false, this,prmP01272,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01273", "SELECT RepTipo, RepCFENumIni, RepCFESerie, RepTipCFE, EmpCodigo, RepNome, RepExtArquivo, RepCodigo, ReqArqTipo, ReqArqBase64, RepNomeCompleto, RepBucketName, RepPathNameStorage, RepFilenameStorage, RepArquivo FROM (SELECT T1.RepTipo, T1.RepCFENumIni, T1.RepCFESerie, T1.RepTipCFE, T1.EmpCodigo, T1.RepNome, T1.RepExtArquivo, T1.RepCodigo, T3.ReqArqTipo, T3.ReqArqBase64, T2.RepNomeCompleto, T2.RepBucketName, T2.RepPathNameStorage, T2.RepFilenameStorage, T2.RepArquivo, ROW_NUMBER() OVER(ORDER BY T1.RepCFENumIni DESC, T2.RepCodigo DESC) AS GXC_ROW_NUMBER FROM (([REPOSITORIO] T1 WITH (NOLOCK) INNER JOIN [REPOSITORIOARQUIVO] T2 WITH (NOLOCK) ON T2.[RepCodigo] = T1.[RepCodigo]) LEFT JOIN [REPOSITORIOARQUIVOREQUISICAO] T3 WITH (NOLOCK) ON T3.[RepCodigo] = T2.[RepCodigo] AND T3.[RepTipo] = T2.[RepTipo]) WHERE T1.EmpCodigo = @AV26ParmEmpCodigo and T1.RepTipo = @AV30ParmRepTipo and T1.RepCFENumIni <= @AV29ParmCFENumero and T1.RepTipCFE = @AV27ParmCFeTipo and T1.RepCFESerie = @AV28ParmCfeSerie) DistinctT WHERE GXC_ROW_NUMBER = 1 ORDER BY RepTipo, EmpCodigo, RepTipCFE, RepCFESerie, RepCFENumIni DESC",  true, GxErrorMask.GX_NOMASK, false, this,prmP01273,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01274", "SELECT RepTipo, RepCodigo, RepArqBase64, RepArqCodigo FROM [REPOSITORIOARQUIVOREQUISICAO] WITH (UPDLOCK) WHERE RepCodigo = @AV13RepCodigo and RepTipo = @AV8RepTipo ORDER BY RepCodigo, RepTipo ",  false, GxErrorMask.GX_NOMASK, false, this,prmP01274,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into its buffers. Column numbers are 1-based in
      /// SELECT-list order, each nullable column is followed by its wasNull flag, and fixed-length
      /// strings are read with the length shown.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0: RepCodigo and RepTipo are read without a null flag; every other column
               // has one, because the request columns come from a LEFT JOIN.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 255);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 255);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 255);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  break;
               // Cursor 1: every column except RepTipo and RepCodigo has a null flag, which gives
               // 28 buffers matching the second inner array in initialize.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((long[]) buf[7])[0] = rslt.getLong(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 60);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 4);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((long[]) buf[13])[0] = rslt.getLong(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 255);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 255);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 255);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((string[]) buf[26])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  break;
               // Cursor 2: four columns without null flags, with the backup content read as a
               // varchar.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  break;
         }
      }

      /// <summary>
      /// Binds the values passed to pr_default.execute, by 0-based position in the order of the
      /// ParDef lists, casting each to the type the caller supplied.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(0, (long)parms[0]);
                  break;
               case 1 :
                  stmt.SetParameter(0, (long)parms[0]);
                  stmt.SetParameter(1, (short)parms[1]);
                  // The CFE number is bound from the int passed by executePrivate.
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (short)parms[3]);
                  stmt.SetParameter(4, (string)parms[4]);
                  break;
               case 2 :
                  stmt.SetParameter(0, (long)parms[0]);
                  stmt.SetParameter(1, (short)parms[1]);
                  break;
         }
      }

   }

}
