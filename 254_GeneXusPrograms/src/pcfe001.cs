using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public class pcfe001 : GXProcedure {
      /// <summary>
      /// This standalone constructor builds its own context and loads the data stores. IsMain =
      /// true makes cleanup close the connections this instance opened.
      /// </summary>
      public pcfe001( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// This remote-call overload ignores the handle and the model context and just uses the given
      /// context.
      /// </summary>
      public pcfe001( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
      {
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain = false leaves closing the connections to the
      /// caller.
      /// </summary>
      public pcfe001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. aP12_RepCodigo returns AV19RepCodigo, the key drawn for the last
      /// TNUC009 insert attempt, even when the retries gave up. A blank content raises an exception
      /// instead, and then no key is returned.
      /// </summary>
      public void execute( short aP0_RepTipo ,
                           string aP1_CaminhoArquivo ,
                           string aP2_ConteudoArquivo ,
                           string aP3_RepNomeCompleto ,
                           int aP4_RepCAESeq ,
                           short aP5_RepTipCFE ,
                           string aP6_RepCFESerie ,
                           int aP7_RepCFENumero ,
                           long aP8_EmpCodigo ,
                           string aP9_EmpRuc ,
                           long aP10_RepIdLote ,
                           string aP11_RepEmiRuc ,
                           out long aP12_RepCodigo )
      {
         this.AV9RepTipo = aP0_RepTipo;
         this.AV8CaminhoArquivo = aP1_CaminhoArquivo;
         this.AV23ConteudoArquivo = aP2_ConteudoArquivo;
         this.AV22RepNomeCompleto = aP3_RepNomeCompleto;
         this.AV13RepCAESeq = aP4_RepCAESeq;
         this.AV15RepTipCFE = aP5_RepTipCFE;
         this.AV16RepCFESerie = aP6_RepCFESerie;
         this.AV24RepCFENumero = aP7_RepCFENumero;
         this.AV14EmpCodigo = aP8_EmpCodigo;
         this.AV18EmpRuc = aP9_EmpRuc;
         this.AV29RepIdLote = aP10_RepIdLote;
         this.AV30RepEmiRuc = aP11_RepEmiRuc;
         // Reset so that a reused instance does not report a key left over from an earlier run.
         this.AV19RepCodigo = 0 ;
         // initialize builds pr_default, so it has to run before executePrivate issues any cursor.
         initialize();
         executePrivate();
         aP12_RepCodigo=this.AV19RepCodigo;
      }

      /// <summary>
      /// Function form of execute: the out value is stored in the aP12_RepCodigo field and the same
      /// key is returned.
      /// </summary>
      public long executeUdp( short aP0_RepTipo ,
                              string aP1_CaminhoArquivo ,
                              string aP2_ConteudoArquivo ,
                              string aP3_RepNomeCompleto ,
                              int aP4_RepCAESeq ,
                              short aP5_RepTipCFE ,
                              string aP6_RepCFESerie ,
                              int aP7_RepCFENumero ,
                              long aP8_EmpCodigo ,
                              string aP9_EmpRuc ,
                              long aP10_RepIdLote ,
                              string aP11_RepEmiRuc )
      {
         execute(aP0_RepTipo, aP1_CaminhoArquivo, aP2_ConteudoArquivo, aP3_RepNomeCompleto, aP4_RepCAESeq, aP5_RepTipCFE, aP6_RepCFESerie, aP7_RepCFENumero, aP8_EmpCodigo, aP9_EmpRuc, aP10_RepIdLote, aP11_RepEmiRuc, out aP12_RepCodigo);
         return AV19RepCodigo ;
      }

      /// <summary>
      /// Asynchronous entry point. A fresh instance receives the inputs, takes its configuration
      /// from this context and runs executePrivate on a thread-pool thread.
      /// </summary>
      public void executeSubmit( short aP0_RepTipo ,
                                 string aP1_CaminhoArquivo ,
                                 string aP2_ConteudoArquivo ,
                                 string aP3_RepNomeCompleto ,
                                 int aP4_RepCAESeq ,
                                 short aP5_RepTipCFE ,
                                 string aP6_RepCFESerie ,
                                 int aP7_RepCFENumero ,
                                 long aP8_EmpCodigo ,
                                 string aP9_EmpRuc ,
                                 long aP10_RepIdLote ,
                                 string aP11_RepEmiRuc ,
                                 out long aP12_RepCodigo )
      {
         pcfe001 objpcfe001;
         objpcfe001 = new pcfe001();
         objpcfe001.AV9RepTipo = aP0_RepTipo;
         objpcfe001.AV8CaminhoArquivo = aP1_CaminhoArquivo;
         objpcfe001.AV23ConteudoArquivo = aP2_ConteudoArquivo;
         objpcfe001.AV22RepNomeCompleto = aP3_RepNomeCompleto;
         objpcfe001.AV13RepCAESeq = aP4_RepCAESeq;
         objpcfe001.AV15RepTipCFE = aP5_RepTipCFE;
         objpcfe001.AV16RepCFESerie = aP6_RepCFESerie;
         objpcfe001.AV24RepCFENumero = aP7_RepCFENumero;
         objpcfe001.AV14EmpCodigo = aP8_EmpCodigo;
         objpcfe001.AV18EmpRuc = aP9_EmpRuc;
         objpcfe001.AV29RepIdLote = aP10_RepIdLote;
         objpcfe001.AV30RepEmiRuc = aP11_RepEmiRuc;
         objpcfe001.AV19RepCodigo = 0 ;
         objpcfe001.context.SetSubmitInitialConfig(context);
         objpcfe001.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe001);
         // This reads AV19RepCodigo from this instance, not from the queued one, so it does not
         // carry the key the background run will draw.
         aP12_RepCodigo=this.AV19RepCodigo;
      }

      /// <summary>
      /// Thread-pool callback. Any exception is written to the event log under a fixed label and
      /// then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe001)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// A blank content raises an exception before any database work, so it produces no row and no
      /// commit, and cleanup is not reached.
      /// </summary>
      void executePrivate( )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23ConteudoArquivo)) )
         {
            AV21ErrorDsc = "Error para guardar en repositorio: archivo no valido";
            throw new Exception(AV21ErrorDsc) ;
         }
         // pstor003 reports whether object storage is enabled at all. The temporary GXt_boolean1
         // carries its out value.
         GXt_boolean1 = AV31isUsarStorage;
         new pstor003(context ).execute( out  GXt_boolean1) ;
         AV31isUsarStorage = GXt_boolean1;
         // pstor011 decides, for this RepTipo, whether the file belongs in storage and which file
         // type code to use; code 4 later selects the PDF upload in S131.
         new pstor011(context ).execute(  AV9RepTipo, out  AV32GravaNoStorage, out  AV33TipoArchivoStorage) ;
         // Storage-eligible with storage on goes to S131. Storage-eligible with storage off stores
         // the content in TNUC009Arquivos with a blank error text. A type that is not eligible has
         // its content stored inline in the TNUC009 row.
         if ( AV32GravaNoStorage )
         {
            if ( AV31isUsarStorage )
            {
               /* Execute user subroutine: 'SAVETONUCSTORAGE' */
               S131 ();
               // returnInSub means a routine gave up. cleanup still runs and commits whatever was
               // written before that point.
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               // Sends the content to TNUC009Arquivos instead of the ReqArqBase64 column of
               // TNUC009.
               AV40GravaTabAux = true;
               AV42RepError = "";
               // The counter has to start at 0, because S111 counts its own recursive calls
               // against a limit of 50.
               AV28Count = 0;
               /* Execute user subroutine: 'SAVETONUC' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         else
         {
            AV40GravaTabAux = false;
            AV28Count = 0;
            /* Execute user subroutine: 'SAVETONUC' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // Commits all the inserts made above in a single step.
         cleanup();
      }

      /// <summary>
      /// Inserts one TNUC009 header row. Each call draws a new key, so a failed insert is retried
      /// by recursion with the next key, and AV28Count limits this to 50 calls. Example: if the
      /// first two inserts fail, the third call runs with count 3, succeeds, and the recursion
      /// unwinds through the return that follows each retry.
      /// </summary>
      protected void S111( )
      {
         /* 'SAVETONUC' Routine */
         AV28Count = (short)(AV28Count+1);
         // Gives up on the 51st call: pcfe025 turns code 209 into a description and plog001 logs
         // it with the document's identifiers. No exception is raised; only returnInSub is set.
         if ( AV28Count > 50 )
         {
            AV20ErrorCode = 209;
            GXt_char2 = AV21ErrorDsc;
            new pcfe025(context ).execute(  AV20ErrorCode, 0L, out  GXt_char2) ;
            AV21ErrorDsc = GXt_char2;
            new plog001(context ).execute(  AV14EmpCodigo,  AV18EmpRuc,  AV15RepTipCFE,  AV24RepCFENumero,  AV16RepCFESerie,  0L,  AV13RepCAESeq,  25,  0,  AV21ErrorDsc,  AV46Pgmname,  1) ;
            returnInSub = true;
            if (true) return;
         }
         GXt_int3 = AV19RepCodigo;
         // pnuc019 hands out the next key for TNUC009. The key is kept in AV19RepCodigo, which is
         // also the procedure's output.
         new pnuc019(context ).execute( "TNUC009", out  GXt_int3) ;
         AV19RepCodigo = GXt_int3;
         A193RepCodigo = AV19RepCodigo;
         A194RepTipo = AV9RepTipo;
         A1536ReqArqTipo = 1;
         n1536ReqArqTipo = false;
         // The content goes inline only when the auxiliary table is not used. Otherwise the column
         // gets an empty string and S121 stores the content.
         if ( ! AV40GravaTabAux )
         {
            A1535ReqArqBase64 = AV23ConteudoArquivo;
            n1535ReqArqBase64 = false;
         }
         else
         {
            A1535ReqArqBase64 = "";
            n1535ReqArqBase64 = false;
         }
         // The name is copied only when it is non-blank. Otherwise the field keeps its current
         // value, which initialize sets to an empty string.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22RepNomeCompleto)) )
         {
            A1318RepNomeCompleto = AV22RepNomeCompleto;
            n1318RepNomeCompleto = false;
         }
         A197RepCAESeq = AV13RepCAESeq;
         n197RepCAESeq = false;
         // The single document number is written as both the start and the end of the range; for
         // example, number 1520 gives 1520 to 1520.
         A198RepCFENumIni = AV24RepCFENumero;
         n198RepCFENumIni = false;
         A199RepCFENumFim = AV24RepCFENumero;
         n199RepCFENumFim = false;
         A200RepCFESerie = AV16RepCFESerie;
         n200RepCFESerie = false;
         A201RepTipCFE = AV15RepTipCFE;
         n201RepTipCFE = false;
         A1EmpCodigo = AV14EmpCodigo;
         n1EmpCodigo = false;
         A933RepEmpRuc = AV18EmpRuc;
         n933RepEmpRuc = false;
         A1004RepWebCodigo = 0;
         n1004RepWebCodigo = false;
         // The flag ends up true, so RepWebCodigo is bound as NULL and the 0 assigned above is not
         // used.
         n1004RepWebCodigo = true;
         GXt_dtime4 = A1130RepFchHora;
         // pnuc140 supplies the timestamp written to RepFchHora.
         new pnuc140(context ).execute( out  GXt_dtime4) ;
         A1130RepFchHora = GXt_dtime4;
         n1130RepFchHora = false;
         // A batch id of zero is not copied, and the field keeps the value it already had.
         if ( ! (0==AV29RepIdLote) )
         {
            A1434RepIdLote = AV29RepIdLote;
            n1434RepIdLote = false;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30RepEmiRuc)) )
         {
            A1361RepEmiRuc = AV30RepEmiRuc;
            n1361RepEmiRuc = false;
         }
         // This path never uses storage, so the three storage location columns get empty strings
         // rather than NULL.
         A1870RepBucketName = "";
         n1870RepBucketName = false;
         A1871RepPathNameStorage = "";
         n1871RepPathNameStorage = false;
         A1872RepFilenameStorage = "";
         n1872RepFilenameStorage = false;
         /* Using cursor P00442 */
         pr_default.execute(0, new Object[] {A193RepCodigo, A194RepTipo, n197RepCAESeq, A197RepCAESeq, n198RepCFENumIni, A198RepCFENumIni, n199RepCFENumFim, A199RepCFENumFim, n200RepCFESerie, A200RepCFESerie, n201RepTipCFE, A201RepTipCFE, n1EmpCodigo, A1EmpCodigo, n933RepEmpRuc, A933RepEmpRuc, n1004RepWebCodigo, A1004RepWebCodigo, n1130RepFchHora, A1130RepFchHora, n1318RepNomeCompleto, A1318RepNomeCompleto, n1361RepEmiRuc, A1361RepEmiRuc, n1434RepIdLote, A1434RepIdLote, n1535ReqArqBase64, A1535ReqArqBase64, n1536ReqArqTipo, A1536ReqArqTipo, n1870RepBucketName, A1870RepBucketName, n1871RepPathNameStorage, A1871RepPathNameStorage, n1872RepFilenameStorage, A1872RepFilenameStorage});
         pr_default.close(0);
         // Marks TNUC009 as changed so that cached reads of it are refreshed.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC009") ;
         // Status 1 reports that the insert was not done. The routine then retries itself with a
         // new key and returns without reaching S121 here, because the nested call that did insert
         // its row handles S121 itself.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            /* Execute user subroutine: 'SAVETONUC' */
            S111 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            if (true) return;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // The content row is inserted only after the header exists, because it carries the same
         // AV19RepCodigo. S121 uses its own retry counter, starting at 0.
         if ( AV40GravaTabAux )
         {
            AV43CountTnuc009 = 0;
            /* Execute user subroutine: 'SAVEERRO' */
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Uploads the content to object storage through pstor010, with metadata identifying the
      /// document, and then records where it went through S141. An error code other than 0 sends
      /// the content to the database instead, through S111 with the auxiliary table, and keeps the
      /// error text with it.
      /// </summary>
      protected void S131( )
      {
         /* 'SAVETONUCSTORAGE' Routine */
         AV20ErrorCode = 0;
         AV34SDTStorageObjectMetadata = new SdtSDTStorageObjectMetadata(context);
         AV34SDTStorageObjectMetadata.gxTpr_Reptipo = AV9RepTipo;
         AV34SDTStorageObjectMetadata.gxTpr_Empcodigo = AV14EmpCodigo;
         AV34SDTStorageObjectMetadata.gxTpr_Rucemissor = AV30RepEmiRuc;
         AV34SDTStorageObjectMetadata.gxTpr_Cfetipo = AV15RepTipCFE;
         AV34SDTStorageObjectMetadata.gxTpr_Cfeserie = AV16RepCFESerie;
         AV34SDTStorageObjectMetadata.gxTpr_Cfenumero = AV24RepCFENumero;
         // Type 4 is uploaded as a PDF. Every other type goes through the XML upload, which also
         // receives the type code.
         if ( AV33TipoArchivoStorage == 4 )
         {
            new pstor010(context ).gxep_gravaarquivopdf(  AV23ConteudoArquivo,  AV34SDTStorageObjectMetadata, out  AV38RepFilenameStorage, out  AV36PathNameStorage, out  AV39RepBucketName, out  AV20ErrorCode, out  AV21ErrorDsc) ;
         }
         else
         {
            new pstor010(context ).gxep_gravaarquivoxml(  AV23ConteudoArquivo,  "",  AV33TipoArchivoStorage,  AV34SDTStorageObjectMetadata, out  AV38RepFilenameStorage, out  AV36PathNameStorage, out  AV39RepBucketName, out  AV20ErrorCode, out  AV21ErrorDsc) ;
         }
         if ( 0 == AV20ErrorCode )
         {
            // The success path starts S141's retry counter at 0, the same way the fallback path
            // does for S111.
            AV28Count = 0;
            /* Execute user subroutine: 'SAVEREQARQ' */
            S141 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            AV40GravaTabAux = true;
            // The error text is the code, trimmed from its 3-character form, followed by the
            // description. For example, code 12 with description "timeout" gives "12 - timeout".
            AV42RepError = StringUtil.Trim( StringUtil.Str( (decimal)(AV20ErrorCode), 3, 0))+" - "+AV21ErrorDsc;
            AV28Count = 0;
            /* Execute user subroutine: 'SAVETONUC' */
            S111 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Works like S111, but the inserted TNUC009 row carries the bucket, path and file name
      /// returned by pstor010 and holds no content. It retries itself on a failed insert, up to 50
      /// calls counted by AV28Count, and never writes to TNUC009Arquivos.
      /// </summary>
      protected void S141( )
      {
         /* 'SAVEREQARQ' Routine */
         AV28Count = (short)(AV28Count+1);
         if ( AV28Count > 50 )
         {
            AV20ErrorCode = 209;
            GXt_char2 = AV21ErrorDsc;
            new pcfe025(context ).execute(  AV20ErrorCode, 0L, out  GXt_char2) ;
            AV21ErrorDsc = GXt_char2;
            new plog001(context ).execute(  AV14EmpCodigo,  AV18EmpRuc,  AV15RepTipCFE,  AV24RepCFENumero,  AV16RepCFESerie,  0L,  AV13RepCAESeq,  25,  0,  AV21ErrorDsc,  AV46Pgmname,  1) ;
            returnInSub = true;
            if (true) return;
         }
         GXt_int3 = AV19RepCodigo;
         new pnuc019(context ).execute( "TNUC009", out  GXt_int3) ;
         AV19RepCodigo = GXt_int3;
         A193RepCodigo = AV19RepCodigo;
         A194RepTipo = AV9RepTipo;
         A1536ReqArqTipo = 1;
         n1536ReqArqTipo = false;
         // The content lives in storage, so the inline column is left empty.
         A1535ReqArqBase64 = "";
         n1535ReqArqBase64 = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22RepNomeCompleto)) )
         {
            A1318RepNomeCompleto = AV22RepNomeCompleto;
            n1318RepNomeCompleto = false;
         }
         A197RepCAESeq = AV13RepCAESeq;
         n197RepCAESeq = false;
         A198RepCFENumIni = AV24RepCFENumero;
         n198RepCFENumIni = false;
         A199RepCFENumFim = AV24RepCFENumero;
         n199RepCFENumFim = false;
         A200RepCFESerie = AV16RepCFESerie;
         n200RepCFESerie = false;
         A201RepTipCFE = AV15RepTipCFE;
         n201RepTipCFE = false;
         A1EmpCodigo = AV14EmpCodigo;
         n1EmpCodigo = false;
         A933RepEmpRuc = AV18EmpRuc;
         n933RepEmpRuc = false;
         A1004RepWebCodigo = 0;
         n1004RepWebCodigo = false;
         n1004RepWebCodigo = true;
         GXt_dtime4 = A1130RepFchHora;
         new pnuc140(context ).execute( out  GXt_dtime4) ;
         A1130RepFchHora = GXt_dtime4;
         n1130RepFchHora = false;
         if ( ! (0==AV29RepIdLote) )
         {
            A1434RepIdLote = AV29RepIdLote;
            n1434RepIdLote = false;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30RepEmiRuc)) )
         {
            A1361RepEmiRuc = AV30RepEmiRuc;
            n1361RepEmiRuc = false;
         }
         // These values come from the pstor010 upload in S131 and tell where the file was stored.
         A1870RepBucketName = AV39RepBucketName;
         n1870RepBucketName = false;
         A1871RepPathNameStorage = AV36PathNameStorage;
         n1871RepPathNameStorage = false;
         A1872RepFilenameStorage = AV38RepFilenameStorage;
         n1872RepFilenameStorage = false;
         /* Using cursor P00443 */
         pr_default.execute(1, new Object[] {A193RepCodigo, A194RepTipo, n197RepCAESeq, A197RepCAESeq, n198RepCFENumIni, A198RepCFENumIni, n199RepCFENumFim, A199RepCFENumFim, n200RepCFESerie, A200RepCFESerie, n201RepTipCFE, A201RepTipCFE, n1EmpCodigo, A1EmpCodigo, n933RepEmpRuc, A933RepEmpRuc, n1004RepWebCodigo, A1004RepWebCodigo, n1130RepFchHora, A1130RepFchHora, n1318RepNomeCompleto, A1318RepNomeCompleto, n1361RepEmiRuc, A1361RepEmiRuc, n1434RepIdLote, A1434RepIdLote, n1535ReqArqBase64, A1535ReqArqBase64, n1536ReqArqTipo, A1536ReqArqTipo, n1870RepBucketName, A1870RepBucketName, n1871RepPathNameStorage, A1871RepPathNameStorage, n1872RepFilenameStorage, A1872RepFilenameStorage});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC009") ;
         // On a failed insert the routine recurses with a new key. The AV28Count check at its
         // start ends this after 50 calls.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            /* Execute user subroutine: 'SAVEREQARQ' */
            S141 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Inserts the content and the error text into TNUC009Arquivos, linked to the header by
      /// AV19RepCodigo and AV9RepTipo, using a key that pnuc019 draws for that table. Failed
      /// inserts are retried by recursion, counted in AV43CountTnuc009.
      /// </summary>
      protected void S121( )
      {
         /* 'SAVEERRO' Routine */
         AV43CountTnuc009 = (short)(AV43CountTnuc009+1);
         // After 50 failures the error is logged and the TNUC009 row that S111 inserted under
         // AV19RepCodigo is deleted.
         if ( AV43CountTnuc009 > 50 )
         {
            AV20ErrorCode = 209;
            GXt_char2 = AV21ErrorDsc;
            new pcfe025(context ).execute(  AV20ErrorCode, 0L, out  GXt_char2) ;
            AV21ErrorDsc = GXt_char2;
            new plog001(context ).execute(  AV14EmpCodigo,  AV18EmpRuc,  AV15RepTipCFE,  AV24RepCFENumero,  AV16RepCFESerie,  0L,  AV13RepCAESeq,  25,  0,  AV21ErrorDsc,  AV46Pgmname,  1) ;
            /* Using cursor P00444 */
            pr_default.execute(2, new Object[] {AV19RepCodigo});
            // Status 101 marks the end of the data. Only the first row found is deleted, and then
            // the loop is left.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A193RepCodigo = P00444_A193RepCodigo[0] ;
               A194RepTipo = P00444_A194RepTipo[0] ;
               /* Using cursor P00445 */
               pr_default.execute(3, new Object[] {A193RepCodigo, A194RepTipo});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC009") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
            returnInSub = true;
            if (true) return;
         }
         GXt_int3 = AV41RepArqCodigo;
         new pnuc019(context ).execute( "TNUC009Arquivos", out  GXt_int3) ;
         AV41RepArqCodigo = GXt_int3;
         A1916RepArqCodigo = AV41RepArqCodigo;
         A193RepCodigo = AV19RepCodigo;
         A194RepTipo = AV9RepTipo;
         // The full content goes here, together with the error text that was set by the caller
         // (blank or "code - description").
         A1917RepArqBase64 = AV23ConteudoArquivo;
         A1918RepError = AV42RepError;
         /* Using cursor P00446 */
         pr_default.execute(4, new Object[] {A1916RepArqCodigo, A193RepCodigo, A1917RepArqBase64, A1918RepError, A194RepTipo});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC009Arquivos") ;
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            /* Execute user subroutine: 'SAVEERRO' */
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Commits pr_default's work, closes the connections only when this instance created its own
      /// context, and then ends the procedure. Every exit of executePrivate that does not throw
      /// passes through here.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pcfe001",pr_default);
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
      /// Resets the working strings and buffers and builds pr_default. The object array at each
      /// position holds the result buffers for the cursor with the same index; only cursor 2
      /// returns data, into the two one-element arrays that getResults fills.
      /// </summary>
      public override void initialize( )
      {
         AV21ErrorDsc = "";
         AV46Pgmname = "";
         A1535ReqArqBase64 = "";
         A1318RepNomeCompleto = "";
         A200RepCFESerie = "";
         A933RepEmpRuc = "";
         A1130RepFchHora = (DateTime)(DateTime.MinValue);
         A1361RepEmiRuc = "";
         A1870RepBucketName = "";
         A1871RepPathNameStorage = "";
         A1872RepFilenameStorage = "";
         Gx_emsg = "";
         AV42RepError = "";
         AV34SDTStorageObjectMetadata = new SdtSDTStorageObjectMetadata(context);
         AV38RepFilenameStorage = "";
         AV36PathNameStorage = "";
         AV39RepBucketName = "";
         GXt_dtime4 = (DateTime)(DateTime.MinValue);
         GXt_char2 = "";
         scmdbuf = "";
         P00444_A193RepCodigo = new long[1] ;
         P00444_A194RepTipo = new short[1] ;
         A1917RepArqBase64 = "";
         A1918RepError = "";
         pr_default = new DataStoreProvider(context, new pcfe001__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00444_A193RepCodigo, P00444_A194RepTipo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         AV46Pgmname = "PCFE001";
         /* GeneXus formulas. */
         AV46Pgmname = "PCFE001";
         context.Gx_err = 0;
      }

      private short AV9RepTipo ;
      private short AV15RepTipCFE ;
      private short AV33TipoArchivoStorage ;
      /// <summary>
      /// Call counter for the retries of S111 and S141. Callers reset it to 0 before the first
      /// call.
      /// </summary>
      private short AV28Count ;
      private short AV20ErrorCode ;
      private short A194RepTipo ;
      private short A1536ReqArqTipo ;
      private short A201RepTipCFE ;
      /// <summary>
      /// A separate call counter for S121, so header retries do not use up the content retries.
      /// </summary>
      private short AV43CountTnuc009 ;
      private int AV13RepCAESeq ;
      private int AV24RepCFENumero ;
      private int GX_INS64 ;
      private int A197RepCAESeq ;
      private int A198RepCFENumIni ;
      private int A199RepCFENumFim ;
      private int GX_INS238 ;
      private long AV14EmpCodigo ;
      private long AV29RepIdLote ;
      private long AV19RepCodigo ;
      private long A193RepCodigo ;
      private long A1EmpCodigo ;
      private long A1004RepWebCodigo ;
      private long A1434RepIdLote ;
      private long AV41RepArqCodigo ;
      private long GXt_int3 ;
      private long A1916RepArqCodigo ;
      private string AV18EmpRuc ;
      private string AV30RepEmiRuc ;
      private string AV46Pgmname ;
      private string A933RepEmpRuc ;
      private string A1361RepEmiRuc ;
      private string Gx_emsg ;
      private string GXt_char2 ;
      private string scmdbuf ;
      private DateTime A1130RepFchHora ;
      private DateTime GXt_dtime4 ;
      private bool AV31isUsarStorage ;
      private bool GXt_boolean1 ;
      private bool AV32GravaNoStorage ;
      /// <summary>
      /// Set when a routine gives up. Callers check it after each routine call and return.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True when the content goes to TNUC009Arquivos and the ReqArqBase64 column of the TNUC009
      /// row stays empty.
      /// </summary>
      private bool AV40GravaTabAux ;
      /// <summary>
      /// In the n* flags, true binds the matching column as NULL and false binds the paired A*
      /// value.
      /// </summary>
      private bool n1536ReqArqTipo ;
      private bool n1535ReqArqBase64 ;
      private bool n1318RepNomeCompleto ;
      private bool n197RepCAESeq ;
      private bool n198RepCFENumIni ;
      private bool n199RepCFENumFim ;
      private bool n200RepCFESerie ;
      private bool n201RepTipCFE ;
      private bool n1EmpCodigo ;
      private bool n933RepEmpRuc ;
      private bool n1004RepWebCodigo ;
      private bool n1130RepFchHora ;
      private bool n1434RepIdLote ;
      private bool n1361RepEmiRuc ;
      private bool n1870RepBucketName ;
      private bool n1871RepPathNameStorage ;
      private bool n1872RepFilenameStorage ;
      private string AV23ConteudoArquivo ;
      private string A1535ReqArqBase64 ;
      private string AV42RepError ;
      private string A1917RepArqBase64 ;
      private string A1918RepError ;
      private string AV8CaminhoArquivo ;
      private string AV22RepNomeCompleto ;
      private string AV16RepCFESerie ;
      private string AV21ErrorDsc ;
      private string A1318RepNomeCompleto ;
      private string A200RepCFESerie ;
      private string A1870RepBucketName ;
      private string A1871RepPathNameStorage ;
      private string A1872RepFilenameStorage ;
      private string AV38RepFilenameStorage ;
      private string AV36PathNameStorage ;
      private string AV39RepBucketName ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor 2 fills with the current row's values.
      /// </summary>
      private long[] P00444_A193RepCodigo ;
      private short[] P00444_A194RepTipo ;
      /// <summary>
      /// Target of execute's out parameter when the call comes through executeUdp.
      /// </summary>
      private long aP12_RepCodigo ;
      private SdtSDTStorageObjectMetadata AV34SDTStorageObjectMetadata ;
   }

   /// <summary>
   /// Supplies the SQL and the binding for pcfe001's cursors. Cursor index i in getCursors has to
   /// match the index passed to pr_default.execute and the position in the buffer array built in
   /// initialize.
   /// </summary>
   public class pcfe001__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Cursors 0, 1, 3 and 4 change data; cursor 2 is the only one that reads.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
    }

    /// <summary>
    /// Built once and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Cursors 0 and 1 are the same TNUC009 insert. Cursor 2 selects rows by RepCodigo,
          // cursor 3 deletes one TNUC009 row by its key, and cursor 4 inserts into
          // TNUC009Arquivos.
          def = new CursorDef[] {
              new CursorDef("P00442", "INSERT INTO TNUC009(RepCodigo, RepTipo, RepCAESeq, RepCFENumIni, RepCFENumFim, RepCFESerie, RepTipCFE, EmpCodigo, RepEmpRuc, RepWebCodigo, RepFchHora, RepNomeCompleto, RepEmiRuc, RepIdLote, ReqArqBase64, ReqArqTipo, RepBucketName, RepPathNameStorage, RepFilenameStorage) VALUES(:RepCodigo, :RepTipo, :RepCAESeq, :RepCFENumIni, :RepCFENumFim, :RepCFESerie, :RepTipCFE, :EmpCodigo, :RepEmpRuc, :RepWebCodigo, :RepFchHora, :RepNomeCompleto, :RepEmiRuc, :RepIdLote, :ReqArqBase64, :ReqArqTipo, :RepBucketName, :RepPathNameStorage, :RepFilenameStorage)", GxErrorMask.GX_NOMASK)
             ,new CursorDef("P00443", "INSERT INTO TNUC009(RepCodigo, RepTipo, RepCAESeq, RepCFENumIni, RepCFENumFim, RepCFESerie, RepTipCFE, EmpCodigo, RepEmpRuc, RepWebCodigo, RepFchHora, RepNomeCompleto, RepEmiRuc, RepIdLote, ReqArqBase64, ReqArqTipo, RepBucketName, RepPathNameStorage, RepFilenameStorage) VALUES(:RepCodigo, :RepTipo, :RepCAESeq, :RepCFENumIni, :RepCFENumFim, :RepCFESerie, :RepTipCFE, :EmpCodigo, :RepEmpRuc, :RepWebCodigo, :RepFchHora, :RepNomeCompleto, :RepEmiRuc, :RepIdLote, :ReqArqBase64, :ReqArqTipo, :RepBucketName, :RepPathNameStorage, :RepFilenameStorage)", GxErrorMask.GX_NOMASK)
             ,new CursorDef("P00444", "SELECT RepCodigo, RepTipo FROM TNUC009 WHERE RepCodigo = :AV19RepCodigo ORDER BY RepCodigo, RepTipo ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true )
             ,new CursorDef("P00445", "DELETE FROM TNUC009  WHERE RepCodigo = :RepCodigo AND RepTipo = :RepTipo", GxErrorMask.GX_NOMASK)
             ,new CursorDef("P00446", "INSERT INTO TNUC009Arquivos(RepArqCodigo, RepCodigo, RepArqBase64, RepError, RepTipo) VALUES(:RepArqCodigo, :RepCodigo, :RepArqBase64, :RepError, :RepTipo)", GxErrorMask.GX_NOMASK)
          };
       }
    }

    /// <summary>
    /// Copies the current row of cursor 2 into the buffers from initialize: column 1 into RepCodigo
    /// and column 2 into RepTipo.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
       }
    }

    /// <summary>
    /// Binds the values by SQL placeholder position, counting from 1.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // For the two TNUC009 inserts, parms holds RepCodigo and RepTipo followed by one
             // (null flag, value) pair for each remaining column. Parameter k takes its flag from
             // parms[2k-4] and its value from parms[2k-3]; for example, parameter 3 (RepCAESeq)
             // uses parms[2] and parms[3].
             case 0 :
             case 1 :
             {
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 3 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(3, (int)parms[3]);
                }
                if ( (bool)parms[4] )
                {
                   stmt.setNull( 4 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(4, (int)parms[5]);
                }
                if ( (bool)parms[6] )
                {
                   stmt.setNull( 5 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(5, (int)parms[7]);
                }
                if ( (bool)parms[8] )
                {
                   stmt.setNull( 6 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(6, (string)parms[9]);
                }
                if ( (bool)parms[10] )
                {
                   stmt.setNull( 7 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(7, (short)parms[11]);
                }
                if ( (bool)parms[12] )
                {
                   stmt.setNull( 8 , SqlDbType.BigInt );
                }
                else
                {
                   stmt.SetParameter(8, (long)parms[13]);
                }
                if ( (bool)parms[14] )
                {
                   // RepEmpRuc and RepEmiRuc are bound as fixed-length Char; the other text
                   // columns are bound as VarChar.
                   stmt.setNull( 9 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(9, (string)parms[15]);
                }
                if ( (bool)parms[16] )
                {
                   stmt.setNull( 10 , SqlDbType.BigInt );
                }
                else
                {
                   stmt.SetParameter(10, (long)parms[17]);
                }
                if ( (bool)parms[18] )
                {
                   stmt.setNull( 11 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameter(11, (DateTime)parms[19]);
                }
                if ( (bool)parms[20] )
                {
                   stmt.setNull( 12 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(12, (string)parms[21]);
                }
                if ( (bool)parms[22] )
                {
                   stmt.setNull( 13 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(13, (string)parms[23]);
                }
                if ( (bool)parms[24] )
                {
                   stmt.setNull( 14 , SqlDbType.BigInt );
                }
                else
                {
                   stmt.SetParameter(14, (long)parms[25]);
                }
                if ( (bool)parms[26] )
                {
                   stmt.setNull( 15 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(15, (string)parms[27]);
                }
                if ( (bool)parms[28] )
                {
                   stmt.setNull( 16 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(16, (short)parms[29]);
                }
                if ( (bool)parms[30] )
                {
                   stmt.setNull( 17 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(17, (string)parms[31]);
                }
                if ( (bool)parms[32] )
                {
                   stmt.setNull( 18 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(18, (string)parms[33]);
                }
                if ( (bool)parms[34] )
                {
                   stmt.setNull( 19 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(19, (string)parms[35]);
                }
                return;
             }
             // The only bound value is the AV19RepCodigo key being looked up.
             case 2 :
             {
                stmt.SetParameter(1, (long)parms[0]);
                return;
             }
             // Key pair of the row to delete: RepCodigo, then RepTipo.
             case 3 :
             {
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             }
             // Values follow the order of the INSERT column list: RepArqCodigo, RepCodigo,
             // RepArqBase64, RepError, RepTipo. No null flags are passed for this cursor.
             case 4 :
             {
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                return;
             }
       }
    }

 }

}
