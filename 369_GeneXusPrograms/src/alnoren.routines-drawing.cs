/*
 * Server-side logic for a page that lists CFE records and unlocks blocked ones. Event handlers
 * load two CFE collections from dp_pelnora099_cfe, count them, and either enable the unlock button
 * or hand both collections to pnuc194 and report how many were unlocked. S112 checks the filter
 * fields, picks a number-range or a date-range search, and fills AV81Count_SDT_CFE_Manutencao and
 * AV27SDT_CFE_Manutencao. S122 turns AV38TotalCFE and AV34Mostrando2 into a page count, and S132
 * reads the posted grid rows back from the request. The wb_table methods write HTML that reads
 * fields set by the handlers, such as tblTab_cfs_bloq_Visible, bttDesbloqcfes_Enabled and
 * bttDesbloqcfes_Class. After each change a value is pushed to the client with AssignAttri or
 * AssignProp.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Web.Services.Protocols;
using System.Web.Script.Serialization;
using GeneXus.WebControls;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs
{
	public partial class alnoren : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Shows the blocked-CFE table and loads two collections from dp_pelnora099_cfe, with first
		/// argument 2 and then 4 and second argument 25L. It stores their sizes and enables the
		/// unlock button only when at least one item was found.
		/// </summary>
		protected void E24EV2( )
		{
			returnInSub = false;
			// A value of 1 makes wb_table6_194_EV2 leave "display:none;" out of the table style
			// when it next renders.
			tblTab_cfs_bloq_Visible = 1;
			AssignProp("", false, tblTab_cfs_bloq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTab_cfs_bloq_Visible), 5, 0), true);
			// The out call assigns a fresh collection to the temporary, so AV71GeradoSDTCountCFE
			// is replaced by the result, not merged with its old contents.
			GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6 = AV71GeradoSDTCountCFE;
			new dp_pelnora099_cfe(context ).execute(  2,  25L, out  GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6) ;
			AV71GeradoSDTCountCFE = GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6;
			GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6 = AV72EnviadoSDTCountCFE;
			new dp_pelnora099_cfe(context ).execute(  4,  25L, out  GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6) ;
			AV72EnviadoSDTCountCFE = GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6;
			// Each Count is cast to long and sent to the client as text trimmed to at most 10
			// digits.
			AV69CountGenerado = (long)(AV71GeradoSDTCountCFE.Count);
			AssignAttri("", false, "AV69CountGenerado", StringUtil.LTrimStr( (decimal)(AV69CountGenerado), 10, 0));
			AV70CountEnviado = (long)(AV72EnviadoSDTCountCFE.Count);
			AssignAttri("", false, "AV70CountEnviado", StringUtil.LTrimStr( (decimal)(AV70CountEnviado), 10, 0));
			// Example: counts 0 and 0 give a sum of 0, so the button is disabled. Counts 3 and 0
			// give 3, so it is enabled.
			if ( ! ( ( AV69CountGenerado + AV70CountEnviado ) > 0 ) )
			{
				// Both the Enabled flag and the CSS class change together, and wb_table6_194_EV2
				// reads both fields when it draws the button.
				bttDesbloqcfes_Enabled = 0;
				AssignProp("", false, bttDesbloqcfes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttDesbloqcfes_Enabled), 5, 0), true);
				bttDesbloqcfes_Class = "btn-primario inactive";
				AssignProp("", false, bttDesbloqcfes_Internalname, "Class", bttDesbloqcfes_Class, true);
			}
			else
			{
				bttDesbloqcfes_Enabled = 1;
				AssignProp("", false, bttDesbloqcfes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttDesbloqcfes_Enabled), 5, 0), true);
				bttDesbloqcfes_Class = "btn-primario";
				AssignProp("", false, bttDesbloqcfes_Internalname, "Class", bttDesbloqcfes_Class, true);
			}
		}

		/// <summary>
		/// Reloads both collections with the same arguments as E24EV2, so the unlock works on the
		/// data as it is now and not on counts shown earlier. pnuc194 gets both collections and
		/// returns a number through its out parameter, and that number is reported in a message.
		/// </summary>
		protected void E25EV2( )
		{
			returnInSub = false;
			GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6 = AV71GeradoSDTCountCFE;
			new dp_pelnora099_cfe(context ).execute(  2,  25L, out  GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6) ;
			AV71GeradoSDTCountCFE = GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6;
			GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6 = AV72EnviadoSDTCountCFE;
			new dp_pelnora099_cfe(context ).execute(  4,  25L, out  GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6) ;
			AV72EnviadoSDTCountCFE = GXt_objcol_SdtSDTCountCFE_SDTCountCFEItem6;
			GXt_int7 = AV74CFEsDesbloqueados;
			new pnuc194(context ).execute(  AV71GeradoSDTCountCFE,  AV72EnviadoSDTCountCFE, out  GXt_int7) ;
			// The out value is narrowed to short before it is stored in AV74CFEsDesbloqueados.
			AV74CFEsDesbloqueados = (short)(Convert.ToInt16(GXt_int7));
			AV73Mensagem = "¡Se desbloquearon %1 CFEs!";
			// The placeholder %1 is replaced by the unlocked count, formatted by StringUtil.Str
			// with length 4 and no decimals. The remaining eight format arguments are empty
			// strings.
			AV73Mensagem = StringUtil.Format( AV73Mensagem, StringUtil.Str( (decimal)(AV74CFEsDesbloqueados), 4, 0), "", "", "", "", "", "", "", "");
			GXt_char4 = "";
			// The second argument to pnuc037 is 1 here and 3 for the validation messages in S112.
			// The string it returns becomes the caption of the message label.
			new pnuc037(context ).execute( AV73Mensagem, 1, "", out  GXt_char4) ;
			lblTxtmensagem2_Caption = GXt_char4;
			AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
			// The label caption is an inline script element that calls window.scrollTo(0, 0).
			lblJstopo_Caption = "<script>window.scrollTo(0, 0);</script>";
			AssignProp("", false, lblJstopo_Internalname, "Caption", lblJstopo_Caption, true);
		}

		/// <summary>
		/// Computes the number of pages as the ceiling of AV38TotalCFE divided by AV34Mostrando2.
		/// Example: 45 records at 20 per page give Trunc(2.25) = 2, the remainder 5 is above zero,
		/// so the result is 3. For 40 records at 20 per page the remainder is 0, so the result
		/// stays 2.
		/// </summary>
		protected void S122( )
		{
			returnInSub = false;
			if ( 0 == AV38TotalCFE )
			{
				// With no records, the total text becomes "0" and the page count 0.
				AV35TotalRegistors = "0";
				AssignAttri("", false, "AV35TotalRegistors", AV35TotalRegistors);
				AV37TotalPaginas = 0;
				AssignAttri("", false, "AV37TotalPaginas", StringUtil.LTrimStr( (decimal)(AV37TotalPaginas), 18, 0));
				// Every assignment to AV37TotalPaginas also rewrites the gxhash_vTOTALPAGINAS
				// hidden field, which is signed over the value formatted with the
				// ZZZZZZZZZZZZZZZZZ9 picture. This keeps the signed token equal to the value just
				// assigned.
				GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( AV37TotalPaginas, "ZZZZZZZZZZZZZZZZZ9"), context));
			}
			else
			{
				// The remainder and the page count are reset before the branch, so both have a
				// defined value on every path.
				AV40resto = 0;
				AV37TotalPaginas = 0;
				AssignAttri("", false, "AV37TotalPaginas", StringUtil.LTrimStr( (decimal)(AV37TotalPaginas), 18, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( AV37TotalPaginas, "ZZZZZZZZZZZZZZZZZ9"), context));
				// A page size of 0 skips the division and modulo below and leaves the page count
				// at 0.
				if ( 0 == AV34Mostrando2 )
				{
					AV37TotalPaginas = 0;
					AssignAttri("", false, "AV37TotalPaginas", StringUtil.LTrimStr( (decimal)(AV37TotalPaginas), 18, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( AV37TotalPaginas, "ZZZZZZZZZZZZZZZZZ9"), context));
				}
				else
				{
					// The quotient is computed in decimal and truncated toward zero, so any
					// partial last page is counted separately below.
					AV37TotalPaginas = (long)(NumberUtil.Trunc( (decimal)(AV38TotalCFE/ (decimal)(AV34Mostrando2)), 0));
					AssignAttri("", false, "AV37TotalPaginas", StringUtil.LTrimStr( (decimal)(AV37TotalPaginas), 18, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( AV37TotalPaginas, "ZZZZZZZZZZZZZZZZZ9"), context));
					// The remainder of the total divided by the page size, cast to int. Any
					// nonzero remainder adds one page.
					AV40resto = (int)(AV38TotalCFE%AV34Mostrando2);
					if ( AV40resto > 0 )
					{
						AV37TotalPaginas = (long)(AV37TotalPaginas+1);
						AssignAttri("", false, "AV37TotalPaginas", StringUtil.LTrimStr( (decimal)(AV37TotalPaginas), 18, 0));
						GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( AV37TotalPaginas, "ZZZZZZZZZZZZZZZZZ9"), context));
					}
				}
			}
		}

		/// <summary>
		/// Loads one page of maintenance records and their count, using either a number-range
		/// filter or a date-range filter. On a validation failure it sets only the message label
		/// and leaves both collections unchanged.
		/// </summary>
		protected void S112( )
		{
			returnInSub = false;
			// A current page of 0 becomes 1 before it is passed, cast to short, to the data
			// providers.
			if ( ( 0 == AV36PagAtual ) || ( AV36PagAtual == 0 ) )
			{
				AV36PagAtual = 1;
				AssignAttri("", false, "AV36PagAtual", StringUtil.LTrimStr( (decimal)(AV36PagAtual), 18, 0));
			}
			// Number-range mode needs all four filters set: a nonzero type, a series that is not
			// blank after RTrim, and nonzero start and end numbers. If any is missing, the
			// date-range branch runs.
			if ( ( AV8FilCFETipo != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV9FilCFESerie)) && ( AV10FilCFENumeroInicial != 0 ) && ( 0 != AV11FilCFENumeroFinal ) )
			{
				// The range is inclusive. Example: 1 to 1000 gives 1000 and is accepted, while 1
				// to 1001 gives 1001 and is rejected by the check below.
				AV17FaixaNumeros = (long)(AV11FilCFENumeroFinal-AV10FilCFENumeroInicial+1);
				if ( AV17FaixaNumeros > 1000 )
				{
					GXt_char4 = "";
					new pnuc037(context ).execute( "La busca supera el rango máximo de CFE permitido. Informe un rango de CFE no mayor que 1.000.", 3, "", out  GXt_char4) ;
					lblTxtmensagem2_Caption = GXt_char4;
					AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
				}
				else
				{
					// In number mode both date flags are false, and both date filters are set to
					// DateTime.MinValue and pushed to the screen in 99/99/9999 format.
					AV29isDataFirma = false;
					AV30isDataEmissao = false;
					AV14FilDateInicial = DateTime.MinValue;
					AssignAttri("", false, "AV14FilDateInicial", context.localUtil.Format(AV14FilDateInicial, "99/99/9999"));
					AV15FilDateFinal = DateTime.MinValue;
					AssignAttri("", false, "AV15FilDateFinal", context.localUtil.Format(AV15FilDateFinal, "99/99/9999"));
					// The count provider and the list provider receive exactly the same arguments,
					// including page size and page. The first result fills
					// AV81Count_SDT_CFE_Manutencao and the second fills AV27SDT_CFE_Manutencao.
					GXt_objcol_SdtSDT_CFE_Manutencao_CFE8 = AV81Count_SDT_CFE_Manutencao;
					new dp_cfe_manutencao_count(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV9FilCFESerie,  AV8FilCFETipo,  AV10FilCFENumeroInicial,  AV11FilCFENumeroFinal,  AV13FilCFEStatus,  AV14FilDateInicial,  AV15FilDateFinal,  AV30isDataEmissao,  AV29isDataFirma,  AV34Mostrando2,  (short)(AV36PagAtual), out  GXt_objcol_SdtSDT_CFE_Manutencao_CFE8) ;
					AV81Count_SDT_CFE_Manutencao = GXt_objcol_SdtSDT_CFE_Manutencao_CFE8;
					GXt_objcol_SdtSDT_CFE_Manutencao_CFE8 = AV27SDT_CFE_Manutencao;
					new dp_cfe_manutencao(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV9FilCFESerie,  AV8FilCFETipo,  AV10FilCFENumeroInicial,  AV11FilCFENumeroFinal,  AV13FilCFEStatus,  AV14FilDateInicial,  AV15FilDateFinal,  AV30isDataEmissao,  AV29isDataFirma,  AV34Mostrando2,  (short)(AV36PagAtual), out  GXt_objcol_SdtSDT_CFE_Manutencao_CFE8) ;
					AV27SDT_CFE_Manutencao = GXt_objcol_SdtSDT_CFE_Manutencao_CFE8;
				}
			}
			else
			{
				// DateTime.MinValue stands for an empty date, so both the start and the end date
				// must be filled in.
				if ( ( DateTime.MinValue == AV14FilDateInicial ) || ( DateTime.MinValue == AV15FilDateFinal ) )
				{
					GXt_char4 = "";
					new pnuc037(context ).execute( "Los campos de fecha de inicio y fin deben ser llenados", 3, "", out  GXt_char4) ;
					lblTxtmensagem2_Caption = GXt_char4;
					AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
				}
				else
				{
					// pnuc107 gets the end date first and the start date second, both with the
					// time reset. Its out value is stored in AV45dias.
					GXt_int7 = (short)(AV45dias);
					GXt_dtime5 = (DateTime)(DateTimeUtil.ResetTime(AV15FilDateFinal));
					GXt_dtime9 = (DateTime)(DateTimeUtil.ResetTime(AV14FilDateInicial));
					new pnuc107(context ).execute(  GXt_dtime5,  GXt_dtime9, out  GXt_int7) ;
					AV45dias = (short)(GXt_int7);
					// A result above 7 is rejected with a message. A result of 7 or less goes on
					// to the query.
					if ( AV45dias > 7 )
					{
						GXt_char4 = "";
						new pnuc037(context ).execute( "El período de fechas no puede ser superior a 7.", 3, "", out  GXt_char4) ;
						lblTxtmensagem2_Caption = GXt_char4;
						AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
					}
					else
					{
						// A value of 1 in AV12FilDatEmiAss selects the emission-date flag. Any
						// other value, 0 included, selects the signature-date flag.
						if ( AV12FilDatEmiAss == 1 )
						{
							AV29isDataFirma = false;
							AV30isDataEmissao = true;
						}
						else
						{
							AV29isDataFirma = true;
							AV30isDataEmissao = false;
						}
						GXt_objcol_SdtSDT_CFE_Manutencao_CFE8 = AV81Count_SDT_CFE_Manutencao;
						new dp_cfe_manutencao_count(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV9FilCFESerie,  AV8FilCFETipo,  AV10FilCFENumeroInicial,  AV11FilCFENumeroFinal,  AV13FilCFEStatus,  AV14FilDateInicial,  AV15FilDateFinal,  AV30isDataEmissao,  AV29isDataFirma,  AV34Mostrando2,  (short)(AV36PagAtual), out  GXt_objcol_SdtSDT_CFE_Manutencao_CFE8) ;
						AV81Count_SDT_CFE_Manutencao = GXt_objcol_SdtSDT_CFE_Manutencao_CFE8;
						GXt_objcol_SdtSDT_CFE_Manutencao_CFE8 = AV27SDT_CFE_Manutencao;
						new dp_cfe_manutencao(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV9FilCFESerie,  AV8FilCFETipo,  AV10FilCFENumeroInicial,  AV11FilCFENumeroFinal,  AV13FilCFEStatus,  AV14FilDateInicial,  AV15FilDateFinal,  AV30isDataEmissao,  AV29isDataFirma,  AV34Mostrando2,  (short)(AV36PagAtual), out  GXt_objcol_SdtSDT_CFE_Manutencao_CFE8) ;
						AV27SDT_CFE_Manutencao = GXt_objcol_SdtSDT_CFE_Manutencao_CFE8;
					}
				}
			}
		}

		/// <summary>
		/// Reads every posted row of grid 85 from the request into the grid variables and sets
		/// AV49isTemCFESelecionado when any row's checkbox is checked. The flag is cleared and sent
		/// to the client first, so it reflects only this post.
		/// </summary>
		protected void S132( )
		{
			returnInSub = false;
			AV49isTemCFESelecionado = false;
			AssignAttri("", false, "AV49isTemCFESelecionado", AV49isTemCFESelecionado);
			// The row count comes from the nRC_GXsfl_85 field posted by the client. If that count
			// is 0, the loop body never runs.
			nRC_GXsfl_85 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_85"), ",", "."));
			nGXsfl_85_fel_idx = 0;
			while ( nGXsfl_85_fel_idx < nRC_GXsfl_85 )
			{
				// The index normally goes up by one. When the grid is on its last page and the
				// next index would pass the records-per-page value, it wraps back to 1.
				nGXsfl_85_fel_idx = ((subGrdcfe_Islastpage==1)&&(nGXsfl_85_fel_idx+1>subGrdcfe_fnc_Recordsperpage( )) ? 1 : nGXsfl_85_fel_idx+1);
				// The index is written as a four-digit, zero-padded string (7 becomes "0007"), and
				// SubsflControlProps_fel_852 is called with it set before the row's controls are
				// read.
				sGXsfl_85_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_852( ) ;
				AV19isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
				AV20GridCFETipo = cgiGet( edtavGridcfetipo_Internalname);
				AV21GridCFESerie = StringUtil.Upper( cgiGet( edtavGridcfeserie_Internalname));
				// A number below 0 or above 9999999 adds the GXM_badnum message, moves focus to
				// the field, sets wbErr and stores 0 instead of the posted value.
				if ( ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDCFENUMERO");
					GX_FocusControl = edtavGridcfenumero_Internalname;
					wbErr = true;
					AV22gridCFENumero = 0;
				}
				else
				{
					AV22gridCFENumero = (int)(context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", "."));
				}
				// A VCDate result of 0 marks the posted date as invalid. The row then gets an
				// error message and focus, and the variable is set to DateTime.MinValue. The
				// signature date below follows the same pattern.
				if ( context.localUtil.VCDate( cgiGet( edtavGridcfedatemiss_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grid CFEDat Emiss"}), 1, "vGRIDCFEDATEMISS");
					GX_FocusControl = edtavGridcfedatemiss_Internalname;
					wbErr = true;
					AV23GridCFEDatEmiss = DateTime.MinValue;
				}
				else
				{
					AV23GridCFEDatEmiss = context.localUtil.CToD( cgiGet( edtavGridcfedatemiss_Internalname), 2);
				}
				if ( context.localUtil.VCDate( cgiGet( edtavGridcfedatassinatura_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grid CFEDat Assinatura"}), 1, "vGRIDCFEDATASSINATURA");
					GX_FocusControl = edtavGridcfedatassinatura_Internalname;
					wbErr = true;
					AV24GridCFEDatAssinatura = DateTime.MinValue;
				}
				else
				{
					AV24GridCFEDatAssinatura = context.localUtil.CToD( cgiGet( edtavGridcfedatassinatura_Internalname), 2);
				}
				AV33GridCFERcpRazSocial = cgiGet( edtavGridcfercprazsocial_Internalname);
				AV18CFETotMntPagarGrid = cgiGet( edtavCfetotmntpagargrid_Internalname);
				AV26GridCFEStatus = cgiGet( edtavGridcfestatus_Internalname);
				cmbavCfetipo.Name = cmbavCfetipo_Internalname;
				cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
				AV58CFETipo = (short)(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."));
				cmbavCfestatus.Name = cmbavCfestatus_Internalname;
				cmbavCfestatus.CurrentValue = cgiGet( cmbavCfestatus_Internalname);
				AV59CFEStatus = (short)(NumberUtil.Val( cgiGet( cmbavCfestatus_Internalname), "."));
				// The security check runs once per row. If it sets GxWebError, the method returns
				// at once and skips the index handling after the loop.
				CheckSecurityRowEV85( sGXsfl_85_fel_idx) ;
				if ( GxWebError != 0 )
				{
					return  ;
				}
				// The flag is only ever set to true inside the loop, so one checked row is enough
				// to make it true.
				if ( AV19isCFESelecionado )
				{
					AV49isTemCFESelecionado = true;
					AssignAttri("", false, "AV49isTemCFESelecionado", AV49isTemCFESelecionado);
				}
			}
			// If no rows were read, the fel index is still 0, so the regular grid index is set to
			// 1 ("0001") and SubsflControlProps_852 is called.
			if ( nGXsfl_85_fel_idx == 0 )
			{
				nGXsfl_85_idx = 1;
				sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
				SubsflControlProps_852( ) ;
			}
			// The fel index is left at 1 after every completed read.
			nGXsfl_85_fel_idx = 1;
		}

		/// <summary>
		/// Sends the browser to pelnora088.aspx and sets wjLocDisableFrm to 1 on the context.
		/// </summary>
		protected void E26EV2( )
		{
			returnInSub = false;
			CallWebObject(formatLink("pelnora088.aspx") );
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Writes the blocked-CFE table: a heading label, the "Firmados" and "Enviados para DGI"
		/// labels, numeric edits for AV69CountGenerado and AV70CountEnviado, and the unlock button.
		/// With wbgen false it writes nothing and only calls wb_table6_194_EV2e(false).
		/// </summary>
		protected void wb_table6_194_EV2( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				// Visibility is rendered as an inline style. A value of 0 hides the table, which
				// is also given a height of 20% and a width of 100%.
				if ( tblTab_cfs_bloq_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				sStyleString = sStyleString + " height: " + StringUtil.LTrimStr( (decimal)(20), 10, 0) + "%;";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTab_cfs_bloq_Internalname, tblTab_cfs_bloq_Internalname, "", "tab_cadastro tab_branca", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock18_Internalname, "Cantidad de CFE bloqueados", "", "", lblTextblock18_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ALNOREN.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock16_Internalname, "Firmados", "", "", lblTextblock16_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ALNOREN.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock17_Internalname, "Enviados para DGI", "", "", lblTextblock17_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ALNOREN.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				// The onfocus handler carries control number 208 and the current grid row string
				// sGXsfl_85_idx. The second edit uses 210.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 208,'',false,'"+sGXsfl_85_idx+"',0)\"";
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtavCountgenerado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV69CountGenerado), 10, 0, ",", "")), StringUtil.LTrim( ((edtavCountgenerado_Enabled!=0) ? context.localUtil.Format( (decimal)(AV69CountGenerado), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV69CountGenerado), "ZZZZZZZZZ9"))), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,208);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCountgenerado_Jsonclick, 0, "Detalhes", "", "", "", "", 1, edtavCountgenerado_Enabled, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_ALNOREN.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 210,'',false,'"+sGXsfl_85_idx+"',0)\"";
				/* Single line edit */
				GxWebStd.gx_single_line_edit( context, edtavCountenviado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV70CountEnviado), 10, 0, ",", "")), StringUtil.LTrim( ((edtavCountenviado_Enabled!=0) ? context.localUtil.Format( (decimal)(AV70CountEnviado), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV70CountEnviado), "ZZZZZZZZZ9"))), " dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,210);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavCountenviado_Jsonclick, 0, "Detalhes", "", "", "", "", 1, edtavCountenviado_Enabled, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "end", false, "", "HLP_ALNOREN.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 212,'',false,'',0)\"";
				// The button's class and enabled state come from bttDesbloqcfes_Class and
				// bttDesbloqcfes_Enabled, which E24EV2 sets. Its client event string names the
				// 'DESBLOQUEIO' event.
				ClassString = bttDesbloqcfes_Class;
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttDesbloqcfes_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(85), 2, 0)+",null);", "Hacer desbloqueo de los CFEs", bttDesbloqcfes_Jsonclick, 5, "Hacer desbloqueo de los CFEs", "", StyleString, ClassString, 1, bttDesbloqcfes_Enabled, "standard", "'"+""+"'"+",false,"+"'E\\'DESBLOQUEIO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_ALNOREN.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				/* End of table */
				context.WriteHtmlText( "</table>") ;
				// The end method is called with true only after the closing table tag has been
				// written.
				wb_table6_194_EV2e( true) ;
			}
			else
			{
				wb_table6_194_EV2e( false) ;
			}
		}

		/// <summary>
		/// Writes a table 100% wide with a heading label in a styled div and a button whose client
		/// event string names 'DESBLOQUEARTODOS'. With wbgen false only wb_table5_185_EV2e(false)
		/// runs.
		/// </summary>
		protected void wb_table5_185_EV2( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				/* Div Control */
				GxWebStd.gx_div_start( context, divSection7_Internalname, 1, 0, "px", 0, "px", "chamada_pag_4 fundo_box_painel", "start", "top", "", "", "div");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock15_Internalname, "Acciones de la sucursal", "", "", lblTextblock15_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_ALNOREN.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify("height:24px")+"\">") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 192,'',false,'',0)\"";
				ClassString = "btn-secundario";
				StyleString = "";
				// This button's class is fixed to "btn-secundario" and its enabled argument is the
				// literal 1, so unlike the unlock button it does not depend on the counts.
				GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(85), 2, 0)+",null);", "Verificar Cantidad de CFE bloqueados", bttButton2_Jsonclick, 5, "Verificar Cantidad de CFE bloqueados", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'E\\'DESBLOQUEARTODOS\\'.'", TempTags, "", context.GetButtonType( ), "HLP_ALNOREN.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				/* End of table */
				context.WriteHtmlText( "</table>") ;
				wb_table5_185_EV2e( true) ;
			}
			else
			{
				wb_table5_185_EV2e( false) ;
			}
		}

	}
}
