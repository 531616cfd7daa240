/*
 * Estimates how many printed lines a document held in AV150SDTCFE001 will need, and shrinks the
 * per-page item capacities to fit. S111 wraps the receptor text and picks an item layout type with
 * its extra column headers and name width. It then adds item, description, retention and totals
 * lines to AV98TotalItens. S121 counts reference lines and takes them from the single-page and
 * last-page capacities. Both routines work only through the class's shared fields, and S111 must
 * settle AV69MaxCharsNomeItem before it counts item lines.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class pcfe024 : GeneXus.Procedure.GXProcedure
	{
		protected void S111( )
		{
			/* 'CONTA_ITEM_TOTAIS' Routine */
			returnInSub = false;
			AV243NumeroTotalItens = (short)(((System.Collections.Generic.List<SdtSDTCFE001_ItensItem>)AV150SDTCFE001.gxTpr_Itens).Count);
			// Joins the trimmed upper-cased Cfercprazsocial with each non-empty address, city,
			// department and country field, separated by " - ", and wraps the result at 40
			// characters to get the receptor line count.
			AV185ReceptorEnderecoCompleto = StringUtil.Trim( StringUtil.Upper( AV150SDTCFE001.gxTpr_Cfercprazsocial));
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpendereco))) )
			{
				AV185ReceptorEnderecoCompleto = AV185ReceptorEnderecoCompleto + " - " + StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpendereco);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpcidade))) )
			{
				AV185ReceptorEnderecoCompleto = AV185ReceptorEnderecoCompleto + " - " + StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpcidade);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpdepartamento))) )
			{
				AV185ReceptorEnderecoCompleto = AV185ReceptorEnderecoCompleto + " - " + StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpdepartamento);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpendpais))) )
			{
				AV185ReceptorEnderecoCompleto = AV185ReceptorEnderecoCompleto + " - " + StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpendpais);
			}
			new pcfe027(context ).execute(  AV185ReceptorEnderecoCompleto,  40, out  AV64LinhasReceptor, out  AV96textosReceptor) ;
			AV94TextoDestacado = "";
			// A document type of 4 with a description uses that text; any other non-zero type uses
			// the domain description. The " - " after it is added only when a country code
			// follows. Country code and document number are always appended, so type 0 starts the
			// text with the country code.
			if ( ! ( 0 == AV150SDTCFE001.gxTpr_Cfercptipdoc ) )
			{
				if ( ( AV150SDTCFE001.gxTpr_Cfercptipdoc == 4 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfercptipdocdsc)) )
				{
					AV94TextoDestacado += StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercptipdocdsc);
				}
				else
				{
					AV94TextoDestacado += gxdomaintipreceptor.getDescription(context,AV150SDTCFE001.gxTpr_Cfercptipdoc);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfercpcodpais)) )
				{
					AV94TextoDestacado += " - ";
				}
			}
			AV94TextoDestacado += StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpcodpais) + " - " + StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpnrodocumento);
			// A highlighted text wider than AV205MaxCharsReceptorDestacado costs two more receptor
			// lines.
			if ( StringUtil.Len( AV94TextoDestacado) > AV205MaxCharsReceptorDestacado )
			{
				AV64LinhasReceptor = (short)(AV64LinhasReceptor+2);
			}
			// Only lines beyond two reduce the page capacities. For example, 3 wrapped lines plus
			// the 2 for a long highlighted text give 5, so every capacity drops by 3.
			if ( AV64LinhasReceptor > 2 )
			{
				AV73MaxItensUnicaPg = (short)(AV73MaxItensUnicaPg-(AV64LinhasReceptor-2));
				AV71MaxItensPrimeiraPg = (short)(AV71MaxItensPrimeiraPg-(AV64LinhasReceptor-2));
				AV72MaxItensUltimaPg = (short)(AV72MaxItensUltimaPg-(AV64LinhasReceptor-2));
				AV70MaxItensPgMeio = (short)(AV70MaxItensPgMeio-(AV64LinhasReceptor-2));
			}
			// The flags and the layout type are reset here so they reflect only this document's
			// items. With no items the type stays 0.
			AV217isUniMedida = false;
			AV218isDesconto = false;
			AV219isAdicional = false;
			AV102TpItensImpressosCFE = 0;
			AV255GXV2 = 1;
			while ( AV255GXV2 <= ((System.Collections.Generic.List<SdtSDTCFE001_ItensItem>)AV150SDTCFE001.gxTpr_Itens).Count )
			{
				AV151SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)(AV150SDTCFE001.gxTpr_Itens.Item(AV255GXV2)));
				// Remito and resguardo documents take a fixed type no matter what the items hold,
				// and that check comes before the operation-type check.
				if ( AV147isRemito || AV148isResguardo )
				{
					if ( AV147isRemito && AV191isExportacion )
					{
						AV102TpItensImpressosCFE = 1;
					}
					else if ( AV147isRemito )
					{
						AV102TpItensImpressosCFE = 9;
					}
					else
					{
						AV102TpItensImpressosCFE = 5;
					}
				}
				else if ( AV150SDTCFE001.gxTpr_Cfetpooperacion == 2 )
				{
					AV102TpItensImpressosCFE = 10;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151SDTCFE001_Itens.gxTpr_Cfeiteunimedida)) && StringUtil.StrCmp(StringUtil.Upper( AV151SDTCFE001_Itens.gxTpr_Cfeiteunimedida), "N/A") != 0 )
					{
						AV217isUniMedida = true;
					}
					if ( ! ( Convert.ToDecimal(0) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaldesconto ) )
					{
						AV218isDesconto = true;
					}
					if ( ! ( Convert.ToDecimal(0) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaladicional ) )
					{
						AV219isAdicional = true;
					}
				}
				else if ( ((! ( Convert.ToDecimal(0) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaldesconto ) ) && ( ! ( Convert.ToDecimal(0) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaladicional ) )) || ( ( ! ( Convert.ToDecimal(0) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaldesconto ) ) && ( AV102TpItensImpressosCFE == 3 )) || ( ( ! ( Convert.ToDecimal(0) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaladicional ) ) && ( AV102TpItensImpressosCFE == 2 )) || ( AV102TpItensImpressosCFE == 4 ) )
				{
					AV102TpItensImpressosCFE = 4;
				}
				else if ( ( ! ( Convert.ToDecimal(0) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaldesconto ) ) || ( AV102TpItensImpressosCFE == 2 ) )
				{
					AV102TpItensImpressosCFE = 2;
				}
				else if ( ( ! ( Convert.ToDecimal(0) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaladicional ) ) || ( AV102TpItensImpressosCFE == 3 ) )
				{
					AV102TpItensImpressosCFE = 3;
				}
				else
				{
					AV102TpItensImpressosCFE = 1;
				}
				AV255GXV2 = (int)(AV255GXV2+1);
			}
			// Turns type 10 into 11 to 17 from the collected flags and sets the extra column
			// headers and the name width. More columns leave less room for the name: 90 with none,
			// 78 with one, 60 with two and 40 with three. AV247NaoImprimeUM drops the unit column
			// but keeps the type number.
			if ( AV102TpItensImpressosCFE == 10 )
			{
				if ( AV217isUniMedida && AV218isDesconto && AV219isAdicional )
				{
					if ( AV247NaoImprimeUM )
					{
						AV215CabecalhoExtra1 = "DESCUENTO";
						AV220CabecalhoExtra2 = "RECARGO";
						AV69MaxCharsNomeItem = 60;
					}
					else
					{
						AV215CabecalhoExtra1 = "U. M.";
						AV220CabecalhoExtra2 = "DESCUENTO";
						AV222CabecalhoExtra3 = "RECARGO";
						AV69MaxCharsNomeItem = 40;
					}
					AV102TpItensImpressosCFE = 17;
				}
				else if ( AV217isUniMedida && AV218isDesconto )
				{
					if ( AV247NaoImprimeUM )
					{
						AV215CabecalhoExtra1 = "DESCUENTO";
						AV69MaxCharsNomeItem = 78;
					}
					else
					{
						AV215CabecalhoExtra1 = "UNIDAD DE MEDIDA";
						AV220CabecalhoExtra2 = "DESCUENTO";
						AV69MaxCharsNomeItem = 60;
					}
					AV102TpItensImpressosCFE = 14;
				}
				else if ( AV217isUniMedida && AV219isAdicional )
				{
					if ( AV247NaoImprimeUM )
					{
						AV215CabecalhoExtra1 = "RECARGO";
						AV69MaxCharsNomeItem = 78;
					}
					else
					{
						AV215CabecalhoExtra1 = "UNIDAD DE MEDIDA";
						AV220CabecalhoExtra2 = "RECARGO";
						AV69MaxCharsNomeItem = 60;
					}
					AV102TpItensImpressosCFE = 15;
				}
				else if ( AV218isDesconto && AV219isAdicional )
				{
					AV215CabecalhoExtra1 = "DESCUENTO";
					AV220CabecalhoExtra2 = "RECARGO";
					AV102TpItensImpressosCFE = 16;
					AV69MaxCharsNomeItem = 60;
				}
				else if ( AV217isUniMedida )
				{
					if ( AV247NaoImprimeUM )
					{
						AV69MaxCharsNomeItem = 78;
					}
					else
					{
						AV215CabecalhoExtra1 = "UNIDAD DE MEDIDA";
						AV69MaxCharsNomeItem = 78;
					}
					AV102TpItensImpressosCFE = 11;
				}
				else if ( AV218isDesconto )
				{
					AV215CabecalhoExtra1 = "DESCUENTO";
					AV102TpItensImpressosCFE = 12;
					AV69MaxCharsNomeItem = 78;
				}
				else if ( AV219isAdicional )
				{
					AV215CabecalhoExtra1 = "RECARGO";
					AV102TpItensImpressosCFE = 13;
					AV69MaxCharsNomeItem = 78;
				}
				else
				{
					AV102TpItensImpressosCFE = 10;
					AV69MaxCharsNomeItem = 90;
				}
			}
			// Type 18 gets a single unit-value column and a 78-character name width.
			if ( AV102TpItensImpressosCFE == 18 )
			{
				AV215CabecalhoExtra1 = "VALOR UNIT";
				AV69MaxCharsNomeItem = 78;
			}
			AV256GXV3 = 1;
			while ( AV256GXV3 <= ((System.Collections.Generic.List<SdtSDTCFE001_ItensItem>)AV150SDTCFE001.gxTpr_Itens).Count )
			{
				AV151SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)(AV150SDTCFE001.gxTpr_Itens.Item(AV256GXV3)));
				// A name longer than the chosen width counts as two lines, however long it is.
				// With width 78, names of 90 or 300 characters both count 2.
				if ( StringUtil.Len( AV151SDTCFE001_Itens.gxTpr_Cfeitenome) > AV69MaxCharsNomeItem )
				{
					AV98TotalItens = (short)(AV98TotalItens+2);
				}
				else
				{
					AV98TotalItens = (short)(AV98TotalItens+1);
				}
				GXt_objcol_char1 = AV53ItemDescricaoAdicional;
				// pcfe070 turns the item description into a string collection. Each entry is
				// wrapped at AV139MaxCharsDescricaoItem and its wrapped line count is added.
				new pcfe070(context ).execute(  AV151SDTCFE001_Itens.gxTpr_Cfeitedescricao, out  GXt_objcol_char1) ;
				AV53ItemDescricaoAdicional = GXt_objcol_char1;
				AV257GXV4 = 1;
				while ( AV257GXV4 <= AV53ItemDescricaoAdicional.Count )
				{
					AV36DescricaoAdicional = AV53ItemDescricaoAdicional.GetString(AV257GXV4);
					new pcfe027(context ).execute(  AV36DescricaoAdicional,  AV139MaxCharsDescricaoItem, out  AV61linhas, out  AV95textos) ;
					AV98TotalItens = (short)(AV98TotalItens+AV61linhas);
					AV257GXV4 = (int)(AV257GXV4+1);
				}
				// Each retention or perception entry of the item adds one line.
				AV98TotalItens = (short)(AV98TotalItens+((System.Collections.Generic.List<SdtSDTCFE001_ItensItem_ItensRetPercItem>)AV151SDTCFE001_Itens.gxTpr_Itensretperc).Count);
				AV256GXV3 = (int)(AV256GXV3+1);
			}
			// Keeps the item line count before the totals rows are added below.
			AV125TotalLinhasItens = AV98TotalItens;
			GXt_objcol_char1 = AV10AdendaAux;
			// Each addenda entry is wrapped twice, once at the width for an addenda on its own
			// page and once at the width for one sharing the page. This yields two separate line
			// counts.
			new pcfe070(context ).execute(  AV150SDTCFE001.gxTpr_Cfeadenda, out  GXt_objcol_char1) ;
			AV10AdendaAux = GXt_objcol_char1;
			AV62LinhasAdenda = 0;
			AV141LinhasAdendaMesmaPg = 0;
			AV258GXV5 = 1;
			while ( AV258GXV5 <= AV10AdendaAux.Count )
			{
				AV9Adenda = AV10AdendaAux.GetString(AV258GXV5);
				new pcfe027(context ).execute(  AV9Adenda,  AV140MaxCharsAdenda, out  AV61linhas, out  AV95textos) ;
				AV62LinhasAdenda = (short)(AV62LinhasAdenda+AV61linhas);
				new pcfe027(context ).execute(  AV9Adenda,  AV138MaxCharsAdendaMesmaPagina, out  AV61linhas, out  AV95textos) ;
				AV141LinhasAdendaMesmaPg = (short)(AV141LinhasAdendaMesmaPg+AV61linhas);
				AV258GXV5 = (int)(AV258GXV5+1);
			}
			// Only the line counts are used here, so the wrapped texts are discarded.
			AV95textos.Clear();
			// The totals count is the number of subtotal and discount/surcharge entries plus one
			// for each amount or rate that is non-zero.
			AV112QuantidadeTotais = 0;
			AV112QuantidadeTotais += ((System.Collections.Generic.List<SdtSDTCFE001_SubTotItem>)AV150SDTCFE001.gxTpr_Subtot).Count;
			AV112QuantidadeTotais += ((System.Collections.Generic.List<SdtSDTCFE001_DescAdiItem>)AV150SDTCFE001.gxTpr_Descadi).Count;
			if ( ! ( Convert.ToDecimal(0) == AV150SDTCFE001.gxTpr_Cfetotmntexportacao ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal(0) == AV150SDTCFE001.gxTpr_Cfetotmntimppercebido ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal(0) == AV150SDTCFE001.gxTpr_Cfetotmntivasuspenso ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal(0) == AV150SDTCFE001.gxTpr_Cfetotmntnaogravado ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal(0) == AV150SDTCFE001.gxTpr_Cfetotmntivabasica ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( 0 == AV150SDTCFE001.gxTpr_Cfetotivataxbasica ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal(0) == AV150SDTCFE001.gxTpr_Cfetotivabasica ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal(0) == AV150SDTCFE001.gxTpr_Cfetotmntivaminima ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( 0 == AV150SDTCFE001.gxTpr_Cfetotivataxminima ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal(0) == AV150SDTCFE001.gxTpr_Cfetotivaminima ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal(0) == AV150SDTCFE001.gxTpr_Cfetotmntivaoutra ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal(0) == AV150SDTCFE001.gxTpr_Cfetotivaoutra ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal(0) == AV150SDTCFE001.gxTpr_Cfetotmnttotretido ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal(0) == AV150SDTCFE001.gxTpr_Cfetotmntnaofaturavel ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal(0) == AV150SDTCFE001.gxTpr_Cfetotmntpagar ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			// Totals print three per row, so this adds the count divided by three rounded up. For
			// example, 6 totals add 2 rows, 7 add Trunc(2.33)+1 = 3, and 0 add nothing.
			if ( (int)(AV112QuantidadeTotais%3) == 0 )
			{
				AV98TotalItens = (short)(AV98TotalItens+(decimal)AV112QuantidadeTotais/ (decimal)(3));
			}
			else
			{
				AV98TotalItens = (short)(AV98TotalItens+(NumberUtil.Trunc( (decimal)AV112QuantidadeTotais/ (decimal)(3), 0)+1));
			}
		}

		protected void S121( )
		{
			/* 'CONTA_ITEM_REFERENCIAS' Routine */
			returnInSub = false;
			AV120CountReferencias = 0;
			AV259GXV6 = 1;
			while ( AV259GXV6 <= ((System.Collections.Generic.List<SdtSDTCFE001_ReferItem>)AV150SDTCFE001.gxTpr_Refer).Count )
			{
				AV176SDTCFE001_Refer = ((SdtSDTCFE001_ReferItem)(AV150SDTCFE001.gxTpr_Refer.Item(AV259GXV6)));
				// A reference with global indicator 1 counts as 3 and stops the scan, whatever was
				// counted before it.
				if ( AV176SDTCFE001_Refer.gxTpr_Cferefindglobal == 1 )
				{
					AV120CountReferencias = 3;
					break;
				}
				AV120CountReferencias = (long)(AV120CountReferencias+1);
				// Counting stops once AV122MaxLinhasReferencias is reached, so a document with
				// many references is charged at most that many lines.
				if ( AV120CountReferencias >= AV122MaxLinhasReferencias )
				{
					break;
				}
				AV259GXV6 = (int)(AV259GXV6+1);
			}
			// Any reference adds two more lines, taken only from the single-page and last-page
			// capacities. For example, 2 references with a limit of 5 remove 4 items from each.
			if ( ! ( 0 == AV120CountReferencias ) )
			{
				AV120CountReferencias = (long)(AV120CountReferencias+2);
				AV73MaxItensUnicaPg = (short)(AV73MaxItensUnicaPg-AV120CountReferencias);
				AV72MaxItensUltimaPg = (short)(AV72MaxItensUltimaPg-AV120CountReferencias);
			}
		}

	}
}
