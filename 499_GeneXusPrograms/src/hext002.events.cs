/*
 * Event handlers for a web page where a company enters a provider declaration made of solutions,
 * clients and client solutions. The start event loads company data and the breadcrumb, then sets
 * help tooltips and injects the client script whose functions fire the named server events. The
 * refresh event runs a mode branch once, using AV37Modo "UPD", "INS" or "DSP", then runs a fixed
 * chain of subroutines. The grid load and zone click handlers re-read the declaration from the web
 * session key "SDTDecProv" instead of trusting in-memory state. Each subroutine call is followed
 * by a returnInSub check so a subroutine can end the whole event.
 */
using System;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class hext002 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Start event. Globals are loaded before S112, and S122 runs before the declaration text is
      /// read from AV18SDTParametrosDeclaracionProv. If either subroutine sets returnInSub, the
      /// rest of the page setup is skipped.
      /// </summary>
      protected void E28HG2( )
      {
         /* Start Routine */
         returnInSub = false;
         // AV21VariaveisGlobais is passed by ref, and its RUC and company name fields are copied
         // into page attributes further down.
         new pnuc004(context ).execute( 2, ref  AV21VariaveisGlobais) ;
         // Every call to a subroutine is followed by a returnInSub check, because a subroutine
         // cannot return from the event itself; it only sets the flag.
         S112 ();
         if (returnInSub) return;
         // The incoming mode parameter becomes the page mode, and the refresh event branches on
         // it.
         AV37Modo = AV72pModo;
         AssignAttri("", false, "AV37Modo", AV37Modo);
         // The JSON parameter is parsed into AV69pSDTDeclaracionProvedores. The refresh branches
         // read AV32SDTDeclaracionProvedores, which is a different variable.
         AV69pSDTDeclaracionProvedores.FromJSonString(AV71paramsJSON, null);
         // Each breadcrumb field is pushed to the client right after it is set. The finished
         // breadcrumb is stored in the session as XML under "Bread" only after all five fields are
         // filled.
         AV48SDTBRead.gxTpr_Nometelaatual = AV142Pgmdesc;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTBRead", AV48SDTBRead);
         AV48SDTBRead.gxTpr_Nometelaanterior1 = "Panel de Control";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTBRead", AV48SDTBRead);
         AV48SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTBRead", AV48SDTBRead);
         AV48SDTBRead.gxTpr_Nometelaanterior2 = "Declaración de Proveedores";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTBRead", AV48SDTBRead);
         AV48SDTBRead.gxTpr_Linktelaanterior2 = formatLink("hext001.aspx") ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTBRead", AV48SDTBRead);
         AV29WebSession.Set("Bread", AV48SDTBRead.ToXml(false, true, "", ""));
         AV17RUC = AV21VariaveisGlobais.gxTpr_Rucempresa;
         AssignAttri("", false, "AV17RUC", AV17RUC);
         AV16RazaoSocial = AV21VariaveisGlobais.gxTpr_Emprazsocial;
         AssignAttri("", false, "AV16RazaoSocial", AV16RazaoSocial);
         // The link calls addSoluciones(), which is defined in the script injected through lblJs2.
         // That function asks for confirmation before firing the BUSCASOLUCOES event.
         lblBtnbuscasoluciones_Caption = "<a class=\"ico ico-download icon-btn-sm bcontexto\" style=\"margin-left: 0;\" href=\"javascript:addSoluciones()\"><span>Buscar soluciones activas automáticamente</span></a>";
         AssignProp("", false, lblBtnbuscasoluciones_Internalname, "Caption", lblBtnbuscasoluciones_Caption, true);
         lblHelpbuttonbuscasoluciones_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Al clicar en este botón la aplicación elimina las soluciones informadas anteriormente y carga automáticamente las soluciones activas de la empresa.</span></i>";
         AssignProp("", false, lblHelpbuttonbuscasoluciones_Internalname, "Caption", lblHelpbuttonbuscasoluciones_Caption, true);
         lblHelpbuttonzonainformada_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Si el período declarado es anterior a 01/03/2021 la zona deverá ser \"Detalle de soluciones y procesos.</span></i>";
         AssignProp("", false, lblHelpbuttonzonainformada_Internalname, "Caption", lblHelpbuttonzonainformada_Caption, true);
         lblHelpbuttonfechadesde_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Aquellos SW comercializados con anterioridad al 01/10/2020 y que continúan vigentes a dicha fecha, deben ser informados en el período octubre de 2020 con “fecha desde” igual a 01/10/2020.</span></i>";
         AssignProp("", false, lblHelpbuttonfechadesde_Internalname, "Caption", lblHelpbuttonfechadesde_Caption, true);
         lblHelpbuttonfechahasta_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Aquellos SW comercializados con anterioridad al 01/10/2020 y que continúan vigentes a dicha fecha, deben ser informados en el período octubre de 2020 con “fecha desde” igual a 01/10/2020.</span></i>";
         AssignProp("", false, lblHelpbuttonfechahasta_Internalname, "Caption", lblHelpbuttonfechahasta_Caption, true);
         lblHelpbuttoncodproduto_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Si el tipo de registro selecionado es Alta, no debe existir uno vigente ya informado con igual “Código Producto según proveedor\". Si el tipo de registro es baja o sin cambios, debe existir uno vigente informado con igual “Código Producto según proveedor.</span></i>";
         AssignProp("", false, lblHelpbuttoncodproduto_Internalname, "Caption", lblHelpbuttoncodproduto_Caption, true);
         lblHelpbuttonrutcliente_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">El RUT debe ser o haber sido emisor electrónico.</span></i>";
         AssignProp("", false, lblHelpbuttonrutcliente_Internalname, "Caption", lblHelpbuttonrutcliente_Caption, true);
         lblHelpbuttontipocliente_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Se debe declarar Cliente emisor cuando el cliente informado es el destinatario final del producto y declarar Proveedor de Software cuando el cliente informado es un intermediario entre el proveedor y el cliente final.</span></i>";
         AssignProp("", false, lblHelpbuttontipocliente_Internalname, "Caption", lblHelpbuttontipocliente_Caption, true);
         lblHelpbuttonfechadesdecliente_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">La fecha deberá ser compreendida en el período informado en el período de la declaración cuando la declaración sea a partir de mayo/2021. Si es la primera declaración se aceptará fechas anteriores a 01/04/2021.</span></i>";
         AssignProp("", false, lblHelpbuttonfechadesdecliente_Internalname, "Caption", lblHelpbuttonfechadesdecliente_Caption, true);
         lblHelpbuttonfechahastacliente_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Se aceptará solamente fechas mayores a 2021/04/01.</span></i>";
         AssignProp("", false, lblHelpbuttonfechahastacliente_Internalname, "Caption", lblHelpbuttonfechahastacliente_Caption, true);
         lblHelpbuttonfechadesdesolcliente_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">La fecha deberá ser compreendida en el período informado en el período de la declaración cuando la declaración sea a partir de mayo/2021. Si es la primera declaración se aceptará fechas anteriores a 01/04/2021.</span></i>";
         AssignProp("", false, lblHelpbuttonfechadesdesolcliente_Internalname, "Caption", lblHelpbuttonfechadesdesolcliente_Caption, true);
         lblHelpbuttonfechahastasolcliente_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Se aceptará solamente fechas mayores a 2021/04/01 caso a declaración sea correspondiente a mayo/2021.</span></i>";
         AssignProp("", false, lblHelpbuttonfechahastasolcliente_Internalname, "Caption", lblHelpbuttonfechahastasolcliente_Caption, true);
         lblHelpbuttonsolcontracliente_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Valida con códigos de soluciones de SW ya declaradas y vigentes para el proveedor o informadas en este informe para producto informado.</span></i>";
         AssignProp("", false, lblHelpbuttonsolcontracliente_Internalname, "Caption", lblHelpbuttonsolcontracliente_Caption, true);
         lblHelpbuttonclicodproduto_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Hay que informar un código de solución ya declarado anteriormente.</span></i>";
         AssignProp("", false, lblHelpbuttonclicodproduto_Internalname, "Caption", lblHelpbuttonclicodproduto_Caption, true);
         // Client functions that the grid links call. Each edit and delete function first writes
         // the row code into vCODSOLUCION through LOADSEQ, so the server event can tell which row
         // was chosen. Delete, addEmpresa and addSoluciones fire their server event only if the
         // user confirms.
         lblJs2_Caption = "<script>function UPD(cod) {LOADSEQ(cod);gx.evt.execEvt('', false, 'E\\'UPDSOLUCION\\'.', this);};function DLT(cod) {isDel = confirm('¿Desea eliminar la solucion?'); if (isDel){LOADSEQ(cod);gx.evt.execEvt('', false, 'E\\'DLTSOLUCION\\'.', this)};}function UPDCLI(cod) {LOADSEQ(cod);gx.evt.execEvt('', false, 'E\\'UPDCLI\\'.', this);};function DLTCLI(cod) {isDel = confirm('¿Desea eliminar el cliente?'); if (isDel){LOADSEQ(cod);gx.evt.execEvt('', false, 'E\\'DLTCLI\\'.', this)};}function UPDCLISOL(cod) {LOADSEQ(cod);gx.evt.execEvt('', false, 'E\\'UPDCLISOL\\'.', this);};function DLTCLISOL(cod) {isDel = confirm('¿Desea eliminar la solucion del cliente?'); if (isDel){LOADSEQ(cod);gx.evt.execEvt('', false, 'E\\'DLTCLISOL\\'.', this)};}function LOADSEQ(cod){document.getElementById('vCODSOLUCION').value = cod;}function addEmpresa(){isSearchCompanies = confirm('¿Desea eliminar los clientes informados anteriormente y carga automáticamente las empresas activas en producción?');if(isSearchCompanies){gx.evt.execEvt('', false, 'E\\'BUSCAEMPRESAS\\'.', this)}}function addSoluciones(){isSearchSolutions = confirm('¿Desea eliminar las soluciones informadas anteriormente y carga automáticamente las soluciones activas para la empresa?');if(isSearchSolutions){gx.evt.execEvt('', false, 'E\\'BUSCASOLUCOES\\'.', this)}}</script>";
         AssignProp("", false, lblJs2_Internalname, "Caption", lblJs2_Caption, true);
         S122 ();
         if (returnInSub) return;
         lblTbdeclaracaodeacordo_Caption = AV18SDTParametrosDeclaracionProv.gxTpr_Textodeclaracion;
         AssignProp("", false, lblTbdeclaracaodeacordo_Internalname, "Caption", lblTbdeclaracaodeacordo_Caption, true);
         // The zone starts at 0 on every start. The UPD and DSP branches of the refresh event
         // overwrite it with the stored value.
         AV74DecZonaInformada = 0;
         AssignAttri("", false, "AV74DecZonaInformada", StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0));
         lblLblsolucionescliente_Caption = "<div><p style=\"font-size: 12px;font-family: Arial, Helvetica, sans-serif;color: #484848;font-weight: 600;\">Soluciones del Cliente</p><hr style=\"border: 2px solid #256fa8;margin-top: -2px;\"></div>";
         AssignProp("", false, lblLblsolucionescliente_Internalname, "Caption", lblLblsolucionescliente_Caption, true);
         // The link calls addEmpresa() from the injected script, which fires BUSCAEMPRESAS after
         // confirmation.
         lblBtnbuscaempresas_Caption = "<a class=\"ico ico-download icon-btn-sm bcontexto\" style=\"margin-left: 0;\" href=\"javascript:addEmpresa()\"><span>Buscar empresas activas automáticamente</span></a>";
         AssignProp("", false, lblBtnbuscaempresas_Internalname, "Caption", lblBtnbuscaempresas_Caption, true);
         lblHelpbuttonbuscaempresas_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin-left:5px;margin-top:3px;\"><span style=\"width:250px;\">Al clicar en este botón la aplicación elimina los clientes informados anteriormente y carga automáticamente las empresas activas en producción.</span></i>";
         AssignProp("", false, lblHelpbuttonbuscaempresas_Internalname, "Caption", lblHelpbuttonbuscaempresas_Caption, true);
      }

      /// <summary>
      /// Refresh event. gx_refresh_fired makes the body run at most once while the flag stays set,
      /// even if refresh is triggered again within the same handling.
      /// </summary>
      protected void E29HG2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // The mode branch runs only on the first refresh. AV51isonce is pushed to the page so
         // later requests skip loading and keep the user's edits.
         if ( ! AV51isonce )
         {
            AV51isonce = true;
            AssignAttri("", false, "AV51isonce", AV51isonce);
            // Update mode loads the stored declaration through S132. It then copies the sequence,
            // period, zone and first-declaration flag into the page fields.
            if ( StringUtil.StrCmp(AV37Modo, "UPD") == 0 )
            {
               S132 ();
               if (returnInSub) return;
               AV73telaSeq = AV32SDTDeclaracionProvedores.gxTpr_Seq;
               AssignAttri("", false, "AV73telaSeq", StringUtil.LTrimStr( (decimal)(AV73telaSeq), 10, 0));
               AV14Month = AV32SDTDeclaracionProvedores.gxTpr_Mes;
               AssignAttri("", false, "AV14Month", StringUtil.LTrimStr( (decimal)(AV14Month), 2, 0));
               AV22Year = AV32SDTDeclaracionProvedores.gxTpr_Ano;
               AssignAttri("", false, "AV22Year", StringUtil.LTrimStr( (decimal)(AV22Year), 4, 0));
               AV74DecZonaInformada = AV32SDTDeclaracionProvedores.gxTpr_Deczonainformada;
               AssignAttri("", false, "AV74DecZonaInformada", StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0));
               AV131DecPrimeiraDeclaracion = AV32SDTDeclaracionProvedores.gxTpr_Decprimeiradeclaracion;
               AssignAttri("", false, "AV131DecPrimeiraDeclaracion", AV131DecPrimeiraDeclaracion);
            }
            else if ( StringUtil.StrCmp(AV37Modo, "INS") == 0 )
            {
               // Insert mode proposes the month before the current date. Example: pnuc140 returns
               // 2021-05-20, time is reset, one month back gives 2021-04-20, so the month is 4 and
               // the year is 2021. The year is taken from the shifted date, so a January date
               // proposes December of the year before.
               GXt_dtime1 = DateTimeUtil.ResetTime( AV53DataAtual ) ;
               new pnuc140(context ).execute( out  GXt_dtime1) ;
               AV53DataAtual = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
               AV54DataMesAnterior = DateTimeUtil.AddMth( AV53DataAtual, -1) ;
               AV14Month = (short)(DateTimeUtil.Month( AV54DataMesAnterior));
               AssignAttri("", false, "AV14Month", StringUtil.LTrimStr( (decimal)(AV14Month), 2, 0));
               AV22Year = (short)(DateTimeUtil.Year( AV54DataMesAnterior));
               AssignAttri("", false, "AV22Year", StringUtil.LTrimStr( (decimal)(AV22Year), 4, 0));
               // S142 runs only in insert mode here and in display mode below, never in update
               // mode.
               S142 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(AV37Modo, "DSP") == 0 )
            {
               // Display mode loads a stored declaration and then switches the mode to "INS".
               // Unlike update mode, it does not copy the sequence into AV73telaSeq, so the loaded
               // values are treated as a new declaration.
               S132 ();
               if (returnInSub) return;
               AV37Modo = "INS";
               AssignAttri("", false, "AV37Modo", AV37Modo);
               AV14Month = AV32SDTDeclaracionProvedores.gxTpr_Mes;
               AssignAttri("", false, "AV14Month", StringUtil.LTrimStr( (decimal)(AV14Month), 2, 0));
               AV22Year = AV32SDTDeclaracionProvedores.gxTpr_Ano;
               AssignAttri("", false, "AV22Year", StringUtil.LTrimStr( (decimal)(AV22Year), 4, 0));
               AV74DecZonaInformada = AV32SDTDeclaracionProvedores.gxTpr_Deczonainformada;
               AssignAttri("", false, "AV74DecZonaInformada", StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0));
               AV131DecPrimeiraDeclaracion = AV32SDTDeclaracionProvedores.gxTpr_Decprimeiradeclaracion;
               AssignAttri("", false, "AV131DecPrimeiraDeclaracion", AV131DecPrimeiraDeclaracion);
               S142 ();
               if (returnInSub) return;
            }
         }
         // These four subroutines run on every refresh, in this order and after the one-time
         // branch. Any of them can stop the event through returnInSub.
         S152 ();
         if (returnInSub) return;
         S162 ();
         if (returnInSub) return;
         S172 ();
         if (returnInSub) return;
         S182 ();
         if (returnInSub) return;
         // When AV31isError is set, a script is injected that scrolls the window to the top.
         if ( AV31isError )
         {
            lblJs_Caption = "<script>window.scrollTo(top)</script>";
            AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
         }
         // Combo values are strings built from the numbers, for example month 3 with width 2 gives
         // " 3", which trims to "3". They are re-sent so the combos show the current variables.
         cmbavMonth.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Month), 2, 0));
         AssignProp("", false, cmbavMonth_Internalname, "Values", cmbavMonth.ToJavascriptSource(), true);
         cmbavDeczonainformada.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0));
         AssignProp("", false, cmbavDeczonainformada_Internalname, "Values", cmbavDeczonainformada.ToJavascriptSource(), true);
         cmbavDecprimeiradeclaracion.CurrentValue = StringUtil.RTrim( AV131DecPrimeiraDeclaracion);
         AssignProp("", false, cmbavDecprimeiradeclaracion_Internalname, "Values", cmbavDecprimeiradeclaracion.ToJavascriptSource(), true);
         cmbavModo.CurrentValue = StringUtil.RTrim( AV37Modo);
         AssignProp("", false, cmbavModo_Internalname, "Values", cmbavModo.ToJavascriptSource(), true);
         // The three declaration structures and the current solution item are sent back so the
         // client copies match the server state after the subroutines ran.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
         cmbavDecclisoltipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV82DecCliSolTipo), 4, 0));
         AssignProp("", false, cmbavDecclisoltipo_Internalname, "Values", cmbavDecclisoltipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
      }

      /// <summary>
      /// Grid load. The declaration is reloaded from the session key "SDTDecProv" on each load, so
      /// the grid always shows what the session holds.
      /// </summary>
      private void E30HG2( )
      {
         /* Gridsoluciones_Load Routine */
         returnInSub = false;
         AV32SDTDeclaracionProvedores.FromJSonString(AV29WebSession.Get("SDTDecProv"), null);
         if ( ! ( AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Count == 0 ) )
         {
            AV143GXV1 = 1;
            // Collection items are 1-based, so the index runs from 1 up to Count inclusive. Each
            // pass sends one grid row.
            while ( AV143GXV1 <= AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Count )
            {
               AV36itemSoluciones = ((SdtSDTDeclaracionProvedores_SolucionesItem)AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Item(AV143GXV1));
               AV47seq = AV36itemSoluciones.gxTpr_Decsoftsec;
               // The row code goes into the links. Example: a Decsoftsec of 12 gives
               // "javascript:UPD(12)" and "javascript:DLT(12)", which call the client functions
               // injected at start.
               AV41alterar = "<a class=\"ico ico-pencil icon-link-sm bcontexto\" href=\"javascript:UPD("+StringUtil.Trim( StringUtil.Str( (decimal)(AV47seq), 10, 0))+")\"><span>Editar</span></a>";
               AV42excluir = "<a class=\"ico ico-file-x icon-link-sm bcontexto\" href=\"javascript:DLT("+StringUtil.Trim( StringUtil.Str( (decimal)(AV47seq), 10, 0))+")\"><span>Eliminar</span></a>";
               AV24gridTipoRegistro = AV36itemSoluciones.gxTpr_Tiporegistro;
               AV25gridNombreSW = AV36itemSoluciones.gxTpr_Decsoftnombre;
               AV26gridSolucion = AV36itemSoluciones.gxTpr_Solucion;
               // For record type 1 the grid date column shows the start date, and for type 2 it
               // shows the end date.
               if ( AV36itemSoluciones.gxTpr_Tiporegistro == 1 )
               {
                  AV27gridFecha = AV36itemSoluciones.gxTpr_Decsoftfechadesde;
               }
               else if ( AV36itemSoluciones.gxTpr_Tiporegistro == 2 )
               {
                  AV27gridFecha = AV36itemSoluciones.gxTpr_Decsoftfechahasta;
               }
               // wbStart keeps the value -1 when it already holds it; any other value is replaced
               // before the row is sent.
               if ( ( wbStart != -1 ) )
               {
                  wbStart = 345;
               }
               // The row is sent, then its security row, once per solution.
               sendrow_3452( ) ;
               sendsecurityrow_3452( ) ;
               AV143GXV1 = (int)(AV143GXV1+1);
            }
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
         // After the loop, these combos hold the type and solution of the last row, or their
         // previous values when the list is empty.
         cmbavGridtiporegistro.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV24gridTipoRegistro), 4, 0));
         cmbavGridsolucion.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26gridSolucion), 4, 0));
      }

      /// <summary>
      /// Zone click. S162, which refresh also runs, runs first. Only zone value 3 rebuilds the
      /// client-solution type combo from the solutions saved in the session.
      /// </summary>
      protected void E11HG2( )
      {
         /* Deczonainformada_Click Routine */
         returnInSub = false;
         S162 ();
         if (returnInSub) return;
         if ( AV74DecZonaInformada == 3 )
         {
            AV32SDTDeclaracionProvedores.FromJSonString(AV29WebSession.Get("SDTDecProv"), null);
            // The combo is cleared only when solutions exist. With zone 3 and no solutions, its
            // earlier items stay in place.
            if ( ! ( AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Count == 0 ) )
            {
               cmbavDecclisoltipo.removeAllItems();
               AV147GXV5 = 1;
               while ( AV147GXV5 <= AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Count )
               {
                  AV33SDTDeclaracionProvedores_Soluciones_Item = ((SdtSDTDeclaracionProvedores_SolucionesItem)AV32SDTDeclaracionProvedores.gxTpr_Soluciones.Item(AV147GXV5));
                  // Each item's value is the solution code as a trimmed 4-wide string, for example
                  // 5 gives "5". The text comes from the declaration solution-type domain. Two
                  // solutions with the same code add two items.
                  cmbavDecclisoltipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Solucion), 4, 0)), gxdomaindeclaraciontiposoluciones.getDescription(context,AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Solucion), 0);
                  AV147GXV5 = (int)(AV147GXV5+1);
               }
            }
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
         // AV33SDTDeclaracionProvedores_Soluciones_Item is left holding the last solution from the
         // loop when the loop ran. It is pushed to the client with the rebuilt combo.
         cmbavDecclisoltipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV82DecCliSolTipo), 4, 0));
         AssignProp("", false, cmbavDecclisoltipo_Internalname, "Values", cmbavDecclisoltipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
      }

      /// <summary>
      /// 'UPDCLI' event fired by UPDCLI() after it writes the client code into vCODSOLUCION. It
      /// opens hext003.aspx in an 850 by 500 window with autoresize off and no return parameters,
      /// then requests an ajax refresh of this page.
      /// </summary>
      protected void E12HG2( )
      {
         /* 'UPDCLI' Routine */
         returnInSub = false;
         AV28Window.Url = formatLink("hext003.aspx")  ;
         AV28Window.SetReturnParms(new Object[] {});
         AV28Window.Autoresize = 0;
         AV28Window.Width = 850;
         AV28Window.Height = 500;
         context.NewWindow(AV28Window);
         context.DoAjaxRefresh();
         // The same combo and structure sync as at the end of refresh is repeated, so the client
         // keeps the current values after the window opens.
         cmbavMonth.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Month), 2, 0));
         AssignProp("", false, cmbavMonth_Internalname, "Values", cmbavMonth.ToJavascriptSource(), true);
         cmbavDeczonainformada.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV74DecZonaInformada), 1, 0));
         AssignProp("", false, cmbavDeczonainformada_Internalname, "Values", cmbavDeczonainformada.ToJavascriptSource(), true);
         cmbavDecprimeiradeclaracion.CurrentValue = StringUtil.RTrim( AV131DecPrimeiraDeclaracion);
         AssignProp("", false, cmbavDecprimeiradeclaracion_Internalname, "Values", cmbavDecprimeiradeclaracion.ToJavascriptSource(), true);
         cmbavModo.CurrentValue = StringUtil.RTrim( AV37Modo);
         AssignProp("", false, cmbavModo_Internalname, "Values", cmbavModo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
         cmbavDecclisoltipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV82DecCliSolTipo), 4, 0));
         AssignProp("", false, cmbavDecclisoltipo_Internalname, "Values", cmbavDecclisoltipo.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTDeclaracionProvedores_Soluciones_Item", AV33SDTDeclaracionProvedores_Soluciones_Item);
      }
   }
}
