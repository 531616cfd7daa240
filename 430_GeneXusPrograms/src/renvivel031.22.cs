/*
 * Loads the issuer's data from the result structure AV102SDTDig017Saida into the page variables
 * and pushes each value to the client. It then resets every issuer field to its plain look: the
 * container div gets the "ReadonlyDetalhes" class, the input class is emptied and the validation
 * label caption is cleared. Only after that reset does it scan the per-field validation messages.
 * Each non-blank message goes through a shared variable and a subroutine call, then marks its
 * field's div "ErrorTeste" and shows the message in its label. The shared returnInSub flag can
 * stop the scan partway through.
 */
using Ext;
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Mock;
using GeneXus.Data;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Xml;
using System.Xml.XPath;
using GeneXus.Programs;

namespace GeneXus.Programs
{
   public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Copies the thirteen issuer values into screen variables, resets their styling, and flags
      /// the fields that have validation messages. The reset must come before the checks so that a
      /// field flagged on an earlier pass, which now has no message, goes back to
      /// "ReadonlyDetalhes" with an empty caption. If returnInSub is true after any S202 or S422
      /// call, the method returns at once. The fields after that one then keep the reset styling,
      /// and returnInSub stays true for the caller.
      /// </summary>
      protected void S262( )
      {
         // Cleared here so that each returnInSub test below reacts only to the S202 and S422 calls
         // made during this run, not to a value left by an earlier subroutine.
         returnInSub = false;
         // Every copied value is followed by AssignAttri under the variable's own name, which
         // sends the new value to the client. A new field added here needs the same pair of lines.
         AV35CFEEmiCidade = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemicidade ;
         AssignAttri("", false, "AV35CFEEmiCidade", AV35CFEEmiCidade);
         AV36CFEEmiDepartamento = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemidepartamento ;
         AssignAttri("", false, "AV36CFEEmiDepartamento", AV36CFEEmiDepartamento);
         AV38CFEEmiDomFiscal = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemidomfiscal ;
         AssignAttri("", false, "AV38CFEEmiDomFiscal", AV38CFEEmiDomFiscal);
         AV37CFEEmiEmail = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemiemail ;
         AssignAttri("", false, "AV37CFEEmiEmail", AV37CFEEmiEmail);
         AV33CFEEmiGiroEmis = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemigiroemis ;
         AssignAttri("", false, "AV33CFEEmiGiroEmis", AV33CFEEmiGiroEmis);
         AV30CFEEmiNomComercial = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeeminomcomercial ;
         AssignAttri("", false, "AV30CFEEmiNomComercial", AV30CFEEmiNomComercial);
         AV34CFEEmiNomSucursal = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeeminomsucursal ;
         AssignAttri("", false, "AV34CFEEmiNomSucursal", AV34CFEEmiNomSucursal);
         AV29CFEEmiRazSocial = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemirazsocial ;
         AssignAttri("", false, "AV29CFEEmiRazSocial", AV29CFEEmiRazSocial);
         AV31CFEEmiTelefone = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemitelefone ;
         AssignAttri("", false, "AV31CFEEmiTelefone", AV31CFEEmiTelefone);
         AV32CFEEmiTelefone2 = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemitelefone2 ;
         AssignAttri("", false, "AV32CFEEmiTelefone2", AV32CFEEmiTelefone2);
         // This is the only numeric field in the set. The source member is the branch DGI code,
         // but it is stored in AV14EmpCodDGI.
         AV14EmpCodDGI = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeempcoddgisucursal ;
         // The number is turned into text before it goes to the client: LTrimStr with length 4 and
         // 0 decimals, so 12 is sent as "12" with no leading blanks.
         AssignAttri("", false, "AV14EmpCodDGI", StringUtil.LTrimStr( (decimal)(AV14EmpCodDGI), 4, 0));
         AV13EmpRUC = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeempruc ;
         AssignAttri("", false, "AV13EmpRUC", AV13EmpRUC);
         // Additional information is copied like the other fields, but its validation message is
         // handled on a different path at the end of this method.
         AV300CFEEmiInfAdicional = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemiinfadicional ;
         AssignAttri("", false, "AV300CFEEmiInfAdicional", AV300CFEEmiInfAdicional);
         // The thirteen container divs are first set to the neutral "ReadonlyDetalhes" class. The
         // checks below switch a div to "ErrorTeste" only when its field has a message.
         divDivcfeemicidade_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfeemicidade_Internalname, "Class", divDivcfeemicidade_Class, true);
         divDivcfeemidepartamento_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfeemidepartamento_Internalname, "Class", divDivcfeemidepartamento_Class, true);
         divDivcfeemidomfiscal_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfeemidomfiscal_Internalname, "Class", divDivcfeemidomfiscal_Class, true);
         divDivcfeemiemail_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfeemiemail_Internalname, "Class", divDivcfeemiemail_Class, true);
         divDivcfeemigiroemis_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfeemigiroemis_Internalname, "Class", divDivcfeemigiroemis_Class, true);
         divDivcfeeminomcomercial_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfeeminomcomercial_Internalname, "Class", divDivcfeeminomcomercial_Class, true);
         divDivcfeeminomsucursal_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfeeminomsucursal_Internalname, "Class", divDivcfeeminomsucursal_Class, true);
         divDivcfeemirazsocial_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfeemirazsocial_Internalname, "Class", divDivcfeemirazsocial_Class, true);
         divDivcfeemitelefone_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfeemitelefone_Internalname, "Class", divDivcfeemitelefone_Class, true);
         divDivcfeemitelefone2_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfeemitelefone2_Internalname, "Class", divDivcfeemitelefone2_Class, true);
         divDivempcoddgi_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivempcoddgi_Internalname, "Class", divDivempcoddgi_Class, true);
         divDivempruc_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivempruc_Internalname, "Class", divDivempruc_Class, true);
         divDivcfeemiinfadicional_Class = "ReadonlyDetalhes";
         AssignProp("", false, divDivcfeemiinfadicional_Internalname, "Class", divDivcfeemiinfadicional_Class, true);
         // All thirteen input classes are emptied. No branch below sets them again, so after this
         // method they are always "".
         edtavCfeemicidade_Class = "";
         AssignProp("", false, edtavCfeemicidade_Internalname, "Class", edtavCfeemicidade_Class, true);
         edtavCfeemidepartamento_Class = "";
         AssignProp("", false, edtavCfeemidepartamento_Internalname, "Class", edtavCfeemidepartamento_Class, true);
         edtavCfeemidomfiscal_Class = "";
         AssignProp("", false, edtavCfeemidomfiscal_Internalname, "Class", edtavCfeemidomfiscal_Class, true);
         edtavCfeemiemail_Class = "";
         AssignProp("", false, edtavCfeemiemail_Internalname, "Class", edtavCfeemiemail_Class, true);
         edtavCfeemigiroemis_Class = "";
         AssignProp("", false, edtavCfeemigiroemis_Internalname, "Class", edtavCfeemigiroemis_Class, true);
         edtavCfeeminomcomercial_Class = "";
         AssignProp("", false, edtavCfeeminomcomercial_Internalname, "Class", edtavCfeeminomcomercial_Class, true);
         edtavCfeeminomsucursal_Class = "";
         AssignProp("", false, edtavCfeeminomsucursal_Internalname, "Class", edtavCfeeminomsucursal_Class, true);
         edtavCfeemirazsocial_Class = "";
         AssignProp("", false, edtavCfeemirazsocial_Internalname, "Class", edtavCfeemirazsocial_Class, true);
         edtavCfeemitelefone_Class = "";
         AssignProp("", false, edtavCfeemitelefone_Internalname, "Class", edtavCfeemitelefone_Class, true);
         edtavCfeemitelefone2_Class = "";
         AssignProp("", false, edtavCfeemitelefone2_Internalname, "Class", edtavCfeemitelefone2_Class, true);
         edtavEmpcoddgi_Class = "";
         AssignProp("", false, edtavEmpcoddgi_Internalname, "Class", edtavEmpcoddgi_Class, true);
         edtavEmpruc_Class = "";
         AssignProp("", false, edtavEmpruc_Internalname, "Class", edtavEmpruc_Class, true);
         edtavCfeemiinfadicional_Class = "";
         AssignProp("", false, edtavCfeemiinfadicional_Internalname, "Class", edtavCfeemiinfadicional_Class, true);
         // Every validation label caption is blanked first, so only fields with a current message
         // show text. The label names do not always follow the field names: the email label is
         // lblTxtvalmsgemiemiemail, and the DGI and RUC fields use lblTxtvalmsgemicoddgisucursal
         // and lblTxtvalmsgemiruc.
         lblTxtvalmsgemicidade_Caption = "";
         AssignProp("", false, lblTxtvalmsgemicidade_Internalname, "Caption", lblTxtvalmsgemicidade_Caption, true);
         lblTxtvalmsgemidepartamento_Caption = "";
         AssignProp("", false, lblTxtvalmsgemidepartamento_Internalname, "Caption", lblTxtvalmsgemidepartamento_Caption, true);
         lblTxtvalmsgemidomfiscal_Caption = "";
         AssignProp("", false, lblTxtvalmsgemidomfiscal_Internalname, "Caption", lblTxtvalmsgemidomfiscal_Caption, true);
         lblTxtvalmsgemiemiemail_Caption = "";
         AssignProp("", false, lblTxtvalmsgemiemiemail_Internalname, "Caption", lblTxtvalmsgemiemiemail_Caption, true);
         lblTxtvalmsgemigiroemis_Caption = "";
         AssignProp("", false, lblTxtvalmsgemigiroemis_Internalname, "Caption", lblTxtvalmsgemigiroemis_Caption, true);
         lblTxtvalmsgeminomcomercial_Caption = "";
         AssignProp("", false, lblTxtvalmsgeminomcomercial_Internalname, "Caption", lblTxtvalmsgeminomcomercial_Caption, true);
         lblTxtvalmsgeminomsucursal_Caption = "";
         AssignProp("", false, lblTxtvalmsgeminomsucursal_Internalname, "Caption", lblTxtvalmsgeminomsucursal_Caption, true);
         lblTxtvalmsgemirazsocial_Caption = "";
         AssignProp("", false, lblTxtvalmsgemirazsocial_Internalname, "Caption", lblTxtvalmsgemirazsocial_Caption, true);
         lblTxtvalmsgemitelefone_Caption = "";
         AssignProp("", false, lblTxtvalmsgemitelefone_Internalname, "Caption", lblTxtvalmsgemitelefone_Caption, true);
         lblTxtvalmsgemitelefone2_Caption = "";
         AssignProp("", false, lblTxtvalmsgemitelefone2_Internalname, "Caption", lblTxtvalmsgemitelefone2_Caption, true);
         lblTxtvalmsgemicoddgisucursal_Caption = "";
         AssignProp("", false, lblTxtvalmsgemicoddgisucursal_Internalname, "Caption", lblTxtvalmsgemicoddgisucursal_Caption, true);
         lblTxtvalmsgemiruc_Caption = "";
         AssignProp("", false, lblTxtvalmsgemiruc_Internalname, "Caption", lblTxtvalmsgemiruc_Caption, true);
         lblTxtvalmsgcfeemiinfadicional_Caption = "";
         AssignProp("", false, lblTxtvalmsgcfeemiinfadicional_Internalname, "Caption", lblTxtvalmsgcfeemiinfadicional_Caption, true);
         // RTrim makes a message of only spaces count as empty, so such a field stays unflagged.
         // The same test guards each of the thirteen fields below.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemicidadevalidamsg)) )
         {
            // The message reaches S202 only through the shared AV105ErroValidaMsgHTML variable.
            // This assignment must come before the call.
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemicidadevalidamsg ;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            // S202 runs between filling AV105ErroValidaMsgHTML and reading it back into the
            // caption. Whatever S202 leaves in that variable is what the label displays.
            S202( ) ;
            // If S202 set returnInSub, the city div is not marked and none of the later fields are
            // checked.
            if (returnInSub) return;
            // The caption is set from AV105ErroValidaMsgHTML after the S202 call, not straight
            // from the source member.
            divDivcfeemicidade_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeemicidade_Internalname, "Class", divDivcfeemicidade_Class, true);
            lblTxtvalmsgemicidade_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgemicidade_Internalname, "Caption", lblTxtvalmsgemicidade_Caption, true);
         }
         // The same pattern is used for the department message. AV105ErroValidaMsgHTML is
         // overwritten, so only the last flagged field's text stays in it after the method ends.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemidepartamentovalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemidepartamentovalidamsg ;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202( ) ;
            if (returnInSub) return;
            divDivcfeemidepartamento_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeemidepartamento_Internalname, "Class", divDivcfeemidepartamento_Class, true);
            lblTxtvalmsgemidepartamento_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgemidepartamento_Internalname, "Caption", lblTxtvalmsgemidepartamento_Caption, true);
         }
         // Fiscal domicile message, following the same pattern.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemidomfiscalvalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemidomfiscalvalidamsg ;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202( ) ;
            if (returnInSub) return;
            divDivcfeemidomfiscal_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeemidomfiscal_Internalname, "Class", divDivcfeemidomfiscal_Class, true);
            lblTxtvalmsgemidomfiscal_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgemidomfiscal_Internalname, "Caption", lblTxtvalmsgemidomfiscal_Caption, true);
         }
         // Email message. Its caption goes to lblTxtvalmsgemiemiemail, while the div is
         // divDivcfeemiemail.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemiemailvalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemiemailvalidamsg ;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202( ) ;
            if (returnInSub) return;
            divDivcfeemiemail_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeemiemail_Internalname, "Class", divDivcfeemiemail_Class, true);
            lblTxtvalmsgemiemiemail_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgemiemiemail_Internalname, "Caption", lblTxtvalmsgemiemiemail_Caption, true);
         }
         // Business activity (giro) message, following the same pattern.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemigiroemisvalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemigiroemisvalidamsg ;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202( ) ;
            if (returnInSub) return;
            divDivcfeemigiroemis_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeemigiroemis_Internalname, "Class", divDivcfeemigiroemis_Class, true);
            lblTxtvalmsgemigiroemis_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgemigiroemis_Internalname, "Caption", lblTxtvalmsgemigiroemis_Caption, true);
         }
         // Commercial name message, following the same pattern.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeeminomcomercialvalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeeminomcomercialvalidamsg ;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202( ) ;
            if (returnInSub) return;
            divDivcfeeminomcomercial_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeeminomcomercial_Internalname, "Class", divDivcfeeminomcomercial_Class, true);
            lblTxtvalmsgeminomcomercial_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgeminomcomercial_Internalname, "Caption", lblTxtvalmsgeminomcomercial_Caption, true);
         }
         // Branch name message, following the same pattern.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeeminomsucursalvalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeeminomsucursalvalidamsg ;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202( ) ;
            if (returnInSub) return;
            divDivcfeeminomsucursal_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeeminomsucursal_Internalname, "Class", divDivcfeeminomsucursal_Class, true);
            lblTxtvalmsgeminomsucursal_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgeminomsucursal_Internalname, "Caption", lblTxtvalmsgeminomsucursal_Caption, true);
         }
         // Company name (razão social) message, following the same pattern.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemirazsocialvalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemirazsocialvalidamsg ;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202( ) ;
            if (returnInSub) return;
            divDivcfeemirazsocial_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeemirazsocial_Internalname, "Class", divDivcfeemirazsocial_Class, true);
            lblTxtvalmsgemirazsocial_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgemirazsocial_Internalname, "Caption", lblTxtvalmsgemirazsocial_Caption, true);
         }
         // Message for the first phone field.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemitelefonevalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemitelefonevalidamsg ;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202( ) ;
            if (returnInSub) return;
            divDivcfeemitelefone_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeemitelefone_Internalname, "Class", divDivcfeemitelefone_Class, true);
            lblTxtvalmsgemitelefone_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgemitelefone_Internalname, "Caption", lblTxtvalmsgemitelefone_Caption, true);
         }
         // Message for the second phone field. It has its own div and label, separate from the
         // first phone field.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemitelefone2validamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemitelefone2validamsg ;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202( ) ;
            if (returnInSub) return;
            divDivcfeemitelefone2_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeemitelefone2_Internalname, "Class", divDivcfeemitelefone2_Class, true);
            lblTxtvalmsgemitelefone2_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgemitelefone2_Internalname, "Caption", lblTxtvalmsgemitelefone2_Caption, true);
         }
         // The branch DGI code message marks divDivempcoddgi and writes to
         // lblTxtvalmsgemicoddgisucursal. The names of this div, label and source member do not
         // match one another.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeempcoddgisucursalvalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeempcoddgisucursalvalidamsg ;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202( ) ;
            if (returnInSub) return;
            divDivempcoddgi_Class = "ErrorTeste";
            AssignProp("", false, divDivempcoddgi_Internalname, "Class", divDivempcoddgi_Class, true);
            lblTxtvalmsgemicoddgisucursal_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgemicoddgisucursal_Internalname, "Caption", lblTxtvalmsgemicoddgisucursal_Caption, true);
         }
         // RUC message. It marks divDivempruc and fills lblTxtvalmsgemiruc.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemprucvalidamsg)) )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemprucvalidamsg ;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S202( ) ;
            if (returnInSub) return;
            divDivempruc_Class = "ErrorTeste";
            AssignProp("", false, divDivempruc_Internalname, "Class", divDivempruc_Class, true);
            lblTxtvalmsgemiruc_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgemiruc_Internalname, "Caption", lblTxtvalmsgemiruc_Caption, true);
         }
         // This is the only field that does not use AV105ErroValidaMsgHTML. Its message goes into
         // AV336ErroValidaMsgHTMLInfoAdicionalEmissor and is handled by S422 instead of S202.
         // Because of that, it leaves the last message from the other fields untouched in
         // AV105ErroValidaMsgHTML.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemiinfadicionalvalidamsg)) )
         {
            AV336ErroValidaMsgHTMLInfoAdicionalEmissor = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemiinfadicionalvalidamsg ;
            AssignAttri("", false, "AV336ErroValidaMsgHTMLInfoAdicionalEmissor", AV336ErroValidaMsgHTMLInfoAdicionalEmissor);
            // Like S202 above, S422 works on the message through the shared variable. The caption
            // below shows the variable's value as it stands after this call.
            S422( ) ;
            // If S422 set returnInSub, the method returns before the additional-information div is
            // marked. This is the last check, so no other field is skipped.
            if (returnInSub) return;
            divDivcfeemiinfadicional_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeemiinfadicional_Internalname, "Class", divDivcfeemiinfadicional_Class, true);
            // The caption is taken from AV336ErroValidaMsgHTMLInfoAdicionalEmissor after S422, in
            // the same way that the other labels read AV105ErroValidaMsgHTML after S202.
            lblTxtvalmsgcfeemiinfadicional_Caption = AV336ErroValidaMsgHTMLInfoAdicionalEmissor;
            AssignProp("", false, lblTxtvalmsgcfeemiinfadicional_Internalname, "Caption", lblTxtvalmsgcfeemiinfadicional_Caption, true);
         }
      }
   }
}
