/*
 * Works out how many printed lines each part of an SDTCFE001 document needs and shrinks the
 * per-page item capacities to match. S111 measures the receptor block, chooses an item layout code
 * with its extra column headers and item-name width, and then counts lines for items, adenda and
 * totals. S121 counts the lines taken by references and subtracts them from the single-page and
 * last-page capacities. Both routines only read AV150SDTCFE001. They share their results through
 * the AV fields, and they subtract from the MaxItens capacities, so running either routine again
 * lowers those capacities a second time.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs {
	public partial class pcfe024 : GXProcedure {
		protected void S111( )
		{
			AV243NumeroTotalItens = (short)(AV150SDTCFE001.gxTpr_Itens.Count);
			// Parts are joined with " - ", and a separator is added only when the part after it is
			// non-empty after trimming. So a blank city gives "NAME - STREET - DEPT - COUNTRY"
			// with no doubled dash. Only the razsocial part is uppercased.
			AV185ReceptorEnderecoCompleto = StringUtil.Trim( StringUtil.Upper( AV150SDTCFE001.gxTpr_Cfercprazsocial))+((!String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpendereco))))? " - ":"")+StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpendereco)+((!String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpcidade))))? " - ":"")+StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpcidade)+((!String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpdepartamento))))? " - ":"")+StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpdepartamento)+((!String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpendpais))))? " - ":"")+StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpendpais);
			// pcfe027 gets the joined text and a width of 40. The count it returns in
			// AV64LinhasReceptor is used below as the receptor line count.
			new pcfe027(context ).execute(  AV185ReceptorEnderecoCompleto,  40, out  AV64LinhasReceptor, out  AV96textosReceptor) ;
			AV94TextoDestacado = "";
			// A document type of 0 adds no type text at all. Type 4 uses its own description when
			// one is given; any other type uses the domain description.
			if ( ! (0==AV150SDTCFE001.gxTpr_Cfercptipdoc) )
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
			// The " - " before the number is always appended, even when the country code is empty.
			AV94TextoDestacado = AV94TextoDestacado + StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpcodpais)+" - "+StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpnrodocumento);
			// When the highlighted text is wider than the allowed width, it is counted as two more
			// receptor lines.
			if ( StringUtil.Len( AV94TextoDestacado) > AV205MaxCharsReceptorDestacado )
			{
				AV64LinhasReceptor += 2;
			}
			// The first two receptor lines fit the base layout, and each extra line takes one item
			// slot from all four page capacities. For example, 4 lines subtract 2 from each
			// capacity.
			if ( AV64LinhasReceptor > 2 )
			{
				AV73MaxItensUnicaPg = (short)(AV73MaxItensUnicaPg-(AV64LinhasReceptor-2));
				AV71MaxItensPrimeiraPg = (short)(AV71MaxItensPrimeiraPg-(AV64LinhasReceptor-2));
				AV72MaxItensUltimaPg = (short)(AV72MaxItensUltimaPg-(AV64LinhasReceptor-2));
				AV70MaxItensPgMeio = (short)(AV70MaxItensPgMeio-(AV64LinhasReceptor-2));
			}
			AV217isUniMedida = false;
			AV218isDesconto = false;
			AV219isAdicional = false;
			// Starts at 0, so an empty item list leaves the layout code at 0 and sets no extra
			// headers.
			AV102TpItensImpressosCFE = 0;
			AV257GXV2 = 1;
			while ( AV257GXV2 <= AV150SDTCFE001.gxTpr_Itens.Count )
			{
				AV151SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV150SDTCFE001.gxTpr_Itens.Item(AV257GXV2));
				// The branch depends only on document-level flags, so every item goes through the
				// same branch. In the first two branches, the code depends on the flags and not on
				// any item.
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
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151SDTCFE001_Itens.gxTpr_Cfeiteunimedida)) && ( StringUtil.StrCmp(StringUtil.Upper( AV151SDTCFE001_Itens.gxTpr_Cfeiteunimedida), "N/A") != 0 ) )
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
				else
				{
					// The code only moves upward and builds on earlier items: 4 is sticky, a 2
					// followed by an item with an adicional becomes 4, and a 3 followed by a
					// discount becomes 4. For example, item 1 with a discount only gives 2, and
					// then item 2 with an adicional only gives 4.
					if ( ! ( ( Convert.ToDecimal(0) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaldesconto ) ) && ! ( ( Convert.ToDecimal(0) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaladicional ) ) || ! ( ( Convert.ToDecimal(0) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaldesconto ) ) && ( AV102TpItensImpressosCFE == 3 ) || ! ( ( Convert.ToDecimal(0) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaladicional ) ) && ( AV102TpItensImpressosCFE == 2 ) || ( AV102TpItensImpressosCFE == 4 ) )
					{
						AV102TpItensImpressosCFE = 4;
					}
					else if ( ! ( Convert.ToDecimal(0) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaldesconto ) || ( AV102TpItensImpressosCFE == 2 ) )
					{
						AV102TpItensImpressosCFE = 2;
					}
					else if ( ! ( Convert.ToDecimal(0) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaladicional ) || ( AV102TpItensImpressosCFE == 3 ) )
					{
						AV102TpItensImpressosCFE = 3;
					}
					else
					{
						AV102TpItensImpressosCFE = 1;
					}
				}
				AV257GXV2 = (int)(AV257GXV2+1);
			}
			// Code 10 is refined to 11–17 by the combination of flags. Each choice sets the column
			// headers and the item-name width in AV69MaxCharsNomeItem. Fewer extra columns leave
			// more width for the name, up to 90 with none.
			if ( AV102TpItensImpressosCFE == 10 )
			{
				if ( AV217isUniMedida && AV218isDesconto && AV219isAdicional )
				{
					// With AV247NaoImprimeUM set, the unit-of-measure column is dropped and the
					// remaining headers move left. The layout code stays the same as with the
					// column.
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
					// With AV247NaoImprimeUM set, code 11 keeps width 78 but sets no extra header.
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
			if ( AV102TpItensImpressosCFE == 18 )
			{
				AV215CabecalhoExtra1 = "VALOR UNIT";
				AV69MaxCharsNomeItem = 78;
			}
			// AV98TotalItens is not zeroed in this routine, so these counts add to whatever value
			// it holds on entry.
			AV258GXV3 = 1;
			while ( AV258GXV3 <= AV150SDTCFE001.gxTpr_Itens.Count )
			{
				AV151SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV150SDTCFE001.gxTpr_Itens.Item(AV258GXV3));
				// A name longer than the chosen width counts as two lines and any other name as
				// one. The check measures length and does not wrap the text.
				if ( StringUtil.Len( AV151SDTCFE001_Itens.gxTpr_Cfeitenome) > AV69MaxCharsNomeItem )
				{
					AV98TotalItens = (short)(AV98TotalItens+2);
				}
				else
				{
					AV98TotalItens = (short)(AV98TotalItens+1);
				}
				GXt_objcol_char1 = AV53ItemDescricaoAdicional;
				// pcfe070 breaks the item description into a collection of strings. Each one is
				// measured with pcfe027 at the description width and adds its count of lines.
				new pcfe070(context ).execute(  AV151SDTCFE001_Itens.gxTpr_Cfeitedescricao, out  GXt_objcol_char1) ;
				AV53ItemDescricaoAdicional = GXt_objcol_char1;
				AV259GXV4 = 1;
				while ( AV259GXV4 <= AV53ItemDescricaoAdicional.Count )
				{
					AV36DescricaoAdicional = AV53ItemDescricaoAdicional.GetString(AV259GXV4);
					new pcfe027(context ).execute(  AV36DescricaoAdicional,  AV139MaxCharsDescricaoItem, out  AV61linhas, out  AV95textos) ;
					AV98TotalItens = (short)(AV98TotalItens+AV61linhas);
					AV259GXV4 = (int)(AV259GXV4+1);
				}
				// Each entry in Itensretperc adds one more line under its item.
				AV98TotalItens = (short)(AV98TotalItens+AV151SDTCFE001_Itens.gxTpr_Itensretperc.Count);
				AV258GXV3 = (int)(AV258GXV3+1);
			}
			// Keeps the item-line count before the totals rows below are added to AV98TotalItens.
			AV125TotalLinhasItens = AV98TotalItens;
			GXt_objcol_char1 = AV10AdendaAux;
			new pcfe070(context ).execute(  AV150SDTCFE001.gxTpr_Cfeadenda, out  GXt_objcol_char1) ;
			AV10AdendaAux = GXt_objcol_char1;
			AV62LinhasAdenda = 0;
			AV141LinhasAdendaMesmaPg = 0;
			AV260GXV5 = 1;
			// Each adenda piece is measured at two widths, and both totals are kept. The counts
			// are reset just above, unlike AV98TotalItens.
			while ( AV260GXV5 <= AV10AdendaAux.Count )
			{
				AV9Adenda = AV10AdendaAux.GetString(AV260GXV5);
				new pcfe027(context ).execute(  AV9Adenda,  AV140MaxCharsAdenda, out  AV61linhas, out  AV95textos) ;
				AV62LinhasAdenda = (short)(AV62LinhasAdenda+AV61linhas);
				new pcfe027(context ).execute(  AV9Adenda,  AV138MaxCharsAdendaMesmaPagina, out  AV61linhas, out  AV95textos) ;
				AV141LinhasAdendaMesmaPg = (short)(AV141LinhasAdendaMesmaPg+AV61linhas);
				AV260GXV5 = (int)(AV260GXV5+1);
			}
			// Only the line counts are kept; the wrapped texts from the last call are discarded.
			AV95textos.Clear();
			AV112QuantidadeTotais = 0;
			// Counts one total for each subtotal and each descadi entry, plus one for each listed
			// amount or rate that is non-zero.
			AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+(long)((AV150SDTCFE001.gxTpr_Subtot.Count)));
			AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+(long)((AV150SDTCFE001.gxTpr_Descadi.Count)));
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
			// Totals are laid out three to a row, so this takes the ceiling of count/3. For
			// example, 6 totals add 2 rows, 7 add trunc(7/3)+1 = 3, and 0 adds 0.
			if ( (int)(AV112QuantidadeTotais%3) == 0 )
			{
				AV98TotalItens = (short)(AV98TotalItens+AV112QuantidadeTotais/ (decimal)(3));
			}
			else
			{
				AV98TotalItens = (short)(AV98TotalItens+NumberUtil.Trunc( ((decimal)(AV112QuantidadeTotais))/ (decimal)(3), 0)+1);
			}
		}

		/// <summary>
		/// References take lines only on the single-page and last-page layouts. The first-page and
		/// middle-page capacities are left unchanged.
		/// </summary>
		protected void S121( )
		{
			/* 'CONTABILIZA REFERENCIAS' Routine */
			AV120CountReferencias = 0;
			AV261GXV6 = 1;
			while ( AV261GXV6 <= AV150SDTCFE001.gxTpr_Refer.Count )
			{
				AV176SDTCFE001_Refer = ((SdtSDTCFE001_ReferItem)AV150SDTCFE001.gxTpr_Refer.Item(AV261GXV6));
				// A reference with global indicator 1 fixes the count at 3 and stops the scan,
				// whatever came before it.
				if ( AV176SDTCFE001_Refer.gxTpr_Cferefindglobal == 1 )
				{
					AV120CountReferencias = 3;
					if (true) break;
				}
				AV120CountReferencias = (long)(AV120CountReferencias+1);
				// Stops counting once AV122MaxLinhasReferencias is reached, which caps the lines
				// taken by many references.
				if ( AV120CountReferencias >= AV122MaxLinhasReferencias )
				{
					if (true) break;
				}
				AV261GXV6 = (int)(AV261GXV6+1);
			}
			// Any reference block adds 2 lines of overhead. For example, 2 references with a cap
			// of 5 give 2 + 2 = 4 item slots taken from each of the two capacities. With no
			// references, nothing is subtracted.
			if ( 0 != AV120CountReferencias )
			{
				AV120CountReferencias = (long)(AV120CountReferencias+2);
				AV73MaxItensUnicaPg = (short)(AV73MaxItensUnicaPg-AV120CountReferencias);
				AV72MaxItensUltimaPg = (short)(AV72MaxItensUltimaPg-AV120CountReferencias);
			}
		}

	}
}
