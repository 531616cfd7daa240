/*
 * Sets up and tears down a web form that edits records through a paged grid, and builds a per-row
 * hash of grid values. When each grid row is rendered, sendsecurityrow_812 formats that row's
 * values, hashes them with the site key and writes the result to a hidden field named after the
 * row. init_web_controls names the header and grid controls, fills the fixed combo lists and
 * coerces each bound variable to a listed item. initialize_properties calls
 * init_default_properties first, so control internal names exist before visibility, enablement,
 * classes and captions are set. InitializeDynEvents registers the input and output variables of
 * each field validation event, and cleanup flushes output and closes data access.
 */
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class pelnora173 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Called once per grid row, while sGXsfl_81_idx holds that row's index. It collects the
      /// row's grid values as formatted strings, hashes them and writes the hash to a hidden field
      /// whose name carries the same index.
      /// </summary>
      protected void sendsecurityrow_812( )
      {
         // Key for GetEncryptedHash below; it is read from the site configuration on every call.
         GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
         forbiddenHiddens = new GeneXus.Utils.GXProperties();
         // The salt joins the row index and the page name, so identical values in two rows hash
         // differently. For example, with index "0003" the salt is "hsh_81_0003PELNORA173".
         forbiddenHiddens.Add("hshsalt", "hsh"+"_81_"+sGXsfl_81_idx+"PELNORA173");
         // The formatted string is hashed, not the number. Picture "ZZZZZZZZZ9" blanks leading
         // zeros to a width of ten, so 42 becomes eight blanks then "42", and 0 becomes "0".
         // Changing a picture here changes the hash for the same value.
         forbiddenHiddens.Add("GridEmpCodigo", context.localUtil.Format( (decimal)(AV33GridEmpCodigo), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("GridSocioSequencial", context.localUtil.Format( (decimal)(AV42GridSocioSequencial), "ZZZZZZZZZ9"));
         // RTrim removes trailing blanks, so a padded value and its unpadded form add the same
         // string.
         forbiddenHiddens.Add("GridRUT", StringUtil.RTrim( context.localUtil.Format( AV40GridRUT, "")));
         forbiddenHiddens.Add("GridNombreSucursal", StringUtil.RTrim( context.localUtil.Format( AV37GridNombreSucursal, "")));
         forbiddenHiddens.Add("GridCasaPrincipal", StringUtil.RTrim( context.localUtil.Format( AV30GridCasaPrincipal, "")));
         // Picture "ZZZ9" gives four characters, so 7 becomes three blanks then "7".
         forbiddenHiddens.Add("GridCodDgiSucursal", context.localUtil.Format( (decimal)(AV32GridCodDgiSucursal), "ZZZ9"));
         // Dates enter the hash as two-digit parts under picture "99/99/99", so two dates that
         // print the same give the same hash.
         forbiddenHiddens.Add("GridFechaActivacion", context.localUtil.Format(AV34GridFechaActivacion, "99/99/99"));
         forbiddenHiddens.Add("GridFechaInactivacion", context.localUtil.Format(AV35GridFechaInactivacion, "99/99/99"));
         // The field name is the salt without the page name, so each row gets its own hidden
         // field.
         GxWebStd.gx_hidden_field( context, "hsh"+"_81_"+sGXsfl_81_idx, GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
         // Logs every hashed value as JSON at info level on every row render.
         GeneXus.Utils.GXUtil.WriteLogInfo("pelnora173:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Gives each combo and checkbox its client name, adds the fixed items and snaps the bound
      /// variable to a listed value. The grid combo part reads sGXsfl_81_idx, so that index must be
      /// set for the current row before the call.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavCasaprincipal.Name = "vCASAPRINCIPAL";
         cmbavCasaprincipal.WebTags = "";
         // The header combo lists "N" before "S"; the grid combo below uses the reverse order.
         cmbavCasaprincipal.addItem("N", "Sucursal", 0);
         cmbavCasaprincipal.addItem("S", "Casa Principal", 0);
         // getValidValue runs only when items exist. It maps the current variable onto the list,
         // and AssignAttri then pushes the result to the client.
         if ( cmbavCasaprincipal.ItemCount > 0 )
         {
            AV18CasaPrincipal = cmbavCasaprincipal.getValidValue(AV18CasaPrincipal);
            AssignAttri("", false, "AV18CasaPrincipal", AV18CasaPrincipal);
         }
         dynavFilsocsequencial.Name = "vFILSOCSEQUENCIAL";
         dynavFilsocsequencial.WebTags = "";
         // The name gets the row index as a suffix, so every row's combo has a distinct client
         // name.
         GXCCtl = "vGRIDCASAPRINCIPAL_" + sGXsfl_81_idx;
         cmbavGridcasaprincipal.Name = GXCCtl;
         cmbavGridcasaprincipal.WebTags = "";
         cmbavGridcasaprincipal.addItem("S", "Casa Principal", 0);
         cmbavGridcasaprincipal.addItem("N", "Sucursal", 0);
         if ( cmbavGridcasaprincipal.ItemCount > 0 )
         {
            // Unlike the header combo, this row value is not sent back with AssignAttri.
            AV30GridCasaPrincipal = cmbavGridcasaprincipal.getValidValue(AV30GridCasaPrincipal);
         }
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         // The page-size choices are strings; the variable behind them is a short.
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         cmbavMostrando2.addItem("250", "250", 0);
         cmbavMostrando2.addItem("500", "500", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            // The short is printed four wide, trimmed, validated as a string and parsed back. For
            // example, 100 becomes "100", is found in the list and returns as 100.
            AV64Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV64Mostrando2), 4, 0))), "."));
            AssignAttri("", false, "AV64Mostrando2", StringUtil.LTrimStr( (decimal)(AV64Mostrando2), 4, 0));
         }
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         // No items are added to this combo here, so the block runs only when items were added to
         // it beforehand.
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV67PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV67PagAtual), 4, 0))), "."));
            AssignAttri("", false, "AV67PagAtual", StringUtil.LTrimStr( (decimal)(AV67PagAtual), 4, 0));
         }
         cmbavModo.Name = "vMODO";
         cmbavModo.WebTags = "";
         // The mode codes are stored as three-letter strings; the second argument is the caption
         // shown.
         cmbavModo.addItem("INS", "Insert", 0);
         cmbavModo.addItem("UPD", "Update", 0);
         cmbavModo.addItem("DLT", "Delete", 0);
         cmbavModo.addItem("DSP", "Display", 0);
         if ( cmbavModo.ItemCount > 0 )
         {
            AV5Modo = cmbavModo.getValidValue(AV5Modo);
            AssignAttri("", false, "AV5Modo", AV5Modo);
         }
         chkavIsvaiaobanco.Name = "vISVAIAOBANCO";
         chkavIsvaiaobanco.WebTags = "";
         chkavIsvaiaobanco.Caption = "";
         AssignProp("", false, chkavIsvaiaobanco_Internalname, "TitleCaption", chkavIsvaiaobanco.Caption, true);
         // The checkbox's checked value is the string "false".
         chkavIsvaiaobanco.CheckedValue = "false";
         // Converting to a string and back leaves true or false unchanged. The call then sends the
         // current flag to the client together with the caption set above.
         AV53isVaiAoBanco = StringUtil.StrToBool( StringUtil.BoolToStr( AV53isVaiAoBanco));
         AssignAttri("", false, "AV53isVaiAoBanco", AV53isVaiAoBanco);
         chkavIsexecrefresh.Name = "vISEXECREFRESH";
         chkavIsexecrefresh.WebTags = "";
         chkavIsexecrefresh.Caption = "";
         AssignProp("", false, chkavIsexecrefresh_Internalname, "TitleCaption", chkavIsexecrefresh.Caption, true);
         chkavIsexecrefresh.CheckedValue = "false";
         // Same round trip as the flag above, here for the refresh flag.
         AV45isExecRefresh = StringUtil.StrToBool( StringUtil.BoolToStr( AV45isExecRefresh));
         AssignAttri("", false, "AV45isExecRefresh", AV45isExecRefresh);
      }

      /// <summary>
      /// Assigns the internal name of every label, field, table, section and button. The header
      /// names match the Name strings set in init_web_controls, and grid columns carry base names
      /// without a row suffix.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxbmensagem_Internalname = "TXBMENSAGEM";
         lblTxbcabecalho2_Internalname = "TXBCABECALHO2";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavLicempinhrut_Internalname = "vLICEMPINHRUT";
         edtavLicempinhcoddgi_Internalname = "vLICEMPINHCODDGI";
         edtavLicempinhnombresucursal_Internalname = "vLICEMPINHNOMBRESUCURSAL";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTxbsociodesc_Internalname = "TXBSOCIODESC";
         cmbavCasaprincipal_Internalname = "vCASAPRINCIPAL";
         edtavLicempinhempcodigo_Internalname = "vLICEMPINHEMPCODIGO";
         dynavFilsocsequencial_Internalname = "vFILSOCSEQUENCIAL";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtavLicempinhfechaactivacion_Internalname = "vLICEMPINHFECHAACTIVACION";
         edtavLicempinhfechainactivacion_Internalname = "vLICEMPINHFECHAINACTIVACION";
         bttBtnagregar_Internalname = "BTNAGREGAR";
         tblTable2_Internalname = "TABLE2";
         edtavGridchavesocio_Internalname = "vGRIDCHAVESOCIO";
         edtavGridempcodigo_Internalname = "vGRIDEMPCODIGO";
         edtavGridsociosequencial_Internalname = "vGRIDSOCIOSEQUENCIAL";
         edtavBtneditar_Internalname = "vBTNEDITAR";
         edtavBtnexcluir_Internalname = "vBTNEXCLUIR";
         edtavGridsocio_Internalname = "vGRIDSOCIO";
         edtavGridrut_Internalname = "vGRIDRUT";
         edtavGridnombresucursal_Internalname = "vGRIDNOMBRESUCURSAL";
         cmbavGridcasaprincipal_Internalname = "vGRIDCASAPRINCIPAL";
         edtavGridcoddgisucursal_Internalname = "vGRIDCODDGISUCURSAL";
         edtavGridfechaactivacion_Internalname = "vGRIDFECHAACTIVACION";
         edtavGridfechainactivacion_Internalname = "vGRIDFECHAINACTIVACION";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistors_Internalname = "vTOTALREGISTORS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
         divSection2_Internalname = "SECTION2";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavPagatual_Internalname = "vPAGATUAL";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         tblTable3_Internalname = "TABLE3";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         tblTable6_Internalname = "TABLE6";
         divSection1_Internalname = "SECTION1";
         tblTable5_Internalname = "TABLE5";
         divSection3_Internalname = "SECTION3";
         tblTable1_Internalname = "TABLE1";
         tblTable21_Internalname = "TABLE21";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         cmbavModo_Internalname = "vMODO";
         lblJs_Internalname = "JS";
         edtavAuxcoddgi_Internalname = "vAUXCODDGI";
         edtavAuxrut_Internalname = "vAUXRUT";
         bttDelete_Internalname = "DELETE";
         edtavLicempinhchavesocio_Internalname = "vLICEMPINHCHAVESOCIO";
         edtavCurrentpage_Internalname = "vCURRENTPAGE";
         edtavPonteirosdt_Internalname = "vPONTEIROSDT";
         divSection4_Internalname = "SECTION4";
         edtavTotalregistrossdt_Internalname = "vTOTALREGISTROSSDT";
         chkavIsvaiaobanco_Internalname = "vISVAIAOBANCO";
         chkavIsexecrefresh_Internalname = "vISEXECREFRESH";
         divOculto_Internalname = "OCULTO";
         Form.Internalname = "FORM";
         // GRID1 is the grid whose row index, sGXsfl_81_idx, names the row controls and the row
         // hash field.
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// The theme is set first, then init_default_properties runs, so internal names exist before
      /// any property below is applied.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank");
         init_default_properties();
         chkavIsexecrefresh.Caption = "";
         chkavIsvaiaobanco.Caption = "";
         edtavGridfechainactivacion_Jsonclick = "";
         // Displayed grid columns get -1 here, while the three key columns further down get 0.
         edtavGridfechainactivacion_Visible = -1;
         edtavGridfechaactivacion_Jsonclick = "";
         edtavGridfechaactivacion_Visible = -1;
         edtavGridcoddgisucursal_Jsonclick = "";
         edtavGridcoddgisucursal_Visible = -1;
         cmbavGridcasaprincipal_Jsonclick = "";
         cmbavGridcasaprincipal.Visible = -1;
         edtavGridnombresucursal_Jsonclick = "";
         edtavGridnombresucursal_Visible = -1;
         edtavGridrut_Jsonclick = "";
         edtavGridrut_Visible = -1;
         edtavGridsocio_Jsonclick = "";
         edtavGridsocio_Visible = -1;
         edtavBtnexcluir_Jsonclick = "";
         edtavBtnexcluir_Visible = -1;
         edtavBtneditar_Jsonclick = "";
         edtavBtneditar_Visible = -1;
         edtavGridsociosequencial_Jsonclick = "";
         // These key columns are set to 0, not visible. GridEmpCodigo and GridSocioSequencial
         // still feed the row hash in sendsecurityrow_812.
         edtavGridsociosequencial_Visible = 0;
         edtavGridempcodigo_Jsonclick = "";
         edtavGridempcodigo_Visible = 0;
         edtavGridchavesocio_Jsonclick = "";
         edtavGridchavesocio_Visible = 0;
         edtavLicempinhfechainactivacion_Jsonclick = "";
         edtavLicempinhfechaactivacion_Jsonclick = "";
         dynavFilsocsequencial_Jsonclick = "";
         edtavLicempinhempcodigo_Jsonclick = "";
         cmbavCasaprincipal_Jsonclick = "";
         edtavLicempinhnombresucursal_Jsonclick = "";
         edtavLicempinhcoddgi_Jsonclick = "";
         edtavLicempinhrut_Jsonclick = "";
         edtavTotalregistors_Jsonclick = "";
         // 0x00FFFFFF is white, in the same form as Form.Backcolor below.
         edtavTotalregistors_Backcolor = (int)(0x00FFFFFF);
         edtavTotalregistors_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Backcolor = (int)(0x00FFFFFF);
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         // Grid rows can be neither collapsed nor selected.
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         edtavGridfechainactivacion_Enabled = 1;
         edtavGridfechaactivacion_Enabled = 1;
         edtavGridcoddgisucursal_Enabled = 1;
         cmbavGridcasaprincipal.Enabled = 1;
         edtavGridnombresucursal_Enabled = 1;
         edtavGridrut_Enabled = 1;
         edtavGridsocio_Enabled = 1;
         edtavBtnexcluir_Enabled = 1;
         edtavBtneditar_Enabled = 1;
         edtavGridsociosequencial_Enabled = 1;
         edtavGridempcodigo_Enabled = 1;
         edtavGridchavesocio_Enabled = 1;
         subGrid1_Header = "";
         subGrid1_Class = "Grid"+" tab_master";
         // The first and previous buttons start with the inactive paging class, and next and last
         // start with the active one. All four stay enabled, so only their style differs at first.
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         // Both entry fields share the class "Teste" and start enabled.
         edtavLicempinhcoddgi_Class = "Teste";
         edtavLicempinhcoddgi_Enabled = 1;
         edtavLicempinhrut_Class = "Teste";
         edtavLicempinhrut_Enabled = 1;
         bttBtnagregar_Caption = "Agregar";
         subGrid1_Width = 100;
         subGrid1_Backcolorstyle = 0;
         edtavTotalregistrossdt_Jsonclick = "";
         edtavPonteirosdt_Jsonclick = "";
         edtavCurrentpage_Jsonclick = "";
         edtavLicempinhchavesocio_Jsonclick = "";
         edtavAuxrut_Jsonclick = "";
         edtavAuxcoddgi_Jsonclick = "";
         lblJs_Caption = "js";
         cmbavModo_Jsonclick = "";
         cmbavModo.Enabled = 1;
         // Section OCULTO starts visible. It holds the helper fields for mode, code and RUT
         // lookups, paging pointers and the two flags.
         divOculto_Visible = 1;
         lblTxbmensagem_Caption = "txbMensagem";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0x00FFFFFF);
         // Default form caption; it is set last, after all control defaults.
         Form.Caption = "Agregar datos manualmente";
      }

      /// <summary>
      /// Returning false turns off single-page-application navigation for this page.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Each validation event is registered in two calls. The first opens the JSON with the
      /// handler and iparms, and the second starts with a comma, appends oparms and closes the
      /// brace. Any added event needs both halves, or its JSON stays unclosed.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Every event here passes the same four items in and out: the FilSocSequencial combo, its
         // value under picture "ZZZZZZZZZ9", and the flags isVaiAoBanco and isExecRefresh. Each
         // validator can therefore read and reset those flags and that combo.
         setEventMetadata("VALIDV_LICEMPINHRUT","{handler:'Validv_Licempinhrut',iparms:[{av:'dynavFilsocsequencial'},{av:'AV29FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV53isVaiAoBanco',fld:'vISVAIAOBANCO',pic:''},{av:'AV45isExecRefresh',fld:'vISEXECREFRESH',pic:''}]");
         setEventMetadata("VALIDV_LICEMPINHRUT",",oparms:[{av:'dynavFilsocsequencial'},{av:'AV29FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV53isVaiAoBanco',fld:'vISVAIAOBANCO',pic:''},{av:'AV45isExecRefresh',fld:'vISEXECREFRESH',pic:''}]}");
         setEventMetadata("VALIDV_LICEMPINHCODDGI","{handler:'Validv_Licempinhcoddgi',iparms:[{av:'dynavFilsocsequencial'},{av:'AV29FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV53isVaiAoBanco',fld:'vISVAIAOBANCO',pic:''},{av:'AV45isExecRefresh',fld:'vISEXECREFRESH',pic:''}]");
         setEventMetadata("VALIDV_LICEMPINHCODDGI",",oparms:[{av:'dynavFilsocsequencial'},{av:'AV29FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV53isVaiAoBanco',fld:'vISVAIAOBANCO',pic:''},{av:'AV45isExecRefresh',fld:'vISEXECREFRESH',pic:''}]}");
         setEventMetadata("VALIDV_FILSOCSEQUENCIAL","{handler:'Validv_Filsocsequencial',iparms:[{av:'dynavFilsocsequencial'},{av:'AV29FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV53isVaiAoBanco',fld:'vISVAIAOBANCO',pic:''},{av:'AV45isExecRefresh',fld:'vISEXECREFRESH',pic:''}]");
         setEventMetadata("VALIDV_FILSOCSEQUENCIAL",",oparms:[{av:'dynavFilsocsequencial'},{av:'AV29FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV53isVaiAoBanco',fld:'vISVAIAOBANCO',pic:''},{av:'AV45isExecRefresh',fld:'vISEXECREFRESH',pic:''}]}");
         setEventMetadata("VALIDV_LICEMPINHFECHAACTIVACION","{handler:'Validv_Licempinhfechaactivacion',iparms:[{av:'dynavFilsocsequencial'},{av:'AV29FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV53isVaiAoBanco',fld:'vISVAIAOBANCO',pic:''},{av:'AV45isExecRefresh',fld:'vISEXECREFRESH',pic:''}]");
         setEventMetadata("VALIDV_LICEMPINHFECHAACTIVACION",",oparms:[{av:'dynavFilsocsequencial'},{av:'AV29FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV53isVaiAoBanco',fld:'vISVAIAOBANCO',pic:''},{av:'AV45isExecRefresh',fld:'vISEXECREFRESH',pic:''}]}");
         setEventMetadata("VALIDV_LICEMPINHFECHAINACTIVACION","{handler:'Validv_Licempinhfechainactivacion',iparms:[{av:'dynavFilsocsequencial'},{av:'AV29FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV53isVaiAoBanco',fld:'vISVAIAOBANCO',pic:''},{av:'AV45isExecRefresh',fld:'vISEXECREFRESH',pic:''}]");
         setEventMetadata("VALIDV_LICEMPINHFECHAINACTIVACION",",oparms:[{av:'dynavFilsocsequencial'},{av:'AV29FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV53isVaiAoBanco',fld:'vISVAIAOBANCO',pic:''},{av:'AV45isExecRefresh',fld:'vISEXECREFRESH',pic:''}]}");
         setEventMetadata("VALIDV_MOSTRANDO2","{handler:'Validv_Mostrando2',iparms:[{av:'dynavFilsocsequencial'},{av:'AV29FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV53isVaiAoBanco',fld:'vISVAIAOBANCO',pic:''},{av:'AV45isExecRefresh',fld:'vISEXECREFRESH',pic:''}]");
         setEventMetadata("VALIDV_MOSTRANDO2",",oparms:[{av:'dynavFilsocsequencial'},{av:'AV29FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV53isVaiAoBanco',fld:'vISVAIAOBANCO',pic:''},{av:'AV45isExecRefresh',fld:'vISEXECREFRESH',pic:''}]}");
         setEventMetadata("VALIDV_MODO","{handler:'Validv_Modo',iparms:[{av:'dynavFilsocsequencial'},{av:'AV29FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV53isVaiAoBanco',fld:'vISVAIAOBANCO',pic:''},{av:'AV45isExecRefresh',fld:'vISEXECREFRESH',pic:''}]");
         setEventMetadata("VALIDV_MODO",",oparms:[{av:'dynavFilsocsequencial'},{av:'AV29FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV53isVaiAoBanco',fld:'vISVAIAOBANCO',pic:''},{av:'AV45isExecRefresh',fld:'vISEXECREFRESH',pic:''}]}");
         // Grid column validators take the same four items as the header validators; no
         // row-specific variable appears in iparms or oparms.
         setEventMetadata("VALIDV_GRIDCASAPRINCIPAL","{handler:'Validv_Gridcasaprincipal',iparms:[{av:'dynavFilsocsequencial'},{av:'AV29FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV53isVaiAoBanco',fld:'vISVAIAOBANCO',pic:''},{av:'AV45isExecRefresh',fld:'vISEXECREFRESH',pic:''}]");
         setEventMetadata("VALIDV_GRIDCASAPRINCIPAL",",oparms:[{av:'dynavFilsocsequencial'},{av:'AV29FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV53isVaiAoBanco',fld:'vISVAIAOBANCO',pic:''},{av:'AV45isExecRefresh',fld:'vISEXECREFRESH',pic:''}]}");
         setEventMetadata("VALIDV_GRIDFECHAACTIVACION","{handler:'Validv_Gridfechaactivacion',iparms:[{av:'dynavFilsocsequencial'},{av:'AV29FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV53isVaiAoBanco',fld:'vISVAIAOBANCO',pic:''},{av:'AV45isExecRefresh',fld:'vISEXECREFRESH',pic:''}]");
         setEventMetadata("VALIDV_GRIDFECHAACTIVACION",",oparms:[{av:'dynavFilsocsequencial'},{av:'AV29FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV53isVaiAoBanco',fld:'vISVAIAOBANCO',pic:''},{av:'AV45isExecRefresh',fld:'vISEXECREFRESH',pic:''}]}");
         setEventMetadata("VALIDV_GRIDFECHAINACTIVACION","{handler:'Validv_Gridfechainactivacion',iparms:[{av:'dynavFilsocsequencial'},{av:'AV29FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV53isVaiAoBanco',fld:'vISVAIAOBANCO',pic:''},{av:'AV45isExecRefresh',fld:'vISEXECREFRESH',pic:''}]");
         setEventMetadata("VALIDV_GRIDFECHAINACTIVACION",",oparms:[{av:'dynavFilsocsequencial'},{av:'AV29FilSocSequencial',fld:'vFILSOCSEQUENCIAL',pic:'ZZZZZZZZZ9'},{av:'AV53isVaiAoBanco',fld:'vISVAIAOBANCO',pic:''},{av:'AV45isExecRefresh',fld:'vISEXECREFRESH',pic:''}]}");
      }

      /// <summary>
      /// Output is flushed before cursors and connections are closed. Connections are closed only
      /// when IsMain is true.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// No body is given here, so the call from cleanup does nothing for this class.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

   }

}
