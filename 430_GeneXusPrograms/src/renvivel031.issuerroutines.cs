/*
 * Loads the issuer data from AV102SDTDig017Saida.gxTpr_Campos into the screen variables and shows
 * any validation messages it carries. S252 first copies each value and pushes it to the client
 * with AssignAttri. It then resets every field's container class, edit-control class and message
 * caption, so nothing from an earlier pass is left on screen. Last, it checks each field's
 * validation message in a fixed order and marks the fields whose message is not blank. A message
 * is passed through S192 or S412 before it is shown. If returnInSub is set after one of those
 * calls, S252 returns at once and skips the fields after it.
 */
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs in three phases: copy the values, reset the display state, then apply errors. The
      /// reset must come before the error checks. A field whose message is now blank then loses the
      /// "ErrorTeste" class and caption it may have had from a previous run. Nothing returns a
      /// value: all results are left in form variables and control properties that AssignAttri and
      /// AssignProp send to the client.
      /// </summary>
      protected void S252( )
      {
         // Each value is copied into its screen variable and then passed to AssignAttri under the
         // variable's name. Without that call the client would keep showing the old value even
         // though the server-side variable changed. The copies do not depend on each other, so
         // their order does not matter.
         AV35CFEEmiCidade = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemicidade;
         AssignAttri("", false, "AV35CFEEmiCidade", AV35CFEEmiCidade);
         AV36CFEEmiDepartamento = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemidepartamento;
         AssignAttri("", false, "AV36CFEEmiDepartamento", AV36CFEEmiDepartamento);
         AV38CFEEmiDomFiscal = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemidomfiscal;
         AssignAttri("", false, "AV38CFEEmiDomFiscal", AV38CFEEmiDomFiscal);
         AV37CFEEmiEmail = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemiemail;
         AssignAttri("", false, "AV37CFEEmiEmail", AV37CFEEmiEmail);
         AV33CFEEmiGiroEmis = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemigiroemis;
         AssignAttri("", false, "AV33CFEEmiGiroEmis", AV33CFEEmiGiroEmis);
         AV30CFEEmiNomComercial = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeeminomcomercial;
         AssignAttri("", false, "AV30CFEEmiNomComercial", AV30CFEEmiNomComercial);
         AV34CFEEmiNomSucursal = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeeminomsucursal;
         AssignAttri("", false, "AV34CFEEmiNomSucursal", AV34CFEEmiNomSucursal);
         AV29CFEEmiRazSocial = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemirazsocial;
         AssignAttri("", false, "AV29CFEEmiRazSocial", AV29CFEEmiRazSocial);
         AV31CFEEmiTelefone = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemitelefone;
         AssignAttri("", false, "AV31CFEEmiTelefone", AV31CFEEmiTelefone);
         AV32CFEEmiTelefone2 = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemitelefone2;
         AssignAttri("", false, "AV32CFEEmiTelefone2", AV32CFEEmiTelefone2);
         // AV14EmpCodDGI is the only numeric field in this group, taken from
         // gxTpr_Cfeempcoddgisucursal. Its matching validation message is
         // gxTpr_Cfeempcoddgisucursalvalidamsg, checked further down.
         AV14EmpCodDGI = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeempcoddgisucursal;
         // The number is sent to the client as text through StringUtil.LTrimStr with length 4 and
         // 0 decimals, left-trimmed. For example, 12 is sent as "12" with no leading spaces.
         AssignAttri("", false, "AV14EmpCodDGI", StringUtil.LTrimStr( (decimal)(AV14EmpCodDGI), 4, 0));
         AV13EmpRUC = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeempruc;
         AssignAttri("", false, "AV13EmpRUC", AV13EmpRUC);
         AV300CFEEmiInfAdicional = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemiinfadicional;
         AssignAttri("", false, "AV300CFEEmiInfAdicional", AV300CFEEmiInfAdicional);
         // Every field container is reset to "ReadonlyDetalhes" before any message is checked. A
         // field keeps this class after S252 unless its own message block runs to completion and
         // replaces it with "ErrorTeste".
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
         // The edit controls' classes are cleared to the empty string. Nothing later in S252 sets
         // them again, so these controls keep an empty class whether or not their field reports an
         // error.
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
         // Every message label starts with an empty caption. Only a field whose validation message
         // is not blank gets its caption set again below. A field reported valid therefore shows
         // no leftover text from an earlier run.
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
         // The message is right-trimmed and then compared with "". A message made only of spaces,
         // such as "   ", trims to "" and counts as no error. A message such as "x  " trims to
         // "x", is not equal to "", and is treated as an error.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemicidadevalidamsg), "") != 0 )
         {
            // AV105ErroValidaMsgHTML is shared by the first twelve error blocks, and each one
            // overwrites it. After S252 it holds the message of the last of those blocks that ran,
            // not a combination of the messages.
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemicidadevalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            // S192 is called with the message already in AV105ErroValidaMsgHTML. The caption set
            // two steps below uses whatever value that variable holds when S192 returns.
            S192( ) ;
            // If S192 sets returnInSub, S252 stops here. The resets above have already been
            // applied, so this field keeps "ReadonlyDetalhes" and an empty caption. Every field
            // after it is left unchecked, even if its message is not blank.
            if ( returnInSub )
            {
               return  ;
            }
            // The field is marked as failed only after S192 has returned without setting
            // returnInSub. The container class and the label caption are changed as a pair, so the
            // error styling and its text always appear together.
            divDivcfeemicidade_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeemicidade_Internalname, "Class", divDivcfeemicidade_Class, true);
            lblTxtvalmsgemicidade_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgemicidade_Internalname, "Caption", lblTxtvalmsgemicidade_Caption, true);
         }
         // The same pattern repeats for each field in a fixed order. Several fields can be marked
         // in one run, because a block that finishes does not stop the checks after it. Only
         // returnInSub ends the sequence early.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemidepartamentovalidamsg), "") != 0 )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemidepartamentovalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S192( ) ;
            if ( returnInSub )
            {
               return  ;
            }
            divDivcfeemidepartamento_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeemidepartamento_Internalname, "Class", divDivcfeemidepartamento_Class, true);
            lblTxtvalmsgemidepartamento_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgemidepartamento_Internalname, "Caption", lblTxtvalmsgemidepartamento_Caption, true);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemidomfiscalvalidamsg), "") != 0 )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemidomfiscalvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S192( ) ;
            if ( returnInSub )
            {
               return  ;
            }
            divDivcfeemidomfiscal_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeemidomfiscal_Internalname, "Class", divDivcfeemidomfiscal_Class, true);
            lblTxtvalmsgemidomfiscal_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgemidomfiscal_Internalname, "Caption", lblTxtvalmsgemidomfiscal_Caption, true);
         }
         // This email block writes its text to lblTxtvalmsgemiemiemail, the label that was cleared
         // for this field in the reset phase.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemiemailvalidamsg), "") != 0 )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemiemailvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S192( ) ;
            if ( returnInSub )
            {
               return  ;
            }
            divDivcfeemiemail_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeemiemail_Internalname, "Class", divDivcfeemiemail_Class, true);
            lblTxtvalmsgemiemiemail_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgemiemiemail_Internalname, "Caption", lblTxtvalmsgemiemiemail_Caption, true);
         }
         // As in the other blocks, a message with trailing spaces only is ignored, while any other
         // text marks divDivcfeemigiroemis and fills its label.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemigiroemisvalidamsg), "") != 0 )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemigiroemisvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S192( ) ;
            if ( returnInSub )
            {
               return  ;
            }
            divDivcfeemigiroemis_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeemigiroemis_Internalname, "Class", divDivcfeemigiroemis_Class, true);
            lblTxtvalmsgemigiroemis_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgemigiroemis_Internalname, "Caption", lblTxtvalmsgemigiroemis_Caption, true);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeeminomcomercialvalidamsg), "") != 0 )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeeminomcomercialvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S192( ) ;
            if ( returnInSub )
            {
               return  ;
            }
            divDivcfeeminomcomercial_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeeminomcomercial_Internalname, "Class", divDivcfeeminomcomercial_Class, true);
            lblTxtvalmsgeminomcomercial_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgeminomcomercial_Internalname, "Caption", lblTxtvalmsgeminomcomercial_Caption, true);
         }
         // With the earlier blocks this shows the ordering rule: if S192 sets returnInSub in any
         // earlier block, this check never runs. A message here would then stay hidden.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeeminomsucursalvalidamsg), "") != 0 )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeeminomsucursalvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S192( ) ;
            if ( returnInSub )
            {
               return  ;
            }
            divDivcfeeminomsucursal_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeeminomsucursal_Internalname, "Class", divDivcfeeminomsucursal_Class, true);
            lblTxtvalmsgeminomsucursal_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgeminomsucursal_Internalname, "Caption", lblTxtvalmsgeminomsucursal_Caption, true);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemirazsocialvalidamsg), "") != 0 )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemirazsocialvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S192( ) ;
            if ( returnInSub )
            {
               return  ;
            }
            divDivcfeemirazsocial_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeemirazsocial_Internalname, "Class", divDivcfeemirazsocial_Class, true);
            lblTxtvalmsgemirazsocial_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgemirazsocial_Internalname, "Caption", lblTxtvalmsgemirazsocial_Caption, true);
         }
         // The telephone fields are checked separately, so an error on one does not mark the
         // other.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemitelefonevalidamsg), "") != 0 )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemitelefonevalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S192( ) ;
            if ( returnInSub )
            {
               return  ;
            }
            divDivcfeemitelefone_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeemitelefone_Internalname, "Class", divDivcfeemitelefone_Class, true);
            lblTxtvalmsgemitelefone_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgemitelefone_Internalname, "Caption", lblTxtvalmsgemitelefone_Caption, true);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemitelefone2validamsg), "") != 0 )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemitelefone2validamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S192( ) ;
            if ( returnInSub )
            {
               return  ;
            }
            divDivcfeemitelefone2_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeemitelefone2_Internalname, "Class", divDivcfeemitelefone2_Class, true);
            lblTxtvalmsgemitelefone2_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgemitelefone2_Internalname, "Caption", lblTxtvalmsgemitelefone2_Caption, true);
         }
         // The message for the numeric code is read from gxTpr_Cfeempcoddgisucursalvalidamsg. Its
         // error styling goes on divDivempcoddgi and its text on lblTxtvalmsgemicoddgisucursal,
         // matching the pairs used in the reset phase.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeempcoddgisucursalvalidamsg), "") != 0 )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeempcoddgisucursalvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S192( ) ;
            if ( returnInSub )
            {
               return  ;
            }
            divDivempcoddgi_Class = "ErrorTeste";
            AssignProp("", false, divDivempcoddgi_Internalname, "Class", divDivempcoddgi_Class, true);
            lblTxtvalmsgemicoddgisucursal_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgemicoddgisucursal_Internalname, "Caption", lblTxtvalmsgemicoddgisucursal_Caption, true);
         }
         // The RUC message marks divDivempruc and fills lblTxtvalmsgemiruc. It is the last block
         // that goes through AV105ErroValidaMsgHTML and S192.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemprucvalidamsg), "") != 0 )
         {
            AV105ErroValidaMsgHTML = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemprucvalidamsg;
            AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
            S192( ) ;
            if ( returnInSub )
            {
               return  ;
            }
            divDivempruc_Class = "ErrorTeste";
            AssignProp("", false, divDivempruc_Internalname, "Class", divDivempruc_Class, true);
            lblTxtvalmsgemiruc_Caption = AV105ErroValidaMsgHTML;
            AssignProp("", false, lblTxtvalmsgemiruc_Internalname, "Caption", lblTxtvalmsgemiruc_Caption, true);
         }
         // The last field's message is kept in its own variable,
         // AV336ErroValidaMsgHTMLInfoAdicionalEmissor, and handled by S412 instead of S192. As a
         // result, AV105ErroValidaMsgHTML keeps whatever value the earlier blocks left in it.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemiinfadicionalvalidamsg), "") != 0 )
         {
            AV336ErroValidaMsgHTMLInfoAdicionalEmissor = AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Cfeemiinfadicionalvalidamsg;
            AssignAttri("", false, "AV336ErroValidaMsgHTMLInfoAdicionalEmissor", AV336ErroValidaMsgHTMLInfoAdicionalEmissor);
            // S412 works on the message already stored in
            // AV336ErroValidaMsgHTMLInfoAdicionalEmissor. The caption below uses that variable's
            // value as it stands when S412 returns.
            S412( ) ;
            if ( returnInSub )
            {
               // This is the last block, so returning here only skips the styling and caption for
               // this field. Every earlier field has already been checked and marked.
               return  ;
            }
            // Same container-and-caption pair as the other blocks, but the caption text comes from
            // AV336ErroValidaMsgHTMLInfoAdicionalEmissor rather than the shared variable.
            divDivcfeemiinfadicional_Class = "ErrorTeste";
            AssignProp("", false, divDivcfeemiinfadicional_Internalname, "Class", divDivcfeemiinfadicional_Class, true);
            lblTxtvalmsgcfeemiinfadicional_Caption = AV336ErroValidaMsgHTMLInfoAdicionalEmissor;
            AssignProp("", false, lblTxtvalmsgcfeemiinfadicional_Internalname, "Caption", lblTxtvalmsgcfeemiinfadicional_Caption, true);
         }
      }

   }
}
