/*
 * Applies one incoming SdtSDTWebSincronizar batch to the Default data store and reports what
 * happened to each input item in an SdtSDTWebSincronizarRetorno. executePrivate handles the batch
 * sections in a fixed order: repository files, RUT rows, companies, users, CFE items, received
 * XML, then white labels. For each item it either reads the existing row through a pr_default
 * cursor and overwrites it from the input, or creates a new row in one of the S1xx subroutines
 * when the caller sends no web code. The subroutines share the A/n column fields and the
 * current-item fields with executePrivate. They also write newly issued codes back into later
 * batch items, so the order of the sections matters. cleanup commits the store at the end, and
 * also when a subroutine asks for an early return.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
/// <summary>
/// Fields prefixed A hold column values for the row being read or written, and each matching n
/// field is the null flag sent next to it. AV fields are procedure variables, and the P00EQn_
/// arrays are one-element buffers that a reading cursor fills on each fetch. All of this is
/// instance state that is reused from item to item. A step that passes a column to a cursor sends
/// whatever value the field holds at that moment.
/// </summary>
public class pweb002 : GXProcedure
{
   /// <summary>
   /// Standalone entry. It builds its own GxContext, loads the data stores, picks the Default store
   /// and sets the Blank theme. IsMain is set to true so that cleanup also closes the connections
   /// this instance opened.
   /// </summary>
   public pweb002( )
   {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   /// <summary>
   /// Nested entry for calls from another procedure. It reuses the caller's context and that
   /// context's Default store. IsMain stays false, so cleanup commits but leaves the shared
   /// connections open.
   /// </summary>
   public pweb002( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Synchronous call. It stores the input and creates an empty result, then runs initialize
   /// before executePrivate. That order is required because initialize builds pr_default and the
   /// fetch buffers that every cursor call in executePrivate uses. The out argument receives the
   /// result object that executePrivate filled.
   /// </summary>
   public void execute( SdtSDTWebSincronizar aP0_SDTWebSincronizar ,
                        out SdtSDTWebSincronizarRetorno aP1_SDTWebSincronizarRetorno )
   {
      this.AV9SDTWebSincronizar = aP0_SDTWebSincronizar;
      this.AV8SDTWebSincronizarRetorno = new SdtSDTWebSincronizarRetorno(context) ;
      initialize();
      executePrivate();
      aP1_SDTWebSincronizarRetorno=this.AV8SDTWebSincronizarRetorno;
   }

   /// <summary>
   /// Function-style wrapper around execute. The out value is parked in the
   /// aP1_SDTWebSincronizarRetorno field, and the method returns AV8SDTWebSincronizarRetorno, which
   /// is the same object.
   /// </summary>
   public SdtSDTWebSincronizarRetorno executeUdp( SdtSDTWebSincronizar aP0_SDTWebSincronizar )
   {
      execute(aP0_SDTWebSincronizar, out aP1_SDTWebSincronizarRetorno);
      return AV8SDTWebSincronizarRetorno ;
   }

   /// <summary>
   /// Queues the work on the thread pool instead of running it here. A new standalone instance
   /// receives the input and its own empty result, takes the submit settings from this context and
   /// is initialized. It is then passed as the work-item state to executePrivateCatch. The method
   /// returns without waiting, and the caller's out argument is set from this instance's
   /// AV8SDTWebSincronizarRetorno field.
   /// </summary>
   public void executeSubmit( SdtSDTWebSincronizar aP0_SDTWebSincronizar ,
                              out SdtSDTWebSincronizarRetorno aP1_SDTWebSincronizarRetorno )
   {
      pweb002 objpweb002;
      objpweb002 = new pweb002();
      objpweb002.AV9SDTWebSincronizar = aP0_SDTWebSincronizar;
      objpweb002.AV8SDTWebSincronizarRetorno = new SdtSDTWebSincronizarRetorno(context) ;
      // Copies the submit configuration of the calling context onto the new instance's own context
      // before initialize builds its cursor provider.
      objpweb002.context.SetSubmitInitialConfig(context);
      objpweb002.initialize();
      // PropagateCulture wraps the callback before it is queued. The state object is objpweb002,
      // which executePrivateCatch casts back so it can run that instance's executePrivate.
      ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpweb002);
      aP1_SDTWebSincronizarRetorno=this.AV8SDTWebSincronizarRetorno;
   }

   /// <summary>
   /// Pool-thread body for executeSubmit. Any exception from executePrivate is written to the event
   /// log through GXUtil.SaveToEventLog and then rethrown unchanged, so the failure is recorded
   /// before it leaves the worker.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((pweb002)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
         throw;
      }
   }

   /// <summary>
   /// Runs every section of the batch one after another and calls cleanup once at the end. S151, in
   /// the repository section, writes logo, header and icon web codes into company and white-label
   /// items that are handled later. S121, in the company section, writes company web codes into CFE
   /// and user items that are handled later. Moving a section earlier would make it read those
   /// codes before they are filled. Every section appends one result item per input item, except
   /// white-label items not flagged for sync.
   /// </summary>
   void executePrivate( )
   {
      // Collection indexes start at 1 and the loop runs while the index is at most Count. With
      // three repository items it visits 1, 2 and 3; with an empty collection the body never runs.
      AV62GXV1 = 1 ;
      while ( AV62GXV1 <= AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Repositorio.Count )
      {
         AV26SDTNUC009 = ((SdtSDTNUC009)AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Repositorio.Item(AV62GXV1));
         // Each result item starts from the caller's local code, type and web code so the caller
         // can match results to its own rows. The web code in the result is replaced only when a
         // new row is created.
         AV28SDTNUC009_Retorno = new SdtSDTWebSincronizarRetorno_Datos_RepositorioItem(context);
         AV28SDTNUC009_Retorno.gxTpr_Repcodigo = AV26SDTNUC009.gxTpr_Repcodigo;
         AV28SDTNUC009_Retorno.gxTpr_Reptipo = AV26SDTNUC009.gxTpr_Reptipo;
         AV28SDTNUC009_Retorno.gxTpr_Repwebcodigo = AV26SDTNUC009.gxTpr_Repwebcodigo;
         // A nonzero Repwebcodigo means the caller already holds a database code for this file, so
         // cursor 0 looks the row up by that code and Reptipo. A zero code goes straight to S151,
         // which creates the row.
         if ( 0 != AV26SDTNUC009.gxTpr_Repwebcodigo )
         {
            // AV63GXLvl17 stays 0 unless cursor 0 yields a row. The check after the loop uses it
            // to decide whether to fall back to creating the record.
            AV63GXLvl17 = 0;
            /* Using cursor P00EQ2 */
            pr_default.execute(0, new Object[] {AV26SDTNUC009.gxTpr_Repwebcodigo, AV26SDTNUC009.gxTpr_Reptipo});
            // The body runs only while cursor 0's status is not 101, and it ends with break, so at
            // most the first fetched row is handled.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The fetched row is first copied into the shared column fields. That way the key
               // fields A193RepCodigo and A194RepTipo hold the values from the database, and they
               // are later passed as the trailing key of cursor 1.
               A194RepTipo = P00EQ2_A194RepTipo[0] ;
               A193RepCodigo = P00EQ2_A193RepCodigo[0] ;
               A196RepNome = P00EQ2_A196RepNome[0] ;
               n196RepNome = P00EQ2_n196RepNome[0] ;
               A341RepExtArquivo = P00EQ2_A341RepExtArquivo[0] ;
               n341RepExtArquivo = P00EQ2_n341RepExtArquivo[0] ;
               A1318RepNomeCompleto = P00EQ2_A1318RepNomeCompleto[0] ;
               n1318RepNomeCompleto = P00EQ2_n1318RepNomeCompleto[0] ;
               A197RepCAESeq = P00EQ2_A197RepCAESeq[0] ;
               n197RepCAESeq = P00EQ2_n197RepCAESeq[0] ;
               A198RepCFENumIni = P00EQ2_A198RepCFENumIni[0] ;
               n198RepCFENumIni = P00EQ2_n198RepCFENumIni[0] ;
               A199RepCFENumFim = P00EQ2_A199RepCFENumFim[0] ;
               n199RepCFENumFim = P00EQ2_n199RepCFENumFim[0] ;
               A200RepCFESerie = P00EQ2_A200RepCFESerie[0] ;
               n200RepCFESerie = P00EQ2_n200RepCFESerie[0] ;
               A201RepTipCFE = P00EQ2_A201RepTipCFE[0] ;
               n201RepTipCFE = P00EQ2_n201RepTipCFE[0] ;
               A1EmpCodigo = P00EQ2_A1EmpCodigo[0] ;
               n1EmpCodigo = P00EQ2_n1EmpCodigo[0] ;
               A933RepEmpRuc = P00EQ2_A933RepEmpRuc[0] ;
               n933RepEmpRuc = P00EQ2_n933RepEmpRuc[0] ;
               A1130RepFchHora = P00EQ2_A1130RepFchHora[0] ;
               n1130RepFchHora = P00EQ2_n1130RepFchHora[0] ;
               A1535ReqArqBase64 = P00EQ2_A1535ReqArqBase64[0] ;
               n1535ReqArqBase64 = P00EQ2_n1535ReqArqBase64[0] ;
               A1536ReqArqTipo = P00EQ2_A1536ReqArqTipo[0] ;
               n1536ReqArqTipo = P00EQ2_n1536ReqArqTipo[0] ;
               A195RepArquivo = P00EQ2_A195RepArquivo[0] ;
               n195RepArquivo = P00EQ2_n195RepArquivo[0] ;
               AV63GXLvl17 = 1;
               // From here the fetched values are overwritten with the input. Each n flag is set
               // to false, so the value is sent as non-null even when it is an empty string or
               // zero.
               A195RepArquivo = AV26SDTNUC009.gxTpr_Reparquivo;
               n195RepArquivo = false;
               A1318RepNomeCompleto = AV26SDTNUC009.gxTpr_Repnomecompleto;
               n1318RepNomeCompleto = false;
               A197RepCAESeq = AV26SDTNUC009.gxTpr_Repcaeseq;
               n197RepCAESeq = false;
               A198RepCFENumIni = AV26SDTNUC009.gxTpr_Repcfenumini;
               n198RepCFENumIni = false;
               A199RepCFENumFim = AV26SDTNUC009.gxTpr_Repcfenumfim;
               n199RepCFENumFim = false;
               A200RepCFESerie = AV26SDTNUC009.gxTpr_Repcfeserie;
               n200RepCFESerie = false;
               A201RepTipCFE = AV26SDTNUC009.gxTpr_Reptipcfe;
               n201RepTipCFE = false;
               A1EmpCodigo = AV26SDTNUC009.gxTpr_Empcodigo;
               n1EmpCodigo = false;
               A933RepEmpRuc = AV26SDTNUC009.gxTpr_Repempruc;
               n933RepEmpRuc = false;
               // RepFchHora is never taken from the input. The DateTime that pnuc140 returns
               // through its out parameter replaces it on every update here and on every creation
               // in S151.
               GXt_dtime1 = A1130RepFchHora;
               new pnuc140(context ).execute( out  GXt_dtime1) ;
               A1130RepFchHora = GXt_dtime1;
               n1130RepFchHora = false;
               A1535ReqArqBase64 = AV26SDTNUC009.gxTpr_Reqarqbase64;
               n1535ReqArqBase64 = false;
               A1536ReqArqTipo = AV26SDTNUC009.gxTpr_Reqarqtipo;
               n1536ReqArqTipo = false;
               // The extension and file name are derived from the incoming RepArquivo with
               // FileUtil.GetFileType and FileUtil.GetFileName. They therefore always follow the
               // stored path, and the input has no separate field for them.
               A341RepExtArquivo = FileUtil.GetFileType( A195RepArquivo);
               n341RepExtArquivo = false;
               A196RepNome = FileUtil.GetFileName( A195RepArquivo);
               n196RepNome = false;
               /* Using cursor P00EQ3 */
               pr_default.execute(1, new Object[] {n195RepArquivo, A195RepArquivo, n1318RepNomeCompleto, A1318RepNomeCompleto, n197RepCAESeq, A197RepCAESeq, n198RepCFENumIni, A198RepCFENumIni, n199RepCFENumFim, A199RepCFENumFim, n200RepCFESerie, A200RepCFESerie, n201RepTipCFE, A201RepTipCFE, n1EmpCodigo, A1EmpCodigo, n933RepEmpRuc, A933RepEmpRuc, n1130RepFchHora, A1130RepFchHora, n1535ReqArqBase64, A1535ReqArqBase64, n1536ReqArqTipo, A1536ReqArqTipo, n341RepExtArquivo, A341RepExtArquivo, n196RepNome, A196RepNome, A193RepCodigo, A194RepTipo});
               // Cursor 1 has just received every overwritten column, with A193RepCodigo and
               // A194RepTipo as the trailing key. It is closed at once, and TNUC009 is marked as
               // updated in the store's smart cache.
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC009");
               break;
            }
            pr_default.close(0);
            // Reached when the web code the caller sent matched no row. Instead of reporting an
            // error, S151 creates a new record, and the new code replaces the web code in the
            // result so the caller learns the code to keep.
            if ( AV63GXLvl17 == 0 )
            {
               S151 ();
               // If a subroutine has set returnInSub, the procedure commits through cleanup and
               // stops. Later items and later sections are then left unprocessed and get no result
               // item.
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // The result now reports the code that S151 issued, not the one the caller sent.
               AV28SDTNUC009_Retorno.gxTpr_Repwebcodigo = AV29TNUC009RepCodigo;
            }
         }
         else
         {
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Same as the not-found path above: an item with no web code is created by S151 and
            // reported with its new code.
            AV28SDTNUC009_Retorno.gxTpr_Repwebcodigo = AV29TNUC009RepCodigo;
         }
         // The result item is appended on every path, including the create path where its web code
         // was replaced.
         AV8SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Repositorio.Add(AV28SDTNUC009_Retorno, 0);
         AV62GXV1 = (int)(AV62GXV1+1) ;
      }
      AV64GXV2 = 1 ;
      while ( AV64GXV2 <= AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Rut.Count )
      {
         AV12SDTNUC007RUT = ((SdtSDTNUC007RUT)AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Rut.Item(AV64GXV2));
         // RUT result items carry only the Empruc key, copied from the input.
         AV14SDTNUC007RUT_Retorno = new SdtSDTWebSincronizarRetorno_Datos_RUTItem(context);
         AV14SDTNUC007RUT_Retorno.gxTpr_Empruc = AV12SDTNUC007RUT.gxTpr_Empruc;
         // Cursor 2 receives the incoming site, issuer, e-mail, resolution and company-name
         // values, with Empruc last. If its status afterwards is not 101, the item counts as
         // already present and nothing else is done. Otherwise a full record is built below and
         // sent to cursor 3. The n flags passed to cursor 2 are whatever the shared fields hold at
         // that moment.
         AV65GXLvl59 = 0;
         /* Using cursor P00EQ4 */
         pr_default.execute(2, new Object[] {AV12SDTNUC007RUT.gxTpr_Empsite, n562EmpGirMonEmissor, AV12SDTNUC007RUT.gxTpr_Empgirmonemissor, n869EmpEmailResponsavelRUT, AV12SDTNUC007RUT.gxTpr_Empemailresponsavelrut, n167EmpEmailRemetente, AV12SDTNUC007RUT.gxTpr_Empemailremetente, n277EmpResAno, AV12SDTNUC007RUT.gxTpr_Empresano, n276EmpResNumero, AV12SDTNUC007RUT.gxTpr_Empresnumero, AV12SDTNUC007RUT.gxTpr_Emprazsocial, AV12SDTNUC007RUT.gxTpr_Empruc});
         if ( (pr_default.getStatus(2) != 101) )
         {
            AV65GXLvl59 = 1;
         }
         pr_default.close(2);
         // TNUC007RUT is marked as updated in the cache after cursor 2, whether or not it matched
         // a row.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT");
         if ( AV65GXLvl59 == 0 )
         {
            // Creation path for a RUT row. Empruc, the resolution number and year, both e-mail
            // addresses, Empgirmonemissor, Empesqcodigo and Empsite come from the input. Every
            // other column sent to cursor 3 gets a fixed starting value set in this block, so a
            // new row never carries values left over from an earlier item.
            A156EmpRuc = AV12SDTNUC007RUT.gxTpr_Empruc;
            A276EmpResNumero = AV12SDTNUC007RUT.gxTpr_Empresnumero;
            n276EmpResNumero = false;
            A277EmpResAno = AV12SDTNUC007RUT.gxTpr_Empresano;
            n277EmpResAno = false;
            A167EmpEmailRemetente = AV12SDTNUC007RUT.gxTpr_Empemailremetente;
            n167EmpEmailRemetente = false;
            A869EmpEmailResponsavelRUT = AV12SDTNUC007RUT.gxTpr_Empemailresponsavelrut;
            n869EmpEmailResponsavelRUT = false;
            A562EmpGirMonEmissor = AV12SDTNUC007RUT.gxTpr_Empgirmonemissor;
            n562EmpGirMonEmissor = false;
            A240EmpEsqCodigo = AV12SDTNUC007RUT.gxTpr_Empesqcodigo;
            n240EmpEsqCodigo = false;
            A1175EmpSite = AV12SDTNUC007RUT.gxTpr_Empsite;
            // These fixed values apply only when a RUT row is created through synchronization.
            // Changing one here changes the starting value of every row created this way, and has
            // no effect on rows that cursor 2 matched.
            A979EmpEmailArchivos = 2;
            n979EmpEmailArchivos = false;
            A980EmpEmlEntAuthMethod = 2;
            A981EmpEmailTimeout = 60;
            A997RutWebSincronizar = true;
            A1284EmpVldNumReferencia = "N";
            A1286EmpStatus = 1;
            A1500EmpContriExonerado = "N";
            n1500EmpContriExonerado = false;
            A1507EmpIvaAlDia = "S";
            n1507EmpIvaAlDia = false;
            A1863EmpResDia = 1;
            n1863EmpResDia = false;
            A1941EmpEmailEstado = "A";
            A1942EmpEmailIsGoogle = false;
            A1943EmpEmailIsOAuth = false;
            A1947EmpEmlEstado = "A";
            A1948EmpEmlIsGoogle = false;
            A1949EmpEmlIsOAuth = false;
            A2089EmpEmlEntMailKitAuth = 0;
            n2089EmpEmlEntMailKitAuth = false;
            /* Using cursor P00EQ5 */
            pr_default.execute(3, new Object[] {A156EmpRuc, n276EmpResNumero, A276EmpResNumero, n277EmpResAno, A277EmpResAno, n167EmpEmailRemetente, A167EmpEmailRemetente, n869EmpEmailResponsavelRUT, A869EmpEmailResponsavelRUT, n562EmpGirMonEmissor, A562EmpGirMonEmissor, n240EmpEsqCodigo, A240EmpEsqCodigo, n979EmpEmailArchivos, A979EmpEmailArchivos, A980EmpEmlEntAuthMethod, A981EmpEmailTimeout, A997RutWebSincronizar, A1175EmpSite, A1284EmpVldNumReferencia, A1286EmpStatus, n1500EmpContriExonerado, A1500EmpContriExonerado, n1507EmpIvaAlDia, A1507EmpIvaAlDia, n1863EmpResDia, A1863EmpResDia, A1941EmpEmailEstado, A1942EmpEmailIsGoogle, A1943EmpEmailIsOAuth, A1947EmpEmlEstado, A1948EmpEmlIsGoogle, A1949EmpEmlIsOAuth, n2089EmpEmlEntMailKitAuth, A2089EmpEmlEntMailKitAuth});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT");
            // The status is read after close(3). A status of 1 sets Gx_err to 1 and loads the
            // GXM_noupdate message, and any other status clears both.
            if ( (pr_default.getStatus(3) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // A RUT result item is appended for every input item, whether it was matched or created.
         AV8SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Rut.Add(AV14SDTNUC007RUT_Retorno, 0);
         AV64GXV2 = (int)(AV64GXV2+1) ;
      }
      AV66GXV3 = 1 ;
      while ( AV66GXV3 <= AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Empresa.Count )
      {
         AV13SDTNUC007 = ((SdtSDTNUC007)AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Empresa.Item(AV66GXV3));
         // Company result items start with the caller's local code and web code. Once an error
         // code is set on the result, every later write for that company is skipped, because each
         // later step first checks that Errorcode is still 0.
         AV15SDTNUC007_Retorno = new SdtSDTWebSincronizarRetorno_Datos_EmpresaItem(context);
         AV15SDTNUC007_Retorno.gxTpr_Empcodigo = AV13SDTNUC007.gxTpr_Empcodigo;
         AV15SDTNUC007_Retorno.gxTpr_Empwebcodigo = AV13SDTNUC007.gxTpr_Empwebcodigo;
         // With a web code, cursor 4 only checks that the company exists. If it yields no row,
         // AV67GXLvl102 stays 0 and the item gets error 901.
         if ( 0 != AV13SDTNUC007.gxTpr_Empwebcodigo )
         {
            AV67GXLvl102 = 0;
            /* Using cursor P00EQ6 */
            pr_default.execute(4, new Object[] {AV13SDTNUC007.gxTpr_Empwebcodigo});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A1EmpCodigo = P00EQ6_A1EmpCodigo[0] ;
               n1EmpCodigo = P00EQ6_n1EmpCodigo[0] ;
               AV67GXLvl102 = 1;
               break;
            }
            pr_default.close(4);
            if ( AV67GXLvl102 == 0 )
            {
               AV10ErrorCode = 901;
               AV15SDTNUC007_Retorno.gxTpr_Errorcode = AV10ErrorCode;
               GXt_char2 = "";
               // The description stored in Errordsc is the text pcfe025 returns through its out
               // parameter for the error code and 0. The same pattern is used for every error code
               // set in this procedure.
               new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
               AV15SDTNUC007_Retorno.gxTpr_Errordsc = GXt_char2;
            }
         }
         // The host check runs only when no error is set yet and Emphstinvweb is not blank after
         // RTrim, so input made only of spaces skips it. Every row that cursor 5 returns for the
         // web code and host value sets error 623. For a new company, 0 is passed as the web code.
         if ( AV15SDTNUC007_Retorno.gxTpr_Errorcode == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV13SDTNUC007.gxTpr_Emphstinvweb)) )
         {
            /* Using cursor P00EQ7 */
            pr_default.execute(5, new Object[] {AV13SDTNUC007.gxTpr_Empwebcodigo, AV13SDTNUC007.gxTpr_Emphstinvweb});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A1049EmpHstInvWeb = P00EQ7_A1049EmpHstInvWeb[0] ;
               n1049EmpHstInvWeb = P00EQ7_n1049EmpHstInvWeb[0] ;
               A1EmpCodigo = P00EQ7_A1EmpCodigo[0] ;
               n1EmpCodigo = P00EQ7_n1EmpCodigo[0] ;
               AV10ErrorCode = 623;
               AV15SDTNUC007_Retorno.gxTpr_Errorcode = AV10ErrorCode;
               GXt_char2 = "";
               new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
               AV15SDTNUC007_Retorno.gxTpr_Errordsc = GXt_char2;
               pr_default.readNext(5);
            }
            pr_default.close(5);
         }
         // Only error-free companies are written. AV53ExisteCodigosSucursal records whether the
         // item brings a list of branch codes. That later chooses between S161, which writes each
         // listed code, and S171, which writes the single Empcoddgisucursal value.
         if ( 0 == AV15SDTNUC007_Retorno.gxTpr_Errorcode )
         {
            AV53ExisteCodigosSucursal = false;
            if ( 0 != AV13SDTNUC007.gxTpr_Codigossucursal.Count )
            {
               AV53ExisteCodigosSucursal = true;
            }
            if ( 0 != AV13SDTNUC007.gxTpr_Empwebcodigo )
            {
               // Cursor 6 reads the full company row by web code. As with cursor 0, the body
               // handles only the first row and then breaks.
               AV69GXLvl140 = 0;
               /* Using cursor P00EQ8 */
               pr_default.execute(6, new Object[] {AV13SDTNUC007.gxTpr_Empwebcodigo});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A1EmpCodigo = P00EQ8_A1EmpCodigo[0] ;
                  n1EmpCodigo = P00EQ8_n1EmpCodigo[0] ;
                  A2EmpNomComercial = P00EQ8_A2EmpNomComercial[0] ;
                  A156EmpRuc = P00EQ8_A156EmpRuc[0] ;
                  A560EmpTelefone = P00EQ8_A560EmpTelefone[0] ;
                  n560EmpTelefone = P00EQ8_n560EmpTelefone[0] ;
                  A561EmpTelefone2 = P00EQ8_A561EmpTelefone2[0] ;
                  n561EmpTelefone2 = P00EQ8_n561EmpTelefone2[0] ;
                  A157EmpCodDGISucursal = P00EQ8_A157EmpCodDGISucursal[0] ;
                  n157EmpCodDGISucursal = P00EQ8_n157EmpCodDGISucursal[0] ;
                  A563EmpNomSucursal = P00EQ8_A563EmpNomSucursal[0] ;
                  A564EmpCidade = P00EQ8_A564EmpCidade[0] ;
                  A565EmpDepartamento = P00EQ8_A565EmpDepartamento[0] ;
                  A566EmpDomFiscal = P00EQ8_A566EmpDomFiscal[0] ;
                  A158EmpLimiteCAE = P00EQ8_A158EmpLimiteCAE[0] ;
                  n158EmpLimiteCAE = P00EQ8_n158EmpLimiteCAE[0] ;
                  A159EmpTxtLimiteCAE = P00EQ8_A159EmpTxtLimiteCAE[0] ;
                  n159EmpTxtLimiteCAE = P00EQ8_n159EmpTxtLimiteCAE[0] ;
                  A160EmpEmailResponsavel = P00EQ8_A160EmpEmailResponsavel[0] ;
                  n160EmpEmailResponsavel = P00EQ8_n160EmpEmailResponsavel[0] ;
                  A507EmpChaveAcesso = P00EQ8_A507EmpChaveAcesso[0] ;
                  A840EmpImpTipo = P00EQ8_A840EmpImpTipo[0] ;
                  n840EmpImpTipo = P00EQ8_n840EmpImpTipo[0] ;
                  A843EmpDirPDF = P00EQ8_A843EmpDirPDF[0] ;
                  n843EmpDirPDF = P00EQ8_n843EmpDirPDF[0] ;
                  A844EmpGerDirPDF = P00EQ8_A844EmpGerDirPDF[0] ;
                  n844EmpGerDirPDF = P00EQ8_n844EmpGerDirPDF[0] ;
                  A864EmpBase64PDF = P00EQ8_A864EmpBase64PDF[0] ;
                  n864EmpBase64PDF = P00EQ8_n864EmpBase64PDF[0] ;
                  A865EmpBase64QRCode = P00EQ8_A865EmpBase64QRCode[0] ;
                  n865EmpBase64QRCode = P00EQ8_n865EmpBase64QRCode[0] ;
                  A964EmpFrmRetXMLEE = P00EQ8_A964EmpFrmRetXMLEE[0] ;
                  n964EmpFrmRetXMLEE = P00EQ8_n964EmpFrmRetXMLEE[0] ;
                  A965EmpDirXML = P00EQ8_A965EmpDirXML[0] ;
                  n965EmpDirXML = P00EQ8_n965EmpDirXML[0] ;
                  A1005EmpEndDorraviaWeb = P00EQ8_A1005EmpEndDorraviaWeb[0] ;
                  n1005EmpEndDorraviaWeb = P00EQ8_n1005EmpEndDorraviaWeb[0] ;
                  A1049EmpHstInvWeb = P00EQ8_A1049EmpHstInvWeb[0] ;
                  n1049EmpHstInvWeb = P00EQ8_n1049EmpHstInvWeb[0] ;
                  A1012EmpWebSncTicket = P00EQ8_A1012EmpWebSncTicket[0] ;
                  A1013EmpWebSncFactura = P00EQ8_A1013EmpWebSncFactura[0] ;
                  A1014EmpWebSncRemito = P00EQ8_A1014EmpWebSncRemito[0] ;
                  A1015EmpWebSncResguardo = P00EQ8_A1015EmpWebSncResguardo[0] ;
                  A1459EmpWebSncBoleta = P00EQ8_A1459EmpWebSncBoleta[0] ;
                  A1129EmpCFEDatosAvanzados = P00EQ8_A1129EmpCFEDatosAvanzados[0] ;
                  A1199EmpEmiInfAdicional = P00EQ8_A1199EmpEmiInfAdicional[0] ;
                  n1199EmpEmiInfAdicional = P00EQ8_n1199EmpEmiInfAdicional[0] ;
                  A1202EmpValidarDadosV15 = P00EQ8_A1202EmpValidarDadosV15[0] ;
                  A1171EmpImpNvoFormato = P00EQ8_A1171EmpImpNvoFormato[0] ;
                  A1172EmpImpColCodigo = P00EQ8_A1172EmpImpColCodigo[0] ;
                  A1173EmpImpIndFaturacao = P00EQ8_A1173EmpImpIndFaturacao[0] ;
                  A1205EmpImpParceiro = P00EQ8_A1205EmpImpParceiro[0] ;
                  A1206EmpImpParSoftware = P00EQ8_A1206EmpImpParSoftware[0] ;
                  n1206EmpImpParSoftware = P00EQ8_n1206EmpImpParSoftware[0] ;
                  A1207EmpImpSitio = P00EQ8_A1207EmpImpSitio[0] ;
                  n1207EmpImpSitio = P00EQ8_n1207EmpImpSitio[0] ;
                  A1208EmpImpEmail = P00EQ8_A1208EmpImpEmail[0] ;
                  n1208EmpImpEmail = P00EQ8_n1208EmpImpEmail[0] ;
                  A1269EmpSucEmlImpressao = P00EQ8_A1269EmpSucEmlImpressao[0] ;
                  n1269EmpSucEmlImpressao = P00EQ8_n1269EmpSucEmlImpressao[0] ;
                  A387EmpFormaEnvio = P00EQ8_A387EmpFormaEnvio[0] ;
                  A1437EmpImpDadosEmissor = P00EQ8_A1437EmpImpDadosEmissor[0] ;
                  A1052EmpWebRepCodLogo = P00EQ8_A1052EmpWebRepCodLogo[0] ;
                  n1052EmpWebRepCodLogo = P00EQ8_n1052EmpWebRepCodLogo[0] ;
                  A271EmpLogo = P00EQ8_A271EmpLogo[0] ;
                  n271EmpLogo = P00EQ8_n271EmpLogo[0] ;
                  A272EmpLogoTipo = P00EQ8_A272EmpLogoTipo[0] ;
                  n272EmpLogoTipo = P00EQ8_n272EmpLogoTipo[0] ;
                  A1050EmpRepImpLogo = P00EQ8_A1050EmpRepImpLogo[0] ;
                  n1050EmpRepImpLogo = P00EQ8_n1050EmpRepImpLogo[0] ;
                  A1051EmpRepImpLogoTipo = P00EQ8_A1051EmpRepImpLogoTipo[0] ;
                  n1051EmpRepImpLogoTipo = P00EQ8_n1051EmpRepImpLogoTipo[0] ;
                  A1053EmpWebRepCodRepImpLogo = P00EQ8_A1053EmpWebRepCodRepImpLogo[0] ;
                  n1053EmpWebRepCodRepImpLogo = P00EQ8_n1053EmpWebRepCodRepImpLogo[0] ;
                  A1010EmpWebLogo = P00EQ8_A1010EmpWebLogo[0] ;
                  n1010EmpWebLogo = P00EQ8_n1010EmpWebLogo[0] ;
                  A1011EmpWebLogoTipo = P00EQ8_A1011EmpWebLogoTipo[0] ;
                  n1011EmpWebLogoTipo = P00EQ8_n1011EmpWebLogoTipo[0] ;
                  A1054EmpWebRepCodWebLogo = P00EQ8_A1054EmpWebRepCodWebLogo[0] ;
                  n1054EmpWebRepCodWebLogo = P00EQ8_n1054EmpWebRepCodWebLogo[0] ;
                  AV69GXLvl140 = 1;
                  // The fetched values are overwritten with the input. EmpCodDGISucursal is always
                  // written as 0 with a non-null flag and is not taken from the input; the input's
                  // Empcoddgisucursal is used only by S171.
                  A2EmpNomComercial = AV13SDTNUC007.gxTpr_Empnomcomercial;
                  A156EmpRuc = AV13SDTNUC007.gxTpr_Empruc;
                  A560EmpTelefone = AV13SDTNUC007.gxTpr_Emptelefone;
                  n560EmpTelefone = false;
                  A561EmpTelefone2 = AV13SDTNUC007.gxTpr_Emptelefone2;
                  n561EmpTelefone2 = false;
                  A157EmpCodDGISucursal = 0;
                  n157EmpCodDGISucursal = false;
                  A563EmpNomSucursal = AV13SDTNUC007.gxTpr_Empnomsucursal;
                  A564EmpCidade = AV13SDTNUC007.gxTpr_Empcidade;
                  A565EmpDepartamento = AV13SDTNUC007.gxTpr_Empdepartamento;
                  A566EmpDomFiscal = AV13SDTNUC007.gxTpr_Empdomfiscal;
                  A158EmpLimiteCAE = AV13SDTNUC007.gxTpr_Emplimitecae;
                  n158EmpLimiteCAE = false;
                  A159EmpTxtLimiteCAE = AV13SDTNUC007.gxTpr_Emptxtlimitecae;
                  n159EmpTxtLimiteCAE = false;
                  A160EmpEmailResponsavel = AV13SDTNUC007.gxTpr_Empemailresponsavel;
                  n160EmpEmailResponsavel = false;
                  A507EmpChaveAcesso = AV13SDTNUC007.gxTpr_Empchaveacesso;
                  A840EmpImpTipo = AV13SDTNUC007.gxTpr_Empimptipo;
                  n840EmpImpTipo = false;
                  A843EmpDirPDF = AV13SDTNUC007.gxTpr_Empdirpdf;
                  n843EmpDirPDF = false;
                  A844EmpGerDirPDF = AV13SDTNUC007.gxTpr_Empgerdirpdf;
                  n844EmpGerDirPDF = false;
                  A864EmpBase64PDF = AV13SDTNUC007.gxTpr_Empbase64pdf;
                  n864EmpBase64PDF = false;
                  A865EmpBase64QRCode = AV13SDTNUC007.gxTpr_Empbase64qrcode;
                  n865EmpBase64QRCode = false;
                  A964EmpFrmRetXMLEE = AV13SDTNUC007.gxTpr_Empfrmretxmlee;
                  n964EmpFrmRetXMLEE = false;
                  A965EmpDirXML = AV13SDTNUC007.gxTpr_Empdirxml;
                  n965EmpDirXML = false;
                  A1005EmpEndDorraviaWeb = AV13SDTNUC007.gxTpr_Empenddorraviaweb;
                  n1005EmpEndDorraviaWeb = false;
                  A1049EmpHstInvWeb = AV13SDTNUC007.gxTpr_Emphstinvweb;
                  n1049EmpHstInvWeb = false;
                  A1012EmpWebSncTicket = AV13SDTNUC007.gxTpr_Empwebsncticket;
                  A1013EmpWebSncFactura = AV13SDTNUC007.gxTpr_Empwebsncfactura;
                  A1014EmpWebSncRemito = AV13SDTNUC007.gxTpr_Empwebsncremito;
                  A1015EmpWebSncResguardo = AV13SDTNUC007.gxTpr_Empwebsncresguardo;
                  A1459EmpWebSncBoleta = AV13SDTNUC007.gxTpr_Empwebsncboleta;
                  A1129EmpCFEDatosAvanzados = AV13SDTNUC007.gxTpr_Empcfedatosavanzados;
                  A1199EmpEmiInfAdicional = AV13SDTNUC007.gxTpr_Empemiinfadicional;
                  n1199EmpEmiInfAdicional = false;
                  A1202EmpValidarDadosV15 = AV13SDTNUC007.gxTpr_Empvalidardadosv15;
                  A1171EmpImpNvoFormato = AV13SDTNUC007.gxTpr_Empimpnvoformato;
                  A1172EmpImpColCodigo = AV13SDTNUC007.gxTpr_Empimpcolcodigo;
                  A1173EmpImpIndFaturacao = AV13SDTNUC007.gxTpr_Empimpindfaturacao;
                  A1205EmpImpParceiro = AV13SDTNUC007.gxTpr_Empimpparceiro;
                  A1206EmpImpParSoftware = AV13SDTNUC007.gxTpr_Empimpparsoftware;
                  n1206EmpImpParSoftware = false;
                  A1207EmpImpSitio = AV13SDTNUC007.gxTpr_Empimpsitio;
                  n1207EmpImpSitio = false;
                  A1208EmpImpEmail = AV13SDTNUC007.gxTpr_Empimpemail;
                  n1208EmpImpEmail = false;
                  A1269EmpSucEmlImpressao = AV13SDTNUC007.gxTpr_Empsucemlimpressao;
                  n1269EmpSucEmlImpressao = false;
                  A387EmpFormaEnvio = AV13SDTNUC007.gxTpr_Empformaenvio;
                  A1437EmpImpDadosEmissor = AV13SDTNUC007.gxTpr_Empimpdadosemissor;
                  // AV54AuxEmpCodigo keeps this company's database key so that S161 or S171 can
                  // address its branch codes after the row is written.
                  AV54AuxEmpCodigo = A1EmpCodigo;
                  // The logo group is replaced only when the incoming Emplogo differs from the
                  // stored one, or when the stored web repository code differs from the incoming
                  // one. Otherwise all nine logo columns keep their fetched values. For example,
                  // stored Emplogo 7 with web code 120 and input 7 with 120 leaves the group
                  // untouched, while input Emplogo 8 replaces all of it.
                  if ( ( AV13SDTNUC007.gxTpr_Emplogo != A271EmpLogo ) || ( A1052EmpWebRepCodLogo != AV13SDTNUC007.gxTpr_Empwebrepcodlogo ) )
                  {
                     A271EmpLogo = AV13SDTNUC007.gxTpr_Emplogo;
                     n271EmpLogo = false;
                     A272EmpLogoTipo = AV13SDTNUC007.gxTpr_Emplogotipo;
                     n272EmpLogoTipo = false;
                     // A zero incoming web code is stored as null: the flag is set false and then
                     // true, so it ends true. A nonzero code is stored as a value with the flag
                     // false. The same rule applies to the two other web repository codes below.
                     if ( 0 == AV13SDTNUC007.gxTpr_Empwebrepcodlogo )
                     {
                        A1052EmpWebRepCodLogo = 0;
                        n1052EmpWebRepCodLogo = false;
                        n1052EmpWebRepCodLogo = true;
                     }
                     else
                     {
                        A1052EmpWebRepCodLogo = AV13SDTNUC007.gxTpr_Empwebrepcodlogo;
                        n1052EmpWebRepCodLogo = false;
                     }
                     A1050EmpRepImpLogo = AV13SDTNUC007.gxTpr_Emprepimplogo;
                     n1050EmpRepImpLogo = false;
                     A1051EmpRepImpLogoTipo = AV13SDTNUC007.gxTpr_Emprepimplogotipo;
                     n1051EmpRepImpLogoTipo = false;
                     if ( 0 == AV13SDTNUC007.gxTpr_Empwebrepcodrepimplogo )
                     {
                        A1053EmpWebRepCodRepImpLogo = 0;
                        n1053EmpWebRepCodRepImpLogo = false;
                        n1053EmpWebRepCodRepImpLogo = true;
                     }
                     else
                     {
                        A1053EmpWebRepCodRepImpLogo = AV13SDTNUC007.gxTpr_Empwebrepcodrepimplogo;
                        n1053EmpWebRepCodRepImpLogo = false;
                     }
                     A1010EmpWebLogo = AV13SDTNUC007.gxTpr_Empweblogo;
                     n1010EmpWebLogo = false;
                     A1011EmpWebLogoTipo = AV13SDTNUC007.gxTpr_Empweblogotipo;
                     n1011EmpWebLogoTipo = false;
                     if ( 0 == AV13SDTNUC007.gxTpr_Empwebrepcodweblogo )
                     {
                        A1054EmpWebRepCodWebLogo = 0;
                        n1054EmpWebRepCodWebLogo = false;
                        n1054EmpWebRepCodWebLogo = true;
                     }
                     else
                     {
                        A1054EmpWebRepCodWebLogo = AV13SDTNUC007.gxTpr_Empwebrepcodweblogo;
                        n1054EmpWebRepCodWebLogo = false;
                     }
                  }
                  // Set before cursor 7 runs so that the branch-code step follows. It is cleared
                  // only on the not-found path below.
                  AV56isAchouRegistroEmpresa = true;
                  /* Using cursor P00EQ9 */
                  pr_default.execute(7, new Object[] {A2EmpNomComercial, A156EmpRuc, n560EmpTelefone, A560EmpTelefone, n561EmpTelefone2, A561EmpTelefone2, n157EmpCodDGISucursal, A157EmpCodDGISucursal, A563EmpNomSucursal, A564EmpCidade, A565EmpDepartamento, A566EmpDomFiscal, n158EmpLimiteCAE, A158EmpLimiteCAE, n159EmpTxtLimiteCAE, A159EmpTxtLimiteCAE, n160EmpEmailResponsavel, A160EmpEmailResponsavel, A507EmpChaveAcesso, n840EmpImpTipo, A840EmpImpTipo, n843EmpDirPDF, A843EmpDirPDF, n844EmpGerDirPDF, A844EmpGerDirPDF, n864EmpBase64PDF, A864EmpBase64PDF, n865EmpBase64QRCode, A865EmpBase64QRCode, n964EmpFrmRetXMLEE, A964EmpFrmRetXMLEE, n965EmpDirXML, A965EmpDirXML, n1005EmpEndDorraviaWeb, A1005EmpEndDorraviaWeb, n1049EmpHstInvWeb, A1049EmpHstInvWeb, A1012EmpWebSncTicket, A1013EmpWebSncFactura, A1014EmpWebSncRemito, A1015EmpWebSncResguardo, A1459EmpWebSncBoleta, A1129EmpCFEDatosAvanzados, n1199EmpEmiInfAdicional, A1199EmpEmiInfAdicional, A1202EmpValidarDadosV15, A1171EmpImpNvoFormato, A1172EmpImpColCodigo, A1173EmpImpIndFaturacao, A1205EmpImpParceiro, n1206EmpImpParSoftware, A1206EmpImpParSoftware, n1207EmpImpSitio, A1207EmpImpSitio, n1208EmpImpEmail, A1208EmpImpEmail, n1269EmpSucEmlImpressao, A1269EmpSucEmlImpressao, A387EmpFormaEnvio, A1437EmpImpDadosEmissor, n1052EmpWebRepCodLogo, A1052EmpWebRepCodLogo, n271EmpLogo, A271EmpLogo, n272EmpLogoTipo, A272EmpLogoTipo, n1050EmpRepImpLogo, A1050EmpRepImpLogo, n1051EmpRepImpLogoTipo, A1051EmpRepImpLogoTipo, n1053EmpWebRepCodRepImpLogo, A1053EmpWebRepCodRepImpLogo, n1010EmpWebLogo, A1010EmpWebLogo, n1011EmpWebLogoTipo, A1011EmpWebLogoTipo, n1054EmpWebRepCodWebLogo, A1054EmpWebRepCodWebLogo, n1EmpCodigo, A1EmpCodigo});
                  // Cursor 7 has just received every company column, with n1EmpCodigo and
                  // A1EmpCodigo last as the key taken from the fetched row. The cache entry for
                  // TNUC007 is marked as updated next.
                  pr_default.close(7);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
                  break;
               }
               pr_default.close(6);
               // No row was found for the web code, so the result gets error 901.
               // AV56isAchouRegistroEmpresa is cleared, which skips the branch-code step for this
               // company.
               if ( AV69GXLvl140 == 0 )
               {
                  AV10ErrorCode = 901;
                  AV15SDTNUC007_Retorno.gxTpr_Errorcode = AV10ErrorCode;
                  GXt_char2 = "";
                  new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
                  AV15SDTNUC007_Retorno.gxTpr_Errordsc = GXt_char2;
                  AV56isAchouRegistroEmpresa = false;
               }
               if ( AV56isAchouRegistroEmpresa )
               {
                  if ( AV53ExisteCodigosSucursal )
                  {
                     S161 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  else
                  {
                     // For a single branch code, the value comes from Empcoddgisucursal in the
                     // input, even though the company row itself was written with
                     // EmpCodDGISucursal 0.
                     AV57EmpCodDGISucursal = AV13SDTNUC007.gxTpr_Empcoddgisucursal;
                     S171 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
            }
            else
            {
               // Company without a web code. S121 creates it, and its new database code is sent
               // back to the caller as Empwebcodigo. If the code is 0 after S121, the branch-code
               // step is skipped.
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV15SDTNUC007_Retorno.gxTpr_Empwebcodigo = AV16TNUC007EmpCodigo;
               if ( 0 != AV16TNUC007EmpCodigo )
               {
                  if ( AV53ExisteCodigosSucursal )
                  {
                     // S161 and S171 read the company key only from AV54AuxEmpCodigo, so it must
                     // be set to the new code before either call.
                     AV54AuxEmpCodigo = AV16TNUC007EmpCodigo;
                     S161 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  else
                  {
                     AV54AuxEmpCodigo = AV16TNUC007EmpCodigo;
                     AV57EmpCodDGISucursal = AV13SDTNUC007.gxTpr_Empcoddgisucursal;
                     S171 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
            }
         }
         // The company result is appended whatever happened, carrying either an error code and
         // description or the web code.
         AV8SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Empresa.Add(AV15SDTNUC007_Retorno, 0);
         AV66GXV3 = (int)(AV66GXV3+1) ;
      }
      AV70GXV4 = 1 ;
      while ( AV70GXV4 <= AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Usuario.Count )
      {
         AV17SDTNUC002 = ((SdtSDTNUC002)AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Usuario.Item(AV70GXV4));
         AV18SDTNUC002_Retorno = new SdtSDTWebSincronizarRetorno_Datos_UsuarioItem(context);
         // User result items echo the local code, the web code and the delete flag from the input.
         AV18SDTNUC002_Retorno.gxTpr_Usrcodigo = AV17SDTNUC002.gxTpr_Usrcodigo;
         AV18SDTNUC002_Retorno.gxTpr_Usrwebcodigo = AV17SDTNUC002.gxTpr_Usrwebcodigo;
         AV18SDTNUC002_Retorno.gxTpr_Usrwebeliminar = AV17SDTNUC002.gxTpr_Usrwebeliminar;
         // E-mail validation is skipped for deletions. For other items, the out value of pnuc114
         // decides; false sets error 620, which blocks every write for this user.
         if ( ! AV17SDTNUC002.gxTpr_Usrwebeliminar )
         {
            GXt_boolean3 = AV21isEmailValid;
            new pnuc114(context ).execute( AV17SDTNUC002.gxTpr_Usremail, out  GXt_boolean3) ;
            AV21isEmailValid = GXt_boolean3;
            if ( ! AV21isEmailValid )
            {
               AV10ErrorCode = 620;
               AV18SDTNUC002_Retorno.gxTpr_Errorcode = AV10ErrorCode;
               GXt_char2 = "";
               new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
               AV18SDTNUC002_Retorno.gxTpr_Errordsc = GXt_char2;
            }
         }
         // For a new user (web code 0), the first row cursor 8 returns for the e-mail sets error
         // 621. Because that error blocks all writes below, an e-mail that cursor 8 finds does not
         // get a second user created.
         if ( 0 == AV17SDTNUC002.gxTpr_Usrwebcodigo )
         {
            /* Using cursor P00EQ10 */
            pr_default.execute(8, new Object[] {AV17SDTNUC002.gxTpr_Usremail});
            while ( (pr_default.getStatus(8) != 101) )
            {
               A486UsrEmail = P00EQ10_A486UsrEmail[0] ;
               A491UsrCodigo = P00EQ10_A491UsrCodigo[0] ;
               AV10ErrorCode = 621;
               AV18SDTNUC002_Retorno.gxTpr_Errorcode = AV10ErrorCode;
               GXt_char2 = "";
               new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
               AV18SDTNUC002_Retorno.gxTpr_Errordsc = GXt_char2;
               break;
            }
            pr_default.close(8);
         }
         if ( 0 == AV18SDTNUC002_Retorno.gxTpr_Errorcode )
         {
            // Existing user. Cursors 9, 10 and 11 run with only the user code, and the TNUC004,
            // TNUC002Empresas and TNUC002Preferencias cache entries are marked as updated. This
            // happens before the choice between delete and update, so it happens for both.
            if ( 0 != AV17SDTNUC002.gxTpr_Usrwebcodigo )
            {
               // The caller's web code is used as the database user code by every following cursor
               // and by S141.
               AV24TNUC002UsrCodigo = AV17SDTNUC002.gxTpr_Usrwebcodigo;
               /* Using cursor P00EQ11 */
               pr_default.execute(9, new Object[] {AV24TNUC002UsrCodigo});
               pr_default.close(9);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC004");
               /* Using cursor P00EQ12 */
               pr_default.execute(10, new Object[] {AV24TNUC002UsrCodigo});
               pr_default.close(10);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC002Empresas");
               /* Using cursor P00EQ13 */
               pr_default.execute(11, new Object[] {AV24TNUC002UsrCodigo});
               pr_default.close(11);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
               // Deletion. Cursor 12 runs with the user code; if its status afterwards is 101,
               // AV75GXLvl327 stays 0 and error 901 is reported. S141 is not run on this path.
               if ( AV17SDTNUC002.gxTpr_Usrwebeliminar )
               {
                  AV75GXLvl327 = 0;
                  /* Using cursor P00EQ14 */
                  pr_default.execute(12, new Object[] {AV24TNUC002UsrCodigo});
                  if ( (pr_default.getStatus(12) != 101) )
                  {
                     AV75GXLvl327 = 1;
                  }
                  pr_default.close(12);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC002");
                  if ( AV75GXLvl327 == 0 )
                  {
                     AV10ErrorCode = 901;
                     AV18SDTNUC002_Retorno.gxTpr_Errorcode = AV10ErrorCode;
                     GXt_char2 = "";
                     new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
                     AV18SDTNUC002_Retorno.gxTpr_Errordsc = GXt_char2;
                  }
               }
               else
               {
                  /* Using cursor P00EQ15 */
                  pr_default.execute(13, new Object[] {AV24TNUC002UsrCodigo});
                  // Update. Cursor 13 fetches the user row, and only the first row is handled. The
                  // e-mail, password, salt, name, active flag and authentication value are
                  // replaced from the input, then written by cursor 14 with A491UsrCodigo as the
                  // key.
                  while ( (pr_default.getStatus(13) != 101) )
                  {
                     A491UsrCodigo = P00EQ15_A491UsrCodigo[0] ;
                     A486UsrEmail = P00EQ15_A486UsrEmail[0] ;
                     A1711UsrSal = P00EQ15_A1711UsrSal[0] ;
                     n1711UsrSal = P00EQ15_n1711UsrSal[0] ;
                     A25UsrSenha = P00EQ15_A25UsrSenha[0] ;
                     A24UsrNome = P00EQ15_A24UsrNome[0] ;
                     A18UsrAtivo = P00EQ15_A18UsrAtivo[0] ;
                     A19UsrAutenticacao = P00EQ15_A19UsrAutenticacao[0] ;
                     A486UsrEmail = AV17SDTNUC002.gxTpr_Usremail;
                     // When the input carries no salt (Guid.Empty), the incoming Usrsenha is
                     // decrypted with Decrypt64 using the key that pnuc005 returns. pnuc408 then
                     // receives the decrypted text and a salt by ref, and returns the value stored
                     // as the password.
                     if ( Guid.Empty == AV17SDTNUC002.gxTpr_Usrsal )
                     {
                        GXt_char2 = AV59senhaAux;
                        new pnuc005(context ).execute( out  GXt_char2) ;
                        AV59senhaAux = Decrypt64( AV17SDTNUC002.gxTpr_Usrsenha, GXt_char2);
                        // With no stored salt, AV58Sal is passed to pnuc408, and whatever pnuc408
                        // leaves in it becomes the new salt with a non-null flag. With a stored
                        // salt, that salt is passed instead, and its null flag is recomputed from
                        // whether pnuc408 left Guid.Empty.
                        if ( Guid.Empty == A1711UsrSal )
                        {
                           GXt_char2 = A25UsrSenha;
                           GXt_guid4 = AV58Sal;
                           new pnuc408(context ).execute(  AV59senhaAux, ref  GXt_guid4, out  GXt_char2) ;
                           AV58Sal = GXt_guid4;
                           A25UsrSenha = GXt_char2;
                           A1711UsrSal = AV58Sal;
                           n1711UsrSal = false;
                        }
                        else
                        {
                           GXt_char2 = A25UsrSenha;
                           GXt_guid4 = A1711UsrSal;
                           new pnuc408(context ).execute(  AV59senhaAux, ref  GXt_guid4, out  GXt_char2) ;
                           A1711UsrSal = GXt_guid4;
                           n1711UsrSal = (Guid.Empty==A1711UsrSal);
                           n1711UsrSal = (Guid.Empty==A1711UsrSal);
                           A25UsrSenha = GXt_char2;
                        }
                     }
                     else
                     {
                        // The input already carries a salt, so the password and salt are stored
                        // exactly as sent, with no decryption.
                        A25UsrSenha = AV17SDTNUC002.gxTpr_Usrsenha;
                        A1711UsrSal = AV17SDTNUC002.gxTpr_Usrsal;
                        n1711UsrSal = false;
                     }
                     A24UsrNome = AV17SDTNUC002.gxTpr_Usrnome;
                     A18UsrAtivo = AV17SDTNUC002.gxTpr_Usrativo;
                     A19UsrAutenticacao = AV17SDTNUC002.gxTpr_Usrautenticacao;
                     // Gx_err is cleared first so the check after the close reflects only cursor
                     // 14. A status of 1 sets Gx_err to 1, which becomes the GXM_noupdate message
                     // plus error 621 on the result.
                     context.Gx_err = 0;
                     /* Using cursor P00EQ16 */
                     pr_default.execute(14, new Object[] {A486UsrEmail, n1711UsrSal, A1711UsrSal, A25UsrSenha, A24UsrNome, A18UsrAtivo, A19UsrAutenticacao, A491UsrCodigo});
                     if ( (pr_default.getStatus(14) == 1) )
                     {
                        context.Gx_err = 1;
                     }
                     pr_default.close(14);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC002");
                     if ( context.Gx_err == 1 )
                     {
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                        AV10ErrorCode = 621;
                        AV18SDTNUC002_Retorno.gxTpr_Errorcode = AV10ErrorCode;
                        GXt_char2 = "";
                        new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
                        AV18SDTNUC002_Retorno.gxTpr_Errordsc = GXt_char2;
                     }
                     break;
                  }
                  pr_default.close(13);
                  // S141 runs after the update path whether or not error 621 was just set. It
                  // writes the user's companies, access rights and preferences from the input.
                  S141 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
            else
            {
               // A new user flagged for deletion has nothing to delete and gets error 906.
               // Otherwise S131 creates the user, S141 adds its companies, access rights and
               // preferences, and the code issued by S131 is sent back as Usrwebcodigo.
               if ( AV17SDTNUC002.gxTpr_Usrwebeliminar )
               {
                  AV10ErrorCode = 906;
                  AV18SDTNUC002_Retorno.gxTpr_Errorcode = AV10ErrorCode;
                  GXt_char2 = "";
                  new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
                  AV18SDTNUC002_Retorno.gxTpr_Errordsc = GXt_char2;
               }
               else
               {
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  S141 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV18SDTNUC002_Retorno.gxTpr_Usrwebcodigo = AV24TNUC002UsrCodigo;
               }
            }
         }
         // A user result is appended for every input item, including ones rejected by validation.
         AV8SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Usuario.Add(AV18SDTNUC002_Retorno, 0);
         AV70GXV4 = (int)(AV70GXV4+1) ;
      }
      AV77GXV5 = 1 ;
      while ( AV77GXV5 <= AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Cfe.Count )
      {
         AV25SDTWEB001 = ((SdtSDTWEB001)AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Cfe.Item(AV77GXV5));
         AV27SDTWEB001_Retorno = new SdtSDTWebSincronizarRetorno_Datos_CFEItem(context);
         // CFE results echo the RUC, type, series and number from the input. pweb003 receives the
         // input item itself, which may already carry the company web code that S121 wrote into
         // Webempwebcodigo. The result item is not passed to it.
         AV27SDTWEB001_Retorno.gxTpr_Empruc = AV25SDTWEB001.gxTpr_Webempruc;
         AV27SDTWEB001_Retorno.gxTpr_Cfetipo = AV25SDTWEB001.gxTpr_Webcfetipo;
         AV27SDTWEB001_Retorno.gxTpr_Cfeserie = AV25SDTWEB001.gxTpr_Webcfeserie;
         AV27SDTWEB001_Retorno.gxTpr_Cfenumero = AV25SDTWEB001.gxTpr_Webcfenumero;
         new pweb003(context ).execute(  AV25SDTWEB001) ;
         AV8SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Cfe.Add(AV27SDTWEB001_Retorno, 0);
         AV77GXV5 = (int)(AV77GXV5+1) ;
      }
      // Runs only when the batch sets Isvolverrecibidos. Every row cursor 15 yields is reported in
      // Recibidos with its RUC, file and type. readNext advances the cursor, so all rows are
      // handled, not just the first.
      if ( AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Isvolverrecibidos )
      {
         /* Using cursor P00EQ17 */
         pr_default.execute(15);
         while ( (pr_default.getStatus(15) != 101) )
         {
            A1019WebXMLEstado = P00EQ17_A1019WebXMLEstado[0] ;
            A156EmpRuc = P00EQ17_A156EmpRuc[0] ;
            A1018WebXMLArquivo = P00EQ17_A1018WebXMLArquivo[0] ;
            A1016WebXMLTipo = P00EQ17_A1016WebXMLTipo[0] ;
            A1017WebXMLCodigo = P00EQ17_A1017WebXMLCodigo[0] ;
            AV44SDTWebSincronizarRetorno_Recibidos = new SdtSDTWebSincronizarRetorno_Datos_RecibidosItem(context);
            AV44SDTWebSincronizarRetorno_Recibidos.gxTpr_Empruc = A156EmpRuc;
            AV44SDTWebSincronizarRetorno_Recibidos.gxTpr_Webxmlarquivo = A1018WebXMLArquivo;
            AV44SDTWebSincronizarRetorno_Recibidos.gxTpr_Webxmltipo = A1016WebXMLTipo;
            AV8SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Recibidos.Add(AV44SDTWebSincronizarRetorno_Recibidos, 0);
            // The row's state is set to "C" right after it is reported, through cursor 16 keyed by
            // RUC, type and code. Cursor 15 stays open across the loop, while cursor 16 is opened
            // and closed for each row.
            A1019WebXMLEstado = "C";
            /* Using cursor P00EQ18 */
            pr_default.execute(16, new Object[] {A1019WebXMLEstado, A156EmpRuc, A1016WebXMLTipo, A1017WebXMLCodigo});
            pr_default.close(16);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC025");
            pr_default.readNext(15);
         }
         pr_default.close(15);
      }
      AV79GXV6 = 1 ;
      while ( AV79GXV6 <= AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel.Count )
      {
         AV47SDTNUC030 = ((SdtSDTNUC030)AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel.Item(AV79GXV6));
         // White-label items not flagged Wlbwebsincronizar are skipped entirely and produce no
         // result item. The result list can therefore be shorter than the input list.
         if ( AV47SDTNUC030.gxTpr_Wlbwebsincronizar )
         {
            AV48SDTWebSincronizarRetorno_WL = new SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem(context);
            AV48SDTWebSincronizarRetorno_WL.gxTpr_Wlbcodigo = AV47SDTNUC030.gxTpr_Wlbcodigo;
            AV48SDTWebSincronizarRetorno_WL.gxTpr_Wlbwebcodigo = AV47SDTNUC030.gxTpr_Wlbwebcodigo;
            // With a web code, cursor 17 reads the row and cursor 18 writes the input values with
            // A1409WLbCodigo as the key; no row gives error 901. Without a web code, S111 creates
            // the row and its new code is sent back as Wlbwebcodigo.
            if ( 0 != AV47SDTNUC030.gxTpr_Wlbwebcodigo )
            {
               AV80GXLvl445 = 0;
               /* Using cursor P00EQ19 */
               pr_default.execute(17, new Object[] {AV47SDTNUC030.gxTpr_Wlbwebcodigo});
               while ( (pr_default.getStatus(17) != 101) )
               {
                  A1409WLbCodigo = P00EQ19_A1409WLbCodigo[0] ;
                  A1411WLbStatus = P00EQ19_A1411WLbStatus[0] ;
                  A1410WLbChaveParceiro = P00EQ19_A1410WLbChaveParceiro[0] ;
                  A1412WLbAppDominio = P00EQ19_A1412WLbAppDominio[0] ;
                  A1415WLbCabCorLinha = P00EQ19_A1415WLbCabCorLinha[0] ;
                  n1415WLbCabCorLinha = P00EQ19_n1415WLbCabCorLinha[0] ;
                  A1416WLbCabCorTexto = P00EQ19_A1416WLbCabCorTexto[0] ;
                  n1416WLbCabCorTexto = P00EQ19_n1416WLbCabCorTexto[0] ;
                  A1417WLbMenuCorNormal = P00EQ19_A1417WLbMenuCorNormal[0] ;
                  n1417WLbMenuCorNormal = P00EQ19_n1417WLbMenuCorNormal[0] ;
                  A1420WLbMenuCorTxtNormal = P00EQ19_A1420WLbMenuCorTxtNormal[0] ;
                  n1420WLbMenuCorTxtNormal = P00EQ19_n1420WLbMenuCorTxtNormal[0] ;
                  A1418WLbMenuCorSobre = P00EQ19_A1418WLbMenuCorSobre[0] ;
                  n1418WLbMenuCorSobre = P00EQ19_n1418WLbMenuCorSobre[0] ;
                  A1419WLbMenuCorSelecionado = P00EQ19_A1419WLbMenuCorSelecionado[0] ;
                  n1419WLbMenuCorSelecionado = P00EQ19_n1419WLbMenuCorSelecionado[0] ;
                  A1421WLbMenuCorTxtSelecionado = P00EQ19_A1421WLbMenuCorTxtSelecionado[0] ;
                  n1421WLbMenuCorTxtSelecionado = P00EQ19_n1421WLbMenuCorTxtSelecionado[0] ;
                  A1440WLbProtocolo = P00EQ19_A1440WLbProtocolo[0] ;
                  n1440WLbProtocolo = P00EQ19_n1440WLbProtocolo[0] ;
                  A1441WLbDireccion = P00EQ19_A1441WLbDireccion[0] ;
                  n1441WLbDireccion = P00EQ19_n1441WLbDireccion[0] ;
                  A1442WLbPorta = P00EQ19_A1442WLbPorta[0] ;
                  n1442WLbPorta = P00EQ19_n1442WLbPorta[0] ;
                  A1422WLbLogoRepTipo = P00EQ19_A1422WLbLogoRepTipo[0] ;
                  n1422WLbLogoRepTipo = P00EQ19_n1422WLbLogoRepTipo[0] ;
                  A1553WLbWebLogoRepCodigo = P00EQ19_A1553WLbWebLogoRepCodigo[0] ;
                  n1553WLbWebLogoRepCodigo = P00EQ19_n1553WLbWebLogoRepCodigo[0] ;
                  A1423WLbCabRepTipo = P00EQ19_A1423WLbCabRepTipo[0] ;
                  n1423WLbCabRepTipo = P00EQ19_n1423WLbCabRepTipo[0] ;
                  A1554WLbWebCabRepCodigo = P00EQ19_A1554WLbWebCabRepCodigo[0] ;
                  n1554WLbWebCabRepCodigo = P00EQ19_n1554WLbWebCabRepCodigo[0] ;
                  A1623WLbIconRepTipo = P00EQ19_A1623WLbIconRepTipo[0] ;
                  n1623WLbIconRepTipo = P00EQ19_n1623WLbIconRepTipo[0] ;
                  A1624WLbWebIconRepCodigo = P00EQ19_A1624WLbWebIconRepCodigo[0] ;
                  n1624WLbWebIconRepCodigo = P00EQ19_n1624WLbWebIconRepCodigo[0] ;
                  AV80GXLvl445 = 1;
                  A1411WLbStatus = AV47SDTNUC030.gxTpr_Wlbstatus;
                  A1410WLbChaveParceiro = AV47SDTNUC030.gxTpr_Wlbchaveparceiro;
                  A1412WLbAppDominio = AV47SDTNUC030.gxTpr_Wlbappdominio;
                  A1415WLbCabCorLinha = AV47SDTNUC030.gxTpr_Wlbcabcorlinha;
                  n1415WLbCabCorLinha = false;
                  A1416WLbCabCorTexto = AV47SDTNUC030.gxTpr_Wlbcabcortexto;
                  n1416WLbCabCorTexto = false;
                  A1417WLbMenuCorNormal = AV47SDTNUC030.gxTpr_Wlbmenucornormal;
                  n1417WLbMenuCorNormal = false;
                  A1420WLbMenuCorTxtNormal = AV47SDTNUC030.gxTpr_Wlbmenucortxtnormal;
                  n1420WLbMenuCorTxtNormal = false;
                  A1418WLbMenuCorSobre = AV47SDTNUC030.gxTpr_Wlbmenucorsobre;
                  n1418WLbMenuCorSobre = false;
                  A1419WLbMenuCorSelecionado = AV47SDTNUC030.gxTpr_Wlbmenucorselecionado;
                  n1419WLbMenuCorSelecionado = false;
                  A1421WLbMenuCorTxtSelecionado = AV47SDTNUC030.gxTpr_Wlbmenucortxtselecionado;
                  n1421WLbMenuCorTxtSelecionado = false;
                  A1440WLbProtocolo = AV47SDTNUC030.gxTpr_Wlbprotocolo;
                  n1440WLbProtocolo = false;
                  A1441WLbDireccion = AV47SDTNUC030.gxTpr_Wlbdireccion;
                  n1441WLbDireccion = false;
                  A1442WLbPorta = AV47SDTNUC030.gxTpr_Wlbporta;
                  n1442WLbPorta = false;
                  A1422WLbLogoRepTipo = AV47SDTNUC030.gxTpr_Wlblogoreptipo;
                  n1422WLbLogoRepTipo = false;
                  A1553WLbWebLogoRepCodigo = AV47SDTNUC030.gxTpr_Wlbweblogorepcodigo;
                  n1553WLbWebLogoRepCodigo = false;
                  // Each web repository code is first copied from the input, possibly after S151
                  // patched it for types 22, 23 or 25. It is then forced to 0 when the item's own
                  // local repository code is 0, and unlike in S111 that 0 is sent with a non-null
                  // flag. For example, Wlblogorepcodigo 0 with Wlbweblogorepcodigo 55 is written
                  // as 0.
                  if ( 0 == AV47SDTNUC030.gxTpr_Wlblogorepcodigo )
                  {
                     A1553WLbWebLogoRepCodigo = 0;
                     n1553WLbWebLogoRepCodigo = false;
                  }
                  A1423WLbCabRepTipo = AV47SDTNUC030.gxTpr_Wlbcabreptipo;
                  n1423WLbCabRepTipo = false;
                  A1554WLbWebCabRepCodigo = AV47SDTNUC030.gxTpr_Wlbwebcabrepcodigo;
                  n1554WLbWebCabRepCodigo = false;
                  if ( 0 == AV47SDTNUC030.gxTpr_Wlbcabrepcodigo )
                  {
                     A1554WLbWebCabRepCodigo = 0;
                     n1554WLbWebCabRepCodigo = false;
                  }
                  A1623WLbIconRepTipo = AV47SDTNUC030.gxTpr_Wlbiconreptipo;
                  n1623WLbIconRepTipo = false;
                  A1624WLbWebIconRepCodigo = AV47SDTNUC030.gxTpr_Wlbwebiconrepcodigo;
                  n1624WLbWebIconRepCodigo = false;
                  if ( 0 == AV47SDTNUC030.gxTpr_Wlbiconrepcodigo )
                  {
                     A1624WLbWebIconRepCodigo = 0;
                     n1624WLbWebIconRepCodigo = false;
                  }
                  /* Using cursor P00EQ20 */
                  pr_default.execute(18, new Object[] {A1411WLbStatus, A1410WLbChaveParceiro, A1412WLbAppDominio, n1415WLbCabCorLinha, A1415WLbCabCorLinha, n1416WLbCabCorTexto, A1416WLbCabCorTexto, n1417WLbMenuCorNormal, A1417WLbMenuCorNormal, n1420WLbMenuCorTxtNormal, A1420WLbMenuCorTxtNormal, n1418WLbMenuCorSobre, A1418WLbMenuCorSobre, n1419WLbMenuCorSelecionado, A1419WLbMenuCorSelecionado, n1421WLbMenuCorTxtSelecionado, A1421WLbMenuCorTxtSelecionado, n1440WLbProtocolo, A1440WLbProtocolo, n1441WLbDireccion, A1441WLbDireccion, n1442WLbPorta, A1442WLbPorta, n1422WLbLogoRepTipo, A1422WLbLogoRepTipo, n1553WLbWebLogoRepCodigo, A1553WLbWebLogoRepCodigo, n1423WLbCabRepTipo, A1423WLbCabRepTipo, n1554WLbWebCabRepCodigo, A1554WLbWebCabRepCodigo, n1623WLbIconRepTipo, A1623WLbIconRepTipo, n1624WLbWebIconRepCodigo, A1624WLbWebIconRepCodigo, A1409WLbCodigo});
                  pr_default.close(18);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC030");
                  break;
               }
               pr_default.close(17);
               // The first row only is used, so AV80GXLvl445 stays 0 just when cursor 17 yields
               // nothing for the web code.
               if ( AV80GXLvl445 == 0 )
               {
                  AV10ErrorCode = 901;
                  AV48SDTWebSincronizarRetorno_WL.gxTpr_Errorcode = AV10ErrorCode;
                  GXt_char2 = "";
                  new pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char2) ;
                  AV48SDTWebSincronizarRetorno_WL.gxTpr_Errordsc = GXt_char2;
               }
            }
            else
            {
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV48SDTWebSincronizarRetorno_WL.gxTpr_Wlbwebcodigo = AV49TNUC030WBlCodigo;
            }
            AV8SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Whitelabel.Add(AV48SDTWebSincronizarRetorno_WL, 0);
         }
         AV79GXV6 = (int)(AV79GXV6+1) ;
      }
      // cleanup commits the data store once all sections have run. The early returns above call it
      // too, so every exit path commits.
      cleanup();
   }

   /// <summary>
   /// Creates a white-label row from AV47SDTNUC030. The key is the value pnuc019 returns for
   /// "TNUC030", and the caller's local Wlbcodigo is kept as WLbWebCodigo. Zero web repository
   /// codes are stored as null, and new rows start with WLbUsaLnkProprio and WLbVincularEmpresas
   /// set to "N". A status of 1 after cursor 19 loads GXM_noupdate and calls S111 again, which
   /// takes another code from pnuc019 and retries with the same input.
   /// </summary>
   protected void S111( )
   {
      GXt_int5 = AV49TNUC030WBlCodigo;
      new pnuc019(context ).execute( "TNUC030", out  GXt_int5) ;
      AV49TNUC030WBlCodigo = GXt_int5;
      A1409WLbCodigo = AV49TNUC030WBlCodigo;
      // WLbWebCodigo holds the caller's local Wlbcodigo, while the issued code becomes the row key
      // and is reported back through AV49TNUC030WBlCodigo.
      A1552WLbWebCodigo = AV47SDTNUC030.gxTpr_Wlbcodigo;
      n1552WLbWebCodigo = false;
      A1411WLbStatus = AV47SDTNUC030.gxTpr_Wlbstatus;
      A1410WLbChaveParceiro = AV47SDTNUC030.gxTpr_Wlbchaveparceiro;
      A1412WLbAppDominio = AV47SDTNUC030.gxTpr_Wlbappdominio;
      A1415WLbCabCorLinha = AV47SDTNUC030.gxTpr_Wlbcabcorlinha;
      n1415WLbCabCorLinha = false;
      A1416WLbCabCorTexto = AV47SDTNUC030.gxTpr_Wlbcabcortexto;
      n1416WLbCabCorTexto = false;
      A1417WLbMenuCorNormal = AV47SDTNUC030.gxTpr_Wlbmenucornormal;
      n1417WLbMenuCorNormal = false;
      A1420WLbMenuCorTxtNormal = AV47SDTNUC030.gxTpr_Wlbmenucortxtnormal;
      n1420WLbMenuCorTxtNormal = false;
      A1418WLbMenuCorSobre = AV47SDTNUC030.gxTpr_Wlbmenucorsobre;
      n1418WLbMenuCorSobre = false;
      A1419WLbMenuCorSelecionado = AV47SDTNUC030.gxTpr_Wlbmenucorselecionado;
      n1419WLbMenuCorSelecionado = false;
      A1421WLbMenuCorTxtSelecionado = AV47SDTNUC030.gxTpr_Wlbmenucortxtselecionado;
      n1421WLbMenuCorTxtSelecionado = false;
      A1440WLbProtocolo = AV47SDTNUC030.gxTpr_Wlbprotocolo;
      n1440WLbProtocolo = false;
      A1441WLbDireccion = AV47SDTNUC030.gxTpr_Wlbdireccion;
      n1441WLbDireccion = false;
      A1442WLbPorta = AV47SDTNUC030.gxTpr_Wlbporta;
      n1442WLbPorta = false;
      // Only S111 writes WLbWebSincronizar. The update path in executePrivate never sends it, so
      // it keeps its value from creation.
      A1551WLbWebSincronizar = AV47SDTNUC030.gxTpr_Wlbwebsincronizar;
      n1551WLbWebSincronizar = false;
      A1422WLbLogoRepTipo = AV47SDTNUC030.gxTpr_Wlblogoreptipo;
      n1422WLbLogoRepTipo = false;
      if ( 0 == AV47SDTNUC030.gxTpr_Wlbweblogorepcodigo )
      {
         A1553WLbWebLogoRepCodigo = 0;
         n1553WLbWebLogoRepCodigo = false;
         n1553WLbWebLogoRepCodigo = true;
      }
      else
      {
         A1553WLbWebLogoRepCodigo = AV47SDTNUC030.gxTpr_Wlbweblogorepcodigo;
         n1553WLbWebLogoRepCodigo = false;
      }
      A1423WLbCabRepTipo = AV47SDTNUC030.gxTpr_Wlbcabreptipo;
      n1423WLbCabRepTipo = false;
      if ( 0 == AV47SDTNUC030.gxTpr_Wlbwebcabrepcodigo )
      {
         A1554WLbWebCabRepCodigo = 0;
         n1554WLbWebCabRepCodigo = false;
         n1554WLbWebCabRepCodigo = true;
      }
      else
      {
         A1554WLbWebCabRepCodigo = AV47SDTNUC030.gxTpr_Wlbwebcabrepcodigo;
         n1554WLbWebCabRepCodigo = false;
      }
      A1623WLbIconRepTipo = AV47SDTNUC030.gxTpr_Wlbiconreptipo;
      n1623WLbIconRepTipo = false;
      if ( 0 == AV47SDTNUC030.gxTpr_Wlbwebiconrepcodigo )
      {
         A1624WLbWebIconRepCodigo = 0;
         n1624WLbWebIconRepCodigo = false;
         n1624WLbWebIconRepCodigo = true;
      }
      else
      {
         A1624WLbWebIconRepCodigo = AV47SDTNUC030.gxTpr_Wlbwebiconrepcodigo;
         n1624WLbWebIconRepCodigo = false;
      }
      A1690WLbUsaLnkProprio = "N";
      n1690WLbUsaLnkProprio = false;
      A2199WLbVincularEmpresas = "N";
      /* Using cursor P00EQ21 */
      pr_default.execute(19, new Object[] {A1409WLbCodigo, A1411WLbStatus, A1410WLbChaveParceiro, A1412WLbAppDominio, n1422WLbLogoRepTipo, A1422WLbLogoRepTipo, n1553WLbWebLogoRepCodigo, A1553WLbWebLogoRepCodigo, n1423WLbCabRepTipo, A1423WLbCabRepTipo, n1554WLbWebCabRepCodigo, A1554WLbWebCabRepCodigo, n1415WLbCabCorLinha, A1415WLbCabCorLinha, n1416WLbCabCorTexto, A1416WLbCabCorTexto, n1417WLbMenuCorNormal, A1417WLbMenuCorNormal, n1420WLbMenuCorTxtNormal, A1420WLbMenuCorTxtNormal, n1418WLbMenuCorSobre, A1418WLbMenuCorSobre, n1419WLbMenuCorSelecionado, A1419WLbMenuCorSelecionado, n1421WLbMenuCorTxtSelecionado, A1421WLbMenuCorTxtSelecionado, n1440WLbProtocolo, A1440WLbProtocolo, n1441WLbDireccion, A1441WLbDireccion, n1442WLbPorta, A1442WLbPorta, n1551WLbWebSincronizar, A1551WLbWebSincronizar, n1552WLbWebCodigo, A1552WLbWebCodigo, n1623WLbIconRepTipo, A1623WLbIconRepTipo, n1624WLbWebIconRepCodigo, A1624WLbWebIconRepCodigo, n1690WLbUsaLnkProprio, A1690WLbUsaLnkProprio, A2199WLbVincularEmpresas});
      pr_default.close(19);
      dsDefault.SmartCacheProvider.SetUpdated("TNUC030");
      if ( (pr_default.getStatus(19) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         S111 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// Creates a company from AV13SDTNUC007. Its key is the value pnuc019 returns for "TNUC007",
   /// which is left in AV16TNUC007EmpCodigo for the caller, and the caller's local Empcodigo is
   /// stored as EmpWebCodigo. Input columns are taken as sent, zero web repository codes become
   /// null and EmpCodDGISucursal starts at 0. After the write it copies the new code into the
   /// batch's CFE and user items. A status of 1 instead retries through a recursive call with a new
   /// code.
   /// </summary>
   protected void S121( )
   {
      GXt_int5 = AV16TNUC007EmpCodigo;
      new pnuc019(context ).execute( "TNUC007", out  GXt_int5) ;
      AV16TNUC007EmpCodigo = GXt_int5;
      A1EmpCodigo = AV16TNUC007EmpCodigo;
      n1EmpCodigo = false;
      // EmpWebCodigo holds the caller's local company code. The update path never rewrites it.
      A1007EmpWebCodigo = AV13SDTNUC007.gxTpr_Empcodigo;
      n1007EmpWebCodigo = false;
      A2EmpNomComercial = AV13SDTNUC007.gxTpr_Empnomcomercial;
      A156EmpRuc = AV13SDTNUC007.gxTpr_Empruc;
      A560EmpTelefone = AV13SDTNUC007.gxTpr_Emptelefone;
      n560EmpTelefone = false;
      A561EmpTelefone2 = AV13SDTNUC007.gxTpr_Emptelefone2;
      n561EmpTelefone2 = false;
      A157EmpCodDGISucursal = 0;
      n157EmpCodDGISucursal = false;
      A563EmpNomSucursal = AV13SDTNUC007.gxTpr_Empnomsucursal;
      A564EmpCidade = AV13SDTNUC007.gxTpr_Empcidade;
      A565EmpDepartamento = AV13SDTNUC007.gxTpr_Empdepartamento;
      A566EmpDomFiscal = AV13SDTNUC007.gxTpr_Empdomfiscal;
      A158EmpLimiteCAE = AV13SDTNUC007.gxTpr_Emplimitecae;
      n158EmpLimiteCAE = false;
      A159EmpTxtLimiteCAE = AV13SDTNUC007.gxTpr_Emptxtlimitecae;
      n159EmpTxtLimiteCAE = false;
      A160EmpEmailResponsavel = AV13SDTNUC007.gxTpr_Empemailresponsavel;
      n160EmpEmailResponsavel = false;
      A271EmpLogo = AV13SDTNUC007.gxTpr_Emplogo;
      n271EmpLogo = false;
      A272EmpLogoTipo = AV13SDTNUC007.gxTpr_Emplogotipo;
      n272EmpLogoTipo = false;
      if ( 0 == AV13SDTNUC007.gxTpr_Empwebrepcodlogo )
      {
         A1052EmpWebRepCodLogo = 0;
         n1052EmpWebRepCodLogo = false;
         n1052EmpWebRepCodLogo = true;
      }
      else
      {
         A1052EmpWebRepCodLogo = AV13SDTNUC007.gxTpr_Empwebrepcodlogo;
         n1052EmpWebRepCodLogo = false;
      }
      A1050EmpRepImpLogo = AV13SDTNUC007.gxTpr_Emprepimplogo;
      n1050EmpRepImpLogo = false;
      A1051EmpRepImpLogoTipo = AV13SDTNUC007.gxTpr_Emprepimplogotipo;
      n1051EmpRepImpLogoTipo = false;
      if ( 0 == AV13SDTNUC007.gxTpr_Empwebrepcodrepimplogo )
      {
         A1053EmpWebRepCodRepImpLogo = 0;
         n1053EmpWebRepCodRepImpLogo = false;
         n1053EmpWebRepCodRepImpLogo = true;
      }
      else
      {
         A1053EmpWebRepCodRepImpLogo = AV13SDTNUC007.gxTpr_Empwebrepcodrepimplogo;
         n1053EmpWebRepCodRepImpLogo = false;
      }
      A1010EmpWebLogo = AV13SDTNUC007.gxTpr_Empweblogo;
      n1010EmpWebLogo = false;
      A1011EmpWebLogoTipo = AV13SDTNUC007.gxTpr_Empweblogotipo;
      n1011EmpWebLogoTipo = false;
      if ( 0 == AV13SDTNUC007.gxTpr_Empwebrepcodweblogo )
      {
         A1054EmpWebRepCodWebLogo = 0;
         n1054EmpWebRepCodWebLogo = false;
         n1054EmpWebRepCodWebLogo = true;
      }
      else
      {
         A1054EmpWebRepCodWebLogo = AV13SDTNUC007.gxTpr_Empwebrepcodweblogo;
         n1054EmpWebRepCodWebLogo = false;
      }
      A507EmpChaveAcesso = AV13SDTNUC007.gxTpr_Empchaveacesso;
      A840EmpImpTipo = AV13SDTNUC007.gxTpr_Empimptipo;
      n840EmpImpTipo = false;
      A843EmpDirPDF = AV13SDTNUC007.gxTpr_Empdirpdf;
      n843EmpDirPDF = false;
      A844EmpGerDirPDF = AV13SDTNUC007.gxTpr_Empgerdirpdf;
      n844EmpGerDirPDF = false;
      A864EmpBase64PDF = AV13SDTNUC007.gxTpr_Empbase64pdf;
      n864EmpBase64PDF = false;
      A865EmpBase64QRCode = AV13SDTNUC007.gxTpr_Empbase64qrcode;
      n865EmpBase64QRCode = false;
      A964EmpFrmRetXMLEE = AV13SDTNUC007.gxTpr_Empfrmretxmlee;
      n964EmpFrmRetXMLEE = false;
      A965EmpDirXML = AV13SDTNUC007.gxTpr_Empdirxml;
      n965EmpDirXML = false;
      A1005EmpEndDorraviaWeb = AV13SDTNUC007.gxTpr_Empenddorraviaweb;
      n1005EmpEndDorraviaWeb = false;
      A1049EmpHstInvWeb = AV13SDTNUC007.gxTpr_Emphstinvweb;
      n1049EmpHstInvWeb = false;
      A1006EmpWebSincronizar = AV13SDTNUC007.gxTpr_Empwebsincronizar;
      A1012EmpWebSncTicket = AV13SDTNUC007.gxTpr_Empwebsncticket;
      A1013EmpWebSncFactura = AV13SDTNUC007.gxTpr_Empwebsncfactura;
      A1014EmpWebSncRemito = AV13SDTNUC007.gxTpr_Empwebsncremito;
      A1015EmpWebSncResguardo = AV13SDTNUC007.gxTpr_Empwebsncresguardo;
      A1459EmpWebSncBoleta = AV13SDTNUC007.gxTpr_Empwebsncboleta;
      A1129EmpCFEDatosAvanzados = AV13SDTNUC007.gxTpr_Empcfedatosavanzados;
      A1199EmpEmiInfAdicional = AV13SDTNUC007.gxTpr_Empemiinfadicional;
      n1199EmpEmiInfAdicional = false;
      A1202EmpValidarDadosV15 = AV13SDTNUC007.gxTpr_Empvalidardadosv15;
      A1171EmpImpNvoFormato = AV13SDTNUC007.gxTpr_Empimpnvoformato;
      A1172EmpImpColCodigo = AV13SDTNUC007.gxTpr_Empimpcolcodigo;
      A1173EmpImpIndFaturacao = AV13SDTNUC007.gxTpr_Empimpindfaturacao;
      A1205EmpImpParceiro = AV13SDTNUC007.gxTpr_Empimpparceiro;
      A1206EmpImpParSoftware = AV13SDTNUC007.gxTpr_Empimpparsoftware;
      n1206EmpImpParSoftware = false;
      A1207EmpImpSitio = AV13SDTNUC007.gxTpr_Empimpsitio;
      n1207EmpImpSitio = false;
      A1208EmpImpEmail = AV13SDTNUC007.gxTpr_Empimpemail;
      n1208EmpImpEmail = false;
      A1269EmpSucEmlImpressao = AV13SDTNUC007.gxTpr_Empsucemlimpressao;
      n1269EmpSucEmlImpressao = false;
      A387EmpFormaEnvio = AV13SDTNUC007.gxTpr_Empformaenvio;
      A1437EmpImpDadosEmissor = AV13SDTNUC007.gxTpr_Empimpdadosemissor;
      // Fixed starting values for a new company. None of them come from the input, and cursor 7 in
      // the update path does not receive them, so they apply only at creation.
      A1285EmpSucStatus = 1;
      A1407EmpIntXMLAdenda = "I";
      A1450EmpImpMontoTotal = "S";
      n1450EmpImpMontoTotal = false;
      A1492EmpImpDtaVenCAE = "S";
      n1492EmpImpDtaVenCAE = false;
      A1550EmpImpFonte = "P";
      n1550EmpImpFonte = false;
      A1548EmpImpDesRecItens = "N";
      A1557EmpImpPercIVARollo = "S";
      n1557EmpImpPercIVARollo = false;
      A1618EmpImpSubTotTopoHoja = "N";
      n1618EmpImpSubTotTopoHoja = false;
      A1619EmpImpDescRecAcimaNetoHoja = "N";
      n1619EmpImpDescRecAcimaNetoHoja = false;
      A1620EmpImpSubTotTopoRollo110 = "S";
      n1620EmpImpSubTotTopoRollo110 = false;
      A1621EmpImpDescRecAcimaNetoRollo110 = "N";
      n1621EmpImpDescRecAcimaNetoRollo110 = false;
      A1626EmpImpDestacarAdenda = "N";
      n1626EmpImpDestacarAdenda = false;
      A1631EmpImpAdendaAbajoTot = "N";
      A1638EmpImpMontoTotalA5 = "S";
      A1639EmpImpSubTotTopoA5 = "N";
      A1640EmpImpDescRecAcimaNetoA5 = "N";
      A1694EmpImpDadosEmissorA5 = "S";
      A2132EmpCasaPrincipal = "N";
      A2187EmpImpValorPesoVuelto = "S";
      /* Using cursor P00EQ22 */
      pr_default.execute(20, new Object[] {n1EmpCodigo, A1EmpCodigo, A2EmpNomComercial, A156EmpRuc, n157EmpCodDGISucursal, A157EmpCodDGISucursal, n158EmpLimiteCAE, A158EmpLimiteCAE, n159EmpTxtLimiteCAE, A159EmpTxtLimiteCAE, n160EmpEmailResponsavel, A160EmpEmailResponsavel, n271EmpLogo, A271EmpLogo, n272EmpLogoTipo, A272EmpLogoTipo, A507EmpChaveAcesso, n560EmpTelefone, A560EmpTelefone, n561EmpTelefone2, A561EmpTelefone2, A563EmpNomSucursal, A564EmpCidade, A565EmpDepartamento, A566EmpDomFiscal, n840EmpImpTipo, A840EmpImpTipo, n843EmpDirPDF, A843EmpDirPDF, n844EmpGerDirPDF, A844EmpGerDirPDF, n864EmpBase64PDF, A864EmpBase64PDF, n865EmpBase64QRCode, A865EmpBase64QRCode, n964EmpFrmRetXMLEE, A964EmpFrmRetXMLEE, n965EmpDirXML, A965EmpDirXML, n1005EmpEndDorraviaWeb, A1005EmpEndDorraviaWeb, A1006EmpWebSincronizar, n1007EmpWebCodigo, A1007EmpWebCodigo, n1010EmpWebLogo, A1010EmpWebLogo, n1011EmpWebLogoTipo, A1011EmpWebLogoTipo, A1012EmpWebSncTicket, A1013EmpWebSncFactura, A1014EmpWebSncRemito, A1015EmpWebSncResguardo, n1049EmpHstInvWeb, A1049EmpHstInvWeb, n1050EmpRepImpLogo, A1050EmpRepImpLogo, n1051EmpRepImpLogoTipo, A1051EmpRepImpLogoTipo, n1052EmpWebRepCodLogo, A1052EmpWebRepCodLogo, n1053EmpWebRepCodRepImpLogo, A1053EmpWebRepCodRepImpLogo, n1054EmpWebRepCodWebLogo, A1054EmpWebRepCodWebLogo, A1129EmpCFEDatosAvanzados, n1199EmpEmiInfAdicional, A1199EmpEmiInfAdicional, A1202EmpValidarDadosV15, A1171EmpImpNvoFormato, A1172EmpImpColCodigo, A1173EmpImpIndFaturacao, A1205EmpImpParceiro, n1206EmpImpParSoftware, A1206EmpImpParSoftware, n1207EmpImpSitio, A1207EmpImpSitio, n1208EmpImpEmail, A1208EmpImpEmail, n1269EmpSucEmlImpressao, A1269EmpSucEmlImpressao, A387EmpFormaEnvio, A1285EmpSucStatus, A1407EmpIntXMLAdenda, A1437EmpImpDadosEmissor, n1450EmpImpMontoTotal, A1450EmpImpMontoTotal, A1459EmpWebSncBoleta, n1492EmpImpDtaVenCAE, A1492EmpImpDtaVenCAE, n1550EmpImpFonte, A1550EmpImpFonte, A1548EmpImpDesRecItens, n1557EmpImpPercIVARollo, A1557EmpImpPercIVARollo, n1618EmpImpSubTotTopoHoja, A1618EmpImpSubTotTopoHoja, n1619EmpImpDescRecAcimaNetoHoja, A1619EmpImpDescRecAcimaNetoHoja, n1620EmpImpSubTotTopoRollo110, A1620EmpImpSubTotTopoRollo110, n1621EmpImpDescRecAcimaNetoRollo110, A1621EmpImpDescRecAcimaNetoRollo110, n1626EmpImpDestacarAdenda, A1626EmpImpDestacarAdenda, A1631EmpImpAdendaAbajoTot, A1638EmpImpMontoTotalA5, A1639EmpImpSubTotTopoA5, A1640EmpImpDescRecAcimaNetoA5, A1694EmpImpDadosEmissorA5, A2132EmpCasaPrincipal, A2187EmpImpValorPesoVuelto});
      pr_default.close(20);
      dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
      if ( (pr_default.getStatus(20) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         S121 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      // Every CFE item whose Webempcodigo equals this company's local code gets the new database
      // code in Webempwebcodigo before the CFE section passes it to pweb003. For example, local
      // code 5 created as 310 turns the items with Webempcodigo 5 into Webempwebcodigo 310. Items
      // for other companies are left unchanged.
      AV81GXV7 = 1 ;
      while ( AV81GXV7 <= AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Cfe.Count )
      {
         AV25SDTWEB001 = ((SdtSDTWEB001)AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Cfe.Item(AV81GXV7));
         if ( AV25SDTWEB001.gxTpr_Webempcodigo == AV13SDTNUC007.gxTpr_Empcodigo )
         {
            AV25SDTWEB001.gxTpr_Webempwebcodigo = AV16TNUC007EmpCodigo;
         }
         AV81GXV7 = (int)(AV81GXV7+1) ;
      }
      // A user's company entries are patched only while their Empwebcodigo is still 0 and their
      // Empcodigo matches, so an entry that already carries a web code is never overwritten.
      // Continuing the example, an entry with Empcodigo 5 and Empwebcodigo 0 becomes 310, and S141
      // later writes 310 as A1EmpCodigo.
      AV82GXV8 = 1 ;
      while ( AV82GXV8 <= AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Usuario.Count )
      {
         AV17SDTNUC002 = ((SdtSDTNUC002)AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Usuario.Item(AV82GXV8));
         AV83GXV9 = 1 ;
         while ( AV83GXV9 <= AV17SDTNUC002.gxTpr_Empresas.Count )
         {
            AV22SDTNUC002_Empresas = ((SdtSDTNUC002_EmpresasItem)AV17SDTNUC002.gxTpr_Empresas.Item(AV83GXV9));
            if ( 0 == AV22SDTNUC002_Empresas.gxTpr_Empwebcodigo && AV22SDTNUC002_Empresas.gxTpr_Empcodigo == AV13SDTNUC007.gxTpr_Empcodigo )
            {
               AV22SDTNUC002_Empresas.gxTpr_Empwebcodigo = AV16TNUC007EmpCodigo;
            }
            AV83GXV9 = (int)(AV83GXV9+1) ;
         }
         AV82GXV8 = (int)(AV82GXV8+1) ;
      }
   }

   /// <summary>
   /// Creates a user from AV17SDTNUC002 with the key pnuc019 returns for "TNUC002". The key is left
   /// in AV24TNUC002UsrCodigo for S141 and for the result. The password and salt follow the same
   /// branches as the update path in executePrivate. A status of 1 after cursor 21 retries with a
   /// new code.
   /// </summary>
   protected void S131( )
   {
      GXt_int5 = AV24TNUC002UsrCodigo;
      new pnuc019(context ).execute( "TNUC002", out  GXt_int5) ;
      AV24TNUC002UsrCodigo = GXt_int5;
      A491UsrCodigo = AV24TNUC002UsrCodigo;
      A486UsrEmail = AV17SDTNUC002.gxTpr_Usremail;
      if ( Guid.Empty == AV17SDTNUC002.gxTpr_Usrsal )
      {
         GXt_char2 = AV59senhaAux;
         new pnuc005(context ).execute( out  GXt_char2) ;
         AV59senhaAux = Decrypt64( AV17SDTNUC002.gxTpr_Usrsenha, GXt_char2);
         if ( Guid.Empty == A1711UsrSal )
         {
            GXt_char2 = A25UsrSenha;
            GXt_guid4 = AV58Sal;
            new pnuc408(context ).execute(  AV59senhaAux, ref  GXt_guid4, out  GXt_char2) ;
            AV58Sal = GXt_guid4;
            A25UsrSenha = GXt_char2;
            A1711UsrSal = AV58Sal;
            n1711UsrSal = false;
         }
         else
         {
            GXt_char2 = A25UsrSenha;
            GXt_guid4 = A1711UsrSal;
            new pnuc408(context ).execute(  AV59senhaAux, ref  GXt_guid4, out  GXt_char2) ;
            A1711UsrSal = GXt_guid4;
            n1711UsrSal = (Guid.Empty==A1711UsrSal);
            n1711UsrSal = (Guid.Empty==A1711UsrSal);
            A25UsrSenha = GXt_char2;
         }
      }
      else
      {
         A25UsrSenha = AV17SDTNUC002.gxTpr_Usrsenha;
         A1711UsrSal = AV17SDTNUC002.gxTpr_Usrsal;
         n1711UsrSal = false;
      }
      A24UsrNome = AV17SDTNUC002.gxTpr_Usrnome;
      // Fixed values for every user created here: type "N", and false for the corporate, sync and
      // delete flags. The caller's local Usrcodigo is kept as UsrWebCodigo and its partner key as
      // UsrChaveParceiro.
      A1404UsrTipo = "N";
      A18UsrAtivo = AV17SDTNUC002.gxTpr_Usrativo;
      A19UsrAutenticacao = AV17SDTNUC002.gxTpr_Usrautenticacao;
      A1002UsrWebCodigo = AV17SDTNUC002.gxTpr_Usrcodigo;
      n1002UsrWebCodigo = false;
      A1405UsrChaveParceiro = AV17SDTNUC002.gxTpr_Usrchaveparceiro;
      n1405UsrChaveParceiro = false;
      A21UsrCorporativo = false;
      A1001UsrWebSincronizar = false;
      A1003UsrWebEliminar = false;
      /* Using cursor P00EQ23 */
      pr_default.execute(21, new Object[] {A491UsrCodigo, A486UsrEmail, A25UsrSenha, A24UsrNome, A21UsrCorporativo, A18UsrAtivo, A19UsrAutenticacao, A1001UsrWebSincronizar, n1002UsrWebCodigo, A1002UsrWebCodigo, A1003UsrWebEliminar, A1404UsrTipo, n1405UsrChaveParceiro, A1405UsrChaveParceiro, n1711UsrSal, A1711UsrSal});
      pr_default.close(21);
      dsDefault.SmartCacheProvider.SetUpdated("TNUC002");
      if ( (pr_default.getStatus(21) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   /// <summary>
   /// Writes the company links, per-company access rights and preferences of user
   /// AV24TNUC002UsrCodigo. The company key comes from each entry's Empwebcodigo, set either by the
   /// caller or by S121. A failed write only sets Gx_err and Gx_emsg, and the loop moves on to the
   /// next entry.
   /// </summary>
   protected void S141( )
   {
      AV84GXV10 = 1 ;
      while ( AV84GXV10 <= AV17SDTNUC002.gxTpr_Empresas.Count )
      {
         AV22SDTNUC002_Empresas = ((SdtSDTNUC002_EmpresasItem)AV17SDTNUC002.gxTpr_Empresas.Item(AV84GXV10));
         A491UsrCodigo = AV24TNUC002UsrCodigo;
         A1EmpCodigo = AV22SDTNUC002_Empresas.gxTpr_Empwebcodigo;
         n1EmpCodigo = false;
         // Each company link is written with PerCodigo 0 and a non-null flag. No value from the
         // input is used for it.
         A8PerCodigo = 0;
         n8PerCodigo = false;
         /* Using cursor P00EQ24 */
         pr_default.execute(22, new Object[] {A491UsrCodigo, n1EmpCodigo, A1EmpCodigo, n8PerCodigo, A8PerCodigo});
         pr_default.close(22);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC002Empresas");
         if ( (pr_default.getStatus(22) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         AV85GXV11 = 1 ;
         while ( AV85GXV11 <= AV22SDTNUC002_Empresas.gxTpr_Accesos.Count )
         {
            AV23SDTNUC002_Empresas_Acessos = ((SdtSDTNUC002_EmpresasItem_AccesosItem)AV22SDTNUC002_Empresas.gxTpr_Accesos.Item(AV85GXV11));
            A1EmpCodigo = AV22SDTNUC002_Empresas.gxTpr_Empwebcodigo;
            n1EmpCodigo = false;
            A491UsrCodigo = AV24TNUC002UsrCodigo;
            // One cursor 23 call per access entry. It carries the object name and the change,
            // delete, insert and query values exactly as sent, keyed by the company and user codes
            // set just above.
            A14SisObjNome = AV23SDTNUC002_Empresas_Acessos.gxTpr_Sisobjnome;
            A3ObjUsrAlterar = AV23SDTNUC002_Empresas_Acessos.gxTpr_Objusralterar;
            A5ObjUsrExcluir = AV23SDTNUC002_Empresas_Acessos.gxTpr_Objusrexcluir;
            A6ObjUsrIncluir = AV23SDTNUC002_Empresas_Acessos.gxTpr_Objusrincluir;
            A4ObjUsrConsultar = AV23SDTNUC002_Empresas_Acessos.gxTpr_Objusrconsultar;
            /* Using cursor P00EQ25 */
            pr_default.execute(23, new Object[] {n1EmpCodigo, A1EmpCodigo, A491UsrCodigo, A14SisObjNome, A3ObjUsrAlterar, A5ObjUsrExcluir, A6ObjUsrIncluir, A4ObjUsrConsultar});
            pr_default.close(23);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC004");
            if ( (pr_default.getStatus(23) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV85GXV11 = (int)(AV85GXV11+1) ;
         }
         AV84GXV10 = (int)(AV84GXV10+1) ;
      }
      // For each preference, cursor 24 is given the content together with the user, company and
      // preference keys. When its status afterwards is 101, the preference is written by cursor
      // 25; otherwise nothing more is done for it.
      AV86GXV12 = 1 ;
      while ( AV86GXV12 <= AV17SDTNUC002.gxTpr_Preferencias.Count )
      {
         AV45SDTNUC002_Preferencias = ((SdtSDTNUC002_PreferenciasItem)AV17SDTNUC002.gxTpr_Preferencias.Item(AV86GXV12));
         AV87GXLvl739 = 0;
         /* Using cursor P00EQ26 */
         pr_default.execute(24, new Object[] {n989PrfUsrConteudo, AV45SDTNUC002_Preferencias.gxTpr_Prfusrconteudo, AV24TNUC002UsrCodigo, AV45SDTNUC002_Preferencias.gxTpr_Prfusrempcodigo, AV45SDTNUC002_Preferencias.gxTpr_Prfusrpreferencia});
         if ( (pr_default.getStatus(24) != 101) )
         {
            AV87GXLvl739 = 1;
         }
         pr_default.close(24);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
         if ( AV87GXLvl739 == 0 )
         {
            A491UsrCodigo = AV24TNUC002UsrCodigo;
            A988PrfUsrPreferencia = AV45SDTNUC002_Preferencias.gxTpr_Prfusrpreferencia;
            A987PrfUsrEmpCodigo = AV45SDTNUC002_Preferencias.gxTpr_Prfusrempcodigo;
            A989PrfUsrConteudo = AV45SDTNUC002_Preferencias.gxTpr_Prfusrconteudo;
            n989PrfUsrConteudo = false;
            /* Using cursor P00EQ27 */
            pr_default.execute(25, new Object[] {A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia, n989PrfUsrConteudo, A989PrfUsrConteudo});
            pr_default.close(25);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
            if ( (pr_default.getStatus(25) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         AV86GXV12 = (int)(AV86GXV12+1) ;
      }
   }

   /// <summary>
   /// Creates a repository row from AV26SDTNUC009 with the key pnuc019 returns for "TNUC009", left
   /// in AV29TNUC009RepCodigo; the caller's local Repcodigo is stored as RepWebCodigo. After a
   /// successful write, it copies the new code into every company and white-label item in the batch
   /// that refers to this file by its local code. The field it fills depends on Reptipo.
   /// </summary>
   protected void S151( )
   {
      GXt_int5 = AV29TNUC009RepCodigo;
      new pnuc019(context ).execute( "TNUC009", out  GXt_int5) ;
      AV29TNUC009RepCodigo = GXt_int5;
      // The owning company is translated from local code to database code through the batch: the
      // item's Empcodigo is looked up among the company items and replaced by that company's
      // Empwebcodigo. For example, Empcodigo 5 with a company item 5 whose Empwebcodigo is 40
      // stores 40. With no matching company item, 5 is stored unchanged, and 0 skips the lookup.
      AV46EmpCodigo = AV26SDTNUC009.gxTpr_Empcodigo;
      if ( 0 != AV46EmpCodigo )
      {
         AV88GXV13 = 1 ;
         while ( AV88GXV13 <= AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Empresa.Count )
         {
            AV13SDTNUC007 = ((SdtSDTNUC007)AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Empresa.Item(AV88GXV13));
            if ( AV13SDTNUC007.gxTpr_Empcodigo == AV26SDTNUC009.gxTpr_Empcodigo )
            {
               AV46EmpCodigo = AV13SDTNUC007.gxTpr_Empwebcodigo;
            }
            AV88GXV13 = (int)(AV88GXV13+1) ;
         }
      }
      A193RepCodigo = AV29TNUC009RepCodigo;
      A1004RepWebCodigo = AV26SDTNUC009.gxTpr_Repcodigo;
      n1004RepWebCodigo = false;
      A194RepTipo = AV26SDTNUC009.gxTpr_Reptipo;
      A195RepArquivo = AV26SDTNUC009.gxTpr_Reparquivo;
      n195RepArquivo = false;
      A1318RepNomeCompleto = AV26SDTNUC009.gxTpr_Repnomecompleto;
      n1318RepNomeCompleto = false;
      A197RepCAESeq = AV26SDTNUC009.gxTpr_Repcaeseq;
      n197RepCAESeq = false;
      A198RepCFENumIni = AV26SDTNUC009.gxTpr_Repcfenumini;
      n198RepCFENumIni = false;
      A199RepCFENumFim = AV26SDTNUC009.gxTpr_Repcfenumfim;
      n199RepCFENumFim = false;
      A200RepCFESerie = AV26SDTNUC009.gxTpr_Repcfeserie;
      n200RepCFESerie = false;
      A201RepTipCFE = AV26SDTNUC009.gxTpr_Reptipcfe;
      n201RepTipCFE = false;
      A1EmpCodigo = AV46EmpCodigo;
      n1EmpCodigo = false;
      A933RepEmpRuc = AV26SDTNUC009.gxTpr_Repempruc;
      n933RepEmpRuc = false;
      GXt_dtime1 = A1130RepFchHora;
      new pnuc140(context ).execute( out  GXt_dtime1) ;
      A1130RepFchHora = GXt_dtime1;
      n1130RepFchHora = false;
      A1535ReqArqBase64 = AV26SDTNUC009.gxTpr_Reqarqbase64;
      n1535ReqArqBase64 = false;
      A1536ReqArqTipo = AV26SDTNUC009.gxTpr_Reqarqtipo;
      n1536ReqArqTipo = false;
      // As in the update path, the name and extension come from FileUtil applied to the incoming
      // RepArquivo, and the timestamp comes from pnuc140.
      A196RepNome = FileUtil.GetFileName( A195RepArquivo);
      n196RepNome = false;
      A341RepExtArquivo = FileUtil.GetFileType( A195RepArquivo);
      n341RepExtArquivo = false;
      /* Using cursor P00EQ28 */
      pr_default.execute(26, new Object[] {A193RepCodigo, A194RepTipo, n195RepArquivo, A195RepArquivo, n196RepNome, A196RepNome, n341RepExtArquivo, A341RepExtArquivo, n197RepCAESeq, A197RepCAESeq, n198RepCFENumIni, A198RepCFENumIni, n199RepCFENumFim, A199RepCFENumFim, n200RepCFESerie, A200RepCFESerie, n201RepTipCFE, A201RepTipCFE, n1EmpCodigo, A1EmpCodigo, n933RepEmpRuc, A933RepEmpRuc, n1004RepWebCodigo, A1004RepWebCodigo, n1130RepFchHora, A1130RepFchHora, n1318RepNomeCompleto, A1318RepNomeCompleto, n1535ReqArqBase64, A1535ReqArqBase64, n1536ReqArqTipo, A1536ReqArqTipo});
      pr_default.close(26);
      dsDefault.SmartCacheProvider.SetUpdated("TNUC009");
      // A status of 1 loads GXM_noupdate and calls S151 again, which takes another code from
      // pnuc019 and retries. The type-based patching below then runs again after the inner call
      // returns.
      if ( (pr_default.getStatus(26) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         S151 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      // Reptipo selects which reference is patched. Types 6, 15 and 14 fill Empwebrepcodlogo,
      // Empwebrepcodrepimplogo and Empwebrepcodweblogo on company items, and only while those are
      // still 0. For example, type 6 with local Repcodigo 7 and new code 120 gives a company item
      // with Emplogo 7 and Empwebrepcodlogo 0 the value 120.
      if ( AV26SDTNUC009.gxTpr_Reptipo == 6 )
      {
         AV89GXV14 = 1 ;
         while ( AV89GXV14 <= AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Empresa.Count )
         {
            AV13SDTNUC007 = ((SdtSDTNUC007)AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Empresa.Item(AV89GXV14));
            if ( ( AV13SDTNUC007.gxTpr_Emplogo == AV26SDTNUC009.gxTpr_Repcodigo ) && ( 0 == AV13SDTNUC007.gxTpr_Empwebrepcodlogo ) )
            {
               AV13SDTNUC007.gxTpr_Empwebrepcodlogo = AV29TNUC009RepCodigo;
            }
            AV89GXV14 = (int)(AV89GXV14+1) ;
         }
      }
      if ( AV26SDTNUC009.gxTpr_Reptipo == 15 )
      {
         AV90GXV15 = 1 ;
         while ( AV90GXV15 <= AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Empresa.Count )
         {
            AV13SDTNUC007 = ((SdtSDTNUC007)AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Empresa.Item(AV90GXV15));
            if ( ( AV13SDTNUC007.gxTpr_Emprepimplogo == AV26SDTNUC009.gxTpr_Repcodigo ) && ( 0 == AV13SDTNUC007.gxTpr_Empwebrepcodrepimplogo ) )
            {
               AV13SDTNUC007.gxTpr_Empwebrepcodrepimplogo = AV29TNUC009RepCodigo;
            }
            AV90GXV15 = (int)(AV90GXV15+1) ;
         }
      }
      if ( AV26SDTNUC009.gxTpr_Reptipo == 14 )
      {
         AV91GXV16 = 1 ;
         while ( AV91GXV16 <= AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Empresa.Count )
         {
            AV13SDTNUC007 = ((SdtSDTNUC007)AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Empresa.Item(AV91GXV16));
            if ( ( AV13SDTNUC007.gxTpr_Empweblogo == AV26SDTNUC009.gxTpr_Repcodigo ) && ( 0 == AV13SDTNUC007.gxTpr_Empwebrepcodweblogo ) )
            {
               AV13SDTNUC007.gxTpr_Empwebrepcodweblogo = AV29TNUC009RepCodigo;
            }
            AV91GXV16 = (int)(AV91GXV16+1) ;
         }
      }
      // Types 22, 23 and 25 fill the logo, header and icon web codes on white-label items. These
      // are overwritten whenever the local code matches, so if two files in the batch share a
      // local code, the one created last wins.
      if ( AV26SDTNUC009.gxTpr_Reptipo == 22 )
      {
         AV92GXV17 = 1 ;
         while ( AV92GXV17 <= AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel.Count )
         {
            AV47SDTNUC030 = ((SdtSDTNUC030)AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel.Item(AV92GXV17));
            if ( AV47SDTNUC030.gxTpr_Wlblogorepcodigo == AV26SDTNUC009.gxTpr_Repcodigo )
            {
               AV47SDTNUC030.gxTpr_Wlbweblogorepcodigo = AV29TNUC009RepCodigo;
            }
            AV92GXV17 = (int)(AV92GXV17+1) ;
         }
      }
      if ( AV26SDTNUC009.gxTpr_Reptipo == 23 )
      {
         AV93GXV18 = 1 ;
         while ( AV93GXV18 <= AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel.Count )
         {
            AV47SDTNUC030 = ((SdtSDTNUC030)AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel.Item(AV93GXV18));
            if ( AV47SDTNUC030.gxTpr_Wlbcabrepcodigo == AV26SDTNUC009.gxTpr_Repcodigo )
            {
               AV47SDTNUC030.gxTpr_Wlbwebcabrepcodigo = AV29TNUC009RepCodigo;
            }
            AV93GXV18 = (int)(AV93GXV18+1) ;
         }
      }
      if ( AV26SDTNUC009.gxTpr_Reptipo == 25 )
      {
         AV94GXV19 = 1 ;
         while ( AV94GXV19 <= AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel.Count )
         {
            AV47SDTNUC030 = ((SdtSDTNUC030)AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel.Item(AV94GXV19));
            if ( AV47SDTNUC030.gxTpr_Wlbiconrepcodigo == AV26SDTNUC009.gxTpr_Repcodigo )
            {
               AV47SDTNUC030.gxTpr_Wlbwebiconrepcodigo = AV29TNUC009RepCodigo;
            }
            AV94GXV19 = (int)(AV94GXV19+1) ;
         }
      }
   }

   /// <summary>
   /// Runs cursor 27 with AV54AuxEmpCodigo, then writes one branch-code row for each entry in
   /// Codigossucursal, each with a new sequence value from pnuc019 for "TNUC007CodigosSucursal".
   /// The caller must set AV54AuxEmpCodigo to the company's database key first. A failed write only
   /// sets Gx_err and Gx_emsg, and the loop continues.
   /// </summary>
   protected void S161( )
   {
      /* Using cursor P00EQ29 */
      pr_default.execute(27, new Object[] {AV54AuxEmpCodigo});
      pr_default.close(27);
      dsDefault.SmartCacheProvider.SetUpdated("TNUC007CodigosSucursal");
      AV96GXV20 = 1 ;
      while ( AV96GXV20 <= AV13SDTNUC007.gxTpr_Codigossucursal.Count )
      {
         AV55SDTNUC007_CodSuc = ((SdtSDTNUC007_CodSucItem)AV13SDTNUC007.gxTpr_Codigossucursal.Item(AV96GXV20));
         A1EmpCodigo = AV54AuxEmpCodigo;
         n1EmpCodigo = false;
         // pnuc019 returns its value through an out parameter, so the value loaded into GXt_int5
         // beforehand is not read by the call.
         GXt_int5 = A1691EmpSucSequencial;
         new pnuc019(context ).execute( "TNUC007CodigosSucursal", out  GXt_int5) ;
         A1691EmpSucSequencial = GXt_int5;
         A1687EmpSucCodDGI = AV55SDTNUC007_CodSuc.gxTpr_Empsuccoddgi;
         // Both branches store the date with the flag false, so an entry with no date is written
         // as DateTime.MinValue rather than as null.
         if ( DateTime.MinValue == AV55SDTNUC007_CodSuc.gxTpr_Empsucfechavigencia )
         {
            A1688EmpSucFechaVigencia = DateTime.MinValue;
            n1688EmpSucFechaVigencia = false;
         }
         else
         {
            A1688EmpSucFechaVigencia = AV55SDTNUC007_CodSuc.gxTpr_Empsucfechavigencia;
            n1688EmpSucFechaVigencia = false;
         }
         /* Using cursor P00EQ30 */
         pr_default.execute(28, new Object[] {n1EmpCodigo, A1EmpCodigo, A1691EmpSucSequencial, A1687EmpSucCodDGI, n1688EmpSucFechaVigencia, A1688EmpSucFechaVigencia});
         pr_default.close(28);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC007CodigosSucursal");
         if ( (pr_default.getStatus(28) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         AV96GXV20 = (int)(AV96GXV20+1) ;
      }
   }

   /// <summary>
   /// Same shape as S161 for a single branch code. Cursor 29 runs with AV54AuxEmpCodigo, then one
   /// row is written with AV57EmpCodDGISucursal, a new sequence value and DateTime.MinValue as the
   /// validity date. The caller sets both AV fields before the call.
   /// </summary>
   protected void S171( )
   {
      /* Using cursor P00EQ31 */
      pr_default.execute(29, new Object[] {AV54AuxEmpCodigo});
      pr_default.close(29);
      dsDefault.SmartCacheProvider.SetUpdated("TNUC007CodigosSucursal");
      A1EmpCodigo = AV54AuxEmpCodigo;
      n1EmpCodigo = false;
      GXt_int5 = A1691EmpSucSequencial;
      new pnuc019(context ).execute( "TNUC007CodigosSucursal", out  GXt_int5) ;
      A1691EmpSucSequencial = GXt_int5;
      A1687EmpSucCodDGI = AV57EmpCodDGISucursal;
      A1688EmpSucFechaVigencia = DateTime.MinValue;
      n1688EmpSucFechaVigencia = false;
      /* Using cursor P00EQ32 */
      pr_default.execute(30, new Object[] {n1EmpCodigo, A1EmpCodigo, A1691EmpSucSequencial, A1687EmpSucCodDGI, n1688EmpSucFechaVigencia, A1688EmpSucFechaVigencia});
      pr_default.close(30);
      dsDefault.SmartCacheProvider.SetUpdated("TNUC007CodigosSucursal");
      if ( (pr_default.getStatus(30) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
   }

   public override void cleanup( )
   {
      // Commits the work under the name "pweb002" before the cursors are closed, so every write
      // made so far is kept, including on an early return.
      context.CommitDataStores("pweb002",pr_default);
      CloseOpenCursors();
      if ( IsMain )
      {
         // Connections are closed only by the standalone instance, so a caller's shared context
         // stays usable. The base-class exit runs last.
         context.CloseConnections();
      }
      base.exitApplication();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Allocates the item and result holders, sets string fields to empty so they do not start as
   /// null, and builds pr_default. pr_default must exist before executePrivate runs any cursor.
   /// Gx_err is reset last.
   /// </summary>
   public override void initialize( )
   {
      AV26SDTNUC009 = new SdtSDTNUC009(context);
      AV28SDTNUC009_Retorno = new SdtSDTWebSincronizarRetorno_Datos_RepositorioItem(context);
      scmdbuf = "";
      // Each one-element array is a fetch target. Every fetch of cursor 0 writes into element 0,
      // which executePrivate then copies into the A and n fields.
      P00EQ2_A194RepTipo = new short[1] ;
      P00EQ2_A193RepCodigo = new long[1] ;
      P00EQ2_A196RepNome = new string[] {""} ;
      P00EQ2_n196RepNome = new bool[] {false} ;
      P00EQ2_A341RepExtArquivo = new string[] {""} ;
      P00EQ2_n341RepExtArquivo = new bool[] {false} ;
      P00EQ2_A1318RepNomeCompleto = new string[] {""} ;
      P00EQ2_n1318RepNomeCompleto = new bool[] {false} ;
      P00EQ2_A197RepCAESeq = new int[1] ;
      P00EQ2_n197RepCAESeq = new bool[] {false} ;
      P00EQ2_A198RepCFENumIni = new int[1] ;
      P00EQ2_n198RepCFENumIni = new bool[] {false} ;
      P00EQ2_A199RepCFENumFim = new int[1] ;
      P00EQ2_n199RepCFENumFim = new bool[] {false} ;
      P00EQ2_A200RepCFESerie = new string[] {""} ;
      P00EQ2_n200RepCFESerie = new bool[] {false} ;
      P00EQ2_A201RepTipCFE = new short[1] ;
      P00EQ2_n201RepTipCFE = new bool[] {false} ;
      P00EQ2_A1EmpCodigo = new long[1] ;
      P00EQ2_n1EmpCodigo = new bool[] {false} ;
      P00EQ2_A933RepEmpRuc = new string[] {""} ;
      P00EQ2_n933RepEmpRuc = new bool[] {false} ;
      P00EQ2_A1130RepFchHora = new DateTime[] {DateTime.MinValue} ;
      P00EQ2_n1130RepFchHora = new bool[] {false} ;
      P00EQ2_A1535ReqArqBase64 = new string[] {""} ;
      P00EQ2_n1535ReqArqBase64 = new bool[] {false} ;
      P00EQ2_A1536ReqArqTipo = new short[1] ;
      P00EQ2_n1536ReqArqTipo = new bool[] {false} ;
      P00EQ2_A195RepArquivo = new string[] {""} ;
      P00EQ2_n195RepArquivo = new bool[] {false} ;
      A196RepNome = "";
      A341RepExtArquivo = "";
      A1318RepNomeCompleto = "";
      A200RepCFESerie = "";
      A933RepEmpRuc = "";
      A1130RepFchHora = (DateTime)(DateTime.MinValue);
      A1535ReqArqBase64 = "";
      A195RepArquivo = "";
      AV12SDTNUC007RUT = new SdtSDTNUC007RUT(context);
      AV14SDTNUC007RUT_Retorno = new SdtSDTWebSincronizarRetorno_Datos_RUTItem(context);
      A1175EmpSite = "";
      A562EmpGirMonEmissor = "";
      A869EmpEmailResponsavelRUT = "";
      A167EmpEmailRemetente = "";
      A810EmpRazSocial = "";
      A156EmpRuc = "";
      A1284EmpVldNumReferencia = "";
      A1500EmpContriExonerado = "";
      A1507EmpIvaAlDia = "";
      A1941EmpEmailEstado = "";
      A1947EmpEmlEstado = "";
      Gx_emsg = "";
      AV13SDTNUC007 = new SdtSDTNUC007(context);
      AV15SDTNUC007_Retorno = new SdtSDTWebSincronizarRetorno_Datos_EmpresaItem(context);
      P00EQ6_A1EmpCodigo = new long[1] ;
      P00EQ6_n1EmpCodigo = new bool[] {false} ;
      P00EQ7_A1049EmpHstInvWeb = new string[] {""} ;
      P00EQ7_n1049EmpHstInvWeb = new bool[] {false} ;
      P00EQ7_A1EmpCodigo = new long[1] ;
      P00EQ7_n1EmpCodigo = new bool[] {false} ;
      A1049EmpHstInvWeb = "";
      P00EQ8_A1EmpCodigo = new long[1] ;
      P00EQ8_n1EmpCodigo = new bool[] {false} ;
      P00EQ8_A2EmpNomComercial = new string[] {""} ;
      P00EQ8_A156EmpRuc = new string[] {""} ;
      P00EQ8_A560EmpTelefone = new string[] {""} ;
      P00EQ8_n560EmpTelefone = new bool[] {false} ;
      P00EQ8_A561EmpTelefone2 = new string[] {""} ;
      P00EQ8_n561EmpTelefone2 = new bool[] {false} ;
      P00EQ8_A157EmpCodDGISucursal = new short[1] ;
      P00EQ8_n157EmpCodDGISucursal = new bool[] {false} ;
      P00EQ8_A563EmpNomSucursal = new string[] {""} ;
      P00EQ8_A564EmpCidade = new string[] {""} ;
      P00EQ8_A565EmpDepartamento = new string[] {""} ;
      P00EQ8_A566EmpDomFiscal = new string[] {""} ;
      P00EQ8_A158EmpLimiteCAE = new int[1] ;
      P00EQ8_n158EmpLimiteCAE = new bool[] {false} ;
      P00EQ8_A159EmpTxtLimiteCAE = new string[] {""} ;
      P00EQ8_n159EmpTxtLimiteCAE = new bool[] {false} ;
      P00EQ8_A160EmpEmailResponsavel = new string[] {""} ;
      P00EQ8_n160EmpEmailResponsavel = new bool[] {false} ;
      P00EQ8_A507EmpChaveAcesso = new string[] {""} ;
      P00EQ8_A840EmpImpTipo = new short[1] ;
      P00EQ8_n840EmpImpTipo = new bool[] {false} ;
      P00EQ8_A843EmpDirPDF = new string[] {""} ;
      P00EQ8_n843EmpDirPDF = new bool[] {false} ;
      P00EQ8_A844EmpGerDirPDF = new string[] {""} ;
      P00EQ8_n844EmpGerDirPDF = new bool[] {false} ;
      P00EQ8_A864EmpBase64PDF = new string[] {""} ;
      P00EQ8_n864EmpBase64PDF = new bool[] {false} ;
      P00EQ8_A865EmpBase64QRCode = new string[] {""} ;
      P00EQ8_n865EmpBase64QRCode = new bool[] {false} ;
      P00EQ8_A964EmpFrmRetXMLEE = new string[] {""} ;
      P00EQ8_n964EmpFrmRetXMLEE = new bool[] {false} ;
      P00EQ8_A965EmpDirXML = new string[] {""} ;
      P00EQ8_n965EmpDirXML = new bool[] {false} ;
      P00EQ8_A1005EmpEndDorraviaWeb = new string[] {""} ;
      P00EQ8_n1005EmpEndDorraviaWeb = new bool[] {false} ;
      P00EQ8_A1049EmpHstInvWeb = new string[] {""} ;
      P00EQ8_n1049EmpHstInvWeb = new bool[] {false} ;
      P00EQ8_A1012EmpWebSncTicket = new bool[] {false} ;
      P00EQ8_A1013EmpWebSncFactura = new bool[] {false} ;
      P00EQ8_A1014EmpWebSncRemito = new bool[] {false} ;
      P00EQ8_A1015EmpWebSncResguardo = new bool[] {false} ;
      P00EQ8_A1459EmpWebSncBoleta = new bool[] {false} ;
      P00EQ8_A1129EmpCFEDatosAvanzados = new string[] {""} ;
      P00EQ8_A1199EmpEmiInfAdicional = new string[] {""} ;
      P00EQ8_n1199EmpEmiInfAdicional = new bool[] {false} ;
      P00EQ8_A1202EmpValidarDadosV15 = new string[] {""} ;
      P00EQ8_A1171EmpImpNvoFormato = new string[] {""} ;
      P00EQ8_A1172EmpImpColCodigo = new string[] {""} ;
      P00EQ8_A1173EmpImpIndFaturacao = new string[] {""} ;
      P00EQ8_A1205EmpImpParceiro = new string[] {""} ;
      P00EQ8_A1206EmpImpParSoftware = new string[] {""} ;
      P00EQ8_n1206EmpImpParSoftware = new bool[] {false} ;
      P00EQ8_A1207EmpImpSitio = new string[] {""} ;
      P00EQ8_n1207EmpImpSitio = new bool[] {false} ;
      P00EQ8_A1208EmpImpEmail = new string[] {""} ;
      P00EQ8_n1208EmpImpEmail = new bool[] {false} ;
      P00EQ8_A1269EmpSucEmlImpressao = new string[] {""} ;
      P00EQ8_n1269EmpSucEmlImpressao = new bool[] {false} ;
      P00EQ8_A387EmpFormaEnvio = new string[] {""} ;
      P00EQ8_A1437EmpImpDadosEmissor = new string[] {""} ;
      P00EQ8_A1052EmpWebRepCodLogo = new long[1] ;
      P00EQ8_n1052EmpWebRepCodLogo = new bool[] {false} ;
      P00EQ8_A271EmpLogo = new long[1] ;
      P00EQ8_n271EmpLogo = new bool[] {false} ;
      P00EQ8_A272EmpLogoTipo = new short[1] ;
      P00EQ8_n272EmpLogoTipo = new bool[] {false} ;
      P00EQ8_A1050EmpRepImpLogo = new long[1] ;
      P00EQ8_n1050EmpRepImpLogo = new bool[] {false} ;
      P00EQ8_A1051EmpRepImpLogoTipo = new short[1] ;
      P00EQ8_n1051EmpRepImpLogoTipo = new bool[] {false} ;
      P00EQ8_A1053EmpWebRepCodRepImpLogo = new long[1] ;
      P00EQ8_n1053EmpWebRepCodRepImpLogo = new bool[] {false} ;
      P00EQ8_A1010EmpWebLogo = new long[1] ;
      P00EQ8_n1010EmpWebLogo = new bool[] {false} ;
      P00EQ8_A1011EmpWebLogoTipo = new short[1] ;
      P00EQ8_n1011EmpWebLogoTipo = new bool[] {false} ;
      P00EQ8_A1054EmpWebRepCodWebLogo = new long[1] ;
      P00EQ8_n1054EmpWebRepCodWebLogo = new bool[] {false} ;
      A2EmpNomComercial = "";
      A560EmpTelefone = "";
      A561EmpTelefone2 = "";
      A563EmpNomSucursal = "";
      A564EmpCidade = "";
      A565EmpDepartamento = "";
      A566EmpDomFiscal = "";
      A159EmpTxtLimiteCAE = "";
      A160EmpEmailResponsavel = "";
      A507EmpChaveAcesso = "";
      A843EmpDirPDF = "";
      A844EmpGerDirPDF = "";
      A864EmpBase64PDF = "";
      A865EmpBase64QRCode = "";
      A964EmpFrmRetXMLEE = "";
      A965EmpDirXML = "";
      A1005EmpEndDorraviaWeb = "";
      A1129EmpCFEDatosAvanzados = "";
      A1199EmpEmiInfAdicional = "";
      A1202EmpValidarDadosV15 = "";
      A1171EmpImpNvoFormato = "";
      A1172EmpImpColCodigo = "";
      A1173EmpImpIndFaturacao = "";
      A1205EmpImpParceiro = "";
      A1206EmpImpParSoftware = "";
      A1207EmpImpSitio = "";
      A1208EmpImpEmail = "";
      A1269EmpSucEmlImpressao = "";
      A387EmpFormaEnvio = "";
      A1437EmpImpDadosEmissor = "";
      AV17SDTNUC002 = new SdtSDTNUC002(context);
      AV18SDTNUC002_Retorno = new SdtSDTWebSincronizarRetorno_Datos_UsuarioItem(context);
      P00EQ10_A486UsrEmail = new string[] {""} ;
      P00EQ10_A491UsrCodigo = new long[1] ;
      A486UsrEmail = "";
      P00EQ15_A491UsrCodigo = new long[1] ;
      P00EQ15_A486UsrEmail = new string[] {""} ;
      P00EQ15_A1711UsrSal = new Guid[] {Guid.Empty} ;
      P00EQ15_n1711UsrSal = new bool[] {false} ;
      P00EQ15_A25UsrSenha = new string[] {""} ;
      P00EQ15_A24UsrNome = new string[] {""} ;
      P00EQ15_A18UsrAtivo = new bool[] {false} ;
      P00EQ15_A19UsrAutenticacao = new short[1] ;
      A1711UsrSal = Guid.Empty;
      A25UsrSenha = "";
      A24UsrNome = "";
      AV59senhaAux = "";
      AV58Sal = Guid.Empty;
      AV25SDTWEB001 = new SdtSDTWEB001(context);
      AV27SDTWEB001_Retorno = new SdtSDTWebSincronizarRetorno_Datos_CFEItem(context);
      P00EQ17_A1019WebXMLEstado = new string[] {""} ;
      P00EQ17_A156EmpRuc = new string[] {""} ;
      P00EQ17_A1018WebXMLArquivo = new string[] {""} ;
      P00EQ17_A1016WebXMLTipo = new short[1] ;
      P00EQ17_A1017WebXMLCodigo = new long[1] ;
      A1019WebXMLEstado = "";
      A1018WebXMLArquivo = "";
      AV44SDTWebSincronizarRetorno_Recibidos = new SdtSDTWebSincronizarRetorno_Datos_RecibidosItem(context);
      AV47SDTNUC030 = new SdtSDTNUC030(context);
      AV48SDTWebSincronizarRetorno_WL = new SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem(context);
      P00EQ19_A1409WLbCodigo = new long[1] ;
      P00EQ19_A1411WLbStatus = new string[] {""} ;
      P00EQ19_A1410WLbChaveParceiro = new string[] {""} ;
      P00EQ19_A1412WLbAppDominio = new string[] {""} ;
      P00EQ19_A1415WLbCabCorLinha = new string[] {""} ;
      P00EQ19_n1415WLbCabCorLinha = new bool[] {false} ;
      P00EQ19_A1416WLbCabCorTexto = new string[] {""} ;
      P00EQ19_n1416WLbCabCorTexto = new bool[] {false} ;
      P00EQ19_A1417WLbMenuCorNormal = new string[] {""} ;
      P00EQ19_n1417WLbMenuCorNormal = new bool[] {false} ;
      P00EQ19_A1420WLbMenuCorTxtNormal = new string[] {""} ;
      P00EQ19_n1420WLbMenuCorTxtNormal = new bool[] {false} ;
      P00EQ19_A1418WLbMenuCorSobre = new string[] {""} ;
      P00EQ19_n1418WLbMenuCorSobre = new bool[] {false} ;
      P00EQ19_A1419WLbMenuCorSelecionado = new string[] {""} ;
      P00EQ19_n1419WLbMenuCorSelecionado = new bool[] {false} ;
      P00EQ19_A1421WLbMenuCorTxtSelecionado = new string[] {""} ;
      P00EQ19_n1421WLbMenuCorTxtSelecionado = new bool[] {false} ;
      P00EQ19_A1440WLbProtocolo = new short[1] ;
      P00EQ19_n1440WLbProtocolo = new bool[] {false} ;
      P00EQ19_A1441WLbDireccion = new string[] {""} ;
      P00EQ19_n1441WLbDireccion = new bool[] {false} ;
      P00EQ19_A1442WLbPorta = new int[1] ;
      P00EQ19_n1442WLbPorta = new bool[] {false} ;
      P00EQ19_A1422WLbLogoRepTipo = new short[1] ;
      P00EQ19_n1422WLbLogoRepTipo = new bool[] {false} ;
      P00EQ19_A1553WLbWebLogoRepCodigo = new long[1] ;
      P00EQ19_n1553WLbWebLogoRepCodigo = new bool[] {false} ;
      P00EQ19_A1423WLbCabRepTipo = new short[1] ;
      P00EQ19_n1423WLbCabRepTipo = new bool[] {false} ;
      P00EQ19_A1554WLbWebCabRepCodigo = new long[1] ;
      P00EQ19_n1554WLbWebCabRepCodigo = new bool[] {false} ;
      P00EQ19_A1623WLbIconRepTipo = new short[1] ;
      P00EQ19_n1623WLbIconRepTipo = new bool[] {false} ;
      P00EQ19_A1624WLbWebIconRepCodigo = new long[1] ;
      P00EQ19_n1624WLbWebIconRepCodigo = new bool[] {false} ;
      A1411WLbStatus = "";
      A1410WLbChaveParceiro = "";
      A1412WLbAppDominio = "";
      A1415WLbCabCorLinha = "";
      A1416WLbCabCorTexto = "";
      A1417WLbMenuCorNormal = "";
      A1420WLbMenuCorTxtNormal = "";
      A1418WLbMenuCorSobre = "";
      A1419WLbMenuCorSelecionado = "";
      A1421WLbMenuCorTxtSelecionado = "";
      A1441WLbDireccion = "";
      A1690WLbUsaLnkProprio = "";
      A2199WLbVincularEmpresas = "";
      A1407EmpIntXMLAdenda = "";
      A1450EmpImpMontoTotal = "";
      A1492EmpImpDtaVenCAE = "";
      A1550EmpImpFonte = "";
      A1548EmpImpDesRecItens = "";
      A1557EmpImpPercIVARollo = "";
      A1618EmpImpSubTotTopoHoja = "";
      A1619EmpImpDescRecAcimaNetoHoja = "";
      A1620EmpImpSubTotTopoRollo110 = "";
      A1621EmpImpDescRecAcimaNetoRollo110 = "";
      A1626EmpImpDestacarAdenda = "";
      A1631EmpImpAdendaAbajoTot = "";
      A1638EmpImpMontoTotalA5 = "";
      A1639EmpImpSubTotTopoA5 = "";
      A1640EmpImpDescRecAcimaNetoA5 = "";
      A1694EmpImpDadosEmissorA5 = "";
      A2132EmpCasaPrincipal = "";
      A2187EmpImpValorPesoVuelto = "";
      AV22SDTNUC002_Empresas = new SdtSDTNUC002_EmpresasItem(context);
      GXt_char2 = "";
      GXt_guid4 = Guid.Empty;
      A1404UsrTipo = "";
      A1405UsrChaveParceiro = "";
      AV23SDTNUC002_Empresas_Acessos = new SdtSDTNUC002_EmpresasItem_AccesosItem(context);
      A14SisObjNome = "";
      AV45SDTNUC002_Preferencias = new SdtSDTNUC002_PreferenciasItem(context);
      A989PrfUsrConteudo = "";
      GXt_dtime1 = (DateTime)(DateTime.MinValue);
      AV55SDTNUC007_CodSuc = new SdtSDTNUC007_CodSucItem(context);
      A1688EmpSucFechaVigencia = DateTime.MinValue;
      // pweb002__default supplies the cursor definitions. The outer array is indexed by cursor
      // number, and each inner array lists that cursor's fetch buffers in column order. Cursors
      // that only write, or whose status alone is checked, get empty arrays. A column added to a
      // reading cursor needs its buffer added here in the same position.
      pr_default = new DataStoreProvider(context, new pweb002__default(),
         new Object[][] {
             new Object[] {
            P00EQ2_A194RepTipo, P00EQ2_A193RepCodigo, P00EQ2_A196RepNome, P00EQ2_n196RepNome, P00EQ2_A341RepExtArquivo, P00EQ2_n341RepExtArquivo, P00EQ2_A1318RepNomeCompleto, P00EQ2_n1318RepNomeCompleto, P00EQ2_A197RepCAESeq, P00EQ2_n197RepCAESeq,
            P00EQ2_A198RepCFENumIni, P00EQ2_n198RepCFENumIni, P00EQ2_A199RepCFENumFim, P00EQ2_n199RepCFENumFim, P00EQ2_A200RepCFESerie, P00EQ2_n200RepCFESerie, P00EQ2_A201RepTipCFE, P00EQ2_n201RepTipCFE, P00EQ2_A1EmpCodigo, P00EQ2_n1EmpCodigo,
            P00EQ2_A933RepEmpRuc, P00EQ2_n933RepEmpRuc, P00EQ2_A1130RepFchHora, P00EQ2_n1130RepFchHora, P00EQ2_A1535ReqArqBase64, P00EQ2_n1535ReqArqBase64, P00EQ2_A1536ReqArqTipo, P00EQ2_n1536ReqArqTipo, P00EQ2_A195RepArquivo, P00EQ2_n195RepArquivo
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00EQ6_A1EmpCodigo
            }
            , new Object[] {
            P00EQ7_A1049EmpHstInvWeb, P00EQ7_n1049EmpHstInvWeb, P00EQ7_A1EmpCodigo
            }
            , new Object[] {
            P00EQ8_A1EmpCodigo, P00EQ8_A2EmpNomComercial, P00EQ8_A156EmpRuc, P00EQ8_A560EmpTelefone, P00EQ8_n560EmpTelefone, P00EQ8_A561EmpTelefone2, P00EQ8_n561EmpTelefone2, P00EQ8_A157EmpCodDGISucursal, P00EQ8_n157EmpCodDGISucursal, P00EQ8_A563EmpNomSucursal,
            P00EQ8_A564EmpCidade, P00EQ8_A565EmpDepartamento, P00EQ8_A566EmpDomFiscal, P00EQ8_A158EmpLimiteCAE, P00EQ8_n158EmpLimiteCAE, P00EQ8_A159EmpTxtLimiteCAE, P00EQ8_n159EmpTxtLimiteCAE, P00EQ8_A160EmpEmailResponsavel, P00EQ8_n160EmpEmailResponsavel, P00EQ8_A507EmpChaveAcesso,
            P00EQ8_A840EmpImpTipo, P00EQ8_n840EmpImpTipo, P00EQ8_A843EmpDirPDF, P00EQ8_n843EmpDirPDF, P00EQ8_A844EmpGerDirPDF, P00EQ8_n844EmpGerDirPDF, P00EQ8_A864EmpBase64PDF, P00EQ8_n864EmpBase64PDF, P00EQ8_A865EmpBase64QRCode, P00EQ8_n865EmpBase64QRCode,
            P00EQ8_A964EmpFrmRetXMLEE, P00EQ8_n964EmpFrmRetXMLEE, P00EQ8_A965EmpDirXML, P00EQ8_n965EmpDirXML, P00EQ8_A1005EmpEndDorraviaWeb, P00EQ8_n1005EmpEndDorraviaWeb, P00EQ8_A1049EmpHstInvWeb, P00EQ8_n1049EmpHstInvWeb, P00EQ8_A1012EmpWebSncTicket, P00EQ8_A1013EmpWebSncFactura,
            P00EQ8_A1014EmpWebSncRemito, P00EQ8_A1015EmpWebSncResguardo, P00EQ8_A1459EmpWebSncBoleta, P00EQ8_A1129EmpCFEDatosAvanzados, P00EQ8_A1199EmpEmiInfAdicional, P00EQ8_n1199EmpEmiInfAdicional, P00EQ8_A1202EmpValidarDadosV15, P00EQ8_A1171EmpImpNvoFormato, P00EQ8_A1172EmpImpColCodigo, P00EQ8_A1173EmpImpIndFaturacao,
            P00EQ8_A1205EmpImpParceiro, P00EQ8_A1206EmpImpParSoftware, P00EQ8_n1206EmpImpParSoftware, P00EQ8_A1207EmpImpSitio, P00EQ8_n1207EmpImpSitio, P00EQ8_A1208EmpImpEmail, P00EQ8_n1208EmpImpEmail, P00EQ8_A1269EmpSucEmlImpressao, P00EQ8_n1269EmpSucEmlImpressao, P00EQ8_A387EmpFormaEnvio,
            P00EQ8_A1437EmpImpDadosEmissor, P00EQ8_A1052EmpWebRepCodLogo, P00EQ8_n1052EmpWebRepCodLogo, P00EQ8_A271EmpLogo, P00EQ8_n271EmpLogo, P00EQ8_A272EmpLogoTipo, P00EQ8_n272EmpLogoTipo, P00EQ8_A1050EmpRepImpLogo, P00EQ8_n1050EmpRepImpLogo, P00EQ8_A1051EmpRepImpLogoTipo,
            P00EQ8_n1051EmpRepImpLogoTipo, P00EQ8_A1053EmpWebRepCodRepImpLogo, P00EQ8_n1053EmpWebRepCodRepImpLogo, P00EQ8_A1010EmpWebLogo, P00EQ8_n1010EmpWebLogo, P00EQ8_A1011EmpWebLogoTipo, P00EQ8_n1011EmpWebLogoTipo, P00EQ8_A1054EmpWebRepCodWebLogo, P00EQ8_n1054EmpWebRepCodWebLogo
            }
            , new Object[] {
            }
            , new Object[] {
            P00EQ10_A486UsrEmail, P00EQ10_A491UsrCodigo
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00EQ15_A491UsrCodigo, P00EQ15_A486UsrEmail, P00EQ15_A1711UsrSal, P00EQ15_n1711UsrSal, P00EQ15_A25UsrSenha, P00EQ15_A24UsrNome, P00EQ15_A18UsrAtivo, P00EQ15_A19UsrAutenticacao
            }
            , new Object[] {
            }
            , new Object[] {
            P00EQ17_A1019WebXMLEstado, P00EQ17_A156EmpRuc, P00EQ17_A1018WebXMLArquivo, P00EQ17_A1016WebXMLTipo, P00EQ17_A1017WebXMLCodigo
            }
            , new Object[] {
            }
            , new Object[] {
            P00EQ19_A1409WLbCodigo, P00EQ19_A1411WLbStatus, P00EQ19_A1410WLbChaveParceiro, P00EQ19_A1412WLbAppDominio, P00EQ19_A1415WLbCabCorLinha, P00EQ19_n1415WLbCabCorLinha, P00EQ19_A1416WLbCabCorTexto, P00EQ19_n1416WLbCabCorTexto, P00EQ19_A1417WLbMenuCorNormal, P00EQ19_n1417WLbMenuCorNormal,
            P00EQ19_A1420WLbMenuCorTxtNormal, P00EQ19_n1420WLbMenuCorTxtNormal, P00EQ19_A1418WLbMenuCorSobre, P00EQ19_n1418WLbMenuCorSobre, P00EQ19_A1419WLbMenuCorSelecionado, P00EQ19_n1419WLbMenuCorSelecionado, P00EQ19_A1421WLbMenuCorTxtSelecionado, P00EQ19_n1421WLbMenuCorTxtSelecionado, P00EQ19_A1440WLbProtocolo, P00EQ19_n1440WLbProtocolo,
            P00EQ19_A1441WLbDireccion, P00EQ19_n1441WLbDireccion, P00EQ19_A1442WLbPorta, P00EQ19_n1442WLbPorta, P00EQ19_A1422WLbLogoRepTipo, P00EQ19_n1422WLbLogoRepTipo, P00EQ19_A1553WLbWebLogoRepCodigo, P00EQ19_n1553WLbWebLogoRepCodigo, P00EQ19_A1423WLbCabRepTipo, P00EQ19_n1423WLbCabRepTipo,
            P00EQ19_A1554WLbWebCabRepCodigo, P00EQ19_n1554WLbWebCabRepCodigo, P00EQ19_A1623WLbIconRepTipo, P00EQ19_n1623WLbIconRepTipo, P00EQ19_A1624WLbWebIconRepCodigo, P00EQ19_n1624WLbWebIconRepCodigo
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0;
   }

   /// <summary>
   /// GXLvl fields are found-flags. Each is 0 before a lookup and 1 once its cursor yields a row; a
   /// 0 afterwards sends the code down the create path or the error path.
   /// </summary>
   private short AV63GXLvl17 ;
   private short A194RepTipo ;
   private short A201RepTipCFE ;
   private short A1536ReqArqTipo ;
   private short AV65GXLvl59 ;
   private short A277EmpResAno ;
   private short A979EmpEmailArchivos ;
   private short A980EmpEmlEntAuthMethod ;
   private short A1286EmpStatus ;
   private short A1863EmpResDia ;
   private short A2089EmpEmlEntMailKitAuth ;
   private short AV67GXLvl102 ;
   /// <summary>
   /// Every path that copies AV10ErrorCode into a result assigns it just before, so its value from
   /// an earlier item never leaks into a later result.
   /// </summary>
   private short AV10ErrorCode ;
   private short AV69GXLvl140 ;
   private short A157EmpCodDGISucursal ;
   private short A840EmpImpTipo ;
   private short A272EmpLogoTipo ;
   private short A1051EmpRepImpLogoTipo ;
   private short A1011EmpWebLogoTipo ;
   private short AV57EmpCodDGISucursal ;
   private short AV75GXLvl327 ;
   private short A19UsrAutenticacao ;
   private short A1016WebXMLTipo ;
   private short AV80GXLvl445 ;
   private short A1440WLbProtocolo ;
   private short A1422WLbLogoRepTipo ;
   private short A1423WLbCabRepTipo ;
   private short A1623WLbIconRepTipo ;
   private short A1285EmpSucStatus ;
   private short A3ObjUsrAlterar ;
   private short A5ObjUsrExcluir ;
   private short A6ObjUsrIncluir ;
   private short A4ObjUsrConsultar ;
   private short AV87GXLvl739 ;
   private short A988PrfUsrPreferencia ;
   private short A1687EmpSucCodDGI ;
   /// <summary>
   /// GXV fields are 1-based loop indexes, one per loop. The loops inside S121 and S151 use their
   /// own counters, so calling those subroutines does not move the index of the section loop that
   /// called them.
   /// </summary>
   private int AV62GXV1 ;
   private int A197RepCAESeq ;
   private int A198RepCFENumIni ;
   private int A199RepCFENumFim ;
   private int AV64GXV2 ;
   private int GX_INS100 ;
   private int AV66GXV3 ;
   private int A158EmpLimiteCAE ;
   private int AV70GXV4 ;
   private int AV77GXV5 ;
   private int AV79GXV6 ;
   private int A1442WLbPorta ;
   private int GX_INS206 ;
   private int GX_INS7 ;
   private int AV81GXV7 ;
   private int AV82GXV8 ;
   private int AV83GXV9 ;
   private int GX_INS69 ;
   private int AV84GXV10 ;
   private int GX_INS70 ;
   private int AV85GXV11 ;
   private int GX_INS73 ;
   private int AV86GXV12 ;
   private int GX_INS128 ;
   private int AV88GXV13 ;
   private int GX_INS64 ;
   private int AV89GXV14 ;
   private int AV90GXV15 ;
   private int AV91GXV16 ;
   private int AV92GXV17 ;
   private int AV93GXV18 ;
   private int AV94GXV19 ;
   private int AV96GXV20 ;
   private int GX_INS215 ;
   private long A193RepCodigo ;
   private long A1EmpCodigo ;
   /// <summary>
   /// AV29TNUC009RepCodigo is the code issued by S151. It is read by executePrivate for the
   /// repository result and by the patch loops at the end of S151.
   /// </summary>
   private long AV29TNUC009RepCodigo ;
   private long A276EmpResNumero ;
   private long A240EmpEsqCodigo ;
   private long A981EmpEmailTimeout ;
   private long A1052EmpWebRepCodLogo ;
   private long A271EmpLogo ;
   private long A1050EmpRepImpLogo ;
   private long A1053EmpWebRepCodRepImpLogo ;
   private long A1010EmpWebLogo ;
   private long A1054EmpWebRepCodWebLogo ;
   private long AV54AuxEmpCodigo ;
   private long AV16TNUC007EmpCodigo ;
   private long A491UsrCodigo ;
   private long AV24TNUC002UsrCodigo ;
   private long A1017WebXMLCodigo ;
   private long A1409WLbCodigo ;
   private long A1553WLbWebLogoRepCodigo ;
   private long A1554WLbWebCabRepCodigo ;
   private long A1624WLbWebIconRepCodigo ;
   private long AV49TNUC030WBlCodigo ;
   private long A1552WLbWebCodigo ;
   private long A1007EmpWebCodigo ;
   private long A1002UsrWebCodigo ;
   private long A8PerCodigo ;
   private long A987PrfUsrEmpCodigo ;
   private long AV46EmpCodigo ;
   private long A1004RepWebCodigo ;
   private long A1691EmpSucSequencial ;
   /// <summary>
   /// GXt_ fields are scratch slots for the out and ref arguments of called procedures. Their
   /// values are copied into the real fields right after each call.
   /// </summary>
   private long GXt_int5 ;
   private string scmdbuf ;
   private string A933RepEmpRuc ;
   private string A156EmpRuc ;
   private string Gx_emsg ;
   private string GXt_char2 ;
   private DateTime A1130RepFchHora ;
   private DateTime GXt_dtime1 ;
   private DateTime A1688EmpSucFechaVigencia ;
   private bool n196RepNome ;
   private bool n341RepExtArquivo ;
   private bool n1318RepNomeCompleto ;
   private bool n197RepCAESeq ;
   private bool n198RepCFENumIni ;
   private bool n199RepCFENumFim ;
   private bool n200RepCFESerie ;
   private bool n201RepTipCFE ;
   private bool n1EmpCodigo ;
   private bool n933RepEmpRuc ;
   private bool n1130RepFchHora ;
   private bool n1535ReqArqBase64 ;
   private bool n1536ReqArqTipo ;
   private bool n195RepArquivo ;
   /// <summary>
   /// Checked after each subroutine call. When it is true, the procedure runs cleanup and returns.
   /// </summary>
   private bool returnInSub ;
   private bool n562EmpGirMonEmissor ;
   private bool n869EmpEmailResponsavelRUT ;
   private bool n167EmpEmailRemetente ;
   private bool n277EmpResAno ;
   private bool n276EmpResNumero ;
   private bool n240EmpEsqCodigo ;
   private bool n979EmpEmailArchivos ;
   private bool A997RutWebSincronizar ;
   private bool n1500EmpContriExonerado ;
   private bool n1507EmpIvaAlDia ;
   private bool n1863EmpResDia ;
   private bool A1942EmpEmailIsGoogle ;
   private bool A1943EmpEmailIsOAuth ;
   private bool A1948EmpEmlIsGoogle ;
   private bool A1949EmpEmlIsOAuth ;
   private bool n2089EmpEmlEntMailKitAuth ;
   private bool n1049EmpHstInvWeb ;
   private bool AV53ExisteCodigosSucursal ;
   private bool n560EmpTelefone ;
   private bool n561EmpTelefone2 ;
   private bool n157EmpCodDGISucursal ;
   private bool n158EmpLimiteCAE ;
   private bool n159EmpTxtLimiteCAE ;
   private bool n160EmpEmailResponsavel ;
   private bool n840EmpImpTipo ;
   private bool n843EmpDirPDF ;
   private bool n844EmpGerDirPDF ;
   private bool n864EmpBase64PDF ;
   private bool n865EmpBase64QRCode ;
   private bool n964EmpFrmRetXMLEE ;
   private bool n965EmpDirXML ;
   private bool n1005EmpEndDorraviaWeb ;
   private bool A1012EmpWebSncTicket ;
   private bool A1013EmpWebSncFactura ;
   private bool A1014EmpWebSncRemito ;
   private bool A1015EmpWebSncResguardo ;
   private bool A1459EmpWebSncBoleta ;
   private bool n1199EmpEmiInfAdicional ;
   private bool n1206EmpImpParSoftware ;
   private bool n1207EmpImpSitio ;
   private bool n1208EmpImpEmail ;
   private bool n1269EmpSucEmlImpressao ;
   private bool n1052EmpWebRepCodLogo ;
   private bool n271EmpLogo ;
   private bool n272EmpLogoTipo ;
   private bool n1050EmpRepImpLogo ;
   private bool n1051EmpRepImpLogoTipo ;
   private bool n1053EmpWebRepCodRepImpLogo ;
   private bool n1010EmpWebLogo ;
   private bool n1011EmpWebLogoTipo ;
   private bool n1054EmpWebRepCodWebLogo ;
   private bool AV56isAchouRegistroEmpresa ;
   private bool AV21isEmailValid ;
   private bool GXt_boolean3 ;
   private bool n1711UsrSal ;
   private bool A18UsrAtivo ;
   private bool n1415WLbCabCorLinha ;
   private bool n1416WLbCabCorTexto ;
   private bool n1417WLbMenuCorNormal ;
   private bool n1420WLbMenuCorTxtNormal ;
   private bool n1418WLbMenuCorSobre ;
   private bool n1419WLbMenuCorSelecionado ;
   private bool n1421WLbMenuCorTxtSelecionado ;
   private bool n1440WLbProtocolo ;
   private bool n1441WLbDireccion ;
   private bool n1442WLbPorta ;
   private bool n1422WLbLogoRepTipo ;
   private bool n1553WLbWebLogoRepCodigo ;
   private bool n1423WLbCabRepTipo ;
   private bool n1554WLbWebCabRepCodigo ;
   private bool n1623WLbIconRepTipo ;
   private bool n1624WLbWebIconRepCodigo ;
   private bool n1552WLbWebCodigo ;
   private bool A1551WLbWebSincronizar ;
   private bool n1551WLbWebSincronizar ;
   private bool n1690WLbUsaLnkProprio ;
   private bool n1007EmpWebCodigo ;
   private bool A1006EmpWebSincronizar ;
   private bool n1450EmpImpMontoTotal ;
   private bool n1492EmpImpDtaVenCAE ;
   private bool n1550EmpImpFonte ;
   private bool n1557EmpImpPercIVARollo ;
   private bool n1618EmpImpSubTotTopoHoja ;
   private bool n1619EmpImpDescRecAcimaNetoHoja ;
   private bool n1620EmpImpSubTotTopoRollo110 ;
   private bool n1621EmpImpDescRecAcimaNetoRollo110 ;
   private bool n1626EmpImpDestacarAdenda ;
   private bool n1002UsrWebCodigo ;
   private bool n1405UsrChaveParceiro ;
   private bool A21UsrCorporativo ;
   private bool A1001UsrWebSincronizar ;
   private bool A1003UsrWebEliminar ;
   private bool n8PerCodigo ;
   private bool n989PrfUsrConteudo ;
   private bool n1004RepWebCodigo ;
   private bool n1688EmpSucFechaVigencia ;
   private string A1535ReqArqBase64 ;
   private string A1018WebXMLArquivo ;
   private string A989PrfUsrConteudo ;
   private string A196RepNome ;
   private string A341RepExtArquivo ;
   private string A1318RepNomeCompleto ;
   private string A200RepCFESerie ;
   private string A1175EmpSite ;
   private string A562EmpGirMonEmissor ;
   private string A869EmpEmailResponsavelRUT ;
   private string A167EmpEmailRemetente ;
   private string A810EmpRazSocial ;
   private string A1284EmpVldNumReferencia ;
   private string A1500EmpContriExonerado ;
   private string A1507EmpIvaAlDia ;
   private string A1941EmpEmailEstado ;
   private string A1947EmpEmlEstado ;
   private string A1049EmpHstInvWeb ;
   private string A2EmpNomComercial ;
   private string A560EmpTelefone ;
   private string A561EmpTelefone2 ;
   private string A563EmpNomSucursal ;
   private string A564EmpCidade ;
   private string A565EmpDepartamento ;
   private string A566EmpDomFiscal ;
   private string A159EmpTxtLimiteCAE ;
   private string A160EmpEmailResponsavel ;
   private string A507EmpChaveAcesso ;
   private string A843EmpDirPDF ;
   private string A844EmpGerDirPDF ;
   private string A864EmpBase64PDF ;
   private string A865EmpBase64QRCode ;
   private string A964EmpFrmRetXMLEE ;
   private string A965EmpDirXML ;
   private string A1005EmpEndDorraviaWeb ;
   private string A1129EmpCFEDatosAvanzados ;
   private string A1199EmpEmiInfAdicional ;
   private string A1202EmpValidarDadosV15 ;
   private string A1171EmpImpNvoFormato ;
   private string A1172EmpImpColCodigo ;
   private string A1173EmpImpIndFaturacao ;
   private string A1205EmpImpParceiro ;
   private string A1206EmpImpParSoftware ;
   private string A1207EmpImpSitio ;
   private string A1208EmpImpEmail ;
   private string A1269EmpSucEmlImpressao ;
   private string A387EmpFormaEnvio ;
   private string A1437EmpImpDadosEmissor ;
   private string A486UsrEmail ;
   private string A25UsrSenha ;
   private string A24UsrNome ;
   private string AV59senhaAux ;
   private string A1019WebXMLEstado ;
   private string A1411WLbStatus ;
   private string A1410WLbChaveParceiro ;
   private string A1412WLbAppDominio ;
   private string A1415WLbCabCorLinha ;
   private string A1416WLbCabCorTexto ;
   private string A1417WLbMenuCorNormal ;
   private string A1420WLbMenuCorTxtNormal ;
   private string A1418WLbMenuCorSobre ;
   private string A1419WLbMenuCorSelecionado ;
   private string A1421WLbMenuCorTxtSelecionado ;
   private string A1441WLbDireccion ;
   private string A1690WLbUsaLnkProprio ;
   private string A2199WLbVincularEmpresas ;
   private string A1407EmpIntXMLAdenda ;
   private string A1450EmpImpMontoTotal ;
   private string A1492EmpImpDtaVenCAE ;
   private string A1550EmpImpFonte ;
   private string A1548EmpImpDesRecItens ;
   private string A1557EmpImpPercIVARollo ;
   private string A1618EmpImpSubTotTopoHoja ;
   private string A1619EmpImpDescRecAcimaNetoHoja ;
   private string A1620EmpImpSubTotTopoRollo110 ;
   private string A1621EmpImpDescRecAcimaNetoRollo110 ;
   private string A1626EmpImpDestacarAdenda ;
   private string A1631EmpImpAdendaAbajoTot ;
   private string A1638EmpImpMontoTotalA5 ;
   private string A1639EmpImpSubTotTopoA5 ;
   private string A1640EmpImpDescRecAcimaNetoA5 ;
   private string A1694EmpImpDadosEmissorA5 ;
   private string A2132EmpCasaPrincipal ;
   private string A2187EmpImpValorPesoVuelto ;
   private string A1404UsrTipo ;
   private string A1405UsrChaveParceiro ;
   private string A14SisObjNome ;
   /// <summary>
   /// Salt column of the user row. Guid.Empty counts as no salt, both in the input and in the
   /// stored value.
   /// </summary>
   private Guid A1711UsrSal ;
   private Guid AV58Sal ;
   private Guid GXt_guid4 ;
   private string A195RepArquivo ;
   /// <summary>
   /// Default data store. It is used here for its SmartCacheProvider, which is told after each
   /// write which table changed.
   /// </summary>
   private IGxDataStore dsDefault ;
   /// <summary>
   /// Cursor provider built in initialize. Cursor numbers 0 to 30 index the definitions in
   /// pweb002__default, and each execute is followed by a close of the same number.
   /// </summary>
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// Fetch buffers for cursor 0, in the order listed for it in initialize.
   /// </summary>
   private short[] P00EQ2_A194RepTipo ;
   private long[] P00EQ2_A193RepCodigo ;
   private string[] P00EQ2_A196RepNome ;
   private bool[] P00EQ2_n196RepNome ;
   private string[] P00EQ2_A341RepExtArquivo ;
   private bool[] P00EQ2_n341RepExtArquivo ;
   private string[] P00EQ2_A1318RepNomeCompleto ;
   private bool[] P00EQ2_n1318RepNomeCompleto ;
   private int[] P00EQ2_A197RepCAESeq ;
   private bool[] P00EQ2_n197RepCAESeq ;
   private int[] P00EQ2_A198RepCFENumIni ;
   private bool[] P00EQ2_n198RepCFENumIni ;
   private int[] P00EQ2_A199RepCFENumFim ;
   private bool[] P00EQ2_n199RepCFENumFim ;
   private string[] P00EQ2_A200RepCFESerie ;
   private bool[] P00EQ2_n200RepCFESerie ;
   private short[] P00EQ2_A201RepTipCFE ;
   private bool[] P00EQ2_n201RepTipCFE ;
   private long[] P00EQ2_A1EmpCodigo ;
   private bool[] P00EQ2_n1EmpCodigo ;
   private string[] P00EQ2_A933RepEmpRuc ;
   private bool[] P00EQ2_n933RepEmpRuc ;
   private DateTime[] P00EQ2_A1130RepFchHora ;
   private bool[] P00EQ2_n1130RepFchHora ;
   private string[] P00EQ2_A1535ReqArqBase64 ;
   private bool[] P00EQ2_n1535ReqArqBase64 ;
   private short[] P00EQ2_A1536ReqArqTipo ;
   private bool[] P00EQ2_n1536ReqArqTipo ;
   private string[] P00EQ2_A195RepArquivo ;
   private bool[] P00EQ2_n195RepArquivo ;
   private long[] P00EQ6_A1EmpCodigo ;
   private bool[] P00EQ6_n1EmpCodigo ;
   private string[] P00EQ7_A1049EmpHstInvWeb ;
   private bool[] P00EQ7_n1049EmpHstInvWeb ;
   private long[] P00EQ7_A1EmpCodigo ;
   private bool[] P00EQ7_n1EmpCodigo ;
   private long[] P00EQ8_A1EmpCodigo ;
   private bool[] P00EQ8_n1EmpCodigo ;
   private string[] P00EQ8_A2EmpNomComercial ;
   private string[] P00EQ8_A156EmpRuc ;
   private string[] P00EQ8_A560EmpTelefone ;
   private bool[] P00EQ8_n560EmpTelefone ;
   private string[] P00EQ8_A561EmpTelefone2 ;
   private bool[] P00EQ8_n561EmpTelefone2 ;
   private short[] P00EQ8_A157EmpCodDGISucursal ;
   private bool[] P00EQ8_n157EmpCodDGISucursal ;
   private string[] P00EQ8_A563EmpNomSucursal ;
   private string[] P00EQ8_A564EmpCidade ;
   private string[] P00EQ8_A565EmpDepartamento ;
   private string[] P00EQ8_A566EmpDomFiscal ;
   private int[] P00EQ8_A158EmpLimiteCAE ;
   private bool[] P00EQ8_n158EmpLimiteCAE ;
   private string[] P00EQ8_A159EmpTxtLimiteCAE ;
   private bool[] P00EQ8_n159EmpTxtLimiteCAE ;
   private string[] P00EQ8_A160EmpEmailResponsavel ;
   private bool[] P00EQ8_n160EmpEmailResponsavel ;
   private string[] P00EQ8_A507EmpChaveAcesso ;
   private short[] P00EQ8_A840EmpImpTipo ;
   private bool[] P00EQ8_n840EmpImpTipo ;
   private string[] P00EQ8_A843EmpDirPDF ;
   private bool[] P00EQ8_n843EmpDirPDF ;
   private string[] P00EQ8_A844EmpGerDirPDF ;
   private bool[] P00EQ8_n844EmpGerDirPDF ;
   private string[] P00EQ8_A864EmpBase64PDF ;
   private bool[] P00EQ8_n864EmpBase64PDF ;
   private string[] P00EQ8_A865EmpBase64QRCode ;
   private bool[] P00EQ8_n865EmpBase64QRCode ;
   private string[] P00EQ8_A964EmpFrmRetXMLEE ;
   private bool[] P00EQ8_n964EmpFrmRetXMLEE ;
   private string[] P00EQ8_A965EmpDirXML ;
   private bool[] P00EQ8_n965EmpDirXML ;
   private string[] P00EQ8_A1005EmpEndDorraviaWeb ;
   private bool[] P00EQ8_n1005EmpEndDorraviaWeb ;
   private string[] P00EQ8_A1049EmpHstInvWeb ;
   private bool[] P00EQ8_n1049EmpHstInvWeb ;
   private bool[] P00EQ8_A1012EmpWebSncTicket ;
   private bool[] P00EQ8_A1013EmpWebSncFactura ;
   private bool[] P00EQ8_A1014EmpWebSncRemito ;
   private bool[] P00EQ8_A1015EmpWebSncResguardo ;
   private bool[] P00EQ8_A1459EmpWebSncBoleta ;
   private string[] P00EQ8_A1129EmpCFEDatosAvanzados ;
   private string[] P00EQ8_A1199EmpEmiInfAdicional ;
   private bool[] P00EQ8_n1199EmpEmiInfAdicional ;
   private string[] P00EQ8_A1202EmpValidarDadosV15 ;
   private string[] P00EQ8_A1171EmpImpNvoFormato ;
   private string[] P00EQ8_A1172EmpImpColCodigo ;
   private string[] P00EQ8_A1173EmpImpIndFaturacao ;
   private string[] P00EQ8_A1205EmpImpParceiro ;
   private string[] P00EQ8_A1206EmpImpParSoftware ;
   private bool[] P00EQ8_n1206EmpImpParSoftware ;
   private string[] P00EQ8_A1207EmpImpSitio ;
   private bool[] P00EQ8_n1207EmpImpSitio ;
   private string[] P00EQ8_A1208EmpImpEmail ;
   private bool[] P00EQ8_n1208EmpImpEmail ;
   private string[] P00EQ8_A1269EmpSucEmlImpressao ;
   private bool[] P00EQ8_n1269EmpSucEmlImpressao ;
   private string[] P00EQ8_A387EmpFormaEnvio ;
   private string[] P00EQ8_A1437EmpImpDadosEmissor ;
   private long[] P00EQ8_A1052EmpWebRepCodLogo ;
   private bool[] P00EQ8_n1052EmpWebRepCodLogo ;
   private long[] P00EQ8_A271EmpLogo ;
   private bool[] P00EQ8_n271EmpLogo ;
   private short[] P00EQ8_A272EmpLogoTipo ;
   private bool[] P00EQ8_n272EmpLogoTipo ;
   private long[] P00EQ8_A1050EmpRepImpLogo ;
   private bool[] P00EQ8_n1050EmpRepImpLogo ;
   private short[] P00EQ8_A1051EmpRepImpLogoTipo ;
   private bool[] P00EQ8_n1051EmpRepImpLogoTipo ;
   private long[] P00EQ8_A1053EmpWebRepCodRepImpLogo ;
   private bool[] P00EQ8_n1053EmpWebRepCodRepImpLogo ;
   private long[] P00EQ8_A1010EmpWebLogo ;
   private bool[] P00EQ8_n1010EmpWebLogo ;
   private short[] P00EQ8_A1011EmpWebLogoTipo ;
   private bool[] P00EQ8_n1011EmpWebLogoTipo ;
   private long[] P00EQ8_A1054EmpWebRepCodWebLogo ;
   private bool[] P00EQ8_n1054EmpWebRepCodWebLogo ;
   private string[] P00EQ10_A486UsrEmail ;
   private long[] P00EQ10_A491UsrCodigo ;
   private long[] P00EQ15_A491UsrCodigo ;
   private string[] P00EQ15_A486UsrEmail ;
   private Guid[] P00EQ15_A1711UsrSal ;
   private bool[] P00EQ15_n1711UsrSal ;
   private string[] P00EQ15_A25UsrSenha ;
   private string[] P00EQ15_A24UsrNome ;
   private bool[] P00EQ15_A18UsrAtivo ;
   private short[] P00EQ15_A19UsrAutenticacao ;
   private string[] P00EQ17_A1019WebXMLEstado ;
   private string[] P00EQ17_A156EmpRuc ;
   private string[] P00EQ17_A1018WebXMLArquivo ;
   private short[] P00EQ17_A1016WebXMLTipo ;
   private long[] P00EQ17_A1017WebXMLCodigo ;
   private long[] P00EQ19_A1409WLbCodigo ;
   private string[] P00EQ19_A1411WLbStatus ;
   private string[] P00EQ19_A1410WLbChaveParceiro ;
   private string[] P00EQ19_A1412WLbAppDominio ;
   private string[] P00EQ19_A1415WLbCabCorLinha ;
   private bool[] P00EQ19_n1415WLbCabCorLinha ;
   private string[] P00EQ19_A1416WLbCabCorTexto ;
   private bool[] P00EQ19_n1416WLbCabCorTexto ;
   private string[] P00EQ19_A1417WLbMenuCorNormal ;
   private bool[] P00EQ19_n1417WLbMenuCorNormal ;
   private string[] P00EQ19_A1420WLbMenuCorTxtNormal ;
   private bool[] P00EQ19_n1420WLbMenuCorTxtNormal ;
   private string[] P00EQ19_A1418WLbMenuCorSobre ;
   private bool[] P00EQ19_n1418WLbMenuCorSobre ;
   private string[] P00EQ19_A1419WLbMenuCorSelecionado ;
   private bool[] P00EQ19_n1419WLbMenuCorSelecionado ;
   private string[] P00EQ19_A1421WLbMenuCorTxtSelecionado ;
   private bool[] P00EQ19_n1421WLbMenuCorTxtSelecionado ;
   private short[] P00EQ19_A1440WLbProtocolo ;
   private bool[] P00EQ19_n1440WLbProtocolo ;
   private string[] P00EQ19_A1441WLbDireccion ;
   private bool[] P00EQ19_n1441WLbDireccion ;
   private int[] P00EQ19_A1442WLbPorta ;
   private bool[] P00EQ19_n1442WLbPorta ;
   private short[] P00EQ19_A1422WLbLogoRepTipo ;
   private bool[] P00EQ19_n1422WLbLogoRepTipo ;
   private long[] P00EQ19_A1553WLbWebLogoRepCodigo ;
   private bool[] P00EQ19_n1553WLbWebLogoRepCodigo ;
   private short[] P00EQ19_A1423WLbCabRepTipo ;
   private bool[] P00EQ19_n1423WLbCabRepTipo ;
   private long[] P00EQ19_A1554WLbWebCabRepCodigo ;
   private bool[] P00EQ19_n1554WLbWebCabRepCodigo ;
   private short[] P00EQ19_A1623WLbIconRepTipo ;
   private bool[] P00EQ19_n1623WLbIconRepTipo ;
   private long[] P00EQ19_A1624WLbWebIconRepCodigo ;
   private bool[] P00EQ19_n1624WLbWebIconRepCodigo ;
   /// <summary>
   /// Holds the out value for executeUdp, which returns the same object from
   /// AV8SDTWebSincronizarRetorno.
   /// </summary>
   private SdtSDTWebSincronizarRetorno aP1_SDTWebSincronizarRetorno ;
   private SdtSDTNUC002 AV17SDTNUC002 ;
   private SdtSDTNUC002_EmpresasItem AV22SDTNUC002_Empresas ;
   private SdtSDTNUC002_EmpresasItem_AccesosItem AV23SDTNUC002_Empresas_Acessos ;
   private SdtSDTNUC002_PreferenciasItem AV45SDTNUC002_Preferencias ;
   /// <summary>
   /// The result built across all sections; each section appends to its own list under Datos.
   /// </summary>
   private SdtSDTWebSincronizarRetorno AV8SDTWebSincronizarRetorno ;
   private SdtSDTWebSincronizarRetorno_Datos_RUTItem AV14SDTNUC007RUT_Retorno ;
   private SdtSDTWebSincronizarRetorno_Datos_EmpresaItem AV15SDTNUC007_Retorno ;
   private SdtSDTWebSincronizarRetorno_Datos_UsuarioItem AV18SDTNUC002_Retorno ;
   private SdtSDTWebSincronizarRetorno_Datos_CFEItem AV27SDTWEB001_Retorno ;
   private SdtSDTWebSincronizarRetorno_Datos_RepositorioItem AV28SDTNUC009_Retorno ;
   private SdtSDTWebSincronizarRetorno_Datos_RecibidosItem AV44SDTWebSincronizarRetorno_Recibidos ;
   private SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem AV48SDTWebSincronizarRetorno_WL ;
   private SdtSDTNUC007 AV13SDTNUC007 ;
   private SdtSDTNUC007_CodSucItem AV55SDTNUC007_CodSuc ;
   private SdtSDTNUC007RUT AV12SDTNUC007RUT ;
   private SdtSDTNUC009 AV26SDTNUC009 ;
   private SdtSDTNUC030 AV47SDTNUC030 ;
   private SdtSDTWEB001 AV25SDTWEB001 ;
   /// <summary>
   /// The input batch. Besides being read, its company, white-label, CFE and user items are written
   /// to by S151 and S121 so that newly issued codes reach the later sections.
   /// </summary>
   private SdtSDTWebSincronizar AV9SDTWebSincronizar ;
}

}
