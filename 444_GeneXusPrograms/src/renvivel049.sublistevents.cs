/*
 * Handles the in-grid editing of one item across four grids, each kept in its own collection on
 * AV48SDTDIG017Saida_Item: Codi, Subdesc, Subadic and Retperc. The E…M2 handlers that take a row
 * out first note the sequence held on entry. They then rebuild the whole collection from the rows
 * posted for that grid, checking the range of each field, and remove the first entry with the
 * noted sequence. Next they fill AV92SDTDIG034Entrada.Dados so that only that grid's sequence is
 * set and the other three are 0, and call S202. Finally they call S162, S172, S182 or S192, which
 * set an editing flag and blank a label caption. Each step echoes changed values to the Ajax
 * response, and returnInSub stops the chain when a subroutine raises it.
 */
namespace GeneXus.Programs {
	using System;
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.WebControls;
	using GeneXus.Http;
	using GeneXus.Procedure;
	using System.Web.SessionState;
	using System.Web.Security;
	using System.Web;
	using System.Web.UI;
	using GeneXus.XML;
	using GeneXus.Search;
	using GeneXus.Http.Client;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GxClasses.Web;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Security;
	using GeneXus.Metadata;
	using GeneXus.Reorg;
	using GeneXus.Encryption;
	public partial class renvivel049 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Marks the code grid as being edited: sets AV87IteCodEditando to true and empties the
		/// caption of the edit label. It sends both to the client with ajax_rsp_assign_attri and
		/// ajax_rsp_assign_prop so the browser sees the new state without a full reload.
		/// </summary>
		protected void S162( )
		{
			AV87IteCodEditando = true;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87IteCodEditando", AV87IteCodEditando);
			lblTxthtmleditaritecod_Caption = "";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditaritecod_Internalname, "Caption", lblTxthtmleditaritecod_Caption, true);
		}

		/// <summary>
		/// Event handler that only runs S172. returnInSub is tested after the call, so a subroutine
		/// that sets it ends the handler here.
		/// </summary>
		protected void E137M2( )
		{
			S172();
			if (returnInSub)
			{
				if (true) return;
			}
		}

		/// <summary>
		/// Same as S162, but for the Subdesc grid: raises AV88IteSubDescEditando and blanks that
		/// grid's edit label caption, echoing both to the client.
		/// </summary>
		protected void S172( )
		{
			AV88IteSubDescEditando = true;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV88IteSubDescEditando", AV88IteSubDescEditando);
			lblTxthtmleditaritesubdesc_Caption = "";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditaritesubdesc_Internalname, "Caption", lblTxthtmleditaritesubdesc_Caption, true);
		}

		protected void E147M2( )
		{
			S182();
			if (returnInSub)
			{
				if (true) return;
			}
		}

		/// <summary>
		/// Subadic counterpart of S162: sets AV89IteSubAdicEditando and clears
		/// lblTxthtmleditaritesubadic_Caption in the Ajax response.
		/// </summary>
		protected void S182( )
		{
			AV89IteSubAdicEditando = true;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89IteSubAdicEditando", AV89IteSubAdicEditando);
			lblTxthtmleditaritesubadic_Caption = "";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditaritesubadic_Internalname, "Caption", lblTxthtmleditaritesubadic_Caption, true);
		}

		protected void E157M2( )
		{
			S192();
			if (returnInSub)
			{
				if (true) return;
			}
		}

		/// <summary>
		/// Retperc counterpart of S162: sets AV90IteRetPercEditando and clears
		/// lblTxthtmleditariteretperc_Caption in the Ajax response.
		/// </summary>
		protected void S192( )
		{
			AV90IteRetPercEditando = true;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV90IteRetPercEditando", AV90IteRetPercEditando);
			lblTxthtmleditariteretperc_Caption = "";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxthtmleditariteretperc_Internalname, "Caption", lblTxthtmleditariteretperc_Caption, true);
		}

		/// <summary>
		/// Takes one entry out of the Codi collection, matched by sequence. It then passes that
		/// sequence to S202 and puts the code grid into editing mode through S162.
		/// </summary>
		protected void E207M2( )
		{
			// The sequence must be saved before the loop, because the loop overwrites
			// AV27CFEIteCodSeq with each posted row's value; without the copy, the match below
			// would use the last row read.
			AV94auxCFEIteCodSeq = AV27CFEIteCodSeq;
			// The collection is emptied and rebuilt from the posted rows, so the removal below
			// works on what the grid held on the client rather than on the server copy.
			AV48SDTDIG017Saida_Item.gxTpr_Codi.Clear();
			// The number of rows sent by the browser comes from the posted field nRC_GXsfl_122; if
			// it is 0 or less the loop does not run and the collection stays empty.
			nRC_GXsfl_122 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_122"), ",", "."));
			nGXsfl_122_fel_idx = 0;
			while ( nGXsfl_122_fel_idx < nRC_GXsfl_122 )
			{
				// Advances the row index by one, but wraps to 1 on the last page once it passes
				// the page size. For example, with 10 records per page on the last page, index 10
				// is followed by 1 instead of 11.
				nGXsfl_122_fel_idx = (short)(((subGridcfeitecod_Islastpage==1)&&(nGXsfl_122_fel_idx+1>subGridcfeitecod_Recordsperpage( )) ? 1 : nGXsfl_122_fel_idx+1));
				// Builds the four-digit row suffix used for this row's controls, e.g. index 7
				// gives "0007". It is set before SubsflControlProps_fel_1222 and before the row
				// reads that follow.
				sGXsfl_122_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_122_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_1222( ) ;
				AV81IteCodDelHTML = cgiGet( edtavItecoddelhtml_Internalname);
				// A sequence outside 0..99 adds a GXM_badnum message for vCFEITECODSEQ and moves
				// focus to the field. It also sets wbErr and stores 0, and the row is still added
				// to the collection with sequence 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeitecodseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitecodseq_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITECODSEQ");
					GX_FocusControl = edtavCfeitecodseq_Internalname;
					wbErr = true;
					AV27CFEIteCodSeq = 0;
				}
				else
				{
					AV27CFEIteCodSeq = (short)(context.localUtil.CToN( cgiGet( edtavCfeitecodseq_Internalname), ",", "."));
				}
				AV25CFEIteCodTpoCodigo = cgiGet( edtavCfeitecodtpocodigo_Internalname);
				AV26CFEIteCodCodigo = cgiGet( edtavCfeitecodcodigo_Internalname);
				// If the row's security check sets GxWebError, the handler stops here. By then the
				// rows read so far are already in the collection, and no removal, S202 call or
				// editing flag follows.
				CheckSecurityRow7M122( sGXsfl_122_fel_idx) ;
				if ( GxWebError != 0 )
				{
					return ;
				}
				// A new item is made for each row so the collection holds separate objects. The
				// SDT is re-sent to the client after each property is set.
				AV52SDTDIG017Saida_Item_Codi = new SdtSDTDIG017Saida_Campos_ItensItem_CodiItem(context);
				AV52SDTDIG017Saida_Item_Codi.gxTpr_Cfeitecodseq = AV27CFEIteCodSeq;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG017Saida_Item_Codi", AV52SDTDIG017Saida_Item_Codi);
				AV52SDTDIG017Saida_Item_Codi.gxTpr_Cfeitecodtpocodigo = AV25CFEIteCodTpoCodigo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG017Saida_Item_Codi", AV52SDTDIG017Saida_Item_Codi);
				AV52SDTDIG017Saida_Item_Codi.gxTpr_Cfeitecodcodigo = AV26CFEIteCodCodigo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTDIG017Saida_Item_Codi", AV52SDTDIG017Saida_Item_Codi);
				AV48SDTDIG017Saida_Item.gxTpr_Codi.Add(AV52SDTDIG017Saida_Item_Codi, 0);
			}
			// The index is still 0 only when no rows were posted; in that case the grid's own
			// index is reset to 1 ("0001") and its control names are rebuilt.
			if ( nGXsfl_122_fel_idx == 0 )
			{
				nGXsfl_122_idx = 1;
				sGXsfl_122_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_122_idx), 4, 0), 4, "0");
				SubsflControlProps_1222( ) ;
			}
			nGXsfl_122_fel_idx = 1;
			AV86i = 1;
			AV130GXV11 = 1;

			// Removes only the first entry whose sequence matches the saved value; the collection
			// is 1-based and AV86i moves in step with AV130GXV11. For example, with sequences
			// [1,2,3] and a saved 2, the second pass removes item 2 and leaves [1,3]. If nothing
			// matches, the collection is unchanged.
			while ( AV130GXV11 <= AV48SDTDIG017Saida_Item.gxTpr_Codi.Count )
			{
				AV52SDTDIG017Saida_Item_Codi = ((SdtSDTDIG017Saida_Campos_ItensItem_CodiItem)AV48SDTDIG017Saida_Item.gxTpr_Codi.Item(AV130GXV11));
				if ( ( AV94auxCFEIteCodSeq == AV52SDTDIG017Saida_Item_Codi.gxTpr_Cfeitecodseq ) )
				{
					AV48SDTDIG017Saida_Item.gxTpr_Codi.RemoveItem((int)(AV86i));
					if (true) break;
				}
				AV86i = (int)(AV86i+1);
				AV130GXV11 = (int)(AV130GXV11+1);
			}
			// Only the code sequence is given to S202; the other three are set to 0 so that any
			// value left from an earlier handler is not carried over.
			AV92SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeitecodseq = AV94auxCFEIteCodSeq;
			AV92SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeitesubdescseq = 0;
			AV92SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeitesubadiseq = 0;
			AV92SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeiteretpercseq = 0;
			// S202 runs before S162; if it sets returnInSub, the handler returns and the editing
			// flag is not set.
			S202 ();
			if (returnInSub) return;
			S162 ();
			if (returnInSub)
			{
				if (true) return;
			}
		}

		/// <summary>
		/// Subdesc version of E207M2. Each posted row also carries a type from a combo and a value,
		/// and the handler ends with S172.
		/// </summary>
		protected void E297M2( )
		{
			// Saved before the loop overwrites AV28CFEIteSubDescSeq with each row's sequence.
			AV97auxCFEIteSubDescSeq = AV28CFEIteSubDescSeq;
			AV48SDTDIG017Saida_Item.gxTpr_Subdesc.Clear();
			nRC_GXsfl_143 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_143"), ",", "."));
			nGXsfl_143_fel_idx = 0;
			while ( nGXsfl_143_fel_idx < nRC_GXsfl_143 )
			{
				nGXsfl_143_fel_idx = (short)(((subGridcfeitesubdesc_Islastpage==1)&&(nGXsfl_143_fel_idx+1>subGridcfeitesubdesc_Recordsperpage( )) ? 1 : nGXsfl_143_fel_idx+1));
				sGXsfl_143_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_1434( ) ;
				AV82IteSubDescDelHTML = cgiGet( edtavItesubdescdelhtml_Internalname);
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeitesubdescseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitesubdescseq_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITESUBDESCSEQ");
					GX_FocusControl = edtavCfeitesubdescseq_Internalname;
					wbErr = true;
					AV28CFEIteSubDescSeq = 0;
				}
				else
				{
					AV28CFEIteSubDescSeq = (short)(context.localUtil.CToN( cgiGet( edtavCfeitesubdescseq_Internalname), ",", "."));
				}
				cmbavCfeitesubdesctipo.Name = cmbavCfeitesubdesctipo_Internalname;
				cmbavCfeitesubdesctipo.CurrentValue = cgiGet( cmbavCfeitesubdesctipo_Internalname);
				// The combo's posted value is read as a number with "." as decimal point and cast
				// to short.
				AV29CFEIteSubDescTipo = (short)(NumberUtil.Val( cgiGet( cmbavCfeitesubdesctipo_Internalname), "."));
				// Values below 0 or above 999999999999999.99 are reported as GXM_badnum on
				// vCFEITESUBDESCVALOR, set wbErr and are stored as 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeitesubdescvalor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitesubdescvalor_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITESUBDESCVALOR");
					GX_FocusControl = edtavCfeitesubdescvalor_Internalname;
					wbErr = true;
					AV30CFEIteSubDescValor = 0;
				}
				else
				{
					AV30CFEIteSubDescValor = context.localUtil.CToN( cgiGet( edtavCfeitesubdescvalor_Internalname), ",", ".");
				}
				// A non-zero GxWebError from the row's security check ends the handler with the
				// collection only partly rebuilt.
				CheckSecurityRow7M143( sGXsfl_143_fel_idx) ;
				if ( GxWebError != 0 )
				{
					return ;
				}
				AV53SDTDIG017Saida_Item_SubDesc = new SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem(context);
				AV53SDTDIG017Saida_Item_SubDesc.gxTpr_Cfeitesubdescseq = AV28CFEIteSubDescSeq;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53SDTDIG017Saida_Item_SubDesc", AV53SDTDIG017Saida_Item_SubDesc);
				AV53SDTDIG017Saida_Item_SubDesc.gxTpr_Cfeitesubdesctipo = AV29CFEIteSubDescTipo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53SDTDIG017Saida_Item_SubDesc", AV53SDTDIG017Saida_Item_SubDesc);
				AV53SDTDIG017Saida_Item_SubDesc.gxTpr_Cfeitesubdescvalor = AV30CFEIteSubDescValor;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV53SDTDIG017Saida_Item_SubDesc", AV53SDTDIG017Saida_Item_SubDesc);
				AV48SDTDIG017Saida_Item.gxTpr_Subdesc.Add(AV53SDTDIG017Saida_Item_SubDesc, 0);
			}
			if ( nGXsfl_143_fel_idx == 0 )
			{
				nGXsfl_143_idx = 1;
				sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
				SubsflControlProps_1434( ) ;
			}
			nGXsfl_143_fel_idx = 1;
			AV86i = 1;
			AV132GXV12 = 1;

			// First-match removal of the saved Subdesc sequence, with AV86i and AV132GXV12 always
			// equal. For example, [5,6] with a saved 6 removes item 2 and leaves [5].
			while ( AV132GXV12 <= AV48SDTDIG017Saida_Item.gxTpr_Subdesc.Count )
			{
				AV53SDTDIG017Saida_Item_SubDesc = ((SdtSDTDIG017Saida_Campos_ItensItem_SubDescItem)AV48SDTDIG017Saida_Item.gxTpr_Subdesc.Item(AV132GXV12));
				if ( ( AV97auxCFEIteSubDescSeq == AV53SDTDIG017Saida_Item_SubDesc.gxTpr_Cfeitesubdescseq ) )
				{
					AV48SDTDIG017Saida_Item.gxTpr_Subdesc.RemoveItem((int)(AV86i));
					if (true) break;
				}
				AV86i = (int)(AV86i+1);
				AV132GXV12 = (int)(AV132GXV12+1);
			}
			// Only the Subdesc sequence reaches S202; the other three are cleared to 0.
			AV92SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeitecodseq = 0;
			AV92SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeitesubdescseq = AV97auxCFEIteSubDescSeq;
			AV92SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeitesubadiseq = 0;
			AV92SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeiteretpercseq = 0;
			S202 ();
			if (returnInSub) return;
			S172 ();
			if (returnInSub)
			{
				if (true) return;
			}
		}

		/// <summary>
		/// Subadic version of the same flow: rebuild Subadic from the posted rows, remove the saved
		/// sequence, call S202, then S182.
		/// </summary>
		protected void E267M2( )
		{
			// The sequence held on entry is kept here, since the row loop reassigns
			// AV31CFEIteSubAdiSeq.
			AV96auxCFEIteSubAdiSeq = AV31CFEIteSubAdiSeq;
			AV48SDTDIG017Saida_Item.gxTpr_Subadic.Clear();
			nRC_GXsfl_164 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_164"), ",", "."));
			nGXsfl_164_fel_idx = 0;
			while ( nGXsfl_164_fel_idx < nRC_GXsfl_164 )
			{
				nGXsfl_164_fel_idx = (short)(((subGridcfeitesubadi_Islastpage==1)&&(nGXsfl_164_fel_idx+1>subGridcfeitesubadi_Recordsperpage( )) ? 1 : nGXsfl_164_fel_idx+1));
				sGXsfl_164_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_164_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_1646( ) ;
				AV83IteSubAdicDelHTML = cgiGet( edtavItesubadicdelhtml_Internalname);
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeitesubadiseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitesubadiseq_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITESUBADISEQ");
					GX_FocusControl = edtavCfeitesubadiseq_Internalname;
					wbErr = true;
					AV31CFEIteSubAdiSeq = 0;
				}
				else
				{
					AV31CFEIteSubAdiSeq = (short)(context.localUtil.CToN( cgiGet( edtavCfeitesubadiseq_Internalname), ",", "."));
				}
				cmbavCfeitesubaditipo.Name = cmbavCfeitesubaditipo_Internalname;
				cmbavCfeitesubaditipo.CurrentValue = cgiGet( cmbavCfeitesubaditipo_Internalname);
				// The type combo is parsed as a number with "." as decimal point; the value below
				// is range-checked like the Subdesc value.
				AV32CFEIteSubAdiTipo = (short)(NumberUtil.Val( cgiGet( cmbavCfeitesubaditipo_Internalname), "."));
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeitesubadivalor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeitesubadivalor_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITESUBADIVALOR");
					GX_FocusControl = edtavCfeitesubadivalor_Internalname;
					wbErr = true;
					AV33CFEIteSubAdiValor = 0;
				}
				else
				{
					AV33CFEIteSubAdiValor = context.localUtil.CToN( cgiGet( edtavCfeitesubadivalor_Internalname), ",", ".");
				}
				CheckSecurityRow7M164( sGXsfl_164_fel_idx) ;
				if ( GxWebError != 0 )
				{
					return ;
				}
				AV54SDTDIG017Saida_Item_SubAdic = new SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem(context);
				AV54SDTDIG017Saida_Item_SubAdic.gxTpr_Cfeitesubadiseq = AV31CFEIteSubAdiSeq;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTDIG017Saida_Item_SubAdic", AV54SDTDIG017Saida_Item_SubAdic);
				AV54SDTDIG017Saida_Item_SubAdic.gxTpr_Cfeitesubaditipo = AV32CFEIteSubAdiTipo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTDIG017Saida_Item_SubAdic", AV54SDTDIG017Saida_Item_SubAdic);
				AV54SDTDIG017Saida_Item_SubAdic.gxTpr_Cfeitesubadivalor = AV33CFEIteSubAdiValor;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTDIG017Saida_Item_SubAdic", AV54SDTDIG017Saida_Item_SubAdic);
				AV48SDTDIG017Saida_Item.gxTpr_Subadic.Add(AV54SDTDIG017Saida_Item_SubAdic, 0);
			}
			// When nRC_GXsfl_164 is 0, the grid index is reset to 1 so that later row rendering
			// starts at the first row.
			if ( nGXsfl_164_fel_idx == 0 )
			{
				nGXsfl_164_idx = 1;
				sGXsfl_164_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_164_idx), 4, 0), 4, "0");
				SubsflControlProps_1646( ) ;
			}
			nGXsfl_164_fel_idx = 1;
			AV86i = 1;
			AV134GXV13 = 1;

			// Removes at most one entry, the first whose Cfeitesubadiseq equals the saved
			// sequence.
			while ( AV134GXV13 <= AV48SDTDIG017Saida_Item.gxTpr_Subadic.Count )
			{
				AV54SDTDIG017Saida_Item_SubAdic = ((SdtSDTDIG017Saida_Campos_ItensItem_SubAdicItem)AV48SDTDIG017Saida_Item.gxTpr_Subadic.Item(AV134GXV13));
				if ( ( AV96auxCFEIteSubAdiSeq == AV54SDTDIG017Saida_Item_SubAdic.gxTpr_Cfeitesubadiseq ) )
				{
					AV48SDTDIG017Saida_Item.gxTpr_Subadic.RemoveItem((int)(AV86i));
					if (true) break;
				}
				AV86i = (int)(AV86i+1);
				AV134GXV13 = (int)(AV134GXV13+1);
			}
			// The Subadic sequence is the only non-zero key passed to S202.
			AV92SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeitecodseq = 0;
			AV92SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeitesubdescseq = 0;
			AV92SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeitesubadiseq = AV96auxCFEIteSubAdiSeq;
			AV92SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeiteretpercseq = 0;
			S202 ();
			if (returnInSub) return;
			S182 ();
			if (returnInSub)
			{
				if (true) return;
			}
		}

		/// <summary>
		/// Retperc version of the flow, with the most fields per row. It removes the saved
		/// sequence, passes it alone to S202 and then calls S192.
		/// </summary>
		protected void E237M2( )
		{
			// Must come before the loop, which overwrites AV34CFEIteRetPercSeq row by row.
			AV95auxCFEIteRetPercSeq = AV34CFEIteRetPercSeq;
			AV48SDTDIG017Saida_Item.gxTpr_Retperc.Clear();
			nRC_GXsfl_186 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_186"), ",", "."));
			nGXsfl_186_fel_idx = 0;
			while ( nGXsfl_186_fel_idx < nRC_GXsfl_186 )
			{
				nGXsfl_186_fel_idx = (short)(((subGridcfeiteretperc_Islastpage==1)&&(nGXsfl_186_fel_idx+1>subGridcfeiteretperc_Recordsperpage( )) ? 1 : nGXsfl_186_fel_idx+1));
				sGXsfl_186_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_186_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_1868( ) ;
				AV84IteRetPercDelHTML = cgiGet( edtavIteretpercdelhtml_Internalname);
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeiteretpercseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeiteretpercseq_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITERETPERCSEQ");
					GX_FocusControl = edtavCfeiteretpercseq_Internalname;
					wbErr = true;
					AV34CFEIteRetPercSeq = 0;
				}
				else
				{
					AV34CFEIteRetPercSeq = (short)(context.localUtil.CToN( cgiGet( edtavCfeiteretpercseq_Internalname), ",", "."));
				}
				cmbavCfeiteretperc.Name = cmbavCfeiteretperc_Internalname;
				cmbavCfeiteretperc.CurrentValue = cgiGet( cmbavCfeiteretperc_Internalname);
				// Unlike the other two grids, this combo value is kept as a string and not parsed
				// as a number.
				AV105CFEIteRetPerc = cgiGet( cmbavCfeiteretperc_Internalname);
				AV35CFEIteRetPercCodigo = cgiGet( edtavCfeiteretperccodigo_Internalname);
				AV103CFEIteRetPercDescricao = cgiGet( edtavCfeiteretpercdescricao_Internalname);
				AV110CFEIteRetPercInfoAdicional = cgiGet( edtavCfeiteretpercinfoadicional_Internalname);
				// The rate accepts 0 to 999.999; anything else raises GXM_badnum on
				// vCFEITERETPERCTAXA, sets wbErr and is stored as 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeiteretperctaxa_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeiteretperctaxa_Internalname), ",", ".") > 999.999m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITERETPERCTAXA");
					GX_FocusControl = edtavCfeiteretperctaxa_Internalname;
					wbErr = true;
					AV36CFEIteRetPercTaxa = 0;
				}
				else
				{
					AV36CFEIteRetPercTaxa = context.localUtil.CToN( cgiGet( edtavCfeiteretperctaxa_Internalname), ",", ".");
				}
				// Both amounts take 0 to 999999999999999.99, the same bounds as the Subdesc and
				// Subadic values, and an error stores 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeiteretpercvalsujretencao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeiteretpercvalsujretencao_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITERETPERCVALSUJRETENCAO");
					GX_FocusControl = edtavCfeiteretpercvalsujretencao_Internalname;
					wbErr = true;
					AV37CFEIteRetPercValSujRetencao = 0;
				}
				else
				{
					AV37CFEIteRetPercValSujRetencao = context.localUtil.CToN( cgiGet( edtavCfeiteretpercvalsujretencao_Internalname), ",", ".");
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCfeiteretpercvalretencao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfeiteretpercvalretencao_Internalname), ",", ".") > 999999999999999.99m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFEITERETPERCVALRETENCAO");
					GX_FocusControl = edtavCfeiteretpercvalretencao_Internalname;
					wbErr = true;
					AV38CFEIteRetPercValRetencao = 0;
				}
				else
				{
					AV38CFEIteRetPercValRetencao = context.localUtil.CToN( cgiGet( edtavCfeiteretpercvalretencao_Internalname), ",", ".");
				}
				CheckSecurityRow7M186( sGXsfl_186_fel_idx) ;
				if ( GxWebError != 0 )
				{
					return ;
				}
				// All eight posted fields are copied to the new item, which is re-sent to the
				// client after each assignment.
				AV55SDTDIG017Saida_Item_RetPerc = new SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem(context);
				AV55SDTDIG017Saida_Item_RetPerc.gxTpr_Cfeiteretpercseq = AV34CFEIteRetPercSeq;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55SDTDIG017Saida_Item_RetPerc", AV55SDTDIG017Saida_Item_RetPerc);
				AV55SDTDIG017Saida_Item_RetPerc.gxTpr_Cfeiteretperccodigo = AV35CFEIteRetPercCodigo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55SDTDIG017Saida_Item_RetPerc", AV55SDTDIG017Saida_Item_RetPerc);
				AV55SDTDIG017Saida_Item_RetPerc.gxTpr_Cfeiteretpercdescricao = AV103CFEIteRetPercDescricao;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55SDTDIG017Saida_Item_RetPerc", AV55SDTDIG017Saida_Item_RetPerc);
				AV55SDTDIG017Saida_Item_RetPerc.gxTpr_Cfeiteretperctaxa = AV36CFEIteRetPercTaxa;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55SDTDIG017Saida_Item_RetPerc", AV55SDTDIG017Saida_Item_RetPerc);
				AV55SDTDIG017Saida_Item_RetPerc.gxTpr_Cfeiteretpercvalretencao = AV38CFEIteRetPercValRetencao;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55SDTDIG017Saida_Item_RetPerc", AV55SDTDIG017Saida_Item_RetPerc);
				AV55SDTDIG017Saida_Item_RetPerc.gxTpr_Cfeiteretpercvalsujretencao = AV37CFEIteRetPercValSujRetencao;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55SDTDIG017Saida_Item_RetPerc", AV55SDTDIG017Saida_Item_RetPerc);
				AV55SDTDIG017Saida_Item_RetPerc.gxTpr_Cfeiteretperc = AV105CFEIteRetPerc;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55SDTDIG017Saida_Item_RetPerc", AV55SDTDIG017Saida_Item_RetPerc);
				AV55SDTDIG017Saida_Item_RetPerc.gxTpr_Cfeiteretpercinfoadicional = AV110CFEIteRetPercInfoAdicional;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55SDTDIG017Saida_Item_RetPerc", AV55SDTDIG017Saida_Item_RetPerc);
				AV48SDTDIG017Saida_Item.gxTpr_Retperc.Add(AV55SDTDIG017Saida_Item_RetPerc, 0);
			}
			// No rows posted: reset the grid's own index to "0001" and rebuild its control names.
			if ( nGXsfl_186_fel_idx == 0 )
			{
				nGXsfl_186_idx = 1;
				sGXsfl_186_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_186_idx), 4, 0), 4, "0");
				SubsflControlProps_1868( ) ;
			}
			nGXsfl_186_fel_idx = 1;
			AV86i = 1;
			AV136GXV14 = 1;

			// First-match removal by Retperc sequence. For example, [1,1,2] with a saved 1 removes
			// only item 1 and leaves [1,2].
			while ( AV136GXV14 <= AV48SDTDIG017Saida_Item.gxTpr_Retperc.Count )
			{
				AV55SDTDIG017Saida_Item_RetPerc = ((SdtSDTDIG017Saida_Campos_ItensItem_RetPercItem)AV48SDTDIG017Saida_Item.gxTpr_Retperc.Item(AV136GXV14));
				if ( ( AV95auxCFEIteRetPercSeq == AV55SDTDIG017Saida_Item_RetPerc.gxTpr_Cfeiteretpercseq ) )
				{
					AV48SDTDIG017Saida_Item.gxTpr_Retperc.RemoveItem((int)(AV86i));
					if (true) break;
				}
				AV86i = (int)(AV86i+1);
				AV136GXV14 = (int)(AV136GXV14+1);
			}
			// Only the Retperc sequence is set for S202; the code, Subdesc and Subadic sequences
			// are 0.
			AV92SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeitecodseq = 0;
			AV92SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeitesubdescseq = 0;
			AV92SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeitesubadiseq = 0;
			AV92SDTDIG034Entrada.gxTpr_Dados.gxTpr_Cfeiteretpercseq = AV95auxCFEIteRetPercSeq;
			// If S202 raises returnInSub, the handler stops before S192 puts the Retperc grid into
			// editing mode.
			S202 ();
			if (returnInSub) return;
			S192 ();
			if (returnInSub)
			{
				if (true) return;
			}
		}
	}
}
