/*
 * Builds the printable totals section of one electronic fiscal document. S201 reads the document
 * held in AV291SDTCFE001, together with company print settings kept in class fields, and adds
 * label/value rows to the AV302SDTTotaisRepImpressa collection. Every row it adds also increments
 * AV91ContTamTotais. It first scans item-level retention/perception entries to set flags that
 * choose the wording of the retained total, then picks Spanish-only or bilingual labels from
 * Cfeimpformato. Rows are then built in a fixed order, and any row whose trimmed amount plus
 * trimmed text is longer than a width threshold is split into a text row and a separate amount
 * row. Document type 181, and export remitos under the conditions at the main guard, get no rows
 * beyond those of the resguardo retention block.
 */
using GeneXus.Cryptography;
 using GeneXus.Search;
 using GeneXus.Http;
 using GeneXus.Http.Client;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using System.Web;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.WebControls;
using GeneXus.Utils;
using GeneXus.Procedure;
using Artech.Security;
using GeneXus.Mail;
namespace GeneXus.Programs
{
   public partial class rcfe016_folha : GXProcedure
   {
	   /// <summary>
	   /// Routine 'ACERTATOTAIS'. It adds rows to the totals list in this order. First come the
	   /// resguardo retention/perception lines whose code does not start with "2181". Then come the
	   /// top subtotals, and each discount/surcharge category with its net and VAT totals. After
	   /// them come the bottom discounts and subtotals, the total amount, the not-billable lines
	   /// and total, the retained total, the "2181" credit lines with the credit total, and last
	   /// the amount to pay. The routine does not clear the list or reset the row counter, so rows
	   /// and counts add to whatever they already hold.
	   /// </summary>
	   protected void S201( )
		{
			/* 'ACERTATOTAIS' Routine */
			returnInSub = false;
			// AV485QtdCarc is the longest combined length, trimmed formatted amount plus trimmed
			// text, that still fits on one row. Font "M" outside format 4 gives 50, and every
			// other case, including format 4 with font "M", gives 60. Example: an amount that
			// formats to eight characters with a 45-character description totals 53, so it splits
			// under 50 but stays on one row under 60.
			if ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 && AV291SDTCFE001.gxTpr_Cfeimpformato != 4 )
			{
				AV485QtdCarc = 50;
			}
			else
			{
				AV485QtdCarc = 60;
			}
			// Both branches clear the three flags and scan every item's retention/perception
			// entries the same way, so the flags describe the items whatever AV155isResguardo
			// holds. Inside the loops a flag only moves from false to true, so one matching entry
			// anywhere in the document is enough to set it.
			if ( ! AV155isResguardo )
			{
				AV156isTemCFiscal = false;
				AV158isTemRetencao = false;
				AV157isTemPercepcao = false;
				// Collection indexes run from 1 to Count inclusive. With no items, or an item with
				// no retention/perception entries, the loop body is skipped and the flags stay
				// false.
				AV536GXV1 = 1;
				while ( AV536GXV1 <= AV291SDTCFE001.gxTpr_Itens.Count )
				{
					AV293SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV291SDTCFE001.gxTpr_Itens.Item(AV536GXV1));
					AV537GXV2 = 1;
					while ( AV537GXV2 <= AV293SDTCFE001_Itens.gxTpr_Itensretperc.Count )
					{
						AV295SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV293SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV537GXV2));
						// StringSearch returning 1 means "2181" was found at the first position,
						// so the code starts with it. Such entries only mark the tax-credit flag
						// and skip the retention/perception test in the else branch.
						if ( StringUtil.StringSearch( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo, "2181", 1) == 1 )
						{
							AV156isTemCFiscal = true;
						}
						else
						{
							// Any entry without a "2181" prefix whose type is not "R" counts as
							// perception, and a blank type counts too. So AV158isTemRetencao needs
							// an explicit "R".
							if ( StringUtil.StrCmp(AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperc, "R") == 0 )
							{
								AV158isTemRetencao = true;
							}
							else
							{
								AV157isTemPercepcao = true;
							}
						}
						AV537GXV2 = (int)(AV537GXV2+1);
					}
					AV536GXV1 = (int)(AV536GXV1+1);
				}
			}
			else
			{
				// The resguardo branch clears and rebuilds the same three flags with the same
				// per-item rules as the branch above.
				AV156isTemCFiscal = false;
				AV158isTemRetencao = false;
				AV157isTemPercepcao = false;
				AV538GXV3 = 1;
				while ( AV538GXV3 <= AV291SDTCFE001.gxTpr_Itens.Count )
				{
					AV293SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV291SDTCFE001.gxTpr_Itens.Item(AV538GXV3));
					AV539GXV4 = 1;
					while ( AV539GXV4 <= AV293SDTCFE001_Itens.gxTpr_Itensretperc.Count )
					{
						AV295SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV293SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV539GXV4));
						if ( StringUtil.StringSearch( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo, "2181", 1) == 1 )
						{
							AV156isTemCFiscal = true;
						}
						else
						{
							if ( StringUtil.StrCmp(AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperc, "R") == 0 )
							{
								AV158isTemRetencao = true;
							}
							else
							{
								AV157isTemPercepcao = true;
							}
						}
						AV539GXV4 = (int)(AV539GXV4+1);
					}
					AV538GXV3 = (int)(AV538GXV3+1);
				}
			}
			// Only resguardo documents list their document-level retention/perception lines here,
			// ahead of every other total. The codes starting with "2181" are held back for the
			// tax-credit block near the end, and are printed there only when the credit total is
			// non-zero.
			if ( AV155isResguardo )
			{
				AV540GXV5 = 1;
				while ( AV540GXV5 <= AV291SDTCFE001.gxTpr_Retperc.Count )
				{
					AV297SDTCFE001_RetPer = ((SdtSDTCFE001_RetPercItem)AV291SDTCFE001.gxTpr_Retperc.Item(AV540GXV5));
					// Substring is 1-based, so this compares the first four characters of the
					// code. It keeps the codes that do not begin with "2181", which is the exact
					// complement of the test in the credit block.
					if ( StringUtil.StrCmp("2181", StringUtil.Substring( AV297SDTCFE001_RetPer.gxTpr_Retperccodigo, 1, 4)) != 0 )
					{
						// Cleared for each document-level entry so that a description found for an
						// earlier code cannot be printed against this one.
						AV33auxTextoTotal = "";
						AV541GXV6 = 1;
						while ( AV541GXV6 <= AV291SDTCFE001.gxTpr_Itens.Count )
						{
							AV293SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV291SDTCFE001.gxTpr_Itens.Item(AV541GXV6));
							AV542GXV7 = 1;
							while ( AV542GXV7 <= AV293SDTCFE001_Itens.gxTpr_Itensretperc.Count )
							{
								AV295SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV293SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV542GXV7));
								// The description is taken from the first item entry, in item
								// order and then entry order, whose code equals this
								// document-level code exactly and whose description is not blank.
								// A matching entry with a blank description is skipped and the
								// search goes on.
								if ( StringUtil.StrCmp(AV297SDTCFE001_RetPer.gxTpr_Retperccodigo, AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo) == 0 )
								{
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
									{
										AV33auxTextoTotal = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao;
										// This break leaves only the entry loop. The test after
										// the entry loop then leaves the item loop, so the search
										// stops at the first usable description.
										if (true) break;
									}
								}
								AV542GXV7 = (int)(AV542GXV7+1);
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33auxTextoTotal)) )
							{
								if (true) break;
							}
							AV541GXV6 = (int)(AV541GXV6+1);
						}
						// The picture allows up to fifteen integer digits with group separators
						// and two decimals. Trimming removes the left padding, so only visible
						// characters count against AV485QtdCarc.
						AV484Varchar = context.localUtil.Format( AV297SDTCFE001_RetPer.gxTpr_Retpercval, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
						AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV33auxTextoTotal);
						// A found description that makes the row too long causes a split. When no
						// description was found, the code is printed and no length test applies.
						// Example: limit 50, amount "12,345.67" (9 characters) and a 44-character
						// description give 53, so the description and the amount go on two rows.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33auxTextoTotal)) && StringUtil.Len( AV484Varchar) > AV485QtdCarc )
						{
							if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
							{
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								// The first row holds the description with value 0 and
								// Isquebralinha set, and the second holds the amount under empty
								// text. Only the retention rows here and in the credit block set
								// Isquebralinha on a split. The other splits leave it unset.
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV33auxTextoTotal;
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV303SDTTotaisRepImpressaItem.gxTpr_Isquebralinha = true;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV297SDTCFE001_RetPer.gxTpr_Retpercval;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV33auxTextoTotal;
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV297SDTCFE001_RetPer.gxTpr_Retpercval;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
						}
						else
						{
							// The description was found and fits within the limit, so text and
							// amount share one row.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33auxTextoTotal)) )
							{
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV33auxTextoTotal;
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV297SDTCFE001_RetPer.gxTpr_Retpercval;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								// No item entry gave a non-blank description for this code, so the
								// raw retention/perception code is used as the row text.
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV297SDTCFE001_RetPer.gxTpr_Retperccodigo;
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV297SDTCFE001_RetPer.gxTpr_Retpercval;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
						}
					}
					AV540GXV5 = (int)(AV540GXV5+1);
				}
			}
			// Format 4 uses bilingual Spanish/English labels and every other format uses Spanish
			// only. The 22% and 10% shown for the basic and minimum rates are fixed text inside
			// the labels, not values read from the document. These label variables are used below
			// both as row text and in the length test, so longer bilingual labels split more
			// often.
			if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
			{
				AV171LblCabTotais = "TOTALES/ Total";
				AV177LblCFETotMntIVABasica = "NETO IVA T BÁSICA/ Basic Net VAT";
				AV172LblCFETotIVABasica = "IMPORTE IVA T BÁSICA/ Basic VAT Amount(22%)";
				AV178LblCFETotMntIVAMinima = "NETO IVA T MÍNIMA/ Minimum Net VAT";
				AV173LblCFETotIVAMinima = "IMPORTE IVA T MÍNIMA/ Minimum VAT Amount(10%)";
				AV179LblCFETotMntIVAOutra = "NETO IVA OTRA TASA/ Net VAT - Other Tax";
				AV174LblCFETotIVAOutra = "IMPORTE IVA OTRA TASA/ VAT Amount - Other Tax";
				AV176LblCFETotMntExportacao = "EXPORTACIÓN/ASIMILADO/ Export/Deemed Export";
				AV182LblCFETotMntNaoGravado = "MONTO NO GRAVADO/ Total not taxed";
				AV180LblCFETotMntIVASuspenso = "NETO IVA SUSPENSO/ Suspended VAT";
				AV184LblCFETotMntTotal = "MONTO TOTAL/ Total value";
				AV181LblCFETotMntNaoFaturavel = "NO FACTURABLE/ Not billable";
				AV483LblCFETotMntImpPercebido = "MONTO PERCIBIDO/Perceived total";
				// The retained-total label reflects which kinds of entries without the "2181"
				// prefix the item scan saw: both, retention only, or perception only. If neither
				// was seen, no branch runs and AV185LblCFETotMntTotRetido keeps the value it held
				// before this routine.
				if ( AV158isTemRetencao && AV157isTemPercepcao )
				{
					AV185LblCFETotMntTotRetido = "RETENIDO/PERCIBIDO/Retained/perceived";
				}
				else if ( AV158isTemRetencao && ! AV157isTemPercepcao )
				{
					AV185LblCFETotMntTotRetido = "RETENCIÓN/Retention";
				}
				else if ( ! AV158isTemRetencao && AV157isTemPercepcao )
				{
					AV185LblCFETotMntTotRetido = "PERCEPCIÓN/Perception";
				}
				// The credit and amount-to-pay labels are set unconditionally for format 4,
				// whatever the retention flags are.
				AV175LblCFETotMntCreditoFiscal = "MONTO CREDITO FISCAL/ Total of tax credit";
				AV183LblCFETotMntPagar = "TOTAL A PAGAR/ Total due";
			}
			else
			{
				AV171LblCabTotais = "TOTALES";
				AV177LblCFETotMntIVABasica = "NETO IVA T BÁSICA";
				AV172LblCFETotIVABasica = "IMPORTE IVA T BÁSICA(22%)";
				AV178LblCFETotMntIVAMinima = "NETO IVA T MÍNIMA";
				AV173LblCFETotIVAMinima = "IMPORTE IVA T MÍNIMA(10%)";
				AV179LblCFETotMntIVAOutra = "NETO IVA OTRA TASA";
				AV174LblCFETotIVAOutra = "IMPORTE IVA OTRA TASA";
				AV176LblCFETotMntExportacao = "EXPORTACIÓN/ASIMILADO";
				AV182LblCFETotMntNaoGravado = "MONTO NO GRAVADO";
				AV180LblCFETotMntIVASuspenso = "NETO IVA SUSPENSO";
				AV184LblCFETotMntTotal = "MONTO TOTAL";
				AV181LblCFETotMntNaoFaturavel = "NO FACTURABLE";
				AV483LblCFETotMntImpPercebido = "MONTO PERCIBIDO";
				// Same three-way choice as in the bilingual branch, with Spanish-only wording.
				// With no retention or perception entry the label is again left unchanged.
				if ( AV158isTemRetencao && AV157isTemPercepcao )
				{
					AV185LblCFETotMntTotRetido = "RETENIDO/PERCIBIDO";
				}
				else if ( AV158isTemRetencao && ! AV157isTemPercepcao )
				{
					AV185LblCFETotMntTotRetido = "RETENCIÓN";
				}
				else if ( ! AV158isTemRetencao && AV157isTemPercepcao )
				{
					AV185LblCFETotMntTotRetido = "PERCEPCIÓN";
				}
				AV175LblCFETotMntCreditoFiscal = "MONTO CREDITO FISCAL";
				AV183LblCFETotMntPagar = "TOTAL A PAGAR";
			}
			// pcfe125 returns its result through an out parameter, so the GXt_char2 temporary
			// receives it and is copied back. AV305SiglaMoeda then holds the string produced for
			// Cfetottipmoeda. It is later set as Valorsigla on the closing row: the total, the
			// retained total, the credit total or the amount to pay, depending on the case.
			GXt_char2 = AV305SiglaMoeda;
			new pcfe125(context ).execute(  AV291SDTCFE001.gxTpr_Cfetottipmoeda, out  GXt_char2) ;
			AV305SiglaMoeda = GXt_char2;
			// Everything below is skipped for CFETipo 181. It is also skipped when the document is
			// both a remito and an export and either Cfetpooperacion is 2 or Cfeomitirseprecio is
			// "S". Example: an export remito with operation type 2 gets no subtotal, tax or total
			// rows. Any rows added by the resguardo block above stay in the list, and the labels
			// and AV305SiglaMoeda are still set.
			if ( AV79CFETipo != 181 && ! ( AV154isRemito && AV143isExportacion && ( AV291SDTCFE001.gxTpr_Cfetpooperacion == 2 || StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Cfeomitirseprecio, "S") == 0 ) ) )
			{
				// With "S" the subtotals are printed before every tax row. With "N" they are
				// printed after the bottom discount/surcharge block. Any other value prints no
				// subtotals at all.
				if ( StringUtil.StrCmp(AV472EmpImpSubTotTopoHoja, "S") == 0 )
				{
					// The subtotal collection is sorted by its CFESubTotOrdem field before it is
					// read, so rows follow that field and not insertion order. The bottom printing
					// sorts again on its own.
					AV291SDTCFE001.gxTpr_Subtot.Sort("CFESubTotOrdem");
					AV543GXV8 = 1;
					while ( AV543GXV8 <= AV291SDTCFE001.gxTpr_Subtot.Count )
					{
						AV298SDTCFE001_SubTot = ((SdtSDTCFE001_SubTotItem)AV291SDTCFE001.gxTpr_Subtot.Item(AV543GXV8));
						// Each subtotal uses the same width rule as the retention rows, built from
						// its own formatted value and description.
						AV484Varchar = context.localUtil.Format( AV298SDTCFE001_SubTot.gxTpr_Cfesubtotvalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
						AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV298SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao);
						// An overlong subtotal becomes a description row with value 0 followed by
						// an amount row with empty text. Unlike the retention rows, Isquebralinha
						// is not set here.
						if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
						{
							AV91ContTamTotais = (short)(AV91ContTamTotais+1);
							AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							// Subtotal and discount/surcharge descriptions are trimmed and
							// upper-cased for printing. The length test above uses the trimmed
							// text before upper-casing.
							AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV298SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
							AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
							AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							AV91ContTamTotais = (short)(AV91ContTamTotais+1);
							AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
							AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV298SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
							AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						}
						else
						{
							// Short subtotals fit on one row with the upper-cased description and
							// the value.
							AV91ContTamTotais = (short)(AV91ContTamTotais+1);
							AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV298SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
							AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV298SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
							AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						}
						AV543GXV8 = (int)(AV543GXV8+1);
					}
				}
				// These flags are cleared here and set only by the "S" pass below. Under any other
				// value of AV473EmpImpDescRecAcimaNetoHoja the category loops and the not-billable
				// loop further down are skipped.
				AV474isTemIVABasica = false;
				AV475isTemIVAMinima = false;
				AV476isTemIVAOutra = false;
				AV477isTemMntExportacao = false;
				AV478isTemNaoGravado = false;
				AV481isTemimpPercebido = false;
				AV479isTemIVASuspenso = false;
				AV480isTemNaoFaturavel = false;
				AV514isTemFaturavelNegativo = false;
				// In "S" mode each discount/surcharge entry is printed just above the total of its
				// billing indicator. This pass only records which indicator values occur, so each
				// later category loop runs only when it has something to print.
				if ( StringUtil.StrCmp(AV473EmpImpDescRecAcimaNetoHoja, "S") == 0 )
				{
					AV544GXV9 = 1;
					while ( AV544GXV9 <= AV291SDTCFE001.gxTpr_Descadi.Count )
					{
						AV292SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV291SDTCFE001.gxTpr_Descadi.Item(AV544GXV9));
						// Indicator 3 belongs to the basic-rate block, 2 to the minimum-rate block
						// and 4 to the other-rate block. Each test is independent, so an entry can
						// only match the one flag for its value.
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 3 )
						{
							AV474isTemIVABasica = true;
						}
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 2 )
						{
							AV475isTemIVAMinima = true;
						}
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 4 )
						{
							AV476isTemIVAOutra = true;
						}
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 10 )
						{
							AV477isTemMntExportacao = true;
						}
						// Indicators 1, 13, 14 and 15 are all grouped under the not-taxed amount
						// and printed together in that block.
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 1 || AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 13 || AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 14 || AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 15 )
						{
							AV478isTemNaoGravado = true;
						}
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 11 )
						{
							AV481isTemimpPercebido = true;
						}
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 12 )
						{
							AV479isTemIVASuspenso = true;
						}
						// Indicators 6 and 7 make up the not-billable group. When
						// AV526EmpImpIndFaturacaoNoFacturable is "N", the entry's value is set to
						// 0 instead of being flagged, so the not-billable loop near the end does
						// not print it.
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 6 || AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 )
						{
							if ( StringUtil.StrCmp(AV526EmpImpIndFaturacaoNoFacturable, "N") != 0 )
							{
								AV480isTemNaoFaturavel = true;
							}
							else
							{
								AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor = 0;
							}
						}
						AV544GXV9 = (int)(AV544GXV9+1);
					}
				}
				// Basic-rate block: first the discount/surcharge entries with indicator 3, in
				// collection order, then the basic net amount, then the basic VAT amount.
				if ( AV474isTemIVABasica )
				{
					AV545GXV10 = 1;
					while ( AV545GXV10 <= AV291SDTCFE001.gxTpr_Descadi.Count )
					{
						AV292SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV291SDTCFE001.gxTpr_Descadi.Item(AV545GXV10));
						// The whole discount/surcharge collection is scanned again and filtered on
						// the indicator, so entries of other categories are left for their own
						// blocks.
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 3 )
						{
							// The same width rule as the subtotals applies: the trimmed formatted
							// value and the trimmed description are measured together against
							// AV485QtdCarc.
							AV484Varchar = context.localUtil.Format( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
							{
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
						}
						AV545GXV10 = (int)(AV545GXV10+1);
					}
				}
				// A total equal to zero produces no row at all. Label variables are printed as
				// chosen above, without upper-casing.
				if ( ! (Convert.ToDecimal(0)==AV291SDTCFE001.gxTpr_Cfetotmntivabasica) )
				{
					AV484Varchar = context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetotmntivabasica, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV177LblCFETotMntIVABasica);
					// The bilingual label "NETO IVA T BÁSICA/ Basic Net VAT" has 32 characters and
					// format 4 has a limit of 60. So an amount of up to 28 visible characters
					// stays on the same row as the label.
					if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV177LblCFETotMntIVABasica;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntivabasica;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV177LblCFETotMntIVABasica;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntivabasica;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
				// Basic VAT amount row, printed only when the basic VAT total is not zero.
				if ( ! (Convert.ToDecimal(0)==AV291SDTCFE001.gxTpr_Cfetotivabasica) )
				{
					AV484Varchar = context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetotivabasica, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV172LblCFETotIVABasica);
					// The bilingual label "IMPORTE IVA T BÁSICA/ Basic VAT Amount(22%)" has 43
					// characters. An 18-character amount such as "123,456,789,012.34" brings the
					// total to 61, over the limit of 60, so the label and the amount go on
					// separate rows.
					if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV172LblCFETotIVABasica;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotivabasica;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV172LblCFETotIVABasica;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotivabasica;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
				// Minimum-rate block: entries with indicator 2, then the minimum net amount, then
				// the minimum VAT amount, in the same layout as the basic-rate block.
				if ( AV475isTemIVAMinima )
				{
					AV546GXV11 = 1;
					while ( AV546GXV11 <= AV291SDTCFE001.gxTpr_Descadi.Count )
					{
						AV292SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV291SDTCFE001.gxTpr_Descadi.Item(AV546GXV11));
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 2 )
						{
							AV484Varchar = context.localUtil.Format( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
							{
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
						}
						AV546GXV11 = (int)(AV546GXV11+1);
					}
				}
				// The minimum net amount is printed only when it is not zero, with the split rule
				// applied to its label.
				if ( ! (Convert.ToDecimal(0)==AV291SDTCFE001.gxTpr_Cfetotmntivaminima) )
				{
					AV484Varchar = context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetotmntivaminima, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV178LblCFETotMntIVAMinima);
					if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV178LblCFETotMntIVAMinima;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntivaminima;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV178LblCFETotMntIVAMinima;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntivaminima;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
				// The minimum VAT amount is printed only when it is not zero. Its label carries
				// the fixed "(10%)" text.
				if ( ! (Convert.ToDecimal(0)==AV291SDTCFE001.gxTpr_Cfetotivaminima) )
				{
					AV484Varchar = context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetotivaminima, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV173LblCFETotIVAMinima);
					if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV173LblCFETotIVAMinima;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotivaminima;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV173LblCFETotIVAMinima;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotivaminima;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
				// Other-rate block: entries with indicator 4, then the other-rate net and VAT
				// totals.
				if ( AV476isTemIVAOutra )
				{
					AV547GXV12 = 1;
					while ( AV547GXV12 <= AV291SDTCFE001.gxTpr_Descadi.Count )
					{
						AV292SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV291SDTCFE001.gxTpr_Descadi.Item(AV547GXV12));
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 4 )
						{
							AV484Varchar = context.localUtil.Format( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
							{
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
						}
						AV547GXV12 = (int)(AV547GXV12+1);
					}
				}
				// The other-rate net amount is printed only when it is not zero.
				if ( ! (Convert.ToDecimal(0)==AV291SDTCFE001.gxTpr_Cfetotmntivaoutra) )
				{
					AV484Varchar = context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetotmntivaoutra, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV179LblCFETotMntIVAOutra);
					if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV179LblCFETotMntIVAOutra;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntivaoutra;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV179LblCFETotMntIVAOutra;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntivaoutra;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
				// The other-rate VAT amount is printed only when it is not zero.
				if ( ! (Convert.ToDecimal(0)==AV291SDTCFE001.gxTpr_Cfetotivaoutra) )
				{
					AV484Varchar = context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetotivaoutra, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV174LblCFETotIVAOutra);
					if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV174LblCFETotIVAOutra;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotivaoutra;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV174LblCFETotIVAOutra;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotivaoutra;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
				// Export block: entries with indicator 10, followed by the export total.
				if ( AV477isTemMntExportacao )
				{
					AV548GXV13 = 1;
					while ( AV548GXV13 <= AV291SDTCFE001.gxTpr_Descadi.Count )
					{
						AV292SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV291SDTCFE001.gxTpr_Descadi.Item(AV548GXV13));
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 10 )
						{
							AV484Varchar = context.localUtil.Format( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
							{
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
						}
						AV548GXV13 = (int)(AV548GXV13+1);
					}
				}
				// The export total is printed only when it is not zero.
				if ( ! (Convert.ToDecimal(0)==AV291SDTCFE001.gxTpr_Cfetotmntexportacao) )
				{
					AV484Varchar = context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetotmntexportacao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV176LblCFETotMntExportacao);
					if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV176LblCFETotMntExportacao;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntexportacao;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV176LblCFETotMntExportacao;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntexportacao;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
				// Not-taxed block: the entries with any of the four not-taxed indicators, in
				// collection order, before the not-taxed total.
				if ( AV478isTemNaoGravado )
				{
					AV549GXV14 = 1;
					while ( AV549GXV14 <= AV291SDTCFE001.gxTpr_Descadi.Count )
					{
						AV292SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV291SDTCFE001.gxTpr_Descadi.Item(AV549GXV14));
						// This must list the same four indicators as the flag pass above.
						// Otherwise an entry could raise the flag without being printed, or be
						// skipped here.
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 1 || AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 13 || AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 14 || AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 15 )
						{
							AV484Varchar = context.localUtil.Format( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
							{
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
						}
						AV549GXV14 = (int)(AV549GXV14+1);
					}
				}
				// The not-taxed total is printed only when it is not zero.
				if ( ! (Convert.ToDecimal(0)==AV291SDTCFE001.gxTpr_Cfetotmntnaogravado) )
				{
					AV484Varchar = context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetotmntnaogravado, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV182LblCFETotMntNaoGravado);
					if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV182LblCFETotMntNaoGravado;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntnaogravado;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV182LblCFETotMntNaoGravado;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntnaogravado;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
				// Perceived-tax block: entries with indicator 11, then the perceived total.
				if ( AV481isTemimpPercebido )
				{
					AV550GXV15 = 1;
					while ( AV550GXV15 <= AV291SDTCFE001.gxTpr_Descadi.Count )
					{
						AV292SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV291SDTCFE001.gxTpr_Descadi.Item(AV550GXV15));
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 11 )
						{
							AV484Varchar = context.localUtil.Format( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
							{
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
						}
						AV550GXV15 = (int)(AV550GXV15+1);
					}
				}
				// The perceived total is printed only when it is not zero.
				if ( ! (Convert.ToDecimal(0)==AV291SDTCFE001.gxTpr_Cfetotmntimppercebido) )
				{
					AV484Varchar = context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetotmntimppercebido, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV483LblCFETotMntImpPercebido);
					if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV483LblCFETotMntImpPercebido;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntimppercebido;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV483LblCFETotMntImpPercebido;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntimppercebido;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
				// Suspended-VAT block: entries with indicator 12, then the suspended total.
				if ( AV479isTemIVASuspenso )
				{
					AV551GXV16 = 1;
					while ( AV551GXV16 <= AV291SDTCFE001.gxTpr_Descadi.Count )
					{
						AV292SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV291SDTCFE001.gxTpr_Descadi.Item(AV551GXV16));
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 12 )
						{
							AV484Varchar = context.localUtil.Format( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
							{
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
						}
						AV551GXV16 = (int)(AV551GXV16+1);
					}
				}
				// The suspended total is printed only when it is not zero. It is the last category
				// total in this section.
				if ( ! (Convert.ToDecimal(0)==AV291SDTCFE001.gxTpr_Cfetotmntivasuspenso) )
				{
					AV484Varchar = context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetotmntivasuspenso, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV180LblCFETotMntIVASuspenso);
					if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV180LblCFETotMntIVASuspenso;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntivasuspenso;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV180LblCFETotMntIVASuspenso;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntivasuspenso;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
				// In "N" mode every discount/surcharge entry is printed here in collection order,
				// after all tax totals and whatever its indicator, not-billable ones included. No
				// entry's value was zeroed, because the zeroing pass only runs in "S" mode.
				if ( StringUtil.StrCmp(AV473EmpImpDescRecAcimaNetoHoja, "N") == 0 )
				{
					AV552GXV17 = 1;
					while ( AV552GXV17 <= AV291SDTCFE001.gxTpr_Descadi.Count )
					{
						AV292SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV291SDTCFE001.gxTpr_Descadi.Item(AV552GXV17));
						// Recomputed for each entry. It is true only for indicator 7 while the
						// no-billable setting is not "N", and it controls the sign shown on that
						// entry's amount.
						AV514isTemFaturavelNegativo = false;
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 )
						{
							if ( StringUtil.StrCmp(AV526EmpImpIndFaturacaoNoFacturable, "N") != 0 )
							{
								AV514isTemFaturavelNegativo = true;
							}
						}
						// The length test uses the unsigned formatted value. A negated amount is
						// one character longer when printed, and that extra character is not
						// counted here.
						AV484Varchar = context.localUtil.Format( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
						AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
						if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
						{
							AV91ContTamTotais = (short)(AV91ContTamTotais+1);
							AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
							AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
							AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							AV91ContTamTotais = (short)(AV91ContTamTotais+1);
							AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
							// Example: with AV515EmpImpSinalDescRec "S", a flagged indicator-7
							// entry of 150.00 is shown as -150.00. With any other value of that
							// setting, or an unflagged entry, the stored value is shown.
							AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = ( AV514isTemFaturavelNegativo && StringUtil.StrCmp(AV515EmpImpSinalDescRec, "S") == 0 ) ? AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor*-1 : AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
							AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						}
						else
						{
							AV91ContTamTotais = (short)(AV91ContTamTotais+1);
							AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
							AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = ( AV514isTemFaturavelNegativo && StringUtil.StrCmp(AV515EmpImpSinalDescRec, "S") == 0 ) ? AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor*-1 : AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
							AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						}
						AV552GXV17 = (int)(AV552GXV17+1);
					}
				}
				// Bottom subtotals for the "N" setting. They come after the discount/surcharge
				// rows and before the total amount, and are sorted the same way as the top ones.
				if ( StringUtil.StrCmp(AV472EmpImpSubTotTopoHoja, "N") == 0 )
				{
					AV291SDTCFE001.gxTpr_Subtot.Sort("CFESubTotOrdem");
					AV553GXV18 = 1;
					while ( AV553GXV18 <= AV291SDTCFE001.gxTpr_Subtot.Count )
					{
						AV298SDTCFE001_SubTot = ((SdtSDTCFE001_SubTotItem)AV291SDTCFE001.gxTpr_Subtot.Item(AV553GXV18));
						AV484Varchar = context.localUtil.Format( AV298SDTCFE001_SubTot.gxTpr_Cfesubtotvalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
						AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV298SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao);
						if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
						{
							AV91ContTamTotais = (short)(AV91ContTamTotais+1);
							AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV298SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
							AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
							AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							AV91ContTamTotais = (short)(AV91ContTamTotais+1);
							AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
							AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV298SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
							AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						}
						else
						{
							AV91ContTamTotais = (short)(AV91ContTamTotais+1);
							AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV298SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
							AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV298SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
							AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						}
						AV553GXV18 = (int)(AV553GXV18+1);
					}
				}
				// With Empimpmontototal "N", the amount-to-pay row is dropped when it would repeat
				// the total. Example: total 1000.00 and amount to pay 1000.00 give false, so only
				// the total is printed. An amount to pay of 980.00 gives true, so both rows are
				// printed. Any other setting prints both rows.
				if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmontototal, "N") == 0 )
				{
					if ( AV291SDTCFE001.gxTpr_Cfetotmnttotal == AV291SDTCFE001.gxTpr_Cfetotmntpagar )
					{
						AV148isImprimeMontoTotal = false;
					}
					else
					{
						AV148isImprimeMontoTotal = true;
					}
				}
				else
				{
					AV148isImprimeMontoTotal = true;
				}
				// Document type 182 gets neither the total-amount row nor the amount-to-pay row.
				// Its closing row is the retained total, which carries AV305SiglaMoeda instead.
				if ( ! ( AV79CFETipo == 182 ) )
				{
					AV91ContTamTotais = (short)(AV91ContTamTotais+1);
					AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
					AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV184LblCFETotMntTotal;
					AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmnttotal;
					// When the amount-to-pay row will not be printed, the total row takes its bold
					// style and AV305SiglaMoeda, so exactly one closing amount is highlighted.
					if ( ! AV148isImprimeMontoTotal )
					{
						AV303SDTTotaisRepImpressaItem.gxTpr_Negrito = true;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valorsigla = AV305SiglaMoeda;
					}
					AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
				}
				// Not-billable entries are listed after the total. AV480isTemNaoFaturavel is only
				// set in "S" mode with the no-billable setting not "N", so the setting does not
				// need checking again here.
				if ( AV480isTemNaoFaturavel )
				{
					AV554GXV19 = 1;
					while ( AV554GXV19 <= AV291SDTCFE001.gxTpr_Descadi.Count )
					{
						AV292SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV291SDTCFE001.gxTpr_Descadi.Item(AV554GXV19));
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 6 || AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 )
						{
							// Here indicator 7 alone marks the entry as negative. Indicator 6
							// keeps its sign whatever AV515EmpImpSinalDescRec holds.
							AV514isTemFaturavelNegativo = false;
							if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 )
							{
								AV514isTemFaturavelNegativo = true;
							}
							AV484Varchar = context.localUtil.Format( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
							{
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								// Same sign rule as the "N" block: a negative entry is negated
								// only when AV515EmpImpSinalDescRec is "S". The text row of a
								// split keeps value 0.
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = ( AV514isTemFaturavelNegativo && StringUtil.StrCmp(AV515EmpImpSinalDescRec, "S") == 0 ) ? AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor*-1 : AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV91ContTamTotais = (short)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = ( AV514isTemFaturavelNegativo && StringUtil.StrCmp(AV515EmpImpSinalDescRec, "S") == 0 ) ? AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor*-1 : AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
						}
						AV554GXV19 = (int)(AV554GXV19+1);
					}
				}
				// The not-billable total is printed as one row with no width test, and only when
				// the no-billable setting is not "N" and the total is not zero.
				if ( StringUtil.StrCmp(AV526EmpImpIndFaturacaoNoFacturable, "N") != 0 )
				{
					if ( ! (Convert.ToDecimal(0)==AV291SDTCFE001.gxTpr_Cfetotmntnaofaturavel) )
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV181LblCFETotMntNaoFaturavel;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntnaofaturavel;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
				// The retained total uses the label chosen from the item flags. It is printed as
				// one row with no width test, and only when the total is not zero.
				if ( ! (Convert.ToDecimal(0)==AV291SDTCFE001.gxTpr_Cfetotmnttotretido) )
				{
					AV91ContTamTotais = (short)(AV91ContTamTotais+1);
					AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
					AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV185LblCFETotMntTotRetido;
					AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmnttotretido;
					// For document type 182 this row closes the totals, so it carries
					// AV305SiglaMoeda.
					if ( AV79CFETipo == 182 )
					{
						AV303SDTTotaisRepImpressaItem.gxTpr_Valorsigla = AV305SiglaMoeda;
					}
					AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
				}
				// Credit block, entered only when the credit total is not zero. In resguardo mode
				// the "2181" lines come first, and then the credit total row follows.
				if ( ! (Convert.ToDecimal(0)==AV291SDTCFE001.gxTpr_Cfetotmntcreditofiscal) )
				{
					if ( AV155isResguardo )
					{
						AV555GXV20 = 1;
						while ( AV555GXV20 <= AV291SDTCFE001.gxTpr_Retperc.Count )
						{
							AV297SDTCFE001_RetPer = ((SdtSDTCFE001_RetPercItem)AV291SDTCFE001.gxTpr_Retperc.Item(AV555GXV20));
							// Picks the codes that begin with "2181", the complement of the
							// resguardo block at the top, so each document-level line is printed
							// in exactly one of the two places.
							if ( StringUtil.StrCmp("2181", StringUtil.Substring( AV297SDTCFE001_RetPer.gxTpr_Retperccodigo, 1, 4)) == 0 )
							{
								// The description lookup works as before: it is cleared for each
								// code and filled from the first matching item entry whose
								// description is not blank.
								AV33auxTextoTotal = "";
								AV556GXV21 = 1;
								while ( AV556GXV21 <= AV291SDTCFE001.gxTpr_Itens.Count )
								{
									AV293SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV291SDTCFE001.gxTpr_Itens.Item(AV556GXV21));
									AV557GXV22 = 1;
									while ( AV557GXV22 <= AV293SDTCFE001_Itens.gxTpr_Itensretperc.Count )
									{
										AV295SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV293SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV557GXV22));
										if ( StringUtil.StrCmp(AV297SDTCFE001_RetPer.gxTpr_Retperccodigo, AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo) == 0 )
										{
											if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
											{
												AV33auxTextoTotal = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao;
												if (true) break;
											}
										}
										AV557GXV22 = (int)(AV557GXV22+1);
									}
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33auxTextoTotal)) )
									{
										if (true) break;
									}
									AV556GXV21 = (int)(AV556GXV21+1);
								}
								// The width rule and the split layout with Isquebralinha are the
								// same as for the top retention lines.
								AV484Varchar = context.localUtil.Format( AV297SDTCFE001_RetPer.gxTpr_Retpercval, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
								AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV33auxTextoTotal);
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33auxTextoTotal)) && StringUtil.Len( AV484Varchar) > AV485QtdCarc )
								{
									if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
									{
										AV91ContTamTotais = (short)(AV91ContTamTotais+1);
										AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
										AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV33auxTextoTotal;
										AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
										AV303SDTTotaisRepImpressaItem.gxTpr_Isquebralinha = true;
										AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
										AV91ContTamTotais = (short)(AV91ContTamTotais+1);
										AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
										AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
										AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV297SDTCFE001_RetPer.gxTpr_Retpercval;
										AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
									}
									else
									{
										AV91ContTamTotais = (short)(AV91ContTamTotais+1);
										AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
										AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV33auxTextoTotal;
										AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV297SDTCFE001_RetPer.gxTpr_Retpercval;
										AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
									}
								}
								else
								{
									// If no item entry gave a description, the raw code becomes
									// the row text, as in the top block.
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33auxTextoTotal)) )
									{
										AV91ContTamTotais = (short)(AV91ContTamTotais+1);
										AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
										AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV33auxTextoTotal;
										AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV297SDTCFE001_RetPer.gxTpr_Retpercval;
										AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
									}
									else
									{
										AV91ContTamTotais = (short)(AV91ContTamTotais+1);
										AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
										AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV297SDTCFE001_RetPer.gxTpr_Retperccodigo;
										AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV297SDTCFE001_RetPer.gxTpr_Retpercval;
										AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
									}
								}
							}
							AV555GXV20 = (int)(AV555GXV20+1);
						}
					}
					// The credit total row is added whether or not the document is a resguardo.
					// Only a resguardo gets AV305SiglaMoeda on it.
					AV91ContTamTotais = (short)(AV91ContTamTotais+1);
					AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
					AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV175LblCFETotMntCreditoFiscal;
					AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntcreditofiscal;
					if ( AV155isResguardo )
					{
						AV303SDTTotaisRepImpressaItem.gxTpr_Valorsigla = AV305SiglaMoeda;
					}
					AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
				}
				// The amount to pay closes the list for every type except 182. It is printed only
				// when AV148isImprimeMontoTotal allowed it above.
				if ( ! ( AV79CFETipo == 182 ) )
				{
					if ( AV148isImprimeMontoTotal )
					{
						AV91ContTamTotais = (short)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV183LblCFETotMntPagar;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntpagar;
						// This row is bold and carries AV305SiglaMoeda. In this case the total row
						// above was left plain, so only one row is highlighted.
						AV303SDTTotaisRepImpressaItem.gxTpr_Negrito = true;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valorsigla = AV305SiglaMoeda;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
			}
		}

   }
}
