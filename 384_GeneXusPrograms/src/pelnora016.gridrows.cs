/*
 * Renders one page of a grid of records on a web form and sets up the form's combo boxes.
 * getresponse runs the page cycle with a local message list swapped in, restoring the caller's
 * list at the end. sendrow_662 writes one grid row per call, using the current row index to name
 * each cell control, then moves that index on. Each row also gets a hidden hash of its read-only
 * key values. SubsflControlProps_662 and sendrow_662 share the padded index string sGXsfl_66_idx,
 * so the names must be rebuilt whenever that index changes.
 */
using System;
using System.Data.SqlTypes;
using System.Linq;
using System.Security;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Reorg;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.WebServer;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Services;
using Jayrock.Json;
namespace GeneXus.Programs
{
	public partial class pelnora016 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Runs the wrapped page cycle as set-up (PA1Z2), body (WS1Z2) and end (WE1Z2), then
		/// cleanup. Messages raised during the cycle go to LclMsgLst, and the caller's list is put
		/// back only after cleanup, so code running inside the cycle never writes to the caller's
		/// list. The HTML is produced through the context, and the method itself always returns an
		/// empty string.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			// Wrapped mode is switched on before the cycle and off after cleanup, so the whole
			// cycle runs with it set.
			context.SetWrapped(true);
			PA1Z2( ) ;
			WS1Z2( ) ;
			WE1Z2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist= BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "");
			// The theme stylesheet URL carries the cache token as a query string, so the browser
			// fetches it again when the token changes.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			idxLst = 1;
			// Jscriptsrc is walked with a 1-based index up to Count inclusive. Each entry is
			// right-trimmed and added as a script with a fixed query suffix.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20267241738932", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("pelnora016.js", "?20267241738932", false, true);
		}

		/// <summary>
		/// Rebuilds every cell control name for the row being rendered by appending the 4-digit row
		/// index. For example, index "0007" gives "RECCODIGO_0007" and "RECATIVO_0007".
		/// </summary>
		protected void SubsflControlProps_662( )
		{
			edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_66_idx;
			edtRecCodigo_Internalname = "RECCODIGO_"+sGXsfl_66_idx;
			edtRecRUC_Internalname = "RECRUC_"+sGXsfl_66_idx;
			edtRecRazSocial_Internalname = "RECRAZSOCIAL_"+sGXsfl_66_idx;
			edtRecEmail_Internalname = "RECEMAIL_"+sGXsfl_66_idx;
			edtRecWsvURL_Internalname = "RECWSVURL_"+sGXsfl_66_idx;
			edtRecRespTecEmail_Internalname = "RECRESPTECEMAIL_"+sGXsfl_66_idx;
			edtRecFchInicio_Internalname = "RECFCHINICIO_"+sGXsfl_66_idx;
			edtRecFchFinTransicion_Internalname = "RECFCHFINTRANSICION_"+sGXsfl_66_idx;
			cmbRecAtivo_Internalname = "RECATIVO_"+sGXsfl_66_idx;
		}

		/// <summary>
		/// Builds the same control names as SubsflControlProps_662, but from sGXsfl_66_fel_idx
		/// instead of the rendering index.
		/// </summary>
		protected void SubsflControlProps_fel_662( )
		{
			edtavAlterar_Internalname = "vALTERAR_"+sGXsfl_66_fel_idx;
			edtRecCodigo_Internalname = "RECCODIGO_"+sGXsfl_66_fel_idx;
			edtRecRUC_Internalname = "RECRUC_"+sGXsfl_66_fel_idx;
			edtRecRazSocial_Internalname = "RECRAZSOCIAL_"+sGXsfl_66_fel_idx;
			edtRecEmail_Internalname = "RECEMAIL_"+sGXsfl_66_fel_idx;
			edtRecWsvURL_Internalname = "RECWSVURL_"+sGXsfl_66_fel_idx;
			edtRecRespTecEmail_Internalname = "RECRESPTECEMAIL_"+sGXsfl_66_fel_idx;
			edtRecFchInicio_Internalname = "RECFCHINICIO_"+sGXsfl_66_fel_idx;
			edtRecFchFinTransicion_Internalname = "RECFCHFINTRANSICION_"+sGXsfl_66_fel_idx;
			cmbRecAtivo_Internalname = "RECATIVO_"+sGXsfl_66_fel_idx;
		}

		/// <summary>
		/// Emits the row at nGXsfl_66_idx and then advances the index for the next call. Control
		/// names, the row hash and the security hash all depend on that index, so every name is
		/// refreshed before the cells are written.
		/// </summary>
		protected void sendrow_662( )
		{
			// The numeric index is padded to 4 digits; for example, 7 becomes "0007".
			sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_66_idx), 4, 0), 4, "0");
			SubsflControlProps_662( ) ;
			WB1Z0( ) ;
			// A Rows value of 0 means no page limit, so every row is written. Otherwise, rows
			// whose index is past the records-per-page count are skipped entirely, and the index
			// is then left unchanged.
			if ( ( subGrddados_Rows * 1 == 0 ) || ( nGXsfl_66_idx <= subGrddados_fnc_Recordsperpage( ) * 1 ) )
			{
				GrddadosRow = GXWebRow.GetNew(context,GrddadosContainer);
				// Backcolorstyle picks the row look. Style 0 uses the Odd class with no back
				// style. Style 1 uses the Uniform class and the shared back color. Style 2 uses
				// the Odd class with a fixed color. Style 3 alternates classes by index parity. A
				// class suffix is only added when subGrddados_Class is not empty.
				if ( subGrddados_Backcolorstyle == 0 )
				{
					subGrddados_Backstyle = 0;
					if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
					{
						subGrddados_Linesclass = subGrddados_Class+"Odd";
					}
				}
				else if ( subGrddados_Backcolorstyle == 1 )
				{
					subGrddados_Backstyle = 0;
					subGrddados_Backcolor = subGrddados_Allbackcolor;
					if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
					{
						subGrddados_Linesclass = subGrddados_Class+"Uniform";
					}
				}
				else if ( subGrddados_Backcolorstyle == 2 )
				{
					subGrddados_Backstyle = 1;
					if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
					{
						subGrddados_Linesclass = subGrddados_Class+"Odd";
					}
					subGrddados_Backcolor = (int)(0xFFFFFF);
				}
				else if ( subGrddados_Backcolorstyle == 3 )
				{
					subGrddados_Backstyle = 1;
					// With style 3, index 4 gets the "Even" suffix and index 5 gets "Odd". Both
					// branches set the same color, so only the class differs.
					if ( ((int)((nGXsfl_66_idx) % (2))) == 0 )
					{
						subGrddados_Backcolor = (int)(0xFFFFFF);
						if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
						{
							subGrddados_Linesclass = subGrddados_Class+"Even";
						}
					}
					else
					{
						subGrddados_Backcolor = (int)(0xFFFFFF);
						if ( StringUtil.StrCmp(subGrddados_Class, "") != 0 )
						{
							subGrddados_Linesclass = subGrddados_Class+"Odd";
						}
					}
				}
				// Raw row and cell tags are written only when the container is wrapped. Otherwise
				// only the column properties added to GrddadosRow describe the row.
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<tr "+" class=\""+subGrddados_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_66_idx+"\">") ;
				}
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
				}
				// The focus handler carries this row's index, so the client can tell which row the
				// Alterar cell belongs to.
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 67,\'\',false,\'"+sGXsfl_66_idx+"\',66)\"";
				ROClassString = "NoClass";
				// The Alterar cell is editable only as far as edtavAlterar_Enabled allows. Its
				// click is bound to the event name EVALTERAR.CLICK. followed by the row index.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavAlterar_Internalname,AV49Alterar,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\""+"  onblur=\";gx.evt.onblur(this,67);\"","'"+""+"'"+",false,"+"'"+"EVALTERAR.CLICK."+sGXsfl_66_idx+"'","","","","",edtavAlterar_Jsonclick,Convert.ToInt16(5),"NoClass","",ROClassString,"","",Convert.ToInt16(-1),edtavAlterar_Enabled,Convert.ToInt16(0),"text","",Convert.ToInt16(22),"px",Convert.ToInt16(20),"px",Convert.ToInt16(500),Convert.ToInt16(0),Convert.ToInt16(1),Convert.ToInt16(66),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(-1),Convert.ToBoolean(true),"","start",true,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					// The RecCodigo cell is written with display:none, so the code travels with
					// the row without being shown.
					context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
				}
				ROClassString = "Attribute";
				// The code is passed twice: once as a plain 10-digit number string and once
				// formatted with the ZZZZZZZZZ9 picture, both left-trimmed.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRecCodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A257RecCodigo), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A257RecCodigo), "ZZZZZZZZZ9"))," dir=\"ltr\""+" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtRecCodigo_Jsonclick,Convert.ToInt16(0),"Attribute","",ROClassString,"","",Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(0),"text","1",Convert.ToInt16(80),"px",Convert.ToInt16(17),"px",Convert.ToInt16(10),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(66),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(0),Convert.ToBoolean(true),"Codigo","end",false,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
				}
				ROClassString = "NoClass";
				// RecRUC, RecRazSocial, RecEmail, RecWsvURL and RecRespTecEmail each get a click
				// event name suffixed with the row index. They are read-only cells, as the enabled
				// flag passed is 0.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRecRUC_Internalname,StringUtil.RTrim( A258RecRUC),"","","'"+""+"'"+",false,"+"'"+"ERECRUC.CLICK."+sGXsfl_66_idx+"'","","","","",edtRecRUC_Jsonclick,Convert.ToInt16(5),"NoClass","",ROClassString,"","",Convert.ToInt16(-1),Convert.ToInt16(0),Convert.ToInt16(0),"text","",Convert.ToInt16(94),"px",Convert.ToInt16(17),"px",Convert.ToInt16(12),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(66),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(-1),Convert.ToBoolean(true),"RUC","start",true,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
				}
				ROClassString = "NoClass";
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRecRazSocial_Internalname,A973RecRazSocial,"","","'"+""+"'"+",false,"+"'"+"ERECRAZSOCIAL.CLICK."+sGXsfl_66_idx+"'","","","","",edtRecRazSocial_Jsonclick,Convert.ToInt16(5),"NoClass","",ROClassString,"","",Convert.ToInt16(-1),Convert.ToInt16(0),Convert.ToInt16(0),"text","",Convert.ToInt16(570),"px",Convert.ToInt16(17),"px",Convert.ToInt16(150),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(66),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(-1),Convert.ToBoolean(true),"RazaoSocial","start",true,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
				}
				ROClassString = "NoClass";
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRecEmail_Internalname,A972RecEmail,"","","'"+""+"'"+",false,"+"'"+"ERECEMAIL.CLICK."+sGXsfl_66_idx+"'","","","","",edtRecEmail_Jsonclick,Convert.ToInt16(5),"NoClass","",ROClassString,"","",Convert.ToInt16(-1),Convert.ToInt16(0),Convert.ToInt16(0),"text","",Convert.ToInt16(570),"px",Convert.ToInt16(17),"px",Convert.ToInt16(300),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(66),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(-1),Convert.ToBoolean(true),"EmailDorraVia","start",true,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
				}
				ROClassString = "NoClass";
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRecWsvURL_Internalname,A2316RecWsvURL,"","","'"+""+"'"+",false,"+"'"+"ERECWSVURL.CLICK."+sGXsfl_66_idx+"'","","","","",edtRecWsvURL_Jsonclick,Convert.ToInt16(5),"NoClass","",ROClassString,"","",Convert.ToInt16(-1),Convert.ToInt16(0),Convert.ToInt16(0),"text","",Convert.ToInt16(570),"px",Convert.ToInt16(17),"px",Convert.ToInt16(1000),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(66),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(-1),Convert.ToBoolean(true),"","start",true,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
				}
				ROClassString = "NoClass";
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRecRespTecEmail_Internalname,A2317RecRespTecEmail,"","","'"+""+"'"+",false,"+"'"+"ERECRESPTECEMAIL.CLICK."+sGXsfl_66_idx+"'","","","","",edtRecRespTecEmail_Jsonclick,Convert.ToInt16(5),"NoClass","",ROClassString,"","",Convert.ToInt16(-1),Convert.ToInt16(0),Convert.ToInt16(0),"text","",Convert.ToInt16(570),"px",Convert.ToInt16(17),"px",Convert.ToInt16(100),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(66),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(-1),Convert.ToBoolean(true),"","start",true,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+""+"\">") ;
				}
				ROClassString = "NoClass";
				// The start date uses the 99/99/9999 picture with a four-digit year. The
				// end-of-transition date below uses 99/99/99 with a two-digit year.
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRecFchInicio_Internalname,context.localUtil.Format(A1179RecFchInicio, "99/99/9999"),context.localUtil.Format( A1179RecFchInicio, "99/99/9999"),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtRecFchInicio_Jsonclick,Convert.ToInt16(0),"NoClass","",ROClassString,"","",Convert.ToInt16(-1),Convert.ToInt16(0),Convert.ToInt16(0),"text","",Convert.ToInt16(110),"px",Convert.ToInt16(17),"px",Convert.ToInt16(10),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(66),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(0),Convert.ToBoolean(true),"","end",false,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+""+"\">") ;
				}
				ROClassString = "NoClass";
				GrddadosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRecFchFinTransicion_Internalname,context.localUtil.Format(A2065RecFchFinTransicion, "99/99/99"),context.localUtil.Format( A2065RecFchFinTransicion, "99/99/99"),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtRecFchFinTransicion_Jsonclick,Convert.ToInt16(0),"NoClass","",ROClassString,"","",Convert.ToInt16(-1),Convert.ToInt16(0),Convert.ToInt16(0),"text","",Convert.ToInt16(110),"px",Convert.ToInt16(17),"px",Convert.ToInt16(8),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(66),Convert.ToInt16(1),Convert.ToInt16(-1),Convert.ToInt16(0),Convert.ToBoolean(true),"","end",false,""});
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
				}
				// During an Ajax call the row combo may have no items. In that case it is rebuilt
				// here under this row's control name with the S and N options before the row value
				// is checked against it.
				if ( ( cmbRecAtivo.ItemCount == 0 ) && isAjaxCallMode( ) )
				{
					GXCCtl = "RECATIVO_" + sGXsfl_66_idx;
					cmbRecAtivo.Name = GXCCtl;
					cmbRecAtivo.WebTags = "";
					cmbRecAtivo.addItem("S", "Sí", 0);
					cmbRecAtivo.addItem("N", "No", 0);
					if ( cmbRecAtivo.ItemCount > 0 )
					{
						A265RecAtivo = cmbRecAtivo.getValidValue(A265RecAtivo);
					}
				}
				GrddadosRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbRecAtivo,(string)cmbRecAtivo_Internalname,StringUtil.RTrim( A265RecAtivo),Convert.ToInt16(1),cmbRecAtivo_Jsonclick,Convert.ToInt16(0),"'"+""+"'"+",false,"+"'"+""+"'","svchar","",Convert.ToInt16(-1),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(0),Convert.ToInt16(42),"px",Convert.ToInt16(0),"px","","NoClass","","","","",Convert.ToBoolean(true),Convert.ToInt16(1)});
				// The combo's current value is set from the row's value, and its item list is sent
				// to the client. The last AssignProp argument is the negation of
				// bGXsfl_66_Refreshing.
				cmbRecAtivo.CurrentValue = StringUtil.RTrim( A265RecAtivo);
				AssignProp("", false, cmbRecAtivo_Internalname, "Values", cmbRecAtivo.ToJavascriptSource(), !bGXsfl_66_Refreshing);
				// The integrity hashes are sent before the row is added, and the security row
				// after it. All of them use the same index string, so the index must not change
				// until the step below.
				send_integrity_lvl_hashes1Z2( ) ;
				GrddadosContainer.AddRow(GrddadosRow);
				sendsecurityrow_662( ) ;
				// On the last page, an index that would pass the records-per-page count wraps to
				// 1. For example, with 10 per page, index 10 becomes 1; in every other case it
				// becomes 11.
				nGXsfl_66_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_66_idx+1>subGrddados_fnc_Recordsperpage( ) )) ? 1 : nGXsfl_66_idx+1;
				sGXsfl_66_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_66_idx), 4, 0), 4, "0");
				SubsflControlProps_662( ) ;
			}
		}

		/// <summary>
		/// Builds a per-row check value from the row's code, RUC and email. It is salted with the
		/// row index and the program name, encrypted with the site key, and stored in hidden field
		/// hsh_66_ plus the index. The same values are also logged as JSON.
		/// </summary>
		protected void sendsecurityrow_662( )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			// The salt includes the row index, so identical values in two rows still produce
			// different hashes.
			forbiddenHiddens.Add("hshsalt", "hsh"+"_66_" + sGXsfl_66_idx + "PELNORA016");
			forbiddenHiddens.Add("RecCodigo", context.localUtil.Format( (decimal)(A257RecCodigo), "ZZZZZZZZZ9"));
			forbiddenHiddens.Add("RecRUC", StringUtil.RTrim( context.localUtil.Format( A258RecRUC, "")));
			forbiddenHiddens.Add("RecEmail", StringUtil.RTrim( context.localUtil.Format( A972RecEmail, "")));
			GxWebStd.gx_hidden_field( context, "hsh"+"_66_" + sGXsfl_66_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			GXUtil.WriteLogInfo("pelnora016:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Fills the form's combo boxes and passes each bound variable through getValidValue of its
		/// combo, pushing the result to the client with AssignAttri where shown.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavFiltrorecativo.Name = "vFILTRORECATIVO";
			cmbavFiltrorecativo.WebTags = "";
			cmbavFiltrorecativo.addItem("", "Todos", 0);
			cmbavFiltrorecativo.addItem("S", "Sí", 0);
			cmbavFiltrorecativo.addItem("N", "No", 0);
			if ( cmbavFiltrorecativo.ItemCount > 0 )
			{
				AV23filtroRecAtivo = cmbavFiltrorecativo.getValidValue(AV23filtroRecAtivo);
				AssignAttri("", false, "AV23filtroRecAtivo", AV23filtroRecAtivo);
			}
			// The row combo is named with whatever sGXsfl_66_idx holds when this method runs.
			GXCCtl = "RECATIVO_" + sGXsfl_66_idx;
			cmbRecAtivo.Name = GXCCtl;
			cmbRecAtivo.WebTags = "";
			cmbRecAtivo.addItem("S", "Sí", 0);
			cmbRecAtivo.addItem("N", "No", 0);
			if ( cmbRecAtivo.ItemCount > 0 )
			{
				A265RecAtivo = cmbRecAtivo.getValidValue(A265RecAtivo);
			}
			cmbavMostrando2.Name = "vMOSTRANDO2";
			cmbavMostrando2.WebTags = "";
			cmbavMostrando2.addItem("5", "5", 0);
			cmbavMostrando2.addItem("10", "10", 0);
			cmbavMostrando2.addItem("15", "15", 0);
			cmbavMostrando2.addItem("20", "20", 0);
			cmbavMostrando2.addItem("50", "50", 0);
			cmbavMostrando2.addItem("100", "100", 0);
			if ( cmbavMostrando2.ItemCount > 0 )
			{
				// The page size goes from number to a 3-digit string, through the combo's
				// valid-value check, then back to a number rounded to even. For example, 10
				// becomes "10", is checked, and comes back as 10.
				AV28Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV28Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV28Mostrando2", StringUtil.LTrimStr( (decimal)(AV28Mostrando2), 3, 0));
			}
			cmbavPagatual.Name = "vPAGATUAL";
			cmbavPagatual.WebTags = "";
			// No items are added to the page combo here, so this block runs only if the control
			// already holds items by this point.
			if ( cmbavPagatual.ItemCount > 0 )
			{
				AV14PagAtual = (int)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 8, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 8, 0));
			}
		}

	}

}
