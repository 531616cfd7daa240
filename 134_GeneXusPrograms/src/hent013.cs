/*
 * Shows one document's line items in a free-style grid inside a host page. The host supplies five
 * key values, either by position through setparameters or componentprepare, or through hidden
 * _PARM and _CTRL fields that WCParametersSet writes and WCParametersGet reads back on the next
 * request. componentprepare compares the incoming keys with the copies kept from the previous
 * request and forces a fresh start when any of them differ. Each render or event pass runs PA662,
 * WS662 and WE662 with the component's own message list swapped in, and puts the host's list back
 * afterwards. Loading a row formats its amounts for display, and selecting a row opens
 * hent014.aspx in a popup with an encrypted query string.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Data.SqlTypes;
namespace GeneXus.Programs {
   public partial class hent013 : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Row-selection handler. It builds a plain string of the target page name followed directly
      /// by six URL-encoded values separated by commas: the five document keys plus the selected
      /// item's sequence. String keys are right-trimmed and numeric keys are left-trimmed at fixed
      /// widths of 3, 7 and 3 digits, so an EntTipo of 101 is written as "101". That string is then
      /// checksummed, encrypted and attached to the popup's URL.
      /// </summary>
      protected void E12662( )
      {
         /* Grid1_Rowsel Routine */
         returnInSub = false;
         // The site key is read here because UriEncrypt64 below needs it, which matches the SITE
         // encryption type that GetEncryptionType reports.
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "hent014.aspx"+UrlEncode(StringUtil.RTrim(A156EmpRuc)) + "," + UrlEncode(StringUtil.RTrim(A282EntRutEmi)) + "," + UrlEncode(StringUtil.LTrimStr(A284EntTipo,3,0)) + "," + UrlEncode(StringUtil.RTrim(A285EntSerie)) + "," + UrlEncode(StringUtil.LTrimStr(A286EntNumero,7,0)) + "," + UrlEncode(StringUtil.LTrimStr(A342EntIteSecuencial,3,0));
         // A six-character checksum of the plain parameter string is appended before the whole
         // value is encrypted, so the checksum travels inside the encrypted query string after
         // "?".
         AV10Window.Url = formatLink("hent014.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
         // An empty array is registered, so no values are handed back to this component when the
         // popup closes.
         AV10Window.SetReturnParms(new Object[] {});
         // With autoresize off, the popup keeps the fixed 1050 by 450 size set on the next two
         // lines.
         AV10Window.Autoresize = 0;
         AV10Window.Width = 1050;
         AV10Window.Height = 450;
         context.NewWindow(AV10Window);
      }

      /// <summary>
      /// Grid load handler, run once for each row being loaded. Each non-zero amount gets the
      /// currency value A315EntTotTipMoneda and a space in front. The unit price uses a picture
      /// with six decimals and the other three amounts use two decimals, with leading Z positions
      /// left blank. For example, an amount of 1234.5 becomes "1,234.50" after the prefix.
      /// </summary>
      private void E13662( )
      {
         /* Grid1_Load Routine */
         returnInSub = false;
         // A zero amount leaves the display variable empty in this routine, so the cell shows
         // nothing rather than "0.00". Each of the four amounts
         // follows the same rule.
         AV11EntItePreUnitario = "";
         AV12EntIteMntRecargo = "";
         AV13EntIteMntDescuento = "";
         AV14EntIteMonto = "";
         if ( ( A349EntItePreUnitario != Convert.ToDecimal( 0 )) )
         {
            AV11EntItePreUnitario = A315EntTotTipMoneda + " " + context.localUtil.Format( A349EntItePreUnitario, "ZZ,ZZZ,ZZZ,ZZ9.999999");
         }
         if ( ( A353EntIteMntRecargo != Convert.ToDecimal( 0 )) )
         {
            AV12EntIteMntRecargo = A315EntTotTipMoneda + " " + context.localUtil.Format( A353EntIteMntRecargo, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
         }
         if ( ( A351EntIteMntDescuento != Convert.ToDecimal( 0 )) )
         {
            AV13EntIteMntDescuento = A315EntTotTipMoneda + " " + context.localUtil.Format( A351EntIteMntDescuento, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
         }
         if ( ( A354EntIteMonto != Convert.ToDecimal( 0 )) )
         {
            AV14EntIteMonto = A315EntTotTipMoneda + " " + context.localUtil.Format( A354EntIteMonto, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
         }
         // For rows that are not exports, the export section is hidden. Only the section's
         // visibility is pushed to the client, and the push is skipped while the grid is being
         // refreshed.
         if ( ! AV18isExportacion )
         {
            lblTextblock13_Visible = 0;
            divSection5_Visible = 0;
            AssignProp(sPrefix, false, divSection5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divSection5_Visible), 5, 0), !bGXsfl_9_Refreshing);
         }
         // The row is sent only after the display variables are set, so the row carries the
         // formatted values; the security row follows it.
         sendrow_92( ) ;
         sendsecurityrow_92( ) ;
      }

      /// <summary>
      /// Writes the outer table around the grid. When wbgen is true it opens the table, writes a
      /// header cell holding the label, and starts the free-style grid cell. The closing half runs
      /// only when wbEnd equals 9, which marks the end of the grid. The end hook then receives true
      /// after the table is closed, or false when it was not.
      /// </summary>
      protected void wb_table1_2_662( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /*  Div Control  */
            GxWebStd.gx_div_start( context, divSection13_Internalname, 1, 0, "px", 0, "px", "box_chamada_detalhes", "start", "top", "", "", "div");
            /*  Text block  */
            GxWebStd.gx_label_ctrl( context, lblTextblock33_Internalname, "Ítems", "", "", lblTextblock33_Jsonclick, "'"+sPrefix+"',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_HENT013.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:100%")+"\">") ;
            Grid1Container.SetIsFreestyle(true);
            Grid1Container.SetWrapped(nGXWrapped);
            StartGridControl9( ) ;
         }
         if ( wbEnd == 9 )
         {
            // wbEnd is reset so later calls do not close the grid again.
            wbEnd = 0;
            // The row count is taken as the grid index less one, so an index of 4 gives 3.
            nRC_GXsfl_9 = (int)(nGXsfl_9_idx-1);
            // In wrapped mode only the open table and div tags are closed. Otherwise the grid is
            // sent as an empty container div plus the data the client script needs.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+sPrefix+"Grid1ContainerDiv\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Grid1", Grid1Container, subGrid1_Internalname);
               // The full grid definition as JavaScript source goes out only on a normal page
               // request, not on an ajax or SPA request.
               if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"Grid1ContainerData", Grid1Container.ToJavascriptSource());
               }
               // Grid values travel through the hidden-field helper on ajax and SPA requests, and
               // as a raw hidden input written into the HTML otherwise.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"Grid1ContainerDataV", Grid1Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"Grid1ContainerDataV\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_662e( true) ;
         }
         else
         {
            wb_table1_2_662e( false) ;
         }
      }

      /// <summary>
      /// Positional entry point: obj[0] through obj[4] hold the five keys in order. Each key is
      /// stored and also assigned to the client, with numbers sent as trimmed text of width 3 and
      /// 7. A value outside the short or int range makes Convert throw an OverflowException.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         A156EmpRuc = (string)getParm(obj,0);
         AssignAttri(sPrefix, false, "A156EmpRuc", A156EmpRuc);
         A282EntRutEmi = (string)getParm(obj,1);
         AssignAttri(sPrefix, false, "A282EntRutEmi", A282EntRutEmi);
         A284EntTipo = Convert.ToInt16(getParm(obj,2));
         AssignAttri(sPrefix, false, "A284EntTipo", StringUtil.LTrimStr( (decimal)(A284EntTipo), 3, 0));
         A285EntSerie = (string)getParm(obj,3);
         AssignAttri(sPrefix, false, "A285EntSerie", A285EntSerie);
         A286EntNumero = Convert.ToInt32(getParm(obj,4));
         AssignAttri(sPrefix, false, "A286EntNumero", StringUtil.LTrimStr( (decimal)(A286EntNumero), 7, 0));
      }

      /// <summary>
      /// Standalone render in wrapped mode. The output is written to the context, so the returned
      /// string is always empty. The component's message list is active during PA662, WS662 and
      /// WE662 and is saved under the prefix before the caller's list is restored.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA662( ) ;
         WS662( ) ;
         WE662( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Site-level encryption, which is the same key kind E12662 uses for the popup link.
      /// </summary>
      protected override EncryptionType GetEncryptionType( )
      {
         return EncryptionType.SITE;
      }

      /// <summary>
      /// Records the names of the host controls that feed each key, in the same order as
      /// setparameters. Nothing is recorded once the URL has been created. WCParametersSet later
      /// writes these names as the _CTRL hidden fields.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlA156EmpRuc = (string)getParm(obj,0);
         sCtrlA282EntRutEmi = (string)getParm(obj,1);
         sCtrlA284EntTipo = (string)getParm(obj,2);
         sCtrlA285EntSerie = (string)getParm(obj,3);
         sCtrlA286EntNumero = (string)getParm(obj,4);
      }

      public override void componentrestorestate( String sPPrefix ,
                                                  String sPSFPrefix )
      {
         // The full prefix must be set before PA662 and WCParametersGet, because every request
         // field they read is named with sPrefix.
         sPrefix = sPPrefix + sPSFPrefix ;
         PA662( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// obj[0] and obj[1] are the component and subfile prefixes, and obj[2] through obj[6] are
      /// the five keys.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)(getParm(obj,0));
         sSFPrefix = (string)(getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "hent013", GetJustCreated( ));
         // The full INITWEB runs only for a component that has not started yet and is not dynamic.
         // Otherwise only the default properties and web controls are initialised.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA662( ) ;
         // On a POST for an existing component, before the global start, the keys come from the
         // request fields and the obj values are ignored.
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            A156EmpRuc = (string)(getParm(obj,2));
            AssignAttri(sPrefix, false, "A156EmpRuc", A156EmpRuc);
            A282EntRutEmi = (string)(getParm(obj,3));
            AssignAttri(sPrefix, false, "A282EntRutEmi", A282EntRutEmi);
            A284EntTipo = Convert.ToInt16(getParm(obj,4));
            AssignAttri(sPrefix, false, "A284EntTipo", StringUtil.LTrimStr( (decimal)(A284EntTipo), 3, 0));
            A285EntSerie = (string)(getParm(obj,5));
            AssignAttri(sPrefix, false, "A285EntSerie", A285EntSerie);
            A286EntNumero = Convert.ToInt32(getParm(obj,6));
            AssignAttri(sPrefix, false, "A286EntNumero", StringUtil.LTrimStr( (decimal)(A286EntNumero), 7, 0));
         }
         // These hold the keys from the previous request. Numeric text is parsed, rounded half to
         // even and then cast to short or int.
         wcpOA156EmpRuc = cgiGet( sPrefix+"wcpOA156EmpRuc");
         wcpOA282EntRutEmi = cgiGet( sPrefix+"wcpOA282EntRutEmi");
         wcpOA284EntTipo = (short)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA284EntTipo"), ",", "."), 18, MidpointRounding.ToEven));
         wcpOA285EntSerie = cgiGet( sPrefix+"wcpOA285EntSerie");
         wcpOA286EntNumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA286EntNumero"), ",", "."), 18, MidpointRounding.ToEven));
         // If an existing component receives any key that differs from last time, it is marked as
         // just created so it starts over for the new document.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(A156EmpRuc, wcpOA156EmpRuc) != 0 ) || ( StringUtil.StrCmp(A282EntRutEmi, wcpOA282EntRutEmi) != 0 ) || ( A284EntTipo != wcpOA284EntTipo ) || ( StringUtil.StrCmp(A285EntSerie, wcpOA285EntSerie) != 0 ) || ( A286EntNumero != wcpOA286EntNumero ) ) )
         {
            setjustcreated();
         }
         // The current keys are stored so the next request can compare against them.
         wcpOA156EmpRuc = A156EmpRuc;
         wcpOA282EntRutEmi = A282EntRutEmi;
         wcpOA284EntTipo = A284EntTipo;
         wcpOA285EntSerie = A285EntSerie;
         wcpOA286EntNumero = A286EntNumero;
      }

      /// <summary>
      /// For each key, a non-empty _CTRL field names another request field to read the value from,
      /// and that value is also assigned to the client. Otherwise the key's own _PARM hidden value
      /// is read and nothing is assigned. For example, an empty A284EntTipo_CTRL and an
      /// A284EntTipo_PARM of "12" give a type of 12.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Component Parameters */
         sCtrlA156EmpRuc = cgiGet( sPrefix+"A156EmpRuc_CTRL");
         if ( StringUtil.Len( sCtrlA156EmpRuc) > 0 )
         {
            A156EmpRuc = cgiGet( sCtrlA156EmpRuc);
            AssignAttri(sPrefix, false, "A156EmpRuc", A156EmpRuc);
         }
         else
         {
            A156EmpRuc = cgiGet( sPrefix+"A156EmpRuc_PARM");
         }
         sCtrlA282EntRutEmi = cgiGet( sPrefix+"A282EntRutEmi_CTRL");
         if ( StringUtil.Len( sCtrlA282EntRutEmi) > 0 )
         {
            A282EntRutEmi = cgiGet( sCtrlA282EntRutEmi);
            AssignAttri(sPrefix, false, "A282EntRutEmi", A282EntRutEmi);
         }
         else
         {
            A282EntRutEmi = cgiGet( sPrefix+"A282EntRutEmi_PARM");
         }
         sCtrlA284EntTipo = cgiGet( sPrefix+"A284EntTipo_CTRL");
         if ( StringUtil.Len( sCtrlA284EntTipo) > 0 )
         {
            A284EntTipo = (short)(Math.Round(context.localUtil.CToN( cgiGet( sCtrlA284EntTipo), ",", "."), 18, MidpointRounding.ToEven));
            AssignAttri(sPrefix, false, "A284EntTipo", StringUtil.LTrimStr( (decimal)(A284EntTipo), 3, 0));
         }
         else
         {
            A284EntTipo = (short)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"A284EntTipo_PARM"), ",", "."), 18, MidpointRounding.ToEven));
         }
         sCtrlA285EntSerie = cgiGet( sPrefix+"A285EntSerie_CTRL");
         if ( StringUtil.Len( sCtrlA285EntSerie) > 0 )
         {
            A285EntSerie = cgiGet( sCtrlA285EntSerie);
            AssignAttri(sPrefix, false, "A285EntSerie", A285EntSerie);
         }
         else
         {
            A285EntSerie = cgiGet( sPrefix+"A285EntSerie_PARM");
         }
         sCtrlA286EntNumero = cgiGet( sPrefix+"A286EntNumero_CTRL");
         if ( StringUtil.Len( sCtrlA286EntNumero) > 0 )
         {
            A286EntNumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( sCtrlA286EntNumero), ",", "."), 18, MidpointRounding.ToEven));
            AssignAttri(sPrefix, false, "A286EntNumero", StringUtil.LTrimStr( (decimal)(A286EntNumero), 7, 0));
         }
         else
         {
            A286EntNumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"A286EntNumero_PARM"), ",", "."), 18, MidpointRounding.ToEven));
         }
      }

      /// <summary>
      /// Event path. nDraw is 0, the event name is stored in sEvt, and the keys are re-read from
      /// the request before WS662 handles the event. The message list is swapped in and restored
      /// just as in getresponse.
      /// </summary>
      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             String sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         nDraw = 0;
         PA662( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS662( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentstart( )
      {
         // The nDoneStart guard stops WCStart from running twice when componentdraw also calls it.
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      protected void WCStart( )
      {
         // nDraw 1 makes WS662 run as a drawing pass, unlike componentprocess, which sets it to 0.
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS662( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Mirror of WCParametersGet. A _PARM field is written for every key, while a _CTRL field is
      /// written only when the bound control name is non-blank after trimming. Strings are
      /// right-trimmed except A285EntSerie, which is written as it stands.
      /// </summary>
      protected void WCParametersSet( )
      {
         /* Write Component Parameters */
         GxWebStd.gx_hidden_field( context, sPrefix+"A156EmpRuc_PARM", StringUtil.RTrim( A156EmpRuc));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA156EmpRuc)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A156EmpRuc_CTRL", StringUtil.RTrim( sCtrlA156EmpRuc));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A282EntRutEmi_PARM", StringUtil.RTrim( A282EntRutEmi));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA282EntRutEmi)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A282EntRutEmi_CTRL", StringUtil.RTrim( sCtrlA282EntRutEmi));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A284EntTipo_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A284EntTipo), 3, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA284EntTipo)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A284EntTipo_CTRL", StringUtil.RTrim( sCtrlA284EntTipo));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A285EntSerie_PARM", A285EntSerie);
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA285EntSerie)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A285EntSerie_CTRL", StringUtil.RTrim( sCtrlA285EntSerie));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A286EntNumero_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A286EntNumero), 7, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA286EntNumero)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A286EntNumero_CTRL", StringUtil.RTrim( sCtrlA286EntNumero));
         }
      }

      public override void componentdraw( )
      {
         // Start runs first when it has not happened yet, so the parameters written next reflect a
         // completed WS662.
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // Parameters are written before WE662 closes the output, so they appear in the rendered
         // form for the next request to read.
         WCParametersSet( ) ;
         WE662( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns the request value of a component variable. A leading "&amp;" is removed using
      /// 1-based substring positions, and the name is upper-cased with a "v" added in front. For
      /// example, "&amp;EntIteMonto" reads the field sPrefix+"vENTITEMONTO".
      /// </summary>
      public override String getstring( String sGXControl )
      {
         String sCtrlName;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlName = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName));
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds the theme stylesheet with a cache token, then each script source listed on the form
      /// in order, and closes the styles last.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20264241033530", true, true, false);
         }
         CloseStyles();
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("hent013.js", "?20264241033530", false, true, false);
      }

      /// <summary>
      /// Gives each control in the current grid row its unique id: the prefix, the control's
      /// upper-case name, "_" and the row index text. Variable-based controls, the edtav ones,
      /// carry an extra "v". Both this method and SubsflControlProps_fel_92 must list the same
      /// controls with the same names.
      /// </summary>
      protected void SubsflControlProps_92( )
      {
         lblTextblock11_Internalname = sPrefix+"TEXTBLOCK11_"+sGXsfl_9_idx;
         edtEntIteNombre_Internalname = sPrefix+"ENTITENOMBRE_"+sGXsfl_9_idx;
         lblTextblock3_Internalname = sPrefix+"TEXTBLOCK3_"+sGXsfl_9_idx;
         lblTextblock4_Internalname = sPrefix+"TEXTBLOCK4_"+sGXsfl_9_idx;
         edtEntIteDescripcion_Internalname = sPrefix+"ENTITEDESCRIPCION_"+sGXsfl_9_idx;
         edtEntIteSecuencial_Internalname = sPrefix+"ENTITESECUENCIAL_"+sGXsfl_9_idx;
         lblTextblock7_Internalname = sPrefix+"TEXTBLOCK7_"+sGXsfl_9_idx;
         edtavEntitepreunitario_Internalname = sPrefix+"vENTITEPREUNITARIO_"+sGXsfl_9_idx;
         lblTextblock5_Internalname = sPrefix+"TEXTBLOCK5_"+sGXsfl_9_idx;
         edtEntIteCantidad_Internalname = sPrefix+"ENTITECANTIDAD_"+sGXsfl_9_idx;
         lblTextblock14_Internalname = sPrefix+"TEXTBLOCK14_"+sGXsfl_9_idx;
         edtEntIteUniMedida_Internalname = sPrefix+"ENTITEUNIMEDIDA_"+sGXsfl_9_idx;
         lblTextblock17_Internalname = sPrefix+"TEXTBLOCK17_"+sGXsfl_9_idx;
         edtEntItePctRecargo_Internalname = sPrefix+"ENTITEPCTRECARGO_"+sGXsfl_9_idx;
         lblTextblock12_Internalname = sPrefix+"TEXTBLOCK12_"+sGXsfl_9_idx;
         edtavEntitemntrecargo_Internalname = sPrefix+"vENTITEMNTRECARGO_"+sGXsfl_9_idx;
         lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1_"+sGXsfl_9_idx;
         cmbEntIteIndFacturacion_Internalname = sPrefix+"ENTITEINDFACTURACION_"+sGXsfl_9_idx;
         lblTextblock15_Internalname = sPrefix+"TEXTBLOCK15_"+sGXsfl_9_idx;
         edtEntItePctDescuento_Internalname = sPrefix+"ENTITEPCTDESCUENTO_"+sGXsfl_9_idx;
         lblTextblock16_Internalname = sPrefix+"TEXTBLOCK16_"+sGXsfl_9_idx;
         edtavEntitemntdescuento_Internalname = sPrefix+"vENTITEMNTDESCUENTO_"+sGXsfl_9_idx;
         lblTextblock2_Internalname = sPrefix+"TEXTBLOCK2_"+sGXsfl_9_idx;
         cmbEntIteIndAgeResponsable_Internalname = sPrefix+"ENTITEINDAGERESPONSABLE_"+sGXsfl_9_idx;
         lblTextblock13_Internalname = sPrefix+"TEXTBLOCK13_"+sGXsfl_9_idx;
         edtEntIteNCM_Internalname = sPrefix+"ENTITENCM_"+sGXsfl_9_idx;
         lblTextblock130_Internalname = sPrefix+"TEXTBLOCK130_"+sGXsfl_9_idx;
         edtavEntitemonto_Internalname = sPrefix+"vENTITEMONTO_"+sGXsfl_9_idx;
      }

      /// <summary>
      /// Same ids as SubsflControlProps_92, but built from sGXsfl_9_fel_idx instead of
      /// sGXsfl_9_idx.
      /// </summary>
      protected void SubsflControlProps_fel_92( )
      {
         lblTextblock11_Internalname = sPrefix+"TEXTBLOCK11_"+sGXsfl_9_fel_idx;
         edtEntIteNombre_Internalname = sPrefix+"ENTITENOMBRE_"+sGXsfl_9_fel_idx;
         lblTextblock3_Internalname = sPrefix+"TEXTBLOCK3_"+sGXsfl_9_fel_idx;
         lblTextblock4_Internalname = sPrefix+"TEXTBLOCK4_"+sGXsfl_9_fel_idx;
         edtEntIteDescripcion_Internalname = sPrefix+"ENTITEDESCRIPCION_"+sGXsfl_9_fel_idx;
         edtEntIteSecuencial_Internalname = sPrefix+"ENTITESECUENCIAL_"+sGXsfl_9_fel_idx;
         lblTextblock7_Internalname = sPrefix+"TEXTBLOCK7_"+sGXsfl_9_fel_idx;
         edtavEntitepreunitario_Internalname = sPrefix+"vENTITEPREUNITARIO_"+sGXsfl_9_fel_idx;
         lblTextblock5_Internalname = sPrefix+"TEXTBLOCK5_"+sGXsfl_9_fel_idx;
         edtEntIteCantidad_Internalname = sPrefix+"ENTITECANTIDAD_"+sGXsfl_9_fel_idx;
         lblTextblock14_Internalname = sPrefix+"TEXTBLOCK14_"+sGXsfl_9_fel_idx;
         edtEntIteUniMedida_Internalname = sPrefix+"ENTITEUNIMEDIDA_"+sGXsfl_9_fel_idx;
         lblTextblock17_Internalname = sPrefix+"TEXTBLOCK17_"+sGXsfl_9_fel_idx;
         edtEntItePctRecargo_Internalname = sPrefix+"ENTITEPCTRECARGO_"+sGXsfl_9_fel_idx;
         lblTextblock12_Internalname = sPrefix+"TEXTBLOCK12_"+sGXsfl_9_fel_idx;
         edtavEntitemntrecargo_Internalname = sPrefix+"vENTITEMNTRECARGO_"+sGXsfl_9_fel_idx;
         lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1_"+sGXsfl_9_fel_idx;
         cmbEntIteIndFacturacion_Internalname = sPrefix+"ENTITEINDFACTURACION_"+sGXsfl_9_fel_idx;
         lblTextblock15_Internalname = sPrefix+"TEXTBLOCK15_"+sGXsfl_9_fel_idx;
         edtEntItePctDescuento_Internalname = sPrefix+"ENTITEPCTDESCUENTO_"+sGXsfl_9_fel_idx;
         lblTextblock16_Internalname = sPrefix+"TEXTBLOCK16_"+sGXsfl_9_fel_idx;
         edtavEntitemntdescuento_Internalname = sPrefix+"vENTITEMNTDESCUENTO_"+sGXsfl_9_fel_idx;
         lblTextblock2_Internalname = sPrefix+"TEXTBLOCK2_"+sGXsfl_9_fel_idx;
         cmbEntIteIndAgeResponsable_Internalname = sPrefix+"ENTITEINDAGERESPONSABLE_"+sGXsfl_9_fel_idx;
         lblTextblock13_Internalname = sPrefix+"TEXTBLOCK13_"+sGXsfl_9_fel_idx;
         edtEntIteNCM_Internalname = sPrefix+"ENTITENCM_"+sGXsfl_9_fel_idx;
         lblTextblock130_Internalname = sPrefix+"TEXTBLOCK130_"+sGXsfl_9_fel_idx;
         edtavEntitemonto_Internalname = sPrefix+"vENTITEMONTO_"+sGXsfl_9_fel_idx;
      }
   }
}
