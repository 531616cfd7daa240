/*
 * Holds event handlers of a web page. They route the user to other pages, detect address edits on
 * a company record, and add or edit dated branch codes kept in the web session. The branch list is
 * read from the session as XML and passed to pnuc387, which returns an error text; only an empty
 * result lets the change go ahead. The list is then changed, sorted by effective date and written
 * back to the session. New values reach the browser through AssignAttri, AssignProp and Ajax
 * assignments, followed by an Ajax refresh. AV99isEdit picks edit mode ("1") or add mode, and
 * AV97seq marks the entry being edited.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class pelnora030 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void E134M2( )
      {
         // Only an exact "PELNORA010" returns there; any other value, including empty, goes back to
         // pelnora020.
         if ( StringUtil.StrCmp(AV42TelaAnterior, "PELNORA010") == 0 )
         {
            CallWebObject(formatLink("pelnora010.aspx") );
            context.wjLocDisableFrm = 1;
         }
         else
         {
            CallWebObject(formatLink("pelnora020.aspx") );
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// A zero AV44TemAcesso_ChvAcesso blocks navigation and shows a message produced by pnuc037
      /// in the message label; any nonzero value opens pelnora043.
      /// </summary>
      protected void E144M2( )
      {
         if ( AV44TemAcesso_ChvAcesso == 0 )
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "Ud. no posee los permisos necesarios para ejecutar esta acción.",  3,  "Es necesario permiso para consultar el objeto \"ct_CHAVE DE ACESSO\"", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            GXKey = Crypto.GetSiteKey( );
            // The program name, the literal "PELNORA042" and the company code are URL-encoded and
            // joined with commas after the page name. A checksum of that whole string is appended,
            // and the result is encrypted with the site key before it becomes the query string.
            GXEncryptionTmp = "pelnora043.aspx"+UrlEncode(StringUtil.RTrim(AV123Pgmname)) + "," + UrlEncode(StringUtil.RTrim("PELNORA042")) + "," + UrlEncode(""+AV9EmpCodigo);
            CallWebObject(formatLink("pelnora043.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Sets AV67isTeveAlteracaoEndereco when fiscal domicile, city or department differs from its
      /// _Z counterpart after trimming, so "Centro " against "Centro" counts as unchanged. The flag
      /// is cleared first so an earlier true does not carry over. The else-if chain stops at the
      /// first difference found, and the _Z values stay in AV64 to AV66.
      /// </summary>
      protected void S112( )
      {
         AV67isTeveAlteracaoEndereco = false;
         AssignAttri("", false, "AV67isTeveAlteracaoEndereco", AV67isTeveAlteracaoEndereco);
         AV64AtualEmpDomFiscal = AV28Empresa.gxTpr_Empdomfiscal_Z;
         AV65AtualEmpCidade = AV28Empresa.gxTpr_Empcidade_Z;
         AV66AtualEmpDepartamento = AV28Empresa.gxTpr_Empdepartamento_Z;
         if ( StringUtil.StrCmp(StringUtil.Trim( AV64AtualEmpDomFiscal), StringUtil.Trim( AV28Empresa.gxTpr_Empdomfiscal)) != 0 )
         {
            AV67isTeveAlteracaoEndereco = true;
            AssignAttri("", false, "AV67isTeveAlteracaoEndereco", AV67isTeveAlteracaoEndereco);
         }
         else if ( StringUtil.StrCmp(StringUtil.Trim( AV65AtualEmpCidade), StringUtil.Trim( AV28Empresa.gxTpr_Empcidade)) != 0 )
         {
            AV67isTeveAlteracaoEndereco = true;
            AssignAttri("", false, "AV67isTeveAlteracaoEndereco", AV67isTeveAlteracaoEndereco);
         }
         else if ( StringUtil.StrCmp(StringUtil.Trim( AV66AtualEmpDepartamento), StringUtil.Trim( AV28Empresa.gxTpr_Empdepartamento)) != 0 )
         {
            AV67isTeveAlteracaoEndereco = true;
            AssignAttri("", false, "AV67isTeveAlteracaoEndereco", AV67isTeveAlteracaoEndereco);
         }
      }

      /// <summary>
      /// Adds or edits one branch code entry. The message label is cleared at the start so an
      /// earlier error does not stay visible after a successful change.
      /// </summary>
      protected void E154M2( )
      {
         lblTxtmensagem_Caption = "";
         AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         // A fresh collection is filled from the session XML, so every change starts from the
         // stored list rather than from page state.
         AV73SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
         AV73SDTTNUC007CodigosSucursal.FromXml(AV33WebSession.Get("SDTTNUC007CodigosSucursal"), (GXBaseCollection<SdtMessages_Message>)null, "SDTTNUC007CodigosSucursal", "");
         GXt_char1 = AV95ErrorDescricao;
         // GXt_char1 is preloaded with the current error text and then receives pnuc387's result.
         // pnuc387 gets the company RUC, the new code, the date, the list and the mode.
         new pnuc387(context ).execute(  AV45VariaveisGlobais.gxTpr_Rucempresa,  AV68newEmpCodDGISucursal,  AV69newEmpSucFechaVigencia,  AV73SDTTNUC007CodigosSucursal,  AV99isEdit, out  GXt_char1) ;
         AV95ErrorDescricao = GXt_char1;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV95ErrorDescricao)) )
         {
            if ( StringUtil.StrCmp(AV99isEdit, "1") == 0 )
            {
               // The loop uses 1-based indexes and stops at the first item whose sequence equals
               // AV97seq. Only that item's effective date changes, not its code. With no match,
               // nothing is edited, but the list is still sorted and saved.
               AV133GXV18 = 1;
               while ( AV133GXV18 <= AV73SDTTNUC007CodigosSucursal.Count )
               {
                  AV74SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV73SDTTNUC007CodigosSucursal.Item(AV133GXV18));
                  if ( AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial == AV97seq )
                  {
                     AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia = AV69newEmpSucFechaVigencia;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTTNUC007CodigosSucursal_Item", AV74SDTTNUC007CodigosSucursal_Item);
                     break;
                  }
                  AV133GXV18 = (int)(AV133GXV18+1);
               }
               // Sorting again after the date change keeps the stored order by effective date.
               AV73SDTTNUC007CodigosSucursal.Sort("[EmpSucFechaVigencia]");
               AV33WebSession.Set("SDTTNUC007CodigosSucursal", AV73SDTTNUC007CodigosSucursal.ToXml(false, true, "SDTTNUC007CodigosSucursal", ""));
               // These steps clear the inputs, re-enable the code field, restore the "Agregar
               // nuevo" caption and set the mode back to "0", which returns the form to add mode.
               AV68newEmpCodDGISucursal = 0;
               AssignAttri("", false, "AV68newEmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV68newEmpCodDGISucursal), 4, 0));
               edtavNewempcoddgisucursal_Class = "Teste";
               AssignProp("", false, edtavNewempcoddgisucursal_Internalname, "Class", edtavNewempcoddgisucursal_Class, true);
               edtavNewempcoddgisucursal_Enabled = 1;
               AssignProp("", false, edtavNewempcoddgisucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNewempcoddgisucursal_Enabled), 5, 0), true);
               AV69newEmpSucFechaVigencia = DateTime.MinValue;
               AssignAttri("", false, "AV69newEmpSucFechaVigencia", context.localUtil.Format(AV69newEmpSucFechaVigencia, "99/99/9999"));
               bttBtnnewcoddgisuc_Caption = "Agregar nuevo";
               AssignProp("", false, bttBtnnewcoddgisuc_Internalname, "Caption", bttBtnnewcoddgisuc_Caption, true);
               AV99isEdit = "0";
               AssignAttri("", false, "AV99isEdit", AV99isEdit);
               context.DoAjaxRefresh();
            }
            else
            {
               // In add mode, Item(1) is read after sorting, so this path expects the list to
               // already hold at least one entry.
               AV74SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
               AV73SDTTNUC007CodigosSucursal.Sort("[EmpSucFechaVigencia]");
               // The new item is flagged Novovigenciaatual only when its date is later than that
               // of item 1 and item 1 is not flagged yet. With item 1 unflagged at 01/03/2024, a
               // new date of 01/06/2024 sets the flag and 01/01/2024 does not.
               if ( AV69newEmpSucFechaVigencia > ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV73SDTTNUC007CodigosSucursal.Item(1)).gxTpr_Empsucfechavigencia && ! ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV73SDTTNUC007CodigosSucursal.Item(1)).gxTpr_Novovigenciaatual )
               {
                  AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Novovigenciaatual = true;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTTNUC007CodigosSucursal_Item", AV74SDTTNUC007CodigosSucursal_Item);
               }
               AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empcodigo = AV9EmpCodigo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTTNUC007CodigosSucursal_Item", AV74SDTTNUC007CodigosSucursal_Item);
               AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi = AV68newEmpCodDGISucursal;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTTNUC007CodigosSucursal_Item", AV74SDTTNUC007CodigosSucursal_Item);
               AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia = AV69newEmpSucFechaVigencia;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTTNUC007CodigosSucursal_Item", AV74SDTTNUC007CodigosSucursal_Item);
               // Where Add places the item matters little, because the list is sorted again right
               // after.
               AV73SDTTNUC007CodigosSucursal.Add(AV74SDTTNUC007CodigosSucursal_Item, 0);
               AV73SDTTNUC007CodigosSucursal.Sort("[EmpSucFechaVigencia]");
               // The company's branch code is taken from whichever entry sorts first after the
               // re-sort, and that may be the item just added.
               AV28Empresa.gxTpr_Empcoddgisucursal = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV73SDTTNUC007CodigosSucursal.Item(1)).gxTpr_Empsuccoddgi;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28Empresa", AV28Empresa);
               AV33WebSession.Set("SDTTNUC007CodigosSucursal", AV73SDTTNUC007CodigosSucursal.ToXml(false, true, "SDTTNUC007CodigosSucursal", ""));
               AV68newEmpCodDGISucursal = 0;
               AssignAttri("", false, "AV68newEmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV68newEmpCodDGISucursal), 4, 0));
               AV69newEmpSucFechaVigencia = DateTime.MinValue;
               AssignAttri("", false, "AV69newEmpSucFechaVigencia", context.localUtil.Format(AV69newEmpSucFechaVigencia, "99/99/9999"));
               context.DoAjaxRefresh();
            }
         }
         else
         {
            // On an error, the text from pnuc387 is shown and an inline script in the label
            // scrolls the page to the top. The inputs and the session list are left as they were.
            lblTxtmensagem_Caption = AV95ErrorDescricao;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            lblTopojs_Caption = "<script>scrollTo(0, 0)</script>";
            AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
         }
      }

      /// <summary>
      /// Sequence number of the entry being edited, matched against Empsucsequencial.
      /// </summary>
      private short AV97seq ;
      private short AV68newEmpCodDGISucursal ;
      private short AV44TemAcesso_ChvAcesso ;
      private int edtavNewempcoddgisucursal_Enabled ;
      /// <summary>
      /// 1-based loop index over the branch list.
      /// </summary>
      private int AV133GXV18 ;
      private long AV9EmpCodigo ;
      private string AV42TelaAnterior ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Caption ;
      private string lblTopojs_Internalname ;
      private string lblTopojs_Caption ;
      private string AV123Pgmname ;
      private string edtavNewempcoddgisucursal_Internalname ;
      private string bttBtnnewcoddgisuc_Internalname ;
      private string edtavNewempcoddgisucursal_Class ;
      private string bttBtnnewcoddgisuc_Caption ;
      /// <summary>
      /// Scratch variable that receives the output parameter of pnuc037 and pnuc387.
      /// </summary>
      private string GXt_char1 ;
      private DateTime AV69newEmpSucFechaVigencia ;
      /// <summary>
      /// Set by S112 when the fiscal domicile, city or department was edited.
      /// </summary>
      private bool AV67isTeveAlteracaoEndereco ;
      /// <summary>
      /// "1" means edit mode; any other value means add mode.
      /// </summary>
      private string AV99isEdit ;
      private string AV64AtualEmpDomFiscal ;
      private string AV65AtualEmpCidade ;
      private string AV66AtualEmpDepartamento ;
      private string AV95ErrorDescricao ;
      private IGxSession AV33WebSession ;
      private GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> AV73SDTTNUC007CodigosSucursal ;
      private SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem AV74SDTTNUC007CodigosSucursal_Item ;
      private SdtTNUC007 AV28Empresa ;
      private SdtVariaveisGlobais AV45VariaveisGlobais ;
   }

}
