/*
 * Validates a mobile CFE submission and passes it on for emission, returning a mobile return
 * object, an error code, a description and an exception text. ExecutePrivate first checks the
 * company and user codes, then access, company status and authorization through other procedures.
 * For the first CFE of the request only, it runs S111 for required fields, then S131, which
 * converts the whole request to SdtSDTEnvioCFE through JSON and fills the emitter from the Empresa
 * table. It then runs S121 for database-driven validations through pcfe007, and finally pcfe069,
 * copying the first emission result into the return. Any failing stage stops the run through
 * cleanup, and the flags and lists in the return show which stage failed. The subroutines share
 * all state through instance fields, and initialize must run before ExecutePrivate because it
 * builds the cursor buffers and the pnuc511__default provider whose seven SQL cursors serve S121
 * and S131.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   /// <summary>
   /// Procedure whose AV* fields carry the request, the working flags and the results between
   /// ExecutePrivate and its subroutines S111, S121 and S131, while A* and P016C* fields hold
   /// database row values read through pr_default.
   /// </summary>
   public class pnuc511 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: creates its own context, loads the Dashboards, Logs and Default data
      /// stores, and sets IsMain so that cleanup closes the connections this instance opened.
      /// </summary>
      public pnuc511( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Entry used from another program: it reuses the caller's context, and IsMain false keeps
      /// cleanup from closing connections that belong to the caller.
      /// </summary>
      public pnuc511( IGxContext context )
      {
         this.context = context;
         this.IsMain = false ;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry. The input is kept as the same object the caller passed, and the outputs
      /// start at code 0 with empty texts, so a run that passes every stage returns 0 with the
      /// filled return object. initialize runs after these assignments and again replaces the
      /// return object and the texts, but leaves the input and the error code alone. It must come
      /// before ExecutePrivate, which depends on the cursor provider it builds.
      /// </summary>
      public void execute( SdtSDTEnvioCFEMob aP0_SDTEnvioCFEMob ,
                           out SdtSDTEnvioCFEMobile_Retorno aP1_SDTEnvioCFEMobile_Retorno ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc ,
                           out string aP4_Exception )
      {
         this.AV41SDTEnvioCFEMob = aP0_SDTEnvioCFEMob;
         this.AV33SDTEnvioCFEMobile_Retorno = new SdtSDTEnvioCFEMobile_Retorno(context) ;
         AV15ErrorCode = 0 ;
         AV16ErrorDsc = "" ;
         AV51Exception = "" ;
         initialize();
         ExecutePrivate();
         // Outputs are copied from the fields once ExecutePrivate has returned, so they reflect
         // whatever the last stage that ran left in them.
         aP1_SDTEnvioCFEMobile_Retorno=this.AV33SDTEnvioCFEMobile_Retorno;
         aP2_ErrorCode=this.AV15ErrorCode;
         aP3_ErrorDsc=this.AV16ErrorDsc;
         aP4_Exception=this.AV51Exception;
      }

      /// <summary>
      /// Variant that returns the exception text instead of giving it through an out parameter.
      /// </summary>
      public string executeUdp( SdtSDTEnvioCFEMob aP0_SDTEnvioCFEMob ,
                                out SdtSDTEnvioCFEMobile_Retorno aP1_SDTEnvioCFEMobile_Retorno ,
                                out short aP2_ErrorCode ,
                                out string aP3_ErrorDsc )
      {
         // The fourth out argument here binds to the class field aP4_Exception because this method
         // has no parameter of that name, so the text lands in that field; the return value is
         // read from AV51Exception, which holds the same text.
         execute(aP0_SDTEnvioCFEMob, out aP1_SDTEnvioCFEMobile_Retorno, out aP2_ErrorCode, out aP3_ErrorDsc, out aP4_Exception);
         return AV51Exception ;
      }

      /// <summary>
      /// Same field setup as execute, but control goes to SubmitImpl instead of calling initialize
      /// and ExecutePrivate directly; the out values are copied from the fields as they stand when
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtSDTEnvioCFEMob aP0_SDTEnvioCFEMob ,
                                 out SdtSDTEnvioCFEMobile_Retorno aP1_SDTEnvioCFEMobile_Retorno ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc ,
                                 out string aP4_Exception )
      {
         this.AV41SDTEnvioCFEMob = aP0_SDTEnvioCFEMob;
         this.AV33SDTEnvioCFEMobile_Retorno = new SdtSDTEnvioCFEMobile_Retorno(context) ;
         AV15ErrorCode = 0 ;
         AV16ErrorDsc = "" ;
         AV51Exception = "" ;
         SubmitImpl();
         aP1_SDTEnvioCFEMobile_Retorno=this.AV33SDTEnvioCFEMobile_Retorno;
         aP2_ErrorCode=this.AV15ErrorCode;
         aP3_ErrorDsc=this.AV16ErrorDsc;
         aP4_Exception=this.AV51Exception;
      }

      /// <summary>
      /// Runs the gates and stages in a fixed order. Each failing gate sets AV15ErrorCode and
      /// AV16ErrorDsc, or leaves a text in AV51Exception, and returns, so no later stage works on
      /// data from a failed one. Any exception thrown inside is caught below and reported with code
      /// 101.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         try
         {
            // Fresh converted-document object; S131 later fills it from the request JSON, and both
            // S121 and pcfe069 read it.
            AV29SDTEnvioCFE = new SdtSDTEnvioCFE(context);
            // A zero company or user code in the header is rejected with 872 before anything else,
            // since both codes feed every later lookup; for example Empcodigo 15 with Usrcodigo 0
            // returns 872.
            if ( (0==AV41SDTEnvioCFEMob.gxTpr_Encabezado.gxTpr_Empcodigo) || (0==AV41SDTEnvioCFEMob.gxTpr_Encabezado.gxTpr_Usrcodigo) )
            {
               AV15ErrorCode = 872;
               GXt_char1 = AV16ErrorDsc;
               // pcfe025 turns the error code into the description text; GXt_char1 is only a
               // temporary that carries its out value back into AV16ErrorDsc.
               new pcfe025(context ).execute(  AV15ErrorCode,  0L, out  GXt_char1) ;
               AV16ErrorDsc = GXt_char1;
               // cleanup releases cursors before each early return; every exit from this method,
               // including the catch block and the normal end, passes through it.
               cleanup();
               if (true) return;
            }
            // pnuc469 yields the access flag tested below, and it may also fill AV51Exception with
            // a text of its own.
            new pnuc469(context ).execute(  AV41SDTEnvioCFEMob.gxTpr_Encabezado.gxTpr_Empcodigo,  AV41SDTEnvioCFEMob.gxTpr_Encabezado.gxTpr_Usrcodigo, out  AV28isTemAcesso, out  AV51Exception) ;
            // A non-blank exception text from pnuc469 ends the run while the error code is still
            // 0, so a caller has to inspect the exception text and not only the code.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51Exception)) )
            {
               cleanup();
               if (true) return;
            }
            // Access denied by pnuc469 is reported as 870, with the description supplied by
            // pcfe025.
            if ( ! AV28isTemAcesso )
            {
               AV15ErrorCode = 870;
               GXt_char1 = AV16ErrorDsc;
               new pcfe025(context ).execute(  AV15ErrorCode,  0L, out  GXt_char1) ;
               AV16ErrorDsc = GXt_char1;
               cleanup();
               if (true) return;
            }
            // The status is cleared first because pnuc152 receives it by reference; only the
            // auxiliary code decides the outcome here, and on failure pnuc152's own code and text
            // pass to the caller unchanged.
            AV47StatusEmpresa = 0;
            new pnuc152(context ).execute(  AV41SDTEnvioCFEMob.gxTpr_Encabezado.gxTpr_Empcodigo, ref  AV47StatusEmpresa,  2, out  AV48AuxErrorCode, out  AV49AuxErrorDsc) ;
            if ( AV48AuxErrorCode != 0 )
            {
               AV15ErrorCode = AV48AuxErrorCode;
               AV16ErrorDsc = AV49AuxErrorDsc;
               cleanup();
               if (true) return;
            }
            new plic023(context ).execute(  AV41SDTEnvioCFEMob.gxTpr_Encabezado.gxTpr_Empcodigo, out  AV50Autorizado, out  AV48AuxErrorCode, out  AV49AuxErrorDsc) ;
            // Any answer from plic023 other than "S" fails, including an empty one. If plic023
            // gave no code of its own, 101 is used; for example Autorizado "N" with AuxErrorCode 0
            // returns 101 together with plic023's text.
            if ( StringUtil.StrCmp(AV50Autorizado, "S") != 0 )
            {
               if ( AV48AuxErrorCode == 0 )
               {
                  AV48AuxErrorCode = 101;
               }
               AV15ErrorCode = AV48AuxErrorCode;
               AV16ErrorDsc = AV49AuxErrorDsc;
               cleanup();
               if (true) return;
            }
            // Walks the request's CFE list from index 1, as GeneXus collections start at 1, but
            // the unconditional break at the end of the body means only the first CFE is
            // processed. An empty list skips straight to cleanup and returns code 0 with the empty
            // return object from execute.
            AV85GXV1 = 1;
            while ( AV85GXV1 <= AV41SDTEnvioCFEMob.gxTpr_Cfe.Count )
            {
               AV43SDTEnvioCFEMob_CFE = ((SdtSDTEnvioCFEMob_CFEItem)AV41SDTEnvioCFEMob.gxTpr_Cfe.Item(AV85GXV1));
               // A new return object for this CFE replaces the one set up in execute, so the
               // caller receives only the flags and lists from this pass.
               AV33SDTEnvioCFEMobile_Retorno = new SdtSDTEnvioCFEMobile_Retorno(context);
               AV20isErrorCamposObligatorios = false;
               AV21isErrorValidaciones = false;
               AV17irErrorEmision = false;
               // pnuc010 and pnuc012 turn the CFE type code into type flags. S111 reads isFactura,
               // isRemito, isResguardo, isNotaCredito and isNotaDebito to decide which checks
               // apply.
               new pnuc010(context ).execute(  AV43SDTEnvioCFEMob_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe, out  AV23isFactura, out  AV45isTicket, out  AV26isRemito, out  AV27isResguardo, out  AV22isExportacion, out  AV19isCuentaAjena, out  AV18isBoleta) ;
               new pnuc012(context ).execute(  AV43SDTEnvioCFEMob_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe, out  AV24isNotaCredito, out  AV25isNotaDebito) ;
               /* Execute user subroutine: S111 */
               S111 ();
               // returnInSub is the exit signal of the subroutines; each one clears it on entry.
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // The flag is written into the return before the test, so the caller sees it even
               // when the run stops here; the list of which fields failed is already in
               // Errorcamposobligatorios.
               AV33SDTEnvioCFEMobile_Retorno.gxTpr_Encabezado.gxTpr_Iserrorcamposobligatorios = AV20isErrorCamposObligatorios;
               // Missing required fields stop the run before any database lookup or conversion.
               // S131 comes next and must precede S121, because it builds AV29SDTEnvioCFE, the
               // object that S121 validates.
               if ( AV20isErrorCamposObligatorios )
               {
                  cleanup();
                  if (true) return;
               }
               /* Execute user subroutine: S131 */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               /* Execute user subroutine: S121 */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // As with required fields, the validation flag is copied into the return first, so
               // a stopped run still reports it next to the Errorvalidaciones texts that S121
               // collected.
               AV33SDTEnvioCFEMobile_Retorno.gxTpr_Encabezado.gxTpr_Iserrorvalidaciones = AV21isErrorValidaciones;
               // Validation errors stop the run, so pcfe069 is only reached for a document that
               // pcfe007 accepted.
               if ( AV21isErrorValidaciones )
               {
                  cleanup();
                  if (true) return;
               }
               // pcfe069 receives the converted document, the company code from its own header and
               // AV14EmptyTipoCFE, which no code in this class assigns, so it stays at its default
               // 0; the remaining literal arguments are fixed by this caller.
               new pcfe069(context ).execute(  AV29SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo,  AV14EmptyTipoCFE,  0,  "",  AV29SDTEnvioCFE,  0,  false, 0,  0, out  AV36SDTEnvioCFERetorno) ;
               AV86GXV2 = 1;
               // Only the first entry of Listacfe is read because of the break at the end; an
               // empty list leaves Iserroremision and Retornoemision as the new return object had
               // them.
               while ( AV86GXV2 <= AV36SDTEnvioCFERetorno.gxTpr_Listacfe.Count )
               {
                  AV42SDTEnvioCFERetorno_CFE = ((SdtSDTEnvioCFERetorno_CFE)AV36SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV86GXV2));
                  // Status 2 or 4 counts as a successful emission, and any other status marks an
                  // emission error; for example status 4 gives Iserroremision false and status 3
                  // gives true.
                  if ( (AV42SDTEnvioCFERetorno_CFE.gxTpr_Cfestatus == 2) || (AV42SDTEnvioCFERetorno_CFE.gxTpr_Cfestatus == 4) )
                  {
                     AV33SDTEnvioCFEMobile_Retorno.gxTpr_Encabezado.gxTpr_Iserroremision = false;
                  }
                  else
                  {
                     AV33SDTEnvioCFEMobile_Retorno.gxTpr_Encabezado.gxTpr_Iserroremision = true;
                  }
                  // Number, series, status and type are copied whether or not the status counted
                  // as success, so a failed emission still reports which document it concerned.
                  AV33SDTEnvioCFEMobile_Retorno.gxTpr_Retornoemision.gxTpr_Cfenro = AV42SDTEnvioCFERetorno_CFE.gxTpr_Cfenro;
                  AV33SDTEnvioCFEMobile_Retorno.gxTpr_Retornoemision.gxTpr_Cfeserie = AV42SDTEnvioCFERetorno_CFE.gxTpr_Cfeserie;
                  AV33SDTEnvioCFEMobile_Retorno.gxTpr_Retornoemision.gxTpr_Cfestatus = AV42SDTEnvioCFERetorno_CFE.gxTpr_Cfestatus;
                  AV10CFEStatus = AV42SDTEnvioCFERetorno_CFE.gxTpr_Cfestatus;
                  // The numeric status and type go through short fields into the generated domain
                  // helpers gxdomainstatuscfe and gxdomaintpcomprovante, which return the
                  // descriptive texts.
                  AV33SDTEnvioCFEMobile_Retorno.gxTpr_Retornoemision.gxTpr_Cfestatusdescritivo = gxdomainstatuscfe.getDescription(context,(short)(AV10CFEStatus));
                  AV33SDTEnvioCFEMobile_Retorno.gxTpr_Retornoemision.gxTpr_Cfetipo = AV42SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo;
                  AV11CFETipo = AV42SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo;
                  AV33SDTEnvioCFEMobile_Retorno.gxTpr_Retornoemision.gxTpr_Cfetipodescritivo = gxdomaintpcomprovante.getDescription(context,(short)(AV11CFETipo));
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
         }
         catch ( Exception e )
         {
            // Any exception is reported as code 101. The description from pcfe025 is written into
            // the exception text, not into AV16ErrorDsc, and joined with the full exception
            // string; a description T and an exception E give "T: E".
            AV15ErrorCode = 101;
            GXt_char1 = AV51Exception;
            new pcfe025(context ).execute(  AV15ErrorCode,  0L, out  GXt_char1) ;
            AV51Exception = GXt_char1;
            AV52auxException = e.ToString();
            AV51Exception = AV51Exception + ": " + AV52auxException;
            cleanup();
            if (true) return;
         }
         // Normal completion also passes through cleanup, which closes cursors and, for a
         // stand-alone run, the connections.
         cleanup();
      }

      /// <summary>
      /// Checks the required fields of the current CFE in AV43SDTEnvioCFEMob_CFE and marks each
      /// missing one as a true flag in the Errorcamposobligatorios part of AV33, setting
      /// AV20isErrorCamposObligatorios whenever anything is missing. It never stops at the first
      /// problem, so the caller gets every missing field in one answer. It depends on the type
      /// flags set just before the call.
      /// </summary>
      protected void S111( )
      {
         /* 'CHEQUEACAMPOSOBLIGATORIOS' Routine */
         returnInSub = false;
         // DateTime.MinValue stands for an empty date, so an emission date that was never set is
         // flagged.
         if ( AV43SDTEnvioCFEMob_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis == DateTime.MinValue )
         {
            AV33SDTEnvioCFEMobile_Retorno.gxTpr_Errorcamposobligatorios.gxTpr_Datosgenerales.gxTpr_Fchemision = true;
            AV20isErrorCamposObligatorios = true;
         }
         // Credit and debit notes need at least one reference line; a count of 0 is flagged.
         if ( ( AV24isNotaCredito || AV25isNotaDebito ) && ( AV43SDTEnvioCFEMob_CFE.gxTpr_Referencia.Count < 1 ) )
         {
            AV33SDTEnvioCFEMobile_Retorno.gxTpr_Errorcamposobligatorios.gxTpr_Datosgenerales.gxTpr_Referencia = true;
            AV20isErrorCamposObligatorios = true;
         }
         // A remito needs a transfer type, and 0 means none was given.
         if ( AV26isRemito && ( AV43SDTEnvioCFEMob_CFE.gxTpr_Iddoc.gxTpr_Cfetipotraslado == 0 ) )
         {
            AV33SDTEnvioCFEMobile_Retorno.gxTpr_Errorcamposobligatorios.gxTpr_Datosgenerales.gxTpr_Tiptranslado = true;
            AV20isErrorCamposObligatorios = true;
         }
         // Receptor data is required only when the professional-secret value is neither "1" nor
         // "2" and the CFE is a factura or a remito; for example "1" on a factura skips all six
         // receptor checks, while "" on a remito runs them.
         if ( ( StringUtil.StrCmp(AV43SDTEnvioCFEMob_CFE.gxTpr_Iddoc.gxTpr_Cfesecretoprofesional, "1") != 0 ) && ( StringUtil.StrCmp(AV43SDTEnvioCFEMob_CFE.gxTpr_Iddoc.gxTpr_Cfesecretoprofesional, "2") != 0 ) )
         {
            if ( AV23isFactura || AV26isRemito )
            {
               // Strings count as empty when they are blank after RTrim, so a value made only of
               // spaces is flagged just like an empty one.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTEnvioCFEMob_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep)) )
               {
                  AV33SDTEnvioCFEMobile_Retorno.gxTpr_Errorcamposobligatorios.gxTpr_Receptor.gxTpr_Razsocial = true;
                  AV20isErrorCamposObligatorios = true;
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTEnvioCFEMob_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep)) )
               {
                  AV33SDTEnvioCFEMobile_Retorno.gxTpr_Errorcamposobligatorios.gxTpr_Receptor.gxTpr_Pais = true;
                  AV20isErrorCamposObligatorios = true;
               }
               if ( AV43SDTEnvioCFEMob_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 0 )
               {
                  AV33SDTEnvioCFEMobile_Retorno.gxTpr_Errorcamposobligatorios.gxTpr_Receptor.gxTpr_Tipodoc = true;
                  AV20isErrorCamposObligatorios = true;
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTEnvioCFEMob_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep)) )
               {
                  AV33SDTEnvioCFEMobile_Retorno.gxTpr_Errorcamposobligatorios.gxTpr_Receptor.gxTpr_Numerodoc = true;
                  AV20isErrorCamposObligatorios = true;
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTEnvioCFEMob_CFE.gxTpr_Receptor.gxTpr_Rcpciudadrecep)) )
               {
                  AV33SDTEnvioCFEMobile_Retorno.gxTpr_Errorcamposobligatorios.gxTpr_Receptor.gxTpr_Ciudad = true;
                  AV20isErrorCamposObligatorios = true;
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTEnvioCFEMob_CFE.gxTpr_Receptor.gxTpr_Rcpdirrecep)) )
               {
                  AV33SDTEnvioCFEMobile_Retorno.gxTpr_Errorcamposobligatorios.gxTpr_Receptor.gxTpr_Direccion = true;
                  AV20isErrorCamposObligatorios = true;
               }
            }
         }
         // Walks every detail line; each one gets its own error entry carrying its item code, and
         // flags mark only the fields missing on that line.
         AV87GXV3 = 1;
         while ( AV87GXV3 <= AV43SDTEnvioCFEMob_CFE.gxTpr_Detalle.Count )
         {
            AV44SDTEnvioCFEMob_CFE_Detalle = ((SdtSDTEnvioCFEMob_CFEItem_Item)AV43SDTEnvioCFEMob_CFE.gxTpr_Detalle.Item(AV87GXV3));
            AV35SDTEnvioCFEMobile_Retorno_Item = new SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem(context);
            AV35SDTEnvioCFEMobile_Retorno_Item.gxTpr_Codigoitem = AV44SDTEnvioCFEMob_CFE_Detalle.gxTpr_Itecodigo;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV44SDTEnvioCFEMob_CFE_Detalle.gxTpr_Itenomitem)) )
            {
               AV35SDTEnvioCFEMobile_Retorno_Item.gxTpr_Nombre = true;
               AV20isErrorCamposObligatorios = true;
            }
            // A billing indicator of 0 is flagged, except on a remito.
            if ( ( AV44SDTEnvioCFEMob_CFE_Detalle.gxTpr_Iteindfact == 0 ) && ! AV26isRemito )
            {
               AV35SDTEnvioCFEMobile_Retorno_Item.gxTpr_Indfact = true;
               AV20isErrorCamposObligatorios = true;
            }
            // Only a quantity of exactly zero is flagged; a negative quantity passes this check.
            if ( Convert.ToDecimal( 0) == AV44SDTEnvioCFEMob_CFE_Detalle.gxTpr_Itecantidad )
            {
               AV35SDTEnvioCFEMobile_Retorno_Item.gxTpr_Cantidad = true;
               AV20isErrorCamposObligatorios = true;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV44SDTEnvioCFEMob_CFE_Detalle.gxTpr_Iteunimed)) )
            {
               AV35SDTEnvioCFEMobile_Retorno_Item.gxTpr_Unidadmedida = true;
               AV20isErrorCamposObligatorios = true;
            }
            // A zero unit price is accepted when the billing indicator is 5 or the CFE is a
            // remito; for example price 0 with indicator 5 passes, while price 0 with indicator 1
            // on a factura is flagged.
            if ( (Convert.ToDecimal(0)==AV44SDTEnvioCFEMob_CFE_Detalle.gxTpr_Itepreciounitario) && ( AV44SDTEnvioCFEMob_CFE_Detalle.gxTpr_Iteindfact != 5 ) && ! AV26isRemito )
            {
               AV35SDTEnvioCFEMobile_Retorno_Item.gxTpr_Valorunitario = true;
               AV20isErrorCamposObligatorios = true;
            }
            AV88GXV4 = 1;
            // Walks the retention and perception rows of this detail line.
            while ( AV88GXV4 <= AV44SDTEnvioCFEMob_CFE_Detalle.gxTpr_Retencpercep.Count )
            {
               AV56RetencPercep = ((SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem)AV44SDTEnvioCFEMob_CFE_Detalle.gxTpr_Retencpercep.Item(AV88GXV4));
               // A completely blank row (empty code and description, zero rate and amount) is
               // skipped, but a partly filled row must have all four values; for example code "A",
               // an empty description, rate 0 and amount 100 flags the description and the rate.
               if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV56RetencPercep.gxTpr_Iteretperccodret)) && String.IsNullOrEmpty(StringUtil.RTrim( AV56RetencPercep.gxTpr_Iteretpercdscret)) ) && (Convert.ToDecimal(0)==AV56RetencPercep.gxTpr_Iteretperctasa) && (Convert.ToDecimal(0)==AV56RetencPercep.gxTpr_Iteretpercmntsujetoaret) ) )
               {
                  AV58AuxErroRetPer = false;
                  AV57Ret_RetencPercep = new SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem(context);
                  AV57Ret_RetencPercep.gxTpr_Rpcseq = AV56RetencPercep.gxTpr_Iteretpercseq;
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV56RetencPercep.gxTpr_Iteretperccodret)) )
                  {
                     AV57Ret_RetencPercep.gxTpr_Codigo = true;
                     AV58AuxErroRetPer = true;
                  }
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV56RetencPercep.gxTpr_Iteretpercdscret)) )
                  {
                     AV57Ret_RetencPercep.gxTpr_Descricao = true;
                     AV58AuxErroRetPer = true;
                  }
                  if ( Convert.ToDecimal( 0) == AV56RetencPercep.gxTpr_Iteretperctasa )
                  {
                     AV57Ret_RetencPercep.gxTpr_Tasa = true;
                     AV58AuxErroRetPer = true;
                  }
                  if ( Convert.ToDecimal( 0) == AV56RetencPercep.gxTpr_Iteretpercmntsujetoaret )
                  {
                     AV57Ret_RetencPercep.gxTpr_Valsujeito = true;
                     AV58AuxErroRetPer = true;
                  }
                  // The row joins this item's RetencPercep list, with its sequence, only when one
                  // of its checks failed.
                  if ( AV58AuxErroRetPer )
                  {
                     AV20isErrorCamposObligatorios = true;
                     AV35SDTEnvioCFEMobile_Retorno_Item.gxTpr_Retencpercep.Add(AV57Ret_RetencPercep, 0);
                  }
               }
               AV88GXV4 = (int)(AV88GXV4+1);
            }
            // The item entry is added even when none of its flags is set, so the Item list has one
            // entry per detail line.
            AV33SDTEnvioCFEMobile_Retorno.gxTpr_Errorcamposobligatorios.gxTpr_Item.Add(AV35SDTEnvioCFEMobile_Retorno_Item, 0);
            AV87GXV3 = (int)(AV87GXV3+1);
         }
         // Subtotal-information rows need a non-zero number, a text and a non-zero value.
         AV89GXV5 = 1;
         while ( AV89GXV5 <= AV43SDTEnvioCFEMob_CFE.gxTpr_Subtotinfo.Count )
         {
            AV74STI = ((SdtSDTEnvioCFEMob_CFEItem_STIItem)AV43SDTEnvioCFEMob_CFE.gxTpr_Subtotinfo.Item(AV89GXV5));
            AV75SDTEnvioCFEMobile_Retorno_STI = new SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_STIItem(context);
            AV76isSubTotInfErrado = false;
            if ( (0==AV74STI.gxTpr_Subtotnrosti) )
            {
               AV75SDTEnvioCFEMobile_Retorno_STI.gxTpr_Subtotnrosti = true;
               AV20isErrorCamposObligatorios = true;
               AV76isSubTotInfErrado = true;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV74STI.gxTpr_Subtotglosasti)) )
            {
               AV75SDTEnvioCFEMobile_Retorno_STI.gxTpr_Subtotglosasti = true;
               AV20isErrorCamposObligatorios = true;
               AV76isSubTotInfErrado = true;
            }
            if ( Convert.ToDecimal( 0) == AV74STI.gxTpr_Subtotvalsubtotsti )
            {
               AV75SDTEnvioCFEMobile_Retorno_STI.gxTpr_Subtotvalsubtotsti = true;
               AV20isErrorCamposObligatorios = true;
               AV76isSubTotInfErrado = true;
            }
            // Only failing rows are added to the Subtotinfo error list, each carrying its sequence
            // so the caller can match it to the input row.
            if ( AV76isSubTotInfErrado )
            {
               AV75SDTEnvioCFEMobile_Retorno_STI.gxTpr_Subtotseqsti = AV74STI.gxTpr_Subtotseqsti;
               AV33SDTEnvioCFEMobile_Retorno.gxTpr_Errorcamposobligatorios.gxTpr_Subtotinfo.Add(AV75SDTEnvioCFEMobile_Retorno_STI, 0);
            }
            AV89GXV5 = (int)(AV89GXV5+1);
         }
         AV90GXV6 = 1;
         // Each global discount or surcharge row needs a text, a non-zero value and a non-zero
         // billing indicator; failing rows are reported by their line number from Dscrcgnrolindr.
         while ( AV90GXV6 <= AV43SDTEnvioCFEMob_CFE.gxTpr_Dscrcgglobal.Count )
         {
            AV53DR = ((SdtSDTEnvioCFEMob_CFEItem_DRGItem)AV43SDTEnvioCFEMob_CFE.gxTpr_Dscrcgglobal.Item(AV90GXV6));
            AV54SDTEnvioCFEMobile_Retorno_DesRec = new SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_DscRcgitem(context);
            AV55isDscRcgErrado = false;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV53DR.gxTpr_Dscrcgglosadr)) )
            {
               AV54SDTEnvioCFEMobile_Retorno_DesRec.gxTpr_Descripcion = true;
               AV55isDscRcgErrado = true;
               AV20isErrorCamposObligatorios = true;
            }
            if ( Convert.ToDecimal( 0) == AV53DR.gxTpr_Dscrcgvalordr )
            {
               AV54SDTEnvioCFEMobile_Retorno_DesRec.gxTpr_Valor = true;
               AV55isDscRcgErrado = true;
               AV20isErrorCamposObligatorios = true;
            }
            if ( AV53DR.gxTpr_Dscrcgindfactdr == 0 )
            {
               AV54SDTEnvioCFEMobile_Retorno_DesRec.gxTpr_Indfacturacion = true;
               AV55isDscRcgErrado = true;
               AV20isErrorCamposObligatorios = true;
            }
            if ( AV55isDscRcgErrado )
            {
               AV54SDTEnvioCFEMobile_Retorno_DesRec.gxTpr_Sequencial = AV53DR.gxTpr_Dscrcgnrolindr;
               AV33SDTEnvioCFEMobile_Retorno.gxTpr_Errorcamposobligatorios.gxTpr_Dscrcgglobal.Add(AV54SDTEnvioCFEMobile_Retorno_DesRec, 0);
            }
            AV90GXV6 = (int)(AV90GXV6+1);
         }
         // The totals checks are skipped entirely for a remito.
         if ( ! AV26isRemito )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SDTEnvioCFEMob_CFE.gxTpr_Totales.gxTpr_Tottpomoneda)) )
            {
               AV33SDTEnvioCFEMobile_Retorno.gxTpr_Errorcamposobligatorios.gxTpr_Totales.gxTpr_Moneda = true;
               AV20isErrorCamposObligatorios = true;
            }
            // Any currency other than "UYU" needs a non-zero exchange rate. An empty currency also
            // differs from "UYU", so with rate 0 it raises both the currency and the rate flags.
            if ( (StringUtil.StrCmp(AV43SDTEnvioCFEMob_CFE.gxTpr_Totales.gxTpr_Tottpomoneda, "UYU")!=0) && (Convert.ToDecimal(0)==AV43SDTEnvioCFEMob_CFE.gxTpr_Totales.gxTpr_Tottpocambio) )
            {
               AV33SDTEnvioCFEMobile_Retorno.gxTpr_Errorcamposobligatorios.gxTpr_Totales.gxTpr_Tasacambio = true;
               AV20isErrorCamposObligatorios = true;
            }
            // A payment form of 0 is flagged unless the CFE is a resguardo.
            if ( AV43SDTEnvioCFEMob_CFE.gxTpr_Iddoc.gxTpr_Cfefmapago == 0 )
            {
               if ( ! AV27isResguardo )
               {
                  AV33SDTEnvioCFEMobile_Retorno.gxTpr_Errorcamposobligatorios.gxTpr_Totales.gxTpr_Formapago = true;
                  AV20isErrorCamposObligatorios = true;
               }
            }
         }
      }

      /// <summary>
      /// Loads company, scheme, parameter and partner settings from the database, then runs pcfe007
      /// on every CFE of the converted AV29SDTEnvioCFE and copies each reported error text into the
      /// Errorvalidaciones list of AV33. Each cursor loop reads at most one row. When a query finds
      /// none, the variable keeps its previous value, which is mostly the default from initialize,
      /// such as "S" for ValidarDadosV15, "N" for ContriExonerado or 1 for the tolerance. S131 must
      /// have filled AV29SDTEnvioCFE beforehand.
      /// </summary>
      protected void S121( )
      {
         /* 'CHEQUEAVALIDACIONES' Routine */
         returnInSub = false;
         AV21isErrorValidaciones = false;
         // The company code is taken from the mobile header; the converted header that S131
         // produced comes from the same request.
         AV12EmpCodigo = AV41SDTEnvioCFEMob.gxTpr_Encabezado.gxTpr_Empcodigo;
         // Today's date comes from pnuc140 and is cut to midnight before it is used to date the
         // branch lookup.
         GXt_dtime2 = DateTimeUtil.ResetTime( AV68DataHoje ) ;
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         AV68DataHoje = DateTimeUtil.ResetTime( GXt_dtime2 ) ;
         /* Using cursor P016C2 */
         pr_default.execute(0, new Object[] {AV12EmpCodigo});
         // Status 101 from the data store means no more rows, and the break keeps only the first
         // row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P016C2_A1EmpCodigo[0];
            A156EmpRuc = P016C2_A156EmpRuc[0];
            A1202EmpValidarDadosV15 = P016C2_A1202EmpValidarDadosV15[0];
            // The OV* copies keep the value held before this row is applied.
            OV59EmpValidarDadosV15 = AV59EmpValidarDadosV15;
            AV13EmpRuc = A156EmpRuc;
            AV59EmpValidarDadosV15 = A1202EmpValidarDadosV15;
            GXt_int3 = AV60EmpCodDGISucursal;
            // pnuc389 gives the branch code for this company as of today, which is stored in
            // AV60EmpCodDGISucursal.
            new pnuc389(context ).execute(  A1EmpCodigo,  AV68DataHoje, out  GXt_int3) ;
            AV60EmpCodDGISucursal = GXt_int3;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // The reference-number validation setting is fixed to "N" here and passed to pcfe007 as
         // it is.
         AV73EmpVldNumReferencia = "N";
         /* Using cursor P016C3 */
         pr_default.execute(1, new Object[] {AV13EmpRuc});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A156EmpRuc = P016C3_A156EmpRuc[0];
            A240EmpEsqCodigo = P016C3_A240EmpEsqCodigo[0];
            n240EmpEsqCodigo = P016C3_n240EmpEsqCodigo[0];
            A1500EmpContriExonerado = P016C3_A1500EmpContriExonerado[0];
            n1500EmpContriExonerado = P016C3_n1500EmpContriExonerado[0];
            OV62EmpContriExonerado = AV62EmpContriExonerado;
            AV67EsqCodigo = A240EmpEsqCodigo;
            AV62EmpContriExonerado = A1500EmpContriExonerado;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         GXt_objcol_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem4 = AV61SDT_Campos_Validar;
         // dtp001 returns the list of fields to validate for the company's scheme code, and the
         // list goes to pcfe007 unchanged.
         new dtp001(context ).execute(  AV67EsqCodigo, out  GXt_objcol_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem4) ;
         AV61SDT_Campos_Validar = GXt_objcol_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem4;
         /* Using cursor P016C4 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A996ParWebSincronizar = P016C4_A996ParWebSincronizar[0];
            A995ParExpLimite = P016C4_A995ParExpLimite[0];
            n995ParExpLimite = P016C4_n995ParExpLimite[0];
            A2186ParFormatoV221 = P016C4_A2186ParFormatoV221[0];
            A2262ParFormatoV232 = P016C4_A2262ParFormatoV232[0];
            A2267ParFormatoV233 = P016C4_A2267ParFormatoV233[0];
            A2285ParFormatoV24 = P016C4_A2285ParFormatoV24[0];
            A2378ParFormatoV25 = P016C4_A2378ParFormatoV25[0];
            A1656ParValToleranciaMontos = P016C4_A1656ParValToleranciaMontos[0];
            A2505ParUseBMSCoreValidations = P016C4_A2505ParUseBMSCoreValidations[0];
            A224ParCodigo = P016C4_A224ParCodigo[0];
            OV77ParFormatov221 = AV77ParFormatov221;
            OV65ParValToleranciaMontos = AV65ParValToleranciaMontos;
            OV78ParFormatov232 = AV78ParFormatov232;
            OV79ParFormatov233 = AV79ParFormatov233;
            OV80ParFormatoV24 = AV80ParFormatoV24;
            OV81ParFormatoV25 = AV81ParFormatoV25;
            OV82ParUseBMSCoreValidations = AV82ParUseBMSCoreValidations;
            // These parameter values replace the initialize defaults ("N" flags and tolerance 1)
            // only when a Parametros row exists.
            AV77ParFormatov221 = A2186ParFormatoV221;
            AV78ParFormatov232 = A2262ParFormatoV232;
            AV79ParFormatov233 = A2267ParFormatoV233;
            AV80ParFormatoV24 = A2285ParFormatoV24;
            AV81ParFormatoV25 = A2378ParFormatoV25;
            AV65ParValToleranciaMontos = A1656ParValToleranciaMontos;
            AV82ParUseBMSCoreValidations = A2505ParUseBMSCoreValidations;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         GXt_decimal5 = AV63ParUICotizacion;
         // pnuc449 supplies the UI quotation value that is passed to pcfe007.
         new pnuc449(context ).execute( out  GXt_decimal5) ;
         AV63ParUICotizacion = GXt_decimal5;
         /* Using cursor P016C5 */
         pr_default.execute(3, new Object[] {AV12EmpCodigo});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1EmpCodigo = P016C5_A1EmpCodigo[0];
            A508EmpChaveParceiro = P016C5_A508EmpChaveParceiro[0];
            A169ProCodigo = P016C5_A169ProCodigo[0];
            AV83EmpChaveParceiro = A508EmpChaveParceiro;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(3);
         /* Using cursor P016C6 */
         pr_default.execute(4, new Object[] {AV83EmpChaveParceiro});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1575SocClaveSocio = P016C6_A1575SocClaveSocio[0];
            A2503SocProdutosBmsCore = P016C6_A2503SocProdutosBmsCore[0];
            n2503SocProdutosBmsCore = P016C6_n2503SocProdutosBmsCore[0];
            A1574SocSequencial = P016C6_A1574SocSequencial[0];
            AV84SocProdutosBmsCore = A2503SocProdutosBmsCore;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(4);
         AV96GXV7 = 1;
         // Validates every CFE in the converted document, not only the first. pcfe007 receives the
         // CFE by reference and reports isErro together with an Erros list on the CFE itself.
         while ( AV96GXV7 <= AV29SDTEnvioCFE.gxTpr_Cfe.Count )
         {
            AV30SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV29SDTEnvioCFE.gxTpr_Cfe.Item(AV96GXV7));
            // The literal flags and the empty string are fixed by this caller.
            // AV69ValidaMontosBrutosVal3 keeps its default false, as this class does not assign
            // it.
            new pcfe007(context ).execute(  AV12EmpCodigo,  AV13EmpRuc,  AV59EmpValidarDadosV15,  AV73EmpVldNumReferencia,  false,  false,  true,  AV61SDT_Campos_Validar,  AV62EmpContriExonerado,  AV63ParUICotizacion,  AV29SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Pdecodigo,  "",  AV65ParValToleranciaMontos,  true,  AV69ValidaMontosBrutosVal3,  ref  AV30SDTEnvioCFE_CFE, out  AV66isErro) ;
            if ( AV66isErro )
            {
               // Each error text becomes one Validaciones item, so two errors on one CFE give two
               // items, and any item sets the validation flag.
               AV97GXV8 = 1;
               while ( AV97GXV8 <= AV30SDTEnvioCFE_CFE.gxTpr_Erros.Count )
               {
                  AV70ErroItem = ((SdtSDTEnvioCFE_CFEItem_ErrosItem)AV30SDTEnvioCFE_CFE.gxTpr_Erros.Item(AV97GXV8));
                  AV34SDTEnvioCFEMobile_Retorno_ErrorValidaciones = new SdtSDTEnvioCFEMobile_Retorno_ValidacionesItem(context);
                  AV34SDTEnvioCFEMobile_Retorno_ErrorValidaciones.gxTpr_Errordsc = AV70ErroItem.gxTpr_Errordsc;
                  AV33SDTEnvioCFEMobile_Retorno.gxTpr_Errorvalidaciones.Add(AV34SDTEnvioCFEMobile_Retorno_ErrorValidaciones, 0);
                  AV21isErrorValidaciones = true;
                  AV97GXV8 = (int)(AV97GXV8+1);
               }
            }
            AV96GXV7 = (int)(AV96GXV7+1);
         }
      }

      /// <summary>
      /// Builds the full submission object from the mobile one by serializing AV41SDTEnvioCFEMob to
      /// JSON and reading that text back into AV29SDTEnvioCFE, so values carry over by their JSON
      /// names. It then stamps the first CFE with the user, origin 6 and numbering type 2, and
      /// fills its emitter block from the Empresa row of the header company.
      /// </summary>
      protected void S131( )
      {
         /* 'GETDADOSEMISOR' Routine */
         returnInSub = false;
         AV29SDTEnvioCFE.FromJSonString(AV41SDTEnvioCFEMob.ToJSonString(false, true), null);
         AV98GXV9 = 1;
         while ( AV98GXV9 <= AV29SDTEnvioCFE.gxTpr_Cfe.Count )
         {
            AV30SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV29SDTEnvioCFE.gxTpr_Cfe.Item(AV98GXV9));
            // The submitting user is copied from the mobile header onto the converted CFE.
            AV30SDTEnvioCFE_CFE.gxTpr_Cfeusrcodigo = AV41SDTEnvioCFEMob.gxTpr_Encabezado.gxTpr_Usrcodigo;
            AV30SDTEnvioCFE_CFE.gxTpr_Cfeorigem = 6;
            AV30SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeorigem = 6;
            // Origin 6 is set both on the CFE and on its IdDoc part, and numbering type 2 is the
            // same for every request handled here.
            AV30SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion = 2;
            /* Using cursor P016C7 */
            pr_default.execute(5, new Object[] {AV29SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A562EmpGirMonEmissor = P016C7_A562EmpGirMonEmissor[0];
               n562EmpGirMonEmissor = P016C7_n562EmpGirMonEmissor[0];
               A167EmpEmailRemetente = P016C7_A167EmpEmailRemetente[0];
               n167EmpEmailRemetente = P016C7_n167EmpEmailRemetente[0];
               A1EmpCodigo = P016C7_A1EmpCodigo[0];
               A156EmpRuc = P016C7_A156EmpRuc[0];
               A810EmpRazSocial = P016C7_A810EmpRazSocial[0];
               A2EmpNomComercial = P016C7_A2EmpNomComercial[0];
               A560EmpTelefone = P016C7_A560EmpTelefone[0];
               n560EmpTelefone = P016C7_n560EmpTelefone[0];
               A561EmpTelefone2 = P016C7_A561EmpTelefone2[0];
               n561EmpTelefone2 = P016C7_n561EmpTelefone2[0];
               A563EmpNomSucursal = P016C7_A563EmpNomSucursal[0];
               A566EmpDomFiscal = P016C7_A566EmpDomFiscal[0];
               A564EmpCidade = P016C7_A564EmpCidade[0];
               A565EmpDepartamento = P016C7_A565EmpDepartamento[0];
               A1199EmpEmiInfAdicional = P016C7_A1199EmpEmiInfAdicional[0];
               n1199EmpEmiInfAdicional = P016C7_n1199EmpEmiInfAdicional[0];
               A562EmpGirMonEmissor = P016C7_A562EmpGirMonEmissor[0];
               n562EmpGirMonEmissor = P016C7_n562EmpGirMonEmissor[0];
               A167EmpEmailRemetente = P016C7_A167EmpEmailRemetente[0];
               n167EmpEmailRemetente = P016C7_n167EmpEmailRemetente[0];
               A810EmpRazSocial = P016C7_A810EmpRazSocial[0];
               AV13EmpRuc = A156EmpRuc;
               AV30SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emirznsoc = A810EmpRazSocial;
               AV30SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicomercial = A2EmpNomComercial;
               AV30SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono = A560EmpTelefone;
               AV30SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono2 = A561EmpTelefone2;
               AV72AuxEmpNomSucursal = A563EmpNomSucursal;
               // The branch name is cut to its first 20 characters, as StringUtil.Substring counts
               // from 1; a 25-character name keeps characters 1 to 20.
               AV72AuxEmpNomSucursal = StringUtil.Substring( AV72AuxEmpNomSucursal, 1, 20);
               AV30SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emisucursal = AV72AuxEmpNomSucursal;
               AV30SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidomfiscal = A566EmpDomFiscal;
               AV30SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiciudad = A564EmpCidade;
               AV30SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidepartamento = A565EmpDepartamento;
               AV30SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiinfadicional = A1199EmpEmiInfAdicional;
               /* Using cursor P016C8 */
               pr_default.execute(6, new Object[] {AV13EmpRuc});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A156EmpRuc = P016C8_A156EmpRuc[0];
                  AV30SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emigiroemis = A562EmpGirMonEmissor;
                  AV30SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicorreoemisor = A167EmpEmailRemetente;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(6);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Both cursors are closed and the outer loop breaks, so only the first CFE of
            // AV29SDTEnvioCFE receives emitter data.
            pr_default.close(5);
            /* Exiting from a For First loop. */
            if (true) break;
         }
      }

      /// <summary>
      /// Closes this procedure's cursors, closes the context's connections only when this instance
      /// created the context (IsMain), and then calls ExitApp.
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
      /// Creates every working object and default value, then builds pr_default. The defaults
      /// matter because S121 keeps them when a query finds no row. Must run before ExecutePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV33SDTEnvioCFEMobile_Retorno = new SdtSDTEnvioCFEMobile_Retorno(context);
         AV16ErrorDsc = "";
         AV51Exception = "";
         AV29SDTEnvioCFE = new SdtSDTEnvioCFE(context);
         // AV47StatusEmpresa starts at 1 here, but ExecutePrivate sets it to 0 before calling
         // pnuc152.
         AV47StatusEmpresa = 1;
         AV49AuxErrorDsc = "";
         AV50Autorizado = "";
         AV43SDTEnvioCFEMob_CFE = new SdtSDTEnvioCFEMob_CFEItem(context);
         AV36SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
         AV42SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
         GXt_char1 = "";
         AV52auxException = "";
         AV44SDTEnvioCFEMob_CFE_Detalle = new SdtSDTEnvioCFEMob_CFEItem_Item(context);
         AV35SDTEnvioCFEMobile_Retorno_Item = new SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem(context);
         AV56RetencPercep = new SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem(context);
         AV57Ret_RetencPercep = new SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem(context);
         AV74STI = new SdtSDTEnvioCFEMob_CFEItem_STIItem(context);
         AV75SDTEnvioCFEMobile_Retorno_STI = new SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_STIItem(context);
         AV53DR = new SdtSDTEnvioCFEMob_CFEItem_DRGItem(context);
         AV54SDTEnvioCFEMobile_Retorno_DesRec = new SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_DscRcgitem(context);
         AV68DataHoje = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         // Each P016C* array has length 1: the cursor writes the current row into element 0, and
         // the loops copy it out from there.
         P016C2_A1EmpCodigo = new long[1] ;
         P016C2_A156EmpRuc = new string[] {""} ;
         P016C2_A1202EmpValidarDadosV15 = new string[] {""} ;
         A156EmpRuc = "";
         A1202EmpValidarDadosV15 = "";
         OV59EmpValidarDadosV15 = "";
         // These are the defaults that S121 passes on when its queries find no row: "S" for
         // ValidarDadosV15, "N" for VldNumReferencia and "N" for ContriExonerado.
         AV59EmpValidarDadosV15 = "S";
         AV13EmpRuc = "";
         AV73EmpVldNumReferencia = "N";
         P016C3_A156EmpRuc = new string[] {""} ;
         P016C3_A240EmpEsqCodigo = new long[1] ;
         P016C3_n240EmpEsqCodigo = new bool[] {false} ;
         P016C3_A1500EmpContriExonerado = new string[] {""} ;
         P016C3_n1500EmpContriExonerado = new bool[] {false} ;
         A1500EmpContriExonerado = "";
         OV62EmpContriExonerado = "";
         AV62EmpContriExonerado = "N";
         // Both collections are typed to SDT_Campos_ValidarItem; dtp001 fills the temporary, which
         // is then assigned to AV61SDT_Campos_Validar.
         AV61SDT_Campos_Validar = new GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem>( context, "SDT_Campos_ValidarItem", "");
         GXt_objcol_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem4 = new GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem>( context, "SDT_Campos_ValidarItem", "");
         P016C4_A996ParWebSincronizar = new bool[] {false} ;
         P016C4_A995ParExpLimite = new int[1] ;
         P016C4_n995ParExpLimite = new bool[] {false} ;
         P016C4_A2186ParFormatoV221 = new string[] {""} ;
         P016C4_A2262ParFormatoV232 = new string[] {""} ;
         P016C4_A2267ParFormatoV233 = new string[] {""} ;
         P016C4_A2285ParFormatoV24 = new string[] {""} ;
         P016C4_A2378ParFormatoV25 = new string[] {""} ;
         P016C4_A1656ParValToleranciaMontos = new decimal[1] ;
         P016C4_A2505ParUseBMSCoreValidations = new string[] {""} ;
         P016C4_A224ParCodigo = new long[1] ;
         A2186ParFormatoV221 = "";
         A2262ParFormatoV232 = "";
         A2267ParFormatoV233 = "";
         A2285ParFormatoV24 = "";
         A2378ParFormatoV25 = "";
         A2505ParUseBMSCoreValidations = "";
         OV77ParFormatov221 = "";
         AV77ParFormatov221 = "N";
         // Tolerance 1 and the "N" format and BMS core flags apply whenever Parametros has no row.
         AV65ParValToleranciaMontos = (decimal)(1);
         OV78ParFormatov232 = "";
         AV78ParFormatov232 = "N";
         OV79ParFormatov233 = "";
         AV79ParFormatov233 = "N";
         OV80ParFormatoV24 = "";
         AV80ParFormatoV24 = "N";
         OV81ParFormatoV25 = "";
         AV81ParFormatoV25 = "N";
         OV82ParUseBMSCoreValidations = "";
         AV82ParUseBMSCoreValidations = "N";
         P016C5_A1EmpCodigo = new long[1] ;
         P016C5_A508EmpChaveParceiro = new string[] {""} ;
         P016C5_A169ProCodigo = new long[1] ;
         A508EmpChaveParceiro = "";
         AV83EmpChaveParceiro = "";
         P016C6_A1575SocClaveSocio = new string[] {""} ;
         P016C6_A2503SocProdutosBmsCore = new string[] {""} ;
         P016C6_n2503SocProdutosBmsCore = new bool[] {false} ;
         P016C6_A1574SocSequencial = new long[1] ;
         A1575SocClaveSocio = "";
         A2503SocProdutosBmsCore = "";
         AV84SocProdutosBmsCore = "";
         AV30SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
         AV70ErroItem = new SdtSDTEnvioCFE_CFEItem_ErrosItem(context);
         AV34SDTEnvioCFEMobile_Retorno_ErrorValidaciones = new SdtSDTEnvioCFEMobile_Retorno_ValidacionesItem(context);
         P016C7_A562EmpGirMonEmissor = new string[] {""} ;
         P016C7_n562EmpGirMonEmissor = new bool[] {false} ;
         P016C7_A167EmpEmailRemetente = new string[] {""} ;
         P016C7_n167EmpEmailRemetente = new bool[] {false} ;
         P016C7_A1EmpCodigo = new long[1] ;
         P016C7_A156EmpRuc = new string[] {""} ;
         P016C7_A810EmpRazSocial = new string[] {""} ;
         P016C7_A2EmpNomComercial = new string[] {""} ;
         P016C7_A560EmpTelefone = new string[] {""} ;
         P016C7_n560EmpTelefone = new bool[] {false} ;
         P016C7_A561EmpTelefone2 = new string[] {""} ;
         P016C7_n561EmpTelefone2 = new bool[] {false} ;
         P016C7_A563EmpNomSucursal = new string[] {""} ;
         P016C7_A566EmpDomFiscal = new string[] {""} ;
         P016C7_A564EmpCidade = new string[] {""} ;
         P016C7_A565EmpDepartamento = new string[] {""} ;
         P016C7_A1199EmpEmiInfAdicional = new string[] {""} ;
         P016C7_n1199EmpEmiInfAdicional = new bool[] {false} ;
         A562EmpGirMonEmissor = "";
         A167EmpEmailRemetente = "";
         A810EmpRazSocial = "";
         A2EmpNomComercial = "";
         A560EmpTelefone = "";
         A561EmpTelefone2 = "";
         A563EmpNomSucursal = "";
         A566EmpDomFiscal = "";
         A564EmpCidade = "";
         A565EmpDepartamento = "";
         A1199EmpEmiInfAdicional = "";
         AV72AuxEmpNomSucursal = "";
         P016C8_A156EmpRuc = new string[] {""} ;
         // The Object[][] lists, for each cursor index from 0 to 6, the buffer arrays in the same
         // order that getResults fills them; adding a column means changing the SQL, this list and
         // getResults together.
         pr_default = new DataStoreProvider(context, new pnuc511__default(),
            new Object[][] {
                new Object[] {
               P016C2_A1EmpCodigo, P016C2_A156EmpRuc, P016C2_A1202EmpValidarDadosV15
               }
               , new Object[] {
               P016C3_A156EmpRuc, P016C3_A240EmpEsqCodigo, P016C3_n240EmpEsqCodigo, P016C3_A1500EmpContriExonerado, P016C3_n1500EmpContriExonerado
               }
               , new Object[] {
               P016C4_A996ParWebSincronizar, P016C4_A995ParExpLimite, P016C4_n995ParExpLimite, P016C4_A2186ParFormatoV221, P016C4_A2262ParFormatoV232, P016C4_A2267ParFormatoV233, P016C4_A2285ParFormatoV24, P016C4_A2378ParFormatoV25, P016C4_A1656ParValToleranciaMontos, P016C4_A2505ParUseBMSCoreValidations,
               P016C4_A224ParCodigo
               }
               , new Object[] {
               P016C5_A1EmpCodigo, P016C5_A508EmpChaveParceiro, P016C5_A169ProCodigo
               }
               , new Object[] {
               P016C6_A1575SocClaveSocio, P016C6_A2503SocProdutosBmsCore, P016C6_n2503SocProdutosBmsCore, P016C6_A1574SocSequencial
               }
               , new Object[] {
               P016C7_A562EmpGirMonEmissor, P016C7_n562EmpGirMonEmissor, P016C7_A167EmpEmailRemetente, P016C7_n167EmpEmailRemetente, P016C7_A1EmpCodigo, P016C7_A156EmpRuc, P016C7_A810EmpRazSocial, P016C7_A2EmpNomComercial, P016C7_A560EmpTelefone, P016C7_n560EmpTelefone,
               P016C7_A561EmpTelefone2, P016C7_n561EmpTelefone2, P016C7_A563EmpNomSucursal, P016C7_A566EmpDomFiscal, P016C7_A564EmpCidade, P016C7_A565EmpDepartamento, P016C7_A1199EmpEmiInfAdicional, P016C7_n1199EmpEmiInfAdicional
               }
               , new Object[] {
               P016C8_A156EmpRuc
               }
            }
         );
      }

      /// <summary>
      /// Error code returned to the caller. 0 means no gate reported a code, and a pnuc469
      /// exception also returns with 0.
      /// </summary>
      private short AV15ErrorCode ;
      private short AV47StatusEmpresa ;
      private short AV48AuxErrorCode ;
      private short AV14EmptyTipoCFE ;
      private short AV10CFEStatus ;
      private short AV11CFETipo ;
      private short AV60EmpCodDGISucursal ;
      /// <summary>
      /// GXt_* fields are temporaries for out arguments; the value is copied back to the target
      /// field after each call.
      /// </summary>
      private short GXt_int3 ;
      /// <summary>
      /// AV85GXV1 to AV98GXV9 are loop indexes over GeneXus collections and start at 1.
      /// </summary>
      private int AV85GXV1 ;
      private int AV86GXV2 ;
      private int AV87GXV3 ;
      private int AV88GXV4 ;
      private int AV89GXV5 ;
      private int AV90GXV6 ;
      private int A995ParExpLimite ;
      private int AV96GXV7 ;
      private int AV97GXV8 ;
      private int AV98GXV9 ;
      private long AV12EmpCodigo ;
      private long A1EmpCodigo ;
      private long A240EmpEsqCodigo ;
      private long AV67EsqCodigo ;
      private long A224ParCodigo ;
      private long A169ProCodigo ;
      private long A1574SocSequencial ;
      private decimal A1656ParValToleranciaMontos ;
      private decimal OV65ParValToleranciaMontos ;
      private decimal AV65ParValToleranciaMontos ;
      private decimal AV63ParUICotizacion ;
      private decimal GXt_decimal5 ;
      private string GXt_char1 ;
      private string A156EmpRuc ;
      private string AV13EmpRuc ;
      private DateTime GXt_dtime2 ;
      /// <summary>
      /// Today's date at midnight, set in S121 and passed to pnuc389.
      /// </summary>
      private DateTime AV68DataHoje ;
      private bool AV28isTemAcesso ;
      private bool AV20isErrorCamposObligatorios ;
      private bool AV21isErrorValidaciones ;
      private bool AV17irErrorEmision ;
      private bool AV23isFactura ;
      private bool AV45isTicket ;
      private bool AV26isRemito ;
      private bool AV27isResguardo ;
      private bool AV22isExportacion ;
      private bool AV19isCuentaAjena ;
      private bool AV18isBoleta ;
      private bool AV24isNotaCredito ;
      private bool AV25isNotaDebito ;
      /// <summary>
      /// Set false on entry to each subroutine and tested after each call in ExecutePrivate.
      /// </summary>
      private bool returnInSub ;
      private bool AV58AuxErroRetPer ;
      private bool AV76isSubTotInfErrado ;
      private bool AV55isDscRcgErrado ;
      private bool n240EmpEsqCodigo ;
      private bool n1500EmpContriExonerado ;
      private bool A996ParWebSincronizar ;
      private bool n995ParExpLimite ;
      private bool n2503SocProdutosBmsCore ;
      private bool AV69ValidaMontosBrutosVal3 ;
      private bool AV66isErro ;
      private bool n562EmpGirMonEmissor ;
      private bool n167EmpEmailRemetente ;
      private bool n560EmpTelefone ;
      private bool n561EmpTelefone2 ;
      private bool n1199EmpEmiInfAdicional ;
      private string A2503SocProdutosBmsCore ;
      private string AV84SocProdutosBmsCore ;
      private string AV16ErrorDsc ;
      private string AV51Exception ;
      private string AV49AuxErrorDsc ;
      private string AV50Autorizado ;
      private string AV52auxException ;
      private string A1202EmpValidarDadosV15 ;
      private string OV59EmpValidarDadosV15 ;
      private string AV59EmpValidarDadosV15 ;
      private string AV73EmpVldNumReferencia ;
      private string A1500EmpContriExonerado ;
      private string OV62EmpContriExonerado ;
      private string AV62EmpContriExonerado ;
      private string A2186ParFormatoV221 ;
      private string A2262ParFormatoV232 ;
      private string A2267ParFormatoV233 ;
      private string A2285ParFormatoV24 ;
      private string A2378ParFormatoV25 ;
      private string A2505ParUseBMSCoreValidations ;
      private string OV77ParFormatov221 ;
      private string AV77ParFormatov221 ;
      private string OV78ParFormatov232 ;
      private string AV78ParFormatov232 ;
      private string OV79ParFormatov233 ;
      private string AV79ParFormatov233 ;
      private string OV80ParFormatoV24 ;
      private string AV80ParFormatoV24 ;
      private string OV81ParFormatoV25 ;
      private string AV81ParFormatoV25 ;
      private string OV82ParUseBMSCoreValidations ;
      private string AV82ParUseBMSCoreValidations ;
      private string A508EmpChaveParceiro ;
      private string AV83EmpChaveParceiro ;
      private string A1575SocClaveSocio ;
      private string A562EmpGirMonEmissor ;
      private string A167EmpEmailRemetente ;
      private string A810EmpRazSocial ;
      private string A2EmpNomComercial ;
      private string A560EmpTelefone ;
      private string A561EmpTelefone2 ;
      private string A563EmpNomSucursal ;
      private string A566EmpDomFiscal ;
      private string A564EmpCidade ;
      private string A565EmpDepartamento ;
      private string A1199EmpEmiInfAdicional ;
      private string AV72AuxEmpNomSucursal ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The request object exactly as the caller passed it.
      /// </summary>
      private SdtSDTEnvioCFEMob AV41SDTEnvioCFEMob ;
      /// <summary>
      /// Return object built for the processed CFE and handed back to the caller.
      /// </summary>
      private SdtSDTEnvioCFEMobile_Retorno AV33SDTEnvioCFEMobile_Retorno ;
      /// <summary>
      /// Converted request: built by S131, validated by S121 and emitted through pcfe069.
      /// </summary>
      private SdtSDTEnvioCFE AV29SDTEnvioCFE ;
      private SdtSDTEnvioCFEMob_CFEItem AV43SDTEnvioCFEMob_CFE ;
      private SdtSDTEnvioCFERetorno AV36SDTEnvioCFERetorno ;
      private SdtSDTEnvioCFERetorno_CFE AV42SDTEnvioCFERetorno_CFE ;
      private SdtSDTEnvioCFEMob_CFEItem_Item AV44SDTEnvioCFEMob_CFE_Detalle ;
      private SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem AV35SDTEnvioCFEMobile_Retorno_Item ;
      private SdtSDTEnvioCFEMob_CFEItem_Item_RetencPercepItem AV56RetencPercep ;
      private SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_ItemItem_RetencPercepItem AV57Ret_RetencPercep ;
      private SdtSDTEnvioCFEMob_CFEItem_STIItem AV74STI ;
      private SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_STIItem AV75SDTEnvioCFEMobile_Retorno_STI ;
      private SdtSDTEnvioCFEMob_CFEItem_DRGItem AV53DR ;
      private SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_DscRcgitem AV54SDTEnvioCFEMobile_Retorno_DesRec ;
      /// <summary>
      /// Data store provider built in initialize; cursor indexes 0 to 6 correspond to P016C2 to
      /// P016C8.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P016C2_A1EmpCodigo ;
      private string[] P016C2_A156EmpRuc ;
      private string[] P016C2_A1202EmpValidarDadosV15 ;
      private string[] P016C3_A156EmpRuc ;
      private long[] P016C3_A240EmpEsqCodigo ;
      private bool[] P016C3_n240EmpEsqCodigo ;
      private string[] P016C3_A1500EmpContriExonerado ;
      private bool[] P016C3_n1500EmpContriExonerado ;
      private GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> AV61SDT_Campos_Validar ;
      private GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> GXt_objcol_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem4 ;
      private bool[] P016C4_A996ParWebSincronizar ;
      private int[] P016C4_A995ParExpLimite ;
      private bool[] P016C4_n995ParExpLimite ;
      private string[] P016C4_A2186ParFormatoV221 ;
      private string[] P016C4_A2262ParFormatoV232 ;
      private string[] P016C4_A2267ParFormatoV233 ;
      private string[] P016C4_A2285ParFormatoV24 ;
      private string[] P016C4_A2378ParFormatoV25 ;
      private decimal[] P016C4_A1656ParValToleranciaMontos ;
      private string[] P016C4_A2505ParUseBMSCoreValidations ;
      private long[] P016C4_A224ParCodigo ;
      private long[] P016C5_A1EmpCodigo ;
      private string[] P016C5_A508EmpChaveParceiro ;
      private long[] P016C5_A169ProCodigo ;
      private string[] P016C6_A1575SocClaveSocio ;
      private string[] P016C6_A2503SocProdutosBmsCore ;
      private bool[] P016C6_n2503SocProdutosBmsCore ;
      private long[] P016C6_A1574SocSequencial ;
      private SdtSDTEnvioCFE_CFEItem AV30SDTEnvioCFE_CFE ;
      private SdtSDTEnvioCFE_CFEItem_ErrosItem AV70ErroItem ;
      private SdtSDTEnvioCFEMobile_Retorno_ValidacionesItem AV34SDTEnvioCFEMobile_Retorno_ErrorValidaciones ;
      private string[] P016C7_A562EmpGirMonEmissor ;
      private bool[] P016C7_n562EmpGirMonEmissor ;
      private string[] P016C7_A167EmpEmailRemetente ;
      private bool[] P016C7_n167EmpEmailRemetente ;
      private long[] P016C7_A1EmpCodigo ;
      private string[] P016C7_A156EmpRuc ;
      private string[] P016C7_A810EmpRazSocial ;
      private string[] P016C7_A2EmpNomComercial ;
      private string[] P016C7_A560EmpTelefone ;
      private bool[] P016C7_n560EmpTelefone ;
      private string[] P016C7_A561EmpTelefone2 ;
      private bool[] P016C7_n561EmpTelefone2 ;
      private string[] P016C7_A563EmpNomSucursal ;
      private string[] P016C7_A566EmpDomFiscal ;
      private string[] P016C7_A564EmpCidade ;
      private string[] P016C7_A565EmpDepartamento ;
      private string[] P016C7_A1199EmpEmiInfAdicional ;
      private bool[] P016C7_n1199EmpEmiInfAdicional ;
      private string[] P016C8_A156EmpRuc ;
      /// <summary>
      /// Class-level fields named like the out parameters; among them, only aP4_Exception is
      /// written, by executeUdp.
      /// </summary>
      private SdtSDTEnvioCFEMobile_Retorno aP1_SDTEnvioCFEMobile_Retorno ;
      private short aP2_ErrorCode ;
      private string aP3_ErrorDsc ;
      private string aP4_Exception ;
   }

   /// <summary>
   /// Holds the SQL text, the parameters and the result mapping for the seven cursors that pnuc511
   /// opens through pr_default.
   /// </summary>
   public class pnuc511__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursor definitions and wraps each one in a ForEachCursor; the position in the
      /// array is the cursor index used in pr_default.execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
       };
    }

    /// <summary>
    /// Static, and rebuilt on every getCursors call.
    /// </summary>
    private static CursorDef[] def;

    /// <summary>
    /// Parameter definitions name the @ placeholders of each statement with their type and size,
    /// for example the company code as Int64 of 12 digits and the RUC as Char of 12. Each query
    /// uses the NOLOCK table hint and OPTION (FAST 1), which suits callers that take only one row.
    /// </summary>
    private void cursorDefinitions( )
    {
       Object[] prmP016C2;
       prmP016C2 = new Object[] {
       new ParDef("@AV12EmpCodigo",GXType.Int64,12,0)
       };
       Object[] prmP016C3;
       prmP016C3 = new Object[] {
       new ParDef("@AV13EmpRuc",GXType.Char,12,0)
       };
       Object[] prmP016C4;
       prmP016C4 = new Object[] {
       };
       Object[] prmP016C5;
       prmP016C5 = new Object[] {
       new ParDef("@AV12EmpCodigo",GXType.Int64,12,0)
       };
       Object[] prmP016C6;
       prmP016C6 = new Object[] {
       new ParDef("@AV83EmpChaveParceiro",GXType.Char,60,0)
       };
       Object[] prmP016C7;
       prmP016C7 = new Object[] {
       new ParDef("@AV12EmpCodigo",GXType.Int64,12,0)
       };
       Object[] prmP016C8;
       prmP016C8 = new Object[] {
       new ParDef("@AV13EmpRuc",GXType.Char,12,0)
       };
       // The order of this array fixes the cursor numbers, P016C2 at 0 through P016C8 at 6.
       // P016C2, P016C3 and P016C7 have no TOP 1; the loops that read them stop after the first
       // row.
       def= new CursorDef[] {
           new CursorDef("P016C2", "SELECT [EmpCodigo], [EmpRuc], [EmpValidarDadosV15] FROM [Empresa] WITH (NOLOCK) WHERE [EmpCodigo] = @AV12EmpCodigo ORDER BY [EmpCodigo]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP016C2,1, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P016C3", "SELECT T1.[EmpRuc], T1.[EmpEsqCodigo], T1.[EmpContriExonerado] FROM ([Empresa] T1 WITH (NOLOCK) LEFT JOIN [EmpresaGrupoConfig] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE T1.[EmpRuc] = @AV13EmpRuc ORDER BY T1.[EmpRuc]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP016C3,1, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P016C4", "SELECT TOP 1 [ParWebSincronizar], [ParExpLimite], [ParFormatoV221], [ParFormatoV232], [ParFormatoV233], [ParFormatoV24], [ParFormatoV25], [ParValToleranciaMontos], [ParUseBMSCoreValidations], [ParCodigo] FROM [Parametros] WITH (NOLOCK) ORDER BY [ParCodigo]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP016C4,1, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P016C5", "SELECT TOP 1 [EmpCodigo], [EmpChaveParceiro], [ProCodigo] FROM [Empresa] WITH (NOLOCK) WHERE [EmpCodigo] = @AV12EmpCodigo ORDER BY [EmpCodigo]  OPTION (FAST 1)",false, GxErrorMask.GX_NOMASK, false, this,prmP016C5,1, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P016C6", "SELECT TOP 1 [SocClaveSocio], [SocProdutosBmsCore], [SocSequencial] FROM [Socios] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV83EmpChaveParceiro ORDER BY [SocClaveSocio]  OPTION (FAST 1)",false, GxErrorMask.GX_NOMASK, false, this,prmP016C6,1, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P016C7", "SELECT T1.[EmpGirMonEmissor], T1.[EmpEmailRemetente], T1.[EmpCodigo], T1.[EmpRuc], T1.[EmpRazSocial], T1.[EmpNomComercial], T1.[EmpTelefone], T1.[EmpTelefone2], T1.[EmpNomSucursal], T1.[EmpDomFiscal], T1.[EmpCidade], T1.[EmpDepartamento], T1.[EmpEmiInfAdicional] FROM [Empresa] T1 WITH (NOLOCK) WHERE T1.[EmpCodigo] = @AV12EmpCodigo ORDER BY T1.[EmpCodigo]  OPTION (FAST 1)",false, GxErrorMask.GX_NOMASK, false, this,prmP016C7,1, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P016C8", "SELECT TOP 1 [EmpRuc] FROM [Empresa] WITH (NOLOCK) WHERE [EmpRuc] = @AV13EmpRuc ORDER BY [EmpRuc]  OPTION (FAST 1)",false, GxErrorMask.GX_NOMASK, false, this,prmP016C8,1, GxCacheFrequency.OFF ,true,false )
       };
    }

    /// <summary>
    /// Copies the current row into element 0 of the buffers registered for that cursor. Columns are
    /// counted from 1, and strings are read at their column width, for example the RUC at 12
    /// characters.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                return;
             // Reading wasNull right after a value records, in the matching n* buffer, whether
             // that column was NULL.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 1);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                return;
             // Eleven buffers for the ten P016C4 columns: only ParExpLimite adds a null flag, the
             // five format flags are read at 10 characters and the tolerance as a decimal.
             case 2 :
                ((bool[]) buf[0])[0] = rslt.getBool(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 10);
                ((string[]) buf[4])[0] = rslt.getString(4, 10);
                ((string[]) buf[5])[0] = rslt.getString(5, 10);
                ((string[]) buf[6])[0] = rslt.getString(6, 10);
                ((string[]) buf[7])[0] = rslt.getString(7, 10);
                ((decimal[]) buf[8])[0] = rslt.getDecimal(8);
                ((string[]) buf[9])[0] = rslt.getString(9, 1);
                ((long[]) buf[10])[0] = rslt.getLong(10);
                return;
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 50);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                return;
             // Eighteen buffers for the thirteen P016C7 columns: each of the five nullable columns
             // adds a null flag right after its value.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 100);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 100);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((long[]) buf[4])[0] = rslt.getLong(3);
                ((string[]) buf[5])[0] = rslt.getString(4, 12);
                ((string[]) buf[6])[0] = rslt.getString(5, 100);
                ((string[]) buf[7])[0] = rslt.getString(6, 100);
                ((string[]) buf[8])[0] = rslt.getString(7, 13);
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                ((string[]) buf[10])[0] = rslt.getString(8, 13);
                ((bool[]) buf[11])[0] = rslt.wasNull(8);
                ((string[]) buf[12])[0] = rslt.getString(9, 100);
                ((string[]) buf[13])[0] = rslt.getString(10, 250);
                ((string[]) buf[14])[0] = rslt.getString(11, 100);
                ((string[]) buf[15])[0] = rslt.getString(12, 150);
                ((string[]) buf[16])[0] = rslt.getString(13, 250);
                ((bool[]) buf[17])[0] = rslt.wasNull(13);
                return;
             // Only the RUC is read; what S131 relies on is whether a row exists.
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                return;
       }
    }

 }

}
