/*
 * Serves the web page that shows and edits one user's record, together with a grid of object
 * accesses. initialize gives every field its starting value and binds result buffers to the four
 * cursors of pelnora035__default, and START5H2 resets the load flags before STRUP5H0 runs.
 * DispatchEvents hands a POST to EVT5H2, which decodes the posted event name and calls the
 * matching handler. RenderHtmlContent runs WE5H2, which refreshes the page and closes the form.
 * Drawing goes from WB5H0 into a chain of table methods, each ending in a helper that starts the
 * next, while the record AV14TNUC002 goes out as a hidden value when the form closes.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Datos del usuario, which the master page's "Mis Datos" opens: the pieces that stand in no part,
   /// written after the built pages (pelnora024, pelnora073) from the page's own pieces beside it: its
   /// initialize and cleanup (its statements, pelnora035__default, in 564), page cycle
   /// (START5H2/EVT5H2/WE5H2, the events of its metadata), the form's end, and the
   /// drawing that its drawn tables call (WB5H0, the login table wb_table3_15_5H2, the state and
   /// type table wb_table4_48_5H2, the ends of the tables, the accesses grid's place) with the
   /// captions the page draws, the same controls' captions of the other build of this form
   /// (pelnora098) where the page's stand in no part, else the control's name.
   /// </summary>
   public partial class pelnora035 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Cursors are always closed; connections are closed only when IsMain is set, which leaves a
      /// shared context's connections to its owner.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Every text starts empty and every object is made here; the page's cursors (pelnora035__default)
      /// are bound to their buffers in their statements' order: H005H2 the company's profiles for the
      /// profile list, H005H3 the company's RUC, H005H4 the installation's web type, H005H5 its Google
      /// sign-in settings.
      /// </summary>
      public override void initialize( )
      {
         // Each string field starts empty, so the drawing and event code begin from known values
         // after every initialization.
         A156EmpRuc = "";
         A2321ParSsoGoogle = "";
         A2323ParSsoGoogleDominios = "";
         A2324ParSsoGoogleDominiosBloqueados = "";
         AV100UsrSSORetratoImage = "";
         AV101OldUsrSSORetrato = "";
         AV103Url = "";
         AV104descbt = "";
         AV105HTML = "";
         AV106ParSsoGoogleDominiosBloqueados = "";
         AV107ParSsoGoogleDominios = "";
         AV112ParSsoGoogleDominio = "";
         AV113OldUsrSenha = "";
         AV123Pgmname = "";
         AV126Pgmdesc = "";
         AV128Usrssoretratoimage_GXI = "";
         AV16Modo = "";
         AV24TelaAnterior = "";
         AV27EmpRuc = "";
         AV38auxHTML = "";
         AV39ErrorDsc = "";
         AV44SisObjNome = "";
         AV5UsrSenha = "";
         AV61SisObjDescricao = "";
         AV69TipoAcessoObjeto = "";
         AV79Salvou = "";
         AV84ConfirmacaoUsrSenha = "";
         AV86OldUsrChaveParceiro = "";
         AV87OldUsrTipo = "";
         AV90UsrSenhaAtual = "";
         AV92UsrChaveParceiro = "";
         AV93UsrTipo = "";
         AV95auxDetalhes = "";
         AV97ParSsoGoogle = "";
         AV99UsrSSORetrato = "";
         ClassString = "";
         EvtGridId = "";
         EvtRowId = "";
         FormProcess = "";
         GXCCtl = "";
         GXDecQS = "";
         GXEncryptionTmp = "";
         GXKey = "";
         GX_FocusControl = "";
         GXt_char4 = "";
         ROClassString = "";
         StyleString = "";
         TempTags = "";
         bodyStyle = "";
         bttBtn_enter_Caption = "";
         bttBtn_enter_Internalname = "";
         bttBtn_enter_Jsonclick = "";
         bttBtnvoltar_Internalname = "";
         bttBtnvoltar_Jsonclick = "";
         cellCellconfirmasenha1_Class = "";
         cellCellconfirmasenha1_Internalname = "";
         cellCellconfirmasenha2_Class = "";
         cellCellconfirmasenha2_Internalname = "";
         cellCellsenha1_Class = "";
         cellCellsenha1_Internalname = "";
         cellCellsenha2_Class = "";
         cellCellsenha2_Internalname = "";
         chkavAcessoobjeto_Class = "";
         chkavAcessoobjeto_Internalname = "";
         cmbavCtlusrativo_Internalname = "";
         cmbavCtlusrativo_Jsonclick = "";
         cmbavCtlusrtipo_Internalname = "";
         cmbavCtlusrtipo_Jsonclick = "";
         cmbavCtlusrtpologin_Internalname = "";
         cmbavCtlusrtpologin_Jsonclick = "";
         cmbavOldusrtipo_Internalname = "";
         cmbavOldusrtipo_Jsonclick = "";
         cmbavSalvou_Internalname = "";
         cmbavSalvou_Jsonclick = "";
         cmbavSisobjgrupo_Internalname = "";
         cmbavSisobjgrupo_Jsonclick = "";
         cmbavTipoacessoobjeto_Internalname = "";
         cmbavTipoacessoobjeto_Jsonclick = "";
         divDivgrupo_Class = "";
         divDivgrupo_Internalname = "";
         divGooglesection2_Internalname = "";
         divGooglesection_Internalname = "";
         divSection1_Internalname = "";
         divSection2_Internalname = "";
         divSection4_Internalname = "";
         divSection5_Internalname = "";
         divSection6_Internalname = "";
         divSection7_Internalname = "";
         divSection8_Internalname = "";
         dynavPercodigo_Internalname = "";
         dynavPercodigo_Jsonclick = "";
         edtavConfirmacaousrsenha_Internalname = "";
         edtavConfirmacaousrsenha_Jsonclick = "";
         edtavCtlusrchaveparceiro_Internalname = "";
         edtavCtlusrchaveparceiro_Jsonclick = "";
         edtavCtlusremail_Internalname = "";
         edtavCtlusremail_Jsonclick = "";
         edtavCtlusrnome_Internalname = "";
         edtavCtlusrnome_Jsonclick = "";
         edtavOldusrchaveparceiro_Internalname = "";
         edtavOldusrchaveparceiro_Jsonclick = "";
         edtavOldusrssoretrato_Internalname = "";
         edtavOldusrssoretrato_Jsonclick = "";
         edtavSisobjdescricao_Internalname = "";
         edtavSisobjnome_Internalname = "";
         edtavSisobjnome_Jsonclick = "";
         edtavUsrsenha_Internalname = "";
         edtavUsrsenha_Jsonclick = "";
         edtavUsrssoretrato_Internalname = "";
         edtavUsrssoretrato_Jsonclick = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         gxwrpcisep = "";
         hsh = "";
         imgavUsrssoretratoimage_Internalname = "";
         lblTbchaveparceiro_Internalname = "";
         lblTbchaveparceiro_Jsonclick = "";
         lblTbtipousuario_Internalname = "";
         lblTbtipousuario_Jsonclick = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock6_Internalname = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Internalname = "";
         lblTextblock7_Jsonclick = "";
         lblTextblockusrsenha2_Internalname = "";
         lblTextblockusrsenha2_Jsonclick = "";
         lblTextblockusrsenha3_Internalname = "";
         lblTextblockusrsenha3_Jsonclick = "";
         lblTextblockusrsenha_Internalname = "";
         lblTextblockusrsenha_Jsonclick = "";
         lblTxbcabecalho2_Internalname = "";
         lblTxbcabecalho2_Jsonclick = "";
         lblTxbgoogle_Caption = "";
         lblTxbgoogle_Internalname = "";
         lblTxbgoogle_Jsonclick = "";
         lblTxbtopo_Internalname = "";
         lblTxbtopo_Jsonclick = "";
         lblTxtajudausremail_Caption = "";
         lblTxtajudausremail_Internalname = "";
         lblTxtajudausremail_Jsonclick = "";
         lblTxtajudausrsenha_Caption = "";
         lblTxtajudausrsenha_Internalname = "";
         lblTxtajudausrsenha_Jsonclick = "";
         lblTxtmensagem_Caption = "";
         lblTxtmensagem_Internalname = "";
         lblTxtmensagem_Jsonclick = "";
         rowRowconfirmasenha_Class = "";
         rowRowsenha_Class = "";
         sDynURL = "";
         sEvt = "";
         sEvtType = "";
         sImgUrl = "";
         sPrefix = "";
         sStyleString = "";
         subGrdobjetos_Class = "";
         subGrdobjetos_Header = "";
         subGrdobjetos_Internalname = "";
         subGrdobjetos_Linesclass = "";
         tblTable1_Internalname = "";
         tblTable2_Internalname = "";
         tblTable3_Internalname = "";
         tbltbl73_Internalname = "";
         wcpOAV16Modo = "";
         wcpOAV24TelaAnterior = "";
         // The form, grid, row and column objects are created before any drawing code uses them.
         forbiddenHiddens = new GXProperties();
         GrdobjetosColumn = new GXWebColumn();
         Form = new GXWebForm();
         GrdobjetosContainer = new GXWebGrid( context);
         GrdobjetosRow = new GXWebRow();
         AV91GUID = Guid.Empty;
         // Collections start empty rather than null.
         AV109DominioEmail = new GxSimpleCollection<string>();
         AV110AuxParSsoGoogleDominios = new GxSimpleCollection<string>();
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         // The session and every data object are built on this page's context.
         AV6WebSession = context.GetSession();
         AV7SDTBRead = new SdtSDTBread(context);
         AV102SDTCadastroGoogle = new SdtSDTCadastroGoogle(context);
         AV58SDTPerUsuario = new SdtSDTPerUsuario(context);
         AV63SDTPerUsuario_Grupos = new SdtSDTPerUsuario_Grupos(context);
         AV59SDTPerUsuario_Objetos = new SdtSDTPerUsuario_Grupos_Objetos(context);
         AV14TNUC002 = new SdtTNUC002(context);
         AV17Empresa = new SdtTNUC002_Empresas(context);
         AV25VariaveisGlobais = new SdtVariaveisGlobais(context);
         // Null flags for the four nullable settings read by H005H5; in the provider list below,
         // each flag sits right after its value buffer.
         H005H5_n2321ParSsoGoogle = new bool[] {false} ;
         H005H5_n2322ParSsoGoogleUsuarios = new bool[] {false} ;
         H005H5_n2323ParSsoGoogleDominios = new bool[] {false} ;
         H005H5_n2324ParSsoGoogleDominiosBloqueados = new bool[] {false} ;
         // Every result buffer holds one element, so each fetched row is written into index 0 and
         // replaces the row before it.
         H005H2_A8PerCodigo = new long[1] ;
         H005H3_A1EmpCodigo = new long[1] ;
         H005H4_A224ParCodigo = new long[1] ;
         H005H5_A224ParCodigo = new long[1] ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         H005H4_A994ParWebTipo = new short[1] ;
         H005H5_A2322ParSsoGoogleUsuarios = new short[1] ;
         H005H2_A156EmpRuc = new string[] {""} ;
         H005H2_A9PerNome = new string[] {""} ;
         H005H3_A156EmpRuc = new string[] {""} ;
         H005H5_A2321ParSsoGoogle = new string[] {""} ;
         H005H5_A2323ParSsoGoogleDominios = new string[] {""} ;
         H005H5_A2324ParSsoGoogleDominiosBloqueados = new string[] {""} ;
         // These are the same name and description that GetPgmname and GetPgmdesc return.
         AV123Pgmname = "PELNORA035";
         AV126Pgmdesc = "Datos del usuario";
         // The position in the outer array is the cursor number, 0 for H005H2 through 3 for
         // H005H5. Each inner array is the buffer list that cursor fills by index. H005H5's nine
         // entries are its key followed by four value-and-null-flag pairs.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pelnora035__default(),
            new Object[][] {
                new Object[] {
               H005H2_A8PerCodigo, H005H2_A9PerNome, H005H2_A156EmpRuc
               }
               , new Object[] {
               H005H3_A1EmpCodigo, H005H3_A156EmpRuc
               }
               , new Object[] {
               H005H4_A224ParCodigo, H005H4_A994ParWebTipo
               }
               , new Object[] {
               H005H5_A224ParCodigo, H005H5_A2321ParSsoGoogle, H005H5_n2321ParSsoGoogle, H005H5_A2322ParSsoGoogleUsuarios, H005H5_n2322ParSsoGoogleUsuarios, H005H5_A2323ParSsoGoogleDominios, H005H5_n2323ParSsoGoogleDominios, H005H5_A2324ParSsoGoogleDominiosBloqueados, H005H5_n2324ParSsoGoogleDominiosBloqueados
               }
            }
         );
      }

      protected void START5H2( )
      {
         // wbLoad false lets WB5H0 draw the form's head again, and wbEnd 0 keeps WB5H0's closing
         // block off until wbEnd equals 85, the grid's number.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            // The generator entry is added only for full-page requests, and only when metadata
            // exposure is on.
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 18_0_13-186738", 0) ;
            }
         }
         Form.Meta.addItem("description", "Datos del usuario", 0) ;
         // The return location, user-return code and handled flag are cleared before STRUP5H0;
         // EVT5H2 skips every event when nUserReturn is 1.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP5H0( ) ;
      }

      /// <summary>
      /// Runs the posted event by its metadata's handler; an access row's tick with the row's values
      /// read back and checked against its hash.
      /// </summary>
      protected void EVT5H2( )
      {
         // Events arrive only with a POST; on any other method this method dispatches nothing.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // A pending redirect, a user return of 1 or an earlier error stops all event handling.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Events */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // The posted name is a one-letter type followed by a body. Type M is passed over,
               // type E is dispatched: for "ECTLUSRTIPO.CLICK." the type is E and the body is
               // "CTLUSRTIPO.CLICK.".
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // A body ending in "." is a form event, so the dot is cut and
                        // "CTLUSRTIPO.CLICK." becomes "CTLUSRTIPO.CLICK" before it is matched by
                        // name.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // dynload_actions runs before the matched handler. A name that matches
                           // none of the branches runs no handler.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           if ( StringUtil.StrCmp(sEvt, "CTLUSRTIPO.CLICK") == 0 )
                           {
                              E115H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VPERCODIGO.CLICK") == 0 )
                           {
                              E125H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              E135H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GOOGLESECTION.CLICK") == 0 )
                           {
                              E145H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'CANCELAR'") == 0 )
                           {
                              // The name keeps its quotes, because the Volver button posts the
                              // event quoted.
                              E155H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "CTLUSRTPOLOGIN.CONTROLVALUECHANGED") == 0 )
                           {
                              E165H2 ();
                           }
                        }
                        else
                        {
                           // Otherwise the last four characters give the grid row. For
                           // "VACESSOOBJETO.CLICK.0003" the row is "0003", and the first 19
                           // characters of what is left, "VACESSOOBJETO.CLICK", select the access
                           // tick.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 19), "VACESSOOBJETO.CLICK") == 0 )
                           {
                              // The row text is turned into a number and back into four padded
                              // digits, so "0003" stays "0003". SubsflControlProps_852 then points
                              // the control names at that row, so the reads below get that row's
                              // posted values.
                              nGXsfl_85_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
                              SubsflControlProps_852( ) ;
                              cmbavSisobjgrupo.Name = cmbavSisobjgrupo_Internalname;
                              cmbavSisobjgrupo.CurrentValue = cgiGet( cmbavSisobjgrupo_Internalname);
                              // The row's group, tick, description, access type and name are read;
                              // description and name are upper-cased.
                              AV55SisObjGrupo = (short)(NumberUtil.Val( cgiGet( cmbavSisobjgrupo_Internalname), "."));
                              AV68AcessoObjeto = StringUtil.StrToBool( cgiGet( chkavAcessoobjeto_Internalname));
                              AV61SisObjDescricao = StringUtil.Upper( cgiGet( edtavSisobjdescricao_Internalname));
                              cmbavTipoacessoobjeto.Name = cmbavTipoacessoobjeto_Internalname;
                              cmbavTipoacessoobjeto.CurrentValue = cgiGet( cmbavTipoacessoobjeto_Internalname);
                              AV69TipoAcessoObjeto = cgiGet( cmbavTipoacessoobjeto_Internalname);
                              AV44SisObjNome = StringUtil.Upper( cgiGet( edtavSisobjnome_Internalname));
                              // The row's values are checked before its handler runs; when the
                              // check sets GxWebError the method returns and E205H2 is never
                              // called.
                              CheckSecurityRow5H85( sGXsfl_85_idx) ;
                              if ( GxWebError != 0 )
                              {
                                 return  ;
                              }
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E205H2 ();
                           }
                        }
                     }
                     // Every E-type event is marked handled here, whichever branch ran or whether
                     // any ran at all.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      protected void WE5H2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set before Refresh. The redirect is checked again afterwards because
            // Refresh may start one, and in that case the form is not closed.
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // The closing hiddens and the end tag are written only when nGXWrapped is 1, the
               // same condition under which WB5H0 opens the form.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>The user's record (read back by STRUP5H0 on a post) and the grid's row count.</summary>
      protected void SendCloseFormHiddens( )
      {
         // Integrity hashes go out before the record and the grid counts.
         send_integrity_footer_hashes( ) ;
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("Tnuc002", AV14TNUC002);
         // The row count and record count are written as plain integers, so 12 becomes "12" with
         // no separators or decimals, in at most 8 and 5 digits.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_85", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_85), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "subGrdobjetos_Recordcount", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdobjetos_Recordcount), 5, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // Page hiddens come before the encryption key, token, components, server commands and
         // state, and the form tag is closed before the scripts are included.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken((string)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         // Nothing is written on an ajax call or after a web error. The body class is "gx-ct-body
         // Form-fx" when Form.Class is blank; a Form.Class of "Main" gives "gx-ct-body Main-fx".
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE5H2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Every posted event goes through EVT5H2.
         EVT5H2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // True because the page handles ENTER itself, through E135H2.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // Parameters are joined by commas directly after the page name: user 5, company 1, mode
         // "A" and previous screen "B" give "pelnora035.aspx5,1,A,B". The codes are written as
         // whole numbers of up to 10 digits and the texts are right-trimmed, each one URL-encoded.
         GXEncryptionTmp = "pelnora035.aspx"+UrlEncode(StringUtil.LTrimStr(AV11pUsrCodigo,10,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV8EmpCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(AV16Modo)) + "," + UrlEncode(StringUtil.RTrim(AV24TelaAnterior));
         // A checksum of that text is appended, and the result is encrypted with GXKey and placed
         // after the "?".
         return formatLink("pelnora035.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
      }

      public override string GetPgmname( )
      {
         return "PELNORA035" ;
      }

      public override string GetPgmdesc( )
      {
         return "Datos del usuario" ;
      }

      protected void define_styles( )
      {
         // The theme's stylesheet carries a cache token, so a changed file is fetched again.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Jscriptsrc is walked from 1 to Count because its items are numbered from 1.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2026121509000000", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The message script and the decoder are added before the page's own script.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
         context.AddJavascriptSource("pelnora035.js", "?2026121509000000", false, true);
      }

      /// <summary>
      /// The form: the message and the header, the user's table (wb_table1_10_5H2, its picture after
      /// it), the accesses' caption and grid; after the grid's rows (wbEnd): the grid's end, Guardar
      /// (Enter), Volver ('CANCELAR') and Arriba.
      /// </summary>
      protected void WB5H0( )
      {
         // On an ajax request output is disabled before anything is drawn.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // The head, message area, caption and user's table are drawn only on the first pass.
         // wbLoad is set true at the end, so any later call reaches only the grid's closing block.
         if ( ! wbLoad )
         {
            // Headers and the form's opening are written only when the page is wrapped.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_div_start( context, divSection5_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA035.htm");
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Datos del usuario", "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PELNORA035.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
            wb_table1_10_5H2( true) ;
         }
         // The closing block runs when wbEnd equals 85, and it resets wbEnd so the block runs
         // once.
         if ( wbEnd == 85 )
         {
            wbEnd = 0;
            // In full ajax mode a wrapped grid only closes its table and div; an unwrapped grid
            // gets a placeholder div plus its data in hidden fields.
            if ( isFullAjaxMode( ) )
            {
               if ( GrdobjetosContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  context.WriteHtmlText( "<div id=\""+"GrdobjetosContainerDiv"+"\"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grdobjetos", GrdobjetosContainer, subGrdobjetos_Internalname);
                  // The full grid source goes only into plain page loads. The values field goes
                  // through the hidden-field helper on ajax or SPA requests, and is written as a
                  // raw input otherwise.
                  if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrdobjetosContainerData", GrdobjetosContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GrdobjetosContainerDataV", GrdobjetosContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdobjetosContainerDataV"+"\" value='"+GrdobjetosContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
            // The Enter button first sets grid 85 as the event's grid, then posts "EENTER.", which
            // EVT5H2 turns into ENTER; bttBtn_enter_Enabled can switch the button off.
            GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(85), 2, 0)+",null);", bttBtn_enter_Caption, bttBtn_enter_Jsonclick, 5, bttBtn_enter_Caption, "", "", "btn-primario", 1, bttBtn_enter_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA035.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_div_start( context, divSection4_Internalname, 1, 0, "px", 0, "px", "btn_rodape", "start", "top", "", "", "div");
            // Volver posts the quoted 'CANCELAR' event and is always enabled.
            GxWebStd.gx_button_ctrl( context, bttBtnvoltar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(85), 2, 0)+",null);", "Volver", bttBtnvoltar_Jsonclick, 5, "Volver", "", "", "btn-secundario btn-voltar", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'CANCELAR\\'."+"'", "", "", context.GetButtonType( ), "HLP_PELNORA035.htm");
            // Arriba is a link to the form's MAINFORM anchor, styled as a button.
            context.WriteHtmlText( "<a href=\"#MAINFORM\" class=\"Hyperlink link_painel\">") ;
            GxWebStd.gx_label_ctrl( context, lblTxbtopo_Internalname, "Arriba", "", "", lblTxbtopo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "btn-secundario btn-topo", 0, "", 1, 1, 0, 0, "HLP_PELNORA035.htm");
            context.WriteHtmlText( "</a>") ;
            GxWebStd.gx_div_end( context, "start", "top", "div");
         }
         wbLoad = true;
      }

      /// <summary>The login type (its change fires CTLUSRTPOLOGIN.CONTROLVALUECHANGED) and the Google section, which a click opens.</summary>
      protected void wb_table3_15_5H2( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // The login type shows the record's Usrtpologin as a one-digit number, and
            // CurrentValue gets the same text.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCtlusrtpologin, cmbavCtlusrtpologin_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV14TNUC002.gxTpr_Usrtpologin), 1, 0)), 1, cmbavCtlusrtpologin_Jsonclick, 7, "'"+""+"'"+",false,"+"'"+"ECTLUSRTPOLOGIN.CONTROLVALUECHANGED."+"'", "int", "", 1, cmbavCtlusrtpologin.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA035.htm");
            cmbavCtlusrtpologin.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14TNUC002.gxTpr_Usrtpologin), 1, 0));
            context.WriteHtmlText( "</td><td>") ;
            // The section itself carries the click event, as well as the label inside it, whose
            // visibility follows lblTxbgoogle_Visible.
            GxWebStd.gx_div_start( context, divGooglesection_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", " "+"data-gx-event=\"EGOOGLESECTION.CLICK.\"", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTxbgoogle_Internalname, lblTxbgoogle_Caption, "", "", lblTxbgoogle_Jsonclick, "'"+""+"'"+",false,"+"'"+"EGOOGLESECTION.CLICK."+"'", "", "", 5, "", lblTxbgoogle_Visible, 1, 0, 1, "HLP_PELNORA035.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // The end helper runs whether or not this table was drawn and gets the same flag, so
            // the chain reaches the later tables either way.
            wb_table3_15_5H2e( true) ;
         }
         else
         {
            wb_table3_15_5H2e( false) ;
         }
      }

      /// <summary>The state, and the user's type (its click fires CTLUSRTIPO.CLICK).</summary>
      protected void wb_table4_48_5H2( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, "", "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // The state shows the record's Usrativo as boolean text and posts no event.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCtlusrativo, cmbavCtlusrativo_Internalname, StringUtil.BoolToStr( AV14TNUC002.gxTpr_Usrativo), 1, cmbavCtlusrativo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "boolean", "", 1, cmbavCtlusrativo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA035.htm");
            cmbavCtlusrativo.CurrentValue = StringUtil.BoolToStr( AV14TNUC002.gxTpr_Usrativo);
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTbtipousuario_Internalname, "Tipo", "", "", lblTbtipousuario_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTbtipousuario_Visible, 1, 0, 0, "HLP_PELNORA035.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_div_start( context, divGooglesection2_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
            // The type list sits in its own section and is shown only when cmbavCtlusrtipo.Visible
            // is set.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCtlusrtipo, cmbavCtlusrtipo_Internalname, StringUtil.RTrim( AV14TNUC002.gxTpr_Usrtipo), 1, cmbavCtlusrtipo_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"ECTLUSRTIPO.CLICK."+"'", "svchar", "", cmbavCtlusrtipo.Visible, cmbavCtlusrtipo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA035.htm");
            cmbavCtlusrtipo.CurrentValue = StringUtil.RTrim( AV14TNUC002.gxTpr_Usrtipo);
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table4_48_5H2e( true) ;
         }
         else
         {
            wb_table4_48_5H2e( false) ;
         }
      }

      /// <summary>After the state and type: the partner key, the profile (its click fires VPERCODIGO.CLICK) and the page's hidden copies of the saved values.</summary>
      protected void wb_table4_48_5H2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTbchaveparceiro_Internalname, "Clave del socio", "", "", lblTbchaveparceiro_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTbchaveparceiro_Visible, 1, 0, 0, "HLP_PELNORA035.htm");
            context.WriteHtmlText( "</td><td colspan=\"3\">") ;
            // The partner key edits the record's Usrchaveparceiro directly; its visibility and
            // enabling come from their own fields.
            GxWebStd.gx_single_line_edit( context, edtavCtlusrchaveparceiro_Internalname, AV14TNUC002.gxTpr_Usrchaveparceiro, StringUtil.RTrim( context.localUtil.Format( AV14TNUC002.gxTpr_Usrchaveparceiro, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCtlusrchaveparceiro_Jsonclick, 0, "Attribute", "", "", "", "", edtavCtlusrchaveparceiro_Visible, edtavCtlusrchaveparceiro_Enabled, 0, "text", "", 45, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA035.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "PerCodigo", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTextblock2_Visible, 1, 0, 0, "HLP_PELNORA035.htm");
            context.WriteHtmlText( "</td><td colspan=\"3\">") ;
            // The profile list shows AV15PerCodigo as a whole number of up to 10 digits, and
            // CurrentValue gets the same text.
            GxWebStd.gx_combobox_ctrl1( context, dynavPercodigo, dynavPercodigo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV15PerCodigo), 10, 0)), 1, dynavPercodigo_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPERCODIGO.CLICK."+"'", "int", "", dynavPercodigo.Visible, dynavPercodigo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA035.htm");
            dynavPercodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV15PerCodigo), 10, 0));
            // Salvou, the old partner key and the old type are drawn like the fields above, but
            // only as far as their own Visible flags allow.
            GxWebStd.gx_combobox_ctrl1( context, cmbavSalvou, cmbavSalvou_Internalname, StringUtil.RTrim( AV79Salvou), 1, cmbavSalvou_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "svchar", "", cmbavSalvou.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA035.htm");
            cmbavSalvou.CurrentValue = StringUtil.RTrim( AV79Salvou);
            GxWebStd.gx_single_line_edit( context, edtavOldusrchaveparceiro_Internalname, AV86OldUsrChaveParceiro, StringUtil.RTrim( context.localUtil.Format( AV86OldUsrChaveParceiro, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavOldusrchaveparceiro_Jsonclick, 0, "Attribute", "", "", "", "", edtavOldusrchaveparceiro_Visible, 1, 0, "text", "", 45, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "start", true, "", "HLP_PELNORA035.htm");
            GxWebStd.gx_combobox_ctrl1( context, cmbavOldusrtipo, cmbavOldusrtipo_Internalname, StringUtil.RTrim( AV87OldUsrTipo), 1, cmbavOldusrtipo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "svchar", "", cmbavOldusrtipo.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "HLP_PELNORA035.htm");
            cmbavOldusrtipo.CurrentValue = StringUtil.RTrim( AV87OldUsrTipo);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            wb_table1_10_5H2e( true) ;
         }
         else
         {
            wb_table1_10_5H2e( false) ;
         }
      }

      /// <summary>After the user's table: its picture's table (wb_table2_73_5H2).</summary>
      protected void wb_table1_10_5H2e( bool wbgen )
      {
         if ( wbgen )
         {
            // The flag passes straight through, so the picture's table is drawn or skipped
            // together with the user's table.
            wb_table2_73_5H2( true) ;
         }
         else
         {
            wb_table2_73_5H2( false) ;
         }
      }

      /// <summary>After the picture: the end of the user's section, the accesses' caption and the grid's start.</summary>
      protected void wb_table2_73_5H2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Textblock7", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", lblTextblock7_Visible, 1, 0, 0, "HLP_PELNORA035.htm");
            GxWebStd.gx_div_start( context, divSection8_Internalname, 1, 0, "px", 0, "px", "Section", "start", "top", "", "", "div");
            // The grid takes the page's wrapped mode before it starts, so its markup follows the
            // same wrapping that WB5H0 checks when it closes the grid.
            GrdobjetosContainer.SetWrapped(nGXWrapped);
            StartGridControl85( ) ;
         }
      }

      /// <summary>Gives the access row's controls the current row's names (e.g. "vACESSOOBJETO_0003").</summary>
      protected void SubsflControlProps_852( )
      {
         // sGXsfl_85_idx must already hold the four-digit row, as EVT5H2 sets it before calling;
         // all five controls take the same suffix.
         cmbavSisobjgrupo_Internalname = "vSISOBJGRUPO_"+sGXsfl_85_idx;
         chkavAcessoobjeto_Internalname = "vACESSOOBJETO_"+sGXsfl_85_idx;
         edtavSisobjdescricao_Internalname = "vSISOBJDESCRICAO_"+sGXsfl_85_idx;
         cmbavTipoacessoobjeto_Internalname = "vTIPOACESSOOBJETO_"+sGXsfl_85_idx;
         edtavSisobjnome_Internalname = "vSISOBJNOME_"+sGXsfl_85_idx;
      }
   }
}
