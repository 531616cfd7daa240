/*
 * Drives the steps of a CAE import page and writes part of its HTML. The step routines S112, S245,
 * S212, S222 and S232 each set the Visible flags of the same seven tables and push every change to
 * the client with AssignProp. Each step leaves one of those tables shown. S162 resets the
 * AV24SDTCAE record, and S132 splits that record's number range over the selected rows of
 * AV55SDTFaixasCollection. E242K2 emits one grid row per collection item. The wb_table writers
 * form a chain: each "e" routine calls the next writer, so the call order fixes the nesting and
 * order of the markup.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Images;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Xml;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Http.Server;

namespace GeneXus.Programs {
	public partial class hcae001 : GXDataArea
,System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Resets every field of AV24SDTCAE to a blank state: strings to "", numbers to 0, dates to
		/// DateTime.MinValue, the document type to 182 and both flags to "N".
		/// </summary>
		protected void S162( )
		{
			/* 'NOVOCAE' Routine */
			returnInSub = false;
			// The whole SDT is sent to the Ajax response after each field change, so the client
			// copy matches the server copy once the routine ends, whichever field is added or
			// removed.
			AV24SDTCAE.gxTpr_Ruce = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			AV24SDTCAE.gxTpr_Tcfe_tipocfe = 182;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			AV24SDTCAE.gxTpr_Serie_serie = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			AV24SDTCAE.gxTpr_Dnro_nroini = 0;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			AV24SDTCAE.gxTpr_Hnro_nrofim = 0;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			AV24SDTCAE.gxTpr_Ta = "";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			AV24SDTCAE.gxTpr_Na_caeid = 0;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			AV24SDTCAE.gxTpr_Fa_dtaautorizacao = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			AV24SDTCAE.gxTpr_Fvd_dtavencimento = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			// The two flags hold "N" rather than a boolean, so any code that tests them must
			// compare against the string.
			AV24SDTCAE.gxTpr_Caepadrao = "N";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			AV24SDTCAE.gxTpr_Caeespecial = "N";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
			AV24SDTCAE.gxTpr_Causalcaeesp = 0;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SDTCAE", AV24SDTCAE);
		}

		/// <summary>
		/// Sets up the first screen. AV77RegistrarCAE equal to 2 shows the manual-entry table. Any
		/// other value, including 0, shows the import table. Every other step table is then hidden,
		/// the uploaded blob and first-step flag are cleared, and the back button is shown.
		/// </summary>
		protected void S112( )
		{
			/* 'INICIALIZAR' Routine */
			returnInSub = false;
			if ( AV77RegistrarCAE == 2 )
			{
				tblTblimport_Visible = 0;
				AssignProp("", false, tblTblimport_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblimport_Visible), 5, 0), true);
				tblTblcadastro_Visible = 1;
				AssignProp("", false, tblTblcadastro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcadastro_Visible), 5, 0), true);
			}
			else
			{
				tblTblimport_Visible = 1;
				AssignProp("", false, tblTblimport_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblimport_Visible), 5, 0), true);
				tblTblcadastro_Visible = 0;
				AssignProp("", false, tblTblcadastro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcadastro_Visible), 5, 0), true);
			}
			tblTblcaeexiste_Visible = 0;
			AssignProp("", false, tblTblcaeexiste_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcaeexiste_Visible), 5, 0), true);
			tblTbletapa2_Visible = 0;
			AssignProp("", false, tblTbletapa2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbletapa2_Visible), 5, 0), true);
			tblTblempresas_Visible = 0;
			AssignProp("", false, tblTblempresas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblempresas_Visible), 5, 0), true);
			tblTblunicaempresa_Visible = 0;
			AssignProp("", false, tblTblunicaempresa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblunicaempresa_Visible), 5, 0), true);
			tblTbltipocontrole_Visible = 0;
			AssignProp("", false, tblTbltipocontrole_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbltipocontrole_Visible), 5, 0), true);
			// The blob's control gets its URL from PathToRelativeUrl of the now empty value, so
			// the client no longer points at a previously uploaded file.
			AV5CAExmlBLOB = "";
			AssignProp("", false, edtavCaexmlblob_Internalname, "URL", context.PathToRelativeUrl( AV5CAExmlBLOB), true);
			// Cleared here so that any earlier pass through the first step does not carry over
			// when the page is initialised again.
			AV90isPassouPrimeiraEtapa = false;
			AssignAttri("", false, "AV90isPassouPrimeiraEtapa", AV90isPassouPrimeiraEtapa);
			bttBtnvoltar_Visible = 1;
			AssignProp("", false, bttBtnvoltar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnvoltar_Visible), 5, 0), true);
		}

		/// <summary>
		/// Shows only the table for an already existing CAE. The back button is also hidden, so the
		/// user cannot step back from this state.
		/// </summary>
		protected void S245( )
		{
			/* 'ESTOULOTEEXISTENTE' Routine */
			returnInSub = false;
			tblTblimport_Visible = 0;
			AssignProp("", false, tblTblimport_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblimport_Visible), 5, 0), true);
			tblTblcadastro_Visible = 0;
			AssignProp("", false, tblTblcadastro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcadastro_Visible), 5, 0), true);
			tblTblcaeexiste_Visible = 1;
			AssignProp("", false, tblTblcaeexiste_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcaeexiste_Visible), 5, 0), true);
			tblTbletapa2_Visible = 0;
			AssignProp("", false, tblTbletapa2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbletapa2_Visible), 5, 0), true);
			tblTblunicaempresa_Visible = 0;
			AssignProp("", false, tblTblunicaempresa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblunicaempresa_Visible), 5, 0), true);
			tblTblempresas_Visible = 0;
			AssignProp("", false, tblTblempresas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblempresas_Visible), 5, 0), true);
			tblTbltipocontrole_Visible = 0;
			AssignProp("", false, tblTbltipocontrole_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbltipocontrole_Visible), 5, 0), true);
			bttBtnvoltar_Visible = 0;
			AssignProp("", false, bttBtnvoltar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnvoltar_Visible), 5, 0), true);
		}

		/// <summary>
		/// Shows only the second-step table and hides the back button. Same visibility pattern as
		/// S245, differing in which single table is switched on.
		/// </summary>
		protected void S212( )
		{
			/* 'ETAPA2' Routine */
			returnInSub = false;
			tblTblimport_Visible = 0;
			AssignProp("", false, tblTblimport_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblimport_Visible), 5, 0), true);
			tblTblcadastro_Visible = 0;
			AssignProp("", false, tblTblcadastro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcadastro_Visible), 5, 0), true);
			tblTblcaeexiste_Visible = 0;
			AssignProp("", false, tblTblcaeexiste_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcaeexiste_Visible), 5, 0), true);
			tblTbletapa2_Visible = 1;
			AssignProp("", false, tblTbletapa2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbletapa2_Visible), 5, 0), true);
			tblTblunicaempresa_Visible = 0;
			AssignProp("", false, tblTblunicaempresa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblunicaempresa_Visible), 5, 0), true);
			tblTblempresas_Visible = 0;
			AssignProp("", false, tblTblempresas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblempresas_Visible), 5, 0), true);
			tblTbltipocontrole_Visible = 0;
			AssignProp("", false, tblTbltipocontrole_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbltipocontrole_Visible), 5, 0), true);
			bttBtnvoltar_Visible = 0;
			AssignProp("", false, bttBtnvoltar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnvoltar_Visible), 5, 0), true);
		}

		/// <summary>
		/// Third step. It marks AV100isEtapa3, hides all seven tables and the back button, and
		/// makes the emission-type combo visible. It then picks the table to show from
		/// AV59OpcoesEmpresas.
		/// </summary>
		protected void S222( )
		{
			/* 'ETAPA3' Routine */
			returnInSub = false;
			AV100isEtapa3 = true;
			tblTblimport_Visible = 0;
			AssignProp("", false, tblTblimport_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblimport_Visible), 5, 0), true);
			tblTblcadastro_Visible = 0;
			AssignProp("", false, tblTblcadastro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcadastro_Visible), 5, 0), true);
			tblTblcaeexiste_Visible = 0;
			AssignProp("", false, tblTblcaeexiste_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcaeexiste_Visible), 5, 0), true);
			tblTbletapa2_Visible = 0;
			AssignProp("", false, tblTbletapa2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbletapa2_Visible), 5, 0), true);
			tblTbltipocontrole_Visible = 0;
			AssignProp("", false, tblTbltipocontrole_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbltipocontrole_Visible), 5, 0), true);
			tblTblunicaempresa_Visible = 0;
			AssignProp("", false, tblTblunicaempresa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblunicaempresa_Visible), 5, 0), true);
			tblTblempresas_Visible = 0;
			AssignProp("", false, tblTblempresas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblempresas_Visible), 5, 0), true);
			bttBtnvoltar_Visible = 0;
			AssignProp("", false, bttBtnvoltar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnvoltar_Visible), 5, 0), true);
			cmbavTipoemissao.Visible = 1;
			AssignProp("", false, cmbavTipoemissao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTipoemissao.Visible), 5, 0), true);
			// With AV59OpcoesEmpresas equal to 1, S122 runs first. If S122 sets returnInSub, the
			// routine returns before showing the single-company table, leaving every table hidden
			// and only the combo visible. Any other value shows the control-type table instead.
			if ( AV59OpcoesEmpresas == 1 )
			{
				S122 ();
				if (returnInSub) return;
				tblTblunicaempresa_Visible = 1;
				AssignProp("", false, tblTblunicaempresa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblunicaempresa_Visible), 5, 0), true);
			}
			else
			{
				tblTbltipocontrole_Visible = 1;
				AssignProp("", false, tblTbltipocontrole_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbltipocontrole_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Fourth step. It shows the companies table, clears AV40DefinirFaixas and then runs S252.
		/// The check after S252 passes its early exit on to this routine's caller.
		/// </summary>
		protected void S232( )
		{
			/* 'ETAPA4' Routine */
			returnInSub = false;
			tblTblimport_Visible = 0;
			AssignProp("", false, tblTblimport_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblimport_Visible), 5, 0), true);
			tblTblcadastro_Visible = 0;
			AssignProp("", false, tblTblcadastro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcadastro_Visible), 5, 0), true);
			tblTblcaeexiste_Visible = 0;
			AssignProp("", false, tblTblcaeexiste_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcaeexiste_Visible), 5, 0), true);
			tblTbletapa2_Visible = 0;
			AssignProp("", false, tblTbletapa2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbletapa2_Visible), 5, 0), true);
			tblTblunicaempresa_Visible = 0;
			AssignProp("", false, tblTblunicaempresa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblunicaempresa_Visible), 5, 0), true);
			tblTblempresas_Visible = 1;
			AssignProp("", false, tblTblempresas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblempresas_Visible), 5, 0), true);
			tblTbltipocontrole_Visible = 0;
			AssignProp("", false, tblTbltipocontrole_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTbltipocontrole_Visible), 5, 0), true);
			bttBtnvoltar_Visible = 0;
			AssignProp("", false, bttBtnvoltar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnvoltar_Visible), 5, 0), true);
			AV40DefinirFaixas = false;
			AssignAttri("", false, "AV40DefinirFaixas", AV40DefinirFaixas);
			S252 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Splits the range from AV24SDTCAE's start number to its end number into consecutive
		/// sub-ranges, one per selected row, and writes each sub-range into its row. Unselected
		/// rows get 0 to 0. Example: range 1..100 with three selected rows gives 33 numbers each,
		/// so the rows get 1-33, 34-66 and 67-100. The last row absorbs the remainder of the
		/// division.
		/// </summary>
		protected void S132( )
		{
			/* 'DEFININDOFAIXAS' Routine */
			returnInSub = false;
			// First pass: counts the selected rows, so the second pass can tell which selected row
			// is the last one.
			AV20EmpRucQuan = 0;
			AV154GXV16 = 1;
			while ( AV154GXV16 <= AV55SDTFaixasCollection.Count )
			{
				AV54SDTFaixas = ((SdtSDTFaixas)AV55SDTFaixasCollection.Item(AV154GXV16));
				if ( AV54SDTFaixas.gxTpr_Selecionado )
				{
					AV20EmpRucQuan = (short)(AV20EmpRucQuan+1);
				}
				AV154GXV16 = (int)(AV154GXV16+1);
			}
			// With no row selected, the routine writes the message returned by pnuc037 into the
			// message label and sets the context's return fields. It then sets returnInSub so that
			// callers checking it stop, and no row's range is touched.
			if ( AV20EmpRucQuan == 0 )
			{
				GXt_char9 = "";
				new pnuc037(context ).execute(  "¡Seleccione por lo menos una sucursal!", 3, "", out  GXt_char9) ;
				lblTxbmensagem_Caption = GXt_char9;
				AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
				context.setWebReturnParms(new Object[] {});
				context.setWebReturnParmsMetadata(new Object[] {});
				context.wjLocDisableFrm = 1;
				context.nUserReturn = 1;
				returnInSub = true;
				if (true) return;
			}
			// With one selected row, the whole range goes to it. Example: start 10 and end 19 give
			// AV52NumerosPorFaixa = 10.
			if ( AV20EmpRucQuan == 1 )
			{
				AV49CAENroIni = AV24SDTCAE.gxTpr_Dnro_nroini;
				AssignAttri("", false, "AV49CAENroIni", StringUtil.LTrimStr( (decimal)(AV49CAENroIni), 7, 0));
				AV50CAENroFim = AV24SDTCAE.gxTpr_Hnro_nrofim;
				AssignAttri("", false, "AV50CAENroFim", StringUtil.LTrimStr( (decimal)(AV50CAENroFim), 7, 0));
				AV52NumerosPorFaixa = (int)(AV24SDTCAE.gxTpr_Hnro_nrofim-AV24SDTCAE.gxTpr_Dnro_nroini+1);
				AssignAttri("", false, "AV52NumerosPorFaixa", StringUtil.LTrimStr( (decimal)(AV52NumerosPorFaixa), 7, 0));
			}
			else
			{
				// With several rows, the count per row is the total truncated toward zero.
				// Example: total 100 over 3 rows gives 33, and the leftover 1 reaches the last row
				// through the branch that ends at the record's end number.
				AV51Total = (int)(AV24SDTCAE.gxTpr_Hnro_nrofim-AV24SDTCAE.gxTpr_Dnro_nroini+1);
				AV52NumerosPorFaixa = (int)(NumberUtil.Trunc( (decimal)(AV51Total/ (decimal)(AV20EmpRucQuan)), 0));
				AssignAttri("", false, "AV52NumerosPorFaixa", StringUtil.LTrimStr( (decimal)(AV52NumerosPorFaixa), 7, 0));
			}
			// Second pass. AV36i counts only selected rows, so its value picks the branch: the
			// first row starts at the record's start number, the last ends at its end number, and
			// middle rows start one past the previous end. AV50CAENroFim carries over across
			// unselected rows because those rows never change it.
			AV36i = 0;
			AV155GXV17 = 1;
			while ( AV155GXV17 <= AV55SDTFaixasCollection.Count )
			{
				AV54SDTFaixas = ((SdtSDTFaixas)AV55SDTFaixasCollection.Item(AV155GXV17));
				if ( AV54SDTFaixas.gxTpr_Selecionado )
				{
					AV36i = (short)(AV36i+1);
					// When only one row is selected, this branch is taken, not the last-row
					// branch. Its end, start + count - 1, then equals the record's end number.
					if ( AV36i == 1 )
					{
						AV49CAENroIni = (int)(AV24SDTCAE.gxTpr_Dnro_nroini);
						AssignAttri("", false, "AV49CAENroIni", StringUtil.LTrimStr( (decimal)(AV49CAENroIni), 7, 0));
						AV50CAENroFim = (int)(AV49CAENroIni+AV52NumerosPorFaixa-1);
						AssignAttri("", false, "AV50CAENroFim", StringUtil.LTrimStr( (decimal)(AV50CAENroFim), 7, 0));
					}
					else if ( AV36i == AV20EmpRucQuan )
					{
						AV49CAENroIni = (int)(AV50CAENroFim+1);
						AssignAttri("", false, "AV49CAENroIni", StringUtil.LTrimStr( (decimal)(AV49CAENroIni), 7, 0));
						AV50CAENroFim = (int)(AV24SDTCAE.gxTpr_Hnro_nrofim);
						AssignAttri("", false, "AV50CAENroFim", StringUtil.LTrimStr( (decimal)(AV50CAENroFim), 7, 0));
					}
					else
					{
						AV49CAENroIni = (int)(AV50CAENroFim+1);
						AssignAttri("", false, "AV49CAENroIni", StringUtil.LTrimStr( (decimal)(AV49CAENroIni), 7, 0));
						AV50CAENroFim = (int)(AV49CAENroIni+AV52NumerosPorFaixa-1);
						AssignAttri("", false, "AV50CAENroFim", StringUtil.LTrimStr( (decimal)(AV50CAENroFim), 7, 0));
					}
					// The computed start and end are stored on the row taken from the collection,
					// and the row is sent to the Ajax response after each field.
					AV54SDTFaixas.gxTpr_Empcaenroini = AV49CAENroIni;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
					AV54SDTFaixas.gxTpr_Empcaenrofim = AV50CAENroFim;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
				}
				else
				{
					AV54SDTFaixas.gxTpr_Empcaenroini = 0;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
					AV54SDTFaixas.gxTpr_Empcaenrofim = 0;
					context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
				}
				AV155GXV17 = (int)(AV155GXV17+1);
			}
		}

		/// <summary>
		/// Grid load. For each collection item in order, the routine makes it the CurrentItem,
		/// sends the collection to the client, and calls sendrow_1922 and sendsecurityrow_1922 to
		/// emit that row. wbStart is set to 192 unless it already holds -1.
		/// </summary>
		private void E242K2( )
		{
			/* Load Routine */
			returnInSub = false;
			AV131GXV2 = 1;
			while ( AV131GXV2 <= AV55SDTFaixasCollection.Count )
			{
				AV55SDTFaixasCollection.CurrentItem = ((SdtSDTFaixas)AV55SDTFaixasCollection.Item(AV131GXV2));
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55SDTFaixasCollection", AV55SDTFaixasCollection);
				if ( wbStart != -1 )
				{
					wbStart = 192;
				}
				sendrow_1922( ) ;
				sendsecurityrow_1922( ) ;
				AV131GXV2 = (int)(AV131GXV2+1);
			}
		}

		/// <summary>
		/// Writes the integration-type table: four rows, each with a label and a checkbox bound to
		/// AV104EmpEmisionBD, AV105EmpEmisionConector, AV106EmpEmisionDigitacion and
		/// AV107EmpEmisionWS. The table stays in the markup but gets display:none when
		/// tblTabletpintegracao_Visible is 0. wb_table2_219_2K2e is always called with the same
		/// flag, even when nothing is written.
		/// </summary>
		protected void wb_table2_219_2K2( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				if ( tblTabletpintegracao_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblTabletpintegracao_Internalname, tblTabletpintegracao_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Permite que a sucursal carregue um CAE e vincule ao tipo de emissão CBD.", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_HCAE001.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Check box */
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 224,'',false,'"+sGXsfl_192_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The checked state comes from BoolToStr of the bound variable, and "true" is the
				// value treated as checked, matching the 'true'/'false' pair in the click handler.
				GxWebStd.gx_checkbox_ctrl( context, chkavEmpemisionbd_Internalname, StringUtil.BoolToStr( AV104EmpEmisionBD), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(224, this, 'true', 'false','');gx.evt.onchange(this, event);\" "+"onblur=\""+""+";gx.evt.onblur(this,224);\"");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Permite que a sucursal carregue um CAE e vincule ao tipo de emissão Conector.", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_HCAE001.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Check box */
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 229,'',false,'"+sGXsfl_192_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavEmpemisionconector_Internalname, StringUtil.BoolToStr( AV105EmpEmisionConector), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(229, this, 'true', 'false','');gx.evt.onchange(this, event);\" "+"onblur=\""+""+";gx.evt.onblur(this,229);\"");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Permite que a sucursal carregue um CAE e vincule ao tipo de emissão Digitación ou Mobile.", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_HCAE001.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Check box */
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 234,'',false,'"+sGXsfl_192_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavEmpemisiondigitacion_Internalname, StringUtil.BoolToStr( AV106EmpEmisionDigitacion), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(234, this, 'true', 'false','');gx.evt.onchange(this, event);\" "+"onblur=\""+""+";gx.evt.onblur(this,234);\"");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Permite que a sucursal carregue um CAE e vincule ao tipo de emissão WS.", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_HCAE001.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Check box */
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 239,'',false,'"+sGXsfl_192_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				GxWebStd.gx_checkbox_ctrl( context, chkavEmpemisionws_Internalname, StringUtil.BoolToStr( AV107EmpEmisionWS), "", "", 1, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(239, this, 'true', 'false','');gx.evt.onchange(this, event);\" "+"onblur=\""+""+";gx.evt.onblur(this,239);\"");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_219_2K2e( true) ;
			}
			else
			{
				wb_table2_219_2K2e( false) ;
			}
		}

		/// <summary>
		/// Opens the outer table at 100% width, writes the page header label and opens the content
		/// div, then hands off to wb_table3_12_2K2. The div and table opened here stay open until
		/// wb_table9_167_2K2e closes them, so every writer in between nests inside them.
		/// </summary>
		protected void wb_table1_4_2K2( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "classref", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Div Control */
				GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Importación de la CAE", "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_HCAE001.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Div Control */
				GxWebStd.gx_div_start( context, divDivconteudoboxmeio_Internalname, 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
				wb_table3_12_2K2( true) ;
			}
			else
			{
				wb_table3_12_2K2( false) ;
			}
		}

		/// <summary>
		/// Continues the chain 3, 4, 5, 6, 7, 8, 9 by calling the next table writer. Changing which
		/// writer these "e" routines call changes the order of the page's tables.
		/// </summary>
		protected void wb_table3_12_2K2e( bool wbgen )
		{
			if ( wbgen )
			{
				wb_table4_36_2K2( true) ;
			}
			else
			{
				wb_table4_36_2K2( false) ;
			}
		}

		/// <summary>
		/// Next link: after table 4 finishes, table 5 is written.
		/// </summary>
		protected void wb_table4_36_2K2e( bool wbgen )
		{
			if ( wbgen )
			{
				wb_table5_108_2K2( true) ;
			}
			else
			{
				wb_table5_108_2K2( false) ;
			}
		}

		/// <summary>
		/// Next link: after table 5, table 6 is written.
		/// </summary>
		protected void wb_table5_108_2K2e( bool wbgen )
		{
			if ( wbgen )
			{
				wb_table6_119_2K2( true) ;
			}
			else
			{
				wb_table6_119_2K2( false) ;
			}
		}

		/// <summary>
		/// Next link: after table 6, table 7 is written.
		/// </summary>
		protected void wb_table6_119_2K2e( bool wbgen )
		{
			if ( wbgen )
			{
				wb_table7_134_2K2( true) ;
			}
			else
			{
				wb_table7_134_2K2( false) ;
			}
		}

		/// <summary>
		/// Next link: after table 7, table 8 is written.
		/// </summary>
		protected void wb_table7_134_2K2e( bool wbgen )
		{
			if ( wbgen )
			{
				wb_table8_152_2K2( true) ;
			}
			else
			{
				wb_table8_152_2K2( false) ;
			}
		}

		/// <summary>
		/// Next link: after table 8, table 9, the last in the chain, is written.
		/// </summary>
		protected void wb_table8_152_2K2e( bool wbgen )
		{
			if ( wbgen )
			{
				wb_table9_167_2K2( true) ;
			}
			else
			{
				wb_table9_167_2K2( false) ;
			}
		}

		/// <summary>
		/// Ends the chain by closing the content div, cell, row, body and outer table opened in
		/// wb_table1_4_2K2, then calls wb_table1_4_2K2e. With wbgen false, only the final call
		/// happens.
		/// </summary>
		protected void wb_table9_167_2K2e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_4_2K2e( true) ;
			}
			else
			{
				wb_table1_4_2K2e( false) ;
			}
		}
	}
}
