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
		/// Sets up the combo boxes: the status filter, the per-row status and type cells, the
		/// page-size choice and the page selector. Each combo then coerces its bound variable to
		/// one of its own item values, so a value with no matching item is replaced before the page
		/// is rendered.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavFiltromigestado.Name = "vFILTROMIGESTADO";
			cmbavFiltromigestado.WebTags = "";
			// The status filter gets an extra first item "0" with an empty label. It lets the user
			// leave the status unfiltered, because the row status combo below only offers 1 to 4.
			cmbavFiltromigestado.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
			cmbavFiltromigestado.addItem("1", "Pendiente de migración", 0);
			cmbavFiltromigestado.addItem("2", "Migración en proceso", 0);
			cmbavFiltromigestado.addItem("3", "Migración finalizada con éxito", 0);
			cmbavFiltromigestado.addItem("4", "Migración finalizada con error", 0);
			if ( cmbavFiltromigestado.ItemCount > 0 )
			{
				// The current filter value is formatted with width 1 before lookup, so only the
				// single-digit codes 0 to 4 can match an item. initialize() sets this filter to 1,
				// so a first visit shows only status 1 unless the user changes it.
				AV17filtroMigEstado = (short)(NumberUtil.Val( cmbavFiltromigestado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV17filtroMigEstado), 1, 0))), "."));
				AssignAttri("", false, "AV17filtroMigEstado", StringUtil.Str( (decimal)(AV17filtroMigEstado), 1, 0));
			}
			// The row combos are named with the current grid row index appended, for example
			// "MIGESTADO_0001". This gives each rendered row its own control name when the grid
			// posts values back.
			GXCCtl = "MIGESTADO_" + sGXsfl_45_idx;
			cmbMigEstado.Name = GXCCtl;
			cmbMigEstado.WebTags = "";
			cmbMigEstado.addItem("1", "Pendiente de migración", 0);
			cmbMigEstado.addItem("2", "Migración en proceso", 0);
			cmbMigEstado.addItem("3", "Migración finalizada con éxito", 0);
			cmbMigEstado.addItem("4", "Migración finalizada con error", 0);
			if ( cmbMigEstado.ItemCount > 0 )
			{
				// Row status and type are coerced but not pushed to the client with AssignAttri.
				// They are per-row grid cells, not form-level variables.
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
			// The page-size options are fixed at 5, 10, 15, 20, 50 and 100. The width of 3 used in
			// formatting fits the largest of them.
			cmbavMostrando2.Name = "vMOSTRANDO2";
			cmbavMostrando2.WebTags = "";
			cmbavMostrando2.addItem("5", "5", 0);
			cmbavMostrando2.addItem("10", "10", 0);
			cmbavMostrando2.addItem("15", "15", 0);
			cmbavMostrando2.addItem("20", "20", 0);
			cmbavMostrando2.addItem("50", "50", 0);
			cmbavMostrando2.addItem("100", "100", 0);
			if ( cmbavMostrando2.ItemCount > 0 )
			{
				// The page size is formatted with width 3 before it is matched against the items,
				// so a value such as 100 still finds its entry.
				AV33Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV33Mostrando2), 3, 0))), "."));
				AssignAttri("", false, "AV33Mostrando2", StringUtil.LTrimStr( (decimal)(AV33Mostrando2), 3, 0));
			}
			// The page selector is declared here with no items. Its ItemCount test is therefore
			// false at this point, so AV38PagAtual is not coerced here.
			cmbavPagatual.Name = "vPAGATUAL";
			cmbavPagatual.WebTags = "";
			if ( cmbavPagatual.ItemCount > 0 )
			{
				AV38PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV38PagAtual), 4, 0))), "."));
				AssignAttri("", false, "AV38PagAtual", StringUtil.LTrimStr( (decimal)(AV38PagAtual), 4, 0));
			}
		}

		protected void init_default_properties( )
		{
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
			Form.Internalname = "FORM";
			subGrddados_Internalname = "GRDDADOS";
		}

		/// <summary>
		/// Sets the initial look and state of every control before the first render. The
		/// previous/first buttons start inactive and the next/last buttons start active, as on page
		/// one.
		/// </summary>
		public override void initialize_properties( )
		{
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
			subGrddados_Allowcollapsing = 0;
			subGrddados_Allowselection = 0;
			edtavGridmasdetalles_Enabled = 0;
			edtavGridtiempomigracion_Enabled = 0;
			edtavGridmigrazsocial_Enabled = 0;
			edtavGridmigtipvarchar_Enabled = 0;
			edtavGridestado_Enabled = 0;
			subGrddados_Header = "";
			subGrddados_Class = "Grid tab_master";
			bttBtn_ultimo_Class = "paginacao_ativa";
			bttBtn_proximo_Class = "paginacao_ativa";
			bttBtn_anterior_Class = "paginacao_inativa";
			bttBtn_primeiro_Class = "paginacao_inativa";
			cmbavPagatual.Enabled = 1;
			lblTxttitulo_Caption = "txtTitulo";
			subGrddados_Width = 100;
			subGrddados_Backcolorstyle = 0;
			lblTxtmensagem_Caption = "txtMensagem";
			// A value of 0 rows leaves the grid's row count to be set elsewhere. The page-size
			// combo is the visible control for that choice.
			subGrddados_Rows = 0;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Migraciones ya realizadas";
		}

		/// <summary>
		/// Returning false means the page is always served as a full page load, not as a
		/// single-page-app fragment.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false ;
		}

		/// <summary>
		/// Registers the client-side validation events for each filter field and for the page-size
		/// combo. Each event is set in two calls, the input part and then the output part, so the
		/// two strings together form one metadata object.
		/// </summary>
		public override void InitializeDynEvents( )
		{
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
			// The details-link validation is registered under the event name "NULL" rather than a
			// VALIDV_ name.
			setEventMetadata("NULL","{handler:'Validv_Gridmasdetalles',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Writes out any buffered output before releasing data resources. Connections are closed
		/// only when this object is the main program of the request, so a page embedded in another
		/// keeps the connections its host still needs.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets all state to empty or minimum values and wires up the data provider.
		/// DateTime.MinValue marks a date filter or date field that has no value.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			AV22filtroMigRazSocial = "";
			AV21filtroMigFechaInicioIni = DateTime.MinValue;
			AV23filtroMigRuc = "";
			// This default makes the list start filtered to status 1 instead of showing all
			// statuses.
			AV17filtroMigEstado = 1;
			AV19filtroMigFechaFinIni = DateTime.MinValue;
			AV43VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV10AuxIconeEstado = "";
			AV8AuxDescricaoEstado = "";
			AV5AuxAuxiliarEstado = "";
			AV7AuxClaveSocioCollection = new GxSimpleCollection<string>();
			AV13AuxRazaoSocialParceiros = "";
			A1895MigEmpClaveSocio = "";
			A1575SocClaveSocio = "";
			A1577SocRazaoSocial = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			lblTxtmensagem_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtnvoltar_Jsonclick = "";
			lblTxbtopo_Jsonclick = "";
			GrddadosContainer = new GXWebGrid( context);
			sStyleString = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			A1884MigFechaInicio = DateTime.MinValue;
			A1885MigFechaFin = DateTime.MinValue;
			A1889MigRazSocial = "";
			AV24gridEstado = "";
			AV49GridMigTipVarChar = "";
			A1882MigRuc = "";
			AV28gridMigRazSocial = "";
			A1891MigFechaProg = DateTime.MinValue;
			AV27gridMigFechaInicio = "";
			AV26gridMigFechaFin = "";
			AV29gridTiempoMigracion = "";
			AV25gridMasDetalles = "";
			AV59Pgmdesc = "";
			AV58Pgmname = "";
			scmdbuf = "";
			lV22filtroMigRazSocial = "";
			AV46MigSecSocioCollection = new GxSimpleCollection<long>();
			AV55auxfiltroMigFechaInicioFin = DateTime.MinValue;
			AV50auxfiltroMigFechaFinFin = DateTime.MinValue;
			// Each result buffer is a one-element array that the data provider fills row by row.
			// The "n" bool arrays flag whether the matching nullable date or text column came back
			// null.
			H00GC2_A1891MigFechaProg = new DateTime[] {DateTime.MinValue} ;
			H00GC2_A1882MigRuc = new string[] {""} ;
			H00GC2_A1888MigTipo = new short[1] ;
			H00GC2_A1889MigRazSocial = new string[] {""} ;
			H00GC2_A1885MigFechaFin = new DateTime[] {DateTime.MinValue} ;
			H00GC2_n1885MigFechaFin = new bool[] {false} ;
			H00GC2_A1884MigFechaInicio = new DateTime[] {DateTime.MinValue} ;
			H00GC2_n1884MigFechaInicio = new bool[] {false} ;
			H00GC2_A1883MigEstado = new short[1] ;
			H00GC2_A1879MigSec = new long[1] ;
			GXCCtl = "";
			forbiddenHiddens = new GXProperties();
			hsh = "";
			H00GC3_AGRDDADOS_nRecordCount = new long[1] ;
			AV20filtroMigFechaInicioFin = DateTime.MinValue;
			AV18filtroMigFechaFinFin = DateTime.MinValue;
			AV42TotalRegistors = "";
			GXEncryptionTmp = "";
			AV39SDTBRead = new SdtSDTBread(context);
			AV44WebSession = context.GetSession();
			AV9auxHTML = "";
			GXt_char1 = "";
			AV6AuxClaveSocio = "";
			AV11AuxMigEmpClaveSocio = "";
			H00GC4_A1886MigEmpCodigoInHouse = new long[1] ;
			H00GC4_A1879MigSec = new long[1] ;
			H00GC4_A1895MigEmpClaveSocio = new string[] {""} ;
			H00GC4_n1895MigEmpClaveSocio = new bool[] {false} ;
			H00GC5_A1574SocSequencial = new long[1] ;
			H00GC5_A1575SocClaveSocio = new string[] {""} ;
			H00GC5_A1577SocRazaoSocial = new string[] {""} ;
			H00GC6_A1886MigEmpCodigoInHouse = new long[1] ;
			H00GC6_A1895MigEmpClaveSocio = new string[] {""} ;
			H00GC6_n1895MigEmpClaveSocio = new bool[] {false} ;
			H00GC6_A1879MigSec = new long[1] ;
			lblTxttitulo_Jsonclick = "";
			bttBtnpesquisar_Jsonclick = "";
			subGrddados_Linesclass = "";
			GrddadosColumn = new GXWebColumn();
			bttBtn_primeiro_Jsonclick = "";
			bttBtn_anterior_Jsonclick = "";
			bttBtn_proximo_Jsonclick = "";
			bttBtn_ultimo_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock666_Jsonclick = "";
			lblTxbfiltrorazonsocial_Jsonclick = "";
			lblTxbfiltrofechainicio_Jsonclick = "";
			lblTxbfiltrofechainiciohifem_Jsonclick = "";
			lblTxbfiltroruc_Jsonclick = "";
			lblTxbfiltroestado_Jsonclick = "";
			lblTxbfiltrofechafin_Jsonclick = "";
			lblTxbfiltrofechafinhifem_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			GrddadosRow = new GXWebRow();
			ROClassString = "";
			// The order of the buffer groups follows the order of cursors in hmig007__default.
			// Cursor 0 is the grid query, cursor 1 its record count, and cursors 2 to 4 are the
			// related company and partner lookups. Reordering a group would bind its columns to
			// the wrong query.
			pr_default = new DataStoreProvider(context, new hmig007__default(),
				new Object[][] {
					new Object[] {
					H00GC2_A1891MigFechaProg, H00GC2_A1882MigRuc, H00GC2_A1888MigTipo, H00GC2_A1889MigRazSocial, H00GC2_A1885MigFechaFin, H00GC2_n1885MigFechaFin, H00GC2_A1884MigFechaInicio, H00GC2_n1884MigFechaInicio, H00GC2_A1883MigEstado, H00GC2_A1879MigSec
					}
					, new Object[] {
					H00GC3_AGRDDADOS_nRecordCount
					}
					, new Object[] {
					H00GC4_A1886MigEmpCodigoInHouse, H00GC4_A1879MigSec, H00GC4_A1895MigEmpClaveSocio, H00GC4_n1895MigEmpClaveSocio
					}
					, new Object[] {
					H00GC5_A1574SocSequencial, H00GC5_A1575SocClaveSocio, H00GC5_A1577SocRazaoSocial
					}
					, new Object[] {
					H00GC6_A1886MigEmpCodigoInHouse, H00GC6_A1895MigEmpClaveSocio, H00GC6_n1895MigEmpClaveSocio, H00GC6_A1879MigSec
					}
				}
			);
			// The program name and description are assigned twice with the same values. The second
			// pair has no further effect.
			AV59Pgmdesc = "Migraciones ya realizadas";
			AV58Pgmname = "HMIG007";
			AV59Pgmdesc = "Migraciones ya realizadas";
			AV58Pgmname = "HMIG007";
			context.Gx_err = 0;
			// The computed grid columns and the total-records and total-pages fields are
			// read-only. This repeats the disabled state after initialize_properties has enabled
			// the two totals.
			edtavGridestado_Enabled = 0;
			edtavGridmigtipvarchar_Enabled = 0;
			edtavGridmigrazsocial_Enabled = 0;
			edtavGridtiempomigracion_Enabled = 0;
			edtavGridmasdetalles_Enabled = 0;
			edtavTotalregistors_Enabled = 0;
			edtavTotalpaginas_Enabled = 0;
		}
	}
}
