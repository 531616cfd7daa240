/*
 * Validation routines and lifecycle hooks of the pcfe007 procedure. S171 checks the CFE held in
 * AV24SDTEnvioCFE_CFE: receptor data, indicator codes on items and on global discounts/recharges,
 * the gross-amount flag, barcode blocks and retention codes. S141 limits how many detail items the
 * document may have. Every failed check sets AV23ErrorCode, usually builds AV22ErrorDsc by calling
 * pcfe025 and formatting the result with the offending field name, and then calls S151. The
 * routine then returns only if returnInSub is set. initialize gives the shared fields their
 * defaults before these routines run, and cleanup releases the context at the end.
 */
using System;
using System.Linq;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public partial class pcfe007 : GXProcedure
	{
		/// <summary>
		/// Runs its checks in a fixed order and stops at the first one after which S151 leaves
		/// returnInSub set. Field names in messages read "campo CBD…" when Cfeorigem is 2 and "tag
		/// …" otherwise.
		/// </summary>
		protected void S171( )
		{
			/* 'VALIDAR_TAGS_CFE' Routine */
			if ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 2 )
			{
				// The receptor lookup below is skipped when working offline, so type-2 receptors
				// are then not checked against stored data.
				if ( ! AV99isOffline )
				{
					// pnuc340 reports three environment flags for the company RUC. Only the
					// testing and production flags matter here, so homologation skips the lookup.
					new pnuc340(context ).execute(  AV80EmpRuc, out  AV200isAmbienteProducao, out  AV201isAmbienteHomologacion, out  AV202isAmbienteTesting) ;
					if ( AV202isAmbienteTesting || AV200isAmbienteProducao )
					{
						// Looks up the receptor document under the company. The false argument and
						// the error outputs come from pnuc159's signature. Only the returned name
						// and e-mail are tested.
						new pnuc159(context ).execute(  AV80EmpRuc,  AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep,  false, out  AV132RecRazSocial, out  AV133RecEmail, out  AV23ErrorCode, out  AV22ErrorDsc) ;
						// Finding either a non-blank name or a non-blank e-mail is enough to raise
						// 812. Unlike the later checks, no description is built here before S151.
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV133RecEmail), "") != 0 || StringUtil.StrCmp(StringUtil.RTrim( AV132RecRazSocial), "") != 0 )
						{
							// Error code 812 is set before S151 is called.
							AV23ErrorCode = 812;
							S151( ) ;
							if (returnInSub) return;
						}
					}
				}
			}
			// GeneXus collections are 1-based, so each loop index starts at 1 and runs up to Count
			// inclusive. An empty collection skips the loop.
			AV247GXV32 = 1;
			while ( AV247GXV32 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
			{
				AV56SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV247GXV32));
				// With format "N" an item indicator must be 12, 13, 14 or 15. With "S" the values
				// 5, 6 and 7 are also allowed. For any other AV198ParFormatov19 value the
				// condition is false and no item is rejected here. Example: indicator 6 fails
				// under "N" (code 865) but passes under "S".
				if ( ( StringUtil.StrCmp(AV198ParFormatov19, "N") == 0 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 12 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 14 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 15 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 13 ) || ( StringUtil.StrCmp(AV198ParFormatov19, "S") == 0 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 12 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 14 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 15 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 13 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 6 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 7 ) && ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact != 5 ) )
				{
					// The error code depends on which format rejected the item: 813 for "S" and
					// 865 for "N".
					if ( StringUtil.StrCmp(AV198ParFormatov19, "S") == 0 )
					{
						AV23ErrorCode = 813;
					}
					else
					{
						AV23ErrorCode = 865;
					}
					// pcfe025 returns the message template for the code through an out argument.
					// GXt_char1 carries it back into AV22ErrorDsc.
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						// The first placeholder of the template receives the field name. The
						// remaining eight arguments are empty.
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDIteIndFact", "", "", "", "", "", "", "", "");
					}
					else
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag IteIndFact", "", "", "", "", "", "", "", "");
					}
					S151( ) ;
					if (returnInSub) return;
					// If S151 does not end the routine, only the first offending item is reported
					// and the scan moves on to the next check.
					if (true) break;
				}
				AV247GXV32 = (int)(AV247GXV32+1);
			}
			// The next checks depend on the receptor document type. For type 2 indicator 13 is
			// rejected; for any other type indicators 14 and 15 are rejected. The else-if
			// condition is simply the negation, so exactly one branch runs.
			if ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 2 )
			{
				AV248GXV33 = 1;
				while ( AV248GXV33 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
				{
					AV56SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV248GXV33));
					// An item that passed the format check above can still fail here, for example
					// indicator 13 on a type-2 receptor.
					if ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 13 )
					{
						AV23ErrorCode = 814;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDIteIndFact", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag IteIndFact", "", "", "", "", "", "", "", "");
						}
						S151( ) ;
						if (returnInSub) return;
						if (true) break;
					}
					AV248GXV33 = (int)(AV248GXV33+1);
				}
			}
			else if ( ! ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 2 ) )
			{
				AV249GXV34 = 1;
				while ( AV249GXV34 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
				{
					AV56SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV249GXV34));
					// An item with 14 breaks out before the 15 test. Each loop therefore reports
					// at most one of codes 815 and 816.
					if ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 14 )
					{
						AV23ErrorCode = 815;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDIteIndFact", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag IteIndFact", "", "", "", "", "", "", "", "");
						}
						S151( ) ;
						if (returnInSub) return;
						if (true) break;
					}
					if ( AV56SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact == 15 )
					{
						AV23ErrorCode = 816;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDIteIndFact", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag IteIndFact", "", "", "", "", "", "", "", "");
						}
						S151( ) ;
						if (returnInSub) return;
						if (true) break;
					}
					AV249GXV34 = (int)(AV249GXV34+1);
				}
			}
			// The gross-amount flag must be 0, 2 or 3. Example: 1 raises 817.
			if ( ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto != 2 ) && ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto != 0 ) && ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto != 3 ) )
			{
				AV23ErrorCode = 817;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDCFEMntBruto", "", "", "", "", "", "", "", "");
				}
				else
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag CFEMntBruto", "", "", "", "", "", "", "", "");
				}
				S151( ) ;
				if (returnInSub) return;
			}
			// This check on global discounts/recharges mirrors the item check, but the extra codes
			// allowed under "S" are only 6 and 7; 5 stays invalid. A value outside both formats
			// raises 819 either way.
			AV250GXV35 = 1;
			while ( AV250GXV35 <= AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
			{
				AV54SDTEnvioCFE_DscRcgGlobal_Item = ((SdtSDTEnvioCFE_CFEItem_DRGItem)AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV250GXV35));
				if ( ( StringUtil.StrCmp(AV198ParFormatov19, "N") == 0 ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 12 ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 13 ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 15 ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 14 ) || ( StringUtil.StrCmp(AV198ParFormatov19, "S") == 0 ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 12 ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 13 ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 15 ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 14 ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 6 ) && ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr != 7 ) )
				{
					AV23ErrorCode = 819;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDDscRcgIndFactDR", "", "", "", "", "", "", "", "");
					}
					else
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag DscRcgIndFactDR", "", "", "", "", "", "", "", "");
					}
					S151( ) ;
					if (returnInSub) return;
					if (true) break;
				}
				AV250GXV35 = (int)(AV250GXV35+1);
			}
			if ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 2 )
			{
				AV251GXV36 = 1;
				while ( AV251GXV36 <= AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
				{
					AV54SDTEnvioCFE_DscRcgGlobal_Item = ((SdtSDTEnvioCFE_CFEItem_DRGItem)AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV251GXV36));
					if ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 13 )
					{
						AV23ErrorCode = 820;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							// This template takes two placeholders, the indicator field and the
							// receptor-type field.
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDDscRcgIndFactDR", "campo CBDRcpTipoDocRecep", "", "", "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag DscRcgIndFactDR", "tag RcpTipoDocRecep", "", "", "", "", "", "", "");
						}
						S151( ) ;
						if (returnInSub) return;
						if (true) break;
					}
					AV251GXV36 = (int)(AV251GXV36+1);
				}
			}
			else if ( ! ( AV24SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep == 2 ) )
			{
				AV252GXV37 = 1;
				while ( AV252GXV37 <= AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
				{
					AV54SDTEnvioCFE_DscRcgGlobal_Item = ((SdtSDTEnvioCFE_CFEItem_DRGItem)AV24SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV252GXV37));
					if ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 14 )
					{
						AV23ErrorCode = 821;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDDscRcgIndFactDR", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag DscRcgIndFactDR", "", "", "", "", "", "", "", "");
						}
						S151( ) ;
						if (returnInSub) return;
						if (true) break;
					}
					if ( AV54SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr == 15 )
					{
						AV23ErrorCode = 822;
						GXt_char1 = AV22ErrorDsc;
						new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDDscRcgIndFactDR", "", "", "", "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag DscRcgIndFactDR", "", "", "", "", "", "", "", "");
						}
						S151( ) ;
						if (returnInSub) return;
						if (true) break;
					}
					AV252GXV37 = (int)(AV252GXV37+1);
				}
			}
			// Every barcode field, for both the Abitab and the RedPagos block, must be left at its
			// empty value: blank strings, zero numbers and amounts, DateTime.MinValue dates. Any
			// single filled field raises 823, which has no description built here.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcodempresa), "") != 0 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcuenta != 0 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcuota != 0 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtfchvencimiento != DateTime.MinValue) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtimporte != Convert.ToDecimal(0)) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmoneda != 0 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmora != 0 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtnrocliente != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagcodempresa), "") != 0 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagfchvencimiento != DateTime.MinValue) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimpminimo != Convert.ToDecimal(0)) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimptotal != Convert.ToDecimal(0)) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagmoneda != 0 ) || ( AV24SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagnrocliente != 0 ) )
			{
				AV23ErrorCode = 823;
				S151( ) ;
				if (returnInSub) return;
			}
			// Reset before scanning so that a flag left over from a previous run cannot raise 826.
			AV166isErroCreditoFiscal_Boleta = false;
			AV253GXV38 = 1;
			// These loops do not break; every retention entry is scanned and the flag only ever
			// goes from false to true.
			while ( AV253GXV38 <= AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Count )
			{
				AV165SDT_RetencPercepTotItem = ((SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem)AV24SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Item(AV253GXV38));
				// At totals level only the retention code "2181" sets the flag.
				if ( StringUtil.StrCmp(AV165SDT_RetencPercepTotItem.gxTpr_Retperccodret, "2181") == 0 )
				{
					AV166isErroCreditoFiscal_Boleta = true;
				}
				AV253GXV38 = (int)(AV253GXV38+1);
			}
			AV254GXV39 = 1;
			while ( AV254GXV39 <= AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
			{
				AV167SDT_CFE_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV254GXV39));
				AV255GXV40 = 1;
				while ( AV255GXV40 <= AV167SDT_CFE_Item.gxTpr_Retencpercep.Count )
				{
					AV168SDT_RetencPercepItem = ((SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem)AV167SDT_CFE_Item.gxTpr_Retencpercep.Item(AV255GXV40));
					// At item level either code "2181" or IteRetPerc equal to "C" sets the flag.
					if ( ( StringUtil.StrCmp(AV168SDT_RetencPercepItem.gxTpr_Iteretperccodret, "2181") == 0 ) || ( StringUtil.StrCmp(AV168SDT_RetencPercepItem.gxTpr_Iteretperc, "C") == 0 ) )
					{
						AV166isErroCreditoFiscal_Boleta = true;
					}
					AV255GXV40 = (int)(AV255GXV40+1);
				}
				AV254GXV39 = (int)(AV254GXV39+1);
			}
			// One error, 826, covers all three fields, and its message names them together.
			if ( AV166isErroCreditoFiscal_Boleta )
			{
				AV23ErrorCode = 826;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "campo CBDIteRetPercCodRet, campo CBDIteRetPerc e campo CBDRetPercCodRet", "", "", "", "", "", "", "", "");
				}
				else
				{
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "tag IteRetPercCodRet, tag IteRetPerc e tag RetPercCodRet", "", "", "", "", "", "", "", "");
				}
				S151( ) ;
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// The limit depends on AV73isTicket: tickets allow up to 700 items, other documents up to
		/// 200. The count itself is allowed, so exactly 200 passes. Example: a non-ticket with 250
		/// items raises 829 with placeholders "200", "250" and the description of AV71CFEtipo.
		/// </summary>
		protected void S141( )
		{
			/* 'VALIDAR_LIMITE_ITENS' Routine */
			AV194CountItens = 0;
			// This overwrites the zero set just above. The count covers detail items only;
			// sub-collections such as CodItem are not counted.
			AV194CountItens = AV24SDTEnvioCFE_CFE.gxTpr_Detalle.Count;
			if ( AV73isTicket )
			{
				if ( AV194CountItens > 700 )
				{
					AV23ErrorCode = 829;
					GXt_char1 = AV22ErrorDsc;
					new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					// The count is formatted as a 10-digit, zero-decimal number and trimmed, so
					// 250 becomes "250".
					AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "700", StringUtil.Trim( StringUtil.Str( (decimal)(AV194CountItens), 10, 0)), gxdomaintpcomprovante.getDescription(context,AV71CFEtipo), "", "", "", "", "", "");
					S151( ) ;
					if (returnInSub) return;
				}
			}
			else if ( AV194CountItens > 200 )
			{
				AV23ErrorCode = 829;
				GXt_char1 = AV22ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "200", StringUtil.Trim( StringUtil.Str( (decimal)(AV194CountItens), 10, 0)), gxdomaintpcomprovante.getDescription(context,AV71CFEtipo), "", "", "", "", "", "");
				S151( ) ;
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Connections are closed only when this procedure is the main program. When it is called
		/// from another object, the caller's context keeps them open.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// The body is empty, so it only gives cleanup a fixed step to call.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Sets the defaults that the validation routines read when nothing else assigns them.
		/// Strings become empty, dates DateTime.MinValue, and structured fields fresh instances
		/// bound to the context.
		/// </summary>
		public override void initialize( )
		{
			// "N" selects the stricter set of indicator codes in S171.
			AV198ParFormatov19 = "N";
			// The amount tolerance starts at 1.
			AV203ParValToleranciaMontos = 1;
			AV70CFESerie = "";
			AV178ValNumRef_CFESerie = "";
			// The default here is the string "0", not an empty string.
			AV197CFESecretoProfesional = "0";
			AV22ErrorDsc = "";
			AV29DscAdicional = "";
			// A typed collection with no items, so loops over it start empty.
			AV20SDT_Campos_CFE = new GeneXus.Utils.GXBaseCollection<SdtSDT_Campos_CFE_SDT_Campos_CFEItem>( context, "SDT_Campos_CFEItem", "");
			AV50SDTCFEItensValoresTotais = new SdtSDTCFEItensValoresTotais(context);
			AV21SDT_Campos_CFE_Item = new SdtSDT_Campos_CFE_SDT_Campos_CFEItem(context);
			AV65SDTEnvioCFE_RetencPercep_Item = new SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem(context);
			AV66SDTCFEItensValoresTotais_RetPerc = new SdtSDTCFEItensValoresTotais_Valida_RetPercItem(context);
			AV56SDTEnvioCFE_Detale_Item = new SdtSDTEnvioCFE_CFEItem_Item(context);
			AV63SDTCFEItensValoresTotais_Itens = new SdtSDTCFEItensValoresTotais_ItensItem(context);
			AV62SDTEnvioCFE_Detale_Item_CodItem = new SdtSDTEnvioCFE_CFEItem_Item_CodItemItem(context);
			AV61SDTEnvioCFE_Detale_Item_SubDescuento = new SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem(context);
			AV60SDTEnvioCFE_Detale_Item_SubRecargo = new SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem(context);
			AV57SDTEnvioCFE_Detale_Item_RetencPercep = new SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem(context);
			AV59SDTCFEItensValoresTotais_Itens_RetPerc = new SdtSDTCFEItensValoresTotais_ItensItem_ItensRetPercItem(context);
			AV55SDTEnvioCFE_SubTotInfo_Item = new SdtSDTEnvioCFE_CFEItem_STIItem(context);
			AV54SDTEnvioCFE_DscRcgGlobal_Item = new SdtSDTEnvioCFE_CFEItem_DRGItem(context);
			AV88SDTCFEItensValoresTotais_DescAdi = new SdtSDTCFEItensValoresTotais_DescAdiItem(context);
			AV52SDTEnvioCFE_MediosPago_Item = new SdtSDTEnvioCFE_CFEItem_MediosPagoItem(context);
			AV53SDTEnvioCFE_Referencia_Item = new SdtSDTEnvioCFE_CFEItem_ReferenciaItem(context);
			GxImage = new SdtGxImage(context);
			// The short collections start empty.
			AV226GXV11 = new GeneXus.Utils.GxSimpleCollection<short>();
			GxImageResizeTypes = new SdtGxImageResizeTypes(context);
			AV189tagFchRef = "";
			AV190CFERefData = DateTime.MinValue;
			AV179DataMinima = DateTime.MinValue;
			AV180DataMaxima = DateTime.MinValue;
			AV191Data2Meses = DateTime.MinValue;
			// The date temporary starts at DateTime.MinValue.
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV30auxErrorDsc = "";
			AV136strCampos = "";
			AV141auxCampo = "";
			AV185tagPerDesde = "";
			AV181CFEPeriodoDesde = DateTime.MinValue;
			AV186tagPerHasta = "";
			AV182CFEPeriodoHasta = DateTime.MinValue;
			AV188tagFchVenc = "";
			AV187CFEDtaVencimento = DateTime.MinValue;
			AV46SDTCFEValidacao = new SdtSDTCFEValidacao(context);
			AV49SDTCFEValidacao_RetPerc = new SdtSDTCFEValidacao_RetPercItem(context);
			AV48SDTCFEValidacao_Item = new SdtSDTCFEValidacao_ItensItem(context);
			AV47SDTCFEValidacao_DescAdi = new SdtSDTCFEValidacao_DescAdiItem(context);
			AV42CFETotTipMoeda = "";
			AV113StrDadosAdenda = "";
			AV154tpoDocumento = "";
			AV233GXV18 = new GeneXus.Utils.GxSimpleCollection<short>();
			AV235GXV20 = new GeneXus.Utils.GxSimpleCollection<short>();
			AV152CFEAcimaUI = "";
			AV213SDT_ItemDscRcg = new SdtSDTEnvioCFE_CFEItem_DRGItem(context);
			AV34SDT_Campos_Validar_Item = new SdtSDT_Campos_Validar_SDT_Campos_ValidarItem(context);
			AV35CamNome = "";
			AV17CamDescricao = "";
			AV9CamValor = "";
			AV36CamNulo = "";
			AV33CamOcorrencia = "";
			AV26ValorEncontrado = "";
			AV27ValorEsperado = "";
			AV100auxCFESerie = "";
			AV32SDTEnvioCFE_CFE_Erro = new SdtSDTEnvioCFE_CFEItem_ErrosItem(context);
			AV114SDTDatosAdenda = new SdtSDTDatosAdenda(context);
			AV115CFEAdendaColItem = new SdtSDTDatosAdenda_CFEAdendaColItem(context);
			AV128Varchar = "";
			AV132RecRazSocial = "";
			AV133RecEmail = "";
			AV165SDT_RetencPercepTotItem = new SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem(context);
			AV167SDT_CFE_Item = new SdtSDTEnvioCFE_CFEItem_Item(context);
			AV168SDT_RetencPercepItem = new SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem(context);
			// The shared out-argument temporary used around pcfe025 calls starts empty.
			GXt_char1 = "";
			// The error status is cleared so that a run starts with no error.
			context.Gx_err = 0;
		}

	}

}
