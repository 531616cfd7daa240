/*
 * Serves a web page that shows a grid (number 89) of country rows taken from the Paises collection
 * of AV53SDTDIG038Saida, next to a form of receptor fields. On a POST, STRUP6V0 runs
 * before_start_formulas and the Start event. It then reads the hidden SDT and walks each posted
 * grid row, copying code and description back into the collection and checking that row's hash
 * through CheckSecurityRow6V89. After the rows it reads the form fields with range checks and
 * verifies one page-level hash. Every hash check shares GXKey, forbiddenHiddens, hsh and
 * GxWebError, and any failure writes a 403 page. RF6V2 sets the grid's properties and renders its
 * rows through WB6V0.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Xml;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class evdevio : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refreshes grid 89. In Ajax call mode the existing rows are cleared first, so the rows
      /// rendered below replace them instead of being added after them.
      /// </summary>
      protected void RF6V2( )
      {
         if ( this.isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         wbStart = 89;
         E176V2 ();
         // The row index restarts at 1. Its four-digit text form, e.g. 1 becoming "0001", is the
         // row suffix, and SubsflControlProps_892 is called only after that suffix has been set.
         nGXsfl_89_idx = 1;
         sGXsfl_89_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_89_idx), 4, 0), 4, "0");
         SubsflControlProps_892( ) ;
         bGXsfl_89_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid");
         // Cell padding 1 and cell spacing 2 are sent as trimmed text, so NToC(1, 4, 0) yields
         // "1".
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         // subGrid1_fnc_Recordsperpage always returns -1 here, so the container gets -1 as its
         // page size.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Rows are rendered through E186V2 and WB6V0 only when no redirect is pending and
         // nUserReturn is not 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Refresh rows */
            SubsflControlProps_892( ) ;
            E186V2 ();
            wbEnd = 89;
            WB6V0( ) ;
         }
         bGXsfl_89_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes6V2( )
      {
      }

      /// <summary>
      /// Checks one posted grid row. The caller must first set AV116GXV3 to that row's position in
      /// Paises, because the country code and description hashed here come from that item. The hash
      /// is read from the field named "hsh_89_" plus the row suffix. On a mismatch it logs the
      /// values, sets GxWebError to 1 and writes a 403 page. It then simply returns, so the caller
      /// has to test GxWebError.
      /// </summary>
      protected void CheckSecurityRow6V89( string sGXChecksfl_idx )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // The salt includes the grid number and the row suffix, e.g. row 3 gives
         // "hsh_89_0003EVDEVIO", which ties each hash to a single row.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_89_"+sGXChecksfl_idx+"EVDEVIO");
         // The code is formatted with the "@!" picture and right-trimmed, so trailing blanks do
         // not change the hash input.
         forbiddenHiddens.Add("GXV4", StringUtil.RTrim( context.localUtil.Format( ((SdtSDTDIG038Saida_Pais)AV53SDTDIG038Saida.gxTpr_Paises.Item(AV116GXV3)).gxTpr_Paiscodigo, "@!")));
         forbiddenHiddens.Add("GXV5", StringUtil.RTrim( context.localUtil.Format( ((SdtSDTDIG038Saida_Pais)AV53SDTDIG038Saida.gxTpr_Paises.Item(AV116GXV3)).gxTpr_Paisdescricao, "")));
         hsh = cgiGet( "hsh"+"_89_"+sGXChecksfl_idx);
         // The properties, salt included, are compared in their string form against the posted
         // hash under the site key.
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            GXUtil.WriteLogError("evdevio:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            return  ;
         }
      }

      /// <summary>
      /// This function and the other three grid functions below it all return -1, so no page count,
      /// record count or current page is tracked.
      /// </summary>
      protected int subGrid1_fnc_Pagecount( )
      {
         return -1;
      }

      protected int subGrid1_fnc_Recordcount( )
      {
         return -1;
      }

      protected int subGrid1_fnc_Recordsperpage( )
      {
         return -1;
      }

      protected int subGrid1_fnc_Currentpage( )
      {
         return -1;
      }

      /// <summary>
      /// Sets the program name and description, hides tblTblsdtdig038saida and disables the country
      /// code and message fields. AssignProp sends each change to the client. The two grid-column
      /// fields at the end are only set on the server, with no AssignProp call.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV120Pgmdesc = "Registro del Receptor";
         AV119Pgmname = "EVDEVIO";
         tblTblsdtdig038saida_Visible = 0;
         AssignProp("", false, tblTblsdtdig038saida_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblsdtdig038saida_Visible), 5, 0), true);
         edtavPaiscodigo_Enabled = 0;
         AssignProp("", false, edtavPaiscodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPaiscodigo_Enabled), 5, 0), true);
         edtavCtlmsgcod_Enabled = 0;
         AssignProp("", false, edtavCtlmsgcod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlmsgcod_Enabled), 5, 0), true);
         edtavCtlmsgdsc_Enabled = 0;
         AssignProp("", false, edtavCtlmsgdsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlmsgdsc_Enabled), 5, 0), true);
         edtavCtlpaiscodigo_Enabled = 0;
         edtavCtlpaisdescricao_Enabled = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs before_start_formulas first and then the Start event, with wbGlbDoneStart at 0 during
      /// the event and at 1 after it. Only POST requests read posted values. Any other method goes
      /// to dynload_actions.
      /// </summary>
      protected void STRUP6V0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E166V2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Sdt with hidden state information */
            ajax_req_read_hidden_sdt(cgiGet( "Sdtdig038saida"), AV53SDTDIG038Saida);
            /* Read saved values. */
            nRC_GXsfl_89 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_89"), ",", "."), 18, MidpointRounding.ToEven));
            lblTxbmensagem_Caption = cgiGet( "TXBMENSAGEM_Caption");
            nRC_GXsfl_89 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_89"), ",", "."), 18, MidpointRounding.ToEven));
            nGXsfl_89_fel_idx = 0;
            while ( nGXsfl_89_fel_idx < nRC_GXsfl_89 )
            {
               // In the usual case the index simply goes up by one, so 3 posted rows give the
               // indexes 1, 2 and 3 with the suffixes "0001" to "0003".
               nGXsfl_89_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_89_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_89_fel_idx+1);
               sGXsfl_89_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_89_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_892( ) ;
               AV116GXV3 = nGXsfl_89_fel_idx;
               // Only positions from 1 to Count are copied into the collection. A row beyond Count
               // is not copied but still goes through the security check.
               if ( ( AV53SDTDIG038Saida.gxTpr_Paises.Count >= AV116GXV3 ) && ( AV116GXV3 > 0 ) )
               {
                  AV53SDTDIG038Saida.gxTpr_Paises.CurrentItem = ((SdtSDTDIG038Saida_Pais)AV53SDTDIG038Saida.gxTpr_Paises.Item(AV116GXV3));
                  ((SdtSDTDIG038Saida_Pais)AV53SDTDIG038Saida.gxTpr_Paises.Item(AV116GXV3)).gxTpr_Paiscodigo = StringUtil.Upper( cgiGet( edtavCtlpaiscodigo_Internalname));
                  ((SdtSDTDIG038Saida_Pais)AV53SDTDIG038Saida.gxTpr_Paises.Item(AV116GXV3)).gxTpr_Paisdescricao = cgiGet( edtavCtlpaisdescricao_Internalname);
               }
               // Each row is checked right after its values are copied. The first failure returns
               // at once, so later rows and the form fields are not read.
               CheckSecurityRow6V89( sGXsfl_89_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
            }
            // When no rows were posted the loop never runs and the index is still 0, so it is
            // reset to 1 to give a valid "0001" suffix.
            if ( nGXsfl_89_fel_idx == 0 )
            {
               nGXsfl_89_idx = 1;
               sGXsfl_89_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_89_idx), 4, 0), 4, "0");
               SubsflControlProps_892( ) ;
            }
            nGXsfl_89_fel_idx = 1;
            /* Read variables values. */
            cmbavCadrcptipdoc.Name = cmbavCadrcptipdoc_Internalname;
            cmbavCadrcptipdoc.CurrentValue = cgiGet( cmbavCadrcptipdoc_Internalname);
            // The combo text is parsed with NumberUtil.Val and rounded half to even, so a posted
            // "2" gives 2.
            AV62CadRcpTipDoc = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCadrcptipdoc_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV62CadRcpTipDoc", StringUtil.LTrimStr( (decimal)(AV62CadRcpTipDoc), 2, 0));
            AV77CadRcpTipDocDsc = cgiGet( edtavCadrcptipdocdsc_Internalname);
            AssignAttri("", false, "AV77CadRcpTipDocDsc", AV77CadRcpTipDocDsc);
            AV63CadRcpNroDocumento = cgiGet( edtavCadrcpnrodocumento_Internalname);
            AssignAttri("", false, "AV63CadRcpNroDocumento", AV63CadRcpNroDocumento);
            AV113CadRcpCodInterno = cgiGet( edtavCadrcpcodinterno_Internalname);
            AssignAttri("", false, "AV113CadRcpCodInterno", AV113CadRcpCodInterno);
            AV61CadRcpRazSocial = cgiGet( edtavCadrcprazsocial_Internalname);
            AssignAttri("", false, "AV61CadRcpRazSocial", AV61CadRcpRazSocial);
            AV64CadRcpEndereco = cgiGet( edtavCadrcpendereco_Internalname);
            AssignAttri("", false, "AV64CadRcpEndereco", AV64CadRcpEndereco);
            AV66CadRcpDepartamento = cgiGet( edtavCadrcpdepartamento_Internalname);
            AssignAttri("", false, "AV66CadRcpDepartamento", AV66CadRcpDepartamento);
            AV69CadRcpCidade = cgiGet( edtavCadrcpcidade_Internalname);
            AssignAttri("", false, "AV69CadRcpCidade", AV69CadRcpCidade);
            // The postal code must lie between 0 and 99999. A value such as 123456 adds a
            // GXM_badnum message, moves the focus to the field, sets wbErr and stores 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCadrcpcodpostal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCadrcpcodpostal_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCADRCPCODPOSTAL");
               GX_FocusControl = edtavCadrcpcodpostal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV67CadRcpCodPostal = 0;
               AssignAttri("", false, "AV67CadRcpCodPostal", StringUtil.LTrimStr( (decimal)(AV67CadRcpCodPostal), 5, 0));
            }
            else
            {
               AV67CadRcpCodPostal = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCadrcpcodpostal_Internalname), ",", "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV67CadRcpCodPostal", StringUtil.LTrimStr( (decimal)(AV67CadRcpCodPostal), 5, 0));
            }
            cmbavCadrcpcodpais.Name = cmbavCadrcpcodpais_Internalname;
            cmbavCadrcpcodpais.CurrentValue = cgiGet( cmbavCadrcpcodpais_Internalname);
            AV68CadRcpCodPais = cgiGet( cmbavCadrcpcodpais_Internalname);
            AssignAttri("", false, "AV68CadRcpCodPais", AV68CadRcpCodPais);
            AV71CadRcpEndPais = cgiGet( edtavCadrcpendpais_Internalname);
            AssignAttri("", false, "AV71CadRcpEndPais", AV71CadRcpEndPais);
            AV81PaisCodigo = StringUtil.Upper( cgiGet( edtavPaiscodigo_Internalname));
            AssignAttri("", false, "AV81PaisCodigo", AV81PaisCodigo);
            AV72CadRcpEndDstEntrega = cgiGet( edtavCadrcpenddstentrega_Internalname);
            AssignAttri("", false, "AV72CadRcpEndDstEntrega", AV72CadRcpEndDstEntrega);
            AV65CadRcpEmail = cgiGet( edtavCadrcpemail_Internalname);
            AssignAttri("", false, "AV65CadRcpEmail", AV65CadRcpEmail);
            AV70CadRcpInfoAdicional = cgiGet( edtavCadrcpinfoadicional_Internalname);
            AssignAttri("", false, "AV70CadRcpInfoAdicional", AV70CadRcpInfoAdicional);
            cmbavCadrcpemlarchivos.Name = cmbavCadrcpemlarchivos_Internalname;
            cmbavCadrcpemlarchivos.CurrentValue = cgiGet( cmbavCadrcpemlarchivos_Internalname);
            AV74CadRcpEmlArchivos = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCadrcpemlarchivos_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV74CadRcpEmlArchivos", StringUtil.Str( (decimal)(AV74CadRcpEmlArchivos), 1, 0));
            // The message code must lie between 0 and 9999, the same four-digit width as the
            // "ZZZ9" picture hashed below. Values outside that range store 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCtlmsgcod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCtlmsgcod_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLMSGCOD");
               GX_FocusControl = edtavCtlmsgcod_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV53SDTDIG038Saida.gxTpr_Msgcod = 0;
            }
            else
            {
               AV53SDTDIG038Saida.gxTpr_Msgcod = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlmsgcod_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            }
            AV53SDTDIG038Saida.gxTpr_Msgdsc = cgiGet( edtavCtlmsgdsc_Internalname);
            /* Read hidden variables. */
            GXKey = Crypto.GetSiteKey( );
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshEVDEVIO");
            // Msgcod and Msgdsc are read again straight from the request, so the hash is built
            // from the posted values and not from the 0 stored by a failed range check.
            AV53SDTDIG038Saida.gxTpr_Msgcod = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtlmsgcod_Internalname), ",", "."), 18, MidpointRounding.ToEven));
            forbiddenHiddens.Add("GXV1", context.localUtil.Format( (decimal)(AV53SDTDIG038Saida.gxTpr_Msgcod), "ZZZ9"));
            AV53SDTDIG038Saida.gxTpr_Msgdsc = cgiGet( edtavCtlmsgdsc_Internalname);
            forbiddenHiddens.Add("GXV2", StringUtil.RTrim( context.localUtil.Format( AV53SDTDIG038Saida.gxTpr_Msgdsc, "")));
            // The page-level hash comes from the plain "hsh" field, which has no row suffix.
            hsh = cgiGet( "hsh");
            if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
            {
               GXUtil.WriteLogError("evdevio:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               return  ;
            }
         }
         else
         {
            // Requests that are not POST skip every read and hash check.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start event and leaves at once if returnInSub was set during it.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E166V2 ();
         if (returnInSub) return;
      }
   }
}
