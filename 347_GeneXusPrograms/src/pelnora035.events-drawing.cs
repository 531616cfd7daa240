/*
 * Implements part of a user registration page: two event handlers, a subroutine that checks the
 * user's e-mail domain against configured allowed and blocked domain lists, and writers for parts
 * of the form's HTML. E145H2 handles login type 1 by packing the user record into a Google
 * registration object, storing it and routing values in the web session, and redirecting to a URL
 * returned by pnuc532. It handles login type 2 by switching the type to 1 and running S162. S152
 * builds its messages into AV39ErrorDsc, the same field pnuc532 fills, and pushes each change to
 * the Ajax response. The table writers emit raw markup split across methods, so one method leaves
 * a cell open for a nested table writer to fill, and shared page fields such as AV14TNUC002,
 * returnInSub and the control internal names carry state between them.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Xml.XPath;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class pelnora035 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Acts on the login type of the user record AV14TNUC002: type 1 starts the Google
      /// registration redirect, type 2 is turned into type 1 and handed to S162, and any other
      /// value only re-sends the record to the client.
      /// </summary>
      protected void E145H2( )
      {
         returnInSub = false;
         if ( AV14TNUC002.gxTpr_Usrtpologin == 1 )
         {
            AV102SDTCadastroGoogle = new SdtSDTCadastroGoogle(context);
            AV102SDTCadastroGoogle.gxTpr_Usrcodigo = AV11pUsrCodigo;
            // Each field change to the registration object is followed by a fresh Ajax assignment,
            // so the client-side copy matches the server copy after every step.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTCadastroGoogle", AV102SDTCadastroGoogle);
            AV102SDTCadastroGoogle.gxTpr_Usrativo = AV14TNUC002.gxTpr_Usrativo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTCadastroGoogle", AV102SDTCadastroGoogle);
            AV102SDTCadastroGoogle.gxTpr_Usrtipo = AV14TNUC002.gxTpr_Usrtipo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTCadastroGoogle", AV102SDTCadastroGoogle);
            AV102SDTCadastroGoogle.gxTpr_Usrchaveparceiro = AV14TNUC002.gxTpr_Usrchaveparceiro;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SDTCadastroGoogle", AV102SDTCadastroGoogle);
            // The Configs values are not pushed to the client on their own, but they are part of
            // the JSON snapshot written to the session just below.
            AV102SDTCadastroGoogle.gxTpr_Configs.gxTpr_Empcodigo = AV8EmpCodigo;
            AV102SDTCadastroGoogle.gxTpr_Configs.gxTpr_Modo = AV16Modo;
            AV102SDTCadastroGoogle.gxTpr_Configs.gxTpr_Telaanterior = AV24TelaAnterior;
            // All four session values are written before pnuc532 runs and before the redirect, so
            // the session already holds the registration data and routing keys when the request
            // ends.
            AV6WebSession.Set("TelaConfigOAuth", "Cadastro");
            AV6WebSession.Set("Provedor", "Google");
            AV6WebSession.Set("TelaCadastro", "PELNORA035");
            AV6WebSession.Set("DadosCadastroGoogle", AV102SDTCadastroGoogle.ToJSonString(false, true));
            // pnuc532 returns both the URL to open and an error text; the error text is sent to
            // the client, but the redirect below runs whether or not an error text came back.
            new pnuc532(context ).execute(  false,  false,  false,  2,  true, out  AV103Url, out  AV39ErrorDsc ) ;
            AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
            CallWebObject(formatLink(AV103Url));
            context.wjLocDisableFrm = 0;
         }
         else if ( AV14TNUC002.gxTpr_Usrtpologin == 2 )
         {
            // The type is changed to 1 and pushed to the client before S162 runs, so S162 works on
            // a record that already reads as login type 1.
            AV14TNUC002.gxTpr_Usrtpologin = 1;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14TNUC002", AV14TNUC002);
            // When S162 raises returnInSub, the handler leaves at once, skipping the final Ajax
            // push of AV14TNUC002, and keeps the flag set for its caller.
            S162 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         // Reached for type 1 after the redirect is set up, for type 2 when S162 did not stop
         // early, and for every other type.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV14TNUC002", AV14TNUC002);
      }

      /// <summary>
      /// Leaves the page for renvoro.aspx without running the domain checks or saving anything.
      /// </summary>
      protected void E155H2( )
      {
         returnInSub = false;
         CallWebObject(formatLink("renvoro.aspx") );
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Checks the domain of AV14TNUC002's e-mail, first against the allowed list
      /// AV107ParSsoGoogleDominios and then, only if that passed, against the blocked list
      /// AV106ParSsoGoogleDominiosBloqueados. Messages are appended to AV39ErrorDsc, which is not
      /// cleared here, so any earlier text is kept. AV108IsErroDominio ends up true only when the
      /// allowed-list check fails.
      /// </summary>
      protected void S152( )
      {
         returnInSub = false;
         // Reset on every call so a failure from an earlier run does not carry over.
         AV108IsErroDominio = false;
         // The allowed-list check is skipped when either the list or the e-mail is blank after
         // trimming, so an empty list means every domain is allowed.
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV107ParSsoGoogleDominios))) && ! string.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV14TNUC002.gxTpr_Usremail))) )
         {
            AV109DominioEmail = GxRegex.Split(AV14TNUC002.gxTpr_Usremail,"@");
            // An address with no "@" yields a single piece, so it gets no domain check and no
            // error.
            if ( AV109DominioEmail.Count > 1 )
            {
               // A ";" anywhere in the parameter means it holds several domains; without one, the
               // whole parameter is treated as a single domain.
               if ( StringUtil.StringSearch( AV107ParSsoGoogleDominios, ";", 1) > 0 )
               {
                  AV110AuxParSsoGoogleDominios = GxRegex.Split(AV107ParSsoGoogleDominios,";");
                  AV111IsAcho = false;
                  AV137GXV15 = 1;
                  // Walks the entries from 1 to Count and stops at the first match.
                  while ( AV137GXV15 <= AV110AuxParSsoGoogleDominios.Count )
                  {
                     AV112ParSsoGoogleDominio = (string)AV110AuxParSsoGoogleDominios.Item(AV137GXV15);
                     if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV112ParSsoGoogleDominio)), StringUtil.Upper( StringUtil.Trim( (string)AV109DominioEmail.Item(2)))) == 0 )
                     {
                        AV111IsAcho = true;
                        if (true) break;
                     }
                     AV137GXV15 = (int)(AV137GXV15+1);
                  }
                  // No entry matched, so the domain is not allowed: the flag is set and a message
                  // naming the domain is appended.
                  if ( ! AV111IsAcho )
                  {
                     AV108IsErroDominio = true;
                     // "<br>" is added only when text is already present, so several messages read
                     // "first<br>second" without a leading break.
                     if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV39ErrorDsc)) )
                     {
                        AV39ErrorDsc += "<br>";
                        AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
                     }
                     AV39ErrorDsc += "El dominio " + StringUtil.Trim( (string)AV109DominioEmail.Item(2)) + " no está liberado en los parámetros.";
                     AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
                  }
               }
               else
               {
                  // Single-domain case: the whole parameter is compared with the same trim and
                  // upper-case rule, and any mismatch is an error.
                  AV112ParSsoGoogleDominio = AV107ParSsoGoogleDominios;
                  if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV112ParSsoGoogleDominio)), StringUtil.Upper( StringUtil.Trim( (string)AV109DominioEmail.Item(2)))) != 0 )
                  {
                     AV108IsErroDominio = true;
                     if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV39ErrorDsc)) )
                     {
                        AV39ErrorDsc += "<br>";
                        AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
                     }
                     AV39ErrorDsc += "El dominio " + StringUtil.Trim( (string)AV109DominioEmail.Item(2)) + " no está liberado en los parámetros.";
                     AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
                  }
               }
            }
         }
         // The blocked list is checked only when the allowed-list check did not fail, so one call
         // adds at most one domain message.
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV106ParSsoGoogleDominiosBloqueados))) && ! string.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV14TNUC002.gxTpr_Usremail))) && ! AV108IsErroDominio )
         {
            // The e-mail is split again with the same rule as above, so Item(2) again is the text
            // after the first "@".
            AV109DominioEmail = GxRegex.Split(AV14TNUC002.gxTpr_Usremail,"@");
            if ( AV109DominioEmail.Count > 1 )
            {
               if ( StringUtil.StringSearch( AV106ParSsoGoogleDominiosBloqueados, ";", 1) > 0 )
               {
                  AV110AuxParSsoGoogleDominios = GxRegex.Split(AV106ParSsoGoogleDominiosBloqueados,";");
                  AV111IsAcho = false;
                  AV138GXV16 = 1;
                  while ( AV138GXV16 <= AV110AuxParSsoGoogleDominios.Count )
                  {
                     AV112ParSsoGoogleDominio = (string)AV110AuxParSsoGoogleDominios.Item(AV138GXV16);
                     if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV112ParSsoGoogleDominio)), StringUtil.Upper( StringUtil.Trim( (string)AV109DominioEmail.Item(2)))) == 0 )
                     {
                        AV111IsAcho = true;
                        if (true) break;
                     }
                     AV138GXV16 = (int)(AV138GXV16+1);
                  }
                  // A match in the blocked list appends a message but leaves AV108IsErroDominio
                  // false, so that flag reflects only the allowed list; a blocked domain shows
                  // only in AV39ErrorDsc.
                  if ( AV111IsAcho )
                  {
                     if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV39ErrorDsc)) )
                     {
                        AV39ErrorDsc += "<br>";
                        AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
                     }
                     AV39ErrorDsc += "El dominio " + StringUtil.Trim( (string)AV109DominioEmail.Item(2)) + " está obstruido en los parámetros.";
                     AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
                  }
               }
               else
               {
                  // Single blocked domain: an exact match after trimming and upper-casing adds the
                  // message.
                  AV112ParSsoGoogleDominio = AV106ParSsoGoogleDominiosBloqueados;
                  if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV112ParSsoGoogleDominio)), StringUtil.Upper( StringUtil.Trim( (string)AV109DominioEmail.Item(2)))) == 0 )
                  {
                     if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV39ErrorDsc)) )
                     {
                        AV39ErrorDsc += "<br>";
                        AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
                     }
                     AV39ErrorDsc += "El dominio " + StringUtil.Trim( (string)AV109DominioEmail.Item(2)) + " está obstruido en los parámetros.";
                     AssignAttri("", false, "AV39ErrorDsc", AV39ErrorDsc);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Writes the block with the SSO portrait image and the edit fields for the current and
      /// previous portrait values, then calls wb_table2_73_5H2e with the same flag; with wbgen
      /// false it writes nothing itself and only forwards false.
      /// </summary>
      protected void wb_table2_73_5H2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The table is sized to 100% of both height and width of its container.
            sStyleString += " height: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            sStyleString += " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tbltbl73_Internalname, tbltbl73_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The inline style centres the image, enlarges it by 1.5 and sets pointer-events to
            // none, so the image does not react to clicks or hovers.
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "start", "top", "", "MARGIN-TOP: 20%; DISPLAY: flex; justify-content: center; align-items: center; transform: scale(1.5); pointer-events: none;", "div");
            // A hidden field carries the image value along with the visible bitmap.
            GxWebStd.gx_hidden_field( context, imgavUsrssoretratoimage_Internalname, AV100UsrSSORetratoImage);
            ClassString = "Image";
            StyleString = "";
            // The flag is false only when AV100UsrSSORetratoImage is blank and the _GXI value is
            // not; for example, a blank image with a stored _GXI URL gives false, while a set
            // image, or both blank, gives true.
            AV100UsrSSORetratoImage_IsBlob = (bool)(!(!string.IsNullOrEmpty(StringUtil.RTrim( AV100UsrSSORetratoImage)) || !string.IsNullOrEmpty(StringUtil.RTrim( AV128Usrssoretratoimage_GXI))) || !string.IsNullOrEmpty(StringUtil.RTrim( AV100UsrSSORetratoImage)));
            // A blank image value falls back to the _GXI URL; otherwise the image path is turned
            // into a relative URL.
            sImgUrl = (string.IsNullOrEmpty(StringUtil.RTrim( AV100UsrSSORetratoImage)) ? AV128Usrssoretratoimage_GXI : context.PathToRelativeUrl( AV100UsrSSORetratoImage));
            GxWebStd.gx_bitmap( context, imgavUsrssoretratoimage_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgavUsrssoretratoimage_Visible, 0, "", "", 0, -1, 0, "", 0, "", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, AV100UsrSSORetratoImage_IsBlob, false, context.GetImageSrcSet( sImgUrl), "none", "HLP_PELNORA035.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            // The focus handler passes the control number and the current row index sGXsfl_85_idx
            // to the client event code.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 80,'',false,'"+sGXsfl_85_idx+"',0)\"";
            /* ' Assign attributes */
            GxWebStd.gx_single_line_edit( context, edtavUsrssoretrato_Internalname, AV99UsrSSORetrato, StringUtil.RTrim( context.localUtil.Format( AV99UsrSSORetrato, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)"+"\" "+" onblur"+"=\""+";gx.evt.onblur(this,80);"+"\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavUsrssoretrato_Jsonclick, 0, "Attribute", "", "", "", "", edtavUsrssoretrato_Visible, 1, 0, "text", "", 80, "chr", 1, "row", 1000, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "", "start", true, "", "HLP_PELNORA035.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 81,'',false,'"+sGXsfl_85_idx+"',0)\"";
            /* ' Assign attributes */
            GxWebStd.gx_single_line_edit( context, edtavOldusrssoretrato_Internalname, AV101OldUsrSSORetrato, StringUtil.RTrim( context.localUtil.Format( AV101OldUsrSSORetrato, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)"+"\" "+" onblur"+"=\""+";gx.evt.onblur(this,81);"+"\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavOldusrssoretrato_Jsonclick, 0, "Attribute", "", "", "", "", edtavOldusrssoretrato_Visible, 1, 0, "text", "", 80, "chr", 1, "row", 1000, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(0), true, "", "start", true, "", "HLP_PELNORA035.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // The table is fully closed above, so the end method is called only after all of its
            // markup has been written.
            wb_table2_73_5H2e( true) ;
         }
         else
         {
            wb_table2_73_5H2e( false) ;
         }
      }

      /// <summary>
      /// Opens the outer form table and writes the "Login" label. The second cell is left open for
      /// wb_table3_15_5H2 to fill, so the matching closing tags are written later by
      /// wb_table3_15_5H2e.
      /// </summary>
      protected void wb_table1_10_5H2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString += " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "tab_cadastro", 0, "start", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Login", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA035.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The cell opened just above stays open here; its "</td>" comes from
            // wb_table3_15_5H2e.
            wb_table3_15_5H2( true) ;
         }
         else
         {
            wb_table3_15_5H2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the cell left open by wb_table1_10_5H2, then writes the name, e-mail, password,
      /// password-confirmation and status rows. It ends with the status value cell open for
      /// wb_table4_48_5H2; with wbgen false it only forwards false.
      /// </summary>
      protected void wb_table3_15_5H2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:120px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Nombre del Usuario", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA035.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\" >") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'"+sGXsfl_85_idx+"',0)\"";
            /* ' Assign attributes */
            GxWebStd.gx_single_line_edit( context, edtavCtlusrnome_Internalname, AV14TNUC002.gxTpr_Usrnome, StringUtil.RTrim( context.localUtil.Format( AV14TNUC002.gxTpr_Usrnome, "@!")), TempTags+" onchange=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)"+"\" "+" onblur"+"=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,26);"+"\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlusrnome_Jsonclick, 0, "Teste", "", "", "", "", 1, edtavCtlusrnome_Enabled, 1, "text", "", 45, "chr", 1, "row", 120, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "start", true, "", "HLP_PELNORA035.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockusrsenha2_Internalname, "E-mail", "", "", lblTextblockusrsenha2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA035.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\"  class='tableFlex'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'"+sGXsfl_85_idx+"',0)\"";
            /* ' Assign attributes */
            GxWebStd.gx_single_line_edit( context, edtavCtlusremail_Internalname, AV14TNUC002.gxTpr_Usremail, StringUtil.RTrim( context.localUtil.Format( AV14TNUC002.gxTpr_Usremail, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)"+"\" "+" onblur"+"=\""+";gx.evt.onblur(this,31);"+"\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCtlusremail_Jsonclick, 0, "Teste floatLeft", "", "", "", "", 1, edtavCtlusremail_Enabled, 1, "text", "", 45, "chr", 1, "row", 80, (short)(0), (short)(0), 0, (short)(1), (short)(-1), (short)(-1), true, "", "start", true, "", "HLP_PELNORA035.htm");
            // The help link's caption and visibility come from page fields, so other code can
            // change the text or hide it without touching this markup.
            GxWebStd.gx_label_ctrl( context, lblTxtajudausremail_Internalname, lblTxtajudausremail_Caption, "", "", lblTxtajudausremail_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "Hyperlink link_geral bcontexto floatLeft", 0, "", lblTxtajudausremail_Visible, 1, 0, (short)(1), "HLP_PELNORA035.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // The password and confirmation rows and cells take their CSS classes from fields, so
            // they can be restyled on the server as a group.
            context.WriteHtmlText( "<tr id=\"Rowsenha\"  class='"+rowRowsenha_Class+"'>") ;
            context.WriteHtmlText( "<td id=\""+cellCellsenha1_Internalname+"\"  class='"+cellCellsenha1_Class+"'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockusrsenha_Internalname, "Contraseña", "", "", lblTextblockusrsenha_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTextblockusrsenha_Visible, 1, 0, (short)(0), "HLP_PELNORA035.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td id=\""+cellCellsenha2_Internalname+"\" colspan=\"3\"  class='"+cellCellsenha2_Class+"'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 37,'',false,'"+sGXsfl_85_idx+"',0)\"";
            /* ' Assign attributes */
            GxWebStd.gx_single_line_edit( context, edtavUsrsenha_Internalname, AV5UsrSenha, StringUtil.RTrim( context.localUtil.Format( AV5UsrSenha, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)"+"\" "+" onblur"+"=\""+";gx.evt.onblur(this,37);"+"\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavUsrsenha_Jsonclick, 0, "Teste floatLeft", "", "", "", "", edtavUsrsenha_Visible, 1, 0, "text", "", 45, "chr", 1, "row", 250, (short)(-1), (short)(0), 0, (short)(1), (short)(0), (short)(-1), true, "", "start", true, "", "HLP_PELNORA035.htm");
            GxWebStd.gx_label_ctrl( context, lblTxtajudausrsenha_Internalname, lblTxtajudausrsenha_Caption, "", "", lblTxtajudausrsenha_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "Hyperlink link_geral bcontexto floatLeft", 0, "", lblTxtajudausrsenha_Visible, 1, 0, (short)(1), "HLP_PELNORA035.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr id=\"Rowconfirmasenha\"  class='"+rowRowconfirmasenha_Class+"'>") ;
            context.WriteHtmlText( "<td id=\""+cellCellconfirmasenha1_Internalname+"\"  style=\""+CSSHelper.Prettify( "height:26px")+"\" class='"+cellCellconfirmasenha1_Class+"'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockusrsenha3_Internalname, "Confirmación de contraseña", "", "", lblTextblockusrsenha3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", lblTextblockusrsenha3_Visible, 1, 0, (short)(0), "HLP_PELNORA035.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td id=\""+cellCellconfirmasenha2_Internalname+"\" colspan=\"3\"  class='"+cellCellconfirmasenha2_Class+"'>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 43,'',false,'"+sGXsfl_85_idx+"',0)\"";
            /* ' Assign attributes */
            GxWebStd.gx_single_line_edit( context, edtavConfirmacaousrsenha_Internalname, AV84ConfirmacaoUsrSenha, StringUtil.RTrim( context.localUtil.Format( AV84ConfirmacaoUsrSenha, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)"+"\" "+" onblur"+"=\""+";gx.evt.onblur(this,43);"+"\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavConfirmacaousrsenha_Jsonclick, 0, "Teste floatLeft", "", "", "", "", edtavConfirmacaousrsenha_Visible, 1, 0, "text", "", 45, "chr", 1, "row", 250, (short)(-1), (short)(0), 0, (short)(1), (short)(0), (short)(-1), true, "", "start", true, "", "HLP_PELNORA035.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:24px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Estado", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA035.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:70px")+"\">") ;
            // The cell opened here is left open, and wb_table4_48_5H2 writes the status control
            // inside it.
            wb_table4_48_5H2( true) ;
         }
         else
         {
            wb_table4_48_5H2( false) ;
         }
         return  ;
      }

   }

}
