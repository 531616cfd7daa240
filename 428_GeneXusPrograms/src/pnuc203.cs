/*
 * Validates a company registration request and builds its response. The ref request is kept in
 * AV8SDTRegistroEmpresa, and the response in AV15SDTRegistroEmpresaRetorno. ExecutePrivate runs a
 * fixed chain of subroutines. After each one it checks returnInSub and stops early if that flag is
 * set. S111 checks the company data against the database and raises the shared cancel flag
 * AV116isCancelaProcesso on the first failure. S121 clamps the email timeout and records a
 * warning. Every error goes into the response's Erros list. The header ends with code 100, or 691
 * when the process was cancelled, and its text is looked up through pcfe025.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Resources;
namespace GeneXus.Programs {
   public partial class pnuc203 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It creates its own context, loads the data stores into it before
      /// taking the three handles, marks the run as main and applies the "Blank" theme.
      /// </summary>
      public pnuc203( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another program. It reuses the caller's context and takes the three
      /// store handles from it, but does not call LoadDataStores or set a theme, so it expects the
      /// given context to already hold those stores.
      /// </summary>
      public pnuc203( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
      }

      /// <summary>
      /// Resets the response, then runs initialize and ExecutePrivate in that order. The request is
      /// copied back through the ref parameter, so changes made during validation reach the caller,
      /// such as a clamped email timeout or Emicbd forced to "N".
      /// </summary>
      public void execute( ref SdtSDTRegistroEmpresa aP0_SDTRegistroEmpresa ,
                           string aP1_PK ,
                           out SdtSDTRegistroEmpresaRetorno aP2_SDTRegistroEmpresaRetorno )
      {
         this.AV8SDTRegistroEmpresa = aP0_SDTRegistroEmpresa;
         this.AV44PK = aP1_PK;
         this.AV15SDTRegistroEmpresaRetorno = new SdtSDTRegistroEmpresaRetorno(context) ;
         initialize();
         ExecutePrivate();
         aP0_SDTRegistroEmpresa=this.AV8SDTRegistroEmpresa;
         aP2_SDTRegistroEmpresaRetorno=this.AV15SDTRegistroEmpresaRetorno;
      }

      /// <summary>
      /// Runs execute and returns the same response object that execute wrote to its out parameter.
      /// </summary>
      public SdtSDTRegistroEmpresaRetorno executeUdp( ref SdtSDTRegistroEmpresa aP0_SDTRegistroEmpresa ,
                                                      string aP1_PK )
      {
         execute(ref aP0_SDTRegistroEmpresa, aP1_PK, out aP2_SDTRegistroEmpresaRetorno);
         return AV15SDTRegistroEmpresaRetorno ;
      }

      /// <summary>
      /// Same input and output handling as execute, but the run is handed to SubmitImpl from the
      /// base class instead of calling initialize and ExecutePrivate here. The values copied back
      /// are whatever the fields hold when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( ref SdtSDTRegistroEmpresa aP0_SDTRegistroEmpresa ,
                                 string aP1_PK ,
                                 out SdtSDTRegistroEmpresaRetorno aP2_SDTRegistroEmpresaRetorno )
      {
         this.AV8SDTRegistroEmpresa = aP0_SDTRegistroEmpresa;
         this.AV44PK = aP1_PK;
         this.AV15SDTRegistroEmpresaRetorno = new SdtSDTRegistroEmpresaRetorno(context) ;
         SubmitImpl();
         aP0_SDTRegistroEmpresa=this.AV8SDTRegistroEmpresa;
         aP2_SDTRegistroEmpresaRetorno=this.AV15SDTRegistroEmpresaRetorno;
      }

      /// <summary>
      /// Order matters: S361 runs first, then S111. Only if S111 left the cancel flag clear do
      /// S121, S131, S141, the pnuc740 lookup, S171, S161 and S151 run, in that order. Any
      /// subroutine that sets returnInSub makes this method call cleanup and return without writing
      /// a header message.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV15SDTRegistroEmpresaRetorno = new SdtSDTRegistroEmpresaRetorno(context) ;
         // The company key from the request header is kept in a field before any subroutine runs.
         AV261EmpPK = AV8SDTRegistroEmpresa.gxTpr_Encabezado.gxTpr_Emppk;
         // The business name and RUT are echoed into the response before validation, so even a
         // rejected request returns them.
         AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial;
         AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut;
         AV253isLimpaBase = false;
         GXt_boolean1 = AV300isNuvem;
         // pnuc308 fills AV300isNuvem through its out parameter. S111 later uses that flag to
         // decide whether to search migration records and whether to force Emicbd to "N".
         new pnuc308(context ).execute( out  GXt_boolean1) ;
         AV300isNuvem = GXt_boolean1;
         S361 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // S111 sets the cancel flag on any company-data error. In that case the remaining
         // subroutines are skipped and the header goes straight to code 691.
         if ( ! (AV116isCancelaProcesso) )
         {
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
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
            GXt_boolean1 = AV344isJaEsteveProducao;
            // pnuc740 is called with the request RUT and fills AV344isJaEsteveProducao, so that
            // value is ready before S171, S161 and S151 run.
            new pnuc740(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, out  GXt_boolean1) ;
            AV344isJaEsteveProducao = GXt_boolean1;
            S171 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            S161 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // The shared cancel flag is checked again after the later subroutines. If it is still
            // clear the header gets code 100, otherwise 691. In both cases the text comes from
            // pcfe025 with 0 as its second argument.
            if ( ! (AV116isCancelaProcesso) )
            {
               AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 100;
               GXt_char2 = "";
               new pcfe025(context ).execute(  AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out  GXt_char2) ;
               AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char2;
            }
            else
            {
               AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 691;
               GXt_char2 = "";
               new pcfe025(context ).execute(  AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out  GXt_char2) ;
               AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char2;
               cleanup();
               return;
            }
         }
         else
         {
            AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 691;
            GXt_char2 = "";
            new pcfe025(context ).execute(  AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out  GXt_char2) ;
            AV15SDTRegistroEmpresaRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char2;
            cleanup();
            return;
         }
         cleanup();
      }

      /// <summary>
      /// Checks run in a fixed order, and each later block is guarded by AV52isErroDadosEmpresa, so
      /// normally the first failure adds one error and the rest are skipped. For example, EmpAccion
      /// 0 yields only error 221, and an empty RUT with a valid action yields only 206. The
      /// exception is action 1, where the emission-type check still runs after 693 or 455, so two
      /// errors can be recorded.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV52isErroDadosEmpresa = false;
         // Only receives the TryParse result further down; its value is never read.
         long auxNumero = 0;
         if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 0 )
         {
            AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
            AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 221;
            GXt_char2 = "";
            new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
            AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
            // Fills the message's placeholder with the field name "EmpAccion", so the text names
            // the offending field.
            AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "EmpAccion", "", "", "", "", "", "", "", "");
            AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
            AV52isErroDadosEmpresa = true;
            AV116isCancelaProcesso = true;
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut)) )
         {
            AV52isErroDadosEmpresa = true;
            AV116isCancelaProcesso = true;
            AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
            AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 206;
            GXt_char2 = "";
            new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
            AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
            AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
         }
         if ( ! AV52isErroDadosEmpresa )
         {
            // pnuc102 checks the RUT, with 2 as its second argument. On failure its own error code
            // and description go into the response, without a pcfe025 lookup.
            new pnuc102(context ).execute( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  2, out  AV22isValid, out  AV23ErrorCode, out  AV24ErrorDsc) ;
            if ( ! AV22isValid )
            {
               AV52isErroDadosEmpresa = true;
               AV116isCancelaProcesso = true;
               AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
               AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = AV23ErrorCode;
               AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = AV24ErrorDsc;
               AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
            }
         }
         if ( ! AV52isErroDadosEmpresa )
         {
            // pblk002 builds a validation object from the responsible-party email, and pblk001
            // processes it by ref. Any non-empty Errordsc is reported as error 620 with that text.
            new pblk002(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcorreorespempresa, out  AV312SDTBlkEmailValidacao) ;
            new pblk001(context ).execute( ref  AV312SDTBlkEmailValidacao) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV312SDTBlkEmailValidacao.gxTpr_Errordsc)) )
            {
               AV52isErroDadosEmpresa = true;
               AV116isCancelaProcesso = true;
               AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
               AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 620;
               AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = AV312SDTBlkEmailValidacao.gxTpr_Errordsc;
               AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
            }
         }
         if ( ! AV52isErroDadosEmpresa )
         {
            // The marker stays 0 unless the cursor returns a row. The loop breaks after the first
            // row, so it only tests whether a company with this RUT exists.
            AV345GXLvl122 = 0;
            /* Using cursor P00LK2 */
            pr_default.execute(0, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A156EmpRuc = P00LK2_A156EmpRuc[0];
               AV345GXLvl122 = 1;
               AV126isEmpresaExiste = true;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // The existence flag is set false explicitly when no row was found, because the loop
            // only ever sets it true.
            if ( AV345GXLvl122 == 0 )
            {
               AV126isEmpresaExiste = false;
            }
            // Reset first, so the migration flag stays false unless the lookup below runs and
            // finds a row. That lookup runs only for a company not yet on file, and only when
            // AV300isNuvem is true.
            AV299isExisteMigracao = false;
            if ( ( ! AV126isEmpresaExiste ) && ( AV300isNuvem ) )
            {
               /* Using cursor P00LK3 */
               pr_default.execute(1, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1882MigRuc = P00LK3_A1882MigRuc[0];
                  A1879MigSec = P00LK3_A1879MigSec[0];
                  AV299isExisteMigracao = true;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
            }
            // Action 1: an existing company gives 693. Otherwise, a matching migration record
            // gives 455, with the RUT inserted into the message. The emission-type steps below are
            // not inside the else, so they run either way.
            if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 1 )
            {
               if ( AV126isEmpresaExiste )
               {
                  AV52isErroDadosEmpresa = true;
                  AV116isCancelaProcesso = true;
                  AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
                  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 693;
                  GXt_char2 = "";
                  new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
                  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
                  AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
               }
               else if ( AV299isExisteMigracao )
               {
                  AV52isErroDadosEmpresa = true;
                  AV116isCancelaProcesso = true;
                  AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
                  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 455;
                  GXt_char2 = "";
                  new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
                  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
                  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, "", "", "", "", "", "", "", "");
                  AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
               }
               // With AV300isNuvem set, Emicbd is overwritten before the test below, so in that
               // mode it always counts as "N".
               if ( AV300isNuvem )
               {
                  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd = "N";
               }
               // Fails only when all four emission flags are "N" or blank. For example,
               // Emiwebservice "", Emidigitacion "N", Emiconector "" and Emicbd forced to "N" give
               // error 799. Any one flag with another value, such as "S", passes.
               if ( ( ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiwebservice, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiwebservice)) ) && ( ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emidigitacion, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emidigitacion)) ) && ( ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiconector, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiconector)) ) && ( ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd)) ) )
               {
                  AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
                  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 799;
                  GXt_char2 = AV284auxVarchar;
                  new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
                  AV284auxVarchar = GXt_char2;
                  // The placeholder is filled with "<TipoEmision>" and the result is trimmed
                  // before it is stored as the description.
                  AV284auxVarchar = StringUtil.Format( AV284auxVarchar, "<TipoEmision>", "", "", "", "", "", "", "", "");
                  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Trim( AV284auxVarchar);
                  AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
                  AV52isErroDadosEmpresa = true;
                  AV116isCancelaProcesso = true;
               }
            }
            else if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 2 )
            {
               if ( ! AV126isEmpresaExiste )
               {
                  AV52isErroDadosEmpresa = true;
                  AV116isCancelaProcesso = true;
                  AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
                  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 236;
                  GXt_char2 = "";
                  new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
                  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
                  AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
               }
               else
               {
                  AV347GXLvl201 = 0;
                  /* Using cursor P00LK4 */
                  pr_default.execute(2, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut, AV44PK});
                  // Unlike the first cursor, this loop reads every row with readNext. Each row
                  // only overwrites the same fields, so what matters is whether any row was seen.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A1EmpCodigo = P00LK4_A1EmpCodigo[0];
                     n1EmpCodigo = P00LK4_n1EmpCodigo[0];
                     A508EmpChaveParceiro = P00LK4_A508EmpChaveParceiro[0];
                     A156EmpRuc = P00LK4_A156EmpRuc[0];
                     A169ProCodigo = P00LK4_A169ProCodigo[0];
                     A156EmpRuc = P00LK4_A156EmpRuc[0];
                     AV347GXLvl201 = 1;
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
                  if ( AV347GXLvl201 == 0 )
                  {
                     AV52isErroDadosEmpresa = true;
                     AV116isCancelaProcesso = true;
                     AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
                     AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 237;
                     GXt_char2 = "";
                     new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
                     AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
                     AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
                  }
               }
               // In AV300isNuvem mode, Emicbd is forced to "N" for updates as well, after the
               // checks, and the change returns to the caller through the ref request.
               if ( AV300isNuvem )
               {
                  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd = "N";
               }
            }
            else
            {
               // Reached for any EmpAccion other than 0, 1 or 2 (0 was already rejected above) and
               // records error 247 naming the field.
               AV52isErroDadosEmpresa = true;
               AV116isCancelaProcesso = true;
               AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
               AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 247;
               GXt_char2 = "";
               new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
               AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
               AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = StringUtil.Format( AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc, "EmpAccion", "", "", "", "", "", "", "", "");
               AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
            }
         }
         if ( ! AV52isErroDadosEmpresa )
         {
            // An empty business name is an error (692) only for action 1. For action 2 an empty
            // name passes this check.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial)) )
            {
               if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 1 )
               {
                  AV52isErroDadosEmpresa = true;
                  AV116isCancelaProcesso = true;
                  AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
                  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 692;
                  GXt_char2 = "";
                  new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
                  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
                  AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
               }
            }
         }
         if ( ! AV52isErroDadosEmpresa )
         {
            // Rejects a business name that parses entirely as a long integer. "12345" or " -42 "
            // fails with error 353, while "ACME 123" and an empty name do not parse and pass.
            AV288EmpRazonSocial = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial;
            AV283isNumeric = long.TryParse( AV288EmpRazonSocial, out auxNumero);
            if ( AV283isNumeric )
            {
               GXt_char2 = AV284auxVarchar;
               new pcfe025(context ).execute(  353,  0, out  GXt_char2) ;
               AV284auxVarchar = GXt_char2;
               AV284auxVarchar = StringUtil.Format( AV284auxVarchar, "Razón social", "", "", "", "", "", "", "", "");
               AV52isErroDadosEmpresa = true;
               AV116isCancelaProcesso = true;
               AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
               GXt_char2 = AV284auxVarchar;
               new pcfe025(context ).execute(  353,  0, out  GXt_char2) ;
               AV284auxVarchar = GXt_char2;
               AV284auxVarchar = StringUtil.Format( AV284auxVarchar, "Razón social", "", "", "", "", "", "", "", "");
               AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 353;
               AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = AV284auxVarchar;
               AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
            }
         }
      }

      /// <summary>
      /// Enforces a 30 to 180 email timeout without cancelling the process: out-of-range values are
      /// corrected in the request and error 984 is added to the list. A value of 0 is left
      /// unchanged.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         // Values below 30 are raised to 30, except 0. For example, 10 or -5 becomes 30, while 0
         // stays 0.
         if ( ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailtimeout < 30 ) && ( 0 != AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailtimeout ) )
         {
            AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailtimeout = 30;
            AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
            AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 984;
            GXt_char2 = "";
            new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
            AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
            AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
         }
         // Values above 180 are lowered to 180, so 200 becomes 180. Since the first check only
         // raises values to 30, at most one 984 entry is added per run.
         if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailtimeout > 180 )
         {
            AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailtimeout = 180;
            AV16SDTRegistroEmpresaRetorno_Erros = new SdtSDTRegistroEmpresaRetorno_Empresa_ErrosItem(context);
            AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode = 984;
            GXt_char2 = "";
            new pcfe025(context ).execute(  AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrcode,  0, out  GXt_char2) ;
            AV16SDTRegistroEmpresaRetorno_Erros.gxTpr_Emperrdesc = GXt_char2;
            AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Erros.Add(AV16SDTRegistroEmpresaRetorno_Erros, 0);
         }
      }

   }

}
