/*
 * Drives a web page that builds and submits an annulment request for ranges of CFE documents. S112
 * fills the type combo from the tpcomprovante domain values that have CAE rows for the current
 * RUC. S122 fills the CAE combo with one readable label per range and marks expired ranges. On
 * Enter, GXEnter runs E218T2, which calls S132: when the filters are new it checks the entered
 * numbers against CAE ranges, then gathers ranges from the chosen CAE (mode 1) or from checked
 * grid rows (mode 2), sends them to pcfe036 and turns the reply into the message label. The
 * wb_table methods write the page's nested HTML tables in start/end pairs.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlTypes;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Drawing.Printing;
using System.Web;
using Jayrock.Json;
using GeneXus.XML;
namespace GeneXus.Programs {
	public partial class pelnora070 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void S122( )
		{
			/* 'CARREGADOR_DE_CAE' Routine */
			returnInSub = false;
			// The combo is rebuilt from scratch on each call, so options from an earlier type or
			// series never remain.
			cmbavCaeseq.removeAllItems();
			// A blank entry with value "0" comes first, so 0 stands for "no CAE chosen"; S132
			// tests AV8CAESeq against 0 for the same reason.
			cmbavCaeseq.addItem("0", "", 0);
			// The dynamic parameters must be set before execute(2) so that cursor 2 is prepared
			// from the current type, series, date, RUC and company values.
			pr_default.dynParam(2, new Object[]{ new Object[]{
			                                     AV36CAETipoCFE ,
			                                     AV59CAESerie ,
			                                     A155CAETipoCFE ,
			                                     A149CAESerie ,
			                                     A152CAEDtaAutorizacao ,
			                                     Gx_date ,
			                                     A500EmpCAENroIni ,
			                                     A501EmpCAENroFim ,
			                                     AV33EmpRuc ,
			                                     AV13EmpCodigo ,
			                                     A469CAERuc ,
			                                     A1382FsuEmpCodigo } ,
			                                     new int[]{
			                                     2, 2, 8, 8, 3, 3, 4, 4
			                                     }
			});
			/* Using cursor H008T4 */
			pr_default.execute(2, new Object[] {AV33EmpRuc, AV13EmpCodigo, Gx_date, AV36CAETipoCFE, AV59CAESerie});
			// Reads rows until the cursor status becomes 101; readNext at the bottom of the loop
			// advances to the next row.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A523FxaCodigo = H008T4_A523FxaCodigo[0];
				A469CAERuc = H008T4_A469CAERuc[0];
				A1382FsuEmpCodigo = H008T4_A1382FsuEmpCodigo[0];
				A149CAESerie = H008T4_A149CAESerie[0];
				A155CAETipoCFE = H008T4_A155CAETipoCFE[0];
				A501EmpCAENroFim = H008T4_A501EmpCAENroFim[0];
				A500EmpCAENroIni = H008T4_A500EmpCAENroIni[0];
				A152CAEDtaAutorizacao = H008T4_A152CAEDtaAutorizacao[0];
				A525FxaApelido = H008T4_A525FxaApelido[0];
				A151CAENroFim = H008T4_A151CAENroFim[0];
				A150CAENroIni = H008T4_A150CAENroIni[0];
				A30CAESeq = H008T4_A30CAESeq[0];
				A154CAEPadrao = H008T4_A154CAEPadrao[0];
				A153CAEDtaVencimento = H008T4_A153CAEDtaVencimento[0];
				A469CAERuc = H008T4_A469CAERuc[0];
				A149CAESerie = H008T4_A149CAESerie[0];
				A155CAETipoCFE = H008T4_A155CAETipoCFE[0];
				A152CAEDtaAutorizacao = H008T4_A152CAEDtaAutorizacao[0];
				A151CAENroFim = H008T4_A151CAENroFim[0];
				A150CAENroIni = H008T4_A150CAENroIni[0];
				A154CAEPadrao = H008T4_A154CAEPadrao[0];
				A153CAEDtaVencimento = H008T4_A153CAEDtaVencimento[0];
				A501EmpCAENroFim = H008T4_A501EmpCAENroFim[0];
				A500EmpCAENroIni = H008T4_A500EmpCAENroIni[0];
				A525FxaApelido = H008T4_A525FxaApelido[0];
				// The label is rebuilt per row, starting empty so a row without an apelido gets no
				// prefix.
				AV7auxVarchar = "";
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A525FxaApelido)) )
				{
					// Only a non-blank apelido adds the "name - " prefix; a value of only spaces
					// is treated as empty by the RTrim test above.
					AV7auxVarchar = StringUtil.Trim( A525FxaApelido) + " - ";
				}
				GXt_char1 = AV38CFETipoDesc;
				new pnuc105(context ).execute(  A155CAETipoCFE,  29, out  GXt_char1) ;
				AV38CFETipoDesc = GXt_char1;
				// Str pads each number to width 7, so apelido "Main", series "A" and range 1 to
				// 5000 give "Main - Serie [A], Tipo [desc], Rango [      1 -    5000]".
				AV7auxVarchar = AV7auxVarchar + "Serie [" + StringUtil.Trim( A149CAESerie) + "], Tipo [" + AV38CFETipoDesc + "], Rango [" + StringUtil.Str( (decimal)(A150CAENroIni), 7, 0) + " - " + StringUtil.Str( (decimal)(A151CAENroFim), 7, 0) + "]";
				// Both dates have their time removed first, so a range that expires today is not
				// marked; only a due date before today gets the marker.
				if ( DateTimeUtil.ResetTime(A153CAEDtaVencimento) < DateTimeUtil.ResetTime( Gx_date) )
				{
					AV7auxVarchar += " [¡VENCIDO!]";
				}
				// The option value is the CAE sequence as trimmed text, which E218T2 later sets
				// back as the combo's current value.
				cmbavCaeseq.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A30CAESeq), 10, 0)), AV7auxVarchar, 0);
				pr_default.readNext(2);
			}
			pr_default.close(2);
		}

		protected void S112( )
		{
			/* 'CARREGADOR_DE_TIPO' Routine */
			returnInSub = false;
			// The domain collection is indexed from 1, so the loop runs from 1 to Count inclusive.
			AV68GXV2 = 1;
			AV67GXV1 = gxdomaintpcomprovante.getValues();
			while ( AV68GXV2 <= AV67GXV1.Count )
			{
				AV34AuxCAETipoCFE = AV67GXV1.GetNumeric(AV68GXV2);
				// Sends the current type value to the client so the page state matches the value
				// used in the cursor.
				AssignAttri("", false, "AV34AuxCAETipoCFE", StringUtil.LTrimStr( (decimal)(AV34AuxCAETipoCFE), 3, 0));
				/* Using cursor H008T5 */
				pr_default.execute(3, new Object[] {AV33EmpRuc, AV34AuxCAETipoCFE});
				// One option is added per row that cursor 3 returns for this RUC and type, so a
				// type with no rows never appears in the combo.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A155CAETipoCFE = H008T5_A155CAETipoCFE[0];
					A469CAERuc = H008T5_A469CAERuc[0];
					GXt_char1 = AV37CAETipoDesc;
					new pnuc105(context ).execute(  AV34AuxCAETipoCFE,  40, out  GXt_char1) ;
					AV37CAETipoDesc = GXt_char1;
					cmbavCaetipocfe.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV34AuxCAETipoCFE), 3, 0)), AV37CAETipoDesc, 0);
					pr_default.readNext(3);
				}
				// Cursor 3 is closed on each pass so it can be executed again for the next domain
				// value.
				pr_default.close(3);
				AV68GXV2 = (int)(AV68GXV2+1);
			}
		}

		protected void S132( )
		{
			returnInSub = false;
			AV14isError = false;
			// The range lookup runs only while AV60isNewFilters is true; after the user is asked
			// to pick one of several ranges the flag is false and this block is skipped.
			if ( AV60isNewFilters )
			{
				// The numbers start out marked as out of range; a row from cursor 4 (initial
				// number) or from cursor 5 (final number) clears the mark, so the error is raised
				// only when neither cursor finds a row.
				AV58isOutRange = true;
				/* Using cursor H008T6 */
				pr_default.execute(4, new Object[] {AV33EmpRuc, AV36CAETipoCFE, AV10CFENumeroInicial, AV59CAESerie});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A150CAENroIni = H008T6_A150CAENroIni[0];
					A149CAESerie = H008T6_A149CAESerie[0];
					A155CAETipoCFE = H008T6_A155CAETipoCFE[0];
					A469CAERuc = H008T6_A469CAERuc[0];
					AV58isOutRange = false;
					// One matching row is enough, so the loop stops after the first.
					if (true) break;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
				}
				pr_default.close(4);
				/* Using cursor H008T7 */
				pr_default.execute(5, new Object[] {AV33EmpRuc, AV36CAETipoCFE, AV9CFENumeroFinal, AV59CAESerie});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A151CAENroFim = H008T7_A151CAENroFim[0];
					A149CAESerie = H008T7_A149CAESerie[0];
					A155CAETipoCFE = H008T7_A155CAETipoCFE[0];
					A469CAERuc = H008T7_A469CAERuc[0];
					AV58isOutRange = false;
					if (true) break;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
				}
				pr_default.close(5);
				// With a match, cursor 6 lists every CAE for this RUC, type and series; AV8CAESeq
				// keeps the sequence of the last row read, and each row's FxaCodigo is added to
				// the collection.
				if ( AV58isOutRange == false )
				{
					/* Using cursor H008T8 */
					pr_default.execute(6, new Object[] {AV33EmpRuc, AV36CAETipoCFE, AV59CAESerie});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A149CAESerie = H008T8_A149CAESerie[0];
						A155CAETipoCFE = H008T8_A155CAETipoCFE[0];
						A469CAERuc = H008T8_A469CAERuc[0];
						A30CAESeq = H008T8_A30CAESeq[0];
						A523FxaCodigo = H008T8_A523FxaCodigo[0];
						A149CAESerie = H008T8_A149CAESerie[0];
						A155CAETipoCFE = H008T8_A155CAETipoCFE[0];
						A469CAERuc = H008T8_A469CAERuc[0];
						AV8CAESeq = A30CAESeq;
						AssignAttri("", false, "AV8CAESeq", StringUtil.LTrimStr( (decimal)(AV8CAESeq), 10, 0));
						AV62collectionFxaCodigo.Add(A523FxaCodigo, 0);
						pr_default.readNext(6);
					}
					pr_default.close(6);
				}
				else
				{
					AV14isError = true;
					GXt_char1 = "";
					new pnuc037(context ).execute( "CAE no encontrada", 3, "", out  GXt_char1) ;
					lblTxtmensagem_Caption = GXt_char1;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
			}
			// More than one collected code means the range is ambiguous: the user must choose a
			// CAE, and no request is sent on this pass.
			if ( AV62collectionFxaCodigo.Count > 1 )
			{
				AV60isNewFilters = false;
				AssignAttri("", false, "AV60isNewFilters", AV60isNewFilters);
				context.DoAjaxRefresh();
				GXt_char1 = "";
				new pnuc037(context ).execute( "Hay más de un rango de CAE. Seleccione el rango que desea anular los CFEs", 2, "", out  GXt_char1) ;
				lblTxtmensagem_Caption = GXt_char1;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			else
			{
				// The request list is cleared before it is filled, so ranges from an earlier
				// submit are never sent again.
				AV19SDTAnulacionCFE.gxTpr_Encabezado.gxTpr_Empcodigo = AV13EmpCodigo;
				AV19SDTAnulacionCFE.gxTpr_Anulacioncfe.Clear();
				// Mode 1 builds a single entry from the chosen type, CAE and number range; mode 2
				// builds one entry per checked grid row.
				if ( ! AV14isError && ( AV35buscarPor == 1 ) )
				{
					if ( ! (0==AV36CAETipoCFE) )
					{
						// A CAE sequence of 0 adds nothing and sets no error here; the empty list
						// below then reports an error only in mode 2.
						if ( ! (0==AV8CAESeq) )
						{
							// Marks whether cursor 7 returned a row, so a missing CAE can be
							// reported after the loop.
							AV73GXLvl331 = 0;
							/* Using cursor H008T9 */
							pr_default.execute(7, new Object[] {AV8CAESeq});
							while ( (pr_default.getStatus(7) != 101) )
							{
								A30CAESeq = H008T9_A30CAESeq[0];
								A149CAESerie = H008T9_A149CAESerie[0];
								A155CAETipoCFE = H008T9_A155CAETipoCFE[0];
								AV73GXLvl331 = 1;
								// Each field change is followed by an ajax assignment so the
								// client copy of the entry stays in step.
								AV20SDTAnulacionCFE_CFE.gxTpr_Cfeserie = A149CAESerie;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTAnulacionCFE_CFE", AV20SDTAnulacionCFE_CFE);
								AV20SDTAnulacionCFE_CFE.gxTpr_Cfetipo = A155CAETipoCFE;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTAnulacionCFE_CFE", AV20SDTAnulacionCFE_CFE);
								AV20SDTAnulacionCFE_CFE.gxTpr_Caeseq = AV8CAESeq;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTAnulacionCFE_CFE", AV20SDTAnulacionCFE_CFE);
								AV20SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial = AV10CFENumeroInicial;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTAnulacionCFE_CFE", AV20SDTAnulacionCFE_CFE);
								AV20SDTAnulacionCFE_CFE.gxTpr_Cfenumerofinal = AV9CFENumeroFinal;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTAnulacionCFE_CFE", AV20SDTAnulacionCFE_CFE);
								// After the entry is added, a new instance is created for the next
								// entry, and the loop ends after the first row.
								AV19SDTAnulacionCFE.gxTpr_Anulacioncfe.Add(AV20SDTAnulacionCFE_CFE, 0);
								AV20SDTAnulacionCFE_CFE = new SdtSDTAnulacionCFE_RangoCFE(context);
								if (true) break;
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
							}
							pr_default.close(7);
							if ( AV73GXLvl331 == 0 )
							{
								AV14isError = true;
								GXt_char1 = "";
								new pnuc037(context ).execute( "CAE no encontrada", 3, "", out  GXt_char1) ;
								lblTxtmensagem_Caption = GXt_char1;
								AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
							}
						}
					}
					else
					{
						GX_FocusControl = cmbavCaetipocfe_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						context.DoAjaxSetFocus(GX_FocusControl);
						AV14isError = true;
						GXt_char1 = "";
						new pnuc037(context ).execute( "Es necesario informar un tipo de CFE.", 3, "", out  GXt_char1) ;
						lblTxtmensagem_Caption = GXt_char1;
						AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
					}
				}
				else if ( ! AV14isError && ( AV35buscarPor == 2 ) )
				{
					/* Start For Each Line in Grid1 */
					nRC_GXsfl_90 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_90"), ",", "."), 18, MidpointRounding.ToEven));
					nGXsfl_90_fel_idx = 0;
					while ( nGXsfl_90_fel_idx < nRC_GXsfl_90 )
					{
						// The index normally advances by one, but on the last page it wraps to 1
						// once it passes the records-per-page count; with 10 per page, index 10
						// becomes 1.
						nGXsfl_90_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_90_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_90_fel_idx+1);
						// The index is padded to four digits (3 becomes "0003"), and the control
						// names of that row are then built from it.
						sGXsfl_90_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_fel_idx), 4, 0), 4, "0");
						SubsflControlProps_fel_902( ) ;
						AV45isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
						A27CFESerie = StringUtil.Upper( cgiGet( edtCFESerie_Internalname));
						cmbCFEtipo.Name = cmbCFEtipo_Internalname;
						cmbCFEtipo.CurrentValue = cgiGet( cmbCFEtipo_Internalname);
						A26CFEtipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbCFEtipo_Internalname), "."), 18, MidpointRounding.ToEven));
						A28CFENumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtCFENumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
						A32CFEDatEmiss = context.localUtil.CToD( cgiGet( edtCFEDatEmiss_Internalname), 2);
						A51CFERcpRazSocial = cgiGet( edtCFERcpRazSocial_Internalname);
						A71CFETotMntTotal = context.localUtil.CToN( cgiGet( edtCFETotMntTotal_Internalname), ",", ".");
						cmbCFEStatus.Name = cmbCFEStatus_Internalname;
						cmbCFEStatus.CurrentValue = cgiGet( cmbCFEStatus_Internalname);
						A29CFEStatus = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbCFEStatus_Internalname), "."), 18, MidpointRounding.ToEven));
						// A row that fails the security check sets GxWebError and ends the routine
						// at once, so nothing is sent to pcfe036.
						CheckSecurityRow8T90( sGXsfl_90_fel_idx) ;
						if ( GxWebError != 0 )
						{
							return  ;
						}
						// Only checked rows are added; each gives its own number as the initial
						// number and leaves the final number unset.
						if ( AV45isCFESelecionado )
						{
							AV20SDTAnulacionCFE_CFE.gxTpr_Cfeserie = A27CFESerie;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTAnulacionCFE_CFE", AV20SDTAnulacionCFE_CFE);
							AV20SDTAnulacionCFE_CFE.gxTpr_Cfetipo = A26CFEtipo;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTAnulacionCFE_CFE", AV20SDTAnulacionCFE_CFE);
							AV20SDTAnulacionCFE_CFE.gxTpr_Cfenumeroinicial = A28CFENumero;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTAnulacionCFE_CFE", AV20SDTAnulacionCFE_CFE);
							AV19SDTAnulacionCFE.gxTpr_Anulacioncfe.Add(AV20SDTAnulacionCFE_CFE, 0);
							AV20SDTAnulacionCFE_CFE = new SdtSDTAnulacionCFE_RangoCFE(context);
						}
						/* End For Each Line */
					}
					// When no row was read, the grid index and control names are set to the first
					// row.
					if ( nGXsfl_90_fel_idx == 0 )
					{
						nGXsfl_90_idx = 1;
						sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
						SubsflControlProps_902( ) ;
					}
					nGXsfl_90_fel_idx = 1;
				}
				// An empty list is an error only in mode 2, and that message is appended to the
				// current caption rather than replacing it.
				if ( ! ( AV19SDTAnulacionCFE.gxTpr_Anulacioncfe.Count > 0 ) )
				{
					if ( AV35buscarPor == 2 )
					{
						AV14isError = true;
						GXt_char1 = "";
						new pnuc037(context ).execute( "Deberá seleccionar al menos un CFE.", 3, "", out  GXt_char1) ;
						lblTxtmensagem_Caption = lblTxtmensagem_Caption + GXt_char1;
						AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
					}
				}
				else
				{
					// pcfe036 receives the whole request; only the first item of its response
					// (index 1) is examined below.
					GXt_SdtSDTAnulacionCFERetorno2 = AV21SDTAnulacionCFERetorno;
					new pcfe036(context ).execute(  AV19SDTAnulacionCFE, out  GXt_SdtSDTAnulacionCFERetorno2) ;
					AV21SDTAnulacionCFERetorno = GXt_SdtSDTAnulacionCFERetorno2;
					AV22SDTAnulacionCFERetorno_CFE = ((SdtSDTAnulacionCFERetorno_RangoCFE)AV21SDTAnulacionCFERetorno.gxTpr_Respuestaanulacioncfe.Item(1));
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje)) )
					{
						// A " | " separator in the message means several messages: each trimmed
						// piece is passed through pnuc037 and the results are concatenated, so "A
						// | B" gives two formatted parts.
						AV28auxNumeric = (short)(StringUtil.StringSearch( AV22SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje, " | ", 1));
						if ( AV28auxNumeric > 0 )
						{
							AV29auxCharacterCollection = GxRegex.Split(AV22SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje, "\\s\\|\\s");
							lblTxtmensagem_Caption = "";
							AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
							AV75GXV3 = 1;
							while ( AV75GXV3 <= AV29auxCharacterCollection.Count )
							{
								AV30auxCharacter = AV29auxCharacterCollection.GetString(AV75GXV3);
								GXt_char1 = "";
								new pnuc037(context ).execute(  StringUtil.Trim( AV30auxCharacter), 3, "", out  GXt_char1) ;
								lblTxtmensagem_Caption = lblTxtmensagem_Caption + GXt_char1;
								AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
								AV75GXV3 = (int)(AV75GXV3+1);
							}
						}
						else
						{
							GXt_char1 = "";
							new pnuc037(context ).execute(  AV22SDTAnulacionCFERetorno_CFE.gxTpr_Mensaje, 3, "", out  GXt_char1) ;
							lblTxtmensagem_Caption = GXt_char1;
							AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
						}
					}
					else
					{
						// With no item message, the header code picks the level: 100 or 0 gives
						// level 1 and 181 gives level 2, and both clear the number fields; any
						// other code gives level 3 and the entered numbers remain.
						if ( ( AV21SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod == 100 ) || ( 0 == AV21SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod ) )
						{
							AV27TpMsg = 1;
							AV10CFENumeroInicial = 0;
							AssignAttri("", false, "AV10CFENumeroInicial", StringUtil.LTrimStr( (decimal)(AV10CFENumeroInicial), 7, 0));
							AV9CFENumeroFinal = 0;
							AssignAttri("", false, "AV9CFENumeroFinal", StringUtil.LTrimStr( (decimal)(AV9CFENumeroFinal), 7, 0));
						}
						else if ( AV21SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod == 181 )
						{
							AV27TpMsg = 2;
							AV10CFENumeroInicial = 0;
							AssignAttri("", false, "AV10CFENumeroInicial", StringUtil.LTrimStr( (decimal)(AV10CFENumeroInicial), 7, 0));
							AV9CFENumeroFinal = 0;
							AssignAttri("", false, "AV9CFENumeroFinal", StringUtil.LTrimStr( (decimal)(AV9CFENumeroFinal), 7, 0));
						}
						else
						{
							AV27TpMsg = 3;
						}
						GXt_char1 = "";
						new pnuc037(context ).execute(  AV21SDTAnulacionCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc,  AV27TpMsg, "", out  GXt_char1) ;
						lblTxtmensagem_Caption = GXt_char1;
						AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
					}
				}
			}
		}

		/// <summary>
		/// The returnInSub check is the exit point for subroutines that stop early.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: E218T2 */
			E218T2 ();
			if (returnInSub) return;
		}

		protected void E218T2( )
		{
			/* Enter Routine */
			returnInSub = false;
			/* Execute user subroutine: S132 */
			S132 ();
			if (returnInSub) return;
			// Runs after S132 because cursor 6 there may have changed AV8CAESeq; the combo then
			// shows that sequence and its values are sent to the client.
			cmbavCaeseq.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8CAESeq), 10, 0));
			AssignProp("", false, cmbavCaeseq_Internalname, "Values", cmbavCaeseq.ToJavascriptSource(), true);
			// The collection, the request and the working entry are sent back to the client after
			// S132 has changed them.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62collectionFxaCodigo", AV62collectionFxaCodigo);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19SDTAnulacionCFE", AV19SDTAnulacionCFE);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV20SDTAnulacionCFE_CFE", AV20SDTAnulacionCFE_CFE);
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV48PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		private void E238T2( )
		{
			/* Grid1_Load Routine */
			returnInSub = false;
			// The row sends its own security hash (sendrow_902 does), and then the record counter
			// advances.
			sendrow_902( ) ;
			GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
		}

		protected void wb_table1_3_8T2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// The style gives the table a width of "100%".
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 100, 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				/* Table start */
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				// The header row holds a fixed title label; the second row opens a content div
				// that stays open until wb_table2_11_8T2e closes it.
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxtcabecalho_Internalname, "Anular rango de CFE", "", "", lblTxtcabecalho_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA070.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "conteudo_box_meio", "start", "top", "", "", "div");
				wb_table2_11_8T2( true) ;
			}
			else
			{
				// With wbgen false no HTML is written, but the call chain still runs so the nested
				// tables are processed in the same order.
				wb_table2_11_8T2( false) ;
			}
		}

		protected void wb_table2_11_8T2e( bool wbgen )
		{
			if ( wbgen )
			{
				// Closes the content div, row and table that wb_table1_3_8T2 opened, and then
				// hands off to the end method of the outer table.
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				/* Table end */
				context.WriteHtmlText( "</table>") ;
				wb_table1_3_8T2e( true) ;
			}
			else
			{
				wb_table1_3_8T2e( false) ;
			}
		}

		protected void wb_table2_11_8T2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( 100, 10, 0) + "%;";
				GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				/* Table start */
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "sub_titulo_emitir", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxtcabecalho2_Internalname, "¿Qué rango de CFE desea anular?", "", "", lblTxtcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA070.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				// The cell opened here is closed in wb_table3_18_8T2e, after the inner table's
				// content.
				wb_table3_18_8T2( true) ;
			}
			else
			{
				wb_table3_18_8T2( false) ;
			}
		}

		protected void wb_table3_18_8T2e( bool wbgen )
		{
			if ( wbgen )
			{
				// An empty div for the left button area is written inside the cell opened by
				// wb_table2_11_8T2, before that cell, the row and the table are closed.
				GxWebStd.gx_div_start( context, divSctbtnesquerda_Internalname, 1, 0, "px", 0, "px", "btn_esquerda", "start", "top", "", "", "div");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				/* Table end */
				context.WriteHtmlText( "</table>") ;
				wb_table2_11_8T2e( true) ;
			}
			else
			{
				wb_table2_11_8T2e( false) ;
			}
		}
	}
}
