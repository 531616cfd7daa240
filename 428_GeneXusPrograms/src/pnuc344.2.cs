/*
 * Validates a branch's licensing request for a company identified by its RUC and, when the request
 * passes, hands a licensing wizard structure to pnuc352. execute copies the inputs into fields,
 * initialize allocates the cursor buffers, and executePrivate runs S111, S121, S131 (only for
 * environment 3), S141 and S151 in that order. Each step is gated on the shared flag
 * AV11isErroLicenciamento. A failed check appends an error item, whose text pcfe025 supplies for a
 * numeric code, to the return structure and sets that flag, so later steps are skipped. The whole
 * sequence runs only when the request's Licaccion equals 1; otherwise only the RUC lookup runs.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;

namespace GeneXus.Programs {
   /// <summary>
   /// All state for one run lives in this object's fields, and flags and dates set by one
   /// subroutine are read by later ones, so S111 through S151 must keep their order.
   /// </summary>
   public class pnuc344 : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Standalone constructor: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public pnuc344( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context) ;
         dsDefault = context.GetDataStore("Default") ;
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when called from another program: shares the caller's context and leaves IsMain
      /// false, so cleanup does not close the caller's connections.
      /// </summary>
      public pnuc344( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default") ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. aP1 is both input and output because S131 may rewrite request
      /// fields such as Licmodelocomercial or the production dates, and those changes reach the
      /// caller through the ref argument.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           ref SdtSDTRegistroEmpresa_Empresa_DatosSucursal aP1_SDTRegistroEmpresa_Sucursales ,
                           out bool aP2_isCadLicDefault ,
                           out bool aP3_isErroLicenciamento ,
                           out bool aP4_isLimpaBase ,
                           out short aP5_ErrorCode ,
                           out string aP6_ErrorDsc ,
                           out SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal aP7_SDTRegistroEmpresaRetorno_Sucursales )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV10SDTRegistroEmpresa_Sucursales = aP1_SDTRegistroEmpresa_Sucursales;
         // Outputs are reset before the run, so a call that skips the licensing block (Licaccion
         // not 1) still returns false flags, code 0 and an empty description.
         this.AV12isCadLicDefault = false ;
         this.AV11isErroLicenciamento = false ;
         this.AV26isLimpaBase = false ;
         this.AV37ErrorCode = 0 ;
         this.AV38ErrorDsc = "" ;
         this.AV15SDTRegistroEmpresaRetorno_Sucursales = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal(context) ;
         // initialize must run before executePrivate: it allocates the cursor buffers and creates
         // pr_default, which the very first step uses.
         initialize();
         executePrivate();
         // Results are copied back only after executePrivate returns, so they reflect every change
         // the subroutines made to the fields.
         aP1_SDTRegistroEmpresa_Sucursales=this.AV10SDTRegistroEmpresa_Sucursales;
         aP2_isCadLicDefault=this.AV12isCadLicDefault;
         aP3_isErroLicenciamento=this.AV11isErroLicenciamento;
         aP4_isLimpaBase=this.AV26isLimpaBase;
         aP5_ErrorCode=this.AV37ErrorCode;
         aP6_ErrorDsc=this.AV38ErrorDsc;
         aP7_SDTRegistroEmpresaRetorno_Sucursales=this.AV15SDTRegistroEmpresaRetorno_Sucursales;
      }

      /// <summary>
      /// Same as execute, but the return structure is also given as the function value; the eighth
      /// argument is written into the aP7_SDTRegistroEmpresaRetorno_Sucursales field, and the
      /// result is read from AV15SDTRegistroEmpresaRetorno_Sucursales.
      /// </summary>
      public SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal executeUdp( string aP0_EmpRuc ,
                                                                            ref SdtSDTRegistroEmpresa_Empresa_DatosSucursal aP1_SDTRegistroEmpresa_Sucursales ,
                                                                            out bool aP2_isCadLicDefault ,
                                                                            out bool aP3_isErroLicenciamento ,
                                                                            out bool aP4_isLimpaBase ,
                                                                            out short aP5_ErrorCode ,
                                                                            out string aP6_ErrorDsc )
      {
         execute(aP0_EmpRuc, ref aP1_SDTRegistroEmpresa_Sucursales, out aP2_isCadLicDefault, out aP3_isErroLicenciamento, out aP4_isLimpaBase, out aP5_ErrorCode, out aP6_ErrorDsc, out aP7_SDTRegistroEmpresaRetorno_Sucursales);
         return AV15SDTRegistroEmpresaRetorno_Sucursales ;
      }

      /// <summary>
      /// Runs the procedure on a thread pool thread: a fresh pnuc344 instance receives the inputs
      /// and its own initialize call, then executePrivateCatch runs it, and this method returns
      /// without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 ref SdtSDTRegistroEmpresa_Empresa_DatosSucursal aP1_SDTRegistroEmpresa_Sucursales ,
                                 out bool aP2_isCadLicDefault ,
                                 out bool aP3_isErroLicenciamento ,
                                 out bool aP4_isLimpaBase ,
                                 out short aP5_ErrorCode ,
                                 out string aP6_ErrorDsc ,
                                 out SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal aP7_SDTRegistroEmpresaRetorno_Sucursales )
      {
         pnuc344 objpnuc344;
         objpnuc344 = new pnuc344();
         objpnuc344.AV8EmpRuc = aP0_EmpRuc;
         objpnuc344.AV10SDTRegistroEmpresa_Sucursales = aP1_SDTRegistroEmpresa_Sucursales;
         objpnuc344.AV12isCadLicDefault = false ;
         objpnuc344.AV11isErroLicenciamento = false ;
         objpnuc344.AV26isLimpaBase = false ;
         objpnuc344.AV37ErrorCode = 0 ;
         objpnuc344.AV38ErrorDsc = "" ;
         objpnuc344.AV15SDTRegistroEmpresaRetorno_Sucursales = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal(context) ;
         // The new instance's context takes its configuration from this instance's context before
         // initialize builds its data store provider.
         objpnuc344.context.SetSubmitInitialConfig(context);
         objpnuc344.initialize();
         // The new instance is passed as the state object, which executePrivateCatch casts back to
         // pnuc344.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc344);
         aP1_SDTRegistroEmpresa_Sucursales=this.AV10SDTRegistroEmpresa_Sucursales;
         aP2_isCadLicDefault=this.AV12isCadLicDefault;
         aP3_isErroLicenciamento=this.AV11isErroLicenciamento;
         aP4_isLimpaBase=this.AV26isLimpaBase;
         aP5_ErrorCode=this.AV37ErrorCode;
         aP6_ErrorDsc=this.AV38ErrorDsc;
         aP7_SDTRegistroEmpresaRetorno_Sucursales=this.AV15SDTRegistroEmpresaRetorno_Sucursales;
      }

      /// <summary>
      /// Thread-pool callback: runs executePrivate on the instance passed as state, writes any
      /// exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc344)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// The first cursor only answers whether any row exists for the RUC. That answer,
      /// AV18isRucEmProducao, later decides whether S121 rejects the request, whether S131 clears
      /// production fields and whether S141 may clear the base.
      /// </summary>
      private void executePrivate( )
      {
         // Flags are reset and the return structure recreated at the start of each run, replacing
         // the one execute or executeSubmit created.
         AV12isCadLicDefault = false ;
         AV13isNaoSolLicenca = false ;
         AV11isErroLicenciamento = false ;
         AV26isLimpaBase = false ;
         AV32isNovoAmbiente = false ;
         AV15SDTRegistroEmpresaRetorno_Sucursales = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal(context) ;
         AV18isRucEmProducao = false ;
         /* Using cursor P00VY2 */
         pr_default.execute(0, new Object[] {AV8EmpRuc});
         // The break stops the loop at the first row, so no readNext is needed; one row is enough
         // to mark the RUC as in production.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P00VY2_A1EmpCodigo[0] ;
            A451EmpAmbiente = P00VY2_A451EmpAmbiente[0] ;
            A169ProCodigo = P00VY2_A169ProCodigo[0] ;
            A156EmpRuc = P00VY2_A156EmpRuc[0] ;
            A156EmpRuc = P00VY2_A156EmpRuc[0] ;
            AV18isRucEmProducao = true ;
            if (true) break;
         }
         pr_default.close(0);
         // Only Licaccion 1 triggers validation and registration; any other value leaves every
         // output flag false and the error list empty.
         if ( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licaccion == 1 )
         {
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Each later step runs only while no earlier step has set AV11isErroLicenciamento.
            if ( ! AV11isErroLicenciamento )
            {
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            if ( ! AV11isErroLicenciamento )
            {
               // Environment 3 is the only value for which S131 runs its commercial model and
               // production-date checks.
               if ( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente == 3 )
               {
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
            if ( ! AV11isErroLicenciamento )
            {
               // S141 must run before S151, because S151 passes the AV26isLimpaBase and
               // AV43isLimparOpcaoUsuario values it sets to pnuc352.
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            if ( ! AV11isErroLicenciamento )
            {
               S151 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
         }
         // Both the completed path and the skipped-licensing path end in cleanup.
         cleanup();
      }

      /// <summary>
      /// Checks required request fields, the branch status, the environment value and the requester
      /// e-mail. Missing fields give code 221 with the field name, tested in the order Licambiente
      /// (0 counts as missing), Licclavepartner, Liccorreosolicitante, Licnomsolicitante; the
      /// else-if chain reports only the first, and RTrim makes a blanks-only value count as empty.
      /// </summary>
      protected void S111( )
      {
         /* 'PREENCHIMENTO' Routine */
         if ( 0 == AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente )
         {
            // Error items are built the same way throughout: pcfe025 turns the code into a
            // message, StringUtil.Format fills its first placeholder with the field name, and the
            // item is added to the Erros list before the shared flag is set.
            AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context) ;
            AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
            GXt_char1 = "";
            new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out GXt_char1) ;
            AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
            AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicAmbiente", "", "", "", "", "", "", "", "");
            AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
            AV11isErroLicenciamento = true ;
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licclavepartner)) )
         {
            AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context) ;
            AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
            GXt_char1 = "";
            new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out GXt_char1) ;
            AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
            AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicClavePartner", "", "", "", "", "", "", "", "");
            AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
            AV11isErroLicenciamento = true ;
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liccorreosolicitante)) )
         {
            AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context) ;
            AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
            GXt_char1 = "";
            new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out GXt_char1) ;
            AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
            AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicCorreoSolicitante", "", "", "", "", "", "", "", "");
            AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
            AV11isErroLicenciamento = true ;
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnomsolicitante)) )
         {
            AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context) ;
            AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
            GXt_char1 = "";
            new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out GXt_char1) ;
            AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
            AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicNomSolicitante", "", "", "", "", "", "", "", "");
            AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
            AV11isErroLicenciamento = true ;
         }
         if ( ! AV11isErroLicenciamento )
         {
            // pnuc644 returns a status for the company code through an out parameter; status 3 is
            // rejected with code 893, and the message is filled with that status's description
            // from gxdomainstatusempresa.
            GXt_int2 = AV54EmpSucStatus;
            new pnuc644(context ).execute(  AV10SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo, out  GXt_int2) ;
            AV54EmpSucStatus = GXt_int2;
            if ( AV54EmpSucStatus == 3 )
            {
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context) ;
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 893;
               GXt_char1 = "";
               new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out GXt_char1) ;
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, gxdomainstatusempresa.getDescription(context,(short)(AV54EmpSucStatus)), "", "", "", "", "", "", "", "");
               AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
               AV11isErroLicenciamento = true ;
            }
         }
         if ( ! AV11isErroLicenciamento )
         {
            AV46isLicAmbienteValido = false ;
            // Linear search of the gxdomainambientelicenca values with a 1-based index; the break
            // stops at the first match. Since 0 was already rejected above, this rejects any other
            // value outside the domain with code 795.
            AV59GXV2 = 1;
            AV58GXV1 = gxdomainambientelicenca.getValues();
            while ( ( AV59GXV2 <= AV58GXV1.Count ) )
            {
               AV44AmbienteLicenca = AV58GXV1.GetNumeric(AV59GXV2);
               if ( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente == AV44AmbienteLicenca )
               {
                  AV46isLicAmbienteValido = true ;
                  if (true) break;
               }
               AV59GXV2 = (int)(AV59GXV2+1);
            }
            if ( ! AV46isLicAmbienteValido )
            {
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context) ;
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 795;
               GXt_char1 = "";
               new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out GXt_char1) ;
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicAmbiente", "", "", "", "", "", "", "", "");
               AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
               AV11isErroLicenciamento = true ;
            }
         }
         if ( ! AV11isErroLicenciamento )
         {
            // pnuc114 checks the requester e-mail; a false result adds error 784.
            GXt_boolean3 = AV17isErroLicCorreo;
            new pnuc114(context ).execute(  AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liccorreosolicitante, out  GXt_boolean3) ;
            AV17isErroLicCorreo = GXt_boolean3;
            if ( ! AV17isErroLicCorreo )
            {
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context) ;
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 784;
               GXt_char1 = "";
               new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out GXt_char1) ;
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicCorreoSolicitante", "", "", "", "", "", "", "", "");
               AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
               AV11isErroLicenciamento = true ;
            }
         }
      }

      /// <summary>
      /// Rejects with code 785 a request for any environment other than 3 when the RUC already has
      /// a row in the first cursor. With environment 3 this check is skipped, and S131 handles the
      /// in-production case by clearing fields instead.
      /// </summary>
      protected void S121( )
      {
         /* 'RUC PRODUÇÃO' Routine */
         if ( ( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente != 3 ) && AV18isRucEmProducao )
         {
            AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context) ;
            AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 785;
            GXt_char1 = "";
            new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out GXt_char1) ;
            AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
            AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicAmbiente", "", "", "", "", "", "", "", "");
            AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
            AV11isErroLicenciamento = true ;
         }
      }

      /// <summary>
      /// Runs only for environment 3. It settles the commercial model, then either clears the
      /// production fields for a RUC in production or validates the production start date and
      /// derives AV49DataInicioReporteDiario and AV50DataInicioLecturaInbox, which S151 puts into
      /// the task items.
      /// </summary>
      protected void S131( )
      {
         /* 'TESTE DE PREENCHIMENTO' Routine */
         if ( new pnuc308(context).executeUdp( ) )
         {
            // When pnuc308 returns true the caller must supply Licmodelocomercial (error 221 if
            // blank); when it returns false the value is overwritten with "LIC" whatever was sent.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmodelocomercial)) )
            {
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context) ;
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
               GXt_char1 = "";
               new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out GXt_char1) ;
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicModeloComercial", "", "", "", "", "", "", "", "");
               AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
               AV11isErroLicenciamento = true ;
            }
         }
         else
         {
            AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmodelocomercial = "LIC";
         }
         // For a RUC in production the production year, resolution number and first daily report
         // date are cleared; the zero year later makes S151 skip the task items, and the two start
         // dates keep their initial value.
         if ( AV18isRucEmProducao )
         {
            AV24empty_date = DateTime.MinValue;
            AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licanocomienzoproduccion = 0;
            AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnroresolucionautorizadora = "";
            AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licfechaprimeroreportediario = AV24empty_date;
         }
         else
         {
            // A day of 0 means day 1, so month and year alone are enough; S151 applies the same
            // default when filling the resolution data.
            if ( 0 == AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licdiacomienzoproduccion )
            {
               AV52ResDia = 1;
            }
            else
            {
               AV52ResDia = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licdiacomienzoproduccion;
            }
            AV21ResMes = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmescomienzoproduccion;
            AV22ResAno = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licanocomienzoproduccion;
            // Month is checked before year, so a request missing both reports only the month.
            if ( 0 == AV21ResMes )
            {
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context) ;
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
               GXt_char1 = "";
               new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out GXt_char1) ;
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicMesComienzoProduccion", "", "", "", "", "", "", "", "");
               AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
               AV11isErroLicenciamento = true ;
            }
            else if ( 0 == AV22ResAno )
            {
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context) ;
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
               GXt_char1 = "";
               new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out GXt_char1) ;
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
               AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicAnoComienzoProduccion", "", "", "", "", "", "", "", "");
               AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
               AV11isErroLicenciamento = true ;
            }
            if ( ! AV11isErroLicenciamento )
            {
               AV20isMesValido = false ;
               // Scans the whole month domain without breaking and sets the flag if any value
               // equals the month; a month not in the domain, such as 13, gives error 787.
               AV61GXV4 = 1;
               AV60GXV3 = gxdomainmonth.getValues();
               while ( ( AV61GXV4 <= AV60GXV3.Count ) )
               {
                  AV19MesNum = AV60GXV3.GetNumeric(AV61GXV4);
                  if ( AV21ResMes == AV19MesNum )
                  {
                     AV20isMesValido = true ;
                  }
                  AV61GXV4 = (int)(AV61GXV4+1);
               }
               if ( AV20isMesValido )
               {
                  // && binds tighter than ||, so this reads: year before 2011, or year 2011 with
                  // month before 10. Year 2011 with month 9 and year 2010 with month 12 give error
                  // 786, while year 2011 with month 10 passes.
                  if ( ( AV22ResAno < 2011 ) || ( AV22ResAno == 2011 ) && ( AV21ResMes < 10 ) )
                  {
                     AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context) ;
                     AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 786;
                     GXt_char1 = "";
                     new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out GXt_char1) ;
                     AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                     AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicMesComienzoProduccion", "LicAnoComienzoProduccion", "", "", "", "", "", "", "");
                     AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                     AV11isErroLicenciamento = true ;
                  }
               }
               else
               {
                  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context) ;
                  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 787;
                  GXt_char1 = "";
                  new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out GXt_char1) ;
                  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicMesComienzoProduccion", "", "", "", "", "", "", "", "");
                  AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                  AV11isErroLicenciamento = true ;
               }
            }
            if ( ! AV11isErroLicenciamento )
            {
               GXt_boolean3 = AV23isPrecisaResolucao;
               // pnuc338 decides from year and month whether a resolution number is required; if
               // so, a blank number is error 788, otherwise any number sent is cleared.
               new pnuc338(context ).execute(  AV22ResAno,  AV21ResMes, out  GXt_boolean3) ;
               AV23isPrecisaResolucao = GXt_boolean3;
               if ( AV23isPrecisaResolucao )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnroresolucionautorizadora)) )
                  {
                     AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context) ;
                     AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 788;
                     GXt_char1 = "";
                     new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out GXt_char1) ;
                     AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                     AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicNroResolucionAutorizadora", "", "", "", "", "", "", "", "");
                     AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                     AV11isErroLicenciamento = true ;
                  }
               }
               else
               {
                  AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnroresolucionautorizadora = "";
               }
            }
            if ( ! AV11isErroLicenciamento )
            {
               // The current date comes from pnuc140 with the time part reset, so the comparison
               // below is by whole days.
               GXt_dtime4 = DateTimeUtil.ResetTime( AV25DataAtual ) ;
               new pnuc140(context ).execute( out  GXt_dtime4) ;
               AV25DataAtual = DateTimeUtil.ResetTime(GXt_dtime4);
               // A start date of today or later: daily reports begin the next day and inbox
               // reading on the start date itself, so a start five days ahead gives a report start
               // six days ahead.
               if ( context.localUtil.YMDToD( (int)(AV22ResAno), (int)(AV21ResMes), (int)(AV52ResDia)) >= AV25DataAtual )
               {
                  AV49DataInicioReporteDiario = context.localUtil.YMDToD( (int)(AV22ResAno), (int)(AV21ResMes), (int)(AV52ResDia));
                  AV49DataInicioReporteDiario = DateTimeUtil.DAdd( AV49DataInicioReporteDiario, 1);
                  AV50DataInicioLecturaInbox = context.localUtil.YMDToD( (int)(AV22ResAno), (int)(AV21ResMes), (int)(AV52ResDia));
               }
               else
               {
                  // A start date in the past requires Licfechaprimeroreportediario (error 221 when
                  // it is DateTime.MinValue); reports then begin the day after that date, and
                  // inbox reading begins today.
                  if ( DateTime.MinValue == AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licfechaprimeroreportediario )
                  {
                     AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context) ;
                     AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod = 221;
                     GXt_char1 = "";
                     new pcfe025(context ).execute(  AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrcod,  0, out GXt_char1) ;
                     AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = GXt_char1;
                     AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc = StringUtil.Format( AV14SDTRegistroEmpresaRetorno_Sucursal_Erro.gxTpr_Sucerrdsc, "LicFechaPrimeroReporteDiario", "", "", "", "", "", "", "", "");
                     AV15SDTRegistroEmpresaRetorno_Sucursales.gxTpr_Erros.Add(AV14SDTRegistroEmpresaRetorno_Sucursal_Erro, 0);
                     AV11isErroLicenciamento = true ;
                  }
                  else
                  {
                     AV49DataInicioReporteDiario = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licfechaprimeroreportediario;
                     AV49DataInicioReporteDiario = DateTimeUtil.DAdd( AV49DataInicioReporteDiario, 1);
                  }
                  // Assigned even after the error above, but S151 does not run once the flag is
                  // set, so the value goes unused in that case.
                  AV50DataInicioLecturaInbox = context.localUtil.YMDToD( DateTimeUtil.Year( AV25DataAtual), DateTimeUtil.Month( AV25DataAtual), DateTimeUtil.Day( AV25DataAtual));
               }
            }
         }
      }

      /// <summary>
      /// Decides whether the company base is cleared (AV26isLimpaBase) and whether that comes from
      /// the user's own option (AV43isLimparOpcaoUsuario). A RUC in production is not cleared.
      /// Otherwise, in priority order: every row's plic019 status is 0, environment 3, a row found
      /// by cursor 2 (environment 1) or cursor 3 (other environments), and finally Liclimpiardatos
      /// equal to "S".
      /// </summary>
      protected void S141( )
      {
         /* 'DEFINIÇÃO DE LIMPEZA' Routine */
         AV43isLimparOpcaoUsuario = false ;
         if ( AV18isRucEmProducao )
         {
            AV26isLimpaBase = false;
         }
         else
         {
            // Starts true and is cleared by any row whose plic019 status is not 0; with no rows at
            // all it stays true and the base is cleared.
            AV31isOnlyNaoLicenciada = true;
            /* Using cursor P00VY3 */
            pr_default.execute(1, new Object[] {AV8EmpRuc});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A169ProCodigo = P00VY3_A169ProCodigo[0] ;
               A156EmpRuc = P00VY3_A156EmpRuc[0] ;
               A1EmpCodigo = P00VY3_A1EmpCodigo[0] ;
               A1435EmpStatusLicenca = P00VY3_A1435EmpStatusLicenca[0] ;
               A156EmpRuc = P00VY3_A156EmpRuc[0] ;
               // plic019 evaluates each company from its code and stored license status; only
               // AV27StatusSolLicenca is used here.
               new plic019(context ).execute(  A1EmpCodigo,  A1435EmpStatusLicenca, out  AV27StatusSolLicenca, out  AV28isLicencaValida, out  AV51dataUltimaConsultaLicenca) ;
               if ( AV27StatusSolLicenca != 0 )
               {
                  AV31isOnlyNaoLicenciada = false;
               }
               // This loop reads every row through readNext instead of stopping at the first one.
               pr_default.readNext(1);
            }
            pr_default.close(1);
            if ( AV31isOnlyNaoLicenciada )
            {
               AV26isLimpaBase = true;
            }
            if ( ! AV26isLimpaBase )
            {
               // Environment 3 clears the base and marks a new environment without any lookup.
               if ( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente == 3 )
               {
                  AV26isLimpaBase = true;
                  AV32isNovoAmbiente = true;
               }
               else
               {
                  if ( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente == 1 )
                  {
                     /* Using cursor P00VY4 */
                     pr_default.execute(2, new Object[] {AV8EmpRuc});
                     // Only the presence of a row matters; the first row sets both flags and the
                     // break ends the loop.
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A1EmpCodigo = P00VY4_A1EmpCodigo[0] ;
                        A1435EmpStatusLicenca = P00VY4_A1435EmpStatusLicenca[0] ;
                        A451EmpAmbiente = P00VY4_A451EmpAmbiente[0] ;
                        A156EmpRuc = P00VY4_A156EmpRuc[0] ;
                        A169ProCodigo = P00VY4_A169ProCodigo[0] ;
                        A156EmpRuc = P00VY4_A156EmpRuc[0] ;
                        AV32isNovoAmbiente = true;
                        AV26isLimpaBase = true;
                        if (true) break;
                     }
                     pr_default.close(2);
                  }
                  else
                  {
                     /* Using cursor P00VY5 */
                     pr_default.execute(3, new Object[] {AV8EmpRuc});
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        A1EmpCodigo = P00VY5_A1EmpCodigo[0] ;
                        A1435EmpStatusLicenca = P00VY5_A1435EmpStatusLicenca[0] ;
                        A451EmpAmbiente = P00VY5_A451EmpAmbiente[0] ;
                        A156EmpRuc = P00VY5_A156EmpRuc[0] ;
                        A169ProCodigo = P00VY5_A169ProCodigo[0] ;
                        A156EmpRuc = P00VY5_A156EmpRuc[0] ;
                        AV32isNovoAmbiente = true;
                        AV26isLimpaBase = true;
                        if (true) break;
                     }
                     pr_default.close(3);
                  }
               }
            }
            if ( ! AV26isLimpaBase )
            {
               // The user's option is consulted only when nothing above already chose to clear, so
               // AV43isLimparOpcaoUsuario is true only when the decision came from
               // Liclimpiardatos.
               if ( StringUtil.StrCmp(AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liclimpiardatos, "S") == 0 )
               {
                  AV26isLimpaBase = true;
                  AV43isLimparOpcaoUsuario = true;
               }
            }
         }
      }

      /// <summary>
      /// Builds the SdtSDTWizardLicenciamiento request from the validated input and passes it to
      /// pnuc352 together with the clear flags; pnuc352's ErrorCode and ErrorDsc become this
      /// procedure's aP5 and aP6 outputs directly.
      /// </summary>
      protected void S151( )
      {
         /* 'CHAMADA DE INICIALIZAÇÃO' Routine */
         AV34SDTWizardLicenciamiento = new SdtSDTWizardLicenciamiento(context) ;
         AV34SDTWizardLicenciamiento.gxTpr_Empruc = AV8EmpRuc;
         // AV35SDTWiz_Sucursal is created once in initialize and filled here; the wizard's branch
         // list receives this single item.
         AV35SDTWiz_Sucursal.gxTpr_Empcodigo = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo;
         // A blank branch trade name falls back to EmpNomComercial from the first cursor 4 row for
         // the company code; with no row the name is left as it was.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial)) )
         {
            /* Using cursor P00VY6 */
            pr_default.execute(4, new Object[] {AV10SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A1EmpCodigo = P00VY6_A1EmpCodigo[0] ;
               A2EmpNomComercial = P00VY6_A2EmpNomComercial[0] ;
               AV35SDTWiz_Sucursal.gxTpr_Empnomsucursal = A2EmpNomComercial;
               if (true) break;
            }
            pr_default.close(4);
         }
         else
         {
            AV35SDTWiz_Sucursal.gxTpr_Empnomsucursal = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Sucnomcomercial;
         }
         AV35SDTWiz_Sucursal.gxTpr_Empcoddgisucursal = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Succodsucursal;
         AV35SDTWiz_Sucursal.gxTpr_Modelocomercial = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmodelocomercial;
         AV35SDTWiz_Sucursal.gxTpr_Empchaveparceiro = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licclavepartner;
         AV40EmpAmbiente = 0;
         // The stored key comes from the first cursor 5 row for the company code. If none is found
         // or it is blank, a new key comes from Crypto.GetEncryptionKey and is handed to plic009
         // with the partner key and an environment of 0 passed by reference.
         AV41EmpChvCript = "";
         /* Using cursor P00VY7 */
         pr_default.execute(5, new Object[] {AV10SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A169ProCodigo = P00VY7_A169ProCodigo[0] ;
            A1EmpCodigo = P00VY7_A1EmpCodigo[0] ;
            A170EmpChvCript = P00VY7_A170EmpChvCript[0] ;
            AV41EmpChvCript = A170EmpChvCript;
            if (true) break;
         }
         pr_default.close(5);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV41EmpChvCript)) )
         {
            AV41EmpChvCript = Crypto.GetEncryptionKey( );
            AV42NullAmbienteWS = 0;
            new plic009(context ).execute(  AV10SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo,  AV41EmpChvCript,  AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licclavepartner, ref  AV42NullAmbienteWS) ;
         }
         // Whichever key was found or created goes into the branch item.
         AV35SDTWiz_Sucursal.gxTpr_Empchvcript = AV41EmpChvCript;
         AV34SDTWizardLicenciamiento.gxTpr_Sucursales.Add(AV35SDTWiz_Sucursal, 0);
         // The wizard's new environment is the requested Licambiente.
         AV34SDTWizardLicenciamiento.gxTpr_Nuevoambiente = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licambiente;
         AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Chaveparceiro = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licclavepartner;
         AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Nomesolicitante = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnomsolicitante;
         AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Emailsolicitante = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Liccorreosolicitante;
         AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Especificacionlicencia = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licesplicencia;
         // The resolution number is text in the request; NumberUtil.Val parses it with "." as
         // decimal separator and the cast to long drops any fraction, so "1234.9" becomes 1234.
         AV39LicNroResolucionAutorizadora = (long)(NumberUtil.Val( AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licnroresolucionautorizadora, "."));
         AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Nro = AV39LicNroResolucionAutorizadora;
         // Day 0 becomes 1, as in S131, so the day test below is always true and only month and
         // year decide whether tasks are added.
         if ( ! ( 0 == AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licdiacomienzoproduccion ) )
         {
            AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Dia = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licdiacomienzoproduccion;
         }
         else
         {
            AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Dia = 1;
         }
         AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Mes = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licmescomienzoproduccion;
         AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Ano = AV10SDTRegistroEmpresa_Sucursales.gxTpr_Licenciamento.gxTpr_Licanocomienzoproduccion;
         // Both task items are added only when month and year are nonzero. Task type 6 takes
         // AV49DataInicioReporteDiario and type 7 takes AV50DataInicioLecturaInbox; these hold the
         // values S131 derived, or DateTime.MinValue from initialize when S131 did not set them.
         if ( ( AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Mes != 0 ) && ( AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Ano != 0 ) && ( 0 != AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Dia ) )
         {
            // A new item object is created for each task so the two list entries do not share one
            // instance.
            AV36SDTTarefa_Item = new SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem(context);
            AV36SDTTarefa_Item.gxTpr_Tipotarefa = 6;
            AV36SDTTarefa_Item.gxTpr_Datainicio = AV49DataInicioReporteDiario;
            AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Inicializardataexecucaotarefa.Add(AV36SDTTarefa_Item, 0);
            AV36SDTTarefa_Item = new SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem(context);
            AV36SDTTarefa_Item.gxTpr_Tipotarefa = 7;
            AV36SDTTarefa_Item.gxTpr_Datainicio = AV50DataInicioLecturaInbox;
            AV34SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Inicializardataexecucaotarefa.Add(AV36SDTTarefa_Item, 0);
         }
         // pnuc352 receives the company code, the wizard structure and both clear flags; any
         // ErrorCode other than 100 sets the error flag, which reaches the caller as aP3.
         new pnuc352(context ).execute(  AV10SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo,  AV34SDTWizardLicenciamiento,  AV26isLimpaBase,  AV43isLimparOpcaoUsuario, out  AV37ErrorCode, out  AV38ErrorDsc) ;
         if ( ! ( AV37ErrorCode == 100 ) )
         {
            AV11isErroLicenciamento = true ;
         }
      }

      /// <summary>
      /// Ends every run: CloseOpenCursors has an empty body, connections are closed only for a
      /// standalone instance (IsMain), and exitApplication follows.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares per-run state. Each cursor column gets a one-element buffer for the current row,
      /// and the DataStoreProvider binds the buffer groups to cursor numbers in array order: 0 is
      /// P00VY2, 1 P00VY3, 2 P00VY4, 3 P00VY5, 4 P00VY6 and 5 P00VY7, matching the numbers passed
      /// to pr_default.execute.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00VY2_A1EmpCodigo = new long[1] ;
         P00VY2_A451EmpAmbiente = new short[1] ;
         P00VY2_A169ProCodigo = new long[1] ;
         P00VY2_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV14SDTRegistroEmpresaRetorno_Sucursal_Erro = new SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem(context);
         // Starting value only; pnuc644 overwrites it through its out parameter before it is read.
         AV54EmpSucStatus = 1;
         AV58GXV1 = new GeneXus.Utils.GxSimpleCollection<short>();
         AV24empty_date = DateTime.MinValue;
         AV60GXV3 = new GeneXus.Utils.GxSimpleCollection<short>();
         AV25DataAtual = (DateTime)(DateTime.MinValue);
         GXt_dtime4 = (DateTime)(DateTime.MinValue);
         AV49DataInicioReporteDiario = (DateTime)(DateTime.MinValue);
         AV50DataInicioLecturaInbox = (DateTime)(DateTime.MinValue);
         GXt_char1 = "";
         P00VY3_A169ProCodigo = new long[1] ;
         P00VY3_A156EmpRuc = new string[] {""} ;
         P00VY3_A1EmpCodigo = new long[1] ;
         P00VY3_A1435EmpStatusLicenca = new string[] {""} ;
         A1435EmpStatusLicenca = "";
         AV51dataUltimaConsultaLicenca = (DateTime)(DateTime.MinValue);
         P00VY4_A1EmpCodigo = new long[1] ;
         P00VY4_A1435EmpStatusLicenca = new string[] {""} ;
         P00VY4_A451EmpAmbiente = new short[1] ;
         P00VY4_A156EmpRuc = new string[] {""} ;
         P00VY4_A169ProCodigo = new long[1] ;
         P00VY5_A1EmpCodigo = new long[1] ;
         P00VY5_A1435EmpStatusLicenca = new string[] {""} ;
         P00VY5_A451EmpAmbiente = new short[1] ;
         P00VY5_A156EmpRuc = new string[] {""} ;
         P00VY5_A169ProCodigo = new long[1] ;
         // S151 replaces this wizard object with a new instance but fills and reuses the branch
         // item created on the next line.
         AV34SDTWizardLicenciamiento = new SdtSDTWizardLicenciamiento(context);
         AV35SDTWiz_Sucursal = new SdtSDTWizardLicenciamiento_SucursalesItem(context);
         P00VY6_A1EmpCodigo = new long[1] ;
         P00VY6_A2EmpNomComercial = new string[] {""} ;
         A2EmpNomComercial = "";
         AV41EmpChvCript = "";
         P00VY7_A169ProCodigo = new long[1] ;
         P00VY7_A1EmpCodigo = new long[1] ;
         P00VY7_A170EmpChvCript = new string[] {""} ;
         A170EmpChvCript = "";
         AV36SDTTarefa_Item = new SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem(context);
         pr_default = new DataStoreProvider(context, new pnuc344__default(),
            new Object[][] {
                new Object[] {
               P00VY2_A1EmpCodigo, P00VY2_A451EmpAmbiente, P00VY2_A169ProCodigo, P00VY2_A156EmpRuc
               }
               , new Object[] {
               P00VY3_A169ProCodigo, P00VY3_A156EmpRuc, P00VY3_A1EmpCodigo, P00VY3_A1435EmpStatusLicenca
               }
               , new Object[] {
               P00VY4_A1EmpCodigo, P00VY4_A1435EmpStatusLicenca, P00VY4_A451EmpAmbiente, P00VY4_A156EmpRuc, P00VY4_A169ProCodigo
               }
               , new Object[] {
               P00VY5_A1EmpCodigo, P00VY5_A1435EmpStatusLicenca, P00VY5_A451EmpAmbiente, P00VY5_A156EmpRuc, P00VY5_A169ProCodigo
               }
               , new Object[] {
               P00VY6_A1EmpCodigo, P00VY6_A2EmpNomComercial
               }
               , new Object[] {
               P00VY7_A169ProCodigo, P00VY7_A1EmpCodigo, P00VY7_A170EmpChvCript
               }

            }
         );
         /* GeneXus formulas. */
         context.Gx_err = (short)(0);
      }

      /// <summary>
      /// Fields with the A prefix hold copies of the current cursor row's columns and are
      /// overwritten on each read.
      /// </summary>
      private short A451EmpAmbiente ;
      private short AV54EmpSucStatus ;
      /// <summary>
      /// GXt_ fields are temporaries for the out parameters of called procedures; each value is
      /// copied into its real variable right after the call.
      /// </summary>
      private short GXt_int2 ;
      private short AV44AmbienteLicenca ;
      private short AV52ResDia ;
      private short AV21ResMes ;
      private short AV22ResAno ;
      private short AV19MesNum ;
      private short AV27StatusSolLicenca ;
      private short AV40EmpAmbiente ;
      private short AV42NullAmbienteWS ;
      private short AV37ErrorCode ;
      /// <summary>
      /// 1-based indexes for the domain scans in S111 and S131.
      /// </summary>
      private int AV59GXV2 ;
      private int AV61GXV4 ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private long AV39LicNroResolucionAutorizadora ;
      /// <summary>
      /// The RUC passed in; it is the parameter of cursors 0 to 3.
      /// </summary>
      private string AV8EmpRuc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string GXt_char1 ;
      private string AV41EmpChvCript ;
      private string A170EmpChvCript ;
      private DateTime GXt_dtime4 ;
      private DateTime AV51dataUltimaConsultaLicenca ;
      private DateTime AV24empty_date ;
      private DateTime AV25DataAtual ;
      private DateTime AV49DataInicioReporteDiario ;
      private DateTime AV50DataInicioLecturaInbox ;
      private bool AV12isCadLicDefault ;
      private bool AV13isNaoSolLicenca ;
      /// <summary>
      /// Shared error flag: once any subroutine sets it, the remaining checks and S151 are skipped,
      /// and it is returned as aP3.
      /// </summary>
      private bool AV11isErroLicenciamento ;
      /// <summary>
      /// Decided by S141, passed to pnuc352 and returned as aP4.
      /// </summary>
      private bool AV26isLimpaBase ;
      private bool AV32isNovoAmbiente ;
      /// <summary>
      /// True when cursor 0 found a row for the RUC.
      /// </summary>
      private bool AV18isRucEmProducao ;
      private bool returnInSub ;
      private bool AV46isLicAmbienteValido ;
      private bool AV17isErroLicCorreo ;
      private bool AV20isMesValido ;
      private bool AV23isPrecisaResolucao ;
      private bool GXt_boolean3 ;
      private bool AV43isLimparOpcaoUsuario ;
      private bool AV31isOnlyNaoLicenciada ;
      private bool AV28isLicencaValida ;
      private string A1435EmpStatusLicenca ;
      private string A2EmpNomComercial ;
      private string AV38ErrorDsc ;
      private string aP6_ErrorDsc ;
      private GeneXus.Utils.GxSimpleCollection<short> AV58GXV1 ;
      private GeneXus.Utils.GxSimpleCollection<short> AV60GXV3 ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtSDTRegistroEmpresa_Empresa_DatosSucursal aP1_SDTRegistroEmpresa_Sucursales ;
      private bool aP2_isCadLicDefault ;
      private bool aP3_isErroLicenciamento ;
      private bool aP4_isLimpaBase ;
      private short aP5_ErrorCode ;
      /// <summary>
      /// Runs the six cursors; created in initialize, so initialize must be called before
      /// executePrivate.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element row buffers that the provider fills on each read of the matching cursor.
      /// </summary>
      private long[] P00VY2_A1EmpCodigo ;
      private short[] P00VY2_A451EmpAmbiente ;
      private long[] P00VY2_A169ProCodigo ;
      private string[] P00VY2_A156EmpRuc ;
      private long[] P00VY3_A169ProCodigo ;
      private string[] P00VY3_A156EmpRuc ;
      private long[] P00VY3_A1EmpCodigo ;
      private string[] P00VY3_A1435EmpStatusLicenca ;
      private long[] P00VY4_A1EmpCodigo ;
      private string[] P00VY4_A1435EmpStatusLicenca ;
      private short[] P00VY4_A451EmpAmbiente ;
      private string[] P00VY4_A156EmpRuc ;
      private long[] P00VY4_A169ProCodigo ;
      private long[] P00VY5_A1EmpCodigo ;
      private string[] P00VY5_A1435EmpStatusLicenca ;
      private short[] P00VY5_A451EmpAmbiente ;
      private string[] P00VY5_A156EmpRuc ;
      private long[] P00VY5_A169ProCodigo ;
      private long[] P00VY6_A1EmpCodigo ;
      private string[] P00VY6_A2EmpNomComercial ;
      private long[] P00VY7_A169ProCodigo ;
      private long[] P00VY7_A1EmpCodigo ;
      private string[] P00VY7_A170EmpChvCript ;
      /// <summary>
      /// The request; S131 may change its licensing fields, and execute returns it through aP1.
      /// </summary>
      private SdtSDTRegistroEmpresa_Empresa_DatosSucursal AV10SDTRegistroEmpresa_Sucursales ;
      /// <summary>
      /// Return structure whose Erros list collects the error items; recreated at the start of
      /// executePrivate.
      /// </summary>
      private SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal AV15SDTRegistroEmpresaRetorno_Sucursales ;
      private SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal_ErrosItem AV14SDTRegistroEmpresaRetorno_Sucursal_Erro ;
      private SdtSDTWizardLicenciamiento AV34SDTWizardLicenciamiento ;
      private SdtSDTWizardLicenciamiento_SucursalesItem AV35SDTWiz_Sucursal ;
      private SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem AV36SDTTarefa_Item ;
      private SdtSDTRegistroEmpresaRetorno_Empresa_DatosSucursal aP7_SDTRegistroEmpresaRetorno_Sucursales ;
   }

}
