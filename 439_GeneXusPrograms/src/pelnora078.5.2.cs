/*
 * Renders the Grdempresas grid one row at a time, sets up the page's control names and default
 * properties, and releases resources when the page finishes. Each sendrow_1312 call picks a CSS
 * line class from subGrdempresas_Backcolorstyle and the row index. It adds three edit columns to a
 * new GXWebRow and appends that row to GrdempresasContainer. It then advances the shared pair
 * nGXsfl_131_idx and sGXsfl_131_idx, which must stay in step, since the padded string is written
 * into markup and event strings. initialize_properties runs init_default_properties before it
 * assigns any other default. cleanup flushes output before closing cursors and connections.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Reorg;
using GeneXus.Buffers;
using GeneXus.Db;
namespace GeneXus.Programs {
   public partial class pelnora078 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds one grid row from the current AV30gridExcluir, AV28gridEmpCodigo and
      /// AV74gridEmpNomSucursal values, at the position held in nGXsfl_131_idx. The caller must
      /// load those variables before each call. On return the index already points at the next row.
      /// </summary>
      protected void sendrow_1312( )
      {
         // Called once here with the current row index, and again at the end after the index has
         // advanced.
         SubsflControlProps_1312( ) ;
         WB9Q0( ) ;
         // A fresh row object gets the three columns added below. It only becomes part of the grid
         // when AddRow runs near the end.
         GrdempresasRow = GeneXus.WebControls.GXWebRow.GetNew(context,GrdempresasContainer) ;
         // The back color style picks the striping. 0 uses the "Odd" class with no back style. 1
         // gives a uniform color from subGrdempresas_Allbackcolor and the "Uniform" class. 2 uses
         // "Odd" with color 0. 3 alternates "Even" and "Odd" by row parity. With the default class
         // "Grid tab_master" and style 0, every row gets "Grid tab_masterOdd".
         if ( subGrdempresas_Backcolorstyle == 0 )
         {
            subGrdempresas_Backstyle = 0 ;
            // When subGrdempresas_Class is empty, subGrdempresas_Linesclass is not reassigned and
            // keeps whatever value it held before this row.
            if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
            {
               subGrdempresas_Linesclass = subGrdempresas_Class+"Odd" ;
            }
         }
         else if ( subGrdempresas_Backcolorstyle == 1 )
         {
            subGrdempresas_Backstyle = 0 ;
            subGrdempresas_Backcolor = subGrdempresas_Allbackcolor ;
            if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
            {
               subGrdempresas_Linesclass = subGrdempresas_Class+"Uniform" ;
            }
         }
         else if ( subGrdempresas_Backcolorstyle == 2 )
         {
            subGrdempresas_Backstyle = 1 ;
            if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
            {
               subGrdempresas_Linesclass = subGrdempresas_Class+"Odd" ;
            }
            subGrdempresas_Backcolor = (int)(0x0) ;
         }
         else if ( subGrdempresas_Backcolorstyle == 3 )
         {
            subGrdempresas_Backstyle = 1 ;
            // Parity of the 1-based row index picks the class. Row 4 gives 4 % 2 == 0, so "Even".
            // Row 5 gives "Odd". Both branches set color 0, so only the class differs.
            if ( ((int)((nGXsfl_131_idx) % (2))) == 0 )
            {
               subGrdempresas_Backcolor = (int)(0x0) ;
               if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
               {
                  subGrdempresas_Linesclass = subGrdempresas_Class+"Even" ;
               }
            }
            else
            {
               subGrdempresas_Backcolor = (int)(0x0) ;
               if ( StringUtil.StrCmp(subGrdempresas_Class, "") != 0 )
               {
                  subGrdempresas_Linesclass = subGrdempresas_Class+"Odd" ;
               }
            }
         }
         // In wrapped mode the row's table markup is written straight to the response. Otherwise
         // only the column properties below describe the row.
         if ( GrdempresasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGrdempresas_Linesclass+"\" style=\""+""+"\"") ;
            // The gxrow attribute carries the four-digit padded row index, for example "0007" for
            // row 7.
            context.WriteHtmlText( " gxrow=\""+sGXsfl_131_idx+"\">") ;
         }
         /* Attribute/Variable Label */
         if ( GrdempresasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
         }
         // Focus handlers are emitted only when the column is both enabled and visible. Visible
         // defaults to -1, which is nonzero, so it counts as visible. The row index string ties
         // the event to this row.
         TempTags = " " + ((edtavGridexcluir_Enabled!=0)&&(edtavGridexcluir_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 132,'',false,'"+sGXsfl_131_idx+"',131)\"" : " ") ;
         ROClassString = subGrdempresas_Linesclass ;
         // The delete column passes AV30gridExcluir as both value and formatted value. Its click
         // event string names 'REMOVEREMPRESA' suffixed with the padded row index, for example
         // ".0003" for row 3, so the handler can tell which row was clicked.
         GrdempresasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGridexcluir_Internalname,(String)AV30gridExcluir,(String)AV30gridExcluir,TempTags+((edtavGridexcluir_Enabled!=0)&&(edtavGridexcluir_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGridexcluir_Enabled!=0)&&(edtavGridexcluir_Visible!=0) ? " onblur=\";gx.evt.onblur(this,132);\"" : " "),(String)"'',false,'E\\'REMOVEREMPRESA\\'."+sGXsfl_131_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavGridexcluir_Jsonclick,(short)5,(String)subGrdempresas_Linesclass,(String)"",(String)ROClassString,(String)"",(short)-1,(int)edtavGridexcluir_Enabled,(short)0,(String)"text",(String)"",(short)16,(String)"px",(short)16,(String)"px",(int)2097152,(short)0,(short)1,(short)131,(short)0,(short)0,(short)-1,(bool)true,(String)"Html",(String)"left"});
         /* Attribute/Variable Label */
         if ( GrdempresasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\""+" style=\""+""+"\">") ;
         }
         TempTags = " " + ((edtavGridempcodigo_Enabled!=0)&&(edtavGridempcodigo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 133,'',false,'"+sGXsfl_131_idx+"',131)\"" : " ") ;
         ROClassString = subGrdempresas_Linesclass ;
         // The company code is sent twice. The raw value is NToC with 10 digits and 0 decimals, so
         // 42 gives "42". The display value uses the "ZZZZZZZZZ9" picture and is left-trimmed only
         // when the column is enabled, so a disabled cell keeps leading blanks. On blur the client
         // runs integer validation before the blur event.
         GrdempresasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGridempcodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28gridEmpCodigo), 10, 0, ",", "")),((edtavGridempcodigo_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV28gridEmpCodigo), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV28gridEmpCodigo), "ZZZZZZZZZ9")),TempTags+((edtavGridempcodigo_Enabled!=0)&&(edtavGridempcodigo_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGridempcodigo_Enabled!=0)&&(edtavGridempcodigo_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,133);\"" : " "),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavGridempcodigo_Jsonclick,(short)0,(String)subGrdempresas_Linesclass,(String)"",(String)ROClassString,(String)"",(short)-1,(int)edtavGridempcodigo_Enabled,(short)0,(String)"text",(String)"",(short)80,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)131,(short)0,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         /* Attribute/Variable Label */
         if ( GrdempresasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\""+" style=\""+""+"\">") ;
         }
         TempTags = " " + ((edtavGridempnomsucursal_Enabled!=0)&&(edtavGridempnomsucursal_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 134,'',false,'"+sGXsfl_131_idx+"',131)\"" : " ") ;
         ROClassString = subGrdempresas_Linesclass ;
         // The branch name column passes an empty formatted value beside AV74gridEmpNomSucursal.
         // It is sized 150px wide.
         GrdempresasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGridempnomsucursal_Internalname,(String)AV74gridEmpNomSucursal,(String)"",TempTags+((edtavGridempnomsucursal_Enabled!=0)&&(edtavGridempnomsucursal_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGridempnomsucursal_Enabled!=0)&&(edtavGridempnomsucursal_Visible!=0) ? " onblur=\";gx.evt.onblur(this,134);\"" : " "),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavGridempnomsucursal_Jsonclick,(short)0,(String)subGrdempresas_Linesclass,(String)"",(String)ROClassString,(String)"",(short)-1,(int)edtavGridempnomsucursal_Enabled,(short)0,(String)"text",(String)"",(short)150,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)131,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
         GrdempresasContainer.AddRow(GrdempresasRow);
         // The index wraps to 1 only when this is the last page and the next index would pass the
         // page size. With 10 records per page and index 10, the last page gives 1, while any
         // other page gives 11.
         nGXsfl_131_idx = (short)(((subGrdempresas_Islastpage==1)&&(nGXsfl_131_idx+1>subGrdempresas_Recordsperpage( ))) ? 1 : nGXsfl_131_idx+1) ;
         // Keeps the string form in step with the numeric index, left-padded with zeros to four
         // characters, so 12 becomes "0012".
         sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_131_idx), 4, 0)), 4, "0") ;
         SubsflControlProps_1312( ) ;
         /* End function sendrow_1312 */
      }

      /// <summary>
      /// Assigns the fixed internal name of each page control. Variable-bound controls (edtav,
      /// cmbav, chkav) get names starting with "v", while labels, divs, cells, tables and buttons
      /// use their plain upper-case name. sendrow_1312 and the other rendering code use these
      /// fields as element names.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM" ;
         lblTxttitulo_Internalname = "TXTTITULO" ;
         divDivchamadapag_Internalname = "DIVCHAMADAPAG" ;
         lblTxtpdecodigo_Internalname = "TXTPDECODIGO" ;
         lblTxtpdefuncion_Internalname = "TXTPDEFUNCION" ;
         edtavPdenome_Internalname = "vPDENOME" ;
         divDivpdenome_Internalname = "DIVPDENOME" ;
         chkavPdefuncionemitir_Internalname = "vPDEFUNCIONEMITIR" ;
         chkavPdefuncionimprimir_Internalname = "vPDEFUNCIONIMPRIMIR" ;
         lblTxtfuncaohtml_Internalname = "TXTFUNCAOHTML" ;
         lblTxtpdeapodo_Internalname = "TXTPDEAPODO" ;
         lblTxtpdemaxsincronizacion_Internalname = "TXTPDEMAXSINCRONIZACION" ;
         edtavPdeapodo_Internalname = "vPDEAPODO" ;
         divDivpdeapodo_Internalname = "DIVPDEAPODO" ;
         edtavPdemaxsincronizacion_Internalname = "vPDEMAXSINCRONIZACION" ;
         divDivpdemaxsincronizacion_Internalname = "DIVPDEMAXSINCRONIZACION" ;
         lblTxtpdeestado_Internalname = "TXTPDEESTADO" ;
         lblTxbatualizacaopde_Internalname = "TXBATUALIZACAOPDE" ;
         edtavPdeestadodsc_Internalname = "vPDEESTADODSC" ;
         lblTxthtmlestado_Internalname = "TXTHTMLESTADO" ;
         edtavLblatualizacaoautomatica_Internalname = "vLBLATUALIZACAOAUTOMATICA" ;
         lblTxtajudaatualizacaoautomatica_Internalname = "TXTAJUDAATUALIZACAOAUTOMATICA" ;
         lblTextblock1_Internalname = "TEXTBLOCK1" ;
         div_Internalname = "" ;
         cellTdgroupconf_Internalname = "TDGROUPCONF" ;
         lblTxtpdemacaddress_Internalname = "TXTPDEMACADDRESS" ;
         lblTxtpdeip_Internalname = "TXTPDEIP" ;
         edtavPdemacaddress_Internalname = "vPDEMACADDRESS" ;
         divDivpdemacaddress_Internalname = "DIVPDEMACADDRESS" ;
         edtavPdeip_Internalname = "vPDEIP" ;
         divDivpdeip_Internalname = "DIVPDEIP" ;
         lblTxtpdefchhorcreacion_Internalname = "TXTPDEFCHHORCREACION" ;
         lblTxtpdefchhorcomunicacion_Internalname = "TXTPDEFCHHORCOMUNICACION" ;
         edtavPdefchhorcreacion_Internalname = "vPDEFCHHORCREACION" ;
         divDivpdefchhorcreacion_Internalname = "DIVPDEFCHHORCREACION" ;
         edtavPdefchhorcomunicacion_Internalname = "vPDEFCHHORCOMUNICACION" ;
         divDivpdefchhorcomunicacion_Internalname = "DIVPDEFCHHORCOMUNICACION" ;
         lblTxtpdemacaddress2_Internalname = "TXTPDEMACADDRESS2" ;
         lblTxtpdemacaddress3_Internalname = "TXTPDEMACADDRESS3" ;
         edtavPdeversao_Internalname = "vPDEVERSAO" ;
         divDivpdeversao_Internalname = "DIVPDEVERSAO" ;
         edtavPdedtahraatualizacao_Internalname = "vPDEDTAHRAATUALIZACAO" ;
         divDivpdefchatualizacao_Internalname = "DIVPDEFCHATUALIZACAO" ;
         lblTxtpdemacaddress4_Internalname = "TXTPDEMACADDRESS4" ;
         lblTextblock3_Internalname = "TEXTBLOCK3" ;
         cmbavPdeemissaooffline_Internalname = "vPDEEMISSAOOFFLINE" ;
         divDivpdeemisoffline_Internalname = "DIVPDEEMISOFFLINE" ;
         edtavPdelmtatualizacoes_Internalname = "vPDELMTATUALIZACOES" ;
         lblTextblock2_Internalname = "TEXTBLOCK2" ;
         cellTdgroup_Internalname = "TDGROUP" ;
         lblTxtpdemacaddress5_Internalname = "TXTPDEMACADDRESS5" ;
         lblTxtpdemacaddress6_Internalname = "TXTPDEMACADDRESS6" ;
         edtavPdetimeout_Internalname = "vPDETIMEOUT" ;
         divDivpdetimeout_Internalname = "DIVPDETIMEOUT" ;
         edtavPdetimeoutbloqueio_Internalname = "vPDETIMEOUTBLOQUEIO" ;
         divDivpdetimebloqueo_Internalname = "DIVPDETIMEBLOQUEO" ;
         tblTblconfiguracoespde_Internalname = "TBLCONFIGURACOESPDE" ;
         cellCellconfpde_Internalname = "CELLCONFPDE" ;
         lblTxtpdeempresas_Internalname = "TXTPDEEMPRESAS" ;
         lblTxtpdeempresasadd_Internalname = "TXTPDEEMPRESASADD" ;
         cmbavGridempadicionar_Internalname = "vGRIDEMPADICIONAR" ;
         bttBtnaddempresa_Internalname = "BTNADDEMPRESA" ;
         divDivbtnaddempresa_Internalname = "DIVBTNADDEMPRESA" ;
         bttBtnsave_Internalname = "BTNSAVE" ;
         divDivbtnsave_Internalname = "DIVBTNSAVE" ;
         bttButton1_Internalname = "BUTTON1" ;
         divDivdownloadpde_Internalname = "DIVDOWNLOADPDE" ;
         tblTblconteudo_Internalname = "TBLCONTEUDO" ;
         divDivconteudo_Internalname = "DIVCONTEUDO" ;
         bttBtnvoltar_Internalname = "BTNVOLTAR" ;
         lblTxbtopo_Internalname = "TXBTOPO" ;
         div_Internalname = "" ;
         tblTblprincipal_Internalname = "TBLPRINCIPAL" ;
         cmbavPdeestado_Internalname = "vPDEESTADO" ;
         edtavSessionname_Internalname = "vSESSIONNAME" ;
         edtavPdecodigo_Internalname = "vPDECODIGO" ;
         cmbavModo_Internalname = "vMODO" ;
         lblTxthtml_Internalname = "TXTHTML" ;
         Form.Internalname = "FORM" ;
         subGrdempresas_Internalname = "GRDEMPRESAS" ;
      }

      /// <summary>
      /// Calls init_default_properties before anything else, so every internal name is set before
      /// the first render. It then resets enabled, visible, class, caption and color defaults, most
      /// editable fields starting enabled with value 1.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties();
         edtavGridempnomsucursal_Jsonclick = "" ;
         // Grid column visibility starts at -1, not 1. sendrow_1312 only tests for nonzero, so -1
         // still produces the focus, change and blur handlers.
         edtavGridempnomsucursal_Visible = -1 ;
         edtavGridempcodigo_Jsonclick = "" ;
         edtavGridempcodigo_Visible = -1 ;
         edtavGridexcluir_Visible = -1 ;
         edtavPdetimeoutbloqueio_Jsonclick = "" ;
         edtavPdetimeoutbloqueio_Enabled = 1 ;
         edtavPdetimeout_Jsonclick = "" ;
         edtavPdetimeout_Enabled = 1 ;
         edtavPdelmtatualizacoes_Jsonclick = "" ;
         edtavPdelmtatualizacoes_Enabled = 1 ;
         cmbavPdeemissaooffline_Jsonclick = "" ;
         cmbavPdeemissaooffline.Enabled = 1 ;
         edtavPdedtahraatualizacao_Jsonclick = "" ;
         edtavPdedtahraatualizacao_Enabled = 1 ;
         edtavPdeversao_Jsonclick = "" ;
         edtavPdeversao_Enabled = 1 ;
         edtavPdefchhorcomunicacion_Jsonclick = "" ;
         edtavPdefchhorcomunicacion_Enabled = 1 ;
         edtavPdefchhorcreacion_Jsonclick = "" ;
         edtavPdefchhorcreacion_Enabled = 1 ;
         rowRowfecha_Class = "" ;
         rowRowfechatitle_Class = "" ;
         edtavPdeip_Jsonclick = "" ;
         edtavPdeip_Enabled = 1 ;
         edtavPdemacaddress_Jsonclick = "" ;
         edtavPdemacaddress_Enabled = 1 ;
         rowRowmacip_Class = "" ;
         rowRowmaciptitle_Class = "" ;
         divDivdownloadpde_Visible = 1 ;
         subGrdempresas_Allowcollapsing = 0 ;
         subGrdempresas_Allowselection = 0 ;
         edtavGridempnomsucursal_Enabled = 1 ;
         edtavGridempnomsucursal_Class = "" ;
         edtavGridempcodigo_Enabled = 1 ;
         edtavGridempcodigo_Class = "" ;
         edtavGridexcluir_Enabled = 1 ;
         // Together with subGrdempresas_Backcolorstyle = 0 set below, this default makes
         // sendrow_1312 assign "Grid tab_masterOdd" to every row unless either value changes
         // first.
         subGrdempresas_Class = "Grid tab_master" ;
         cmbavGridempadicionar_Jsonclick = "" ;
         rowRowaddempresa_Class = "" ;
         lblTxtajudaatualizacaoautomatica_Visible = 1 ;
         edtavLblatualizacaoautomatica_Jsonclick = "" ;
         edtavLblatualizacaoautomatica_Enabled = 1 ;
         edtavPdeestadodsc_Jsonclick = "" ;
         // Zero back color for these edit fields, while the combo boxes and the form get 0xFFFFFF,
         // which is white in RGB.
         edtavPdeestadodsc_Backcolor = (int)(0) ;
         edtavPdeestadodsc_Enabled = 1 ;
         lblTxbatualizacaopde_Visible = 1 ;
         edtavPdemaxsincronizacion_Jsonclick = "" ;
         edtavPdeapodo_Jsonclick = "" ;
         edtavPdenome_Jsonclick = "" ;
         edtavPdenome_Enabled = 1 ;
         divDivpdenome_Visible = 1 ;
         lblTxtpdecodigo_Visible = 1 ;
         chkavPdefuncionimprimir.Enabled = 1 ;
         chkavPdefuncionimprimir.Visible = 1 ;
         chkavPdefuncionemitir.Enabled = 1 ;
         chkavPdefuncionemitir.Visible = 1 ;
         cmbavGridempadicionar.Enabled = 1 ;
         edtavPdeestadodsc_Class = "" ;
         lblTxthtmlestado_Caption = "txtHtmlEstado" ;
         divDivpdemaxsincronizacion_Class = "Section" ;
         edtavPdemaxsincronizacion_Class = "Teste" ;
         edtavPdemaxsincronizacion_Enabled = 1 ;
         divDivpdeapodo_Class = "Section" ;
         edtavPdeapodo_Class = "Teste" ;
         edtavPdeapodo_Enabled = 1 ;
         bttBtnsave_Caption = "Guardar" ;
         lblTxtajudaatualizacaoautomatica_Caption = "txtAjudaAtualizacaoAutomatica" ;
         edtavLblatualizacaoautomatica_Class = "Attribute" ;
         edtavLblatualizacaoautomatica_Visible = 1 ;
         lblTxtfuncaohtml_Caption = "txtFuncaoHTML" ;
         tblTblconfiguracoespde_Visible = 1 ;
         lblTxttitulo_Caption = "txtTitulo" ;
         subGrdempresas_Width = 100 ;
         // Style 0 selects the first, non-alternating branch in sendrow_1312.
         subGrdempresas_Backcolorstyle = 0 ;
         chkavPdefuncionimprimir.Caption = "" ;
         chkavPdefuncionemitir.Caption = "" ;
         lblTxthtml_Caption = "txtHTML" ;
         cmbavModo_Jsonclick = "" ;
         cmbavModo.Enabled = 1 ;
         cmbavModo.Visible = 1 ;
         cmbavModo.BackColor = (int)(0xFFFFFF) ;
         edtavPdecodigo_Jsonclick = "" ;
         edtavPdecodigo_Backcolor = (int)(0) ;
         edtavPdecodigo_Enabled = 1 ;
         edtavPdecodigo_Visible = 1 ;
         edtavSessionname_Jsonclick = "" ;
         edtavSessionname_Backcolor = (int)(0) ;
         edtavSessionname_Enabled = 1 ;
         edtavSessionname_Visible = 1 ;
         cmbavPdeestado_Jsonclick = "" ;
         cmbavPdeestado.Enabled = 1 ;
         cmbavPdeestado.Visible = 1 ;
         cmbavPdeestado.BackColor = (int)(0xFFFFFF) ;
         lblTxtmensagem_Caption = "txtMensagem" ;
         edtavGridexcluir_Jsonclick = "" ;
         Form.Headerrawhtml = "" ;
         Form.Background = "" ;
         Form.Textcolor = (int)(0) ;
         Form.Backcolor = (int)(0xFFFFFF) ;
         // Window caption for the form. The label captions set above are placeholder texts named
         // after their controls.
         Form.Caption = "Datos del Punto de Emisión" ;
      }

      /// <summary>
      /// Returning false reports to the GXDataArea base that this page does not support single-page
      /// navigation.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Empty, so the page registers no dynamic events of its own.
      /// </summary>
      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Output is flushed before cursors and connections close, so buffered page content is sent
      /// first. Connections close only when IsMain is true, so when that flag is false the
      /// connections stay open.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Empty: the page holds no cursors of its own to close, so cleanup effectively only flushes
      /// output and, when IsMain is true, closes connections.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

   }

}
