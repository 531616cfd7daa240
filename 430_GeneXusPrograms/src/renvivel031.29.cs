/*
 * Builds the rows of two kinds of grid, discounts/surcharges and payment methods, from the item
 * collections held in AV102SDTDig017Saida. Each kind has two routines: one fills a read-only grid
 * with preformatted text, wrapping a cell in error markup when its item carries a validation
 * message, and one fills an edit grid by copying raw item values into the bound variables. The
 * display routines also decide which of the two grid containers is visible, based on whether the
 * matching "gravar" label caption is empty, and show a notice label instead when the collection
 * has no items. All four walk their collection from index 1 up to Count and send one row, then its
 * security row, per item. A display routine stops at once if S202 sets returnInSub, which leaves
 * the remaining rows unsent.
 */
using System;
using System.Net;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class renvivel031 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Set before each row is sent, to a different value in each of the four routines, unless
		/// it already holds -1, which is kept.
		/// </summary>
		private short wbStart ;
		private short AV157CFEMeioPagSeq ;
		private short AV156CFEMeioPagCodigo ;
		private short AV158CFEMeioPagOrdem ;
		private short AV234HTMLCFEMeioPagSeq ;
		private short AV147CFEDescAdiSeq ;
		private short AV84CFEDescAdiCodigo ;
		private short AV85CFEDescAdiTipo ;
		private short AV87CFEDescAdiIndFaturacao ;
		private short AV238HTMLCFEDescAdiSeq ;
		private int subGriddescadihtml_Visible ;
		private int subGriddescadiedit_Visible ;
		private int subGridmeipghtml_Visible ;
		private int subGridmeipgedit_Visible ;
		private int lblTxtmsgdescontos_Visible ;
		private int edtavCfedescadicodigo_Enabled ;
		private int edtavCfedescadidescricao_Enabled ;
		private int edtavCfedescadivalor_Enabled ;
		/// <summary>
		/// Loop indexes, one for each routine (GXV5 for discount display, GXV6 for discount edit,
		/// GXV7 for payment display, GXV8 for payment edit), so the loops never share a counter.
		/// </summary>
		private int AV396GXV5 ;
		private int AV397GXV6 ;
		private int lblTxtmsgerroformapago_Visible ;
		private int lblTxtmsgmeipg_Visible ;
		private int edtavCfemeiopagcodigo_Enabled ;
		private int edtavCfemeiopagdescricao_Enabled ;
		private int edtavCfemeiopagordem_Enabled ;
		private int edtavCfemeiopagvalor_Enabled ;
		private int AV398GXV7 ;
		private int AV399GXV8 ;
		private decimal AV89CFEMeioPagValor ;
		private decimal AV86CFEDescAdiValor ;
		private string lblTxthtmlgravardesco_Caption ;
		private string lblTxthtmlgravarmeipg_Caption ;
		private string lblTxtmsgdescontos_Internalname ;
		private string edtavDescadidelhtml_Jsonclick ;
		private string edtavDescadidel_Jsonclick ;
		private string lblTxtmsgerroformapago_Internalname ;
		private string lblTxtmsgmeipg_Internalname ;
		private string edtavMeiopagdelhtml_Jsonclick ;
		private string edtavMeiopagdel_Jsonclick ;
		/// <summary>
		/// Reset to false at the start of each routine; checked after every S202 call, and the
		/// routine returns as soon as it is true.
		/// </summary>
		private bool returnInSub ;
		private string AV105ErroValidaMsgHTML ;
		private string AV191BtnExcluirHTML ;
		private string AV232MeioPagDel ;
		private string AV166MeioPagDelHTML ;
		private string AV159CFEMeioPagCodigoHTML ;
		private string AV160CFEMeioPagDescricaoHTML ;
		private string AV161CFEMeioPagOrdemHTML ;
		private string AV162CFEMeioPagValorHTML ;
		private string AV239DescAdiDel ;
		private string AV144DescAdiDelHTML ;
		private string AV146CFEDescAdiCodigoHTML ;
		private string AV148CFEDescAdiValorHTML ;
		private string AV149CFEDescAdiTipoHTML ;
		private string AV150CFEDescAdiTipMovimentoHTML ;
		private string AV151CFEDescAdiIndFaturacaoHTML ;
		private string AV152CFEDescAdiDescricaoHTML ;
		private string AV88CFEMeioPagDescricao ;
		private string AV82CFEDescAdiTipMovimento ;
		private string AV83CFEDescAdiDescricao ;
		private GXCombobox cmbavCfedescaditipo ;
		private GXCombobox cmbavCfedescaditipmovimento ;
		private GXCombobox cmbavCfedescadiindfaturacao ;
		private SdtSDTDIG017Saida AV102SDTDig017Saida ;
		private SdtSDTDIG017Saida_Campos_DescAdiItem AV145SDTDig017Saida_DescAdi ;
		private SdtSDTDIG017Saida_Campos_MeioPagItem AV155SDTDIG017Saida_MeiPg ;
		/// <summary>
		/// Display routine for the discount/surcharge grid; it is also what switches that grid
		/// between the display and edit containers.
		/// </summary>
		private void E626L8( )
		{
			/* 'E_DescAdiHTMLCarregaTabelaEdicao' Routine */
			returnInSub = false;
			// An empty collection goes to the else branch, which shows the notice label and hides
			// both grid containers.
			if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Count > 0 )
			{
				lblTxtmsgdescontos_Visible = 0;
				AssignProp("", false, lblTxtmsgdescontos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgdescontos_Visible), 5, 0), true);
				subGriddescadihtml_Visible = 1;
				AssignProp("", false, "GriddescadihtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGriddescadihtml_Visible), 5, 0), true);
				// An empty caption keeps the display grid and hides the edit grid. Otherwise the
				// edit grid is shown with its fields enabled (except the type combo) and the
				// display grid is hidden again, overriding the Visible=1 just sent.
				if ( StringUtil.StrCmp(lblTxthtmlgravardesco_Caption, "") == 0 )
				{
					subGriddescadihtml_Visible = 1;
					AssignProp("", false, "GriddescadihtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGriddescadihtml_Visible), 5, 0), true);
					subGriddescadiedit_Visible = 0;
					AssignProp("", false, "GriddescadieditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGriddescadiedit_Visible), 5, 0), true);
				}
				else
				{
					subGriddescadiedit_Visible = 1;
					AssignProp("", false, "GriddescadieditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGriddescadiedit_Visible), 5, 0), true);
					edtavCfedescadicodigo_Enabled = 1;
					edtavCfedescadidescricao_Enabled = 1;
					cmbavCfedescadiindfaturacao.Enabled = 1;
					cmbavCfedescaditipmovimento.Enabled = 1;
					// The type combo stays disabled while the other discount fields become
					// editable, so the type can be seen but not changed in the edit grid.
					cmbavCfedescaditipo.Enabled = 0;
					edtavCfedescadivalor_Enabled = 1;
					subGriddescadihtml_Visible = 0;
					AssignProp("", false, "GriddescadihtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGriddescadihtml_Visible), 5, 0), true);
				}
				// Every row gets the same delete-button HTML; only the confirmation text changes
				// per row.
				AV144DescAdiDelHTML = AV191BtnExcluirHTML;
				AV396GXV5 = 1;
				while ( AV396GXV5 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Count )
				{
					AV145SDTDig017Saida_DescAdi = ((SdtSDTDIG017Saida_Campos_DescAdiItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Item(AV396GXV5));
					// Movement type "D" gets the discount confirmation text; any other value,
					// including an empty one, gets the surcharge text.
					if ( StringUtil.StrCmp(AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipmovimento, "D") == 0 )
					{
						edtavDescadidelhtml_Jsonclick = "confirm('¿Desea realmente eliminar este descuento?')";
					}
					else
					{
						edtavDescadidelhtml_Jsonclick = "confirm('¿Desea realmente eliminar este recargo?')";
					}
					AV238HTMLCFEDescAdiSeq = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadiseq;
					// Str pads the number to width 3, and Trim removes the padding, so a code of 7
					// becomes "7".
					AV146CFEDescAdiCodigoHTML = StringUtil.Trim( StringUtil.Str( (decimal)(AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadicodigo), 3, 0));
					// The description is HTML-encoded because it is written into HTML cell
					// content.
					AV152CFEDescAdiDescricaoHTML = WebUtility.HtmlEncode( StringUtil.Trim( AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadidescricao));
					AV151CFEDescAdiIndFaturacaoHTML = gxdomaintpfaturacaodr.getDescription(context,AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadiindfaturacao);
					AV150CFEDescAdiTipMovimentoHTML = gxdomaintipmovimento.getDescription(context,AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipmovimento);
					// Type 1 shows as "$" and type 2 as "%"; any other value is shown as its
					// digit, so a type of 3 shows as "3".
					if ( AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipo == 1 )
					{
						AV149CFEDescAdiTipoHTML = "$";
					}
					else if ( AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipo == 2 )
					{
						AV149CFEDescAdiTipoHTML = "%";
					}
					else
					{
						AV149CFEDescAdiTipoHTML = StringUtil.Trim( StringUtil.Str( (decimal)(AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipo), 1, 0));
					}
					// Formatted with two decimals and trimmed, so 12.5 becomes "12.50".
					AV148CFEDescAdiValorHTML = StringUtil.Trim( StringUtil.Str( AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadivalor, 18, 2));
					// Each of the six field messages is checked on its own, so one row can show
					// several wrapped cells. RTrim makes a message of only spaces count as empty.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadicodigovalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadicodigovalidamsg;
						// The message is passed to the client before S202 runs. The text placed in
						// the cell is whatever AV105ErroValidaMsgHTML holds after S202 returns.
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						/* Execute user subroutine: 'GERARERROVALIDAMSGHTML' */
						S202 ();
						// Leaving here skips the row being built and every later row, so the grid
						// stays partly filled.
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
						// The formatted value and its message are placed in one ErrorTeste div,
						// with the message inside a nested Collapse div after the value.
						AV146CFEDescAdiCodigoHTML = "<div class=\"ErrorTeste\">"+AV146CFEDescAdiCodigoHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadidescricaovalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadidescricaovalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						/* Execute user subroutine: 'GERARERROVALIDAMSGHTML' */
						S202 ();
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
						AV152CFEDescAdiDescricaoHTML = "<div class=\"ErrorTeste\">"+AV152CFEDescAdiDescricaoHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadiindfaturacaovalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadiindfaturacaovalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						/* Execute user subroutine: 'GERARERROVALIDAMSGHTML' */
						S202 ();
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
						AV151CFEDescAdiIndFaturacaoHTML = "<div class=\"ErrorTeste\">"+AV151CFEDescAdiIndFaturacaoHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipmovimentovalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipmovimentovalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						/* Execute user subroutine: 'GERARERROVALIDAMSGHTML' */
						S202 ();
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
						AV150CFEDescAdiTipMovimentoHTML = "<div class=\"ErrorTeste\">"+AV150CFEDescAdiTipMovimentoHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipovalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipovalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						/* Execute user subroutine: 'GERARERROVALIDAMSGHTML' */
						S202 ();
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
						AV149CFEDescAdiTipoHTML = "<div class=\"ErrorTeste\">"+AV149CFEDescAdiTipoHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadivalorvalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadivalorvalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						/* Execute user subroutine: 'GERARERROVALIDAMSGHTML' */
						S202 ();
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
						AV148CFEDescAdiValorHTML = "<div class=\"ErrorTeste\">"+AV148CFEDescAdiValorHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
					}
					// wbStart is changed only when it is not -1, so a -1 set elsewhere survives
					// every row.
					if ( wbStart != -1 )
					{
						wbStart = 620;
					}
					// The row is sent first and its security row second, once per item, with the
					// HTML variables set for that item.
					sendrow_6208( ) ;
					sendsecurityrow_6208( ) ;
					AV396GXV5 = (int)(AV396GXV5+1);
				}
			}
			else
			{
				// With no items, only the notice is shown; neither grid container is left visible.
				lblTxtmsgdescontos_Visible = 1;
				AssignProp("", false, lblTxtmsgdescontos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgdescontos_Visible), 5, 0), true);
				subGriddescadihtml_Visible = 0;
				AssignProp("", false, "GriddescadihtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGriddescadihtml_Visible), 5, 0), true);
				subGriddescadiedit_Visible = 0;
				AssignProp("", false, "GriddescadieditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGriddescadiedit_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Edit routine for the discount/surcharge grid: it copies each item's raw values into the
		/// variables bound to the editable cells. It does not change visibility and sends nothing
		/// when the collection is empty.
		/// </summary>
		private void E606L9( )
		{
			/* 'E_DescAdiCarregaTabelaEdicao' Routine */
			returnInSub = false;
			if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Count > 0 )
			{
				AV239DescAdiDel = AV191BtnExcluirHTML;
				// One confirmation text covers both discounts and surcharges here, unlike the
				// per-item text in the display routine.
				edtavDescadidel_Jsonclick = "confirm('¿Desea realmente eliminar este descuento/recargo?')";
				AV397GXV6 = 1;
				while ( AV397GXV6 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Count )
				{
					AV145SDTDig017Saida_DescAdi = ((SdtSDTDIG017Saida_Campos_DescAdiItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Descadi.Item(AV397GXV6));
					AV147CFEDescAdiSeq = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadiseq;
					AV84CFEDescAdiCodigo = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadicodigo;
					AV86CFEDescAdiValor = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadivalor;
					AV85CFEDescAdiTipo = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipo;
					AV82CFEDescAdiTipMovimento = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescaditipmovimento;
					AV87CFEDescAdiIndFaturacao = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadiindfaturacao;
					AV83CFEDescAdiDescricao = AV145SDTDig017Saida_DescAdi.gxTpr_Cfedescadidescricao;
					// The same -1 rule for wbStart as in the display routines.
					if ( wbStart != -1 )
					{
						wbStart = 629;
					}
					sendrow_6299( ) ;
					sendsecurityrow_6299( ) ;
					AV397GXV6 = (int)(AV397GXV6+1);
				}
			}
			// These three combo values are set after the loop, so they take the last item's
			// values. With an empty collection they take whatever the variables already held.
			cmbavCfedescaditipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV85CFEDescAdiTipo), 1, 0));
			cmbavCfedescaditipmovimento.CurrentValue = StringUtil.RTrim( AV82CFEDescAdiTipMovimento);
			// Width 2 is used for the invoicing indicator, against width 1 for the type combo.
			cmbavCfedescadiindfaturacao.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV87CFEDescAdiIndFaturacao), 2, 0));
		}

		/// <summary>
		/// Display routine for the payment-method grid; it follows the same steps as the discount
		/// display routine but has four validated fields.
		/// </summary>
		private void E586L10( )
		{
			/* 'E_MeiPgHTMLCarregaTabelaEdicao' Routine */
			returnInSub = false;
			// The payment-error label is hidden every time this runs, whatever the collection
			// holds.
			lblTxtmsgerroformapago_Visible = 0;
			AssignProp("", false, lblTxtmsgerroformapago_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgerroformapago_Visible), 5, 0), true);
			if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Meiopag.Count > 0 )
			{
				lblTxtmsgmeipg_Visible = 0;
				AssignProp("", false, lblTxtmsgmeipg_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgmeipg_Visible), 5, 0), true);
				subGridmeipghtml_Visible = 1;
				AssignProp("", false, "GridmeipghtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridmeipghtml_Visible), 5, 0), true);
				// An empty caption keeps the display grid and hides the edit grid. Otherwise the
				// edit grid is shown with all four fields enabled and the display grid is hidden
				// again.
				if ( StringUtil.StrCmp(lblTxthtmlgravarmeipg_Caption, "") == 0 )
				{
					subGridmeipghtml_Visible = 1;
					AssignProp("", false, "GridmeipghtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridmeipghtml_Visible), 5, 0), true);
					subGridmeipgedit_Visible = 0;
					AssignProp("", false, "GridmeipgeditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridmeipgedit_Visible), 5, 0), true);
				}
				else
				{
					subGridmeipgedit_Visible = 1;
					AssignProp("", false, "GridmeipgeditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridmeipgedit_Visible), 5, 0), true);
					edtavCfemeiopagcodigo_Enabled = 1;
					edtavCfemeiopagdescricao_Enabled = 1;
					edtavCfemeiopagordem_Enabled = 1;
					edtavCfemeiopagvalor_Enabled = 1;
					subGridmeipghtml_Visible = 0;
					AssignProp("", false, "GridmeipghtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridmeipghtml_Visible), 5, 0), true);
				}
				AV166MeioPagDelHTML = AV191BtnExcluirHTML;
				// Payment methods use a single confirmation text for every row.
				edtavMeiopagdelhtml_Jsonclick = "confirm('¿Desea realmente eliminar este medio de pago?')";
				AV398GXV7 = 1;
				while ( AV398GXV7 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Meiopag.Count )
				{
					AV155SDTDIG017Saida_MeiPg = ((SdtSDTDIG017Saida_Campos_MeioPagItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Meiopag.Item(AV398GXV7));
					AV234HTMLCFEMeioPagSeq = AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagseq;
					AV159CFEMeioPagCodigoHTML = StringUtil.Trim( StringUtil.Str( (decimal)(AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagcodigo), 3, 0));
					AV160CFEMeioPagDescricaoHTML = WebUtility.HtmlEncode( StringUtil.Trim( AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagdescricao));
					// The order is padded to width 2 and then trimmed, so 3 becomes "3".
					AV161CFEMeioPagOrdemHTML = StringUtil.Trim( StringUtil.Str( (decimal)(AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagordem), 2, 0));
					// The picture groups digits and forces only the last integer digit and two
					// decimals, so 0 becomes "0.00" once the blank leading positions are trimmed.
					AV162CFEMeioPagValorHTML = StringUtil.Trim( context.localUtil.Format( AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagvalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
					// Each of the four field messages is checked on its own; a message of only
					// spaces is treated as empty.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagcodigovalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagcodigovalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						/* Execute user subroutine: 'GERARERROVALIDAMSGHTML' */
						S202 ();
						// Returning here leaves this row and all later payment rows unsent.
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
						// The cell text and its message are wrapped in the same
						// ErrorTeste/Collapse markup used for discount cells.
						AV159CFEMeioPagCodigoHTML = "<div class=\"ErrorTeste\">"+AV159CFEMeioPagCodigoHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagdescricaovalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagdescricaovalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						/* Execute user subroutine: 'GERARERROVALIDAMSGHTML' */
						S202 ();
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
						AV160CFEMeioPagDescricaoHTML = "<div class=\"ErrorTeste\">"+AV160CFEMeioPagDescricaoHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagordemvalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagordemvalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						/* Execute user subroutine: 'GERARERROVALIDAMSGHTML' */
						S202 ();
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
						AV161CFEMeioPagOrdemHTML = "<div class=\"ErrorTeste\">"+AV161CFEMeioPagOrdemHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagvalorvalidamsg)) )
					{
						AV105ErroValidaMsgHTML = AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagvalorvalidamsg;
						AssignAttri("", false, "AV105ErroValidaMsgHTML", AV105ErroValidaMsgHTML);
						/* Execute user subroutine: 'GERARERROVALIDAMSGHTML' */
						S202 ();
						if ( returnInSub )
						{
							returnInSub = true;
							if (true) return;
						}
						AV162CFEMeioPagValorHTML = "<div class=\"ErrorTeste\">"+AV162CFEMeioPagValorHTML+"<div class=\"Collapse\">"+AV105ErroValidaMsgHTML+"</div></div>";
					}
					// The same -1 rule for wbStart applies before each payment row.
					if ( wbStart != -1 )
					{
						wbStart = 653;
					}
					// Row, then security row, once for each payment item.
					sendrow_65310( ) ;
					sendsecurityrow_65310( ) ;
					AV398GXV7 = (int)(AV398GXV7+1);
				}
			}
			else
			{
				// With no payment items, only the notice label is shown and both payment grid
				// containers are hidden.
				lblTxtmsgmeipg_Visible = 1;
				AssignProp("", false, lblTxtmsgmeipg_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtmsgmeipg_Visible), 5, 0), true);
				subGridmeipghtml_Visible = 0;
				AssignProp("", false, "GridmeipghtmlContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridmeipghtml_Visible), 5, 0), true);
				subGridmeipgedit_Visible = 0;
				AssignProp("", false, "GridmeipgeditContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridmeipgedit_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Edit routine for the payment-method grid: it copies each item's raw values into the
		/// variables bound to the editable cells. Unlike the discount edit routine, it sets no
		/// combo values after the loop.
		/// </summary>
		private void E566L11( )
		{
			/* 'E_MeiPgCarregaTabelaEdicao' Routine */
			returnInSub = false;
			if ( AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Meiopag.Count > 0 )
			{
				// Every edit row uses the same delete-button HTML as the display grid.
				AV232MeioPagDel = AV191BtnExcluirHTML;
				edtavMeiopagdel_Jsonclick = "confirm('¿Desea realmente eliminar este medio de pago?')";
				AV399GXV8 = 1;
				while ( AV399GXV8 <= AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Meiopag.Count )
				{
					AV155SDTDIG017Saida_MeiPg = ((SdtSDTDIG017Saida_Campos_MeioPagItem)AV102SDTDig017Saida.gxTpr_Campos.gxTpr_Meiopag.Item(AV399GXV8));
					AV157CFEMeioPagSeq = AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagseq;
					AV156CFEMeioPagCodigo = AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagcodigo;
					AV88CFEMeioPagDescricao = AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagdescricao;
					AV158CFEMeioPagOrdem = AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagordem;
					AV89CFEMeioPagValor = AV155SDTDIG017Saida_MeiPg.gxTpr_Cfemeiopagvalor;
					// wbStart is left alone if it is -1; otherwise it is set before each edit row.
					if ( wbStart != -1 )
					{
						wbStart = 660;
					}
					// Row, then security row, once for each payment item; nothing is sent for an
					// empty collection.
					sendrow_66011( ) ;
					sendsecurityrow_66011( ) ;
					AV399GXV8 = (int)(AV399GXV8+1);
				}
			}
		}

	}
}
