#pragma warning disable 162

using GeneXus.Utils;

namespace GeneXus.Programs.funcionalidades {
   public partial class funcionalidades : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Funcionalidades del sistema";
         edtFuncUsrCodigo_Jsonclick = "";
         subGridfuncionalidades_usuarios_Class = "Grid";
         edtFuncEmpCodigo_Jsonclick = "";
         subGridfuncionalidades_sucursales_Class = "Grid";
         edtFuncRUC_Jsonclick = "";
         subGridfuncionalidades_empresas_Class = "Grid";
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         subGridfuncionalidades_usuarios_Allowcollapsing = 0;
         subGridfuncionalidades_usuarios_Allowselection = 0;
         edtFuncUsrCodigo_Enabled = 1;
         subGridfuncionalidades_usuarios_Backcolorstyle = 2;
         subGridfuncionalidades_usuarios_Header = "";
         subGridfuncionalidades_sucursales_Allowcollapsing = 0;
         subGridfuncionalidades_sucursales_Allowselection = 0;
         edtFuncEmpCodigo_Enabled = 1;
         subGridfuncionalidades_sucursales_Backcolorstyle = 2;
         subGridfuncionalidades_sucursales_Header = "";
         subGridfuncionalidades_empresas_Allowcollapsing = 0;
         subGridfuncionalidades_empresas_Allowselection = 0;
         edtFuncRUC_Enabled = 1;
         subGridfuncionalidades_empresas_Backcolorstyle = 2;
         subGridfuncionalidades_empresas_Header = "";
         edtFuncParametros_Enabled = 1;
         cmbFuncActivoTodos_Jsonclick = "";
         cmbFuncActivoTodos.Enabled = 1;
         cmbFuncEntidade_Jsonclick = "";
         cmbFuncEntidade.Enabled = 1;
         cmbFuncEstado_Jsonclick = "";
         cmbFuncEstado.Enabled = 1;
         edtFuncDesc_Enabled = 1;
         edtFuncNombre_Jsonclick = "";
         edtFuncNombre_Enabled = 1;
         cmbFuncTipo_Jsonclick = "";
         cmbFuncTipo.Enabled = 1;
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      protected void gxnrGridfuncionalidades_empresas_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_76262( ) ;
         while ( ( nGXsfl_76_idx <= nRC_GXsfl_76 ) )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal2R262( ) ;
            standaloneModal2R262( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow2R262( ) ;
            nGXsfl_76_idx = (int)(nGXsfl_76_idx+1);
            sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0");
            SubsflControlProps_76262( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridfuncionalidades_empresasContainer)) ;
         /* End function gxnrGridfuncionalidades_empresas_newrow */
      }

      protected void gxnrGridfuncionalidades_sucursales_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_84263( ) ;
         while ( ( nGXsfl_84_idx <= nRC_GXsfl_84 ) )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal2R263( ) ;
            standaloneModal2R263( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow2R263( ) ;
            nGXsfl_84_idx = (int)(nGXsfl_84_idx+1);
            sGXsfl_84_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_84_idx), 4, 0), 4, "0");
            SubsflControlProps_84263( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridfuncionalidades_sucursalesContainer)) ;
         /* End function gxnrGridfuncionalidades_sucursales_newrow */
      }

      protected void gxnrGridfuncionalidades_usuarios_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_92264( ) ;
         while ( ( nGXsfl_92_idx <= nRC_GXsfl_92 ) )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal2R264( ) ;
            standaloneModal2R264( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow2R264( ) ;
            nGXsfl_92_idx = (int)(nGXsfl_92_idx+1);
            sGXsfl_92_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_92_idx), 4, 0), 4, "0");
            SubsflControlProps_92264( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridfuncionalidades_usuariosContainer)) ;
         /* End function gxnrGridfuncionalidades_usuarios_newrow */
      }

      protected void init_web_controls( )
      {
         cmbFuncTipo.Name = "FUNCTIPO";
         cmbFuncTipo.WebTags = "";
         cmbFuncTipo.addItem("1", "Optimización en la Lectura del Inbox POP3", 0);
         cmbFuncTipo.addItem("2", "Política de Contraseña", 0);
         cmbFuncTipo.addItem("3", "Historial de Contraseña", 0);
         cmbFuncTipo.addItem("4", "Vencimiento de la Contraseña", 0);
         cmbFuncTipo.addItem("5", "Bloquear Usuario", 0);
         cmbFuncTipo.addItem("7", "Verifica e-mail de los usuarios", 0);
         if ( cmbFuncTipo.ItemCount > 0 )
         {
            A2017FuncTipo = (short)(NumberUtil.Val( cmbFuncTipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A2017FuncTipo), 3, 0))), "."));
            AssignAttri("", false, "A2017FuncTipo", StringUtil.LTrimStr( (decimal)(A2017FuncTipo), 3, 0));
         }
         cmbFuncEstado.Name = "FUNCESTADO";
         cmbFuncEstado.WebTags = "";
         cmbFuncEstado.addItem("A", "Activo", 0);
         cmbFuncEstado.addItem("I", "Inactivo", 0);
         if ( cmbFuncEstado.ItemCount > 0 )
         {
            A2019FuncEstado = cmbFuncEstado.getValidValue(A2019FuncEstado);
            AssignAttri("", false, "A2019FuncEstado", A2019FuncEstado);
         }
         cmbFuncEntidade.Name = "FUNCENTIDADE";
         cmbFuncEntidade.WebTags = "";
         cmbFuncEntidade.addItem("1", "Empresa", 0);
         cmbFuncEntidade.addItem("2", "Sucursal", 0);
         cmbFuncEntidade.addItem("3", "Usuario", 0);
         if ( cmbFuncEntidade.ItemCount > 0 )
         {
            A2020FuncEntidade = (short)(NumberUtil.Val( cmbFuncEntidade.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A2020FuncEntidade), 2, 0))), "."));
            AssignAttri("", false, "A2020FuncEntidade", StringUtil.LTrimStr( (decimal)(A2020FuncEntidade), 2, 0));
         }
         cmbFuncActivoTodos.Name = "FUNCACTIVOTODOS";
         cmbFuncActivoTodos.WebTags = "";
         cmbFuncActivoTodos.addItem("S", "Sí", 0);
         cmbFuncActivoTodos.addItem("N", "No", 0);
         if ( cmbFuncActivoTodos.ItemCount > 0 )
         {
            A2021FuncActivoTodos = cmbFuncActivoTodos.getValidValue(A2021FuncActivoTodos);
            AssignAttri("", false, "A2021FuncActivoTodos", A2021FuncActivoTodos);
         }
      }

      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         GX_FocusControl = edtFuncNombre_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected bool IsIns( )
      {
         return StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false;
      }

      protected bool IsDlt( )
      {
         return StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false;
      }

      protected bool IsUpd( )
      {
         return StringUtil.StrCmp(Gx_mode, "UPD")==0 ? true : false;
      }

      protected bool IsDsp( )
      {
         return StringUtil.StrCmp(Gx_mode, "DSP")==0 ? true : false;
      }

      public void Valid_Functipo( )
      {
         A2021FuncActivoTodos = cmbFuncActivoTodos.CurrentValue;
         cmbFuncActivoTodos.CurrentValue = A2021FuncActivoTodos;
         A2020FuncEntidade = (short)(NumberUtil.Val( cmbFuncEntidade.CurrentValue, "."));
         cmbFuncEntidade.CurrentValue = StringUtil.LTrimStr( (decimal)(A2020FuncEntidade), 2, 0);
         A2019FuncEstado = cmbFuncEstado.CurrentValue;
         cmbFuncEstado.CurrentValue = A2019FuncEstado;
         A2017FuncTipo = (short)(NumberUtil.Val( cmbFuncTipo.CurrentValue, "."));
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         if ( ! ( ( A2017FuncTipo == 1 ) || ( A2017FuncTipo == 2 ) || ( A2017FuncTipo == 3 ) || ( A2017FuncTipo == 4 ) || ( A2017FuncTipo == 5 ) || ( A2017FuncTipo == 7 ) ) )
         {
            GX_msglist.addItem("Campo Indica a funcionalidade fuera de rango", "OutOfRange", 1, "FUNCTIPO");
            AnyError = 1;
            GX_FocusControl = cmbFuncTipo_Internalname;
         }
         dynload_actions( ) ;
         /*  Sending validation outputs */
         if ( cmbFuncTipo.ItemCount > 0 )
         {
            A2017FuncTipo = (short)(NumberUtil.Val( cmbFuncTipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A2017FuncTipo), 3, 0))), "."));
         }
         if ( cmbFuncEstado.ItemCount > 0 )
         {
            A2019FuncEstado = cmbFuncEstado.getValidValue(A2019FuncEstado);
            cmbFuncEstado.CurrentValue = A2019FuncEstado;
         }
         if ( cmbFuncEntidade.ItemCount > 0 )
         {
            A2020FuncEntidade = (short)(NumberUtil.Val( cmbFuncEntidade.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A2020FuncEntidade), 2, 0))), "."));
            cmbFuncEntidade.CurrentValue = StringUtil.LTrimStr( (decimal)(A2020FuncEntidade), 2, 0);
         }
         if ( cmbFuncActivoTodos.ItemCount > 0 )
         {
            A2021FuncActivoTodos = cmbFuncActivoTodos.getValidValue(A2021FuncActivoTodos);
            cmbFuncActivoTodos.CurrentValue = A2021FuncActivoTodos;
         }
         AssignAttri("", false, "A2039FuncNombre", A2039FuncNombre);
         AssignAttri("", false, "A2018FuncDesc", A2018FuncDesc);
         AssignAttri("", false, "A2019FuncEstado", A2019FuncEstado);
         cmbFuncEstado.CurrentValue = StringUtil.RTrim( A2019FuncEstado);
         AssignProp("", false, cmbFuncEstado_Internalname, "Values", cmbFuncEstado.ToJavascriptSource(), true);
         AssignAttri("", false, "A2020FuncEntidade", StringUtil.LTrim( StringUtil.NToC( (decimal)(A2020FuncEntidade), 2, 0, ".", "")));
         cmbFuncEntidade.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A2020FuncEntidade), 2, 0));
         AssignProp("", false, cmbFuncEntidade_Internalname, "Values", cmbFuncEntidade.ToJavascriptSource(), true);
         AssignAttri("", false, "A2021FuncActivoTodos", A2021FuncActivoTodos);
         cmbFuncActivoTodos.CurrentValue = StringUtil.RTrim( A2021FuncActivoTodos);
         AssignProp("", false, cmbFuncActivoTodos_Internalname, "Values", cmbFuncActivoTodos.ToJavascriptSource(), true);
         AssignAttri("", false, "A2038FuncParametros", A2038FuncParametros);
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "Z2017FuncTipo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2017FuncTipo), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z2039FuncNombre", Z2039FuncNombre);
         GxWebStd.gx_hidden_field( context, "Z2018FuncDesc", Z2018FuncDesc);
         GxWebStd.gx_hidden_field( context, "Z2019FuncEstado", Z2019FuncEstado);
         GxWebStd.gx_hidden_field( context, "Z2020FuncEntidade", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2020FuncEntidade), 2, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z2021FuncActivoTodos", Z2021FuncActivoTodos);
         GxWebStd.gx_hidden_field( context, "Z2038FuncParametros", Z2038FuncParametros);
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         SendCloseFormHiddens( ) ;
      }

      protected override bool IsSpaSupported()
      {
         return false;
      }

      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALID_FUNCTIPO","{handler:'Valid_Functipo',iparms:[{av:'cmbFuncActivoTodos'},{av:'A2021FuncActivoTodos',fld:'FUNCACTIVOTODOS',pic:''},{av:'cmbFuncEntidade'},{av:'A2020FuncEntidade',fld:'FUNCENTIDADE',pic:'Z9'},{av:'cmbFuncEstado'},{av:'A2019FuncEstado',fld:'FUNCESTADO',pic:''},{av:'cmbFuncTipo'},{av:'A2017FuncTipo',fld:'FUNCTIPO',pic:'ZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'}]");
         setEventMetadata("VALID_FUNCTIPO",",oparms:[{av:'A2039FuncNombre',fld:'FUNCNOMBRE',pic:''},{av:'A2018FuncDesc',fld:'FUNCDESC',pic:''},{av:'cmbFuncEstado'},{av:'A2019FuncEstado',fld:'FUNCESTADO',pic:''},{av:'cmbFuncEntidade'},{av:'A2020FuncEntidade',fld:'FUNCENTIDADE',pic:'Z9'},{av:'cmbFuncActivoTodos'},{av:'A2021FuncActivoTodos',fld:'FUNCACTIVOTODOS',pic:''},{av:'A2038FuncParametros',fld:'FUNCPARAMETROS',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z2017FuncTipo'},{av:'Z2039FuncNombre'},{av:'Z2018FuncDesc'},{av:'Z2019FuncEstado'},{av:'Z2020FuncEntidade'},{av:'Z2021FuncActivoTodos'},{av:'Z2038FuncParametros'},{av:'imgBtn_delete2_Enabled',ctrl:'BTN_DELETE2',prop:'Enabled'},{av:'imgBtn_enter2_Enabled',ctrl:'BTN_ENTER2',prop:'Enabled'}]}");
         setEventMetadata("VALID_FUNCESTADO","{handler:'Valid_Funcestado',iparms:[]");
         setEventMetadata("VALID_FUNCESTADO",",oparms:[]}");
         setEventMetadata("VALID_FUNCENTIDADE","{handler:'Valid_Funcentidade',iparms:[]");
         setEventMetadata("VALID_FUNCENTIDADE",",oparms:[]}");
         setEventMetadata("VALID_FUNCACTIVOTODOS","{handler:'Valid_Funcactivotodos',iparms:[]");
         setEventMetadata("VALID_FUNCACTIVOTODOS",",oparms:[]}");
         setEventMetadata("VALID_FUNCRUC","{handler:'Valid_Funcruc',iparms:[]");
         setEventMetadata("VALID_FUNCRUC",",oparms:[]}");
         setEventMetadata("VALID_FUNCEMPCODIGO","{handler:'Valid_Funcempcodigo',iparms:[]");
         setEventMetadata("VALID_FUNCEMPCODIGO",",oparms:[]}");
         setEventMetadata("VALID_FUNCUSRCODIGO","{handler:'Valid_Funcusrcodigo',iparms:[]");
         setEventMetadata("VALID_FUNCUSRCODIGO",",oparms:[]}");
      }

      public override void cleanup( )
      {
         base.flushBuffer() ;
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(5);
         pr_default.close(7);
      }

   }

}
