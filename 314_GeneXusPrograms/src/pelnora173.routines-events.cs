/*
 * Runs the button, validation, persistence and paging logic of a web panel for records keyed by a
 * RUT and a branch code in the DGI. A row picked from the grid is copied into the edit variables,
 * and S122 then checks those values against required-field, date, RUT and duplicate rules. S132
 * copies the checked values into AV69SDT_TINH003, which S142 or S152 hand to an external
 * procedure; the delete button works from separate key variables. S172 turns the record count and
 * page size into a page count, a page combo and button states, and S182 reads the page count that
 * S172 left. Each variable change is mirrored to the browser through AssignAttri or AssignProp, so
 * the page stays in step with server state.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.Security;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GxClasses.Web;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class pelnora173 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Copies the selected grid row's values into the edit variables and switches the panel into
      /// "UPD" mode, relabelling the button "Cambiar". S122 reads the mode it sets here.
      /// </summary>
      protected void E23HJ2( )
      {
         /* Btnagregar_Click Routine */
         bttBtnagregar_Caption = "Cambiar";
         AssignProp("", false, bttBtnagregar_Internalname, "Caption", bttBtnagregar_Caption, true);
         AV5Modo = "UPD";
         AssignAttri("", false, "AV5Modo", AV5Modo);
         AV63LicEmpInhRUT = AV40GridRUT;
         AssignAttri("", false, "AV63LicEmpInhRUT", AV63LicEmpInhRUT);
         AV58LicEmpInhCodDGI = AV32GridCodDgiSucursal;
         AssignAttri("", false, "AV58LicEmpInhCodDGI", StringUtil.LTrimStr( (decimal)(AV58LicEmpInhCodDGI), 4, 0));
         AV59LicEmpInhEmpCodigo = AV33GridEmpCodigo;
         AssignAttri("", false, "AV59LicEmpInhEmpCodigo", StringUtil.LTrimStr( (decimal)(AV59LicEmpInhEmpCodigo), 10, 0));
         AV62LicEmpInhNombreSucursal = AV37GridNombreSucursal;
         AssignAttri("", false, "AV62LicEmpInhNombreSucursal", AV62LicEmpInhNombreSucursal);
         AV29FilSocSequencial = AV42GridSocioSequencial;
         AssignAttri("", false, "AV29FilSocSequencial", StringUtil.LTrimStr( (decimal)(AV29FilSocSequencial), 10, 0));
         // ResetTime drops the time part, so only the grid date reaches the edit field. S122 later
         // compares it with the inactivation date.
         AV60LicEmpInhFechaActivacion = DateTimeUtil.ResetTime( AV34GridFechaActivacion ) ;
         AssignAttri("", false, "AV60LicEmpInhFechaActivacion", context.localUtil.TToC( AV60LicEmpInhFechaActivacion, 8, 5, 0, 3, "/", ":", " "));
         AV61LicEmpInhFechaInactivacion = DateTimeUtil.ResetTime( AV35GridFechaInactivacion ) ;
         AssignAttri("", false, "AV61LicEmpInhFechaInactivacion", context.localUtil.TToC( AV61LicEmpInhFechaInactivacion, 8, 5, 0, 3, "/", ":", " "));
         AV18CasaPrincipal = AV30GridCasaPrincipal;
         AssignAttri("", false, "AV18CasaPrincipal", AV18CasaPrincipal);
         // The RUT and DGI code fields are made read-only in update mode. These two values form
         // the key that S202 checks, so an edit keeps the pair it loaded.
         edtavLicempinhrut_Enabled = 0;
         AssignProp("", false, edtavLicempinhrut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLicempinhrut_Enabled), 5, 0), true);
         edtavLicempinhrut_Class = "ReadonlyDetalhes";
         AssignProp("", false, edtavLicempinhrut_Internalname, "Class", edtavLicempinhrut_Class, true);
         edtavLicempinhcoddgi_Enabled = 0;
         AssignProp("", false, edtavLicempinhcoddgi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLicempinhcoddgi_Enabled), 5, 0), true);
         edtavLicempinhcoddgi_Class = "ReadonlyDetalhes";
         AssignProp("", false, edtavLicempinhcoddgi_Internalname, "Class", edtavLicempinhcoddgi_Class, true);
      }

      /// <summary>
      /// Clears AV44isErro, then runs its checks in a fixed order, each only while no earlier check
      /// has failed. Only the first failure's message is written to lblTxbmensagem. The checks are
      /// required fields, date order, RUT validity, a second principal house, and a duplicate key
      /// in "INS" mode. AV56LicEmpInhCasaPrincipal is set at the end whether or not a check failed.
      /// </summary>
      protected void S122( )
      {
         /* 'VALIDATE_DATA' Routine */
         AV44isErro = false;
         AssignAttri("", false, "AV44isErro", AV44isErro);
         // Fails when the RUT, branch name or partner key is blank after right-trim, the DGI code
         // is 0, or the activation date is DateTime.MinValue. AV57LicEmpInhChaveSocio is filled in
         // this file only by S112, so S112 must have run with a matching partner first.
         if ( ! ( (!String.IsNullOrEmpty(StringUtil.RTrim( AV63LicEmpInhRUT))) && ! (0==AV58LicEmpInhCodDGI) && (!String.IsNullOrEmpty(StringUtil.RTrim( AV62LicEmpInhNombreSucursal))) && (!String.IsNullOrEmpty(StringUtil.RTrim( AV57LicEmpInhChaveSocio))) && ! ( DateTime.MinValue == AV60LicEmpInhFechaActivacion) ) )
         {
            AV44isErro = true;
            AssignAttri("", false, "AV44isErro", AV44isErro);
            AV26ErrorDsc = "¡Un o más campos obligatorios no fueron informados! RUT, Cod. Suc. en la DGI, Apodo, Organización, Socio y Fecha de Activación";
            GXt_char4 = "";
            // pnuc037 turns the message text into the string shown as the label caption. The same
            // three-line pattern reports every error in this file.
            new pnuc037(context ).execute(  AV26ErrorDsc,  3,  "",  out GXt_char4) ;
            lblTxbmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         if ( ! AV44isErro )
         {
            // An empty inactivation date (MinValue) is allowed. Otherwise it must be on or after
            // activation: activation 10/05 with inactivation 09/05 fails, while the same day
            // passes.
            if ( ! ( ( DateTime.MinValue == AV61LicEmpInhFechaInactivacion ) || ( AV61LicEmpInhFechaInactivacion >= AV60LicEmpInhFechaActivacion ) ) )
            {
               AV44isErro = true;
               AssignAttri("", false, "AV44isErro", AV44isErro);
               AV26ErrorDsc = "¡La Fecha de Inactivación no puede ser menor que la Fecha de Activación!";
               GXt_char4 = "";
               new pnuc037(context ).execute(  AV26ErrorDsc,  3,  "",  out GXt_char4) ;
               lblTxbmensagem_Caption = GXt_char4;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            }
         }
         if ( ! AV44isErro )
         {
            // pnuc326 checks the RUT and returns a validity flag, an error code and a description.
            // Only the flag is tested; the description it returns is the message shown.
            new pnuc326(context ).execute(  AV63LicEmpInhRUT, 2, out  AV54isValid, out  AV25ErrorCode, out  AV26ErrorDsc) ;
            if ( ! AV54isValid )
            {
               AV44isErro = true;
               AssignAttri("", false, "AV44isErro", AV44isErro);
               GXt_char4 = "";
               new pnuc037(context ).execute(  AV26ErrorDsc,  3,  "",  out GXt_char4) ;
               lblTxbmensagem_Caption = GXt_char4;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            }
         }
         if ( ! AV44isErro )
         {
            // The principal-house check runs only when the user marked this record "S". Any other
            // value skips the lookup.
            if ( StringUtil.StrCmp(AV18CasaPrincipal, "S") == 0 )
            {
               /* Execute user subroutine: 'PCASA1' */
               S192 ();
               // If S192 set returnInSub, S122 exits at once and skips the later checks and the
               // AV56LicEmpInhCasaPrincipal assignment.
               if ( returnInSub )
               {
                  return  ;
               }
               if ( AV46isExisteCasaPrincipal )
               {
                  AV44isErro = true;
                  AssignAttri("", false, "AV44isErro", AV44isErro);
                  AV26ErrorDsc = "¡Este RUT ya tiene una Casa Principal registrada!";
                  GXt_char4 = "";
                  new pnuc037(context ).execute(  AV26ErrorDsc,  3,  "",  out GXt_char4) ;
                  lblTxbmensagem_Caption = GXt_char4;
                  AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               }
            }
         }
         // The duplicate-key check applies only in "INS" mode. In "UPD" mode the record is
         // expected to exist already.
         if ( ! AV44isErro && ( StringUtil.StrCmp(AV5Modo, "INS") == 0 ) )
         {
            /* Execute user subroutine: 'PEXISTE1' */
            S202 ();
            if ( returnInSub )
            {
               return  ;
            }
            if ( AV52isRegistroExistente )
            {
               AV44isErro = true;
               AssignAttri("", false, "AV44isErro", AV44isErro);
               AV26ErrorDsc = "¡Ya existe un registro con este mismo RUT y Cod. Suc. en la DGI.!";
               GXt_char4 = "";
               new pnuc037(context ).execute(  AV26ErrorDsc,  3,  "",  out GXt_char4) ;
               lblTxbmensagem_Caption = GXt_char4;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            }
         }
         // Maps the flag to "S" or "N". Any value other than exactly "S", including blank, becomes
         // "N" in the value S132 copies into the SDT.
         if ( StringUtil.StrCmp(AV18CasaPrincipal, "S") == 0 )
         {
            AV56LicEmpInhCasaPrincipal = "S";
            AssignAttri("", false, "AV56LicEmpInhCasaPrincipal", AV56LicEmpInhCasaPrincipal);
         }
         else
         {
            AV56LicEmpInhCasaPrincipal = "N";
            AssignAttri("", false, "AV56LicEmpInhCasaPrincipal", AV56LicEmpInhCasaPrincipal);
         }
      }

      /// <summary>
      /// Passes AV69SDT_TINH003 as it stands to pnuc670, so S132 must have filled it first. A
      /// non-empty error description, not the error code, decides between failure and success.
      /// </summary>
      protected void S142( )
      {
         /* 'PGRAVAR' Routine */
         new pnuc670(context ).execute(  AV69SDT_TINH003, out  AV26ErrorDsc, out  AV25ErrorCode) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26ErrorDsc)) )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  AV26ErrorDsc,  3,  "",  out GXt_char4) ;
            lblTxbmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         else
         {
            // On success it sets AV53isVaiAoBanco and asks for an Ajax refresh so the page reloads
            // with the stored data. On failure only the message label changes.
            AV53isVaiAoBanco = true;
            AssignAttri("", false, "AV53isVaiAoBanco", AV53isVaiAoBanco);
            context.DoAjaxRefresh();
         }
      }

      /// <summary>
      /// Same flow as S142, but hands the SDT to pnuc673 instead of pnuc670. Success is judged only
      /// by an empty error description.
      /// </summary>
      protected void S152( )
      {
         /* 'PALTERAR' Routine */
         new pnuc673(context ).execute(  AV69SDT_TINH003, out  AV26ErrorDsc, out  AV25ErrorCode) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26ErrorDsc)) )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  AV26ErrorDsc,  3,  "",  out GXt_char4) ;
            lblTxbmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         else
         {
            AV53isVaiAoBanco = true;
            AssignAttri("", false, "AV53isVaiAoBanco", AV53isVaiAoBanco);
            context.DoAjaxRefresh();
         }
      }

      /// <summary>
      /// Deletes using AV10AuxRUT and AV9AuxCodDGI rather than the edit variables, so those two
      /// must already hold the row's key.
      /// </summary>
      protected void E12HJ2( )
      {
         /* Btnexcluir_Click Routine */
         AV10AuxRUT = StringUtil.PadL( AV10AuxRUT, 12, "0");
         AssignAttri("", false, "AV10AuxRUT", AV10AuxRUT);
         new pnuc674(context ).execute(  AV10AuxRUT,  AV9AuxCodDGI, out  AV26ErrorDsc, out  AV25ErrorCode) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26ErrorDsc)) )
         {
            GXt_char4 = "";
            new pnuc037(context ).execute(  AV26ErrorDsc,  3,  "",  out GXt_char4) ;
            lblTxbmensagem_Caption = GXt_char4;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
         else
         {
            AV53isVaiAoBanco = true;
            AssignAttri("", false, "AV53isVaiAoBanco", AV53isVaiAoBanco);
            context.DoAjaxRefresh();
         }
      }

      /// <summary>
      /// Looks up the partner key for AV29FilSocSequencial through cursor H00HJ3.
      /// </summary>
      protected void S112( )
      {
         /* 'PCHAVESOCIO' Routine */
         AV57LicEmpInhChaveSocio = "";
         AssignAttri("", false, "AV57LicEmpInhChaveSocio", AV57LicEmpInhChaveSocio);
         /* Using cursor H00HJ3 */
         pr_default.execute(1, new Object[] {AV29FilSocSequencial});
         // The loop ends when status is 101 or, through the break, after the first row. At most
         // one row is read.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1574SocSequencial = H00HJ3_A1574SocSequencial[0];
            A1575SocClaveSocio = H00HJ3_A1575SocClaveSocio[0];
            AV57LicEmpInhChaveSocio = A1575SocClaveSocio;
            AssignAttri("", false, "AV57LicEmpInhChaveSocio", AV57LicEmpInhChaveSocio);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closing cursor 1 here frees it for the next call. The same pattern closes cursors 2 and
         // 3 in S192 and S202.
         pr_default.close(1);
      }

      /// <summary>
      /// Sets AV46isExisteCasaPrincipal when cursor H00HJ4, run with the current RUT and DGI code,
      /// returns any row. The columns it reads are copied but not tested here.
      /// </summary>
      protected void S192( )
      {
         /* 'PCASA1' Routine */
         AV46isExisteCasaPrincipal = false;
         AssignAttri("", false, "AV46isExisteCasaPrincipal", AV46isExisteCasaPrincipal);
         /* Using cursor H00HJ4 */
         pr_default.execute(2, new Object[] {AV63LicEmpInhRUT, AV58LicEmpInhCodDGI});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A2145LicEmpInhCasaPrincipal = H00HJ4_A2145LicEmpInhCasaPrincipal[0];
            A2138LicEmpInhCodDGI = H00HJ4_A2138LicEmpInhCodDGI[0];
            A2137LicEmpInhRUT = H00HJ4_A2137LicEmpInhRUT[0];
            AV46isExisteCasaPrincipal = true;
            AssignAttri("", false, "AV46isExisteCasaPrincipal", AV46isExisteCasaPrincipal);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Sets AV52isRegistroExistente when cursor H00HJ5 returns any row for the current RUT and
      /// DGI code. S122 uses the flag to reject a duplicate insert.
      /// </summary>
      protected void S202( )
      {
         /* 'PEXISTE1' Routine */
         AV52isRegistroExistente = false;
         AssignAttri("", false, "AV52isRegistroExistente", AV52isRegistroExistente);
         /* Using cursor H00HJ5 */
         pr_default.execute(3, new Object[] {AV63LicEmpInhRUT, AV58LicEmpInhCodDGI});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A2138LicEmpInhCodDGI = H00HJ5_A2138LicEmpInhCodDGI[0];
            A2137LicEmpInhRUT = H00HJ5_A2137LicEmpInhRUT[0];
            AV52isRegistroExistente = true;
            AssignAttri("", false, "AV52isRegistroExistente", AV52isRegistroExistente);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Copies every edit variable into AV69SDT_TINH003 for S142 or S152. It stamps the change
      /// date with the value pnuc140 returns, and sends the whole SDT to the browser after each
      /// field.
      /// </summary>
      protected void S132( )
      {
         /* 'PPREENCHESDT' Routine */
         GXt_dtime5 = AV23DataAtual;
         // GXt_dtime5 is a temporary for the out parameter. The value AV23DataAtual held before
         // the call is replaced by pnuc140's result.
         new pnuc140(context ).execute( out  GXt_dtime5) ;
         AV23DataAtual = GXt_dtime5;
         AV69SDT_TINH003.gxTpr_Licempinhrut = AV63LicEmpInhRUT;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV69SDT_TINH003", AV69SDT_TINH003);
         AV69SDT_TINH003.gxTpr_Licempinhcoddgi = AV58LicEmpInhCodDGI;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV69SDT_TINH003", AV69SDT_TINH003);
         AV69SDT_TINH003.gxTpr_Licempinhempcodigo = AV59LicEmpInhEmpCodigo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV69SDT_TINH003", AV69SDT_TINH003);
         AV69SDT_TINH003.gxTpr_Licempinhnombresucursal = AV62LicEmpInhNombreSucursal;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV69SDT_TINH003", AV69SDT_TINH003);
         AV69SDT_TINH003.gxTpr_Licempinhchavesocio = AV57LicEmpInhChaveSocio;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV69SDT_TINH003", AV69SDT_TINH003);
         // AV56LicEmpInhCasaPrincipal is set only at the end of S122, so S122 must run before this
         // copy or the flag may be stale.
         AV69SDT_TINH003.gxTpr_Licempinhcasaprincipal = AV56LicEmpInhCasaPrincipal;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV69SDT_TINH003", AV69SDT_TINH003);
         AV69SDT_TINH003.gxTpr_Licempinhfechaactivacion = AV60LicEmpInhFechaActivacion;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV69SDT_TINH003", AV69SDT_TINH003);
         AV69SDT_TINH003.gxTpr_Licempinhfechainactivacion = AV61LicEmpInhFechaInactivacion;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV69SDT_TINH003", AV69SDT_TINH003);
         AV69SDT_TINH003.gxTpr_Licempinhfechacambio = AV23DataAtual;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV69SDT_TINH003", AV69SDT_TINH003);
      }

      /// <summary>
      /// Reloads the grid when a new page is picked in the combo.
      /// </summary>
      protected void E21HJ2( )
      {
         /* Combopagatual_Click Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Execute user subroutine: 'ATUALIZAGRID' */
         S162 ();
         if ( returnInSub )
         {
            return  ;
         }
      }

      /// <summary>
      /// Works out the page count from AV77TotalRegistrosSDT and the page size AV64Mostrando2. It
      /// then rebuilds the page combo and sets the first, previous, next and last buttons for
      /// AV22CurrentPage.
      /// </summary>
      protected void S172( )
      {
         /* 'ATUALIZAPAGINACAO' Routine */
         if ( AV77TotalRegistrosSDT == 0 )
         {
            AV76TotalRegistors = "0";
            AssignAttri("", false, "AV76TotalRegistors", AV76TotalRegistors);
            AV75TotalPaginas = 0;
            AssignAttri("", false, "AV75TotalPaginas", StringUtil.LTrimStr( (decimal)(AV75TotalPaginas), 4, 0));
         }
         else
         {
            AV82resto = 0;
            AV75TotalPaginas = 0;
            AssignAttri("", false, "AV75TotalPaginas", StringUtil.LTrimStr( (decimal)(AV75TotalPaginas), 4, 0));
            // A page size of 0 leaves the page count at 0 even when records exist, which avoids
            // dividing by zero.
            if ( AV64Mostrando2 != 0 )
            {
               // Rounds up using division then remainder: 23 records at 10 per page gives
               // Trunc(2.3) = 2 with remainder 3, so the count becomes 3.
               AV75TotalPaginas = (short)(NumberUtil.Trunc( AV77TotalRegistrosSDT/ (decimal)(AV64Mostrando2), 0));
               AssignAttri("", false, "AV75TotalPaginas", StringUtil.LTrimStr( (decimal)(AV75TotalPaginas), 4, 0));
               AV82resto = (short)(AV77TotalRegistrosSDT%AV64Mostrando2);
               if ( AV82resto > 0 )
               {
                  AV75TotalPaginas = (short)(AV75TotalPaginas+1);
                  AssignAttri("", false, "AV75TotalPaginas", StringUtil.LTrimStr( (decimal)(AV75TotalPaginas), 4, 0));
               }
            }
         }
         // The record-count text is rewritten here in both branches, so the "0" set above for an
         // empty list is replaced by the same value.
         AV76TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(AV77TotalRegistrosSDT), 10, 0));
         AssignAttri("", false, "AV76TotalRegistors", AV76TotalRegistors);
         // The combo is cleared before refilling so items from a previous page count never linger.
         cmbavPagatual.removeAllItems();
         // With no pages the combo is disabled, shows only "0", and both page variables drop to 0.
         if ( AV75TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV67PagAtual = 0;
            AssignAttri("", false, "AV67PagAtual", StringUtil.LTrimStr( (decimal)(AV67PagAtual), 4, 0));
            AV22CurrentPage = 0;
            AssignAttri("", false, "AV22CurrentPage", StringUtil.LTrimStr( (decimal)(AV22CurrentPage), 4, 0));
         }
         else if ( AV75TotalPaginas == 1 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV67PagAtual = 1;
            AssignAttri("", false, "AV67PagAtual", StringUtil.LTrimStr( (decimal)(AV67PagAtual), 4, 0));
            AV22CurrentPage = 1;
            AssignAttri("", false, "AV22CurrentPage", StringUtil.LTrimStr( (decimal)(AV22CurrentPage), 4, 0));
         }
         else
         {
            // A current page of 0 left over from an empty list becomes 1 once there are two or
            // more pages.
            if ( AV22CurrentPage == 0 )
            {
               AV22CurrentPage = 1;
               AssignAttri("", false, "AV22CurrentPage", StringUtil.LTrimStr( (decimal)(AV22CurrentPage), 4, 0));
            }
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // The combo lists only pages within five of the current one, clipped to
            // 1..TotalPaginas. On page 3 of 12, i runs from -2 to 8 and items 1 to 8 are added.
            AV43i = (short)(AV22CurrentPage-5);
            while ( AV43i <= AV22CurrentPage+5 )
            {
               if ( AV43i > 0 )
               {
                  if ( AV43i <= AV75TotalPaginas )
                  {
                     cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV43i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV43i), 4, 0)), 0);
                  }
               }
               AV43i = (short)(AV43i+1);
            }
            AV67PagAtual = AV22CurrentPage;
            AssignAttri("", false, "AV67PagAtual", StringUtil.LTrimStr( (decimal)(AV67PagAtual), 4, 0));
         }
         // Page 1 turns off first and previous. Next and last stay on only when more than one page
         // exists.
         if ( AV22CurrentPage == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( AV75TotalPaginas > 1 )
            {
               bttBtn_proximo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 1;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 1;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
            else
            {
               bttBtn_proximo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 0;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 0;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
         }
         else if ( AV22CurrentPage == AV75TotalPaginas )
         {
            bttBtn_primeiro_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 1;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 1;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            bttBtn_proximo_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
            bttBtn_proximo_Enabled = 0;
            AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
            bttBtn_ultimo_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
            bttBtn_ultimo_Enabled = 0;
            AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_primeiro_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 1;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 1;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            bttBtn_proximo_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
            bttBtn_proximo_Enabled = 1;
            AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
            bttBtn_ultimo_Class = "paginacao_ativa";
            AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
            bttBtn_ultimo_Enabled = 1;
            AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Computes the 1-based first and last record numbers shown on the current page, for example
      /// page 3 at 10 per page gives 21 to 30.
      /// </summary>
      protected void S182( )
      {
         /* 'CALCULALOOP' Routine */
         AV83InicioLoop = 0;
         AssignAttri("", false, "AV83InicioLoop", StringUtil.LTrimStr( (decimal)(AV83InicioLoop), 4, 0));
         // Each time the value changes, a fresh signed token is written to its hidden field so the
         // token matches the value actually sent.
         GxWebStd.gx_hidden_field( context, "gxhash_vINICIOLOOP", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV83InicioLoop), "ZZZ9"), context));
         AV84FimLoop = 0;
         AssignAttri("", false, "AV84FimLoop", StringUtil.LTrimStr( (decimal)(AV84FimLoop), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vFIMLOOP", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV84FimLoop), "ZZZ9"), context));
         // The product is cast to short. The page number and page size must keep it within that
         // range.
         AV84FimLoop = (short)(AV22CurrentPage*AV64Mostrando2);
         AssignAttri("", false, "AV84FimLoop", StringUtil.LTrimStr( (decimal)(AV84FimLoop), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vFIMLOOP", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV84FimLoop), "ZZZ9"), context));
         AV83InicioLoop = (short)(AV84FimLoop-AV64Mostrando2+1);
         AssignAttri("", false, "AV83InicioLoop", StringUtil.LTrimStr( (decimal)(AV83InicioLoop), 4, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vINICIOLOOP", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV83InicioLoop), "ZZZ9"), context));
         // Only the last page can be short. With 23 records the last page's end of 30 is cut back
         // to 23, and the start stays at 21.
         if ( AV22CurrentPage == AV75TotalPaginas )
         {
            if ( AV77TotalRegistrosSDT < AV84FimLoop )
            {
               AV84FimLoop = (short)(AV77TotalRegistrosSDT);
               AssignAttri("", false, "AV84FimLoop", StringUtil.LTrimStr( (decimal)(AV84FimLoop), 4, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vFIMLOOP", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV84FimLoop), "ZZZ9"), context));
            }
         }
      }

      /// <summary>
      /// Jumps to page 1 and sets AV45isExecRefresh. This handler does not reload the grid itself.
      /// </summary>
      protected void E13HJ2( )
      {
         /* Bttn_primeiro_Click Routine */
         AV22CurrentPage = 1;
         AssignAttri("", false, "AV22CurrentPage", StringUtil.LTrimStr( (decimal)(AV22CurrentPage), 4, 0));
         AV45isExecRefresh = true;
         AssignAttri("", false, "AV45isExecRefresh", AV45isExecRefresh);
      }

      /// <summary>
      /// Makes the page chosen in the combo the current page and sets AV45isExecRefresh, leaving
      /// the reload to code that reads the flag.
      /// </summary>
      protected void E14HJ2( )
      {
         AV22CurrentPage = AV67PagAtual;
         AssignAttri("", false, "AV22CurrentPage", StringUtil.LTrimStr( (decimal)(AV22CurrentPage), 4, 0));
         AV45isExecRefresh = true;
         AssignAttri("", false, "AV45isExecRefresh", AV45isExecRefresh);
      }

   }

}
