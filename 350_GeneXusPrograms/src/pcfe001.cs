/*
 * Stores a file's content for a record keyed by RepCodigo in one of three ways. The content can go
 * straight into a TNUC009 row. It can be written to external storage, with the row keeping the
 * bucket, path and filename. Or, when storage is wanted but not enabled, or the storage write
 * fails, the row is written empty and the content goes into a linked TNUC009Arquivos row. execute
 * copies its arguments into fields, initialize builds the cursor provider, and executePrivate
 * picks the path and hands off to S111, S131, S141 and S121, which share those fields, the retry
 * counters and the returnInSub flag. An insert that reports status 1 is retried by recursion with
 * a fresh code; after 50 tries error 209 is logged.
 */
using System;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.SD.Common;
using GeneXus.Http.Client;
using System.Threading;
using GeneXus.WebServices;
namespace GeneXus.Programs {
   public class pcfe001 : GXProcedure
   {
      /// <summary>
      /// Top-level constructor: builds its own context and loads the data stores, and IsMain true
      /// makes cleanup close the connections at the end.
      /// </summary>
      public pcfe001( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested constructor: reuses the caller's context, so commits and connections belong to the
      /// caller's session, and IsMain false keeps cleanup from closing them.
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
      /// Runs synchronously. Arguments go into fields because the subroutines read them from there,
      /// and initialize must run before executePrivate to create the cursor provider.
      /// aP12_RepCodigo receives the last TNUC009 code drawn, or 0 if none was drawn; blank content
      /// makes executePrivate throw, and that exception reaches the caller.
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
         this.AV19RepCodigo = 0 ;
         initialize();
         executePrivate();
         aP12_RepCodigo=this.AV19RepCodigo;
      }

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
         // The aP12_RepCodigo field only fills the out slot of the signature; the value returned
         // is the same AV19RepCodigo that execute wrote.
         execute(aP0_RepTipo, aP1_CaminhoArquivo, aP2_ConteudoArquivo, aP3_RepNomeCompleto, aP4_RepCAESeq, aP5_RepTipCFE, aP6_RepCFESerie, aP7_RepCFENumero, aP8_EmpCodigo, aP9_EmpRuc, aP10_RepIdLote, aP11_RepEmiRuc, out aP12_RepCodigo);
         return AV19RepCodigo ;
      }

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
         // The background run gets a fresh top-level instance with its own context, seeded from
         // this one by SetSubmitInitialConfig, and its own copy of every argument.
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
         // The queued worker receives the new instance as its state object and runs
         // executePrivateCatch on it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe001);
         aP12_RepCodigo=this.AV19RepCodigo;
      }

      private void executePrivateCatch( object stateInfo )
      {
         // An exception on the worker thread is written to the event log with the text below, then
         // rethrown.
         try
         {
            ((pcfe001)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Content that is empty after RTrim aborts with an exception before any storage flag is
         // read or any row is written; cleanup is not called on this path.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23ConteudoArquivo)) )
         {
            AV21ErrorDsc = "Error para guardar en repositorio: archivo no valido";
            throw new Exception(AV21ErrorDsc) ;
         }
         // The GXt_ temporaries relay out parameters: the field is copied in, the call overwrites
         // the temporary, and the result is copied back. pstor003 reports whether external storage
         // is in use at all.
         GXt_boolean1 = AV31isUsarStorage;
         new pstor003(context ).execute( out  GXt_boolean1) ;
         AV31isUsarStorage = GXt_boolean1;
         // pstor011 decides from RepTipo whether this kind of file should go to storage and which
         // storage file type to use; only S131 reads that type, and 4 selects the PDF write.
         new pstor011(context ).execute(  AV9RepTipo, out  AV32GravaNoStorage, out  AV33TipoArchivoStorage) ;
         // Storage wanted and enabled goes to S131. Storage wanted but disabled writes the main
         // row without content and puts the content in TNUC009Arquivos with an empty error text.
         // Storage not wanted writes the content straight into the TNUC009 row.
         if ( AV32GravaNoStorage )
         {
            if ( AV31isUsarStorage )
            {
               S131 ();
               // A subroutine sets returnInSub when its retry limit was hit and an error was
               // logged; cleanup still commits whatever was written.
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            else
            {
               AV40GravaTabAux = true;
               AV42RepError = "";
               // AV28Count is the attempt counter S111 increments on each call, so it must be zero
               // before the first call.
               AV28Count = 0;
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
         }
         else
         {
            AV40GravaTabAux = false;
            AV28Count = 0;
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         this.cleanup();
      }

      /// <summary>
      /// Inserts one TNUC009 row and retries by recursion. Each call counts an attempt, draws a new
      /// RepCodigo from pnuc019, and calls itself again when the insert reports status 1. Example:
      /// if the first two codes get status 1 and the third succeeds, AV28Count ends at 3 and
      /// AV19RepCodigo holds the third code.
      /// </summary>
      protected void S111( )
      {
         AV28Count = (short)(AV28Count+1);
         // The 51st call gives up. The text for error 209 comes from pcfe025, plog001 records it
         // with the record's keys and this program's name, and returnInSub tells every caller up
         // the recursion to stop.
         if ( AV28Count > 50 )
         {
            AV20ErrorCode = 209;
            GXt_char2 = AV21ErrorDsc;
            new pcfe025(context ).execute(  AV20ErrorCode,  0, out  GXt_char2) ;
            AV21ErrorDsc = GXt_char2;
            new plog001(context ).execute(  AV14EmpCodigo,  AV18EmpRuc,  AV15RepTipCFE,  AV24RepCFENumero,  AV16RepCFESerie,  0,  AV13RepCAESeq,  25,  0,  AV21ErrorDsc,  AV46Pgmname,  1) ;
            returnInSub = true;
            if (true) return;
         }
         // A new code is drawn on every attempt, so a retry never reuses the code that just
         // failed.
         GXt_int3 = AV19RepCodigo;
         new pnuc019(context ).execute(  "TNUC009", out  GXt_int3) ;
         AV19RepCodigo = GXt_int3;
         /*
            INSERT RECORD ON TABLE TNUC009

         */
         A193RepCodigo = AV19RepCodigo ;
         A194RepTipo = AV9RepTipo ;
         A1536ReqArqTipo = 1 ;
         n1536ReqArqTipo = false ;
         // When the auxiliary table will carry the content, the main row's content column is
         // written as an empty string.
         if ( ! AV40GravaTabAux )
         {
            A1535ReqArqBase64 = AV23ConteudoArquivo ;
            n1535ReqArqBase64 = false ;
         }
         else
         {
            A1535ReqArqBase64 = "" ;
            n1535ReqArqBase64 = false ;
         }
         // Like the lote and emitter checks below: a blank or zero value is not assigned, so the
         // column gets what the field already holds (the initialize value on a first attempt), and
         // its null flag is left as it was.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV22RepNomeCompleto)) ) )
         {
            A1318RepNomeCompleto = AV22RepNomeCompleto ;
            n1318RepNomeCompleto = false ;
         }
         A197RepCAESeq = AV13RepCAESeq ;
         n197RepCAESeq = false ;
         // Start and end number both take the single document number, so each row covers a range
         // of one.
         A198RepCFENumIni = AV24RepCFENumero ;
         n198RepCFENumIni = false ;
         A199RepCFENumFim = AV24RepCFENumero ;
         n199RepCFENumFim = false ;
         A200RepCFESerie = AV16RepCFESerie ;
         n200RepCFESerie = false ;
         A201RepTipCFE = AV15RepTipCFE ;
         n201RepTipCFE = false ;
         A1EmpCodigo = AV14EmpCodigo ;
         n1EmpCodigo = false ;
         A933RepEmpRuc = AV18EmpRuc ;
         n933RepEmpRuc = false ;
         // The flag is set false and then true; the insert receives the last value alongside
         // A1004RepWebCodigo.
         A1004RepWebCodigo = 0 ;
         n1004RepWebCodigo = false ;
         n1004RepWebCodigo = true ;
         // pnuc140 supplies the timestamp, fetched again on every attempt.
         GXt_dtime4 = A1130RepFchHora;
         new pnuc140(context ).execute( out  GXt_dtime4) ;
         A1130RepFchHora = GXt_dtime4;
         n1130RepFchHora = false ;
         if ( ! (0==AV29RepIdLote) )
         {
            A1434RepIdLote = AV29RepIdLote ;
            n1434RepIdLote = false ;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV30RepEmiRuc)) ) )
         {
            A1361RepEmiRuc = AV30RepEmiRuc ;
            n1361RepEmiRuc = false ;
         }
         // The storage location columns stay blank on this path; only S141 fills them.
         A1870RepBucketName = "" ;
         n1870RepBucketName = false ;
         A1871RepPathNameStorage = "" ;
         n1871RepPathNameStorage = false ;
         A1872RepFilenameStorage = "" ;
         n1872RepFilenameStorage = false ;
         // After the two key values, the parameters alternate a null flag and a value for each
         // column; the cursor reads them by position, so this order must stay in step with the
         // cursor's definition.
         pr_default.execute(0, new Object[] {A193RepCodigo, A194RepTipo, n197RepCAESeq, A197RepCAESeq, n198RepCFENumIni, A198RepCFENumIni, n199RepCFENumFim, A199RepCFENumFim, n200RepCFESerie, A200RepCFESerie, n201RepTipCFE, A201RepTipCFE, n1EmpCodigo, A1EmpCodigo, n933RepEmpRuc, A933RepEmpRuc, n1004RepWebCodigo, A1004RepWebCodigo, n1130RepFchHora, A1130RepFchHora, n1318RepNomeCompleto, A1318RepNomeCompleto, n1361RepEmiRuc, A1361RepEmiRuc, n1434RepIdLote, A1434RepIdLote, n1535ReqArqBase64, A1535ReqArqBase64, n1536ReqArqTipo, A1536ReqArqTipo, n1870RepBucketName, A1870RepBucketName, n1871RepPathNameStorage, A1871RepPathNameStorage, n1872RepFilenameStorage, A1872RepFilenameStorage});
         pr_default.close(0);
         // The TNUC009 cache is marked as changed whether or not the insert succeeded.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC009");
         // Status 1 triggers a retry with a new code. When the retry returns, this frame returns
         // at once, so S121 runs only in the frame whose insert succeeded, and the content is
         // stored in TNUC009Arquivos just once.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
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
         // The content goes into TNUC009Arquivos only after the main row exists, linked by the
         // same RepCodigo; S121 has its own counter, which starts at zero.
         if ( AV40GravaTabAux )
         {
            AV43CountTnuc009 = 0;
            S121 ();
            if ( returnInSub )
            {
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Writes the content to external storage with metadata describing the record, then records
      /// the outcome in TNUC009. On success S141 stores the bucket, path and filename. On any
      /// nonzero error code it falls back to S111 with the auxiliary table and keeps the error text
      /// for that table.
      /// </summary>
      protected void S131( )
      {
         // Cleared so the branch below sees only the code from this write.
         AV20ErrorCode = 0;
         AV34SDTStorageObjectMetadata = new SdtSDTStorageObjectMetadata(context);
         AV34SDTStorageObjectMetadata.gxTpr_Reptipo = AV9RepTipo;
         AV34SDTStorageObjectMetadata.gxTpr_Empcodigo = AV14EmpCodigo;
         AV34SDTStorageObjectMetadata.gxTpr_Rucemissor = AV30RepEmiRuc;
         AV34SDTStorageObjectMetadata.gxTpr_Cfetipo = AV15RepTipCFE;
         AV34SDTStorageObjectMetadata.gxTpr_Cfeserie = AV16RepCFESerie;
         AV34SDTStorageObjectMetadata.gxTpr_Cfenumero = AV24RepCFENumero;
         // Type 4 goes through the PDF writer. Every other type uses the XML writer, which also
         // receives the type and an empty second argument.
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
            AV28Count = 0;
            S141 ();
            if ( returnInSub )
            {
               if (true) return;
            }
         }
         else
         {
            AV40GravaTabAux = true;
            // The error text is the code, formatted by Str to width 3 and trimmed, followed by the
            // description: code 12 with description X gives "12 - X".
            AV42RepError = StringUtil.Trim( StringUtil.Str( (decimal)(AV20ErrorCode), 3, 0)) + " - " + AV21ErrorDsc;
            AV28Count = 0;
            S111 ();
            if ( returnInSub )
            {
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Uses the same retry scheme as S111 and shares AV28Count with it. The row here carries no
      /// content and instead points to the storage object that pstor010 returned. It uses cursor 1
      /// and never writes TNUC009Arquivos.
      /// </summary>
      protected void S141( )
      {
         AV28Count = (short)(AV28Count+1);
         // Same limit as S111: the 51st call logs error 209 and sets returnInSub.
         if ( AV28Count > 50 )
         {
            AV20ErrorCode = 209;
            GXt_char2 = AV21ErrorDsc;
            new pcfe025(context ).execute(  AV20ErrorCode,  0, out  GXt_char2) ;
            AV21ErrorDsc = GXt_char2;
            new plog001(context ).execute(  AV14EmpCodigo,  AV18EmpRuc,  AV15RepTipCFE,  AV24RepCFENumero,  AV16RepCFESerie,  0,  AV13RepCAESeq,  25,  0,  AV21ErrorDsc,  AV46Pgmname,  1) ;
            returnInSub = true;
            if (true) return;
         }
         GXt_int3 = AV19RepCodigo;
         new pnuc019(context ).execute(  "TNUC009", out  GXt_int3) ;
         AV19RepCodigo = GXt_int3;
         /*
            INSERT RECORD ON TABLE TNUC009

         */
         A193RepCodigo = AV19RepCodigo ;
         A194RepTipo = AV9RepTipo ;
         A1536ReqArqTipo = 1 ;
         n1536ReqArqTipo = false ;
         A1535ReqArqBase64 = "" ;
         n1535ReqArqBase64 = false ;
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV22RepNomeCompleto)) ) )
         {
            A1318RepNomeCompleto = AV22RepNomeCompleto ;
            n1318RepNomeCompleto = false ;
         }
         A197RepCAESeq = AV13RepCAESeq ;
         n197RepCAESeq = false ;
         A198RepCFENumIni = AV24RepCFENumero ;
         n198RepCFENumIni = false ;
         A199RepCFENumFim = AV24RepCFENumero ;
         n199RepCFENumFim = false ;
         A200RepCFESerie = AV16RepCFESerie ;
         n200RepCFESerie = false ;
         A201RepTipCFE = AV15RepTipCFE ;
         n201RepTipCFE = false ;
         A1EmpCodigo = AV14EmpCodigo ;
         n1EmpCodigo = false ;
         A933RepEmpRuc = AV18EmpRuc ;
         n933RepEmpRuc = false ;
         A1004RepWebCodigo = 0 ;
         n1004RepWebCodigo = false ;
         n1004RepWebCodigo = true ;
         GXt_dtime4 = A1130RepFchHora;
         new pnuc140(context ).execute( out  GXt_dtime4) ;
         A1130RepFchHora = GXt_dtime4;
         n1130RepFchHora = false ;
         if ( ! (0==AV29RepIdLote) )
         {
            A1434RepIdLote = AV29RepIdLote ;
            n1434RepIdLote = false ;
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV30RepEmiRuc)) ) )
         {
            A1361RepEmiRuc = AV30RepEmiRuc ;
            n1361RepEmiRuc = false ;
         }
         // This is the location of the stored object as returned by pstor010 in S131, and it is
         // only filled after a successful write.
         A1870RepBucketName = AV39RepBucketName ;
         n1870RepBucketName = false ;
         A1871RepPathNameStorage = AV36PathNameStorage ;
         n1871RepPathNameStorage = false ;
         A1872RepFilenameStorage = AV38RepFilenameStorage ;
         n1872RepFilenameStorage = false ;
         pr_default.execute(1, new Object[] {A193RepCodigo, A194RepTipo, n197RepCAESeq, A197RepCAESeq, n198RepCFENumIni, A198RepCFENumIni, n199RepCFENumFim, A199RepCFENumFim, n200RepCFESerie, A200RepCFESerie, n201RepTipCFE, A201RepTipCFE, n1EmpCodigo, A1EmpCodigo, n933RepEmpRuc, A933RepEmpRuc, n1004RepWebCodigo, A1004RepWebCodigo, n1130RepFchHora, A1130RepFchHora, n1318RepNomeCompleto, A1318RepNomeCompleto, n1361RepEmiRuc, A1361RepEmiRuc, n1434RepIdLote, A1434RepIdLote, n1535ReqArqBase64, A1535ReqArqBase64, n1536ReqArqTipo, A1536ReqArqTipo, n1870RepBucketName, A1870RepBucketName, n1871RepPathNameStorage, A1871RepPathNameStorage, n1872RepFilenameStorage, A1872RepFilenameStorage});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC009");
         // On status 1 a new attempt follows with a new code; nothing runs after it in this frame.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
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
      /// Stores the content and error text in TNUC009Arquivos under a new RepArqCodigo tied to
      /// AV19RepCodigo. It retries by recursion on status 1, using its own counter
      /// AV43CountTnuc009.
      /// </summary>
      protected void S121( )
      {
         AV43CountTnuc009 = (short)(AV43CountTnuc009+1);
         // After 50 failed tries it logs error 209 and deletes the TNUC009 row written just
         // before, so no main row remains without its content.
         if ( AV43CountTnuc009 > 50 )
         {
            AV20ErrorCode = 209;
            GXt_char2 = AV21ErrorDsc;
            new pcfe025(context ).execute(  AV20ErrorCode,  0, out  GXt_char2) ;
            AV21ErrorDsc = GXt_char2;
            new plog001(context ).execute(  AV14EmpCodigo,  AV18EmpRuc,  AV15RepTipCFE,  AV24RepCFENumero,  AV16RepCFESerie,  0,  AV13RepCAESeq,  25,  0,  AV21ErrorDsc,  AV46Pgmname,  1) ;
            // Cursor 2 selects by AV19RepCodigo into the P00444 buffers, and status 101 means no
            // row was found. The loop deletes only the first row found, through cursor 3, and then
            // breaks.
            pr_default.execute(2, new Object[] {AV19RepCodigo});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A193RepCodigo = P00444_A193RepCodigo[0] ;
               A194RepTipo = P00444_A194RepTipo[0] ;
               pr_default.execute(3, new Object[] {A193RepCodigo, A194RepTipo});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC009");
               if (true) break;
            }
            pr_default.close(2);
            returnInSub = true;
            if (true) return;
         }
         // The code comes from the same pnuc019 generator, keyed by the auxiliary table name.
         GXt_int3 = AV41RepArqCodigo;
         new pnuc019(context ).execute(  "TNUC009Arquivos", out  GXt_int3) ;
         AV41RepArqCodigo = GXt_int3;
         /*
            INSERT RECORD ON TABLE TNUC009Arquivos

         */
         A1916RepArqCodigo = AV41RepArqCodigo ;
         A193RepCodigo = AV19RepCodigo ;
         A194RepTipo = AV9RepTipo ;
         A1917RepArqBase64 = AV23ConteudoArquivo ;
         // Empty when storage was simply disabled; S131 fills it when a storage write failed.
         A1918RepError = AV42RepError ;
         pr_default.execute(4, new Object[] {A1916RepArqCodigo, A193RepCodigo, A1917RepArqBase64, A1918RepError, A194RepTipo});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC009Arquivos");
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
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
      /// Commits every insert of this run on the data store. Only a top-level instance closes the
      /// connections, since a nested one shares its caller's context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pcfe001",pr_default);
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
      /// Resets string and date fields to empty or the minimum date; the optional columns skipped
      /// in S111 and S141 start from these values. It also builds the provider with five cursor
      /// slots, the third bound to the P00444 arrays that receive cursor 2's result.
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
         // This program name is passed to plog001 with every error 209 log entry.
         AV46Pgmname = "PCFE001";
         /* GeneXus formulas. */
         AV46Pgmname = "PCFE001";
         context.Gx_err = 0;
      }

      private short AV9RepTipo ;
      private short AV15RepTipCFE ;
      private short AV33TipoArchivoStorage ;
      /// <summary>
      /// Attempt counter shared by S111 and S141; it is reset to zero before each chain of attempts
      /// and checked against 50.
      /// </summary>
      private short AV28Count ;
      private short AV20ErrorCode ;
      private short A194RepTipo ;
      private short A1536ReqArqTipo ;
      private short A201RepTipCFE ;
      /// <summary>
      /// Attempt counter used only by S121.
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
      /// <summary>
      /// Last code drawn for TNUC009. It is returned to the caller, links the TNUC009Arquivos row,
      /// and keys the delete when S121 gives up.
      /// </summary>
      private long AV19RepCodigo ;
      private long A193RepCodigo ;
      private long A1EmpCodigo ;
      private long A1004RepWebCodigo ;
      private long A1434RepIdLote ;
      private long AV41RepArqCodigo ;
      private long GXt_int3 ;
      private long A1916RepArqCodigo ;
      private String AV18EmpRuc ;
      private String AV30RepEmiRuc ;
      private String AV46Pgmname ;
      private String A933RepEmpRuc ;
      private String A1361RepEmiRuc ;
      private String Gx_emsg ;
      private String GXt_char2 ;
      private String scmdbuf ;
      private DateTime A1130RepFchHora ;
      private DateTime GXt_dtime4 ;
      private bool AV31isUsarStorage ;
      private bool GXt_boolean1 ;
      private bool AV32GravaNoStorage ;
      /// <summary>
      /// A subroutine that gave up sets this flag; each caller checks it right after the call and
      /// stops.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True when the content goes to TNUC009Arquivos instead of the main row.
      /// </summary>
      private bool AV40GravaTabAux ;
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
      private String AV23ConteudoArquivo ;
      private String A1535ReqArqBase64 ;
      private String AV42RepError ;
      private String A1917RepArqBase64 ;
      private String A1918RepError ;
      private String AV8CaminhoArquivo ;
      private String AV22RepNomeCompleto ;
      private String AV16RepCFESerie ;
      private String AV21ErrorDsc ;
      private String A1318RepNomeCompleto ;
      private String A200RepCFESerie ;
      private String A1870RepBucketName ;
      private String A1871RepPathNameStorage ;
      private String A1872RepFilenameStorage ;
      private String AV38RepFilenameStorage ;
      private String AV36PathNameStorage ;
      private String AV39RepBucketName ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers that cursor 2 fills with the key of the row it finds.
      /// </summary>
      private long[] P00444_A193RepCodigo ;
      private short[] P00444_A194RepTipo ;
      private long aP12_RepCodigo ;
      private SdtSDTStorageObjectMetadata AV34SDTStorageObjectMetadata ;
   }

}
