/*
 * A web component that lists the lines of the document held in AV27SDTCFE001 in a freestyle grid.
 * It can also open a popup window to renvivel014.aspx for one item. The host passes the document
 * object and the AV31TabelnorteRia text through setparameters or componentprepare. On a POST those
 * values are read back from the hidden fields that WCParametersSet wrote on the earlier draw.
 * During refresh, E132G2 turns each item into display strings and sends one grid row per item.
 * wb_table1_2_2G2 writes the table around the grid and closes it once the row pass has finished.
 */
using System;
using GeneXus.Mime;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Properties;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Programs;
using System.Web.UI.WebControls;
using System.Web.UI;
using GeneXus.Drawing;
using GeneXus.Data.ADO;
using GeneXus.Serialization;

namespace GeneXus.Programs
{
	public partial class renvivel013 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		protected void E122G2( )
		{
			/* 'Options' Routine */
			returnInSub = false;
			// The encrypted link is built in two steps: first a plain comma-separated parameter
			// string, then a checksum of that string is appended and the whole is encrypted with
			// the site key.
			GXKey = Crypto.GetSiteKey( );
			// The parameter order here is fixed. Numbers are trimmed to at most 4, 10, 3, 7 and 3
			// digits, and each value is URL-encoded so that a comma inside a text value cannot
			// split a parameter. The item sequence comes from whatever value AV26CFEIteSeq holds
			// when the event runs.
			GXEncryptionTmp = "renvivel014.aspx" + UrlEncode(StringUtil.RTrim(AV31TabelnorteRia)) + "," + UrlEncode(StringUtil.RTrim(AV27SDTCFE001.gxTpr_Cfeempruc)) + "," + UrlEncode(StringUtil.LTrimStr( (decimal)(AV27SDTCFE001.gxTpr_Cfeempcoddgisucursal), 4, 0)) + "," + UrlEncode(StringUtil.LTrimStr( (decimal)(AV27SDTCFE001.gxTpr_Empcodigo), 10, 0)) + "," + UrlEncode(StringUtil.LTrimStr( (decimal)(AV27SDTCFE001.gxTpr_Cfetipo), 3, 0)) + "," + UrlEncode(StringUtil.RTrim(AV27SDTCFE001.gxTpr_Cfeserie)) + "," + UrlEncode(StringUtil.LTrimStr( (decimal)(AV27SDTCFE001.gxTpr_Cfenumero), 7, 0)) + "," + UrlEncode(StringUtil.LTrimStr( (decimal)(AV26CFEIteSeq), 3, 0));
			// The checksum is computed with length argument 6 over the plain string, and the
			// encrypted result becomes the only query text.
			AV10Window.Url = formatLink("renvivel014.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			AV10Window.SetReturnParms(new Object[] {});
			// Autoresize is switched off so that the fixed 1050 by 450 size below is used when the
			// window opens.
			AV10Window.Autoresize = 0;
			AV10Window.Width = 1050;
			AV10Window.Height = 450;
			context.NewWindow(AV10Window);
		}

		private void E132G2( )
		{
			/* Grid1_Refresh Routine */
			returnInSub = false;
			GXt_boolean1 = false;
			GXt_boolean2 = false;
			GXt_boolean3 = false;
			GXt_boolean4 = false;
			// pnuc010 classifies the document type into seven flags. Only the third, fourth and
			// fifth are kept, and of those only AV38isExportacion is read later in this method.
			// The other four go to temporaries that are dropped.
			new pnuc010(context ).execute(  AV27SDTCFE001.gxTpr_Cfetipo, out  GXt_boolean1, out  GXt_boolean2, out  AV37isRemito, out  AV36isResguardo, out  AV38isExportacion, out  GXt_boolean3, out  GXt_boolean4) ;
			AV34CFETotTipMoeda = AV27SDTCFE001.gxTpr_Cfetottipmoeda;
			AV39GXV1 = 1;
			// The collection is 1-based, so the loop runs from 1 to Count inclusive. An empty item
			// list sends no rows, and the combo values set after the loop keep their earlier
			// values.
			while ( AV39GXV1 <= AV27SDTCFE001.gxTpr_Itens.Count )
			{
				AV28SDTCFE001_Iten = ((SdtSDTCFE001_ItensItem)AV27SDTCFE001.gxTpr_Itens.Item(AV39GXV1));
				AV26CFEIteSeq = AV28SDTCFE001_Iten.gxTpr_Cfeiteseq;
				AV14CFEIteNome = AV28SDTCFE001_Iten.gxTpr_Cfeitenome;
				GXt_char5 = AV11CFEIteDescricao;
				// pcfe072 turns the raw description into the text shown. The temporary GXt_char5
				// is needed because an out argument cannot be the field itself.
				new pcfe072(context ).execute(  AV28SDTCFE001_Iten.gxTpr_Cfeitedescricao, out  GXt_char5) ;
				AV11CFEIteDescricao = GXt_char5;
				// The C# literal "\\n" is a backslash followed by n, not a newline. Each such
				// two-character sequence in the text becomes an HTML line break.
				AV11CFEIteDescricao = StringUtil.StringReplace( AV11CFEIteDescricao, "\\n", "<br>");
				AV12CFEIteIndFaturacao = AV28SDTCFE001_Iten.gxTpr_Cfeiteindfaturacao;
				AV13CFEIteAgeResponsavel = AV28SDTCFE001_Iten.gxTpr_Cfeiteageresponsavel;
				AV15CFEIteQuantidade = AV28SDTCFE001_Iten.gxTpr_Cfeitequantidade;
				AV33CFEIteOutValor = AV28SDTCFE001_Iten.gxTpr_Cfeiteoutvalor;
				AV16CFEIteUniMedida = AV28SDTCFE001_Iten.gxTpr_Cfeiteunimedida;
				// Amounts are shown as the currency text, a space and the formatted number. For
				// example, currency text "ABC" and a unit price of 12.5 give "ABC" plus a space
				// plus 12.5 laid out with six decimals.
				AV17CFEIteValUnitario = AV34CFETotTipMoeda + " " + context.localUtil.Format( AV28SDTCFE001_Iten.gxTpr_Cfeitevalunitario, "ZZ,ZZZ,ZZZ,ZZ9.999999");
				// A zero discount percentage becomes an empty string, so the cell stays blank
				// instead of showing a zero. The four blocks that follow treat their own field the
				// same way.
				if ( System.Convert.ToDecimal(0)!=AV28SDTCFE001_Iten.gxTpr_Cfeitepercdesconto )
				{
					AV18CFEItePercDesconto = AV34CFETotTipMoeda + " " + context.localUtil.Format( AV28SDTCFE001_Iten.gxTpr_Cfeitepercdesconto, "ZZ9.999%");
				}
				else
				{
					AV18CFEItePercDesconto = "";
				}
				if ( System.Convert.ToDecimal(0)!=AV28SDTCFE001_Iten.gxTpr_Cfeitevaldesconto )
				{
					AV19CFEIteValDesconto = AV34CFETotTipMoeda + " " + context.localUtil.Format( AV28SDTCFE001_Iten.gxTpr_Cfeitevaldesconto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
				}
				else
				{
					AV19CFEIteValDesconto = "";
				}
				if ( System.Convert.ToDecimal(0)!=AV28SDTCFE001_Iten.gxTpr_Cfeitepercadicional )
				{
					AV20CFEItePercAdicional = AV34CFETotTipMoeda + " " + context.localUtil.Format( AV28SDTCFE001_Iten.gxTpr_Cfeitepercadicional, "ZZ9.999%");
				}
				else
				{
					AV20CFEItePercAdicional = "";
				}
				if ( System.Convert.ToDecimal(0)!=AV28SDTCFE001_Iten.gxTpr_Cfeitevaladicional )
				{
					AV21CFEIteValAdicional = AV34CFETotTipMoeda + " " + context.localUtil.Format( AV28SDTCFE001_Iten.gxTpr_Cfeitevaladicional, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
				}
				else
				{
					AV21CFEIteValAdicional = "";
				}
				if ( System.Convert.ToDecimal(0)!=AV28SDTCFE001_Iten.gxTpr_Cfeiteouttaxa )
				{
					AV32CFEIteOutTaxa = AV34CFETotTipMoeda + " " + context.localUtil.Format( AV28SDTCFE001_Iten.gxTpr_Cfeiteouttaxa, "ZZ9.ZZZ%");
				}
				else
				{
					AV32CFEIteOutTaxa = "";
				}
				// The item total has no zero check, so it is always shown even when it is zero.
				AV24CFEIteValItem = AV34CFETotTipMoeda + " " + context.localUtil.Format( AV28SDTCFE001_Iten.gxTpr_Cfeitevalitem, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
				if ( System.Convert.ToDecimal(0)!=AV28SDTCFE001_Iten.gxTpr_Cfeiteimesi )
				{
					AV25CFEIteIMESI = AV34CFETotTipMoeda + " " + context.localUtil.Format( AV28SDTCFE001_Iten.gxTpr_Cfeiteimesi, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
				}
				else
				{
					AV25CFEIteIMESI = "";
				}
				// For export documents the NCM code is copied. A blank or whitespace-only code
				// shows as empty. For other types AV35CFEIteNCM is not assigned and keeps its
				// previous value, while its section and label are hidden instead.
				if ( AV38isExportacion )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28SDTCFE001_Iten.gxTpr_Cfeitencm)) )
					{
						AV35CFEIteNCM = AV28SDTCFE001_Iten.gxTpr_Cfeitencm;
					}
					else
					{
						AV35CFEIteNCM = "";
					}
				}
				else
				{
					lblTextblock13_Visible = 0;
					divSection5_Visible = 0;
					// Only the section's visibility is sent to the client here. The label's
					// Visible = 0 is read when the row is drawn.
					AssignProp(sPrefix, false, divSection5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divSection5_Visible), 5, 0), !bGXsfl_9_Refreshing);
				}
				// Unless wbStart is -1, it is set to 9, the number this page gives its only grid,
				// before each row is sent.
				if ( wbStart != -1 )
				{
					wbStart = 9;
				}
				// sendrow_92 reads the AV fields set above, so every one of them must be assigned
				// before this call.
				sendrow_92( ) ;
				AV39GXV1 = (int)(AV39GXV1+1);
			}
			// After the loop the combos hold the last item's values. The billing indicator is
			// converted to text of at most two digits to match the combo's values.
			cmbavCfeiteindfaturacao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12CFEIteIndFaturacao), 2, 0));
			cmbavCfeiteageresponsavel.CurrentValue = StringUtil.RTrim( AV13CFEIteAgeResponsavel);
		}

		protected void wb_table1_2_2G2( bool wbgen )
		{
			// Opening markup is written only when wbgen is true. The closing part below depends
			// only on wbEnd.
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Div Control (level1) */
				GxWebStd.gx_div_start( context, divSection13_Internalname, 1, 0, "px", 0, "px", "box_chamada_detalhes", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTextblock33_Internalname, "Ítems", "", "", lblTextblock33_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_RENVIVEL013.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/*  Child Grid (level1) from subfile  */
				Grid1Container.SetIsFreestyle(true);
				Grid1Container.SetWrapped((int)nGXWrapped);
				// The grid is started here but is closed only when a later pass finds wbEnd equal
				// to 9.
				StartGridControl9( ) ;
			}
			if ( ( 1 != 0 ) && ( wbEnd == 9 ) )
			{
				wbEnd = 0;
				// The row index points one past the last row sent. For example, an index of 4
				// after three rows gives a row count of 3.
				nRC_GXsfl_9 = (int)(nGXsfl_9_idx-1);
				// A wrapped grid only needs its table and div closed. Otherwise an empty container
				// div is written and the grid data travels as hidden fields that the client script
				// fills in.
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+sPrefix+"Grid1ContainerDiv\" "+sStyleString+">"+"</div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_"+"Grid1", Grid1Container, subGrid1_Internalname);
					if ( ! ( isAjaxCallMode( ) || context.isSpaRequest() ) )
					{
						// The full grid definition is written only for a normal page load. AJAX
						// and single-page requests get it through the ajax_rsp_assign_grid call
						// above.
						GxWebStd.gx_hidden_field( context, sPrefix+"Grid1ContainerData", Grid1Container.ToJavascriptSource());
					}
					if ( context.isAjaxRequest() || context.isSpaRequest() )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"Grid1ContainerDataV", Grid1Container.GridValuesHidden());
					}
					else
					{
						// Without AJAX the row values are written inline as a single-quoted hidden
						// input.
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+sPrefix+"Grid1ContainerDataV"+"\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
					}
				}
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// The closing routine is always called, with true only when this pass closed the
				// table.
				wb_table1_2_2G2e( true) ;
			}
			else
			{
				wb_table1_2_2G2e( false) ;
			}
		}

		public override void setparameters( Object[] obj )
		{
			// Objects are created and initialized before the parameters are read, so the
			// assignments below are not reset to defaults.
			createObjects();
			initialize();
			AV27SDTCFE001 = (SdtSDTCFE001)(((SdtSDTCFE001)(getParm(obj,0))));
			AV31TabelnorteRia = (string)getParm(obj,1);
			// Only the string parameter is published as a client attribute. The document object is
			// only stored.
			AssignAttri(sPrefix, false, "AV31TabelnorteRia", AV31TabelnorteRia);
		}

		public override String getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			// Messages raised while rendering go into the component's own list. The caller's list
			// is restored at the end.
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = (short)(1);
			// Wrapped mode is set before rendering. Because nGXWrapped is 1, include_jscripts does
			// not add the component script on this path.
			nGXWrapped = (short)(1);
			context.SetWrapped(true);
			PA2G2( ) ;
			WS2G2( ) ;
			WE2G2( ) ;
			cleanup();
			context.SetWrapped(false);
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
			// The markup is written to the context, so the return value is always empty.
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		protected override GeneXus.Utils.EncryptionType GetEncryptionType( )
		{
			return EncryptionType.SITE;
		}

		public override void componentbind( Object[] obj )
		{
			// Once the URL has been created the control names are not overwritten.
			if ( IsUrlCreated() )
			{
				return  ;
			}
			// These hold the names of the host controls that supply each parameter.
			// WCParametersSet writes them out as _CTRL hidden fields.
			sCtrlAV27SDTCFE001 = (string)(((string)getParm(obj,0)));
			sCtrlAV31TabelnorteRia = (string)(((string)getParm(obj,1)));
		}

		public override void componentrestorestate( string sPPrefix ,  string sPSFPrefix )
		{
			// The full prefix joins the component and subfile prefixes, just as in
			// componentprepare and componentprocess.
			sPrefix = sPPrefix + sPSFPrefix;
			PA2G2( ) ;
			WCParametersGet( ) ;
		}

		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)(((string)getParm(obj,0)));
			sSFPrefix = (string)(((string)getParm(obj,1)));
			sPrefix = sCompPrefix + sSFPrefix;
			// The component is registered under its full prefix, so several instances on one page
			// keep separate controls and hidden fields.
			AddComponentObject(sPrefix, "renvivel013", GetJustCreated( ));
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
				init_web_controls( ) ;
			}
			PA2G2( ) ;
			// On a POST to an existing instance, when no global start has run, the parameters come
			// from the request. In every other case they come from positions 2 and 3 of the
			// argument array.
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 ) && ! ( context.wbGlbDoneStart != 0 ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				AV27SDTCFE001 = (SdtSDTCFE001)(((SdtSDTCFE001)(getParm(obj,2))));
				AV31TabelnorteRia = (string)getParm(obj,3);
				AssignAttri(sPrefix, false, "AV31TabelnorteRia", AV31TabelnorteRia);
			}
			// The text parameter from the previous draw is read back from its hidden field.
			wcpOAV31TabelnorteRia = cgiGet( sPrefix+"wcpOAV31TabelnorteRia");
			// A changed text parameter marks an existing instance as just created, so it is
			// treated as new from here on. The stored copy is then updated to the current value.
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(AV31TabelnorteRia, wcpOAV31TabelnorteRia) != 0 ) )
			{
				setjustcreated();
			}
			wcpOAV31TabelnorteRia = AV31TabelnorteRia;
		}

		protected void WCParametersGet( )
		{
			sCtrlAV27SDTCFE001 = cgiGet( sPrefix+"AV27SDTCFE001_CTRL");
			// When a control name was bound, the value is read from that control (XML for the
			// document object). Otherwise it is read from the _PARM field that WCParametersSet
			// wrote.
			if ( StringUtil.Len( sCtrlAV27SDTCFE001) > 0 )
			{
				AV27SDTCFE001.FromXml(cgiGet( sCtrlAV27SDTCFE001), null, "", "");
			}
			else
			{
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"AV27SDTCFE001_PARM"), AV27SDTCFE001);
			}
			sCtrlAV31TabelnorteRia = cgiGet( sPrefix+"AV31TabelnorteRia_CTRL");
			if ( StringUtil.Len( sCtrlAV31TabelnorteRia) > 0 )
			{
				// Only this branch publishes the text parameter back to the client. The _PARM
				// branch assigns it silently.
				AV31TabelnorteRia = cgiGet( sCtrlAV31TabelnorteRia);
				AssignAttri(sPrefix, false, "AV31TabelnorteRia", AV31TabelnorteRia);
			}
			else
			{
				AV31TabelnorteRia = cgiGet( sPrefix+"AV31TabelnorteRia_PARM");
			}
		}

		public override void componentprocess( String sPPrefix ,  String sPSFPrefix ,  String sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			// Each event pass starts from INITWEB, and nDraw = 0 marks this pass as processing
			// only, not drawing.
			INITWEB( ) ;
			nDraw = 0 ;
			PA2G2( ) ;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS2G2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		public override void componentstart( )
		{
			// nDoneStart guards against running the start phase twice in one request.
			// componentdraw checks the same flag.
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
		}

		protected void WCStart( )
		{
			// nDraw = 1 marks this start pass as one that will be drawn.
			nDraw = 1;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS2G2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		protected void WCParametersSet( )
		{
			// The document object goes back as an AJAX attribute on AJAX requests and as a hidden
			// field otherwise. WCParametersGet reads either form through the _PARM name.
			if ( context.isAjaxRequest() )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"AV27SDTCFE001_PARM", AV27SDTCFE001);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"AV27SDTCFE001_PARM", AV27SDTCFE001);
			}
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV27SDTCFE001)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV27SDTCFE001_CTRL", StringUtil.RTrim( sCtrlAV27SDTCFE001));
			}
			// The text parameter is always written, and the _CTRL fields only when a control name
			// is set. This mirrors the fallback order in WCParametersGet.
			GxWebStd.gx_hidden_field( context, sPrefix+"AV31TabelnorteRia_PARM", AV31TabelnorteRia);
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV31TabelnorteRia)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV31TabelnorteRia_CTRL", StringUtil.RTrim( sCtrlAV31TabelnorteRia));
			}
		}

		public override void componentdraw( )
		{
			if ( nDoneStart == 0 )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			// Parameters are written before WE2G2 so that the next POST can restore them.
			WCParametersSet( ) ;
			WE2G2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		public override string getstring( string sGXControl )
		{
			String sCtrlName;
			// A leading "&" is stripped, and Substring is 1-based here. For example, "&CFEIteNome"
			// becomes "CFEIteNome", and the lookup is sPrefix + "vCFEITENOME".
			if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
			{
				sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
			}
			else
			{
				sCtrlName = sGXControl;
			}
			return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
		}

		public override void componentjscripts()
		{
			include_jscripts( ) ;
		}

		public override void componentthemes( )
		{
			define_styles( ) ;
		}

		protected void define_styles( )
		{
			// The cache token added to the URL makes browsers fetch the stylesheet again when the
			// token changes.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			idxLst = 1;
			// Each script source listed on the form is added, and the 1-based index runs up to
			// Count inclusive.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202411211151291", true, true);
				idxLst = (int)(idxLst+1);
			}
			base.CloseStyles();
		}

		protected void include_jscripts( )
		{
			if ( nGXWrapped != 1 )
			{
				context.AddJavascriptSource("renvivel013.js", "?202411211151291", false, true);
			}
		}

		protected void SubsflControlProps_92( )
		{
			// Each row control's name is the prefix, the control name, an underscore and the
			// current row index text. These names must match those used by sendrow_92 and the
			// client script.
			lblTextblock11_Internalname = sPrefix+"TEXTBLOCK11_"+sGXsfl_9_idx;
			edtavCfeitenome_Internalname = sPrefix+"vCFEITENOME_"+sGXsfl_9_idx;
			lblTextblock3_Internalname = sPrefix+"TEXTBLOCK3_"+sGXsfl_9_idx;
			lblTextblock4_Internalname = sPrefix+"TEXTBLOCK4_"+sGXsfl_9_idx;
			edtavCfeitedescricao_Internalname = sPrefix+"vCFEITEDESCRICAO_"+sGXsfl_9_idx;
			edtavCfeiteseq_Internalname = sPrefix+"vCFEITESEQ_"+sGXsfl_9_idx;
			lblTextblock7_Internalname = sPrefix+"TEXTBLOCK7_"+sGXsfl_9_idx;
			edtavCfeitevalunitario_Internalname = sPrefix+"vCFEITEVALUNITARIO_"+sGXsfl_9_idx;
			lblTextblock5_Internalname = sPrefix+"TEXTBLOCK5_"+sGXsfl_9_idx;
			edtavCfeitequantidade_Internalname = sPrefix+"vCFEITEQUANTIDADE_"+sGXsfl_9_idx;
			lblTextblock14_Internalname = sPrefix+"TEXTBLOCK14_"+sGXsfl_9_idx;
			edtavCfeiteunimedida_Internalname = sPrefix+"vCFEITEUNIMEDIDA_"+sGXsfl_9_idx;
			lblTextblock17_Internalname = sPrefix+"TEXTBLOCK17_"+sGXsfl_9_idx;
			edtavCfeitepercadicional_Internalname = sPrefix+"vCFEITEPERCADICIONAL_"+sGXsfl_9_idx;
			lblTextblock12_Internalname = sPrefix+"TEXTBLOCK12_"+sGXsfl_9_idx;
			edtavCfeitevaladicional_Internalname = sPrefix+"vCFEITEVALADICIONAL_"+sGXsfl_9_idx;
			lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1_"+sGXsfl_9_idx;
			cmbavCfeiteindfaturacao_Internalname = sPrefix+"vCFEITEINDFATURACAO_"+sGXsfl_9_idx;
			lblTextblock15_Internalname = sPrefix+"TEXTBLOCK15_"+sGXsfl_9_idx;
			edtavCfeitepercdesconto_Internalname = sPrefix+"vCFEITEPERCDESCONTO_"+sGXsfl_9_idx;
			lblTextblock16_Internalname = sPrefix+"TEXTBLOCK16_"+sGXsfl_9_idx;
			edtavCfeitevaldesconto_Internalname = sPrefix+"vCFEITEVALDESCONTO_"+sGXsfl_9_idx;
			lblTxtcfeiteageresponsavel_Internalname = sPrefix+"TXTCFEITEAGERESPONSAVEL_"+sGXsfl_9_idx;
			cmbavCfeiteageresponsavel_Internalname = sPrefix+"vCFEITEAGERESPONSAVEL_"+sGXsfl_9_idx;
			lblTxtiteouttaxa_Internalname = sPrefix+"TXTITEOUTTAXA_"+sGXsfl_9_idx;
			edtavCfeiteouttaxa_Internalname = sPrefix+"vCFEITEOUTTAXA_"+sGXsfl_9_idx;
			lblTxtiteoutvalor_Internalname = sPrefix+"TXTITEOUTVALOR_"+sGXsfl_9_idx;
			edtavCfeiteoutvalor_Internalname = sPrefix+"vCFEITEOUTVALOR_"+sGXsfl_9_idx;
			lblTextblock13_Internalname = sPrefix+"TEXTBLOCK13_"+sGXsfl_9_idx;
			edtavCfeitencm_Internalname = sPrefix+"vCFEITENCM_"+sGXsfl_9_idx;
			lblTextblock18_Internalname = sPrefix+"TEXTBLOCK18_"+sGXsfl_9_idx;
			edtavCfeiteimesi_Internalname = sPrefix+"vCFEITEIMESI_"+sGXsfl_9_idx;
			lblTextblock150_Internalname = sPrefix+"TEXTBLOCK150_"+sGXsfl_9_idx;
			edtavCfeitevalitem_Internalname = sPrefix+"vCFEITEVALITEM_"+sGXsfl_9_idx;
		}

		protected void SubsflControlProps_fel_92( )
		{
			// These are the same controls as in SubsflControlProps_92 but keyed by
			// sGXsfl_9_fel_idx. A control added to one list must also be added to the other, or
			// its names will differ between the two row passes.
			lblTextblock11_Internalname = sPrefix+"TEXTBLOCK11_"+sGXsfl_9_fel_idx;
			edtavCfeitenome_Internalname = sPrefix+"vCFEITENOME_"+sGXsfl_9_fel_idx;
			lblTextblock3_Internalname = sPrefix+"TEXTBLOCK3_"+sGXsfl_9_fel_idx;
			lblTextblock4_Internalname = sPrefix+"TEXTBLOCK4_"+sGXsfl_9_fel_idx;
			edtavCfeitedescricao_Internalname = sPrefix+"vCFEITEDESCRICAO_"+sGXsfl_9_fel_idx;
			edtavCfeiteseq_Internalname = sPrefix+"vCFEITESEQ_"+sGXsfl_9_fel_idx;
			lblTextblock7_Internalname = sPrefix+"TEXTBLOCK7_"+sGXsfl_9_fel_idx;
			edtavCfeitevalunitario_Internalname = sPrefix+"vCFEITEVALUNITARIO_"+sGXsfl_9_fel_idx;
			lblTextblock5_Internalname = sPrefix+"TEXTBLOCK5_"+sGXsfl_9_fel_idx;
			edtavCfeitequantidade_Internalname = sPrefix+"vCFEITEQUANTIDADE_"+sGXsfl_9_fel_idx;
			lblTextblock14_Internalname = sPrefix+"TEXTBLOCK14_"+sGXsfl_9_fel_idx;
			edtavCfeiteunimedida_Internalname = sPrefix+"vCFEITEUNIMEDIDA_"+sGXsfl_9_fel_idx;
			lblTextblock17_Internalname = sPrefix+"TEXTBLOCK17_"+sGXsfl_9_fel_idx;
			edtavCfeitepercadicional_Internalname = sPrefix+"vCFEITEPERCADICIONAL_"+sGXsfl_9_fel_idx;
			lblTextblock12_Internalname = sPrefix+"TEXTBLOCK12_"+sGXsfl_9_fel_idx;
			edtavCfeitevaladicional_Internalname = sPrefix+"vCFEITEVALADICIONAL_"+sGXsfl_9_fel_idx;
			lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1_"+sGXsfl_9_fel_idx;
			cmbavCfeiteindfaturacao_Internalname = sPrefix+"vCFEITEINDFATURACAO_"+sGXsfl_9_fel_idx;
			lblTextblock15_Internalname = sPrefix+"TEXTBLOCK15_"+sGXsfl_9_fel_idx;
			edtavCfeitepercdesconto_Internalname = sPrefix+"vCFEITEPERCDESCONTO_"+sGXsfl_9_fel_idx;
			lblTextblock16_Internalname = sPrefix+"TEXTBLOCK16_"+sGXsfl_9_fel_idx;
			edtavCfeitevaldesconto_Internalname = sPrefix+"vCFEITEVALDESCONTO_"+sGXsfl_9_fel_idx;
			lblTxtcfeiteageresponsavel_Internalname = sPrefix+"TXTCFEITEAGERESPONSAVEL_"+sGXsfl_9_fel_idx;
			cmbavCfeiteageresponsavel_Internalname = sPrefix+"vCFEITEAGERESPONSAVEL_"+sGXsfl_9_fel_idx;
			lblTxtiteouttaxa_Internalname = sPrefix+"TXTITEOUTTAXA_"+sGXsfl_9_fel_idx;
			edtavCfeiteouttaxa_Internalname = sPrefix+"vCFEITEOUTTAXA_"+sGXsfl_9_fel_idx;
			lblTxtiteoutvalor_Internalname = sPrefix+"TXTITEOUTVALOR_"+sGXsfl_9_fel_idx;
			edtavCfeiteoutvalor_Internalname = sPrefix+"vCFEITEOUTVALOR_"+sGXsfl_9_fel_idx;
			lblTextblock13_Internalname = sPrefix+"TEXTBLOCK13_"+sGXsfl_9_fel_idx;
			edtavCfeitencm_Internalname = sPrefix+"vCFEITENCM_"+sGXsfl_9_fel_idx;
			lblTextblock18_Internalname = sPrefix+"TEXTBLOCK18_"+sGXsfl_9_fel_idx;
			edtavCfeiteimesi_Internalname = sPrefix+"vCFEITEIMESI_"+sGXsfl_9_fel_idx;
			lblTextblock150_Internalname = sPrefix+"TEXTBLOCK150_"+sGXsfl_9_fel_idx;
			edtavCfeitevalitem_Internalname = sPrefix+"vCFEITEVALITEM_"+sGXsfl_9_fel_idx;
		}

	}

}
