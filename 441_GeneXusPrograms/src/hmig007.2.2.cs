/*
 * Configures a web page listing migrations, with filter fields, a data grid and paging controls.
 * init_web_controls fills each combo box with fixed code and label pairs, then passes the bound
 * variable's current value through getValidValue and parses it back. For the filter and paging
 * combos it also sends the result to the client with AssignAttri. initialize_properties calls
 * init_default_properties first, so the controls' internal names are set before their click
 * scripts, enablement, classes and form caption. InitializeDynEvents registers the client
 * validation handlers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Reorganization;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web.SessionState;
using System.Resources;
namespace GeneXus.Programs
{
	public partial class hmig007 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fills the combo boxes and then reconciles each bound variable with the combo's list, so
		/// a combo is populated before its variable is checked against it.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavFiltromigestado.Name = "vFILTROMIGESTADO";
			cmbavFiltromigestado.WebTags = "";
			// The first filter entry has code "0" and an empty label, so a zero filter value still
			// matches an item.
			cmbavFiltromigestado.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
			cmbavFiltromigestado.addItem("1", "Pendiente de migración", 0);
			cmbavFiltromigestado.addItem("2", "Migración en proceso", 0);
			cmbavFiltromigestado.addItem("3", "Migración finalizada con éxito", 0);
			cmbavFiltromigestado.addItem("4", "Migración finalizada con error", 0);
			if ( cmbavFiltromigestado.ItemCount > 0 )
			{
				// Formats the current filter value as a one-digit string and passes it through
				// getValidValue. It then parses the result back to a short, so the variable holds
				// a value the combo accepts.
				AV17filtroMigEstado = (short)(NumberUtil.Val( cmbavFiltromigestado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV17filtroMigEstado), 1, 0))), "."));
				// Sends the reconciled filter value back to the client; the grid-row combos below
				// skip this step.
				AssignAttri("", false, "AV17filtroMigEstado", StringUtil.Str( (decimal)(AV17filtroMigEstado), 1, 0));
			}
			// The grid-row combo's name has the current row index from sGXsfl_45_idx appended.
			// Each rendered row therefore gets its own control name, while the internal name stays
			// "MIGESTADO".
			GXCCtl = "MIGESTADO_" + sGXsfl_45_idx;
			cmbMigEstado.Name = GXCCtl;
			cmbMigEstado.WebTags = "";
			cmbMigEstado.addItem("1", "Pendiente de migración", 0);
			cmbMigEstado.addItem("2", "Migración en proceso", 0);
			cmbMigEstado.addItem("3", "Migración finalizada con éxito", 0);
			cmbMigEstado.addItem("4", "Migración finalizada con error", 0);
			if ( cmbMigEstado.ItemCount > 0 )
			{
				// Row attribute reconciled like the filter, but without AssignAttri, since it
				// belongs to the current grid row rather than to a page-level variable.
				A1883MigEstado = (short)(NumberUtil.Val( cmbMigEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1883MigEstado), 1, 0))), "."));
			}
			GXCCtl = "MIGTIPO_" + sGXsfl_45_idx;
			cmbMigTipo.Name = GXCCtl;
			cmbMigTipo.WebTags = "";
			cmbMigTipo.addItem("1", "Migrar nueva(s) empresa(s)", 0);
			cmbMigTipo.addItem("2", "Migrar más datos de empresa(s) ya migrada(s)", 0);
			if ( cmbMigTipo.ItemCount > 0 )
			{
				A1888MigTipo = (short)(NumberUtil.Val( cmbMigTipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1888MigTipo), 1, 0))), "."));
			}
			cmbavMostrando2.Name = "vMOSTRANDO2";
			cmbavMostrando2.WebTags = "";
			// Fixed page-size choices; the largest, 100, needs three digits, which is why this
			// value is formatted with width 3.
			cmbavMostrando2.addItem("5", "5", 0);
			cmbavMostrando2.addItem("10", "10", 0);
			cmbavMostrando2.addItem("15", "15", 0);
			cmbavMostrando2.addItem("20", "20", 0);
			cmbavMostrando2.addItem("50", "50", 0);
			cmbavMostrando2.addItem("100", "100", 0);
			if ( cmbavMostrando2.ItemCount > 0 )
			{
				// Width 3 keeps a value such as 100 intact. For example, 100 becomes "100", passes
				// getValidValue as a listed item, and parses back to 100.
				AV33Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33Mostrando2), 3, 0))), "."));
				AssignAttri("", false, "AV33Mostrando2", StringUtil.LTrimStr( (decimal)(AV33Mostrando2), 3, 0));
			}
			cmbavPagatual.Name = "vPAGATUAL";
			cmbavPagatual.WebTags = "";
			// No items are added to this combo here, so this block runs only if the combo already
			// holds items when the method is called. Width 4 allows page numbers up to 9999.
			if ( cmbavPagatual.ItemCount > 0 )
			{
				AV38PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV38PagAtual), 4, 0))), "."));
				AssignAttri("", false, "AV38PagAtual", StringUtil.LTrimStr( (decimal)(AV38PagAtual), 4, 0));
			}
		}

		protected void init_default_properties( )
		{
			// Each field is given the identifier used to address that control; several match the
			// names used in init_web_controls and the event keys in InitializeDynEvents.
			lblTxtmensagem_Internalname = "TXTMENSAGEM";
			lblTxttitulo_Internalname = "TXTTITULO";
			lblTxbfiltrorazonsocial_Internalname = "TXBFILTRORAZONSOCIAL";
			lblTxbfiltrofechainicio_Internalname = "TXBFILTROFECHAINICIO";
			edtavFiltromigrazsocial_Internalname = "vFILTROMIGRAZSOCIAL";
			edtavFiltromigfechainicioini_Internalname = "vFILTROMIGFECHAINICIOINI";
			lblTxbfiltrofechainiciohifem_Internalname = "TXBFILTROFECHAINICIOHIFEM";
			edtavFiltromigfechainiciofin_Internalname = "vFILTROMIGFECHAINICIOFIN";
			lblTxbfiltroruc_Internalname = "TXBFILTRORUC";
			lblTxbfiltroestado_Internalname = "TXBFILTROESTADO";
			lblTxbfiltrofechafin_Internalname = "TXBFILTROFECHAFIN";
			edtavFiltromigruc_Internalname = "vFILTROMIGRUC";
			cmbavFiltromigestado_Internalname = "vFILTROMIGESTADO";
			edtavFiltromigfechafinini_Internalname = "vFILTROMIGFECHAFININI";
			lblTxbfiltrofechafinhifem_Internalname = "TXBFILTROFECHAFINHIFEM";
			edtavFiltromigfechafinfin_Internalname = "vFILTROMIGFECHAFINFIN";
			tblTable5_Internalname = "TABLE5";
			bttBtnpesquisar_Internalname = "BTNPESQUISAR";
			edtMigSec_Internalname = "MIGSEC";
			cmbMigEstado_Internalname = "MIGESTADO";
			edtMigFechaInicio_Internalname = "MIGFECHAINICIO";
			edtMigFechaFin_Internalname = "MIGFECHAFIN";
			edtMigRazSocial_Internalname = "MIGRAZSOCIAL";
			cmbMigTipo_Internalname = "MIGTIPO";
			edtavGridestado_Internalname = "vGRIDESTADO";
			edtavGridmigtipvarchar_Internalname = "vGRIDMIGTIPVARCHAR";
			edtMigRuc_Internalname = "MIGRUC";
			edtavGridmigrazsocial_Internalname = "vGRIDMIGRAZSOCIAL";
			edtMigFechaProg_Internalname = "MIGFECHAPROG";
			edtavGridmigfechainicio_Internalname = "vGRIDMIGFECHAINICIO";
			edtavGridmigfechafin_Internalname = "vGRIDMIGFECHAFIN";
			edtavGridtiempomigracion_Internalname = "vGRIDTIEMPOMIGRACION";
			edtavGridmasdetalles_Internalname = "vGRIDMASDETALLES";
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
			tblTable2_Internalname = "TABLE2";
			divSection3_Internalname = "SECTION3";
			tblTable4_Internalname = "TABLE4";
			tblTable1_Internalname = "TABLE1";
			bttBtnvoltar_Internalname = "BTNVOLTAR";
			lblTxbtopo_Internalname = "TXBTOPO";
			// The form and grid internal names come last, after all the controls nested inside
			// them.
			Form.Internalname = "FORM";
			subGrddados_Internalname = "GRDDADOS";
		}

		public override void initialize_properties( )
		{
			// The theme is set before init_default_properties and the property assignments that
			// follow.
			context.SetDefaultTheme("Blank");
			init_default_properties();
			edtavGridmasdetalles_Jsonclick = "";
			edtavGridtiempomigracion_Jsonclick = "";
			edtavGridmigfechafin_Jsonclick = "";
			edtavGridmigfechainicio_Jsonclick = "";
			edtMigFechaProg_Jsonclick = "";
			edtavGridmigrazsocial_Jsonclick = "";
			edtMigRuc_Jsonclick = "";
			edtavGridmigtipvarchar_Jsonclick = "";
			edtavGridestado_Jsonclick = "";
			cmbMigTipo_Jsonclick = "";
			edtMigRazSocial_Jsonclick = "";
			edtMigFechaFin_Jsonclick = "";
			edtMigFechaInicio_Jsonclick = "";
			cmbMigEstado_Jsonclick = "";
			edtMigSec_Jsonclick = "";
			edtavFiltromigfechafinfin_Jsonclick = "";
			edtavFiltromigfechafinini_Jsonclick = "";
			cmbavFiltromigestado_Jsonclick = "";
			edtavFiltromigruc_Jsonclick = "";
			edtavFiltromigfechainiciofin_Jsonclick = "";
			edtavFiltromigfechainicioini_Jsonclick = "";
			edtavFiltromigrazsocial_Jsonclick = "";
			edtavTotalregistors_Jsonclick = "";
			// 0xFFFFFF is white in RGB; the same value is used for the total-pages field and the
			// form background.
			edtavTotalregistors_Backcolor = (int)(0xFFFFFF);
			edtavTotalregistors_Enabled = 1;
			cmbavMostrando2_Jsonclick = "";
			edtavTotalpaginas_Jsonclick = "";
			edtavTotalpaginas_Backcolor = (int)(0xFFFFFF);
			edtavTotalpaginas_Enabled = 1;
			cmbavPagatual_Jsonclick = "";
			bttBtn_ultimo_Enabled = 1;
			bttBtn_proximo_Enabled = 1;
			bttBtn_anterior_Enabled = 1;
			bttBtn_primeiro_Enabled = 1;
			// Grid rows can be neither collapsed nor selected.
			subGrddados_Allowcollapsing = 0;
			subGrddados_Allowselection = 0;
			// The grid-only display variables are disabled, so their cells render read-only while
			// the filter fields stay editable.
			edtavGridmasdetalles_Enabled = 0;
			edtavGridtiempomigracion_Enabled = 0;
			edtavGridmigrazsocial_Enabled = 0;
			edtavGridmigtipvarchar_Enabled = 0;
			edtavGridestado_Enabled = 0;
			subGrddados_Header = "";
			subGrddados_Class = "Grid tab_master";
			// The paging buttons start with two different classes: first and previous get one,
			// next and last get the other.
			bttBtn_ultimo_Class = "paginacao_ativa";
			bttBtn_proximo_Class = "paginacao_ativa";
			bttBtn_anterior_Class = "paginacao_inativa";
			bttBtn_primeiro_Class = "paginacao_inativa";
			cmbavPagatual.Enabled = 1;
			lblTxttitulo_Caption = "txtTitulo";
			subGrddados_Width = 100;
			subGrddados_Backcolorstyle = 0;
			lblTxtmensagem_Caption = "txtMensagem";
			// A row count of zero is the grid's initial setting; the row limit is not fixed here.
			subGrddados_Rows = 0;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			// The form caption is the only visible page title set in this method; the title and
			// message labels get placeholder captions above.
			Form.Caption = "Migraciones ya realizadas";
		}

		protected override bool IsSpaSupported( )
		{
			// Returning false tells the base class that this page does not support single-page
			// navigation.
			return false ;
		}

		public override void InitializeDynEvents( )
		{
			// Each event's metadata is split over two calls: the first gives the handler name and
			// an empty input-parameter list, and the second closes the JSON with an empty
			// output-parameter list. Both calls must use the same key, in this order.
			setEventMetadata("VALIDV_FILTROMIGFECHAINICIOINI","{handler:'Validv_Filtromigfechainicioini',iparms:[]");
			setEventMetadata("VALIDV_FILTROMIGFECHAINICIOINI",",oparms:[]}");
			setEventMetadata("VALIDV_FILTROMIGFECHAINICIOFIN","{handler:'Validv_Filtromigfechainiciofin',iparms:[]");
			setEventMetadata("VALIDV_FILTROMIGFECHAINICIOFIN",",oparms:[]}");
			setEventMetadata("VALIDV_FILTROMIGESTADO","{handler:'Validv_Filtromigestado',iparms:[]");
			setEventMetadata("VALIDV_FILTROMIGESTADO",",oparms:[]}");
			setEventMetadata("VALIDV_FILTROMIGFECHAFININI","{handler:'Validv_Filtromigfechafinini',iparms:[]");
			setEventMetadata("VALIDV_FILTROMIGFECHAFININI",",oparms:[]}");
			setEventMetadata("VALIDV_FILTROMIGFECHAFINFIN","{handler:'Validv_Filtromigfechafinfin',iparms:[]");
			setEventMetadata("VALIDV_FILTROMIGFECHAFINFIN",",oparms:[]}");
			setEventMetadata("VALIDV_MOSTRANDO2","{handler:'Validv_Mostrando2',iparms:[]");
			setEventMetadata("VALIDV_MOSTRANDO2",",oparms:[]}");
			// The handler for the grid's details column is registered under the key "NULL" instead
			// of a VALIDV_ key, but with the same two-part form.
			setEventMetadata("NULL","{handler:'Validv_Gridmasdetalles',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}
	}
}
