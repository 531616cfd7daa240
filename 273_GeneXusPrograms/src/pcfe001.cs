/*
 * Stores one file's content as a repository record: a TNUC009 row keyed by a newly drawn
 * RepCodigo, which is handed back to the caller. Two lookups decide where the content goes. It
 * goes to external storage with only its bucket, path and file name kept in the row, or into a
 * TNUC009Arquivos side row while the main row's inline column stays empty, or inline in the main
 * row. The entry points copy their arguments into AV fields that the subroutines S111, S131, S141
 * and S121 share, and returnInSub carries a stop signal back up through them. pcfe001__default
 * holds the SQL text and the parameter binding.
 */
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using com.genexus;

namespace GeneXus.Programs {
   public class pcfe001 : GXProcedure {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections at the end.
      /// </summary>
      public pcfe001( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// remoteHandle and jContext are not used; only the context is passed on.
      /// </summary>
      public pcfe001( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
      {
      }

      /// <summary>
      /// Nested use inside a caller's context; with IsMain false, cleanup commits but leaves the
      /// connections open for the caller.
      /// </summary>
      public pcfe001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Main entry: copies each argument into the AV field the subroutines read, runs initialize
      /// and then ExecutePrivate, and returns in aP13_RepCodigo the value AV19RepCodigo holds at
      /// the end. Blank content ends in an exception instead, so nothing is returned.
      /// </summary>
      public void execute( short aP0_RepTipo ,
                           String aP1_CaminhoArquivo ,
                           String aP2_ConteudoArquivo ,
                           String aP3_RepNomeCompleto ,
                           int aP4_RepCAESeq ,
                           short aP5_RepTipCFE ,
                           String aP6_RepCFESerie ,
                           int aP7_RepCFENumero ,
                           long aP8_EmpCodigo ,
                           String aP9_EmpRuc ,
                           long aP10_RepIdLote ,
                           String aP11_RepEmiRuc ,
                           String aP12_RepNomeUnico ,
                           out long aP13_RepCodigo )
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
         this.AV44RepNomeUnico = aP12_RepNomeUnico;
         // Reset so that a run that stops before any code is drawn returns 0.
         this.AV19RepCodigo = 0 ;
         // initialize must run before ExecutePrivate because it builds pr_default and the cursor
         // result buffers that the subroutines use.
         initialize();
         ExecutePrivate();
         aP13_RepCodigo=this.AV19RepCodigo;
      }

      /// <summary>The call of the builds without a unique name (pcfe002): the name is left empty.</summary>
      public void execute( short aP0_RepTipo , String aP1_CaminhoArquivo , String aP2_ConteudoArquivo , String aP3_RepNomeCompleto , int aP4_RepCAESeq , short aP5_RepTipCFE , String aP6_RepCFESerie , int aP7_RepCFENumero , long aP8_EmpCodigo , String aP9_EmpRuc , long aP10_RepIdLote , String aP11_RepEmiRuc , out long aP12_RepCodigo )
      {
         execute(aP0_RepTipo, aP1_CaminhoArquivo, aP2_ConteudoArquivo, aP3_RepNomeCompleto, aP4_RepCAESeq, aP5_RepTipCFE, aP6_RepCFESerie, aP7_RepCFENumero, aP8_EmpCodigo, aP9_EmpRuc, aP10_RepIdLote, aP11_RepEmiRuc, "", out aP12_RepCodigo);
      }

      /// <summary>
      /// Same as execute, but returns the code rather than passing it out; the value is read from
      /// AV19RepCodigo, and the aP13_RepCodigo field only receives the out argument.
      /// </summary>
      public long executeUdp( short aP0_RepTipo ,
                              String aP1_CaminhoArquivo ,
                              String aP2_ConteudoArquivo ,
                              String aP3_RepNomeCompleto ,
                              int aP4_RepCAESeq ,
                              short aP5_RepTipCFE ,
                              String aP6_RepCFESerie ,
                              int aP7_RepCFENumero ,
                              long aP8_EmpCodigo ,
                              String aP9_EmpRuc ,
                              long aP10_RepIdLote ,
                              String aP11_RepEmiRuc ,
                              String aP12_RepNomeUnico )
      {
         execute(aP0_RepTipo, aP1_CaminhoArquivo, aP2_ConteudoArquivo, aP3_RepNomeCompleto, aP4_RepCAESeq, aP5_RepTipCFE, aP6_RepCFESerie, aP7_RepCFENumero, aP8_EmpCodigo, aP9_EmpRuc, aP10_RepIdLote, aP11_RepEmiRuc, aP12_RepNomeUnico, out aP13_RepCodigo);
         return AV19RepCodigo ;
      }

      /// <summary>
      /// Copies the arguments like execute but hands the run to the base class SubmitImpl;
      /// initialize is not called here, and aP13_RepCodigo gets AV19RepCodigo as it stands when
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( short aP0_RepTipo ,
                                 String aP1_CaminhoArquivo ,
                                 String aP2_ConteudoArquivo ,
                                 String aP3_RepNomeCompleto ,
                                 int aP4_RepCAESeq ,
                                 short aP5_RepTipCFE ,
                                 String aP6_RepCFESerie ,
                                 int aP7_RepCFENumero ,
                                 long aP8_EmpCodigo ,
                                 String aP9_EmpRuc ,
                                 long aP10_RepIdLote ,
                                 String aP11_RepEmiRuc ,
                                 String aP12_RepNomeUnico ,
                                 out long aP13_RepCodigo )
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
         this.AV44RepNomeUnico = aP12_RepNomeUnico;
         this.AV19RepCodigo = 0 ;
         SubmitImpl();
         aP13_RepCodigo=this.AV19RepCodigo;
      }

      /// <summary>
      /// pstor003 says whether storage is in use at all, and pstor011 says, for this RepTipo,
      /// whether the type goes to storage and which storage file type it has. If both are true,
      /// S131 writes to storage. If the type wants storage but storage is off, the content goes to
      /// a side row with an empty RepError. If the type is not stored, the content goes inline.
      /// Every path ends in cleanup, which commits.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // RTrim runs first, so content made only of trailing spaces counts as empty; this is the
         // only path in the routine that throws.
         if ( String.IsNullOrEmpty( StringUtil.RTrim( AV23ConteudoArquivo)) )
         {
            AV21ErrorDsc = "Error para guardar en repositorio: archivo no valido";
            throw new Exception( AV21ErrorDsc) ;
         }
         // The GXt_ temporaries carry values through the out parameters of called procedures.
         GXt_boolean1 = AV31isUsarStorage;
         new pstor003(context ).execute( out  GXt_boolean1) ;
         AV31isUsarStorage = GXt_boolean1;
         new pstor011(context ).execute(  AV9RepTipo, out  AV32GravaNoStorage, out  AV33TipoArchivoStorage) ;
         if ( AV32GravaNoStorage )
         {
            if ( AV31isUsarStorage )
            {
               S131 ();
               if ( returnInSub )
               {
                  // A subroutine that set returnInSub has already logged its error; cleanup still
                  // commits whatever work was done.
                  this.cleanup();
                  if (true) return;
               }
            }
            else
            {
               // The pass counter is reset before each S111 chain because the retry limit counts
               // passes from this point.
               AV40GravaTabAux = true;
               AV42RepError = "";
               AV28Count = 0;
               /* Execute user subroutine: 'ENVIARCFEPGM' */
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
            // With no storage for this type, the whole content goes inline into ReqArqBase64 of
            // the main row.
            AV40GravaTabAux = false;
            AV28Count = 0;
            /* Execute user subroutine: 'ENVIARCFEPGM' */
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
      /// Inserts the main TNUC009 row under a freshly drawn code. Each pass adds one to AV28Count.
      /// When an insert comes back with status 1, the routine calls itself and draws another code,
      /// until an insert succeeds or the 51st pass logs error 209 and sets returnInSub. After a
      /// successful insert with AV40GravaTabAux set, S121 adds the content as a side row. The
      /// unique name check runs again on every pass.
      /// </summary>
      protected void S111( )
      {
         /* 'ENVIARCFEPGM' Routine */
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44RepNomeUnico)) )
         {
            // A non-blank RepNomeUnico must pass pcfe177 for this type and company; a false result
            // logs error 993, with text from pcfe025, through plog001 and stops before any row is
            // written.
            if ( ! new pcfe177(context).executeUdp(  AV44RepNomeUnico,  AV9RepTipo,  AV14EmpCodigo) )
            {
               AV20ErrorCode = 993;
               GXt_char2 = AV21ErrorDsc;
               new pcfe025(context ).execute(  AV20ErrorCode,  0, out  GXt_char2) ;
               AV21ErrorDsc = GXt_char2;
               new plog001(context ).execute(  AV14EmpCodigo,  AV18EmpRuc,  AV15RepTipCFE,  AV24RepCFENumero,  AV16RepCFESerie,  0,  AV13RepCAESeq,  25,  0,  AV21ErrorDsc,  AV45Pgmname,  1) ;
               returnInSub = true;
               if (true) return;
            }
         }
         // Example: the first pass makes the count 1; after 50 failed inserts the 51st pass makes
         // it 51, which exceeds 50 and ends the chain.
         AV28Count = (short)(AV28Count+1);
         if ( AV28Count > 50 )
         {
            AV20ErrorCode = 209;
            GXt_char2 = AV21ErrorDsc;
            new pcfe025(context ).execute(  AV20ErrorCode,  0, out  GXt_char2) ;
            AV21ErrorDsc = GXt_char2;
            new plog001(context ).execute(  AV14EmpCodigo,  AV18EmpRuc,  AV15RepTipCFE,  AV24RepCFENumero,  AV16RepCFESerie,  0,  AV13RepCAESeq,  25,  0,  AV21ErrorDsc,  AV45Pgmname,  1) ;
            returnInSub = true;
            if (true) return;
         }
         else
         {
            GXt_int3 = AV19RepCodigo;
            // pnuc019 gives a code for table TNUC009; a code is drawn on every pass, retries
            // included.
            new pnuc019(context ).execute(  "TNUC009", out  GXt_int3) ;
            AV19RepCodigo = GXt_int3;
            A193RepCodigo = AV19RepCodigo;
            A194RepTipo = AV9RepTipo;
            // ReqArqTipo is always 1 on this path.
            A1536ReqArqTipo = 1;
            n1536ReqArqTipo = false;
            // Content goes inline only when no side row will follow; otherwise the main row's
            // column is bound as an empty string, not as null.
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
            // When the name is blank, the field keeps its current value, which is the empty string
            // set in initialize on a first pass.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22RepNomeCompleto)) )
            {
               A1318RepNomeCompleto = AV22RepNomeCompleto;
               n1318RepNomeCompleto = false;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44RepNomeUnico)) )
            {
               A2325RepNomeUnico = AV44RepNomeUnico;
               n2325RepNomeUnico = false;
            }
            A197RepCAESeq = AV13RepCAESeq;
            n197RepCAESeq = false;
            // One document per row: the start number and the end number get the same value.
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
            // The value 0 is set, but the null flag ends true, so RepWebCodigo is bound as null.
            A1004RepWebCodigo = 0;
            n1004RepWebCodigo = false;
            n1004RepWebCodigo = true;
            GXt_dtime4 = A1130RepFchHora;
            // pnuc140 supplies the timestamp that is stored in RepFchHora.
            new pnuc140(context ).execute( out  GXt_dtime4) ;
            A1130RepFchHora = GXt_dtime4;
            n1130RepFchHora = false;
            // A zero lot id is not copied; the field keeps its current value.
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
            // This path writes nothing to storage, so the three storage columns are bound as empty
            // strings.
            A1870RepBucketName = "";
            n1870RepBucketName = false;
            A1871RepPathNameStorage = "";
            n1871RepPathNameStorage = false;
            A1872RepFilenameStorage = "";
            n1872RepFilenameStorage = false;
            /* Using cursor P00442 */
            pr_default.execute(0, new Object[] {A193RepCodigo, A194RepTipo, n197RepCAESeq, A197RepCAESeq, n198RepCFENumIni, A198RepCFENumIni, n199RepCFENumFim, A199RepCFENumFim, n200RepCFESerie, A200RepCFESerie, n201RepTipCFE, A201RepTipCFE, n1EmpCodigo, A1EmpCodigo, n933RepEmpRuc, A933RepEmpRuc, n1004RepWebCodigo, A1004RepWebCodigo, n1130RepFchHora, A1130RepFchHora, n1318RepNomeCompleto, A1318RepNomeCompleto, n1361RepEmiRuc, A1361RepEmiRuc, n1434RepIdLote, A1434RepIdLote, n1535ReqArqBase64, A1535ReqArqBase64, n1536ReqArqTipo, A1536ReqArqTipo, n1870RepBucketName, A1870RepBucketName, n1871RepPathNameStorage, A1871RepPathNameStorage, n1872RepFilenameStorage, A1872RepFilenameStorage, n2325RepNomeUnico, A2325RepNomeUnico});
            pr_default.close(0);
            // TNUC009 is marked as changed for the smart cache after every write attempt, whether
            // or not it succeeded.
            pr_default.SmartCacheProvider.SetUpdated("TNUC009") ;
            // Status 1 is the failed-insert result; the error is set to GXM_noupdate and the pass
            // starts over.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               S111 ();
               // The nested pass stores the side-table row itself when it succeeds, so this pass
               // stops here before S121 whatever the nested result.
               return;
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // The side-row counter starts at 0 here, once for each main row.
            if ( AV40GravaTabAux )
            {
               AV43CountTnuc009 = 0;
               /* Execute user subroutine: 'ADDREPARQ' */
               S121 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Writes the content to storage, together with metadata that describes the document, then
      /// records it. pstor010 returns the file name, path and bucket plus an error code. Error code
      /// 0 leads to S141, which stores those three values in the main row and leaves the inline
      /// column empty. Any other code falls back to S111 with a side row whose RepError holds the
      /// code and the description.
      /// </summary>
      protected void S131( )
      {
         /* 'GRAVANOSTORAGE' Routine */
         returnInSub = false;
         AV20ErrorCode = 0;
         AV34SDTStorageObjectMetadata = new SdtSDTStorageObjectMetadata(context);
         AV34SDTStorageObjectMetadata.gxTpr_Reptipo = AV9RepTipo;
         AV34SDTStorageObjectMetadata.gxTpr_Empcodigo = AV14EmpCodigo;
         AV34SDTStorageObjectMetadata.gxTpr_Rucemissor = AV30RepEmiRuc;
         AV34SDTStorageObjectMetadata.gxTpr_Cfetipo = AV15RepTipCFE;
         AV34SDTStorageObjectMetadata.gxTpr_Cfeserie = AV16RepCFESerie;
         AV34SDTStorageObjectMetadata.gxTpr_Cfenumero = AV24RepCFENumero;
         // Storage file type 4 goes through the PDF writer and every other type through the XML
         // writer. The XML writer takes the content and the path by ref, so it may change them
         // before they are used later.
         if ( AV33TipoArchivoStorage == 4 )
         {
            new pstor010(context).gxep_gravaarquivopdf(  AV23ConteudoArquivo,  AV34SDTStorageObjectMetadata, out  AV38RepFilenameStorage, out  AV36PathNameStorage, out  AV39RepBucketName, out  AV20ErrorCode, out  AV21ErrorDsc) ;
         }
         else
         {
            new pstor010(context).gxep_gravaarquivoxml( ref  AV23ConteudoArquivo,  "",  AV33TipoArchivoStorage,  AV34SDTStorageObjectMetadata, out  AV38RepFilenameStorage, ref  AV36PathNameStorage, out  AV39RepBucketName, out  AV20ErrorCode, out  AV21ErrorDsc) ;
         }
         if ( 0 == AV20ErrorCode )
         {
            AV28Count = 0;
            /* Execute user subroutine: 'GRABARBASEDADOS' */
            S141 ();
            if (returnInSub) return;
         }
         else
         {
            AV40GravaTabAux = true;
            // Example: code 12 with description X gives "12 - X"; Str formats the code to a width
            // of 3 and Trim removes the padding.
            AV42RepError = StringUtil.Trim( StringUtil.Str( (decimal)(AV20ErrorCode), 3, 0)) + " - " + AV21ErrorDsc;
            AV28Count = 0;
            /* Execute user subroutine: 'ENVIARCFEPGM' */
            S111 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Inserts the main row for content already in storage, using the same 50-pass retry on
      /// AV28Count as S111 and the bucket, path and file name returned by pstor010. Its cursor
      /// P00443 has no RepNomeUnico column, and this routine makes no pcfe177 check.
      /// </summary>
      protected void S141( )
      {
         /* 'GRABARBASEDADOS' Routine */
         returnInSub = false;
         AV28Count = (short)(AV28Count+1);
         if ( AV28Count > 50 )
         {
            AV20ErrorCode = 209;
            GXt_char2 = AV21ErrorDsc;
            new pcfe025(context ).execute(  AV20ErrorCode,  0, out  GXt_char2) ;
            AV21ErrorDsc = GXt_char2;
            new plog001(context ).execute(  AV14EmpCodigo,  AV18EmpRuc,  AV15RepTipCFE,  AV24RepCFENumero,  AV16RepCFESerie,  0,  AV13RepCAESeq,  25,  0,  AV21ErrorDsc,  AV45Pgmname,  1) ;
            returnInSub = true;
            if (true) return;
         }
         else
         {
            GXt_int3 = AV19RepCodigo;
            new pnuc019(context ).execute(  "TNUC009", out  GXt_int3) ;
            AV19RepCodigo = GXt_int3;
            A193RepCodigo = AV19RepCodigo;
            A194RepTipo = AV9RepTipo;
            A1536ReqArqTipo = 1;
            n1536ReqArqTipo = false;
            // The content lives in storage, so the inline column is bound as empty.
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
            // These values come from pstor010 in S131, which must run before this routine.
            A1870RepBucketName = AV39RepBucketName;
            n1870RepBucketName = false;
            A1871RepPathNameStorage = AV36PathNameStorage;
            n1871RepPathNameStorage = false;
            A1872RepFilenameStorage = AV38RepFilenameStorage;
            n1872RepFilenameStorage = false;
            /* Using cursor P00443 */
            pr_default.execute(1, new Object[] {A193RepCodigo, A194RepTipo, n197RepCAESeq, A197RepCAESeq, n198RepCFENumIni, A198RepCFENumIni, n199RepCFENumFim, A199RepCFENumFim, n200RepCFESerie, A200RepCFESerie, n201RepTipCFE, A201RepTipCFE, n1EmpCodigo, A1EmpCodigo, n933RepEmpRuc, A933RepEmpRuc, n1004RepWebCodigo, A1004RepWebCodigo, n1130RepFchHora, A1130RepFchHora, n1318RepNomeCompleto, A1318RepNomeCompleto, n1361RepEmiRuc, A1361RepEmiRuc, n1434RepIdLote, A1434RepIdLote, n1535ReqArqBase64, A1535ReqArqBase64, n1536ReqArqTipo, A1536ReqArqTipo, n1870RepBucketName, A1870RepBucketName, n1871RepPathNameStorage, A1871RepPathNameStorage, n1872RepFilenameStorage, A1872RepFilenameStorage});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("TNUC009") ;
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               // Retries under a fresh code; the nested pass counts toward the same limit.
               S141 ();
               if (returnInSub) return;
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Adds the content and AV42RepError as a TNUC009Arquivos row linked to AV19RepCodigo and
      /// RepTipo, retrying on status 1 with its own counter AV43CountTnuc009. After 50 failed
      /// inserts, the 51st pass logs error 209 and deletes the main row just written, so the main
      /// row, whose inline content is empty, is not left behind without its side row.
      /// </summary>
      protected void S121( )
      {
         /* 'ADDREPARQ' Routine */
         returnInSub = false;
         AV43CountTnuc009 = (short)(AV43CountTnuc009+1);
         if ( AV43CountTnuc009 > 50 )
         {
            AV20ErrorCode = 209;
            GXt_char2 = AV21ErrorDsc;
            new pcfe025(context ).execute(  AV20ErrorCode,  0, out  GXt_char2) ;
            AV21ErrorDsc = GXt_char2;
            new plog001(context ).execute(  AV14EmpCodigo,  AV18EmpRuc,  AV15RepTipCFE,  AV24RepCFENumero,  AV16RepCFESerie,  0,  AV13RepCAESeq,  25,  0,  AV21ErrorDsc,  AV45Pgmname,  1) ;
            /* Using cursor P00444 */
            pr_default.execute(2, new Object[] {AV19RepCodigo});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A193RepCodigo = P00444_A193RepCodigo[0];
               A194RepTipo = P00444_A194RepTipo[0];
               /* Using cursor P00445 */
               pr_default.execute(3, new Object[] {A193RepCodigo, A194RepTipo});
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("TNUC009") ;
               break;
            }
            // Closing the select cursor after the loop covers both the found and the not-found
            // case.
            pr_default.close(2);
            returnInSub = true;
            if (true) return;
         }
         else
         {
            GXt_int3 = AV41RepArqCodigo;
            // Side-table codes are drawn from their own sequence name in pnuc019.
            new pnuc019(context ).execute(  "TNUC009Arquivos", out  GXt_int3) ;
            AV41RepArqCodigo = GXt_int3;
            A1916RepArqCodigo = AV41RepArqCodigo;
            A193RepCodigo = AV19RepCodigo;
            A194RepTipo = AV9RepTipo;
            A1917RepArqBase64 = AV23ConteudoArquivo;
            A1918RepError = AV42RepError;
            /* Using cursor P00446 */
            pr_default.execute(4, new Object[] {A1916RepArqCodigo, A193RepCodigo, A1917RepArqBase64, A1918RepError, A194RepTipo});
            pr_default.close(4);
            pr_default.SmartCacheProvider.SetUpdated("TNUC009Arquivos") ;
            // Status 1 again means the insert failed, and the routine retries with a new side-row
            // code.
            if ( (pr_default.getStatus(4) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               S121 ();
               if (returnInSub) return;
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Commits pending work on pr_default and closes the cursors, and closes the connections only
      /// for a standalone instance. It runs after logged errors too, so whatever the subroutines
      /// did is committed.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pcfe001",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets strings to empty and dates to MinValue, and builds pr_default over
      /// pcfe001__default; the third buffer array holds the P00444 result arrays, matching cursor
      /// index 2. AV45Pgmname gets the program name that plog001 receives with each logged error.
      /// </summary>
      public override void initialize( )
      {
         AV21ErrorDsc = "";
         AV45Pgmname = "";
         A1535ReqArqBase64 = "";
         A1318RepNomeCompleto = "";
         A2325RepNomeUnico = "";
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
         P00444_A193RepCodigo = new long[1] ;
         P00444_A194RepTipo = new short[1] ;
         A1917RepArqBase64 = "";
         A1918RepError = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe001__default(),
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
         /* GeneXus formulas. */
         AV45Pgmname = "PCFE001";
      }

      private short AV9RepTipo ;
      private short AV15RepTipCFE ;
      private short AV33TipoArchivoStorage ;
      /// <summary>
      /// Pass counter shared by the S111 and S141 retries; it is reset to 0 before each chain and
      /// has a limit of 50.
      /// </summary>
      private short AV28Count ;
      private short AV20ErrorCode ;
      private short A194RepTipo ;
      private short A1536ReqArqTipo ;
      private short A201RepTipCFE ;
      /// <summary>
      /// Pass counter for S121 side-row inserts, reset just before S121 is entered.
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
      private String AV18EmpRuc ;
      private String AV30RepEmiRuc ;
      private String AV45Pgmname ;
      private String A933RepEmpRuc ;
      private String A1361RepEmiRuc ;
      private String Gx_emsg ;
      private String GXt_char2 ;
      private DateTime A1130RepFchHora ;
      private DateTime GXt_dtime4 ;
      private bool AV31isUsarStorage ;
      private bool GXt_boolean1 ;
      private bool AV32GravaNoStorage ;
      /// <summary>
      /// Stop signal: a subroutine sets it after logging an error, and each caller checks it so it
      /// can unwind without further writes.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True when the content belongs in a TNUC009Arquivos row rather than inline in the main row.
      /// </summary>
      private bool AV40GravaTabAux ;
      /// <summary>
      /// Each n-prefixed flag pairs with the A field of the same number: true binds null and false
      /// binds the value.
      /// </summary>
      private bool n1536ReqArqTipo ;
      private bool n1535ReqArqBase64 ;
      private bool n1318RepNomeCompleto ;
      private bool n2325RepNomeUnico ;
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
      /// <summary>
      /// Empty when storage is off; holds "code - description" when a storage write failed.
      /// </summary>
      private String AV42RepError ;
      private String A1917RepArqBase64 ;
      private String A1918RepError ;
      private String AV8CaminhoArquivo ;
      private String AV22RepNomeCompleto ;
      private String AV16RepCFESerie ;
      private String AV44RepNomeUnico ;
      private String AV21ErrorDsc ;
      private String A1318RepNomeCompleto ;
      private String A2325RepNomeUnico ;
      private String A200RepCFESerie ;
      private String A1870RepBucketName ;
      private String A1871RepPathNameStorage ;
      private String A1872RepFilenameStorage ;
      private String AV38RepFilenameStorage ;
      private String AV36PathNameStorage ;
      private String AV39RepBucketName ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers that getResults fills for cursor 2.
      /// </summary>
      private long[] P00444_A193RepCodigo ;
      private short[] P00444_A194RepTipo ;
      /// <summary>
      /// Receives executeUdp's out argument; the value executeUdp returns is read from
      /// AV19RepCodigo.
      /// </summary>
      private long aP13_RepCodigo ;
      private SdtSDTStorageObjectMetadata AV34SDTStorageObjectMetadata ;
   }

   /// <summary>
   /// Cursor definitions and parameter binding for pcfe001; cursor indexes 0 to 4 are the indexes
   /// passed to pr_default.execute.
   /// </summary>
   public class pcfe001__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position is the cursor index, so the order matters; only index 2 reads rows, and
      /// the others write.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
     }

     /// <summary>
     /// Static and built once, on first use, then shared by every instance.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           // Each descriptor gives the parameter's name, type, length and decimals; ReqArqBase64
           // and RepArqBase64 are sized at 2097152 characters.
           Object[] prmP00442;
           prmP00442 = new Object[] {
           new Object[] {"RepCodigo",GXType.Int64,10,0} ,
           new Object[] {"RepTipo",GXType.Int16,2,0} ,
           new Object[] {"RepCAESeq",GXType.Int32,9,0} ,
           new Object[] {"RepCFENumIni",GXType.Int32,8,0} ,
           new Object[] {"RepCFENumFim",GXType.Int32,8,0} ,
           new Object[] {"RepCFESerie",GXType.VarChar,2,0} ,
           new Object[] {"RepTipCFE",GXType.Int16,3,0} ,
           new Object[] {"EmpCodigo",GXType.Int64,10,0} ,
           new Object[] {"RepEmpRuc",GXType.Char,20,0} ,
           new Object[] {"RepWebCodigo",GXType.Int64,10,0} ,
           new Object[] {"RepFchHora",GXType.DateTime,8,5} ,
           new Object[] {"RepNomeCompleto",GXType.VarChar,200,0} ,
           new Object[] {"RepEmiRuc",GXType.Char,20,0} ,
           new Object[] {"RepIdLote",GXType.Int64,10,0} ,
           new Object[] {"ReqArqBase64",GXType.VarChar,2097152,0} ,
           new Object[] {"ReqArqTipo",GXType.Int16,4,0} ,
           new Object[] {"RepBucketName",GXType.VarChar,100,0} ,
           new Object[] {"RepPathNameStorage",GXType.VarChar,400,0} ,
           new Object[] {"RepFilenameStorage",GXType.VarChar,200,0} ,
           new Object[] {"RepNomeUnico",GXType.VarChar,200,0}
           } ;
           Object[] prmP00443;
           prmP00443 = new Object[] {
           new Object[] {"RepCodigo",GXType.Int64,10,0} ,
           new Object[] {"RepTipo",GXType.Int16,2,0} ,
           new Object[] {"RepCAESeq",GXType.Int32,9,0} ,
           new Object[] {"RepCFENumIni",GXType.Int32,8,0} ,
           new Object[] {"RepCFENumFim",GXType.Int32,8,0} ,
           new Object[] {"RepCFESerie",GXType.VarChar,2,0} ,
           new Object[] {"RepTipCFE",GXType.Int16,3,0} ,
           new Object[] {"EmpCodigo",GXType.Int64,10,0} ,
           new Object[] {"RepEmpRuc",GXType.Char,20,0} ,
           new Object[] {"RepWebCodigo",GXType.Int64,10,0} ,
           new Object[] {"RepFchHora",GXType.DateTime,8,5} ,
           new Object[] {"RepNomeCompleto",GXType.VarChar,200,0} ,
           new Object[] {"RepEmiRuc",GXType.Char,20,0} ,
           new Object[] {"RepIdLote",GXType.Int64,10,0} ,
           new Object[] {"ReqArqBase64",GXType.VarChar,2097152,0} ,
           new Object[] {"ReqArqTipo",GXType.Int16,4,0} ,
           new Object[] {"RepBucketName",GXType.VarChar,100,0} ,
           new Object[] {"RepPathNameStorage",GXType.VarChar,400,0} ,
           new Object[] {"RepFilenameStorage",GXType.VarChar,200,0}
           } ;
           Object[] prmP00444;
           prmP00444 = new Object[] {
           new Object[] {"RepCodigo",GXType.Int64,10,0}
           } ;
           Object[] prmP00445;
           prmP00445 = new Object[] {
           new Object[] {"RepCodigo",GXType.Int64,10,0} ,
           new Object[] {"RepTipo",GXType.Int16,2,0}
           } ;
           Object[] prmP00446;
           prmP00446 = new Object[] {
           new Object[] {"RepArqCodigo",GXType.Int64,10,0} ,
           new Object[] {"RepCodigo",GXType.Int64,10,0} ,
           new Object[] {"RepArqBase64",GXType.VarChar,2097152,0} ,
           new Object[] {"RepError",GXType.VarChar,1500,0} ,
           new Object[] {"RepTipo",GXType.Int16,4,0}
           } ;
           // P00442 and P00443 differ only in the RepNomeUnico column. P00444 locks the row it
           // reads with FOR UPDATE. Each write statement sits between SAVEPOINT gxupdate and
           // RELEASE SAVEPOINT.
           def = new CursorDef[] {
               new CursorDef("P00442", "SAVEPOINT gxupdate;INSERT INTO TNUC009(RepCodigo, RepTipo, RepCAESeq, RepCFENumIni, RepCFENumFim, RepCFESerie, RepTipCFE, EmpCodigo, RepEmpRuc, RepWebCodigo, RepFchHora, RepNomeCompleto, RepEmiRuc, RepIdLote, ReqArqBase64, ReqArqTipo, RepBucketName, RepPathNameStorage, RepFilenameStorage, RepNomeUnico) VALUES(:RepCodigo, :RepTipo, :RepCAESeq, :RepCFENumIni, :RepCFENumFim, :RepCFESerie, :RepTipCFE, :EmpCodigo, :RepEmpRuc, :RepWebCodigo, :RepFchHora, :RepNomeCompleto, :RepEmiRuc, :RepIdLote, :ReqArqBase64, :ReqArqTipo, :RepBucketName, :RepPathNameStorage, :RepFilenameStorage, :RepNomeUnico);RELEASE SAVEPOINT gxupdate;", GxErrorMask.GX_NOMASK,prmP00442)
              ,new CursorDef("P00443", "SAVEPOINT gxupdate;INSERT INTO TNUC009(RepCodigo, RepTipo, RepCAESeq, RepCFENumIni, RepCFENumFim, RepCFESerie, RepTipCFE, EmpCodigo, RepEmpRuc, RepWebCodigo, RepFchHora, RepNomeCompleto, RepEmiRuc, RepIdLote, ReqArqBase64, ReqArqTipo, RepBucketName, RepPathNameStorage, RepFilenameStorage) VALUES(:RepCodigo, :RepTipo, :RepCAESeq, :RepCFENumIni, :RepCFENumFim, :RepCFESerie, :RepTipCFE, :EmpCodigo, :RepEmpRuc, :RepWebCodigo, :RepFchHora, :RepNomeCompleto, :RepEmiRuc, :RepIdLote, :ReqArqBase64, :ReqArqTipo, :RepBucketName, :RepPathNameStorage, :RepFilenameStorage);RELEASE SAVEPOINT gxupdate;", GxErrorMask.GX_NOMASK,prmP00443)
              ,new CursorDef("P00444", "SELECT RepCodigo, RepTipo FROM TNUC009 WHERE RepCodigo = :RepCodigo ORDER BY RepCodigo  FOR UPDATE OF TNUC009",true, GxErrorMask.GX_NOMASK, false, this,prmP00444,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("P00445", "SAVEPOINT gxupdate;DELETE FROM TNUC009  WHERE RepCodigo = :RepCodigo AND RepTipo = :RepTipo;RELEASE SAVEPOINT gxupdate;", GxErrorMask.GX_NOMASK,prmP00445)
              ,new CursorDef("P00446", "SAVEPOINT gxupdate;INSERT INTO TNUC009Arquivos(RepArqCodigo, RepCodigo, RepArqBase64, RepError, RepTipo) VALUES(:RepArqCodigo, :RepCodigo, :RepArqBase64, :RepError, :RepTipo);RELEASE SAVEPOINT gxupdate;", GxErrorMask.GX_NOMASK,prmP00446)
           };
        }
     }

     /// <summary>
     /// Only cursor 2 returns data: column 1 goes into the RepCodigo buffer and column 2 into the
     /// RepTipo buffer.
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
                 break;
        }
     }

     /// <summary>
     /// parms is the object array given to pr_default.execute for that cursor; the numbers passed
     /// to the setter are 1-based SQL parameter positions.
     /// </summary>
     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
        switch ( cursor )
        {
              case 0 :
                 setRepositoryParameters(stmt, parms);
                 // For cursor 0, parms[36] is the null flag and parms[37] the value of
                 // RepNomeUnico, bound as parameter 20.
                 if ( (bool)parms[36] ) { stmt.setNull( 20 , SqlDbType.VarChar ); } else { stmt.SetParameter(20, (String)parms[37]); }
                 return;
              case 1 :
                 setRepositoryParameters(stmt, parms);
                 return;
              case 2 :
                 stmt.SetParameter(1, (long)parms[0]);
                 return;
              case 3 :
                 stmt.SetParameter(1, (long)parms[0]);
                 stmt.SetParameter(2, (short)parms[1]);
                 return;
              // The side-table insert binds all five values with no null flags.
              case 4 :
                 stmt.SetParameter(1, (long)parms[0]);
                 stmt.SetParameter(2, (long)parms[1]);
                 stmt.SetParameter(3, (String)parms[2]);
                 stmt.SetParameter(4, (String)parms[3]);
                 stmt.SetParameter(5, (short)parms[4]);
                 return;
        }
     }

     /// <summary>
     /// Binds the 19 columns shared by P00442 and P00443. Parameters 1 and 2 take parms[0] and
     /// parms[1]; after that, each parameter k takes its null flag from parms[2k-4] and its value
     /// from parms[2k-3]. Example: parameter 12, RepNomeCompleto, reads its flag from parms[20] and
     /// its value from parms[21].
     /// </summary>
     private void setRepositoryParameters( IFieldSetter stmt ,
                                           Object[] parms )
     {
        stmt.SetParameter(1, (long)parms[0]);
        stmt.SetParameter(2, (short)parms[1]);
        if ( (bool)parms[2] ) { stmt.setNull( 3 , SqlDbType.Int ); } else { stmt.SetParameter(3, (int)parms[3]); }
        if ( (bool)parms[4] ) { stmt.setNull( 4 , SqlDbType.Int ); } else { stmt.SetParameter(4, (int)parms[5]); }
        if ( (bool)parms[6] ) { stmt.setNull( 5 , SqlDbType.Int ); } else { stmt.SetParameter(5, (int)parms[7]); }
        if ( (bool)parms[8] ) { stmt.setNull( 6 , SqlDbType.VarChar ); } else { stmt.SetParameter(6, (String)parms[9]); }
        if ( (bool)parms[10] ) { stmt.setNull( 7 , SqlDbType.SmallInt ); } else { stmt.SetParameter(7, (short)parms[11]); }
        if ( (bool)parms[12] ) { stmt.setNull( 8 , SqlDbType.BigInt ); } else { stmt.SetParameter(8, (long)parms[13]); }
        if ( (bool)parms[14] ) { stmt.setNull( 9 , SqlDbType.Char ); } else { stmt.SetParameter(9, (String)parms[15]); }
        if ( (bool)parms[16] ) { stmt.setNull( 10 , SqlDbType.BigInt ); } else { stmt.SetParameter(10, (long)parms[17]); }
        // The timestamp is bound with SetParameterDatetime rather than SetParameter.
        if ( (bool)parms[18] ) { stmt.setNull( 11 , SqlDbType.DateTime ); } else { stmt.SetParameterDatetime(11, (DateTime)parms[19]); }
        if ( (bool)parms[20] ) { stmt.setNull( 12 , SqlDbType.VarChar ); } else { stmt.SetParameter(12, (String)parms[21]); }
        if ( (bool)parms[22] ) { stmt.setNull( 13 , SqlDbType.Char ); } else { stmt.SetParameter(13, (String)parms[23]); }
        if ( (bool)parms[24] ) { stmt.setNull( 14 , SqlDbType.BigInt ); } else { stmt.SetParameter(14, (long)parms[25]); }
        if ( (bool)parms[26] ) { stmt.setNull( 15 , SqlDbType.VarChar ); } else { stmt.SetParameter(15, (String)parms[27]); }
        if ( (bool)parms[28] ) { stmt.setNull( 16 , SqlDbType.SmallInt ); } else { stmt.SetParameter(16, (short)parms[29]); }
        if ( (bool)parms[30] ) { stmt.setNull( 17 , SqlDbType.VarChar ); } else { stmt.SetParameter(17, (String)parms[31]); }
        if ( (bool)parms[32] ) { stmt.setNull( 18 , SqlDbType.VarChar ); } else { stmt.SetParameter(18, (String)parms[33]); }
        if ( (bool)parms[34] ) { stmt.setNull( 19 , SqlDbType.VarChar ); } else { stmt.SetParameter(19, (String)parms[35]); }
     }

  }

}
