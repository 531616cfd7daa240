/*
 * Processes a request that sets a user status on received CFE rows of one company. It checks the
 * filters, resolves the company's RUC, and selects rows from EntCFE either by an inclusive NSU
 * range or by an explicit list of document keys, adding one response entry per row found. Rows
 * that pass every check are gathered, with their rejection reasons, into one selection list handed
 * to pact003 in a single call. The acknowledgement pact003 fills is then matched back onto the
 * response entries to set each entry's response state and any processing message. pcfe084 keeps
 * all working state in instance fields, so initialize must run before executePrivate.
 * pcfe084__default holds the three SQL cursors and copies each fetched row into the one-element
 * buffers that initialize registers.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs;
using System.Data.SqlTypes;
namespace GeneXus.Programs {
	/// <summary>
	/// GXProcedure subclass. Every public entry point stores the request and response objects in
	/// AV8SDTAceptacionRecibidos and AV10SDTAceptacionRecibidosRetorno, then runs initialize
	/// followed by executePrivate.
	/// </summary>
	public class pcfe084 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It builds its own GxContext and loads the data stores, and IsMain
      /// = true makes cleanup close that context's connections at the end of the run. executeSubmit
      /// also uses this constructor for its background instance.
      /// </summary>
      public pcfe084( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another program. It shares the caller's context and its Default
      /// data store, and IsMain = false keeps cleanup from closing connections the caller may still
      /// use.
      /// </summary>
      public pcfe084( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has no body: the procedure keeps no resources beyond a run, and cleanup already closes
      /// what a run opened.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The response passed by ref is filled in place (header code and
      /// text plus the Respuestaaceptacioncferecibidos list), and after executePrivate the same
      /// reference is written back to the caller.
      /// </summary>
      public void execute( SdtSDTAceptacionRecibidos aP0_SDTAceptacionRecibidos ,
                           ref SdtSDTAceptacionRecibidosRetorno aP1_SDTAceptacionRecibidosRetorno )
      {
         this.AV8SDTAceptacionRecibidos = aP0_SDTAceptacionRecibidos;
         this.AV10SDTAceptacionRecibidosRetorno = aP1_SDTAceptacionRecibidosRetorno;
         // initialize must come before executePrivate. It allocates the fetch buffers and the
         // DataStoreProvider the cursors run on, and creates new working collections, so a reused
         // instance does not carry selections or acknowledgements from a previous run.
         initialize();
         executePrivate();
         aP1_SDTAceptacionRecibidosRetorno=this.AV10SDTAceptacionRecibidosRetorno;
      }

      /// <summary>
      /// Same run as execute, but it hands back AV10SDTAceptacionRecibidosRetorno as the return
      /// value instead of writing through a ref parameter.
      /// </summary>
      public SdtSDTAceptacionRecibidosRetorno executeUdp( SdtSDTAceptacionRecibidos aP0_SDTAceptacionRecibidos )
      {
         this.AV8SDTAceptacionRecibidos = aP0_SDTAceptacionRecibidos;
         this.AV10SDTAceptacionRecibidosRetorno = aP1_SDTAceptacionRecibidosRetorno;
         initialize();
         executePrivate();
         aP1_SDTAceptacionRecibidosRetorno=this.AV10SDTAceptacionRecibidosRetorno;
         return AV10SDTAceptacionRecibidosRetorno ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread, using a new instance built with the
      /// parameterless constructor so the work has its own context. SetSubmitInitialConfig passes
      /// settings from the caller's context before initialize runs. The method returns as soon as
      /// the work item is queued, before the background run has done any work.
      /// </summary>
      public void executeSubmit( SdtSDTAceptacionRecibidos aP0_SDTAceptacionRecibidos ,
                                 ref SdtSDTAceptacionRecibidosRetorno aP1_SDTAceptacionRecibidosRetorno )
      {
         pcfe084 objpcfe084;
         objpcfe084 = new pcfe084();
         objpcfe084.AV8SDTAceptacionRecibidos = aP0_SDTAceptacionRecibidos;
         objpcfe084.AV10SDTAceptacionRecibidosRetorno = aP1_SDTAceptacionRecibidosRetorno;
         objpcfe084.context.SetSubmitInitialConfig(context);
         objpcfe084.initialize();
         // The new instance travels as the state object, and executePrivateCatch casts it back to
         // pcfe084. The callback is wrapped with PropagateCulture before it is queued.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe084);
         aP1_SDTAceptacionRecibidosRetorno=this.AV10SDTAceptacionRecibidosRetorno;
      }

      /// <summary>
      /// Thread-pool callback. It runs executePrivate on the queued instance, writes any exception
      /// to the event log through GXUtil.SaveToEventLog, and rethrows it with a bare throw so the
      /// original stack trace is kept.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe084)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// Runs in fixed stages, and each stage runs only while the header Msgcod is 0: filter check,
      /// company lookup, row selection (NSU range or explicit list), one pact003 call for all
      /// selected rows, then matching of its acknowledgement. A code placed on the header concerns
      /// the whole request, and a code on a response entry concerns one row. The text for every
      /// code comes from pcfe025, called with the code and 0.
      /// </summary>
      void executePrivate( )
      {
         // A request needs either a non-empty Aceptacion list or two nonzero NSU bounds. Example:
         // an empty list with Nsuinicial 5 and Nsufinal 0 stops here with code 186. When the list
         // is non-empty, the NSU bounds are not checked at all.
         if ( ( AV8SDTAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacion.Count == 0 ) && ( ( AV8SDTAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacionnsu.gxTpr_Nsuinicial == 0 ) || ( AV8SDTAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacionnsu.gxTpr_Nsufinal == 0 ) ) )
         {
            AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 186;
            GXt_char1 = "";
            new pcfe025(context ).execute(  AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out  GXt_char1) ;
            AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
            // The early exit calls cleanup itself, because the cleanup call at the end of the
            // method is not reached after this return.
            cleanup();
            return  ;
         }
         AV14EmpCodigo = AV8SDTAceptacionRecibidos.gxTpr_Encabezado.gxTpr_Empcodigo;
         // AV39GXLvl21 records whether cursor P00C42 returned the company row. It stays 0 when no
         // row matches AV14EmpCodigo.
         AV39GXLvl21 = 0;
         /* Using cursor P00C42 */
         pr_default.execute(0, new Object[] {AV14EmpCodigo});
         // Only the first row is used: the break leaves the loop without readNext. AV11EmpRuc
         // takes that row's RUC, which is the first parameter of both EntCFE cursors below.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P00C42_A1EmpCodigo[0];
            A156EmpRuc = P00C42_A156EmpRuc[0];
            AV39GXLvl21 = 1;
            AV11EmpRuc = A156EmpRuc;
            if (true) break;
         }
         pr_default.close(0);
         // An unknown company sets header code 162. The method does not return here, but the
         // Msgcod check that follows skips every later stage, so the response carries only this
         // code.
         if ( AV39GXLvl21 == 0 )
         {
            AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 162;
            GXt_char1 = "";
            new pcfe025(context ).execute(  AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out  GXt_char1) ;
            AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
         }
         if ( 0 == AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod )
         {
            // An empty Aceptacion list selects NSU mode; both bounds are already known to be
            // nonzero from the first check. Otherwise each listed document is looked up by its own
            // key.
            if ( AV8SDTAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacion.Count == 0 )
            {
               // In NSU mode one status applies to every row in the range: Estadorespuesta 1 gives
               // "C" and 2 gives "R". Any other value sets header code 192, and no rows are read.
               if ( AV8SDTAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacionnsu.gxTpr_Estadorespuesta == 1 )
               {
                  AV30StatusAceptacionUsuario = "C";
               }
               else if ( AV8SDTAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacionnsu.gxTpr_Estadorespuesta == 2 )
               {
                  AV30StatusAceptacionUsuario = "R";
               }
               else
               {
                  AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 192;
                  GXt_char1 = "";
                  new pcfe025(context ).execute(  AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out  GXt_char1) ;
                  AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
               }
               // At most 10 rejection reasons are accepted. Example: with 12 reasons, header code
               // 131 is set. Str(12, 9, 0) pads the count to nine characters, LTrim cuts it to
               // "12", and Format inserts that as the first argument into the code's text.
               if ( ( AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod == 0 ) && ( AV8SDTAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacionnsu.gxTpr_Motivosrechazo.Count > 10 ) )
               {
                  AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 131;
                  GXt_char1 = "";
                  new pcfe025(context ).execute(  AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out  GXt_char1) ;
                  AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
                  AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = StringUtil.Format( AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV8SDTAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacionnsu.gxTpr_Motivosrechazo.Count), 9, 0)), "", "", "", "", "", "", "", "");
               }
               if ( 0 == AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod )
               {
                  /* Using cursor P00C43 */
                  pr_default.execute(1, new Object[] {AV11EmpRuc, AV8SDTAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacionnsu.gxTpr_Nsuinicial, AV8SDTAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacionnsu.gxTpr_Nsufinal});
                  // Cursor P00C43 returns the company's rows whose EntNSU lies between Nsuinicial
                  // and Nsufinal inclusive, highest NSU first. The SQL also requires EntEstado 1,
                  // one of six EntTipo values and EntRecepcionValida 1. readNext at the end of the
                  // body moves on, and the loop ends when getStatus reports 101.
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     // Copies the current row out of the one-element buffers before readNext
                     // replaces them. The n-prefixed fields receive the null flags that getResults
                     // records.
                     A931EntNSU = P00C43_A931EntNSU[0];
                     n931EntNSU = P00C43_n931EntNSU[0];
                     A156EmpRuc = P00C43_A156EmpRuc[0];
                     A286EntNumero = P00C43_A286EntNumero[0];
                     A285EntSerie = P00C43_A285EntSerie[0];
                     A284EntTipo = P00C43_A284EntTipo[0];
                     A282EntRutEmi = P00C43_A282EntRutEmi[0];
                     A283EntCodDGISucursal = P00C43_A283EntCodDGISucursal[0];
                     A906EntEstSobre = P00C43_A906EntEstSobre[0];
                     A932EntEstRespuesta = P00C43_A932EntEstRespuesta[0];
                     n932EntEstRespuesta = P00C43_n932EntEstRespuesta[0];
                     A1088EntEstado = P00C43_A1088EntEstado[0];
                     n1088EntEstado = P00C43_n1088EntEstado[0];
                     A836EntIdEmisor = P00C43_A836EntIdEmisor[0];
                     n836EntIdEmisor = P00C43_n836EntIdEmisor[0];
                     A835EntIdRespuesta = P00C43_A835EntIdRespuesta[0];
                     n835EntIdRespuesta = P00C43_n835EntIdRespuesta[0];
                     A301EntEmiCorreo = P00C43_A301EntEmiCorreo[0];
                     A296EntEmiRazSocial = P00C43_A296EntEmiRazSocial[0];
                     // A new response entry for each row, so entries already added to the response
                     // list are not changed by later rows.
                     AV19SDTAceptacionRecibidosRetorno_CFE = new SdtSDTAceptacionRecibidosRetorno_CFE(context);
                     AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Cfenumero = A286EntNumero;
                     AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Cfeserie = A285EntSerie;
                     AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Cfetipo = A284EntTipo;
                     AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Emirut = A282EntRutEmi;
                     AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Emicoddgisucursal = A283EntCodDGISucursal;
                     // The envelope state maps "AS" to 1, "BS" to 2 with code 191, and "NR" to 3
                     // with code 825. Any other value leaves Estadosobre untouched and the code at
                     // 0, so such a row can still be selected.
                     if ( StringUtil.StrCmp(A906EntEstSobre, "AS") == 0 )
                     {
                        AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Estadosobre = 1;
                     }
                     else if ( StringUtil.StrCmp(A906EntEstSobre, "BS") == 0 )
                     {
                        AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Estadosobre = 2;
                        AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod = 191;
                        GXt_char1 = "";
                        new pcfe025(context ).execute(  AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod,  0, out  GXt_char1) ;
                        AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_char1;
                     }
                     else if ( StringUtil.StrCmp(A906EntEstSobre, "NR") == 0 )
                     {
                        AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Estadosobre = 3;
                        AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod = 825;
                        GXt_char1 = "";
                        new pcfe025(context ).execute(  AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod,  0, out  GXt_char1) ;
                        AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_char1;
                     }
                     AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Estadorespuesta = A932EntEstRespuesta;
                     AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Nsu = A931EntNSU;
                     // A row whose stored EntEstRespuesta is already 1 or 2 gets code 190 and is
                     // not selected. Each check here runs only while the entry's code is still 0,
                     // so the first code found is the one kept.
                     if ( ( AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod == 0 ) && ( ( A932EntEstRespuesta == 2 ) || ( A932EntEstRespuesta == 1 ) ) )
                     {
                        AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod = 190;
                        GXt_char1 = "";
                        new pcfe025(context ).execute(  AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod,  0, out  GXt_char1) ;
                        AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_char1;
                     }
                     if ( ( AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod == 0 ) && ( A1088EntEstado == 6 ) )
                     {
                        AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod = 198;
                        GXt_char1 = "";
                        new pcfe025(context ).execute(  AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod,  0, out  GXt_char1) ;
                        AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_char1;
                     }
                     // Only rows with no code reach the selection record.
                     // AV17SDTENT001Selecionadas_CFE is filled field by field and replaced with a
                     // new instance after use, so the object added to AV15SDTENT001Selecionadas is
                     // not modified by the next row.
                     if ( 0 == AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod )
                     {
                        AV17SDTENT001Selecionadas_CFE.gxTpr_Empruc = A156EmpRuc;
                        AV17SDTENT001Selecionadas_CFE.gxTpr_Entrucemi = A282EntRutEmi;
                        AV17SDTENT001Selecionadas_CFE.gxTpr_Entcoddgisucursal = A283EntCodDGISucursal;
                        AV17SDTENT001Selecionadas_CFE.gxTpr_Entidemisor = A836EntIdEmisor;
                        AV17SDTENT001Selecionadas_CFE.gxTpr_Entidrespuesta = A835EntIdRespuesta;
                        AV17SDTENT001Selecionadas_CFE.gxTpr_Enttipo = A284EntTipo;
                        AV17SDTENT001Selecionadas_CFE.gxTpr_Entserie = A285EntSerie;
                        AV17SDTENT001Selecionadas_CFE.gxTpr_Entnumero = A286EntNumero;
                        AV17SDTENT001Selecionadas_CFE.gxTpr_Entemiemail = A301EntEmiCorreo;
                        AV17SDTENT001Selecionadas_CFE.gxTpr_Entemirazsocial = A296EntEmiRazSocial;
                        AV17SDTENT001Selecionadas_CFE.gxTpr_Statusaceptacionusuario = AV30StatusAceptacionUsuario;
                        // Copies every request reason into the selection record and checks each
                        // one with pnuc136 in mode "E". Reasons are copied even when they are
                        // invalid, but the record is kept only if none fails. When several reasons
                        // fail, each overwrites the entry's code and text, so the last failing
                        // reason is the one reported.
                        AV41GXV1 = 1;
                        while ( AV41GXV1 <= AV8SDTAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacionnsu.gxTpr_Motivosrechazo.Count )
                        {
                           AV32SDTAceptacionRecibidos_NSU_MotivosRechazo = ((SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Motivo)AV8SDTAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacionnsu.gxTpr_Motivosrechazo.Item(AV41GXV1));
                           AV33SDTENT001Selecionadas_CFE_MotivosRechazo = new SdtSDTENT001Selecionadas_CFE_Motivo(context);
                           AV33SDTENT001Selecionadas_CFE_MotivosRechazo.gxTpr_Entrchmotivo = AV32SDTAceptacionRecibidos_NSU_MotivosRechazo.gxTpr_Motivo;
                           AV33SDTENT001Selecionadas_CFE_MotivosRechazo.gxTpr_Entrchdetalle = AV32SDTAceptacionRecibidos_NSU_MotivosRechazo.gxTpr_Detalle;
                           AV17SDTENT001Selecionadas_CFE.gxTpr_Motivosrechazo.Add(AV33SDTENT001Selecionadas_CFE_MotivosRechazo, 0);
                           // AV36isDGI is passed by ref, so it is reset before each call. Without
                           // the reset, a true left over from the previous reason would be carried
                           // into this one.
                           AV36isDGI = false;
                           new pnuc136(context ).execute(  AV33SDTENT001Selecionadas_CFE_MotivosRechazo.gxTpr_Entrchmotivo,  "E", ref  AV36isDGI, out  AV35isMotivoValido) ;
                           if ( ! AV35isMotivoValido )
                           {
                              // An invalid reason gives code 129 when pnuc136 set AV36isDGI, and
                              // 130 otherwise. The reason value is then passed to Format as the
                              // first argument of that code's text.
                              if ( AV36isDGI )
                              {
                                 AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod = 129;
                              }
                              else
                              {
                                 AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod = 130;
                              }
                              GXt_char1 = "";
                              new pcfe025(context ).execute(  AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod,  0, out  GXt_char1) ;
                              AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_char1;
                              AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgdsc = StringUtil.Format( AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgdsc, AV33SDTENT001Selecionadas_CFE_MotivosRechazo.gxTpr_Entrchmotivo, "", "", "", "", "", "", "", "");
                           }
                           AV41GXV1 = (int)(AV41GXV1+1);
                        }
                        // The record joins AV15SDTENT001Selecionadas only when no reason failed.
                        // The response entry is added below in either case.
                        if ( 0 == AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod )
                        {
                           AV15SDTENT001Selecionadas.Add(AV17SDTENT001Selecionadas_CFE, 0);
                        }
                        AV17SDTENT001Selecionadas_CFE = new SdtSDTENT001Selecionadas_CFE(context);
                     }
                     // Every fetched row is appended here, whether it was selected or carries a
                     // code. The caller therefore gets one entry per row found, and the matching
                     // stage later reads only entries with code 0.
                     AV10SDTAceptacionRecibidosRetorno.gxTpr_Respuestaaceptacioncferecibidos.Add(AV19SDTAceptacionRecibidosRetorno_CFE, 0);
                     pr_default.readNext(1);
                  }
                  pr_default.close(1);
               }
            }
            else
            {
               // List mode handles each request item in turn, with its own status and reasons. A
               // header code set by one item (192 or 131) is never cleared, so from then on no
               // further items are looked up. Items looked up earlier keep their response entries.
               AV42GXV2 = 1;
               while ( AV42GXV2 <= AV8SDTAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacion.Count )
               {
                  AV13SDTAceptacionRecibidos_Aceptacion = ((SdtSDTAceptacionRecibidos_Filtros_CFE)AV8SDTAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacion.Item(AV42GXV2));
                  // Same status mapping as in NSU mode, but taken from the current item, so
                  // different items may carry different statuses.
                  if ( AV13SDTAceptacionRecibidos_Aceptacion.gxTpr_Estadorespuesta == 1 )
                  {
                     AV30StatusAceptacionUsuario = "C";
                  }
                  else if ( AV13SDTAceptacionRecibidos_Aceptacion.gxTpr_Estadorespuesta == 2 )
                  {
                     AV30StatusAceptacionUsuario = "R";
                  }
                  else
                  {
                     AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 192;
                     GXt_char1 = "";
                     new pcfe025(context ).execute(  AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out  GXt_char1) ;
                     AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
                  }
                  // Same limit of 10 reasons, counted for each item separately.
                  if ( ( AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod == 0 ) && ( AV13SDTAceptacionRecibidos_Aceptacion.gxTpr_Motivosrechazo.Count > 10 ) )
                  {
                     AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 131;
                     GXt_char1 = "";
                     new pcfe025(context ).execute(  AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out  GXt_char1) ;
                     AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
                     AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = StringUtil.Format( AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV13SDTAceptacionRecibidos_Aceptacion.gxTpr_Motivosrechazo.Count), 9, 0)), "", "", "", "", "", "", "", "");
                  }
                  if ( 0 == AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod )
                  {
                     /* Using cursor P00C44 */
                     pr_default.execute(2, new Object[] {AV11EmpRuc, AV13SDTAceptacionRecibidos_Aceptacion.gxTpr_Emirut, AV13SDTAceptacionRecibidos_Aceptacion.gxTpr_Cfetipo, AV13SDTAceptacionRecibidos_Aceptacion.gxTpr_Cfenumero, AV13SDTAceptacionRecibidos_Aceptacion.gxTpr_Cfeserie});
                     // Cursor P00C44 looks up the document identified by RUC, emitter RUT, type,
                     // number and series. It applies the same EntEstado, EntTipo and
                     // EntRecepcionValida filters as P00C43. An item with no matching row adds no
                     // response entry.
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A156EmpRuc = P00C44_A156EmpRuc[0];
                        A282EntRutEmi = P00C44_A282EntRutEmi[0];
                        A284EntTipo = P00C44_A284EntTipo[0];
                        A286EntNumero = P00C44_A286EntNumero[0];
                        A285EntSerie = P00C44_A285EntSerie[0];
                        A906EntEstSobre = P00C44_A906EntEstSobre[0];
                        A932EntEstRespuesta = P00C44_A932EntEstRespuesta[0];
                        n932EntEstRespuesta = P00C44_n932EntEstRespuesta[0];
                        A1088EntEstado = P00C44_A1088EntEstado[0];
                        n1088EntEstado = P00C44_n1088EntEstado[0];
                        A836EntIdEmisor = P00C44_A836EntIdEmisor[0];
                        n836EntIdEmisor = P00C44_n836EntIdEmisor[0];
                        A835EntIdRespuesta = P00C44_A835EntIdRespuesta[0];
                        n835EntIdRespuesta = P00C44_n835EntIdRespuesta[0];
                        A301EntEmiCorreo = P00C44_A301EntEmiCorreo[0];
                        A296EntEmiRazSocial = P00C44_A296EntEmiRazSocial[0];
                        A931EntNSU = P00C44_A931EntNSU[0];
                        n931EntNSU = P00C44_n931EntNSU[0];
                        A283EntCodDGISucursal = P00C44_A283EntCodDGISucursal[0];
                        // From here the row is checked exactly as in NSU mode, except that the
                        // status and reasons come from the current item instead of the NSU filter.
                        AV19SDTAceptacionRecibidosRetorno_CFE = new SdtSDTAceptacionRecibidosRetorno_CFE(context);
                        AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Cfenumero = A286EntNumero;
                        AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Cfeserie = A285EntSerie;
                        AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Cfetipo = A284EntTipo;
                        AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Emirut = A282EntRutEmi;
                        AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Emicoddgisucursal = A283EntCodDGISucursal;
                        if ( StringUtil.StrCmp(A906EntEstSobre, "AS") == 0 )
                        {
                           AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Estadosobre = 1;
                        }
                        else if ( StringUtil.StrCmp(A906EntEstSobre, "BS") == 0 )
                        {
                           AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Estadosobre = 2;
                           AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod = 191;
                           GXt_char1 = "";
                           new pcfe025(context ).execute(  AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod,  0, out  GXt_char1) ;
                           AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_char1;
                        }
                        else if ( StringUtil.StrCmp(A906EntEstSobre, "NR") == 0 )
                        {
                           AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Estadosobre = 3;
                           AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod = 825;
                           GXt_char1 = "";
                           new pcfe025(context ).execute(  AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod,  0, out  GXt_char1) ;
                           AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_char1;
                        }
                        AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Estadorespuesta = A932EntEstRespuesta;
                        AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Nsu = A931EntNSU;
                        if ( ( AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod == 0 ) && ( ( A932EntEstRespuesta == 2 ) || ( A932EntEstRespuesta == 1 ) ) )
                        {
                           AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod = 190;
                           GXt_char1 = "";
                           new pcfe025(context ).execute(  AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod,  0, out  GXt_char1) ;
                           AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_char1;
                        }
                        if ( ( AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod == 0 ) && ( A1088EntEstado == 6 ) )
                        {
                           AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod = 198;
                           GXt_char1 = "";
                           new pcfe025(context ).execute(  AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod,  0, out  GXt_char1) ;
                           AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_char1;
                        }
                        if ( 0 == AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod )
                        {
                           AV17SDTENT001Selecionadas_CFE.gxTpr_Empruc = A156EmpRuc;
                           AV17SDTENT001Selecionadas_CFE.gxTpr_Entrucemi = A282EntRutEmi;
                           AV17SDTENT001Selecionadas_CFE.gxTpr_Entcoddgisucursal = A283EntCodDGISucursal;
                           AV17SDTENT001Selecionadas_CFE.gxTpr_Entidemisor = A836EntIdEmisor;
                           AV17SDTENT001Selecionadas_CFE.gxTpr_Entidrespuesta = A835EntIdRespuesta;
                           AV17SDTENT001Selecionadas_CFE.gxTpr_Enttipo = A284EntTipo;
                           AV17SDTENT001Selecionadas_CFE.gxTpr_Entserie = A285EntSerie;
                           AV17SDTENT001Selecionadas_CFE.gxTpr_Entnumero = A286EntNumero;
                           AV17SDTENT001Selecionadas_CFE.gxTpr_Entemiemail = A301EntEmiCorreo;
                           AV17SDTENT001Selecionadas_CFE.gxTpr_Entemirazsocial = A296EntEmiRazSocial;
                           AV17SDTENT001Selecionadas_CFE.gxTpr_Statusaceptacionusuario = AV30StatusAceptacionUsuario;
                           // Reasons come from the current item. Their validation, and the rule
                           // that the last failing reason sets the code, match the NSU branch.
                           AV44GXV3 = 1;
                           while ( AV44GXV3 <= AV13SDTAceptacionRecibidos_Aceptacion.gxTpr_Motivosrechazo.Count )
                           {
                              AV34SDTAceptacionRecibidos_Aceptacion_MotivosRechazo = ((SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo)AV13SDTAceptacionRecibidos_Aceptacion.gxTpr_Motivosrechazo.Item(AV44GXV3));
                              AV33SDTENT001Selecionadas_CFE_MotivosRechazo = new SdtSDTENT001Selecionadas_CFE_Motivo(context);
                              AV33SDTENT001Selecionadas_CFE_MotivosRechazo.gxTpr_Entrchmotivo = AV34SDTAceptacionRecibidos_Aceptacion_MotivosRechazo.gxTpr_Motivo;
                              AV33SDTENT001Selecionadas_CFE_MotivosRechazo.gxTpr_Entrchdetalle = AV34SDTAceptacionRecibidos_Aceptacion_MotivosRechazo.gxTpr_Detalle;
                              AV17SDTENT001Selecionadas_CFE.gxTpr_Motivosrechazo.Add(AV33SDTENT001Selecionadas_CFE_MotivosRechazo, 0);
                              AV36isDGI = false;
                              new pnuc136(context ).execute(  AV33SDTENT001Selecionadas_CFE_MotivosRechazo.gxTpr_Entrchmotivo,  "E", ref  AV36isDGI, out  AV35isMotivoValido) ;
                              if ( ! AV35isMotivoValido )
                              {
                                 if ( AV36isDGI )
                                 {
                                    AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod = 129;
                                 }
                                 else
                                 {
                                    AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod = 130;
                                 }
                                 GXt_char1 = "";
                                 new pcfe025(context ).execute(  AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod,  0, out  GXt_char1) ;
                                 AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_char1;
                                 AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgdsc = StringUtil.Format( AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgdsc, AV33SDTENT001Selecionadas_CFE_MotivosRechazo.gxTpr_Entrchmotivo, "", "", "", "", "", "", "", "");
                              }
                              AV44GXV3 = (int)(AV44GXV3+1);
                           }
                           if ( 0 == AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod )
                           {
                              AV15SDTENT001Selecionadas.Add(AV17SDTENT001Selecionadas_CFE, 0);
                           }
                           AV17SDTENT001Selecionadas_CFE = new SdtSDTENT001Selecionadas_CFE(context);
                        }
                        AV10SDTAceptacionRecibidosRetorno.gxTpr_Respuestaaceptacioncferecibidos.Add(AV19SDTAceptacionRecibidosRetorno_CFE, 0);
                        pr_default.readNext(2);
                     }
                     pr_default.close(2);
                  }
                  AV42GXV2 = (int)(AV42GXV2+1);
               }
            }
            // The matching stage needs at least one response entry; the else branch handles the
            // case where no row was found in either mode.
            if ( AV10SDTAceptacionRecibidosRetorno.gxTpr_Respuestaaceptacioncferecibidos.Count > 0 )
            {
               // If every entry carries a code, the selection list is empty and pact003 is not
               // called. The response then holds only the per-entry codes set during selection.
               if ( AV15SDTENT001Selecionadas.Count > 0 )
               {
                  GXt_char1 = AV27ErrorDsc;
                  new pnuc038(context ).execute(  "", out  GXt_char1) ;
                  AV27ErrorDsc = GXt_char1;
                  AV27ErrorDsc = "";
                  // pact003 receives the company code, the RUC, all selected records and mode "M"
                  // in one call, and fills AV16SDTENTAceptacion by ref. The code below matches
                  // that object's Ackcfe items by emitter RUT and branch code, and their
                  // Ackcfe_det rows by number, type and series.
                  new pact003(context ).execute(  AV14EmpCodigo,  AV11EmpRuc,  AV15SDTENT001Selecionadas, "M", ref  AV16SDTENTAceptacion) ;
                  // Text found in the web session under "Msg_Retorno_Erro" sets header code 101,
                  // with that text appended in brackets. The matching below still runs, so each
                  // entry also receives what the acknowledgement holds.
                  if ( StringUtil.Len( StringUtil.RTrim( AV28WebSession.Get("Msg_Retorno_Erro"))) > 0 )
                  {
                     AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 101;
                     GXt_char1 = "";
                     new pcfe025(context ).execute(  AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out  GXt_char1) ;
                     AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1+" ["+AV28WebSession.Get("Msg_Retorno_Erro")+"]";
                  }
                  AV26isFoundCFE = false;
                  AV24isFoundLote = false;
                  AV45GXV4 = 1;
                  // Each entry without a code is matched against the acknowledgement. Entries that
                  // got a code during selection were never passed to pact003 and are skipped.
                  while ( AV45GXV4 <= AV10SDTAceptacionRecibidosRetorno.gxTpr_Respuestaaceptacioncferecibidos.Count )
                  {
                     AV19SDTAceptacionRecibidosRetorno_CFE = ((SdtSDTAceptacionRecibidosRetorno_CFE)AV10SDTAceptacionRecibidosRetorno.gxTpr_Respuestaaceptacioncferecibidos.Item(AV45GXV4));
                     if ( 0 == AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod )
                     {
                        AV24isFoundLote = false;
                        AV26isFoundCFE = false;
                        AV46GXV5 = 1;
                        // Scans the Ackcfe items whose emitter RUT and branch code equal the
                        // entry's. A processing message on such an item sets code 101 for
                        // Mensagemtipo 3 or 99 for Mensagemtipo 2, with the trimmed message
                        // appended in brackets; other types leave the code at 0. A matching item
                        // sets AV24isFoundLote even when its details do not contain the document.
                        while ( AV46GXV5 <= AV16SDTENTAceptacion.gxTpr_Ackcfe.Count )
                        {
                           AV20SDTENTAceptacion_ACKCFE = ((SdtSDTENTAceptacion_ACKCFEItem)AV16SDTENTAceptacion.gxTpr_Ackcfe.Item(AV46GXV5));
                           if ( ( StringUtil.StrCmp(AV20SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Emirut) == 0 ) && ( AV20SDTENTAceptacion_ACKCFE.gxTpr_Entcoddgisucursal == AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Emicoddgisucursal ) )
                           {
                              AV24isFoundLote = true;
                              if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV20SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento))) > 0 )
                              {
                                 if ( AV20SDTENTAceptacion_ACKCFE.gxTpr_Mensagemtipo == 3 )
                                 {
                                    AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod = 101;
                                 }
                                 else if ( AV20SDTENTAceptacion_ACKCFE.gxTpr_Mensagemtipo == 2 )
                                 {
                                    AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod = 99;
                                 }
                                 if ( ! ( 0 == AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod ) )
                                 {
                                    GXt_char1 = "";
                                    new pcfe025(context ).execute(  AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgcod,  0, out  GXt_char1) ;
                                    AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Msgdsc = GXt_char1+" ["+StringUtil.Trim( AV20SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento)+"]";
                                 }
                              }
                              AV26isFoundCFE = false;
                              AV47GXV6 = 1;
                              // Detail rows match on number, type and series, and only the first
                              // match is taken. User status "C" maps to Estadorespuesta 1, "R" to
                              // 2, and anything else to 3.
                              while ( AV47GXV6 <= AV20SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
                              {
                                 AV21SDTENTAceptacion_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV20SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV47GXV6));
                                 if ( ( AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Entnumero == AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Cfenumero ) && ( AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Enttipo == AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Cfetipo ) && ( StringUtil.StrCmp(AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Entserie, AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Cfeserie) == 0 ) )
                                 {
                                    if ( StringUtil.StrCmp(AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Statusaceptacionusuario, "C") == 0 )
                                    {
                                       AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Estadorespuesta = 1;
                                    }
                                    else if ( StringUtil.StrCmp(AV21SDTENTAceptacion_ACKCFE_Det.gxTpr_Statusaceptacionusuario, "R") == 0 )
                                    {
                                       AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Estadorespuesta = 2;
                                    }
                                    else
                                    {
                                       AV19SDTAceptacionRecibidosRetorno_CFE.gxTpr_Estadorespuesta = 3;
                                    }
                                    AV23auxSDTENTAceptacion_ACKCFE_Det = AV21SDTENTAceptacion_ACKCFE_Det;
                                    AV26isFoundCFE = true;
                                    if (true) break;
                                 }
                                 AV47GXV6 = (int)(AV47GXV6+1);
                              }
                              // The matched detail is removed so that a second entry with the same
                              // key is matched to the next detail row instead of the same one. The
                              // removal happens after the detail loop has ended, so the collection
                              // is not changed while it is being indexed.
                              if ( AV26isFoundCFE )
                              {
                                 AV20SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.RemoveItem(AV20SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.IndexOf(AV23auxSDTENTAceptacion_ACKCFE_Det));
                              }
                           }
                           // Stops scanning items once the document has been found, and keeps that
                           // item in AV25auxSDTENTAceptacion_ACKCFE for the emptiness check below.
                           if ( AV26isFoundCFE )
                           {
                              AV24isFoundLote = true;
                              AV25auxSDTENTAceptacion_ACKCFE = AV20SDTENTAceptacion_ACKCFE;
                              if (true) break;
                           }
                           AV46GXV5 = (int)(AV46GXV5+1);
                        }
                        // An item whose detail rows have all been matched is removed from Ackcfe,
                        // so later entries scan fewer items. Example: an item with two details is
                        // removed when the second of its two documents is matched.
                        if ( AV24isFoundLote && ( AV25auxSDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count == 0 ) )
                        {
                           AV16SDTENTAceptacion.gxTpr_Ackcfe.RemoveItem(AV16SDTENTAceptacion.gxTpr_Ackcfe.IndexOf(AV25auxSDTENTAceptacion_ACKCFE));
                        }
                     }
                     AV45GXV4 = (int)(AV45GXV4+1);
                  }
               }
            }
            else
            {
               // No response entry exists. If no header code was set earlier, code 187 is set.
               // Example: an NSU range of 10 to 20 with no qualifying row. An existing header code
               // such as 192 is kept.
               if ( 0 == AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod )
               {
                  AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 187;
                  GXt_char1 = "";
                  new pcfe025(context ).execute(  AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out  GXt_char1) ;
                  AV10SDTAceptacionRecibidosRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
               }
            }
         }
         // Single exit of the normal path; the early return at the top has its own cleanup call.
         cleanup();
      }

      /// <summary>
      /// Closes open cursors, closes the context's connections only for a standalone run (IsMain),
      /// then calls exitApplication. executePrivate calls it once on each exit path.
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

      /// <summary>
      /// Has no body: each cursor opened in executePrivate is closed right after its loop.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates every fetch buffer as a one-element array and registers the buffers with a new
      /// DataStoreProvider. Within each inner array, the order must match the buf indexes that
      /// pcfe084__default.getResults uses for that cursor; otherwise values land in the wrong
      /// fields or fail the array casts. The working objects and collections are created new here.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00C42_A1EmpCodigo = new long[1] ;
         P00C42_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV11EmpRuc = "";
         AV30StatusAceptacionUsuario = "";
         P00C43_A931EntNSU = new long[1] ;
         P00C43_n931EntNSU = new bool[] {false} ;
         P00C43_A156EmpRuc = new string[] {""} ;
         P00C43_A286EntNumero = new int[1] ;
         P00C43_A285EntSerie = new string[] {""} ;
         P00C43_A284EntTipo = new short[1] ;
         P00C43_A282EntRutEmi = new string[] {""} ;
         P00C43_A283EntCodDGISucursal = new short[1] ;
         P00C43_A906EntEstSobre = new string[] {""} ;
         P00C43_A932EntEstRespuesta = new short[1] ;
         P00C43_n932EntEstRespuesta = new bool[] {false} ;
         P00C43_A1088EntEstado = new short[1] ;
         P00C43_n1088EntEstado = new bool[] {false} ;
         P00C43_A836EntIdEmisor = new long[1] ;
         P00C43_n836EntIdEmisor = new bool[] {false} ;
         P00C43_A835EntIdRespuesta = new long[1] ;
         P00C43_n835EntIdRespuesta = new bool[] {false} ;
         P00C43_A301EntEmiCorreo = new string[] {""} ;
         P00C43_A296EntEmiRazSocial = new string[] {""} ;
         A285EntSerie = "";
         A282EntRutEmi = "";
         A906EntEstSobre = "";
         A301EntEmiCorreo = "";
         A296EntEmiRazSocial = "";
         AV19SDTAceptacionRecibidosRetorno_CFE = new SdtSDTAceptacionRecibidosRetorno_CFE(context);
         AV17SDTENT001Selecionadas_CFE = new SdtSDTENT001Selecionadas_CFE(context);
         AV32SDTAceptacionRecibidos_NSU_MotivosRechazo = new SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Motivo(context);
         AV33SDTENT001Selecionadas_CFE_MotivosRechazo = new SdtSDTENT001Selecionadas_CFE_Motivo(context);
         AV15SDTENT001Selecionadas = new GXBaseCollection<SdtSDTENT001Selecionadas_CFE>( context, "CFE", "");
         AV13SDTAceptacionRecibidos_Aceptacion = new SdtSDTAceptacionRecibidos_Filtros_CFE(context);
         P00C44_A156EmpRuc = new string[] {""} ;
         P00C44_A282EntRutEmi = new string[] {""} ;
         P00C44_A284EntTipo = new short[1] ;
         P00C44_A286EntNumero = new int[1] ;
         P00C44_A285EntSerie = new string[] {""} ;
         P00C44_A906EntEstSobre = new string[] {""} ;
         P00C44_A932EntEstRespuesta = new short[1] ;
         P00C44_n932EntEstRespuesta = new bool[] {false} ;
         P00C44_A1088EntEstado = new short[1] ;
         P00C44_n1088EntEstado = new bool[] {false} ;
         P00C44_A836EntIdEmisor = new long[1] ;
         P00C44_n836EntIdEmisor = new bool[] {false} ;
         P00C44_A835EntIdRespuesta = new long[1] ;
         P00C44_n835EntIdRespuesta = new bool[] {false} ;
         P00C44_A301EntEmiCorreo = new string[] {""} ;
         P00C44_A296EntEmiRazSocial = new string[] {""} ;
         P00C44_A931EntNSU = new long[1] ;
         P00C44_n931EntNSU = new bool[] {false} ;
         P00C44_A283EntCodDGISucursal = new short[1] ;
         AV34SDTAceptacionRecibidos_Aceptacion_MotivosRechazo = new SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo(context);
         AV27ErrorDsc = "";
         AV16SDTENTAceptacion = new SdtSDTENTAceptacion(context);
         // The session is read after pact003 for the "Msg_Retorno_Erro" key.
         AV28WebSession = context.GetSession();
         AV20SDTENTAceptacion_ACKCFE = new SdtSDTENTAceptacion_ACKCFEItem(context);
         AV21SDTENTAceptacion_ACKCFE_Det = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem(context);
         AV23auxSDTENTAceptacion_ACKCFE_Det = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem(context);
         AV25auxSDTENTAceptacion_ACKCFE = new SdtSDTENTAceptacion_ACKCFEItem(context);
         GXt_char1 = "";
         // The three inner arrays belong to slots 0, 1 and 2, which are P00C42, P00C43 and P00C44
         // in that order. These are the same indexes executePrivate passes to execute, getStatus,
         // readNext and close.
         pr_default = new DataStoreProvider(context, new pcfe084__default(),
            new Object[][] {
                new Object[] {
               P00C42_A1EmpCodigo, P00C42_A156EmpRuc
               }
               , new Object[] {
               P00C43_A931EntNSU, P00C43_n931EntNSU, P00C43_A156EmpRuc, P00C43_A286EntNumero, P00C43_A285EntSerie, P00C43_A284EntTipo, P00C43_A282EntRutEmi, P00C43_A283EntCodDGISucursal, P00C43_A906EntEstSobre, P00C43_A932EntEstRespuesta,
               P00C43_n932EntEstRespuesta, P00C43_A1088EntEstado, P00C43_n1088EntEstado, P00C43_A836EntIdEmisor, P00C43_n836EntIdEmisor, P00C43_A835EntIdRespuesta, P00C43_n835EntIdRespuesta, P00C43_A301EntEmiCorreo, P00C43_A296EntEmiRazSocial
               }
               , new Object[] {
               P00C44_A156EmpRuc, P00C44_A282EntRutEmi, P00C44_A284EntTipo, P00C44_A286EntNumero, P00C44_A285EntSerie, P00C44_A906EntEstSobre, P00C44_A932EntEstRespuesta, P00C44_n932EntEstRespuesta, P00C44_A1088EntEstado, P00C44_n1088EntEstado,
               P00C44_A836EntIdEmisor, P00C44_n836EntIdEmisor, P00C44_A835EntIdRespuesta, P00C44_n835EntIdRespuesta, P00C44_A301EntEmiCorreo, P00C44_A296EntEmiRazSocial, P00C44_A931EntNSU, P00C44_n931EntNSU, P00C44_A283EntCodDGISucursal
               }
            }
         );
         // Each run starts with no error recorded on the context.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 when P00C42 returned the company row and left at 0 otherwise; it decides header
      /// code 162.
      /// </summary>
      private short AV39GXLvl21 ;
      private short A284EntTipo ;
      private short A283EntCodDGISucursal ;
      private short A932EntEstRespuesta ;
      private short A1088EntEstado ;
      private int A286EntNumero ;
      /// <summary>
      /// 1-based loop counters: AV41GXV1 over NSU-mode reasons, AV42GXV2 over request items,
      /// AV44GXV3 over item reasons, AV45GXV4 over response entries, AV46GXV5 over acknowledgement
      /// items and AV47GXV6 over their details.
      /// </summary>
      private int AV41GXV1 ;
      private int AV42GXV2 ;
      private int AV44GXV3 ;
      private int AV45GXV4 ;
      private int AV46GXV5 ;
      private int AV47GXV6 ;
      private long AV14EmpCodigo ;
      private long A1EmpCodigo ;
      private long A931EntNSU ;
      private long A836EntIdEmisor ;
      private long A835EntIdRespuesta ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      /// <summary>
      /// RUC read from P00C42; it is the first parameter of both EntCFE cursors and is passed to
      /// pact003.
      /// </summary>
      private string AV11EmpRuc ;
      private string A282EntRutEmi ;
      /// <summary>
      /// Scratch string that receives each out text before it is copied into a Msgdsc field.
      /// </summary>
      private string GXt_char1 ;
      private bool n931EntNSU ;
      private bool n932EntEstRespuesta ;
      private bool n1088EntEstado ;
      private bool n836EntIdEmisor ;
      private bool n835EntIdRespuesta ;
      private bool AV36isDGI ;
      private bool AV35isMotivoValido ;
      private bool AV26isFoundCFE ;
      private bool AV24isFoundLote ;
      /// <summary>
      /// User status, "C" or "R", written into each selection record; set once per run in NSU mode
      /// and once per item in list mode.
      /// </summary>
      private string AV30StatusAceptacionUsuario ;
      private string A285EntSerie ;
      private string A906EntEstSobre ;
      private string A301EntEmiCorreo ;
      private string A296EntEmiRazSocial ;
      private string AV27ErrorDsc ;
      /// <summary>
      /// Session checked after pact003 for text under "Msg_Retorno_Erro".
      /// </summary>
      private IGxSession AV28WebSession ;
      private IGxDataStore dsDefault ;
      private SdtSDTAceptacionRecibidosRetorno aP1_SDTAceptacionRecibidosRetorno ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element fetch buffers: getResults writes the current row into index 0 of each, and
      /// executePrivate copies it into the A-prefixed fields before readNext replaces it.
      /// </summary>
      private long[] P00C42_A1EmpCodigo ;
      private string[] P00C42_A156EmpRuc ;
      private long[] P00C43_A931EntNSU ;
      private bool[] P00C43_n931EntNSU ;
      private string[] P00C43_A156EmpRuc ;
      private int[] P00C43_A286EntNumero ;
      private string[] P00C43_A285EntSerie ;
      private short[] P00C43_A284EntTipo ;
      private string[] P00C43_A282EntRutEmi ;
      private short[] P00C43_A283EntCodDGISucursal ;
      private string[] P00C43_A906EntEstSobre ;
      private short[] P00C43_A932EntEstRespuesta ;
      private bool[] P00C43_n932EntEstRespuesta ;
      private short[] P00C43_A1088EntEstado ;
      private bool[] P00C43_n1088EntEstado ;
      private long[] P00C43_A836EntIdEmisor ;
      private bool[] P00C43_n836EntIdEmisor ;
      private long[] P00C43_A835EntIdRespuesta ;
      private bool[] P00C43_n835EntIdRespuesta ;
      private string[] P00C43_A301EntEmiCorreo ;
      private string[] P00C43_A296EntEmiRazSocial ;
      private string[] P00C44_A156EmpRuc ;
      private string[] P00C44_A282EntRutEmi ;
      private short[] P00C44_A284EntTipo ;
      private int[] P00C44_A286EntNumero ;
      private string[] P00C44_A285EntSerie ;
      private string[] P00C44_A906EntEstSobre ;
      private short[] P00C44_A932EntEstRespuesta ;
      private bool[] P00C44_n932EntEstRespuesta ;
      private short[] P00C44_A1088EntEstado ;
      private bool[] P00C44_n1088EntEstado ;
      private long[] P00C44_A836EntIdEmisor ;
      private bool[] P00C44_n836EntIdEmisor ;
      private long[] P00C44_A835EntIdRespuesta ;
      private bool[] P00C44_n835EntIdRespuesta ;
      private string[] P00C44_A301EntEmiCorreo ;
      private string[] P00C44_A296EntEmiRazSocial ;
      private long[] P00C44_A931EntNSU ;
      private bool[] P00C44_n931EntNSU ;
      private short[] P00C44_A283EntCodDGISucursal ;
      /// <summary>
      /// Records passed to pact003 in a single call; only rows that finished selection with code 0
      /// are added.
      /// </summary>
      private GXBaseCollection<SdtSDTENT001Selecionadas_CFE> AV15SDTENT001Selecionadas ;
      /// <summary>
      /// Acknowledgement filled by pact003. The matching stage removes matched details and emptied
      /// items from it as it goes.
      /// </summary>
      private SdtSDTENTAceptacion AV16SDTENTAceptacion ;
      private SdtSDTENTAceptacion_ACKCFEItem AV20SDTENTAceptacion_ACKCFE ;
      /// <summary>
      /// Item holding the most recently matched document, checked for an empty detail list after
      /// each entry.
      /// </summary>
      private SdtSDTENTAceptacion_ACKCFEItem AV25auxSDTENTAceptacion_ACKCFE ;
      private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem AV21SDTENTAceptacion_ACKCFE_Det ;
      /// <summary>
      /// Reference to the matched detail row, kept so it can be removed once the detail loop has
      /// ended.
      /// </summary>
      private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem AV23auxSDTENTAceptacion_ACKCFE_Det ;
      /// <summary>
      /// Request as passed by the caller; executePrivate only reads it.
      /// </summary>
      private SdtSDTAceptacionRecibidos AV8SDTAceptacionRecibidos ;
      private SdtSDTAceptacionRecibidos_Filtros_CFE AV13SDTAceptacionRecibidos_Aceptacion ;
      private SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo AV34SDTAceptacionRecibidos_Aceptacion_MotivosRechazo ;
      private SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Motivo AV32SDTAceptacionRecibidos_NSU_MotivosRechazo ;
      /// <summary>
      /// Response object shared with the caller; header codes and entries are written into it
      /// directly.
      /// </summary>
      private SdtSDTAceptacionRecibidosRetorno AV10SDTAceptacionRecibidosRetorno ;
      private SdtSDTAceptacionRecibidosRetorno_CFE AV19SDTAceptacionRecibidosRetorno_CFE ;
      private SdtSDTENT001Selecionadas_CFE AV17SDTENT001Selecionadas_CFE ;
      private SdtSDTENT001Selecionadas_CFE_Motivo AV33SDTENT001Selecionadas_CFE_MotivosRechazo ;
   }

   /// <summary>
   /// Data store helper for pcfe084. It defines the three cursors with their SQL and parameter
   /// types, and maps result columns into the buffers that pcfe084.initialize registers.
   /// </summary>
   public class pcfe084__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Rebuilds the cursor definitions, then wraps each one in a ForEachCursor. The array order
      /// gives the slot numbers 0 to 2 that pcfe084 uses.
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
    /// Static, so the definitions are shared by all helper instances and replaced on each
    /// getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Each ParDef gives a parameter's name, type and size, in the order the SQL uses them.
       // pcfe084 passes the values by position in that same order.
       Object[] prmP00C42;
       prmP00C42 = new Object[] {
       new ParDef("AV14EmpCodigo",GXType.Int64,10,0)
       };
       // RUC as Char 20, then the two NSU bounds as Int64 with 15 digits; both bounds are compared
       // inclusively in the SQL.
       Object[] prmP00C43;
       prmP00C43 = new Object[] {
       new ParDef("AV11EmpRuc",GXType.Char,20,0) ,
       new ParDef("AV8SDTAceptacionRecibidos__Filtros__Aceptacionnsu__Nsuinicial",GXType.Int64,15,0) ,
       new ParDef("AV8SDTAceptacionRecibidos__Filtros__Aceptacionnsu__Nsufinal",GXType.Int64,15,0)
       };
       // Five key parameters for P00C44: RUC (Char 20), emitter RUT (Char 12), type (Int16),
       // number (Int32, 9 digits) and series (Char 3).
       Object[] prmP00C44;
       prmP00C44 = new Object[] {
       new ParDef("AV11EmpRuc",GXType.Char,20,0) ,
       new ParDef("AV13SDTAceptacionRecibidos__Aceptacion__Emirut",GXType.Char,12,0) ,
       new ParDef("AV13SDTAceptacionRecibidos__Aceptacion__Cfetipo",GXType.Int16,4,0) ,
       new ParDef("AV13SDTAceptacionRecibidos__Aceptacion__Cfenumero",GXType.Int32,9,0) ,
       new ParDef("AV13SDTAceptacionRecibidos__Aceptacion__Cfeserie",GXType.Char,3,0)
       };
       // P00C43 and P00C44 share the filters on EntEstado, EntTipo and EntRecepcionValida, so a
       // document listed by key must meet the same conditions as one found by NSU range. P00C43
       // orders by EntNSU descending, so NSU-mode entries run from the highest NSU to the lowest.
       def= new CursorDef[] {
           new CursorDef("P00C42", "SELECT EmpCodigo, EmpRuc FROM Empresa WHERE EmpCodigo = :AV14EmpCodigo ORDER BY EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP00C42,1, GxCacheFrequency.OFF ,false,true )
          ,new CursorDef("P00C43", "SELECT EntNSU, EmpRuc, EntNumero, EntSerie, EntTipo, EntRutEmi, EntCodDGISucursal, EntEstSobre, EntEstRespuesta, EntEstado, EntIdEmisor, EntIdRespuesta, EntEmiCorreo, EntEmiRazSocial FROM EntCFE WHERE (EmpRuc = :AV11EmpRuc) AND (EntEstado = 1) AND (EntTipo = 101 or EntTipo = 102 or EntTipo = 103 or EntTipo = 111 or EntTipo = 112 or EntTipo = 113) AND (EntRecepcionValida = 1) AND (EntNSU >= :AV8SDTAceptacionRecibidos__Filtros__Aceptacionnsu__Nsuinicial and EntNSU <= :AV8SDTAceptacionRecibidos__Filtros__Aceptacionnsu__Nsufinal) ORDER BY EmpRuc, EntNSU DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP00C43,100, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P00C44", "SELECT EmpRuc, EntRutEmi, EntTipo, EntNumero, EntSerie, EntEstSobre, EntEstRespuesta, EntEstado, EntIdEmisor, EntIdRespuesta, EntEmiCorreo, EntEmiRazSocial, EntNSU, EntCodDGISucursal FROM EntCFE WHERE EmpRuc = :AV11EmpRuc and EntRutEmi = :AV13SDTAceptacionRecibidos__Aceptacion__Emirut and EntTipo = :AV13SDTAceptacionRecibidos__Aceptacion__Cfetipo and EntNumero = :AV13SDTAceptacionRecibidos__Aceptacion__Cfenumero and EntSerie = :AV13SDTAceptacionRecibidos__Aceptacion__Cfeserie and EntEstado = 1 and (EntTipo = 101 or EntTipo = 102 or EntTipo = 103 or EntTipo = 111 or EntTipo = 112 or EntTipo = 113) AND (EntRecepcionValida = 1) ORDER BY EmpRuc, EntRutEmi, EntTipo, EntNumero, EntSerie ",true, GxErrorMask.GX_NOMASK, false, this,prmP00C44,1, GxCacheFrequency.OFF ,true,false )
       };
    }

    /// <summary>
    /// Copies the current row into buf for the given cursor slot. Column numbers are 1-based
    /// positions in the SELECT list, and each wasNull reads the null flag of the column fetched
    /// just before it. String lengths follow the column sizes: 20 for EmpRuc, 12 for EntRutEmi, 3
    /// for EntSerie, 2 for EntEstSobre, 40 for EntEmiCorreo and 150 for EntEmiRazSocial.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // P00C42: company code and the 20-character RUC.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 20);
                return;
             // P00C43 starts with EntNSU, so buf[0] and buf[1] hold the NSU and its null flag; the
             // remaining indexes follow the SELECT order.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 20);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 3);
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((string[]) buf[6])[0] = rslt.getString(6, 12);
                ((short[]) buf[7])[0] = rslt.getShort(7);
                ((string[]) buf[8])[0] = rslt.getString(8, 2);
                ((short[]) buf[9])[0] = rslt.getShort(9);
                ((bool[]) buf[10])[0] = rslt.wasNull(9);
                ((short[]) buf[11])[0] = rslt.getShort(10);
                ((bool[]) buf[12])[0] = rslt.wasNull(10);
                ((long[]) buf[13])[0] = rslt.getLong(11);
                ((bool[]) buf[14])[0] = rslt.wasNull(11);
                ((long[]) buf[15])[0] = rslt.getLong(12);
                ((bool[]) buf[16])[0] = rslt.wasNull(12);
                ((string[]) buf[17])[0] = rslt.getString(13, 40);
                ((string[]) buf[18])[0] = rslt.getString(14, 150);
                return;
             // P00C44 ends with EntNSU and EntCodDGISucursal, so its buffer order differs from
             // P00C43 even though both read the same columns. Each case must stay aligned with its
             // own array in pcfe084.initialize.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 3);
                ((string[]) buf[5])[0] = rslt.getString(6, 2);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                ((short[]) buf[8])[0] = rslt.getShort(8);
                ((bool[]) buf[9])[0] = rslt.wasNull(8);
                ((long[]) buf[10])[0] = rslt.getLong(9);
                ((bool[]) buf[11])[0] = rslt.wasNull(9);
                ((long[]) buf[12])[0] = rslt.getLong(10);
                ((bool[]) buf[13])[0] = rslt.wasNull(10);
                ((string[]) buf[14])[0] = rslt.getString(11, 40);
                ((string[]) buf[15])[0] = rslt.getString(12, 150);
                ((long[]) buf[16])[0] = rslt.getLong(13);
                ((bool[]) buf[17])[0] = rslt.wasNull(13);
                ((short[]) buf[18])[0] = rslt.getShort(14);
                return;
       }
    }

 }

}
