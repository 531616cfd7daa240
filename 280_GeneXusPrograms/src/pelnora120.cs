/*
 * Renders the server-side parts of a web panel described as "Cola de tareas". It writes the
 * closing part of the form, including hidden fields for the filter values, session values with
 * signed tokens, and paging state for the grid numbered 104. It also writes the body wrapper and
 * the closing markup of that grid's container. WBD60 and wb_table1_3_D62e share the wbLoad and
 * wbEnd flags: STARTD62 clears them, WBD60 reads wbLoad to choose whether to emit the opening
 * markup, and the closing routine sets wbLoad once it has run. WSD62 is the entry sequence and
 * runs STARTD62 before dispatching events through EVTD62.
 */
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.WebControls;
using System.Web.UI;
using System.Runtime.Serialization.Json;
using GeneXus.Configuration;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Web.SessionState;
using System;
using System.Web.Security;
using System.Web.Profile;
using System.Security.Principal;
using System.Web;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class pelnora120 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Echoes each filter variable into a GXH_ hidden field. Numbers go through NToC with a fixed
      /// digit count and no decimals, then LTrim drops leading padding. For example,
      /// AV54Filtro_CFETipo is formatted with width 3, and the dates use TToC with "/" and ":"
      /// separators.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_hidden_field( context, "GXH_vFILTRO_EMPRUC", StringUtil.RTrim( AV51Filtro_EmpRUC));
         GxWebStd.gx_hidden_field( context, "GXH_vFILTRO_TIPODATA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV57Filtro_TipoData), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFILTRO_CFETIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV54Filtro_CFETipo), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFILTRO_CFESERIE", AV55Filtro_CFESerie);
         GxWebStd.gx_hidden_field( context, "GXH_vFILTRO_CFENUMERO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56Filtro_CFENumero), 7, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFILTRO_FILSTATUS", AV50Filtro_FilStatus);
         GxWebStd.gx_hidden_field( context, "GXH_vFILTRO_FILTIPOTAREFA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV49Filtro_FilTipoTarefa), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFILTRO_FILSEQUENCIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48Filtro_FilSequencial), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFILTROFILENVINTENTOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV103FiltroFilEnvIntentos), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vDATAHORFIM", context.localUtil.TToC( AV82DataHorFim, 10, 8, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "GXH_vCONDEMPCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV87CondEmpCodigo), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vDATAHORINI", context.localUtil.TToC( AV81DataHorIni, 10, 8, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "GXH_vISFILTRARUTXEMPCODIGO", StringUtil.BoolToStr( AV85isFiltraRutXEmpCodigo));
         GxWebStd.gx_hidden_field( context, "GXH_vISFILTRAAPENASEMPCODIGO", StringUtil.BoolToStr( AV84isFiltraApenasEmpCodigo));
         GxWebStd.gx_hidden_field( context, "GXH_vISFILTRAAPENASEMPRUC", StringUtil.BoolToStr( AV83isFiltraApenasEmpRuC));
         GxWebStd.gx_hidden_field( context, "GXH_vISINFORMOUCFE", StringUtil.BoolToStr( AV79isInformouCFE));
         GxWebStd.gx_hidden_field( context, "GXH_vISERROFILTROS", StringUtil.BoolToStr( AV66isErroFiltros));
         // The integrity footer hashes are emitted after the GXH_ filter fields and before the
         // grid row count and the session-derived values.
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_104", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_104), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vNOMEEMPRESA", AV90NomeEmpresa);
         // NomeEmpresa, subsucursal and subempresa are each sent twice: as a plain field and as a
         // gxhash_ field. The gxhash_ value comes from GetSecureSignedToken over the same
         // formatted text; subsucursal is formatted with the ZZZZZZZZZ9 picture.
         GxWebStd.gx_hidden_field( context, "gxhash_vNOMEEMPRESA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV90NomeEmpresa, "")), context));
         GxWebStd.gx_hidden_field( context, "vSUBSUCURSAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV89subsucursal), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vSUBSUCURSAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV89subsucursal), "ZZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "EMPRUC", StringUtil.RTrim( A156EmpRuc));
         GxWebStd.gx_hidden_field( context, "vSUBEMPRESA", StringUtil.RTrim( AV88subempresa));
         GxWebStd.gx_hidden_field( context, "gxhash_vSUBEMPRESA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV88subempresa, "")), context));
         GxWebStd.gx_hidden_field( context, "EMPRAZSOCIAL", A810EmpRazSocial);
         GxWebStd.gx_hidden_field( context, "EMPNOMSUCURSAL", A563EmpNomSucursal);
         // Grid paging state: the offset of the first record shown, the end-of-data flag (one
         // digit), and the rows per page (up to six digits).
         GxWebStd.gx_hidden_field( context, "GRDCFE_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCFE_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDCFE_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDCFE_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRDCFE_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Rows), 6, 0, ".", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         // gxajaxcallmode is 1 for an Ajax call and 0 otherwise. The body wrapper is written only
         // for a full page request that has no web error.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0)) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // A blank Form.Class falls back to "Form", giving the class "gx-ct-body Form-fx". A
            // class of "Main" gives "gx-ct-body Main-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WED62( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTD62( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Returning false means the panel declares no Enter event.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return (GXWebForm)(Form) ;
      }

      public override string GetSelfLink( )
      {
         return formatLink("pelnora120.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA120" ;
      }

      public override string GetPgmdesc( )
      {
         return "Cola de tareas" ;
      }

      protected void WBD60( )
      {
         // On Ajax requests, output is disabled, so the markup built below is not written to the
         // response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false on the first pass. On that pass the message list, the message label and
         // table 1 are emitted with generation on; the headers and the opening form tag are added
         // only when nGXWrapped is 1. On later passes, table 1 is called with generation off.
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 1, "HLP_PELNORA120.htm");
            wb_table1_3_D62( true) ;
         }
         else
         {
            wb_table1_3_D62( false) ;
         }
      }

      protected void wb_table1_3_D62e( bool wbgen )
      {
         // wbgen mirrors the flag passed to wb_table1_3_D62. When it is false, the footer buttons
         // are skipped but the grid closing check still runs.
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "btn_rodape", "left", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 189,'',false,'',0)\"";
            ClassString = "btn-secundario btn-voltar";
            StyleString = "";
            // The Volver button sets grid 104 as the event context and raises the ECANCEL event.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(104), 3, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 1, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"ECANCEL."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA120.htm");
            // The "Arriba" label is wrapped in a link to the #MAINFORM anchor.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, "HLP_PELNORA120.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         // The grid container is closed only when wbEnd holds 104, the grid's number. wbEnd is
         // reset first, so a second call does not close it again.
         if ( wbEnd == 104 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               // A wrapped grid only needs its table and div closed. An unwrapped grid gets an
               // empty container div, and its data is assigned to the Ajax response.
               if ( GrdcfeContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+"GrdcfeContainerDiv"+"\""+" "+sStyleString+">"+"</div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Grdcfe", GrdcfeContainer);
                  // Full page loads get the grid's JavaScript source. Ajax and SPA requests skip
                  // it and receive only the grid values.
                  if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrdcfeContainerData", GrdcfeContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrdcfeContainerDataV", GrdcfeContainer.GridValuesHidden());
                  }
                  else
                  {
                     // Outside Ajax and SPA requests, the grid values are written as a raw input
                     // tag with a single-quoted value instead of going through gx_hidden_field.
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GrdcfeContainerDataV\""+" value='"+GrdcfeContainer.GridValuesHidden()+"'"+"/>") ;
                  }
               }
            }
         }
         // Setting wbLoad makes the next WBD60 call take its else branch, so the opening markup is
         // emitted only once.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the rendering flags so a new request starts from a clean generation state before
      /// STRUPD60 runs.
      /// </summary>
      protected void STARTD62( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // For SPA requests, the description meta items are not added to the form.
         if ( ! context.isSpaRequest( ) )
         {
            ((GXWebListControl)Form.Meta).addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
            ((GXWebListControl)Form.Meta).addItem("description", "Cola de tareas", 0) ;
         }
         // Clears the redirect location, user return code and handled flag left in the shared
         // context, so they do not carry over into this request's processing.
         context.wjLoc = "" ;
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUPD60( ) ;
      }

      protected void WSD62( )
      {
         // Initialisation has to come first, because EVTD62 then runs against the freshly reset
         // flags and context.
         STARTD62( ) ;
         EVTD62( ) ;
      }
   }

}
