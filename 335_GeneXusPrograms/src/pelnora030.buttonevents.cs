/*
 * Button event handlers for a GeneXus web page: leaving to a caller screen, opening an access-key
 * page when permitted, flagging address changes on a company record, and saving a branch code with
 * its effective date. The save handler rebuilds a collection of branch codes from XML held in the
 * web session and validates the input through pnuc387. It then either updates the date of the item
 * being edited or adds a new item, re-sorts by effective date and writes the XML back to the
 * session. Edit versus add mode is carried between requests in AV99isEdit ("1" means edit), with
 * AV97seq naming the edited item. Every handler resets returnInSub and pushes changed values to
 * the client with AssignAttri or AssignProp.
 */
using System;
using System.Web.UI;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Security;
using System.Web;
using System.Web.Security;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Notifications;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using System.Web.UI.WebControls;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
	public partial class pelnora030 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void E134M2( )
		{
			/* 'Fechar' Routine */
			returnInSub = false;
			// Any other value, including empty, returns to pelnora020.
			if ( StringUtil.StrCmp(AV42TelaAnterior, "PELNORA010") == 0 )
			{
				CallWebObject(formatLink("pelnora010.aspx"));
				context.wjLocDisableFrm = 1;
				return  ;
			}
			else
			{
				CallWebObject(formatLink("pelnora020.aspx"));
				context.wjLocDisableFrm = 1;
				return  ;
			}
		}

		/// <summary>
		/// Any nonzero AV44TemAcesso_ChvAcesso grants access; only zero shows the permission
		/// message, whose final text comes back from pnuc037 and becomes the message label caption.
		/// </summary>
		protected void E144M2( )
		{
			/* 'DoValidChaveAcesso' Routine */
			returnInSub = false;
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
				// Parameters are the program name, "PELNORA042" and the company code as up to 10
				// digits. A 6-character checksum is appended and the whole string is encrypted
				// with the site key.
				GXEncryptionTmp = "pelnora043.aspx" + UrlEncode(StringUtil.RTrim(AV123Pgmname)) + "," + UrlEncode(StringUtil.RTrim("PELNORA042")) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV9EmpCodigo),10,0));
				CallWebObject(formatLink("pelnora043.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6 )
					, GXKey));
				context.wjLocDisableFrm = 1;
			}
		}

		/// <summary>
		/// Compares fiscal address, city and department of AV28Empresa with their _Z counterparts
		/// and raises AV67isTeveAlteracaoEndereco when any differs. The flag is cleared first, so
		/// an unchanged record also clears a result left from an earlier call.
		/// </summary>
		protected void S112( )
		{
			/* 'MENSAGEM_INICIAL' Routine */
			returnInSub = false;
			AV67isTeveAlteracaoEndereco = false;
			AssignAttri("", false, "AV67isTeveAlteracaoEndereco", AV67isTeveAlteracaoEndereco);
			AV64AtualEmpDomFiscal = AV28Empresa.gxTpr_Empdomfiscal_Z;
			AV65AtualEmpCidade = AV28Empresa.gxTpr_Empcidade_Z;
			AV66AtualEmpDepartamento = AV28Empresa.gxTpr_Empdepartamento_Z;
			// Values are trimmed before comparing, so " Centro" and "Centro" count as equal. The
			// chain stops at the first difference; because every branch sets the same flag, the
			// order only decides which comparisons run.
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
		/// The message label is cleared first so a previous error does not stay visible after a
		/// successful save.
		/// </summary>
		protected void E154M2( )
		{
			/* 'DoSalvar' Routine */
			returnInSub = false;
			lblTxtmensagem_Caption = "";
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			// The collection is rebuilt from the session XML on each save, so the session copy is
			// the only list state kept between requests.
			AV73SDTTNUC007CodigosSucursal = new GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem>( context, "SDTTNUC007CodigosSucursalItem", "");
			AV73SDTTNUC007CodigosSucursal.FromXml(AV33WebSession.Get("SDTTNUC007CodigosSucursal"), (GXBaseCollection<SdtMessages_Message>)null, "SDTTNUC007CodigosSucursal", "");
			GXt_char1 = AV95ErrorDescricao;
			new pnuc387(context ).execute(  AV45VariaveisGlobais.gxTpr_Rucempresa,  AV68newEmpCodDGISucursal,  AV69newEmpSucFechaVigencia,  AV73SDTTNUC007CodigosSucursal,  AV99isEdit, out  GXt_char1) ;
			AV95ErrorDescricao = GXt_char1;
			// RTrim makes a whitespace-only error text count as success, the same as an empty one.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV95ErrorDescricao)) )
			{
				// Edit mode changes only the effective date of the first item whose
				// Empsucsequencial equals AV97seq; the branch code is left as it was. If no item
				// matches, the list is still re-sorted and saved unchanged.
				if ( StringUtil.StrCmp(AV99isEdit, "1") == 0 )
				{
					AV133GXV18 = 1;
					while ( AV133GXV18 <= AV73SDTTNUC007CodigosSucursal.Count )
					{
						AV74SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV73SDTTNUC007CodigosSucursal.Item(AV133GXV18));
						if ( AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial == AV97seq )
						{
							AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia = AV69newEmpSucFechaVigencia;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTTNUC007CodigosSucursal_Item", AV74SDTTNUC007CodigosSucursal_Item);
							if (true) break;
						}
						AV133GXV18 = (int)(AV133GXV18+1);
					}
					// Re-sorting is needed because the changed date can move the item to another
					// position.
					AV73SDTTNUC007CodigosSucursal.Sort("[EmpSucFechaVigencia]");
					AV33WebSession.Set("SDTTNUC007CodigosSucursal", AV73SDTTNUC007CodigosSucursal.ToXml(false, true, "SDTTNUC007CodigosSucursal", ""));
					// Leaves edit mode: clears both inputs, re-enables the code field, restores
					// the button caption and sets AV99isEdit back to "0" before refreshing the
					// page.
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
					AV74SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
					// The first item ever added to an empty list is marked as the current
					// validity.
					if ( 0 == AV73SDTTNUC007CodigosSucursal.Count )
					{
						AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Novovigenciaatual = true;
						context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTTNUC007CodigosSucursal_Item", AV74SDTTNUC007CodigosSucursal_Item);
					}
					else
					{
						AV73SDTTNUC007CodigosSucursal.Sort("[EmpSucFechaVigencia]");
						// Item(1) is whichever entry the sort on EmpSucFechaVigencia puts first.
						// The new item is marked current only if its date is later than that
						// entry's and that entry is not already marked. For example, a new date
						// one day after the first entry's date qualifies, but the same day does
						// not, since times are reset and only calendar days compare.
						if ( DateTimeUtil.ResetTime( AV69newEmpSucFechaVigencia ) > DateTimeUtil.ResetTime( ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV73SDTTNUC007CodigosSucursal.Item(1)).gxTpr_Empsucfechavigencia ) && ! ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV73SDTTNUC007CodigosSucursal.Item(1)).gxTpr_Novovigenciaatual )
						{
							AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Novovigenciaatual = true;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTTNUC007CodigosSucursal_Item", AV74SDTTNUC007CodigosSucursal_Item);
						}
					}
					// Each field set is pushed to the client as it changes; the item carries the
					// company code, the new branch code and its date.
					AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empcodigo = AV9EmpCodigo;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTTNUC007CodigosSucursal_Item", AV74SDTTNUC007CodigosSucursal_Item);
					AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi = AV68newEmpCodDGISucursal;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTTNUC007CodigosSucursal_Item", AV74SDTTNUC007CodigosSucursal_Item);
					AV74SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia = AV69newEmpSucFechaVigencia;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV74SDTTNUC007CodigosSucursal_Item", AV74SDTTNUC007CodigosSucursal_Item);
					// The insert position does not matter because the list is sorted again
					// straight after.
					AV73SDTTNUC007CodigosSucursal.Add(AV74SDTTNUC007CodigosSucursal_Item, 0);
					AV73SDTTNUC007CodigosSucursal.Sort("[EmpSucFechaVigencia]");
					// Saving the XML back to the session is what makes the new item visible to
					// later requests.
					AV33WebSession.Set("SDTTNUC007CodigosSucursal", AV73SDTTNUC007CodigosSucursal.ToXml(false, true, "SDTTNUC007CodigosSucursal", ""));
					// Only the two inputs are reset here; the code field's state and the button
					// caption are left as they were.
					AV68newEmpCodDGISucursal = 0;
					AssignAttri("", false, "AV68newEmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV68newEmpCodDGISucursal), 4, 0));
					AV69newEmpSucFechaVigencia = DateTime.MinValue;
					AssignAttri("", false, "AV69newEmpSucFechaVigencia", context.localUtil.Format(AV69newEmpSucFechaVigencia, "99/99/9999"));
					context.DoAjaxRefresh();
				}
			}
			else
			{
				// The collection in the session is left untouched on failure. The error text from
				// pnuc387 is shown, and a script in lblTopojs scrolls the page to the top so the
				// message is in view.
				lblTxtmensagem_Caption = AV95ErrorDescricao;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				lblTopojs_Caption = "<script>scrollTo(0, 0)</script>";
				AssignProp("", false, lblTopojs_Internalname, "Caption", lblTopojs_Caption, true);
			}
		}

	}

}
