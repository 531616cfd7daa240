/*
 * Builds the rows of a grid of received CFE documents and handles its paging and confirm/reject
 * actions. E24ES2 walks the AV97SDTCFERecebido collection one item at a time. For each item it
 * turns status codes into descriptions, background colours and CSS classes, and fills the
 * AV8auxBotoesHTML template to make action buttons and encrypted links. It then sends the row and
 * clears the collection once every row is sent. The paging handlers only change AV94PagAtual and
 * request an Ajax refresh. E25ES2 and E26ES2 copy the grid row variables into aux variables, set
 * the acceptance status, then run S152 and then S162.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class norvato : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Grid load event. It emits one grid row per collection item, and many module fields are
      /// overwritten on every pass. AV75gridCount and the selection XML are read from state set
      /// outside this method.
      /// </summary>
      private void E24ES2( )
      {
         /* Grid1_Load Routine */
         AV146GXV1 = 1;
         // Walks the collection with a one-based index, from 1 up to Count inclusive. An empty
         // collection sends no rows but still reaches the Clear at the end.
         while ( AV146GXV1 <= AV97SDTCFERecebido.Count )
         {
            AV98SDTCFERecebido_Item = ((SdtSDTCFERecebido_CFERecebido)AV97SDTCFERecebido.Item(AV146GXV1));
            AV18auxEntEstadoGrid = AV98SDTCFERecebido_Item.gxTpr_Entestado;
            AV52EntEstadoGrid = gxdomainstatuscferecebido.getDescription(context,AV18auxEntEstadoGrid);
            // The counter is incremented per row and never reset here. Its value numbers the
            // row-specific event names built just below.
            AV75gridCount = (short)(AV75gridCount+1);
            AssignAttri("", false, "AV75gridCount", StringUtil.LTrimStr( (decimal)(AV75gridCount), 4, 0));
            // Puts a signed token for the count into a hidden field, so the posted-back value can
            // be checked against the signature.
            GxWebStd.gx_hidden_field( context, "gxhash_vGRIDCOUNT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV75gridCount), "ZZZ9"), context));
            // Row number 12 gives Str "  12", Trim gives "12" and PadL to 4 with "0" gives "0012".
            // The link then fires event E'CONFIRMAR'.0012.
            AV32btnConfirmarLink = "javascript:gx.evt.execEvt('',false,'E\\'CONFIRMAR\\'." + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV75gridCount), 4, 0)), 4, "0") + "',this);";
            AV36btnRejeitarLink = "javascript:gx.evt.execEvt('',false,'E\\'REJEITAR\\'." + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV75gridCount), 4, 0)), 4, "0") + "',this);";
            // The selection list is rebuilt from the same XML string on every row, so each row is
            // matched against the full set of marked entries.
            AV100SDTEnt001Selecionadas.FromXml(AV103StrSDTCamposMarcados, null, "SDTENT001Selecionadas", "");
            AV20auxEntEstSobre = AV98SDTCFERecebido_Item.gxTpr_Entestsobre;
            AV65ENTStatusAcuseDGIGrid = gxdomainstatusacusedgi.getDescription(context,AV20auxEntEstSobre);
            AV19auxEntEstRespuesta = AV98SDTCFERecebido_Item.gxTpr_Entestrespuesta;
            // For state 6 the response column shows the CFE state description prefixed with "CFE
            // ", not the response description.
            if ( AV98SDTCFERecebido_Item.gxTpr_Entestado == 6 )
            {
               AV67ENTStatusRespuestaGrid = "CFE " + gxdomainstatuscferecebido.getDescription(context,AV18auxEntEstadoGrid);
            }
            else
            {
               AV67ENTStatusRespuestaGrid = gxdomainstatusrespuesta.getDescription(context,AV19auxEntEstRespuesta);
            }
            AV27auxENTTipo = AV98SDTCFERecebido_Item.gxTpr_Enttipo;
            // Both branches call pnuc105 with the type and 33. Flag value 1 only adds bold tags
            // and the " (Recibo Elect.)" suffix around that result.
            if ( AV98SDTCFERecebido_Item.gxTpr_Entcobranzapropia == 1 )
            {
               // GXt_char1 is preloaded with the current value, but the out parameter of execute
               // replaces it.
               GXt_char1 = AV70ENTTipoGrid;
               new pnuc105(context ).execute(  AV27auxENTTipo,  33, out  GXt_char1) ;
               AV70ENTTipoGrid = "<b>" + GXt_char1 + " (Recibo Elect.)</b>";
            }
            else
            {
               GXt_char1 = AV70ENTTipoGrid;
               new pnuc105(context ).execute(  AV27auxENTTipo,  33, out  GXt_char1) ;
               AV70ENTTipoGrid = GXt_char1;
            }
            AV63EntSerieGrid = AV98SDTCFERecebido_Item.gxTpr_Entserie;
            AV59EntNumeroGrid = AV98SDTCFERecebido_Item.gxTpr_Entnumero;
            AV53EntFchEmisGrid = AV98SDTCFERecebido_Item.gxTpr_Entfchemis;
            AV61EntRutEmiGrid = AV98SDTCFERecebido_Item.gxTpr_Entrutemi;
            AV50EntEmiRazSocialGrid = AV98SDTCFERecebido_Item.gxTpr_Entemirazsocial;
            AV56EntNSUGrid = AV98SDTCFERecebido_Item.gxTpr_Entnsu;
            AV113EntCodDGISucursal = AV98SDTCFERecebido_Item.gxTpr_Entcoddgisucursal;
            AV115EntIdEmisor = AV98SDTCFERecebido_Item.gxTpr_Entidemisor;
            AV114EntIdRespuesta = AV98SDTCFERecebido_Item.gxTpr_Entidrespuesta;
            AV77idBtnCheck = "check";
            AV78idBtnX = "x";
            // The buttons are disabled if any condition holds: response status other than 3,
            // envelope status "BS" or "NR", or state 6. Only a row with response 3 that passes the
            // other three checks gets enabled buttons.
            if ( ( AV98SDTCFERecebido_Item.gxTpr_Entestrespuesta != 3 ) || ( GeneXus.Utils.StringUtil.StrCmp(AV98SDTCFERecebido_Item.gxTpr_Entestsobre, "BS") == 0 ) || ( AV98SDTCFERecebido_Item.gxTpr_Entestado == 6 ) || ( GeneXus.Utils.StringUtil.StrCmp(AV98SDTCFERecebido_Item.gxTpr_Entestsobre, "NR") == 0 ) )
            {
               AV40Cor = GXUtil.RGB(245, 245, 245);
               AV77idBtnCheck += " inactive";
               AV78idBtnX += " inactive";
               AV32btnConfirmarLink = "javascript:void(0);";
               AV36btnRejeitarLink = "javascript:void(0);";
               AV37captionBtnCheck = "Confirmar indisponible";
               AV38captionBtnX = "Rechazar indisponible";
            }
            else
            {
               AV40Cor = GXUtil.RGB(255, 255, 255);
               AV37captionBtnCheck = "Confirmar";
               AV38captionBtnX = "Rechazar";
            }
            // Every cell in the row gets the same colour: RGB 245,245,245 for a disabled row,
            // white for an enabled one.
            edtavAcoeshtml_Backcolor = (int)(AV40Cor);
            edtavEntstatusrespuestagrid_Backcolor = (int)(AV40Cor);
            edtavEntstatusacusedgigrid_Backcolor = (int)(AV40Cor);
            edtavEnttipogrid_Backcolor = (int)(AV40Cor);
            edtavEntseriegrid_Backcolor = (int)(AV40Cor);
            edtavEntnumerogrid_Backcolor = (int)(AV40Cor);
            edtavEntfchemisgrid_Backcolor = (int)(AV40Cor);
            edtavEntrutemigrid_Backcolor = (int)(AV40Cor);
            edtavEntemirazsocialgrid_Backcolor = (int)(AV40Cor);
            edtavTotmntpagar_Backcolor = (int)(AV40Cor);
            edtavEntnsugrid_Backcolor = (int)(AV40Cor);
            edtavAcoes_Backcolor = (int)(AV40Cor);
            // States 6 and 5 set a class for the state column here; any other state clears it.
            if ( AV98SDTCFERecebido_Item.gxTpr_Entestado == 6 )
            {
               edtavEntestadogrid_Columnclass = "statusInativo";
            }
            else if ( AV98SDTCFERecebido_Item.gxTpr_Entestado == 5 )
            {
               edtavEntestadogrid_Columnclass = "statusConfirmado";
            }
            else
            {
               edtavEntestadogrid_Columnclass = "";
            }
            // Response status 6, 2 and 1 each map to a class for the response column; any other
            // value clears it.
            if ( AV98SDTCFERecebido_Item.gxTpr_Entestrespuesta == 6 )
            {
               edtavEntstatusrespuestagrid_Columnclass = "statusInativo";
            }
            else if ( AV98SDTCFERecebido_Item.gxTpr_Entestrespuesta == 2 )
            {
               edtavEntstatusrespuestagrid_Columnclass = "statusRejeitado";
            }
            else if ( AV98SDTCFERecebido_Item.gxTpr_Entestrespuesta == 1 )
            {
               edtavEntstatusrespuestagrid_Columnclass = "statusConfirmado";
            }
            else
            {
               edtavEntstatusrespuestagrid_Columnclass = "";
            }
            // "BS" and "AS" set a class for the acknowledgement column; any other status clears it.
            if ( GeneXus.Utils.StringUtil.StrCmp(AV98SDTCFERecebido_Item.gxTpr_Entestsobre, "BS") == 0 )
            {
               edtavEntstatusacusedgigrid_Columnclass = "statusRejeitado";
            }
            else if ( GeneXus.Utils.StringUtil.StrCmp(AV98SDTCFERecebido_Item.gxTpr_Entestsobre, "AS") == 0 )
            {
               edtavEntstatusacusedgigrid_Columnclass = "statusConfirmado";
            }
            else
            {
               edtavEntstatusacusedgigrid_Columnclass = "";
            }
            // StringSearch returns 0 when "inactive" is absent, so the saved selections are only
            // applied to enabled rows.
            if ( StringUtil.StringSearch( AV77idBtnCheck, "inactive", 1) == 0 )
            {
               AV147GXV2 = 1;
               // A selection matches the row only when branch code, number, issuer (Entrucemi
               // against Entrutemi), series and type are all equal. Status "C" adds "active" to
               // the confirm button, and any other status adds it to the reject button.
               while ( AV147GXV2 <= AV100SDTEnt001Selecionadas.Count )
               {
                  AV39CFE = ((SdtSDTENT001Selecionadas_CFE)AV100SDTEnt001Selecionadas.Item(AV147GXV2));
                  if ( AV39CFE.gxTpr_Entcoddgisucursal == AV98SDTCFERecebido_Item.gxTpr_Entcoddgisucursal )
                  {
                     if ( AV39CFE.gxTpr_Entnumero == AV98SDTCFERecebido_Item.gxTpr_Entnumero )
                     {
                        if ( GeneXus.Utils.StringUtil.StrCmp(AV39CFE.gxTpr_Entrucemi, AV98SDTCFERecebido_Item.gxTpr_Entrutemi) == 0 )
                        {
                           if ( GeneXus.Utils.StringUtil.StrCmp(AV39CFE.gxTpr_Entserie, AV98SDTCFERecebido_Item.gxTpr_Entserie) == 0 )
                           {
                              if ( AV39CFE.gxTpr_Enttipo == AV98SDTCFERecebido_Item.gxTpr_Enttipo )
                              {
                                 if ( GeneXus.Utils.StringUtil.StrCmp(AV39CFE.gxTpr_Statusaceptacionusuario, "C") == 0 )
                                 {
                                    AV77idBtnCheck += " active";
                                 }
                                 else
                                 {
                                    AV78idBtnX += " active";
                                 }
                                 // Leaves the selection loop at the first match, so only one saved
                                 // selection can mark a row.
                                 if (true) break;
                              }
                           }
                        }
                     }
                  }
                  AV147GXV2 = (int)(AV147GXV2+1);
               }
            }
            // Builds the suffix shared by the element ids. For example, issuer "2100", series "A"
            // and number 15 become Str width 7, then trimmed, giving "2100_A_15".
            AV30auxVarchar = StringUtil.Trim( AV98SDTCFERecebido_Item.gxTpr_Entrutemi) + "_" + StringUtil.Trim( AV98SDTCFERecebido_Item.gxTpr_Entserie) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV98SDTCFERecebido_Item.gxTpr_Entnumero), 7, 0));
            // The template takes nine arguments: link, CSS classes, id, caption, then five empty
            // strings.
            AV31btnConfirmarHTML = StringUtil.Format( AV8auxBotoesHTML, AV32btnConfirmarLink, AV77idBtnCheck, "check_" + AV30auxVarchar, AV37captionBtnCheck, "", "", "", "", "");
            AV35btnRejeitarHTML = StringUtil.Format( AV8auxBotoesHTML, AV36btnRejeitarLink, AV78idBtnX, "x_" + AV30auxVarchar, AV38captionBtnX, "", "", "", "", "");
            AV7AcoesHTML = AV31btnConfirmarHTML + AV35btnRejeitarHTML;
            // A new key object is made for each row and holds company code, table "ent1" and the
            // entry's key fields. It is serialized into the print link below. The Ajax assignments
            // happen before the Tent001 fields are set.
            AV99SDTChavesTabela = new SdtSDTChavesTabela(context);
            AV99SDTChavesTabela.gxTpr_Empcodigo = AV108VariaveisGlobais.gxTpr_Codigoempresa;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV99SDTChavesTabela", AV99SDTChavesTabela);
            AV99SDTChavesTabela.gxTpr_Tabela = "ent1";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV99SDTChavesTabela", AV99SDTChavesTabela);
            AV99SDTChavesTabela.gxTpr_Tent001.gxTpr_Empruc = AV98SDTCFERecebido_Item.gxTpr_Empruc;
            AV99SDTChavesTabela.gxTpr_Tent001.gxTpr_Entrutemi = AV98SDTCFERecebido_Item.gxTpr_Entrutemi;
            AV99SDTChavesTabela.gxTpr_Tent001.gxTpr_Enttipo = AV98SDTCFERecebido_Item.gxTpr_Enttipo;
            AV99SDTChavesTabela.gxTpr_Tent001.gxTpr_Entserie = AV98SDTCFERecebido_Item.gxTpr_Entserie;
            AV99SDTChavesTabela.gxTpr_Tent001.gxTpr_Entnumero = AV98SDTCFERecebido_Item.gxTpr_Entnumero;
            // Envelope status "NR" gets an inactive print button and no link.
            if ( GeneXus.Utils.StringUtil.StrCmp(AV98SDTCFERecebido_Item.gxTpr_Entestsobre, "NR") == 0 )
            {
               AV34btnImprimirHTML = StringUtil.Format( AV8auxBotoesHTML, "javascript:void(0);", "print inactive", "imprimir_" + AV30auxVarchar, "Imprimir Documento no disponible", "", "", "", "", "");
            }
            else
            {
               // The print link query is the page name plus URL-encoded JSON keys, with a
               // 6-character checksum appended, encrypted with the site key. The trailing quote
               // and target="_blank" are placed inside the template's href value so the page opens
               // in a new tab.
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "renvivel016.aspx" + UrlEncode(StringUtil.RTrim(AV99SDTChavesTabela.ToJSonString(false, true)));
               AV34btnImprimirHTML = StringUtil.Format( AV8auxBotoesHTML, formatLink("renvivel016.aspx")  + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\" target=\"_blank", "print", "imprimir_" + AV30auxVarchar, "Imprimir Documento", "", "", "", "", "");
            }
            // A download link is built only when Repcodigo is non-zero, using the same
            // encrypt-with-checksum scheme as the print link.
            if ( ! (0==AV98SDTCFERecebido_Item.gxTpr_Repcodigo) )
            {
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "renvivel062.aspx" + UrlEncode(""+AV98SDTCFERecebido_Item.gxTpr_Repcodigo);
               AV88LinkDownloadEE = formatLink("renvivel062.aspx")  + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            }
            else
            {
               AV88LinkDownloadEE = "";
            }
            // The button state is decided by the link text, not by Repcodigo, so an empty link
            // always gives the inactive download button.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV88LinkDownloadEE)) )
            {
               AV33btnDownloadHTML = StringUtil.Format( AV8auxBotoesHTML, "javascript:void(0);", "download inactive", "baixar_" + AV30auxVarchar, "Descargar CFE EE Recibido indisponible", "", "", "", "", "");
            }
            else
            {
               AV33btnDownloadHTML = StringUtil.Format( AV8auxBotoesHTML, AV88LinkDownloadEE, "download", "baixar_" + AV30auxVarchar, "Descargar CFE EE Recibido", "", "", "", "", "");
            }
            AV6Acoes = AV34btnImprimirHTML + AV33btnDownloadHTML;
            // The total is blank for "NR". Types 182 and 282 show retained amount plus fiscal
            // credit, for example 100.00 + 22.00 shown as the trimmed currency code plus "122.00",
            // with no thousands separators. Other types show the amount to pay with comma
            // grouping.
            if ( GeneXus.Utils.StringUtil.StrCmp(AV98SDTCFERecebido_Item.gxTpr_Entestsobre, "NR") == 0 )
            {
               AV107TotMntPagar = "";
            }
            else
            {
               if ( ( AV98SDTCFERecebido_Item.gxTpr_Enttipo == 182 ) || ( AV98SDTCFERecebido_Item.gxTpr_Enttipo == 282 ) )
               {
                  AV29AuxTotalResguardo = (decimal)(AV98SDTCFERecebido_Item.gxTpr_Enttotmnttotretenido+AV98SDTCFERecebido_Item.gxTpr_Enttotmntcreditofiscal);
                  AV107TotMntPagar = StringUtil.Trim( AV98SDTCFERecebido_Item.gxTpr_Enttottipmoneda) + " " + context.localUtil.Format( AV29AuxTotalResguardo, "ZZZZZZZZZZZZZZ9.99");
               }
               else
               {
                  AV107TotMntPagar = StringUtil.Trim( AV98SDTCFERecebido_Item.gxTpr_Enttottipmoneda) + " " + context.localUtil.Format( AV98SDTCFERecebido_Item.gxTpr_Enttotmntpagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
               }
            }
            // wbStart is set to 252 unless it is -1; a value of -1 is left as it is.
            if ( ( wbStart != -1 ) )
            {
               wbStart = 252;
            }
            // The row is sent first, then its security data.
            sendrow_2522( ) ;
            sendsecurityrow_2522( ) ;
            AV146GXV1 = (int)(AV146GXV1+1);
         }
         // The collection is emptied after all rows are sent, so running the load again without
         // refilling it produces no rows.
         AV97SDTCFERecebido.Clear();
      }

      /// <summary>
      /// Jumps to the first page by setting the page to 1, pushes the value to the client, then
      /// refreshes.
      /// </summary>
      protected void E11ES2( )
      {
         /* 'INICIO' Routine */
         AV94PagAtual = 1;
         AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 18, 0));
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Only refreshes; this handler leaves the current page number unchanged.
      /// </summary>
      protected void E12ES2( )
      {
         /* 'ANTERIOR' Routine */
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Also resets the page to 1 before refreshing.
      /// </summary>
      protected void E13ES2( )
      {
         /* 'GOTOPAGE' Routine */
         AV94PagAtual = 1;
         AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 18, 0));
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Moves back one page, for example 3 becomes 2, pushes the value to the client, then
      /// refreshes.
      /// </summary>
      protected void E14ES2( )
      {
         /* 'LEFT' Routine */
         AV94PagAtual = (long)(AV94PagAtual-1);
         AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 18, 0));
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Moves forward one page, for example 3 becomes 4; AV105TotalPaginas is not consulted in
      /// this handler.
      /// </summary>
      protected void E15ES2( )
      {
         /* 'RIGHT' Routine */
         AV94PagAtual = (long)(AV94PagAtual+1);
         AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 18, 0));
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Jumps to the last page by copying AV105TotalPaginas into the current page.
      /// </summary>
      protected void E16ES2( )
      {
         /* 'FINAL' Routine */
         AV94PagAtual = AV105TotalPaginas;
         AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 18, 0));
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Confirm action. It reloads the selections, sets the user acceptance status to "C" and
      /// copies the company and the grid row's key, issuer and contact fields into aux variables.
      /// Each value is pushed to the client.
      /// </summary>
      protected void E25ES2( )
      {
         /* 'CONFIRMAR' Routine */
         AV100SDTEnt001Selecionadas.FromXml(AV103StrSDTCamposMarcados, null, "SDTENT001Selecionadas", "");
         AV102StatusAceptacionUsuario = "C";
         AssignAttri("", false, "AV102StatusAceptacionUsuario", AV102StatusAceptacionUsuario);
         AV5auxEmpRuc = AV112EmpRuc;
         AssignAttri("", false, "AV5auxEmpRuc", AV5auxEmpRuc);
         AV24auxENTRucEmi = AV61EntRutEmiGrid;
         AssignAttri("", false, "AV24auxENTRucEmi", AV24auxENTRucEmi);
         AV14auxENTCodDGISucursal = AV113EntCodDGISucursal;
         AssignAttri("", false, "AV14auxENTCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV14auxENTCodDGISucursal), 4, 0));
         AV21auxENTIDEmisor = AV115EntIdEmisor;
         AssignAttri("", false, "AV21auxENTIDEmisor", StringUtil.LTrimStr( (decimal)(AV21auxENTIDEmisor), 10, 0));
         AV22auxENTIDRespuesta = AV114EntIdRespuesta;
         AssignAttri("", false, "AV22auxENTIDRespuesta", StringUtil.LTrimStr( (decimal)(AV22auxENTIDRespuesta), 10, 0));
         AV25auxENTSerie = AV63EntSerieGrid;
         AssignAttri("", false, "AV25auxENTSerie", AV25auxENTSerie);
         AV23auxENTNumero = AV59EntNumeroGrid;
         AssignAttri("", false, "AV23auxENTNumero", StringUtil.LTrimStr( (decimal)(AV23auxENTNumero), 7, 0));
         AV15auxENTEmiEmail = AV116EntEmiCorreo;
         AssignAttri("", false, "AV15auxENTEmiEmail", AV15auxENTEmiEmail);
         AV16auxENTEmiRazSocial = AV50EntEmiRazSocialGrid;
         AssignAttri("", false, "AV16auxENTEmiRazSocial", AV16auxENTEmiRazSocial);
         // Marks the operation as a change before the subroutines run.
         AV80isAlterar = true;
         AssignAttri("", false, "AV80isAlterar", AV80isAlterar);
         /* Execute user subroutine: 'TRANSAÇÃO' */
         S152 ();
         // If S152 sets returnInSub, the handler returns at once and S162 is skipped. The same
         // check follows S162.
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         /* Execute user subroutine: 'COMMIT' */
         S162 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Reject action. It follows the same steps as the confirm action, but the acceptance status
      /// is "R".
      /// </summary>
      protected void E26ES2( )
      {
         /* 'REJEITAR' Routine */
         AV100SDTEnt001Selecionadas.FromXml(AV103StrSDTCamposMarcados, null, "SDTENT001Selecionadas", "");
         AV102StatusAceptacionUsuario = "R";
         AssignAttri("", false, "AV102StatusAceptacionUsuario", AV102StatusAceptacionUsuario);
         AV5auxEmpRuc = AV112EmpRuc;
         AssignAttri("", false, "AV5auxEmpRuc", AV5auxEmpRuc);
         AV24auxENTRucEmi = AV61EntRutEmiGrid;
         AssignAttri("", false, "AV24auxENTRucEmi", AV24auxENTRucEmi);
         AV14auxENTCodDGISucursal = AV113EntCodDGISucursal;
         AssignAttri("", false, "AV14auxENTCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV14auxENTCodDGISucursal), 4, 0));
         AV21auxENTIDEmisor = AV115EntIdEmisor;
         AssignAttri("", false, "AV21auxENTIDEmisor", StringUtil.LTrimStr( (decimal)(AV21auxENTIDEmisor), 10, 0));
         AV22auxENTIDRespuesta = AV114EntIdRespuesta;
         AssignAttri("", false, "AV22auxENTIDRespuesta", StringUtil.LTrimStr( (decimal)(AV22auxENTIDRespuesta), 10, 0));
         AV25auxENTSerie = AV63EntSerieGrid;
         AssignAttri("", false, "AV25auxENTSerie", AV25auxENTSerie);
         AV23auxENTNumero = AV59EntNumeroGrid;
         AssignAttri("", false, "AV23auxENTNumero", StringUtil.LTrimStr( (decimal)(AV23auxENTNumero), 7, 0));
         AV15auxENTEmiEmail = AV116EntEmiCorreo;
         AssignAttri("", false, "AV15auxENTEmiEmail", AV15auxENTEmiEmail);
         AV16auxENTEmiRazSocial = AV50EntEmiRazSocialGrid;
         AssignAttri("", false, "AV16auxENTEmiRazSocial", AV16auxENTEmiRazSocial);
         AV80isAlterar = true;
         AssignAttri("", false, "AV80isAlterar", AV80isAlterar);
         /* Execute user subroutine: 'TRANSAÇÃO' */
         S152 ();
         // If S152 sets returnInSub, the handler returns before S162 runs.
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         /* Execute user subroutine: 'COMMIT' */
         S162 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

   }

}
