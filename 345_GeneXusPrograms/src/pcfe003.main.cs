/*
 * Stores the fiscal documents (CFE) carried in AV8SDTEnvioCFE as rows keyed by EmpCodigo, CFEtipo,
 * CFESerie and CFENumero. It first reads the issuer row for the header's company code, then the
 * exemption row for that issuer's RUC, keeping only the first row from each query. For each CFE it
 * works out the origin, status, type flags and numbering mode, and calls subroutines S171, S161,
 * S111 and S151 as the path requires. If one of those sets returnInSub, the whole run cleans up
 * and stops. When the status qualifies and the CFE asks to be saved, it inserts child rows for
 * totals retentions, items and their sub-collections, subtotals, global discounts and surcharges,
 * payment means and references. Each CFE is committed before the next one starts.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Database;
using GeneXus.Mock;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Services;

namespace GeneXus.Programs {
	public partial class pcfe003 : GXProcedure {
		/// <summary>
		/// Runs the whole batch: one company lookup, one exemption lookup, then one pass per CFE
		/// with a commit at the end of each pass.
		/// </summary>
		private void executePrivate( )
		{
			/* GeneXus formulas. */
			AV10EmpCodigo = AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
			// AV195Now is copied into a temporary, which pnuc140 fills as an out argument; the
			// result is then copied back into AV195Now.
			GXt_dtime1 = AV195Now;
			new pnuc140(context ).execute(  out  GXt_dtime1) ;
			AV195Now = GXt_dtime1;
			/* Using cursor P000L2 */
			pr_default.execute(0, new Object[] {AV10EmpCodigo});
			// Status 101 ends the cursor. The unconditional break below means only the first
			// matching row is used. If no row matches, AV138EmpRuc and the other copied values
			// keep whatever they held before.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P000L2_A1EmpCodigo[0];
				A156EmpRuc = P000L2_A156EmpRuc[0];
				A840EmpImpTipo = P000L2_A840EmpImpTipo[0];
				n840EmpImpTipo = P000L2_n840EmpImpTipo[0];
				A1199EmpEmiInfAdicional = P000L2_A1199EmpEmiInfAdicional[0];
				n1199EmpEmiInfAdicional = P000L2_n1199EmpEmiInfAdicional[0];
				A1269EmpSucEmlImpressao = P000L2_A1269EmpSucEmlImpressao[0];
				n1269EmpSucEmlImpressao = P000L2_n1269EmpSucEmlImpressao[0];
				A864EmpBase64PDF = P000L2_A864EmpBase64PDF[0];
				n864EmpBase64PDF = P000L2_n864EmpBase64PDF[0];
				A1507EmpIvaAlDia = P000L2_A1507EmpIvaAlDia[0];
				n1507EmpIvaAlDia = P000L2_n1507EmpIvaAlDia[0];
				A1507EmpIvaAlDia = P000L2_A1507EmpIvaAlDia[0];
				n1507EmpIvaAlDia = P000L2_n1507EmpIvaAlDia[0];
				// The OV variables save the values the AV fields held before this row overwrites
				// them.
				OV200EmpBase64PDF = AV200EmpBase64PDF;
				OV219EmpIvaAlDia = AV219EmpIvaAlDia;
				AV138EmpRuc = A156EmpRuc;
				AV162EmpImpTipo = A840EmpImpTipo;
				// The additional issuer info is trimmed here. The other issuer fields are copied
				// unchanged.
				AV191EmpEmiInfAdicional = StringUtil.Trim( A1199EmpEmiInfAdicional);
				AV197EmpSucEmlImpressao = A1269EmpSucEmlImpressao;
				AV200EmpBase64PDF = A864EmpBase64PDF;
				AV219EmpIvaAlDia = A1507EmpIvaAlDia;
				if (true) break;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
			}
			// Cursor 0 is closed before cursor 1 runs, even when the loop ended through the break.
			pr_default.close(0);
			/* Using cursor P000L3 */
			pr_default.execute(1, new Object[] {AV138EmpRuc});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A156EmpRuc = P000L3_A156EmpRuc[0];
				A1500EmpContriExonerado = P000L3_A1500EmpContriExonerado[0];
				n1500EmpContriExonerado = P000L3_n1500EmpContriExonerado[0];
				A1501EmpNormaExoneracion = P000L3_A1501EmpNormaExoneracion[0];
				n1501EmpNormaExoneracion = P000L3_n1501EmpNormaExoneracion[0];
				OV207EmpContriExonerado = AV207EmpContriExonerado;
				AV207EmpContriExonerado = A1500EmpContriExonerado;
				AV208EmpNormaExoneracion = A1501EmpNormaExoneracion;
				if (true) break;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
			}
			pr_default.close(1);
			// The CFE collection is walked with a 1-based index. An empty collection skips
			// straight to cleanup.
			AV234GXV1 = 1;
			while ( AV234GXV1 <= AV8SDTEnvioCFE.gxTpr_Cfe.Count )
			{
				AV9SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV8SDTEnvioCFE.gxTpr_Cfe.Item(AV234GXV1));
				// Takes the company code and this CFE's emission date and returns
				// AV139EmpCodDGISucursal, which the offline status-2 path passes to pnuc402 below.
				new pnuc391(context ).execute(  AV10EmpCodigo,  AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis, out  AV139EmpCodDGISucursal, out  AV229isError) ;
				// Reset for every CFE so that a barcode flag set while handling an earlier CFE
				// does not reach pcfe101 for this one.
				AV227isTemCodBar = false;
				// An origin of 0 means the CFE gave none. It then becomes 4 when the header is
				// offline and 1 otherwise. Any non-zero origin, for example 3, is kept as given.
				if ( 0 == AV9SDTEnvioCFE_CFE.gxTpr_Cfeorigem )
				{
					if ( AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline )
					{
						AV160CFEOrigem = 4;
					}
					else
					{
						AV160CFEOrigem = 1;
					}
				}
				else
				{
					AV160CFEOrigem = AV9SDTEnvioCFE_CFE.gxTpr_Cfeorigem;
				}
				// Copies the identifying fields of IdDoc into locals. Type, series and number
				// become part of the key of every child row inserted below.
				AV148CFEStatus = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus;
				AV153CFETipo = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
				AV155CFESerie = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
				AV154CFENumero = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
				AV199CFENumReferencia = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia;
				AV164CAEApodo = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeapodo;
				AV204CFEFilSeqOrigem = AV9SDTEnvioCFE_CFE.gxTpr_Cfefilseqorigem;
				// The four temporaries receive outputs of pnuc010 that this procedure never reads.
				// Only the remito, resguardo and export flags are kept.
				GXt_boolean2 = false;
				GXt_boolean3 = false;
				GXt_boolean4 = false;
				GXt_boolean5 = false;
				new pnuc010(context ).execute(  AV153CFETipo, out  GXt_boolean2, out  GXt_boolean3, out  AV188isRemito, out  AV189isResguardo, out  AV190isExportacion, out  GXt_boolean4, out  GXt_boolean5) ;
				// S171 runs for every CFE, whatever its status. Every subroutine call is followed
				// by a returnInSub check that ends the procedure at once. The commit at the end of
				// the current pass is then skipped, while CFEs committed earlier stay committed.
				S171 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// Statuses 1 and 3 are always handled, and status 2 only in an offline envelope.
				// For example, status 2 in an online envelope skips all inserts, but the pass
				// still reaches the commit.
				if ( ( AV148CFEStatus == 1 ) || ( AV148CFEStatus == 3 ) || ( AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline && ( AV148CFEStatus == 2 ) ) )
				{
					S161 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					// Nothing below is written unless the CFE sets Cfegravarbanco.
					if ( AV9SDTEnvioCFE_CFE.gxTpr_Cfegravarbanco )
					{
						// A numbering type of 0 asks for it to be derived. A blank or whitespace
						// series, or a number of 0, gives 2. Otherwise it is 1, so series "A" with
						// number 15 gives 1 and series "  " gives 2. A non-zero input value is
						// used as is.
						if ( 0 == AV9SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion )
						{
							if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV155CFESerie)) ) || ( 0 == AV154CFENumero ) )
							{
								AV163CFETpoNumeracion = 2;
							}
							else
							{
								AV163CFETpoNumeracion = 1;
							}
						}
						else
						{
							AV163CFETpoNumeracion = AV9SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion;
						}
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						// AV157isNovoCFE is read only after S111 has run. When it is true, pcfe067
						// and pnuc135 are called with the CFE's currency and export sale clause.
						// When it is false, S151 runs instead.
						if ( AV157isNovoCFE )
						{
							new pcfe067(context ).execute(  AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda) ;
							new pnuc135(context ).execute(  AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa) ;
							// Only for an offline status-2 CFE: year and month are taken from the
							// signature date, so a signature in March 2023 passes 2023 and 3 to
							// pnuc402 along with RUC, branch code, "E", type and 1.
							if ( AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline && ( AV148CFEStatus == 2 ) )
							{
								AV206Month = (short)(DateTimeUtil.Month( AV9SDTEnvioCFE_CFE.gxTpr_Cfedathorassinatura));
								new pnuc402(context ).execute(  (short)(DateTimeUtil.Year( AV9SDTEnvioCFE_CFE.gxTpr_Cfedathorassinatura)),  AV206Month,  AV138EmpRuc,  AV139EmpCodDGISucursal,  "E",  AV153CFETipo,  1) ;
							}
						}
						else
						{
							S151 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						// pcfe101 runs only if something between the reset above and this point
						// set AV227isTemCodBar. It is given the four stored barcode values.
						if ( AV227isTemCodBar )
						{
							new pcfe101(context ).execute(  AV10EmpCodigo,  AV224CFECodBarCasa,  AV222CFECodBarCodEmpresa,  AV225CFECodBarCuenta,  AV226CFECodBarMora) ;
						}
						// Every sequence counter starts again at 0 for each CFE, so the first
						// child row of each kind gets sequence 1. The counters are short, so a
						// count above 32767 wraps to a negative sequence.
						AV63RetPercSeq = 0;
						AV235GXV2 = 1;
						while ( AV235GXV2 <= AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Count )
						{
							AV58SDTEnvioCFE_RetencPercep_Item = ((SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem)AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Item(AV235GXV2));
							AV63RetPercSeq = (short)(AV63RetPercSeq+1);
							// The key columns are set again before every insert because the same A
							// fields are shared by all the child tables.
							A1EmpCodigo = AV10EmpCodigo;
							A26CFEtipo = AV153CFETipo;
							A27CFESerie = AV155CFESerie;
							A28CFENumero = AV154CFENumero;
							A75RetPercSeq = AV63RetPercSeq;
							A76RetPercCodigo = AV58SDTEnvioCFE_RetencPercep_Item.gxTpr_Retperccodret;
							// StringSearch returns the 1-based position of "2181" in the trimmed
							// code, so a result of 1 means the code starts with 2181. Such codes
							// store the fiscal credit value. A code such as "12181" returns 2 and
							// stores the retained or perceived amount instead.
							if ( StringUtil.StringSearch( StringUtil.Trim( AV58SDTEnvioCFE_RetencPercep_Item.gxTpr_Retperccodret), "2181", 1) == 1 )
							{
								A77RetPercVal = AV58SDTEnvioCFE_RetencPercep_Item.gxTpr_Retpercvalcreditofiscal;
							}
							else
							{
								A77RetPercVal = AV58SDTEnvioCFE_RetencPercep_Item.gxTpr_Retpercvalretperc;
							}
							// Each row is inserted through its own statement, which is closed at
							// once. The table is then marked as updated in the smart cache so that
							// cached reads of it are refreshed.
							pr_default.execute(2, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A75RetPercSeq, A76RetPercCodigo, A77RetPercVal});
							pr_default.close(2);
							dsDefault.SmartCacheProvider.SetUpdated("TCFE001RetPerc");
							// A status of 1 after the insert sets Gx_err to 1 with the no-update
							// message. Processing goes on to the next row either way, so only the
							// outcome of the last insert is left in Gx_err.
							if ( (pr_default.getStatus(2) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = context.GetMessage( "GXM_noupdate", "");
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							AV235GXV2 = (int)(AV235GXV2+1);
						}
						// AV142CFEIteSeq numbers the detail lines. The item code, sub-discount,
						// sub-surcharge and item retention rows that follow reuse it as
						// A78CFEIteSeq so that they attach to their parent line.
						AV142CFEIteSeq = 0;
						AV236GXV3 = 1;
						while ( AV236GXV3 <= AV9SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
						{
							AV66SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV9SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV236GXV3));
							AV142CFEIteSeq = (short)(AV142CFEIteSeq+1);
							A1EmpCodigo = AV10EmpCodigo;
							A26CFEtipo = AV153CFETipo;
							A27CFESerie = AV155CFESerie;
							A28CFENumero = AV154CFENumero;
							A78CFEIteSeq = AV142CFEIteSeq;
							A79CFEIteIndFaturacao = AV66SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact;
							A80CFEIteAgeResponsavel = AV66SDTEnvioCFE_Detale_Item.gxTpr_Iteindagenteresp;
							A81CFEIteNome = AV66SDTEnvioCFE_Detale_Item.gxTpr_Itenomitem;
							A82CFEIteDescricao = AV66SDTEnvioCFE_Detale_Item.gxTpr_Itedscitem;
							A83CFEIteQuantidade = AV66SDTEnvioCFE_Detale_Item.gxTpr_Itecantidad;
							A1186CFEIteQtdDecimais = AV66SDTEnvioCFE_Detale_Item.gxTpr_Iteqtddecimais;
							A84CFEIteUniMedida = AV66SDTEnvioCFE_Detale_Item.gxTpr_Iteunimed;
							A85CFEIteValUnitario = AV66SDTEnvioCFE_Detale_Item.gxTpr_Itepreciounitario;
							// Setting the n flag to false marks the nullable column as non-null,
							// so the value is stored even when it is zero.
							n85CFEIteValUnitario = false;
							A86CFEItePercDesconto = AV66SDTEnvioCFE_Detale_Item.gxTpr_Itedescuentopct;
							A87CFEIteValDesconto = AV66SDTEnvioCFE_Detale_Item.gxTpr_Itedescuentomonto;
							A88CFEItePercAdicional = AV66SDTEnvioCFE_Detale_Item.gxTpr_Iterecargopct;
							A89CFEIteValAdicional = AV66SDTEnvioCFE_Detale_Item.gxTpr_Iterecargomnt;
							A573CFEIteOutTaxa = AV66SDTEnvioCFE_Detale_Item.gxTpr_Iteotratasa;
							A574CFEIteOutValor = AV66SDTEnvioCFE_Detale_Item.gxTpr_Iteotravalor;
							A90CFEIteValItem = AV66SDTEnvioCFE_Detale_Item.gxTpr_Itemontoitem;
							A876CFEIteIMESI = AV66SDTEnvioCFE_Detale_Item.gxTpr_Iteimesi;
							n876CFEIteIMESI = false;
							pr_default.execute(3, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A79CFEIteIndFaturacao, A80CFEIteAgeResponsavel, A81CFEIteNome, A82CFEIteDescricao, A83CFEIteQuantidade, A84CFEIteUniMedida, n85CFEIteValUnitario, A85CFEIteValUnitario, A86CFEItePercDesconto, A87CFEIteValDesconto, A88CFEItePercAdicional, A89CFEIteValAdicional, A573CFEIteOutTaxa, A574CFEIteOutValor, A90CFEIteValItem, n876CFEIteIMESI, A876CFEIteIMESI, A1186CFEIteQtdDecimais});
							pr_default.close(3);
							dsDefault.SmartCacheProvider.SetUpdated("TCFE001Itens");
							if ( (pr_default.getStatus(3) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = context.GetMessage( "GXM_noupdate", "");
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							// Each sub-collection counter is reset inside the item loop, so every
							// item's codes, sub-discounts, sub-surcharges and retentions are
							// numbered from 1.
							AV143CFEIteCodSeq = 0;
							AV237GXV4 = 1;
							while ( AV237GXV4 <= AV66SDTEnvioCFE_Detale_Item.gxTpr_Coditem.Count )
							{
								AV81SDTEnvioCFE_Detale_Item_CodItem = ((SdtSDTEnvioCFE_CFEItem_Item_CodItemItem)AV66SDTEnvioCFE_Detale_Item.gxTpr_Coditem.Item(AV237GXV4));
								AV143CFEIteCodSeq = (short)(AV143CFEIteCodSeq+1);
								A1EmpCodigo = AV10EmpCodigo;
								A26CFEtipo = AV153CFETipo;
								A27CFESerie = AV155CFESerie;
								A28CFENumero = AV154CFENumero;
								A78CFEIteSeq = AV142CFEIteSeq;
								A91CFEIteCodSeq = AV143CFEIteCodSeq;
								A92CFEIteCodTpoCodigo = AV81SDTEnvioCFE_Detale_Item_CodItem.gxTpr_Itecoditpocod;
								A93CFEIteCodCodigo = AV81SDTEnvioCFE_Detale_Item_CodItem.gxTpr_Itecodicod;
								pr_default.execute(4, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A91CFEIteCodSeq, A92CFEIteCodTpoCodigo, A93CFEIteCodCodigo});
								pr_default.close(4);
								dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensCodi");
								if ( (pr_default.getStatus(4) == 1) )
								{
									context.Gx_err = 1;
									Gx_emsg = context.GetMessage( "GXM_noupdate", "");
								}
								else
								{
									context.Gx_err = 0;
									Gx_emsg = "";
								}
								AV237GXV4 = (int)(AV237GXV4+1);
							}
							AV144CFEIteSubDescSeq = 0;
							AV238GXV5 = 1;
							while ( AV238GXV5 <= AV66SDTEnvioCFE_Detale_Item.gxTpr_Subdescuento.Count )
							{
								AV86SDTEnvioCFE_Detale_Item_SubDescuento = ((SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem)AV66SDTEnvioCFE_Detale_Item.gxTpr_Subdescuento.Item(AV238GXV5));
								AV144CFEIteSubDescSeq = (short)(AV144CFEIteSubDescSeq+1);
								A1EmpCodigo = AV10EmpCodigo;
								A26CFEtipo = AV153CFETipo;
								A27CFESerie = AV155CFESerie;
								A28CFENumero = AV154CFENumero;
								A78CFEIteSeq = AV142CFEIteSeq;
								A94CFEIteSubDescSeq = AV144CFEIteSubDescSeq;
								A95CFEIteSubDescTipo = AV86SDTEnvioCFE_Detale_Item_SubDescuento.gxTpr_Subdescdesctipo;
								A96CFEIteSubDescValor = AV86SDTEnvioCFE_Detale_Item_SubDescuento.gxTpr_Subdescdescval;
								pr_default.execute(5, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A94CFEIteSubDescSeq, A95CFEIteSubDescTipo, A96CFEIteSubDescValor});
								pr_default.close(5);
								dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc");
								if ( (pr_default.getStatus(5) == 1) )
								{
									context.Gx_err = 1;
									Gx_emsg = context.GetMessage( "GXM_noupdate", "");
								}
								else
								{
									context.Gx_err = 0;
									Gx_emsg = "";
								}
								AV238GXV5 = (int)(AV238GXV5+1);
							}
							AV145CFEIteSubAdiSeq = 0;
							AV239GXV6 = 1;
							while ( AV239GXV6 <= AV66SDTEnvioCFE_Detale_Item.gxTpr_Subrecargo.Count )
							{
								AV93SDTEnvioCFE_Detale_Item_SubRecargo = ((SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem)AV66SDTEnvioCFE_Detale_Item.gxTpr_Subrecargo.Item(AV239GXV6));
								AV145CFEIteSubAdiSeq = (short)(AV145CFEIteSubAdiSeq+1);
								A1EmpCodigo = AV10EmpCodigo;
								A26CFEtipo = AV153CFETipo;
								A27CFESerie = AV155CFESerie;
								A28CFENumero = AV154CFENumero;
								A78CFEIteSeq = AV142CFEIteSeq;
								A97CFEIteSubAdiSeq = AV145CFEIteSubAdiSeq;
								A98CFEIteSubAdiTipo = AV93SDTEnvioCFE_Detale_Item_SubRecargo.gxTpr_Subrecarecargotipo;
								A99CFEIteSubAdiValor = AV93SDTEnvioCFE_Detale_Item_SubRecargo.gxTpr_Subrecarecargoval;
								pr_default.execute(6, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A97CFEIteSubAdiSeq, A98CFEIteSubAdiTipo, A99CFEIteSubAdiValor});
								pr_default.close(6);
								dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic");
								if ( (pr_default.getStatus(6) == 1) )
								{
									context.Gx_err = 1;
									Gx_emsg = context.GetMessage( "GXM_noupdate", "");
								}
								else
								{
									context.Gx_err = 0;
									Gx_emsg = "";
								}
								AV239GXV6 = (int)(AV239GXV6+1);
							}
							AV146CFEIteRetPercSeq = 0;
							AV240GXV7 = 1;
							while ( AV240GXV7 <= AV66SDTEnvioCFE_Detale_Item.gxTpr_Retencpercep.Count )
							{
								AV94SDTEnvioCFE_Detale_Item_RetencPercep = ((SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem)AV66SDTEnvioCFE_Detale_Item.gxTpr_Retencpercep.Item(AV240GXV7));
								AV146CFEIteRetPercSeq = (short)(AV146CFEIteRetPercSeq+1);
								A1EmpCodigo = AV10EmpCodigo;
								A26CFEtipo = AV153CFETipo;
								A27CFESerie = AV155CFESerie;
								A28CFENumero = AV154CFENumero;
								A78CFEIteSeq = AV142CFEIteSeq;
								A100CFEIteRetPercSeq = AV146CFEIteRetPercSeq;
								A101CFEIteRetPercCodigo = AV94SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretperccodret;
								A936CFEIteRetPercDescricao = AV94SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercdscret;
								// The description, retention flag and additional info columns are
								// nullable, and each is marked as present before the insert.
								n936CFEIteRetPercDescricao = false;
								A102CFEIteRetPercTaxa = AV94SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretperctasa;
								A103CFEIteRetPercValSujRetencao = AV94SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercmntsujetoaret;
								A104CFEIteRetPercValRetencao = AV94SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercvalretperc;
								A966CFEIteRetPerc = AV94SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretperc;
								n966CFEIteRetPerc = false;
								A1527CFEIteRetPercInfoAdicional = AV94SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercinfoadicional;
								n1527CFEIteRetPercInfoAdicional = false;
								pr_default.execute(7, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A100CFEIteRetPercSeq, A101CFEIteRetPercCodigo, n936CFEIteRetPercDescricao, A936CFEIteRetPercDescricao, A102CFEIteRetPercTaxa, A103CFEIteRetPercValSujRetencao, A104CFEIteRetPercValRetencao, n966CFEIteRetPerc, A966CFEIteRetPerc, n1527CFEIteRetPercInfoAdicional, A1527CFEIteRetPercInfoAdicional});
								pr_default.close(7);
								dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc");
								if ( (pr_default.getStatus(7) == 1) )
								{
									context.Gx_err = 1;
									Gx_emsg = context.GetMessage( "GXM_noupdate", "");
								}
								else
								{
									context.Gx_err = 0;
									Gx_emsg = "";
								}
								AV240GXV7 = (int)(AV240GXV7+1);
							}
							AV236GXV3 = (int)(AV236GXV3+1);
						}
						// Subtotal lines get sequence numbers counted here, starting at 1. The
						// order value supplied with the input is stored in its own column.
						AV147CFESubTotSeq = 0;
						AV241GXV8 = 1;
						while ( AV241GXV8 <= AV9SDTEnvioCFE_CFE.gxTpr_Subtotinfo.Count )
						{
							AV131SDTEnvioCFE_SubTotInfo_Item = ((SdtSDTEnvioCFE_CFEItem_STIItem)AV9SDTEnvioCFE_CFE.gxTpr_Subtotinfo.Item(AV241GXV8));
							AV147CFESubTotSeq = (short)(AV147CFESubTotSeq+1);
							A1EmpCodigo = AV10EmpCodigo;
							A26CFEtipo = AV153CFETipo;
							A27CFESerie = AV155CFESerie;
							A28CFENumero = AV154CFENumero;
							A105CFESubTotSeq = AV147CFESubTotSeq;
							A106CFESubTotNumero = AV131SDTEnvioCFE_SubTotInfo_Item.gxTpr_Subtotnrosti;
							A107CFESubTotDescricao = AV131SDTEnvioCFE_SubTotInfo_Item.gxTpr_Subtotglosasti;
							A108CFESubTotOrdem = AV131SDTEnvioCFE_SubTotInfo_Item.gxTpr_Subtotordensti;
							A109CFESubTotValor = AV131SDTEnvioCFE_SubTotInfo_Item.gxTpr_Subtotvalsubtotsti;
							pr_default.execute(8, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A105CFESubTotSeq, A106CFESubTotNumero, A107CFESubTotDescricao, A108CFESubTotOrdem, A109CFESubTotValor});
							pr_default.close(8);
							dsDefault.SmartCacheProvider.SetUpdated("TCFE001SubTot");
							if ( (pr_default.getStatus(8) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = context.GetMessage( "GXM_noupdate", "");
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							AV241GXV8 = (int)(AV241GXV8+1);
						}
						AV242GXV9 = 1;
						while ( AV242GXV9 <= AV9SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
						{
							AV130SDTEnvioCFE_DscRcgGlobal_Item = ((SdtSDTEnvioCFE_CFEItem_DRGItem)AV9SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV242GXV9));
							A1EmpCodigo = AV10EmpCodigo;
							A26CFEtipo = AV153CFETipo;
							A27CFESerie = AV155CFESerie;
							A28CFENumero = AV154CFENumero;
							// Unlike the counted sequences above, the global discount/surcharge
							// sequence comes from the input line number. Two input lines with the
							// same number therefore collide on the key and take the status-1 path.
							A110CFEDescAdiSeq = AV130SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgnrolindr;
							A111CFEDescAdiTipMovimento = AV130SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgtpomovdr;
							A112CFEDescAdiTipo = AV130SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgtpodr;
							A113CFEDescAdiCodigo = AV130SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgcoddr;
							A114CFEDescAdiDescricao = AV130SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgglosadr;
							A115CFEDescAdiValor = AV130SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgvalordr;
							A116CFEDescAdiIndFaturacao = AV130SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr;
							pr_default.execute(9, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A110CFEDescAdiSeq, A111CFEDescAdiTipMovimento, A112CFEDescAdiTipo, A113CFEDescAdiCodigo, A114CFEDescAdiDescricao, A115CFEDescAdiValor, A116CFEDescAdiIndFaturacao});
							pr_default.close(9);
							dsDefault.SmartCacheProvider.SetUpdated("TCFE001DescAdi");
							if ( (pr_default.getStatus(9) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = context.GetMessage( "GXM_noupdate", "");
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							AV242GXV9 = (int)(AV242GXV9+1);
						}
						AV243GXV10 = 1;
						while ( AV243GXV10 <= AV9SDTEnvioCFE_CFE.gxTpr_Mediospago.Count )
						{
							AV116SDTEnvioCFE_MediosPago_Item = ((SdtSDTEnvioCFE_CFEItem_MediosPagoItem)AV9SDTEnvioCFE_CFE.gxTpr_Mediospago.Item(AV243GXV10));
							A1EmpCodigo = AV10EmpCodigo;
							A26CFEtipo = AV153CFETipo;
							A27CFESerie = AV155CFESerie;
							A28CFENumero = AV154CFENumero;
							// Payment means also take their sequence from the input line number,
							// not from a counter.
							A117CFEMeioPagSeq = AV116SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagnrolinmp;
							A118CFEMeioPagCodigo = AV116SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagcodmp;
							A119CFEMeioPagDescricao = AV116SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagglosamp;
							A120CFEMeioPagOrdem = AV116SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagordenmp;
							A121CFEMeioPagValor = AV116SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagvalorpago;
							pr_default.execute(10, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A117CFEMeioPagSeq, A118CFEMeioPagCodigo, A119CFEMeioPagDescricao, A120CFEMeioPagOrdem, A121CFEMeioPagValor});
							pr_default.close(10);
							dsDefault.SmartCacheProvider.SetUpdated("TCFE001MeioPag");
							if ( (pr_default.getStatus(10) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = context.GetMessage( "GXM_noupdate", "");
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							AV243GXV10 = (int)(AV243GXV10+1);
						}
						AV244GXV11 = 1;
						while ( AV244GXV11 <= AV9SDTEnvioCFE_CFE.gxTpr_Referencia.Count )
						{
							AV122SDTEnvioCFE_Referencia_Item = ((SdtSDTEnvioCFE_CFEItem_ReferenciaItem)AV9SDTEnvioCFE_CFE.gxTpr_Referencia.Item(AV244GXV11));
							A1EmpCodigo = AV10EmpCodigo;
							A26CFEtipo = AV153CFETipo;
							A27CFESerie = AV155CFESerie;
							A28CFENumero = AV154CFENumero;
							// Reference rows likewise use the input line number as their sequence.
							A122CFERefSeq = AV122SDTEnvioCFE_Referencia_Item.gxTpr_Refnrolinref;
							A123CFERefIndGlobal = AV122SDTEnvioCFE_Referencia_Item.gxTpr_Refindglobal;
							A124CFERefTipDoc = AV122SDTEnvioCFE_Referencia_Item.gxTpr_Reftpodocref;
							A125CFERefSerie = AV122SDTEnvioCFE_Referencia_Item.gxTpr_Refserie;
							A126CFERefNro = AV122SDTEnvioCFE_Referencia_Item.gxTpr_Refnrocferef;
							A127CFERefMotivo = AV122SDTEnvioCFE_Referencia_Item.gxTpr_Refrazonref;
							A128CFERefData = AV122SDTEnvioCFE_Referencia_Item.gxTpr_Reffechacferef;
							pr_default.execute(11, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A122CFERefSeq, A123CFERefIndGlobal, A124CFERefTipDoc, A125CFERefSerie, A126CFERefNro, A127CFERefMotivo, A128CFERefData});
							pr_default.close(11);
							dsDefault.SmartCacheProvider.SetUpdated("TCFE001Refer");
							if ( (pr_default.getStatus(11) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = context.GetMessage( "GXM_noupdate", "");
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							// After each reference row, code 705 is looked up through pcfe025 and
							// the returned text is filled in through StringUtil.Format. The
							// placeholders receive the document type description, the trimmed
							// series and the number. The number is formatted to width 7 and
							// trimmed, so 123 becomes "123".
							AV171ErrorCode = 705;
							GXt_char6 = AV173ErrorDsc;
							new pcfe025(context ).execute(  AV171ErrorCode,  0, out  GXt_char6) ;
							AV173ErrorDsc = GXt_char6;
							AV173ErrorDsc = StringUtil.Format( AV173ErrorDsc, gxdomaintpcomprovante.getDescription(context,AV153CFETipo), StringUtil.Trim( AV155CFESerie), StringUtil.Trim( StringUtil.Str( (decimal)(AV154CFENumero), 7, 0)), "", "", "", "", "", "");
							// The entry is recorded against the referenced document's type, series
							// and number, not against this CFE. The entry also carries the program
							// name, the fixed values 2, 1 and 3, and the code and text built
							// above.
							new pcfe005(context ).execute(  AV10EmpCodigo,  AV122SDTEnvioCFE_Referencia_Item.gxTpr_Reftpodocref,  AV122SDTEnvioCFE_Referencia_Item.gxTpr_Refserie,  AV122SDTEnvioCFE_Referencia_Item.gxTpr_Refnrocferef,  "",  "",  "",  AV245Pgmname,  2,  1,  AV171ErrorCode,  AV173ErrorDsc,  3) ;
							AV244GXV11 = (int)(AV244GXV11+1);
						}
					}
				}
				// Commits this CFE's inserts before moving on. CFEs that did not qualify for
				// saving also pass through here.
				context.CommitDataStores( "pcfe003", pr_default);
				AV234GXV1 = (int)(AV234GXV1+1);
			}
			// Reached only when every CFE has been processed without an early return.
			cleanup();
		}
	}

}
