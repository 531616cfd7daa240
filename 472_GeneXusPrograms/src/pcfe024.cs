/*
 * Plans the printed layout of the document held in AV150SDTCFE001 by working only on fields shared
 * across the procedure. S111 builds the receiver text and reduces the four per-page item
 * capacities when that text needs more than two lines. It then picks an item-table layout code
 * with its extra column headers and item-name width, and counts the printed lines needed for
 * items, addenda and totals. S121 counts reference lines and takes them from the single-page and
 * last-page capacities. Both routines adjust capacities that must already be set, and S111 adds to
 * AV98TotalItens without resetting it.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Definitions;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Printer;
using GeneXus.Windows;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.XML;
namespace GeneXus.Programs {
	public partial class pcfe024 : GXWinProcedure
	{
		protected void S111( )
		{
			AV243NumeroTotalItens = (short)(AV150SDTCFE001.gxTpr_Itens.Count);
			// The full receiver text starts with the trimmed, uppercased name, and each non-blank
			// address, city, department and country part is appended after " - ", so blank parts
			// leave no empty separators; for example name "abc" with only city "X" gives "ABC -
			// X".
			AV185ReceptorEnderecoCompleto = StringUtil.Trim( StringUtil.Upper( AV150SDTCFE001.gxTpr_Cfercprazsocial));
			if ( !( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpendereco)), "") == 0 ) )
			{
				AV185ReceptorEnderecoCompleto = AV185ReceptorEnderecoCompleto + " - " + StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpendereco);
			}
			if ( !( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpcidade)), "") == 0 ) )
			{
				AV185ReceptorEnderecoCompleto = AV185ReceptorEnderecoCompleto + " - " + StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpcidade);
			}
			if ( !( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpdepartamento)), "") == 0 ) )
			{
				AV185ReceptorEnderecoCompleto = AV185ReceptorEnderecoCompleto + " - " + StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpdepartamento);
			}
			if ( !( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpendpais)), "") == 0 ) )
			{
				AV185ReceptorEnderecoCompleto = AV185ReceptorEnderecoCompleto + " - " + StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpendpais);
			}
			// pcfe027 gets the receiver text and a width of 40 and returns the line count into
			// AV64LinhasReceptor, which drives the capacity reduction below.
			new pcfe027(context, remoteHandle, jContext ).execute(  AV185ReceptorEnderecoCompleto,  40, out  AV64LinhasReceptor, out  AV96textosReceptor) ;
			// The highlighted line is the document type text, then the country code and document
			// number. Type 4 with a non-blank free description uses that description, and other
			// non-zero types use the domain description. " - " follows the type only when a
			// country code exists, while the code and number are always joined by " - ".
			AV94TextoDestacado = "";
			if ( ! ( AV150SDTCFE001.gxTpr_Cfercptipdoc == 0 ) )
			{
				if ( AV150SDTCFE001.gxTpr_Cfercptipdoc == 4 && ! ( StringUtil.StrCmp(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfercptipdocdsc), "") == 0 ) )
				{
					AV94TextoDestacado = AV94TextoDestacado + StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercptipdocdsc);
				}
				else
				{
					AV94TextoDestacado = AV94TextoDestacado + gxdomaintipreceptor.getDescription(context,AV150SDTCFE001.gxTpr_Cfercptipdoc);
				}
				if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV150SDTCFE001.gxTpr_Cfercpcodpais), "") == 0 ) )
				{
					AV94TextoDestacado = AV94TextoDestacado + " - ";
				}
			}
			AV94TextoDestacado = AV94TextoDestacado + StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpcodpais) + " - " + StringUtil.Trim( AV150SDTCFE001.gxTpr_Cfercpnrodocumento);
			// A highlighted line longer than AV205MaxCharsReceptorDestacado is counted as two
			// extra receiver lines.
			if ( StringUtil.Len( AV94TextoDestacado) > AV205MaxCharsReceptorDestacado )
			{
				AV64LinhasReceptor = (short)(AV64LinhasReceptor+2);
			}
			// Only receiver lines beyond two cost item rows: with 3 wrapped lines plus 2 for the
			// highlight, the count is 5 and each of the four capacities drops by 3.
			if ( 2 < AV64LinhasReceptor )
			{
				AV73MaxItensUnicaPg = (short)(AV73MaxItensUnicaPg-(AV64LinhasReceptor-2));
				AV71MaxItensPrimeiraPg = (short)(AV71MaxItensPrimeiraPg-(AV64LinhasReceptor-2));
				AV72MaxItensUltimaPg = (short)(AV72MaxItensUltimaPg-(AV64LinhasReceptor-2));
				AV70MaxItensPgMeio = (short)(AV70MaxItensPgMeio-(AV64LinhasReceptor-2));
			}
			// The flags and the layout code are reset here because the loop below only raises them
			// and never clears them.
			AV217isUniMedida = false;
			AV218isDesconto = false;
			AV219isAdicional = false;
			AV102TpItensImpressosCFE = 0;
			AV255GXV2 = 1;
			while ( AV255GXV2 <= AV150SDTCFE001.gxTpr_Itens.Count )
			{
				AV151SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV150SDTCFE001.gxTpr_Itens.Item(AV255GXV2));
				// AV147isRemito and AV148isResguardo fix the code regardless of item content: 1
				// when AV147isRemito goes with AV191isExportacion, 9 for AV147isRemito alone, and
				// 5 for AV148isResguardo.
				if ( AV147isRemito || AV148isResguardo )
				{
					if ( AV147isRemito && AV191isExportacion )
					{
						AV102TpItensImpressosCFE = 1;
					}
					else
					{
						if ( AV147isRemito )
						{
							AV102TpItensImpressosCFE = 9;
						}
						else
						{
							AV102TpItensImpressosCFE = 5;
						}
					}
				}
				else
				{
					// Operation type 2 always gives code 10 here; the flags record whether any
					// item has a unit of measure (not blank and not "N/A" in any case), a non-zero
					// discount, or a non-zero surcharge.
					if ( AV150SDTCFE001.gxTpr_Cfetpooperacion == 2 )
					{
						AV102TpItensImpressosCFE = 10;
						if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV151SDTCFE001_Itens.gxTpr_Cfeiteunimedida), "") == 0 ) && StringUtil.StrCmp(StringUtil.Upper( AV151SDTCFE001_Itens.gxTpr_Cfeiteunimedida), "N/A") != 0 )
						{
							AV217isUniMedida = true;
						}
						if ( ! ( Convert.ToDecimal( 0 ) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaldesconto ) )
						{
							AV218isDesconto = true;
						}
						if ( ! ( Convert.ToDecimal( 0 ) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaladicional ) )
						{
							AV219isAdicional = true;
						}
					}
					else
					{
						// Across items the code only escalates: 2 stays once a discount is seen
						// and 3 once a surcharge is seen, and 4 is reached by one item with both
						// or by a mix across items. For example, item 1 with a discount gives 2,
						// and item 2 with only a surcharge meets the "surcharge and code 2" clause
						// and gives 4. Code 1 holds only while no item has either.
						if ( ! ( Convert.ToDecimal( 0 ) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaldesconto ) && ! ( Convert.ToDecimal( 0 ) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaladicional ) || ! ( Convert.ToDecimal( 0 ) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaldesconto ) && AV102TpItensImpressosCFE == 3 || ! ( Convert.ToDecimal( 0 ) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaladicional ) && AV102TpItensImpressosCFE == 2 || AV102TpItensImpressosCFE == 4 )
						{
							AV102TpItensImpressosCFE = 4;
						}
						else
						{
							if ( ! ( Convert.ToDecimal( 0 ) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaldesconto ) || AV102TpItensImpressosCFE == 2 )
							{
								AV102TpItensImpressosCFE = 2;
							}
							else
							{
								if ( ! ( Convert.ToDecimal( 0 ) == AV151SDTCFE001_Itens.gxTpr_Cfeitevaladicional ) || AV102TpItensImpressosCFE == 3 )
								{
									AV102TpItensImpressosCFE = 3;
								}
								else
								{
									AV102TpItensImpressosCFE = 1;
								}
							}
						}
					}
				}
				AV255GXV2 = (int)(AV255GXV2+1);
			}
			// For code 10 the three flags choose the final code 11 to 17, the extra headers and
			// AV69MaxCharsNomeItem. When AV247NaoImprimeUM is set, the unit-of-measure column is
			// dropped and the item name gets its width; for example all three flags with that
			// option give DESCUENTO and RECARGO, width 60 and code 17. Header fields not named in
			// a branch keep their earlier values.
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
				else
				{
					if ( AV217isUniMedida )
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
					else
					{
						if ( AV218isDesconto )
						{
							AV215CabecalhoExtra1 = "DESCUENTO";
							AV102TpItensImpressosCFE = 12;
							AV69MaxCharsNomeItem = 78;
						}
						else
						{
							if ( AV219isAdicional )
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
					}
				}
			}
			if ( AV102TpItensImpressosCFE == 18 )
			{
				AV215CabecalhoExtra1 = "VALOR UNIT";
				AV69MaxCharsNomeItem = 78;
			}
			// An item name longer than AV69MaxCharsNomeItem takes two lines, otherwise one. Every
			// extra-description piece returned by pcfe070 then adds the lines pcfe027 reports at
			// width AV139MaxCharsDescricaoItem, and each Itensretperc entry adds one line.
			AV256GXV3 = 1;
			while ( AV256GXV3 <= AV150SDTCFE001.gxTpr_Itens.Count )
			{
				AV151SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV150SDTCFE001.gxTpr_Itens.Item(AV256GXV3));
				if ( StringUtil.Len( AV151SDTCFE001_Itens.gxTpr_Cfeitenome) > AV69MaxCharsNomeItem )
				{
					AV98TotalItens = (short)(AV98TotalItens+2);
				}
				else
				{
					AV98TotalItens = (short)(AV98TotalItens+1);
				}
				GXt_objcol_char1 = AV53ItemDescricaoAdicional;
				new pcfe070(context, remoteHandle, jContext ).execute(  AV151SDTCFE001_Itens.gxTpr_Cfeitedescricao, out  GXt_objcol_char1) ;
				AV53ItemDescricaoAdicional = GXt_objcol_char1;
				AV257GXV4 = 1;
				while ( AV257GXV4 <= AV53ItemDescricaoAdicional.Count )
				{
					AV36DescricaoAdicional = AV53ItemDescricaoAdicional.GetString(AV257GXV4);
					new pcfe027(context, remoteHandle, jContext ).execute(  AV36DescricaoAdicional,  AV139MaxCharsDescricaoItem, out  AV61linhas, out  AV95textos) ;
					AV98TotalItens = (short)(AV98TotalItens+AV61linhas);
					AV257GXV4 = (int)(AV257GXV4+1);
				}
				AV98TotalItens = (short)(AV98TotalItens+AV151SDTCFE001_Itens.gxTpr_Itensretperc.Count);
				AV256GXV3 = (int)(AV256GXV3+1);
			}
			// AV125TotalLinhasItens keeps the item-only line count before the totals rows are
			// added below.
			AV125TotalLinhasItens = AV98TotalItens;
			// Each addenda piece is measured at two widths, AV140MaxCharsAdenda and
			// AV138MaxCharsAdendaMesmaPagina, so both line counts are available for the later
			// choice of where the addenda goes.
			GXt_objcol_char1 = AV10AdendaAux;
			new pcfe070(context, remoteHandle, jContext ).execute(  AV150SDTCFE001.gxTpr_Cfeadenda, out  GXt_objcol_char1) ;
			AV10AdendaAux = GXt_objcol_char1;
			AV62LinhasAdenda = 0;
			AV141LinhasAdendaMesmaPg = 0;
			AV258GXV5 = 1;
			while ( AV258GXV5 <= AV10AdendaAux.Count )
			{
				AV9Adenda = AV10AdendaAux.GetString(AV258GXV5);
				new pcfe027(context, remoteHandle, jContext ).execute(  AV9Adenda,  AV140MaxCharsAdenda, out  AV61linhas, out  AV95textos) ;
				AV62LinhasAdenda = (short)(AV62LinhasAdenda+AV61linhas);
				new pcfe027(context, remoteHandle, jContext ).execute(  AV9Adenda,  AV138MaxCharsAdendaMesmaPagina, out  AV61linhas, out  AV95textos) ;
				AV141LinhasAdendaMesmaPg = (short)(AV141LinhasAdendaMesmaPg+AV61linhas);
				AV258GXV5 = (int)(AV258GXV5+1);
			}
			// The wrapped texts were only needed for counting, so they are discarded.
			AV95textos.Clear();
			// One totals entry is counted for each subtotal and each discount/surcharge record,
			// plus one for each total amount or rate that is non-zero.
			AV112QuantidadeTotais = 0;
			AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+AV150SDTCFE001.gxTpr_Subtot.Count);
			AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+AV150SDTCFE001.gxTpr_Descadi.Count);
			if ( ! ( Convert.ToDecimal( 0 ) == AV150SDTCFE001.gxTpr_Cfetotmntexportacao ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal( 0 ) == AV150SDTCFE001.gxTpr_Cfetotmntimppercebido ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal( 0 ) == AV150SDTCFE001.gxTpr_Cfetotmntivasuspenso ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal( 0 ) == AV150SDTCFE001.gxTpr_Cfetotmntnaogravado ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal( 0 ) == AV150SDTCFE001.gxTpr_Cfetotmntivabasica ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( AV150SDTCFE001.gxTpr_Cfetotivataxbasica == 0 ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal( 0 ) == AV150SDTCFE001.gxTpr_Cfetotivabasica ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal( 0 ) == AV150SDTCFE001.gxTpr_Cfetotmntivaminima ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( AV150SDTCFE001.gxTpr_Cfetotivataxminima == 0 ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal( 0 ) == AV150SDTCFE001.gxTpr_Cfetotivaminima ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal( 0 ) == AV150SDTCFE001.gxTpr_Cfetotmntivaoutra ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal( 0 ) == AV150SDTCFE001.gxTpr_Cfetotivaoutra ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal( 0 ) == AV150SDTCFE001.gxTpr_Cfetotmnttotretido ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal( 0 ) == AV150SDTCFE001.gxTpr_Cfetotmntnaofaturavel ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			if ( ! ( Convert.ToDecimal( 0 ) == AV150SDTCFE001.gxTpr_Cfetotmntpagar ) )
			{
				AV112QuantidadeTotais = (long)(AV112QuantidadeTotais+1);
			}
			// Totals are counted three to a line, rounded up: 6 entries add 2 lines, 7 add
			// trunc(7/3)+1 = 3, and 0 entries add none.
			if ( AV112QuantidadeTotais % 3 == 0 )
			{
				AV98TotalItens = (short)(AV98TotalItens+(AV112QuantidadeTotais/ (decimal)(3)));
			}
			else
			{
				AV98TotalItens = (short)(AV98TotalItens+NumberUtil.Trunc( AV112QuantidadeTotais/ (decimal)(3), 0)+1);
			}
		}

		/// <summary>
		/// Counts at most AV122MaxLinhasReferencias references, one line each, but a reference with
		/// Cferefindglobal 1 fixes the count at 3 and ends the scan, even after other references
		/// were counted. A non-zero count gets 2 more lines and is taken from the single-page and
		/// last-page capacities, so two references with a limit of 5 remove 4 rows from each. With
		/// no references nothing changes, and a limit of 0 still lets the first reference count 1
		/// before the loop stops.
		/// </summary>
		protected void S121( )
		{
			AV120CountReferencias = 0;
			AV259GXV6 = 1;
			while ( AV259GXV6 <= AV150SDTCFE001.gxTpr_Refer.Count )
			{
				AV176SDTCFE001_Refer = ((SdtSDTCFE001_ReferItem)AV150SDTCFE001.gxTpr_Refer.Item(AV259GXV6));
				if ( AV176SDTCFE001_Refer.gxTpr_Cferefindglobal == 1 )
				{
					AV120CountReferencias = 3;
					break;
				}
				AV120CountReferencias = (long)(AV120CountReferencias+1);
				if ( AV120CountReferencias >= AV122MaxLinhasReferencias )
				{
					break;
				}
				AV259GXV6 = (int)(AV259GXV6+1);
			}
			if ( 0 != AV120CountReferencias )
			{
				AV120CountReferencias = (long)(AV120CountReferencias+2);
				AV73MaxItensUnicaPg = (short)(AV73MaxItensUnicaPg-AV120CountReferencias);
				AV72MaxItensUltimaPg = (short)(AV72MaxItensUltimaPg-AV120CountReferencias);
			}
		}
	}

}
