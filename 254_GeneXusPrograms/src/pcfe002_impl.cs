/*
 * Saves a file's content against each matching TNUC009 record and returns that record's code.
 * execute copies its arguments into fields, calls initialize to set up buffers and the data-store
 * provider, then runs executePrivate. executePrivate rejects blank content and reads matching rows
 * with update locks. For each row it stores the content in external storage through pstor010, in
 * the row's own ReqArqBase64 column, or in a TNUC009Arquivos row via S111 and S121, then rewrites
 * the row through cursor P000K3. If no row matches, the work passes to pcfe001; cleanup commits
 * the changes.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The A-prefixed fields mirror the columns of the row being processed and are what P000K3
   /// writes back. The AV-prefixed fields hold inputs and intermediate results shared between
   /// executePrivate, S111 and S121.
   /// </summary>
   public class pcfe002 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It builds its own context and loads the data stores, and IsMain
      /// true makes cleanup close the connections this instance opened.
      /// </summary>
      public pcfe002( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Embedded constructor. It reuses the caller's context, and IsMain false leaves closing the
      /// connections to whoever owns that context.
      /// </summary>
      public pcfe002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Extra arguments are accepted and ignored; construction is the same as the context-only
      /// overload.
      /// </summary>
      public pcfe002( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
      {
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The result code starts at 0 and stays 0 only if neither a matched
      /// row nor pcfe001 supplies one; a blank content argument throws before any database access.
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
                           out long aP11_RepCodigo )
      {
         this.AV12RepTipo = aP0_RepTipo;
         this.AV13CaminhoArquivo = aP1_CaminhoArquivo;
         this.AV30ConteudoArquivo = aP2_ConteudoArquivo;
         this.AV28RepNomeCompleto = aP3_RepNomeCompleto;
         this.AV16RepCAESeq = aP4_RepCAESeq;
         this.AV17RepTipCFE = aP5_RepTipCFE;
         this.AV19RepCFESerie = aP6_RepCFESerie;
         this.AV21RepCFENumero = aP7_RepCFENumero;
         this.AV18EmpCodigo = aP8_EmpCodigo;
         this.AV22EmpRuc = aP9_EmpRuc;
         this.AV33RepIdLote = aP10_RepIdLote;
         this.AV23RepCodigo = 0 ;
         initialize();
         executePrivate();
         aP11_RepCodigo=this.AV23RepCodigo;
      }

      /// <summary>
      /// Same as execute but returns the repository code instead of using an out parameter; the out
      /// target is the aP11_RepCodigo field.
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
                              long aP10_RepIdLote )
      {
         execute(aP0_RepTipo, aP1_CaminhoArquivo, aP2_ConteudoArquivo, aP3_RepNomeCompleto, aP4_RepCAESeq, aP5_RepTipCFE, aP6_RepCFESerie, aP7_RepCFENumero, aP8_EmpCodigo, aP9_EmpRuc, aP10_RepIdLote, out aP11_RepCodigo);
         return AV23RepCodigo ;
      }

      /// <summary>
      /// Asynchronous entry point. A fresh instance with its own context receives copies of all
      /// inputs and is initialized here, so the worker thread shares no fields with this instance.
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
                                 out long aP11_RepCodigo )
      {
         pcfe002 objpcfe002;
         objpcfe002 = new pcfe002();
         objpcfe002.AV12RepTipo = aP0_RepTipo;
         objpcfe002.AV13CaminhoArquivo = aP1_CaminhoArquivo;
         objpcfe002.AV30ConteudoArquivo = aP2_ConteudoArquivo;
         objpcfe002.AV28RepNomeCompleto = aP3_RepNomeCompleto;
         objpcfe002.AV16RepCAESeq = aP4_RepCAESeq;
         objpcfe002.AV17RepTipCFE = aP5_RepTipCFE;
         objpcfe002.AV19RepCFESerie = aP6_RepCFESerie;
         objpcfe002.AV21RepCFENumero = aP7_RepCFENumero;
         objpcfe002.AV18EmpCodigo = aP8_EmpCodigo;
         objpcfe002.AV22EmpRuc = aP9_EmpRuc;
         objpcfe002.AV33RepIdLote = aP10_RepIdLote;
         objpcfe002.AV23RepCodigo = 0 ;
         // The new context is configured from the caller's context before initialize builds the
         // provider on it.
         objpcfe002.context.SetSubmitInitialConfig(context);
         objpcfe002.initialize();
         // PropagateCulture wraps the callback so the worker runs under the caller's culture; the
         // new object is passed as the state that executePrivateCatch casts back.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcfe002);
         aP11_RepCodigo=this.AV23RepCodigo;
      }

      /// <summary>
      /// Thread-pool callback for executeSubmit; stateInfo is always the pcfe002 built there.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         // An exception from the background run is written to the event log with a fixed label and
         // then rethrown on the pool thread.
         try
         {
            ((pcfe002)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" , e);
            throw e;
         }
      }

      /// <summary>
      /// Main routine; every path that does not throw ends in cleanup, so the commit and connection
      /// handling happen once per run.
      /// </summary>
      private void executePrivate( )
      {
         // RTrim makes whitespace-only content count as empty, so "   " is rejected the same as
         // "".
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV30ConteudoArquivo), "") == 0 )
         {
            AV24ErrorDsc = "Error para guardar en repositorio: archivo no valido";
            throw new Exception(AV24ErrorDsc);
         }
         // The returned flag decides later whether external storage may be used at all for this
         // run.
         new pstor003(context ).execute( out  AV35isUsarStorage) ;
         // Reset before the loop; the loop sets it to 1 on the first row so the fallback after the
         // loop can tell whether anything matched.
         AV51GXLvl18 = 0;
         // The first array feeds getDynamicStatement, which builds the WHERE clause from the
         // non-empty filters. The execute call then passes eight values in the order
         // conditional_P000K2 numbers them, with the CFE number repeated for both range bounds.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV22EmpRuc ,
                                              AV18EmpCodigo ,
                                              AV21RepCFENumero ,
                                              AV19RepCFESerie ,
                                              AV17RepTipCFE ,
                                              AV33RepIdLote ,
                                              A933RepEmpRuc ,
                                              A1EmpCodigo ,
                                              A198RepCFENumIni ,
                                              A199RepCFENumFim ,
                                              A200RepCFESerie ,
                                              A201RepTipCFE ,
                                              A1434RepIdLote ,
                                              AV12RepTipo ,
                                              A194RepTipo } ,
                                              new int[]{
                                              7, 4, 3, 7, 2, 4, 7, 10, 4, 10, 3, 10, 3, 10, 7, 10, 2, 10, 4, 10, 2, 2
                                              }
         });
         /* Using cursor P000K2 */
         pr_default.execute(0, new Object[] {AV12RepTipo, AV22EmpRuc, AV18EmpCodigo, AV21RepCFENumero, AV21RepCFENumero, AV19RepCFESerie, AV17RepTipCFE, AV33RepIdLote});
         // Each pass handles one TNUC009 row; readNext at the bottom advances and status 101 ends
         // the loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The fetched values and null flags are copied into the A fields because P000K3 writes
            // back every one of them. Columns this routine does not change are rewritten with
            // exactly what was read, nulls included.
            A1434RepIdLote = P000K2_A1434RepIdLote[0] ;
            n1434RepIdLote = P000K2_n1434RepIdLote[0] ;
            A201RepTipCFE = P000K2_A201RepTipCFE[0] ;
            n201RepTipCFE = P000K2_n201RepTipCFE[0] ;
            A200RepCFESerie = P000K2_A200RepCFESerie[0] ;
            n200RepCFESerie = P000K2_n200RepCFESerie[0] ;
            A199RepCFENumFim = P000K2_A199RepCFENumFim[0] ;
            n199RepCFENumFim = P000K2_n199RepCFENumFim[0] ;
            A198RepCFENumIni = P000K2_A198RepCFENumIni[0] ;
            n198RepCFENumIni = P000K2_n198RepCFENumIni[0] ;
            A1EmpCodigo = P000K2_A1EmpCodigo[0] ;
            n1EmpCodigo = P000K2_n1EmpCodigo[0] ;
            A933RepEmpRuc = P000K2_A933RepEmpRuc[0] ;
            n933RepEmpRuc = P000K2_n933RepEmpRuc[0] ;
            A194RepTipo = P000K2_A194RepTipo[0] ;
            A193RepCodigo = P000K2_A193RepCodigo[0] ;
            A1872RepFilenameStorage = P000K2_A1872RepFilenameStorage[0];
            n1872RepFilenameStorage = P000K2_n1872RepFilenameStorage[0];
            A1870RepBucketName = P000K2_A1870RepBucketName[0];
            n1870RepBucketName = P000K2_n1870RepBucketName[0];
            A1871RepPathNameStorage = P000K2_A1871RepPathNameStorage[0];
            n1871RepPathNameStorage = P000K2_n1871RepPathNameStorage[0];
            A1536ReqArqTipo = P000K2_A1536ReqArqTipo[0];
            n1536ReqArqTipo = P000K2_n1536ReqArqTipo[0];
            A1535ReqArqBase64 = P000K2_A1535ReqArqBase64[0];
            n1535ReqArqBase64 = P000K2_n1535ReqArqBase64[0];
            A1318RepNomeCompleto = P000K2_A1318RepNomeCompleto[0];
            n1318RepNomeCompleto = P000K2_n1318RepNomeCompleto[0];
            A341RepExtArquivo = P000K2_A341RepExtArquivo[0];
            n341RepExtArquivo = P000K2_n341RepExtArquivo[0];
            A196RepNome = P000K2_A196RepNome[0];
            n196RepNome = P000K2_n196RepNome[0];
            A197RepCAESeq = P000K2_A197RepCAESeq[0];
            n197RepCAESeq = P000K2_n197RepCAESeq[0];
            A1130RepFchHora = P000K2_A1130RepFchHora[0];
            n1130RepFchHora = P000K2_n1130RepFchHora[0];
            // With several matching rows the result is the code of the last one in ORDER BY order.
            AV51GXLvl18 = 1;
            AV23RepCodigo = A193RepCodigo;
            // Asked once per row with the same RepTipo, so every row gets the same answer: whether
            // this type goes to storage and which file kind (4 selects the PDF methods below).
            new pstor011(context ).execute(  AV12RepTipo, out  AV36GravaNoStorage, out  AV37TipoArchivoStorage) ;
            // The row counts as already stored when bucket and filename are both non-blank after
            // trimming, or when both columns were non-null in the fetched row. The first branch
            // overwrites the existing object, and the else branch creates a new one.
            if ( ( ( StringUtil.StrCmp(StringUtil.RTrim( A1870RepBucketName), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( A1872RepFilenameStorage), "") != 0 ) ) || ( ! P000K2_n1870RepBucketName[0] && ! P000K2_n1872RepFilenameStorage[0] ) )
            {
               // Only when the type is configured for storage and pstor003 allowed storage is
               // pstor010 called. Otherwise the content is routed to the row or to
               // TNUC009Arquivos.
               if ( AV36GravaNoStorage )
               {
                  if ( AV35isUsarStorage )
                  {
                     // The existing location is copied into AV fields because pstor010 takes it as
                     // input to overwrite the stored object in place.
                     AV43RepPathNameStorage = A1871RepPathNameStorage;
                     AV40RepFilenameStorage = A1872RepFilenameStorage;
                     AV41RepBucketName = A1870RepBucketName;
                     // A new metadata object is built for each row and filled from the call's
                     // inputs, not from the row, so every row in one run is tagged with the same
                     // values.
                     AV38SDTStorageObjectMetadata = new SdtSDTStorageObjectMetadata(context);
                     AV38SDTStorageObjectMetadata.gxTpr_Reptipo = AV12RepTipo;
                     AV38SDTStorageObjectMetadata.gxTpr_Empcodigo = AV18EmpCodigo;
                     AV38SDTStorageObjectMetadata.gxTpr_Rucemissor = AV22EmpRuc;
                     AV38SDTStorageObjectMetadata.gxTpr_Cfetipo = AV17RepTipCFE;
                     AV38SDTStorageObjectMetadata.gxTpr_Cfeserie = AV19RepCFESerie;
                     AV38SDTStorageObjectMetadata.gxTpr_Cfenumero = AV21RepCFENumero;
                     // Cleared here so the content is not also written into the row's ReqArqBase64
                     // after a storage update.
                     AV44salvaTNUC009 = false;
                     // Value 4 uses the PDF update method; any other value is passed on to the XML
                     // method, whose second argument is always empty here.
                     if ( AV37TipoArchivoStorage == 4 )
                     {
                        new pstor010(context ).gxep_atualizaarquivopdf(  AV30ConteudoArquivo,  AV43RepPathNameStorage,  AV38SDTStorageObjectMetadata,  AV40RepFilenameStorage,  AV41RepBucketName, out  AV42ErrorCode, out  AV24ErrorDsc) ;
                     }
                     else
                     {
                        new pstor010(context ).gxep_atualizaarquivoxml(  AV30ConteudoArquivo,  "",  AV43RepPathNameStorage,  AV37TipoArchivoStorage,  AV38SDTStorageObjectMetadata,  AV40RepFilenameStorage,  AV41RepBucketName, out  AV42ErrorCode, out  AV24ErrorDsc) ;
                     }
                     // A non-zero code means the update failed. On success the storage columns
                     // keep their fetched values and nothing else happens in this branch.
                     if ( AV42ErrorCode != 0 )
                     {
                        // Blanking the three storage columns with null flags false stores empty
                        // strings, so the row no longer points at the failed object.
                        A1870RepBucketName = "";
                        n1870RepBucketName = false;
                        A1872RepFilenameStorage = "";
                        n1872RepFilenameStorage = false;
                        A1871RepPathNameStorage = "";
                        n1871RepPathNameStorage = false;
                        AV44salvaTNUC009 = false;
                        // The code is formatted in three characters and trimmed before the text is
                        // joined. For example, code 7 with text "x" gives "7 - x".
                        AV46RepError = StringUtil.Trim( StringUtil.Str( (decimal)(AV42ErrorCode), 3, 0)) + " - " + AV24ErrorDsc;
                        // Must be reset before each S111 call because S121 uses it to bound its
                        // retries; leftover counts from an earlier row would shorten them.
                        AV48CountTnuc009 = 0;
                        /* Execute user subroutine: 'INSERE NO TNUC009ARQUIVOS' */
                        S111 ();
                        // When a subroutine signals an early exit, cursor 0 is closed and cleanup
                        // commits before returning, so later matching rows are not processed.
                        if ( returnInSub )
                        {
                           pr_default.close(0);
                           this.cleanup();
                           return;
                        }
                     }
                  }
                  else
                  {
                     // Storage is disabled for this run although the type asks for it. The old
                     // location is dropped and the content goes to TNUC009Arquivos with an empty
                     // error text.
                     A1870RepBucketName = "";
                     n1870RepBucketName = false;
                     A1872RepFilenameStorage = "";
                     n1872RepFilenameStorage = false;
                     A1871RepPathNameStorage = "";
                     n1871RepPathNameStorage = false;
                     AV44salvaTNUC009 = false;
                     AV46RepError = "";
                     AV48CountTnuc009 = 0;
                     /* Execute user subroutine: 'INSERE NO TNUC009ARQUIVOS' */
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        this.cleanup();
                        return;
                     }
                  }
               }
               else
               {
                  // The type is not meant for storage, so the existing location is cleared. The
                  // content is kept in the row itself by setting salvaTNUC009.
                  A1870RepBucketName = "";
                  n1870RepBucketName = false;
                  A1872RepFilenameStorage = "";
                  n1872RepFilenameStorage = false;
                  A1871RepPathNameStorage = "";
                  n1871RepPathNameStorage = false;
                  AV44salvaTNUC009 = true;
               }
            }
            else
            {
               // Same routing as above for a row with no stored object, except that success must
               // record the new location.
               if ( AV36GravaNoStorage )
               {
                  if ( AV35isUsarStorage )
                  {
                     // Only the path is passed in; pstor010 returns the filename, path and bucket
                     // it used.
                     AV43RepPathNameStorage = A1871RepPathNameStorage;
                     AV38SDTStorageObjectMetadata = new SdtSDTStorageObjectMetadata(context);
                     AV38SDTStorageObjectMetadata.gxTpr_Reptipo = AV12RepTipo;
                     AV38SDTStorageObjectMetadata.gxTpr_Empcodigo = AV18EmpCodigo;
                     AV38SDTStorageObjectMetadata.gxTpr_Rucemissor = AV22EmpRuc;
                     AV38SDTStorageObjectMetadata.gxTpr_Cfetipo = AV17RepTipCFE;
                     AV38SDTStorageObjectMetadata.gxTpr_Cfeserie = AV19RepCFESerie;
                     AV38SDTStorageObjectMetadata.gxTpr_Cfenumero = AV21RepCFENumero;
                     // Same PDF/XML choice as in the update branch: value 4 selects the PDF
                     // method.
                     if ( AV37TipoArchivoStorage == 4 )
                     {
                        new pstor010(context ).gxep_gravaarquivopdf(  AV30ConteudoArquivo,  AV38SDTStorageObjectMetadata, out  AV40RepFilenameStorage, out  AV43RepPathNameStorage, out  AV41RepBucketName, out  AV42ErrorCode, out  AV24ErrorDsc) ;
                     }
                     else
                     {
                        new pstor010(context ).gxep_gravaarquivoxml(  AV30ConteudoArquivo,  "",  AV37TipoArchivoStorage,  AV38SDTStorageObjectMetadata, out  AV40RepFilenameStorage, out  AV43RepPathNameStorage, out  AV41RepBucketName, out  AV42ErrorCode, out  AV24ErrorDsc) ;
                     }
                     // Code 0 means the object was created. The three storage columns take the
                     // returned location, with null flags cleared so they are written as values.
                     if ( AV42ErrorCode == 0 )
                     {
                        A1870RepBucketName = AV41RepBucketName;
                        n1870RepBucketName = false;
                        A1872RepFilenameStorage = AV40RepFilenameStorage;
                        n1872RepFilenameStorage = false;
                        A1871RepPathNameStorage = AV43RepPathNameStorage;
                        n1871RepPathNameStorage = false;
                        AV44salvaTNUC009 = false;
                     }
                     else
                     {
                        // Creation failed, so the row keeps no location and the content plus the
                        // "code - text" error go to TNUC009Arquivos.
                        AV44salvaTNUC009 = false;
                        AV46RepError = StringUtil.Trim( StringUtil.Str( (decimal)(AV42ErrorCode), 3, 0)) + " - " + AV24ErrorDsc;
                        A1870RepBucketName = "";
                        n1870RepBucketName = false;
                        A1872RepFilenameStorage = "";
                        n1872RepFilenameStorage = false;
                        A1871RepPathNameStorage = "";
                        n1871RepPathNameStorage = false;
                        AV48CountTnuc009 = 0;
                        /* Execute user subroutine: 'INSERE NO TNUC009ARQUIVOS' */
                        S111 ();
                        if ( returnInSub )
                        {
                           pr_default.close(0);
                           this.cleanup();
                           return;
                        }
                     }
                  }
                  else
                  {
                     // Storage is disabled for this run. The content goes to TNUC009Arquivos with
                     // an empty error and the storage columns are blanked.
                     AV44salvaTNUC009 = false;
                     AV46RepError = "";
                     A1870RepBucketName = "";
                     n1870RepBucketName = false;
                     A1872RepFilenameStorage = "";
                     n1872RepFilenameStorage = false;
                     A1871RepPathNameStorage = "";
                     n1871RepPathNameStorage = false;
                     AV48CountTnuc009 = 0;
                     /* Execute user subroutine: 'INSERE NO TNUC009ARQUIVOS' */
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        this.cleanup();
                        return;
                     }
                  }
               }
               else
               {
                  // The storage columns are left as fetched, which here means blank or null, and
                  // the content is stored in the row.
                  AV44salvaTNUC009 = true;
               }
            }
            // Only set when the content was not sent to storage or to TNUC009Arquivos. Otherwise
            // ReqArqTipo and ReqArqBase64 are written back unchanged.
            if ( AV44salvaTNUC009 )
            {
               A1536ReqArqTipo = 1;
               n1536ReqArqTipo = false;
               A1535ReqArqBase64 = AV30ConteudoArquivo;
               n1535ReqArqBase64 = false;
            }
            // A non-blank name argument wins. Otherwise the name is rebuilt from the row, so
            // RepNome "nota" and RepExtArquivo "xml" give "nota.xml".
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV28RepNomeCompleto), "") != 0 )
            {
               A1318RepNomeCompleto = AV28RepNomeCompleto;
               n1318RepNomeCompleto = false;
            }
            else
            {
               A1318RepNomeCompleto = A196RepNome + "." + A341RepExtArquivo;
               n1318RepNomeCompleto = false;
            }
            // Zero means no sequence was supplied, and the row's existing value is written back
            // unchanged.
            if ( AV16RepCAESeq != 0 )
            {
               A197RepCAESeq = AV16RepCAESeq;
               n197RepCAESeq = false;
            }
            // The row timestamp is always replaced by pnuc140's output and marked non-null on
            // every update.
            GXt_dtime2 = A1130RepFchHora;
            new pnuc140(context ).execute( out  GXt_dtime2) ;
            A1130RepFchHora = GXt_dtime2;
            n1130RepFchHora = false;
            // As with the sequence, zero keeps the row's existing lot id.
            if ( AV33RepIdLote != 0 )
            {
               A1434RepIdLote = AV33RepIdLote;
               n1434RepIdLote = false;
            }
            /* Using cursor P000K3 */
            pr_default.execute(1, new Object[] {n1434RepIdLote, A1434RepIdLote, n1872RepFilenameStorage, A1872RepFilenameStorage, n1870RepBucketName, A1870RepBucketName, n1871RepPathNameStorage, A1871RepPathNameStorage, n1536ReqArqTipo, A1536ReqArqTipo, n1535ReqArqBase64, A1535ReqArqBase64, n1318RepNomeCompleto, A1318RepNomeCompleto, n197RepCAESeq, A197RepCAESeq, n1130RepFchHora, A1130RepFchHora, A193RepCodigo, A194RepTipo});
            // P000K3 has just updated the row by RepCodigo and RepTipo, using the nine values and
            // null flags in the order setParameters case 1 expects.
            pr_default.close(1);
            // Marks TNUC009 as changed for the smart cache so cached reads of the table are not
            // reused after this update.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC009") ;
            pr_default.readNext(0);
         }
         // Closes the row cursor after the loop ends normally; the early-return paths close it
         // themselves.
         pr_default.close(0);
         // No row matched the filters, so pcfe001 receives the same inputs plus an extra string
         // argument that initialize sets to empty, and its out code becomes the result.
         if ( AV51GXLvl18 == 0 )
         {
            GXt_int3 = AV23RepCodigo;
            new pcfe001(context ).execute(  AV12RepTipo,  AV13CaminhoArquivo,  AV30ConteudoArquivo,  AV28RepNomeCompleto,  AV16RepCAESeq,  AV17RepTipCFE,  AV19RepCFESerie,  AV21RepCFENumero,  AV18EmpCodigo,  AV22EmpRuc,  AV33RepIdLote,  AV34EmptyRepEmiRuc, out  GXt_int3) ;
            AV23RepCodigo = GXt_int3;
         }
         // Commits every update made during the loop in one call.
         this.cleanup();
      }

      /// <summary>
      /// Stores the content and AV46RepError in TNUC009Arquivos for AV23RepCodigo and AV12RepTipo.
      /// If P000K4 finds rows, the first by RepArqCodigo is updated through P000K5; if none exists,
      /// S121 inserts one. Callers must reset AV48CountTnuc009 to 0 first, because S111 and S121
      /// call each other when an insert fails.
      /// </summary>
      protected void S111( )
      {
         /* 'INSERE NO TNUC009ARQUIVOS' Routine */
         AV47AchouArquivoAux = false;
         /* Using cursor P000K4 */
         pr_default.execute(2, new Object[] {AV23RepCodigo, AV12RepTipo});
         // The loop body runs at most once because of the break after the update.
         while ( (pr_default.getStatus(2) != 101) )
         {
            // Only RepArqCodigo from the fetched row is used afterwards, as the update key; base64
            // and error are overwritten on the next lines.
            A194RepTipo = P000K4_A194RepTipo[0] ;
            A193RepCodigo = P000K4_A193RepCodigo[0] ;
            A1917RepArqBase64 = P000K4_A1917RepArqBase64[0] ;
            A1918RepError = P000K4_A1918RepError[0] ;
            A1916RepArqCodigo = P000K4_A1916RepArqCodigo[0] ;
            A1917RepArqBase64 = AV30ConteudoArquivo;
            A1918RepError = AV46RepError;
            // Tells the caller below that an existing row was updated, so no insert is attempted.
            AV47AchouArquivoAux = true;
            /* Using cursor P000K5 */
            pr_default.execute(3, new Object[] {A1917RepArqBase64, A1918RepError, A1916RepArqCodigo});
            // P000K5 keys on RepArqCodigo alone, so only the one chosen row changes even if
            // several share the code and type.
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC009Arquivos") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closed before S121 may run another insert or a recursive S111 reopens cursor 2.
         pr_default.close(2);
         // No row existed for this code and type, so one must be inserted.
         if ( AV47AchouArquivoAux == false )
         {
            /* Execute user subroutine: 'INSERE CASO SEJA NECESSARIO' */
            S121 ();
            // Passes an early-exit signal from S121 up to the caller unchanged.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Inserts a TNUC009Arquivos row with a key from pnuc019. Each call raises AV48CountTnuc009,
      /// and the 51st call returns without inserting. So if every insert reports status 1, at most
      /// 50 inserts are tried: 0 becomes 1 on the first call, and the count reaches 51 on the call
      /// that stops.
      /// </summary>
      protected void S121( )
      {
         /* 'INSERE CASO SEJA NECESSARIO' Routine */
         AV48CountTnuc009 = (short)(AV48CountTnuc009+1);
         if ( AV48CountTnuc009 > 50 )
         {
            if (true) return;
         }
         // A new key is requested on every call, so a retry after a failed insert uses a different
         // RepArqCodigo.
         new pnuc019(context ).execute( "TNUC009Arquivos", out  AV45RepArqCodigo) ;
         // The row is assembled from the shared AV fields set before S111 was called, not from the
         // TNUC009 row cursor.
         A1916RepArqCodigo = AV45RepArqCodigo;
         A193RepCodigo = AV23RepCodigo;
         A194RepTipo = AV12RepTipo;
         A1917RepArqBase64 = AV30ConteudoArquivo;
         A1918RepError = AV46RepError;
         /* Using cursor P000K7 */
         pr_default.execute(5, new Object[] {A1916RepArqCodigo, A193RepCodigo, A1917RepArqBase64, A1918RepError, A194RepTipo});
         // The cursor is closed before its status is read; the status check below still uses
         // cursor 5.
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC009Arquivos") ;
         // Status 1 is treated as a failed insert: the error message is set and S111 runs again.
         // It first looks for a row for the code and type, which may now exist, and only otherwise
         // tries another insert.
         if ( pr_default.getStatus(5) == 1 )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            /* Execute user subroutine: 'INSERE NO TNUC009ARQUIVOS' */
            S111 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            // A successful insert clears any error left by an earlier failed attempt in the same
            // chain.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Runs at the end of executePrivate and on each early return; the commit here covers all
      /// TNUC009 and TNUC009Arquivos changes of the run.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pcfe002",pr_default);
         CloseOpenCursors();
         // Only an instance that created its own context closes its connections; an embedded one
         // leaves them to the caller.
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
      /// Must run before executePrivate: execute calls it directly, and executeSubmit calls it on
      /// the queued instance. It resets string fields and allocates the one-element buffers that
      /// getResults fills for each row.
      /// </summary>
      public override void initialize( )
      {
         AV24ErrorDsc = "";
         scmdbuf = "";
         A933RepEmpRuc = "";
         A200RepCFESerie = "";
         // Each value buffer has one slot because rows are read one at a time. Each P000K2 value
         // is paired with a null-flag array, except RepTipo and RepCodigo.
         P000K2_A1434RepIdLote = new long[1] ;
         P000K2_n1434RepIdLote = new bool[] {false} ;
         P000K2_A201RepTipCFE = new short[1] ;
         P000K2_n201RepTipCFE = new bool[] {false} ;
         P000K2_A200RepCFESerie = new string[] {""} ;
         P000K2_n200RepCFESerie = new bool[] {false} ;
         P000K2_A199RepCFENumFim = new int[1] ;
         P000K2_n199RepCFENumFim = new bool[] {false} ;
         P000K2_A198RepCFENumIni = new int[1] ;
         P000K2_n198RepCFENumIni = new bool[] {false} ;
         P000K2_A1EmpCodigo = new long[1] ;
         P000K2_n1EmpCodigo = new bool[] {false} ;
         P000K2_A933RepEmpRuc = new string[] {""} ;
         P000K2_n933RepEmpRuc = new bool[] {false} ;
         P000K2_A194RepTipo = new short[1] ;
         P000K2_A193RepCodigo = new long[1] ;
         P000K2_A1872RepFilenameStorage = new string[] {""} ;
         P000K2_n1872RepFilenameStorage = new bool[] {false} ;
         P000K2_A1870RepBucketName = new string[] {""} ;
         P000K2_n1870RepBucketName = new bool[] {false} ;
         P000K2_A1871RepPathNameStorage = new string[] {""} ;
         P000K2_n1871RepPathNameStorage = new bool[] {false} ;
         P000K2_A1536ReqArqTipo = new short[1] ;
         P000K2_n1536ReqArqTipo = new bool[] {false} ;
         P000K2_A1535ReqArqBase64 = new string[] {""} ;
         P000K2_n1535ReqArqBase64 = new bool[] {false} ;
         P000K2_A1318RepNomeCompleto = new string[] {""} ;
         P000K2_n1318RepNomeCompleto = new bool[] {false} ;
         P000K2_A341RepExtArquivo = new string[] {""} ;
         P000K2_n341RepExtArquivo = new bool[] {false} ;
         P000K2_A196RepNome = new string[] {""} ;
         P000K2_n196RepNome = new bool[] {false} ;
         P000K2_A197RepCAESeq = new int[1] ;
         P000K2_n197RepCAESeq = new bool[] {false} ;
         P000K2_A1130RepFchHora = new DateTime[] {DateTime.MinValue} ;
         P000K2_n1130RepFchHora = new bool[] {false} ;
         A1872RepFilenameStorage = "";
         A1870RepBucketName = "";
         A1871RepPathNameStorage = "";
         A1535ReqArqBase64 = "";
         A1318RepNomeCompleto = "";
         A341RepExtArquivo = "";
         A196RepNome = "";
         A1130RepFchHora = (DateTime)(DateTime.MinValue);
         AV43RepPathNameStorage = "";
         AV40RepFilenameStorage = "";
         AV41RepBucketName = "";
         // Replaced by a fresh object for each row that reaches pstor010, so this instance only
         // matters until then.
         AV38SDTStorageObjectMetadata = new SdtSDTStorageObjectMetadata(context);
         AV46RepError = "";
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV34EmptyRepEmiRuc = "";
         P000K4_A194RepTipo = new short[1] ;
         P000K4_A193RepCodigo = new long[1] ;
         P000K4_A1917RepArqBase64 = new string[] {""} ;
         P000K4_A1918RepError = new string[] {""} ;
         P000K4_A1916RepArqCodigo = new long[1] ;
         A1917RepArqBase64 = "";
         A1918RepError = "";
         Gx_emsg = "";
         // The six buffer groups follow cursor numbers 0 to 5 from getCursors. Only cursors 0 and
         // 2 read rows, so only they carry buffers, and their order must match the buf indexes
         // that getResults writes.
         pr_default = new DataStoreProvider(context, new pcfe002__default(),
            new Object[][] {
                new Object[] {
               P000K2_A1434RepIdLote, P000K2_n1434RepIdLote, P000K2_A201RepTipCFE, P000K2_n201RepTipCFE, P000K2_A200RepCFESerie, P000K2_n200RepCFESerie, P000K2_A199RepCFENumFim, P000K2_n199RepCFENumFim, P000K2_A198RepCFENumIni, P000K2_n198RepCFENumIni,
               P000K2_A1EmpCodigo, P000K2_n1EmpCodigo, P000K2_A933RepEmpRuc, P000K2_n933RepEmpRuc, P000K2_A194RepTipo, P000K2_A193RepCodigo, P000K2_A1872RepFilenameStorage, P000K2_n1872RepFilenameStorage, P000K2_A1870RepBucketName, P000K2_n1870RepBucketName,
               P000K2_A1871RepPathNameStorage, P000K2_n1871RepPathNameStorage, P000K2_A1536ReqArqTipo, P000K2_n1536ReqArqTipo, P000K2_A1535ReqArqBase64, P000K2_n1535ReqArqBase64, P000K2_A1318RepNomeCompleto, P000K2_n1318RepNomeCompleto, P000K2_A341RepExtArquivo, P000K2_n341RepExtArquivo,
               P000K2_A196RepNome, P000K2_n196RepNome, P000K2_A197RepCAESeq, P000K2_n197RepCAESeq, P000K2_A1130RepFchHora, P000K2_n1130RepFchHora
               }
               , new Object[] {
               }
               , new Object[] {
               P000K4_A194RepTipo, P000K4_A193RepCodigo, P000K4_A1917RepArqBase64, P000K4_A1918RepError, P000K4_A1916RepArqCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Clears any error state left on a shared context before this run starts.
         context.Gx_err = 0;
      }

      private short AV12RepTipo ;
      private short AV17RepTipCFE ;
      /// <summary>
      /// 0 until the row loop reads its first row, then 1; the pcfe001 fallback runs only while it
      /// is 0.
      /// </summary>
      private short AV51GXLvl18 ;
      private short A201RepTipCFE ;
      private short A194RepTipo ;
      private short A1536ReqArqTipo ;
      private short AV37TipoArchivoStorage ;
      private short AV42ErrorCode ;
      /// <summary>
      /// Number of S121 calls since the caller last reset it; calls past 50 return without
      /// inserting.
      /// </summary>
      private short AV48CountTnuc009 ;
      private int AV16RepCAESeq ;
      private int AV21RepCFENumero ;
      private int A198RepCFENumIni ;
      private int A199RepCFENumFim ;
      private int A197RepCAESeq ;
      private int GX_INS238 ;
      private long AV18EmpCodigo ;
      private long AV33RepIdLote ;
      /// <summary>
      /// Result code: the last matched row's RepCodigo, or pcfe001's out value when nothing
      /// matched.
      /// </summary>
      private long AV23RepCodigo ;
      private long A1EmpCodigo ;
      private long A1434RepIdLote ;
      private long GXt_int3 ;
      private long A193RepCodigo ;
      private long A1916RepArqCodigo ;
      private long AV45RepArqCodigo ;
      private string AV22EmpRuc ;
      private string scmdbuf ;
      private string A933RepEmpRuc ;
      private string AV34EmptyRepEmiRuc ;
      private string Gx_emsg ;
      private DateTime A1130RepFchHora ;
      private DateTime GXt_dtime2 ;
      /// <summary>
      /// Set by pstor003 once per run; when false, content meant for storage goes to
      /// TNUC009Arquivos instead.
      /// </summary>
      private bool AV35isUsarStorage ;
      private bool GXt_boolean1 ;
      private bool n1434RepIdLote ;
      private bool n201RepTipCFE ;
      private bool n200RepCFESerie ;
      private bool n199RepCFENumFim ;
      private bool n198RepCFENumIni ;
      private bool n1EmpCodigo ;
      private bool n933RepEmpRuc ;
      private bool n1872RepFilenameStorage ;
      private bool n1870RepBucketName ;
      private bool n1871RepPathNameStorage ;
      private bool n1536ReqArqTipo ;
      private bool n1535ReqArqBase64 ;
      private bool n1318RepNomeCompleto ;
      private bool n341RepExtArquivo ;
      private bool n196RepNome ;
      private bool n197RepCAESeq ;
      private bool n1130RepFchHora ;
      /// <summary>
      /// Set by pstor011 for each row from RepTipo; together with AV35isUsarStorage it selects the
      /// storage branches.
      /// </summary>
      private bool AV36GravaNoStorage ;
      /// <summary>
      /// True when the content should be written into the row's ReqArqBase64 with ReqArqTipo 1.
      /// </summary>
      private bool AV44salvaTNUC009 ;
      /// <summary>
      /// Checked after every subroutine call; when true, callers return at once and executePrivate
      /// closes cursor 0 and runs cleanup.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set by S111 when an existing TNUC009Arquivos row was updated, which stops S121 from
      /// inserting.
      /// </summary>
      private bool AV47AchouArquivoAux ;
      /// <summary>
      /// The content is used unchanged as storage payload, ReqArqBase64 or RepArqBase64 depending
      /// on the branch.
      /// </summary>
      private string AV30ConteudoArquivo ;
      private string A1535ReqArqBase64 ;
      private string AV46RepError ;
      private string A1917RepArqBase64 ;
      private string A1918RepError ;
      private string AV13CaminhoArquivo ;
      private string AV28RepNomeCompleto ;
      private string AV19RepCFESerie ;
      private string AV24ErrorDsc ;
      private string A200RepCFESerie ;
      private string A1872RepFilenameStorage ;
      private string A1870RepBucketName ;
      private string A1871RepPathNameStorage ;
      private string A1318RepNomeCompleto ;
      private string A341RepExtArquivo ;
      private string A196RepNome ;
      private string AV43RepPathNameStorage ;
      private string AV40RepFilenameStorage ;
      private string AV41RepBucketName ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor numbers passed to pr_default are positions in the array from
      /// pcfe002__default.getCursors.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// getResults overwrites slot 0 of these buffers on every fetch from cursor 0, and the loop
      /// copies them into the A fields.
      /// </summary>
      private long[] P000K2_A1434RepIdLote ;
      private bool[] P000K2_n1434RepIdLote ;
      private short[] P000K2_A201RepTipCFE ;
      private bool[] P000K2_n201RepTipCFE ;
      private string[] P000K2_A200RepCFESerie ;
      private bool[] P000K2_n200RepCFESerie ;
      private int[] P000K2_A199RepCFENumFim ;
      private bool[] P000K2_n199RepCFENumFim ;
      private int[] P000K2_A198RepCFENumIni ;
      private bool[] P000K2_n198RepCFENumIni ;
      private long[] P000K2_A1EmpCodigo ;
      private bool[] P000K2_n1EmpCodigo ;
      private string[] P000K2_A933RepEmpRuc ;
      private bool[] P000K2_n933RepEmpRuc ;
      private short[] P000K2_A194RepTipo ;
      private long[] P000K2_A193RepCodigo ;
      private string[] P000K2_A1872RepFilenameStorage ;
      private bool[] P000K2_n1872RepFilenameStorage ;
      private string[] P000K2_A1870RepBucketName ;
      private bool[] P000K2_n1870RepBucketName ;
      private string[] P000K2_A1871RepPathNameStorage ;
      private bool[] P000K2_n1871RepPathNameStorage ;
      private short[] P000K2_A1536ReqArqTipo ;
      private bool[] P000K2_n1536ReqArqTipo ;
      private string[] P000K2_A1535ReqArqBase64 ;
      private bool[] P000K2_n1535ReqArqBase64 ;
      private string[] P000K2_A1318RepNomeCompleto ;
      private bool[] P000K2_n1318RepNomeCompleto ;
      private string[] P000K2_A341RepExtArquivo ;
      private bool[] P000K2_n341RepExtArquivo ;
      private string[] P000K2_A196RepNome ;
      private bool[] P000K2_n196RepNome ;
      private int[] P000K2_A197RepCAESeq ;
      private bool[] P000K2_n197RepCAESeq ;
      private DateTime[] P000K2_A1130RepFchHora ;
      private bool[] P000K2_n1130RepFchHora ;
      /// <summary>
      /// Buffers for cursor 2 (P000K4), filled without null flags.
      /// </summary>
      private short[] P000K4_A194RepTipo ;
      private long[] P000K4_A193RepCodigo ;
      private string[] P000K4_A1917RepArqBase64 ;
      private string[] P000K4_A1918RepError ;
      private long[] P000K4_A1916RepArqCodigo ;
      private long aP11_RepCodigo ;
      private SdtSDTStorageObjectMetadata AV38SDTStorageObjectMetadata ;
   }

   /// <summary>
   /// Supplies the SQL and parameter binding for the six cursors pcfe002 uses. Cursor numbers and
   /// buffer indexes here must match the arrays built in pcfe002.initialize and passed in
   /// executePrivate.
   /// </summary>
   public class pcfe002__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the P000K2 SELECT. RepTipo is always filtered; each other filter is added only when
      /// its input is non-blank or non-zero. It returns the SQL text and flags where 1 marks a
      /// parameter left out. For example, with only EmpCodigo 5 supplied, the WHERE has RepTipo and
      /// EmpCodigo, and flags 1, 3, 4, 5, 6 and 7 are set.
      /// </summary>
      protected Object[] conditional_P000K2( IGxContext context ,
                                             string AV22EmpRuc ,
                                             long AV18EmpCodigo ,
                                             int AV21RepCFENumero ,
                                             string AV19RepCFESerie ,
                                             short AV17RepTipCFE ,
                                             long AV33RepIdLote ,
                                             string A933RepEmpRuc ,
                                             long A1EmpCodigo ,
                                             int A198RepCFENumIni ,
                                             int A199RepCFENumFim ,
                                             string A200RepCFESerie ,
                                             short A201RepTipCFE ,
                                             long A1434RepIdLote ,
                                             short AV12RepTipo ,
                                             short A194RepTipo )
      {
         // Collects the optional predicates so they can be appended after the fixed SELECT text.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // One slot per value passed to execute(0). Slot 0, for RepTipo, is never set because its
         // predicate is unconditional.
         short[] GXv_int1 = new short[8];
         Object[] GXv_Object2 = new Object[2];
         // UPDLOCK makes SQL Server hold update locks on the rows read until the transaction ends,
         // which here is the commit in cleanup.
         scmdbuf = "SELECT T1.[RepIdLote], T1.[RepTipCFE], T1.[RepCFESerie], T1.[RepCFENumFim], T1.[RepCFENumIni], T1.[EmpCodigo], T1.[RepEmpRuc], T1.[RepTipo], T1.[RepCodigo], T1.[RepFilenameStorage], T1.[RepBucketName], T1.[RepPathNameStorage], T1.[ReqArqTipo], T1.[ReqArqBase64], T1.[RepNomeCompleto], T1.[RepExtArquivo], T1.[RepNome], T1.[RepCAESeq], T1.[RepFchHora] FROM [TNUC009] T1 WITH (UPDLOCK)";
         AddWhere(sWhereString, "(T1.[RepTipo] = @AV12RepTipo)");
         // RTrim makes a whitespace-only RUC count as not supplied.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22EmpRuc)) )
         {
            AddWhere(sWhereString, "(T1.[RepEmpRuc] = @AV22EmpRuc)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! (0==AV18EmpCodigo) )
         {
            AddWhere(sWhereString, "(T1.[EmpCodigo] = @AV18EmpCodigo)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // A single CFE number selects a record whose range contains it, RepCFENumIni <= n and
         // RepCFENumFim >= n. Both bounds use the same input value, which is why execute(0, ...)
         // passes AV21RepCFENumero twice.
         if ( ! (0==AV21RepCFENumero) )
         {
            AddWhere(sWhereString, "(T1.[RepCFENumIni] <= @AV21RepCFENumero)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // Same test as the lower bound, so a zero number omits both range predicates and sets
         // flags 3 and 4 together.
         if ( ! (0==AV21RepCFENumero) )
         {
            AddWhere(sWhereString, "(T1.[RepCFENumFim] >= @AV21RepCFENumero1)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19RepCFESerie)) )
         {
            AddWhere(sWhereString, "(T1.[RepCFESerie] = @AV19RepCFESerie)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ! (0==AV17RepTipCFE) )
         {
            AddWhere(sWhereString, "(T1.[RepTipCFE] = @AV17RepTipCFE)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( ! (0==AV33RepIdLote) )
         {
            AddWhere(sWhereString, "(T1.[RepIdLote] = @AV33RepIdLote)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // The predicates are appended after the FROM clause, before the ORDER BY.
         scmdbuf += sWhereString;
         // The sort order decides which matched row's RepCodigo pcfe002 keeps, since its loop
         // keeps the last row read.
         scmdbuf += " ORDER BY T1.[RepEmpRuc], T1.[EmpCodigo], T1.[RepCFENumIni], T1.[RepCFENumFim], T1.[RepCFESerie], T1.[RepTipCFE], T1.[RepIdLote]";
         // The SQL and flag array go back as a pair; setParameters case 0 relies on the flags to
         // skip values left out of the SQL.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Called for dynamic cursors. Only cursor 0 builds its SQL per call, and the other cursors
      /// fall through to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // The casts follow the order of the first array passed to dynParam in
                     // executePrivate, so the two lists must change together.
                     return conditional_P000K2(context, (string)dynConstraints[0] , (long)dynConstraints[1] , (int)dynConstraints[2] , (string)dynConstraints[3] , (short)dynConstraints[4] , (long)dynConstraints[5] , (string)dynConstraints[6] , (long)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (long)dynConstraints[12] , (short)dynConstraints[13] , (short)dynConstraints[14] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Array positions are the cursor numbers used by pcfe002: SELECTs become ForEachCursor and
      /// UPDATE or INSERT statements become UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5]) };
      }

      /// <summary>
      /// Static, so every instance shares one set of definitions, built on the first getCursors
      /// call.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // P000K2 stores only a placeholder name; its real SQL comes from getDynamicStatement.
            // The other five statements are fixed text with named parameters.
            def = new CursorDef[] {
             new CursorDef("P000K2", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,0,true,false )
            ,new CursorDef("P000K3", "UPDATE [TNUC009] SET [RepIdLote]=@RepIdLote, [RepFilenameStorage]=@RepFilenameStorage, [RepBucketName]=@RepBucketName, [RepPathNameStorage]=@RepPathNameStorage, [ReqArqTipo]=@ReqArqTipo, [ReqArqBase64]=@ReqArqBase64, [RepNomeCompleto]=@RepNomeCompleto, [RepCAESeq]=@RepCAESeq, [RepFchHora]=@RepFchHora  WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo", GxErrorMask.GX_NOMASK)
            ,new CursorDef("P000K4", "SELECT [RepTipo], [RepCodigo], [RepArqBase64], [RepError], [RepArqCodigo] FROM [TNUC009Arquivos] WITH (UPDLOCK) WHERE [RepCodigo] = @AV23RepCodigo and [RepTipo] = @AV12RepTipo ORDER BY [RepCodigo], [RepTipo], [RepArqCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,0,true,false )
            ,new CursorDef("P000K5", "UPDATE [TNUC009Arquivos] SET [RepArqBase64]=@RepArqBase64, [RepError]=@RepError  WHERE [RepArqCodigo] = @RepArqCodigo", GxErrorMask.GX_NOMASK)
            ,new CursorDef("P000K6", "UPDATE [TNUC009Arquivos] SET [RepArqBase64]=@RepArqBase64, [RepError]=@RepError  WHERE [RepCodigo] = @AV23RepCodigo and [RepTipo] = @AV12RepTipo", GxErrorMask.GX_NOMASK)
            ,new CursorDef("P000K7", "INSERT INTO [TNUC009Arquivos]([RepArqCodigo], [RepCodigo], [RepArqBase64], [RepError], [RepTipo]) VALUES(@RepArqCodigo, @RepCodigo, @RepArqBase64, @RepError, @RepTipo)", GxErrorMask.GX_NOMASK)
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers registered in initialize. For each nullable
      /// column, wasNull is stored right after its value, and column numbers follow the SELECT list
      /// order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Nineteen columns fill 36 slots. RepTipo and RepCodigo, in columns 8 and 9, are
               // the only ones without a null flag.
               case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull();
                     ((short[]) buf[2])[0] = rslt.getShort(2);
                     ((bool[]) buf[3])[0] = rslt.wasNull();
                     ((string[]) buf[4])[0] = rslt.getVarchar(3);
                     ((bool[]) buf[5])[0] = rslt.wasNull();
                     ((int[]) buf[6])[0] = rslt.getInt(4);
                     ((bool[]) buf[7])[0] = rslt.wasNull();
                     ((int[]) buf[8])[0] = rslt.getInt(5);
                     ((bool[]) buf[9])[0] = rslt.wasNull();
                     ((long[]) buf[10])[0] = rslt.getLong(6);
                     ((bool[]) buf[11])[0] = rslt.wasNull();
                     ((string[]) buf[12])[0] = rslt.getVarchar(7);
                     ((bool[]) buf[13])[0] = rslt.wasNull();
                     ((short[]) buf[14])[0] = rslt.getShort(8);
                     ((long[]) buf[15])[0] = rslt.getLong(9);
                     ((string[]) buf[16])[0] = rslt.getVarchar(10);
                     ((bool[]) buf[17])[0] = rslt.wasNull();
                     ((string[]) buf[18])[0] = rslt.getVarchar(11);
                     ((bool[]) buf[19])[0] = rslt.wasNull();
                     ((string[]) buf[20])[0] = rslt.getVarchar(12);
                     ((bool[]) buf[21])[0] = rslt.wasNull();
                     ((short[]) buf[22])[0] = rslt.getShort(13);
                     ((bool[]) buf[23])[0] = rslt.wasNull();
                     ((string[]) buf[24])[0] = rslt.getString(14, -1);
                     ((bool[]) buf[25])[0] = rslt.wasNull();
                     ((string[]) buf[26])[0] = rslt.getVarchar(15);
                     ((bool[]) buf[27])[0] = rslt.wasNull();
                     ((string[]) buf[28])[0] = rslt.getVarchar(16);
                     ((bool[]) buf[29])[0] = rslt.wasNull();
                     ((string[]) buf[30])[0] = rslt.getVarchar(17);
                     ((bool[]) buf[31])[0] = rslt.wasNull();
                     ((int[]) buf[32])[0] = rslt.getInt(18);
                     ((bool[]) buf[33])[0] = rslt.wasNull();
                     ((DateTime[]) buf[34])[0] = rslt.getGXDateTime(19);
                     ((bool[]) buf[35])[0] = rslt.wasNull();
                     return;
               // Cursor 2 reads five columns and records no null flags.
               case 2 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((long[]) buf[4])[0] = rslt.getLong(5);
                     return;
         }
      }

      /// <summary>
      /// Binds statement parameters by 1-based position for each cursor; the parms order is the
      /// Object array passed to pr_default.execute for that cursor.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               // parms 0 to 7 are the omission flags from conditional_P000K2 and parms 8 to 15 the
               // values. sIdx counts only bound values, so with just RepTipo and EmpCodigo
               // supplied they take positions 1 and 2.
               case 0 :
                     sIdx = 0;
                     if ( (short)parms[0] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (short)parms[8]);
                     }
                     if ( (short)parms[1] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (string)parms[9]);
                     }
                     if ( (short)parms[2] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (long)parms[10]);
                     }
                     if ( (short)parms[3] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (int)parms[11]);
                     }
                     if ( (short)parms[4] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (int)parms[12]);
                     }
                     if ( (short)parms[5] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (string)parms[13]);
                     }
                     if ( (short)parms[6] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (short)parms[14]);
                     }
                     if ( (short)parms[7] == 0 )
                     {
                        sIdx = (short)(sIdx+1);
                        stmt.SetParameter(sIdx, (long)parms[15]);
                     }
                     return;
               // P000K3 receives nine pairs of null flag and value for the SET columns, then
               // RepCodigo and RepTipo at positions 10 and 11, which are never null.
               case 1 :
                     // A true null flag sends a typed SQL NULL, so columns read as null and left
                     // unchanged are written back as null.
                     if ( (bool)parms[0] )
                     {
                        stmt.setNull( 1 , SqlDbType.BigInt );
                     }
                     else
                     {
                        stmt.SetParameter(1, (long)parms[1]);
                     }
                     if ( (bool)parms[2] )
                     {
                        stmt.setNull( 2 , SqlDbType.VarChar );
                     }
                     else
                     {
                        stmt.SetParameter(2, (string)parms[3]);
                     }
                     if ( (bool)parms[4] )
                     {
                        stmt.setNull( 3 , SqlDbType.VarChar );
                     }
                     else
                     {
                        stmt.SetParameter(3, (string)parms[5]);
                     }
                     if ( (bool)parms[6] )
                     {
                        stmt.setNull( 4 , SqlDbType.VarChar );
                     }
                     else
                     {
                        stmt.SetParameter(4, (string)parms[7]);
                     }
                     if ( (bool)parms[8] )
                     {
                        stmt.setNull( 5 , SqlDbType.SmallInt );
                     }
                     else
                     {
                        stmt.SetParameter(5, (short)parms[9]);
                     }
                     if ( (bool)parms[10] )
                     {
                        stmt.setNull( 6 , SqlDbType.VarChar );
                     }
                     else
                     {
                        stmt.SetParameter(6, (string)parms[11]);
                     }
                     if ( (bool)parms[12] )
                     {
                        stmt.setNull( 7 , SqlDbType.VarChar );
                     }
                     else
                     {
                        stmt.SetParameter(7, (string)parms[13]);
                     }
                     if ( (bool)parms[14] )
                     {
                        stmt.setNull( 8 , SqlDbType.Int );
                     }
                     else
                     {
                        stmt.SetParameter(8, (int)parms[15]);
                     }
                     if ( (bool)parms[16] )
                     {
                        stmt.setNull( 9 , SqlDbType.DateTime );
                     }
                     else
                     {
                        stmt.SetParameterDatetime(9, (DateTime)parms[17]);
                     }
                     stmt.SetParameter(10, (long)parms[18]);
                     stmt.SetParameter(11, (short)parms[19]);
                     return;
               // P000K4 is filtered by the repository code and type.
               case 2 :
                     stmt.SetParameter(1, (long)parms[0]);
                     stmt.SetParameter(2, (short)parms[1]);
                     return;
               // P000K5 sets content and error, keyed by RepArqCodigo.
               case 3 :
                     stmt.SetParameter(1, (string)parms[0]);
                     stmt.SetParameter(2, (string)parms[1]);
                     stmt.SetParameter(3, (long)parms[2]);
                     return;
               // P000K6 sets content and error, then binds the code and type used in its WHERE.
               case 4 :
                     stmt.SetParameter(1, (string)parms[0]);
                     stmt.SetParameter(2, (string)parms[1]);
                     stmt.SetParameter(3, (long)parms[2]);
                     stmt.SetParameter(4, (short)parms[3]);
                     return;
               // Values for P000K7 in INSERT column order: key, code, content, error, type.
               case 5 :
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
