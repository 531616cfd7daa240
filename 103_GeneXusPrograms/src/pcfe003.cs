/*
 * Stores a batch of electronic fiscal documents (CFE) from the SDT AV8SDTEnvioCFE in the database,
 * one document at a time. It first reads the company row and, by the company's RUC, its
 * exoneration data. For each CFE it then works out the origin and numbering type, checks the
 * document type, and runs the validation and fiscal-data subroutines. Documents in an accepted
 * status that ask to be saved run either the new-document steps or the update subroutine, and then
 * have each child collection inserted under the key company, type, series and number. Every insert
 * goes through a numbered cursor on pr_default and reports failure through context.Gx_err and
 * Gx_emsg, and work is committed after each CFE.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
namespace GeneXus.Programs {
	public partial class pcfe003 : GXProcedure {
		/// <summary>
		/// The working values used here are fields of the partial class, not locals, so they keep
		/// whatever the previous step left in them and the order of assignments matters.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// The current date-time is fetched once through pnuc140 into AV195Now and later used
			// as the emission stamp of every item row, so all items written in one run share the
			// same value.
			GXt_dtime1 = AV195Now;
			new pnuc140(context ).execute(  out  GXt_dtime1) ;
			AV195Now = GXt_dtime1;
			// The company code comes from the batch header, not from each CFE, so every document
			// in the batch is stored under the same company.
			AV10EmpCodigo = AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
			/* Using cursor P000L2 */
			pr_default.execute(0, new Object[] {AV10EmpCodigo});
			// Reads at most one company row: status 101 means no more rows, and the unconditional
			// break leaves after the first row. If no row is found, the AV copies below are not
			// assigned and keep their earlier values.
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
				// The OV variables keep the values the AV variables held before this read, taken
				// before they are overwritten.
				OV200EmpBase64PDF = AV200EmpBase64PDF;
				OV219EmpIvaAlDia = AV219EmpIvaAlDia;
				AV138EmpRuc = A156EmpRuc;
				AV162EmpImpTipo = A840EmpImpTipo;
				// Only the additional-info text is trimmed; the other company columns are copied
				// as read.
				AV191EmpEmiInfAdicional = StringUtil.Trim( A1199EmpEmiInfAdicional);
				AV197EmpSucEmlImpressao = A1269EmpSucEmlImpressao;
				AV200EmpBase64PDF = A864EmpBase64PDF;
				AV219EmpIvaAlDia = A1507EmpIvaAlDia;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			/* Using cursor P000L3 */
			pr_default.execute(1, new Object[] {AV138EmpRuc});
			// Same first-row-only read, looking up exoneration data by the RUC just copied; if the
			// company read found nothing, the lookup uses whatever AV138EmpRuc already held.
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
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			// SDT collections are 1-based, and an empty Cfe collection means the loop body never
			// runs and only cleanup follows.
			AV241GXV1 = 1;
			while ( AV241GXV1 <= AV8SDTEnvioCFE.gxTpr_Cfe.Count )
			{
				AV9SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV8SDTEnvioCFE.gxTpr_Cfe.Item(AV241GXV1));
				// The DGI branch code obtained here from the company and emission date is passed
				// to pnuc402 further down for offline status-2 documents.
				new pnuc391(context ).execute(  AV10EmpCodigo,  AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis, out  AV139EmpCodDGISucursal, out  AV229isError) ;
				// Reset for each document, so the barcode step before the child inserts starts
				// each CFE with the flag false.
				AV227isTemCodBar = false;
				// Origin 0 means not given: it becomes 4 for an offline batch and 1 otherwise. A
				// non-zero origin from the input is kept, for example 2, which selects the
				// table-column wording of error 878 below.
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
				// These identity values, with the company code, form the key of every child row
				// written below.
				AV148CFEStatus = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus;
				AV153CFETipo = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
				AV155CFESerie = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
				AV154CFENumero = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
				AV199CFENumReferencia = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia;
				AV164CAEApodo = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeapodo;
				AV204CFEFilSeqOrigem = AV9SDTEnvioCFE_CFE.gxTpr_Cfefilseqorigem;
				// The three temporaries receive classification flags from pnuc010 that are not
				// used afterwards; the remito, resguardo, exportación and boleta flags are kept in
				// AV variables.
				GXt_boolean2 = false;
				GXt_boolean3 = false;
				GXt_boolean4 = false;
				new pnuc010(context ).execute(  AV153CFETipo, out  GXt_boolean2, out  GXt_boolean3, out  AV188isRemito, out  AV189isResguardo, out  AV190isExportacion, out  GXt_boolean4, out  AV231isBoleta) ;
				// The type must appear in the gxdomaintpcomprovante value list at an index above
				// zero, otherwise error 878 is raised.
				if ( ! ( gxdomaintpcomprovante.getValues().IndexOf( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe) > 0 ) )
				{
					AV171ErrorCode = 878;
					GXt_char5 = AV173ErrorDsc;
					// pcfe025 returns the message template for an error code, and its placeholder
					// is then filled with the name of the field that carried the type.
					new pcfe025(context ).execute(  AV171ErrorCode,  0L, out  GXt_char5) ;
					AV173ErrorDsc = GXt_char5;
					// Ordinary origins name the input tag, while origin 2 names the TCBD001
					// column.
					if ( AV160CFEOrigem != 2 )
					{
						AV173ErrorDsc = StringUtil.Format( AV173ErrorDsc, "tag CFETipo", "", "", "", "", "", "", "", "");
						/* Execute user subroutine: 'ERROPROCESSAMENTO' */
						S1314 ();
						// When the error subroutine sets returnInSub, the whole run stops after
						// cleanup: remaining CFEs are not processed and the commit at the end of
						// the loop is not reached for this one.
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					else
					{
						AV173ErrorDsc = StringUtil.Format( AV173ErrorDsc, "campo CBDCFETipo de la tabla TCBD001", "", "", "", "", "", "", "", "");
						/* Execute user subroutine: 'ERROPROCESSAMENTO' */
						S1314 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
				/* Execute user subroutine: 'VALIDACFE' */
				S181 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// Only status 1 or 3, or status 2 in an offline batch, goes on to storage; any
				// other status goes straight to the commit. Example: status 2 in an online batch
				// is not stored.
				if ( ( AV148CFEStatus == 1 ) || ( AV148CFEStatus == 3 ) || ( AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline && ( AV148CFEStatus == 2 ) ) )
				{
					/* Execute user subroutine: 'DADOSFISCALES' */
					S171 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					// The document's own Cfegravarbanco flag decides whether anything is written
					// for it.
					if ( AV9SDTEnvioCFE_CFE.gxTpr_Cfegravarbanco )
					{
						// Numbering type 0 means derive it: a series that is blank after RTrim, or
						// number 0, gives 2, otherwise 1. Example: series "A", number 15 gives 1,
						// and series "  " with number 15 gives 2.
						if ( 0 == AV9SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion )
						{
							if ( ( StringUtil.Len( StringUtil.RTrim( AV155CFESerie)) == 0 ) || ( AV154CFENumero == 0 ) )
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
						/* Execute user subroutine: 'VERIFICAEXISTECFE' */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						// AV157isNovoCFE is read after VERIFICAEXISTECFE has run: a new CFE gets
						// the currency and export-clause calls, an existing one goes through
						// UPDATACFE.
						if ( AV157isNovoCFE )
						{
							new pcfe067(context ).execute(  AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda) ;
							new pnuc135(context ).execute(  AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa) ;
							// For an offline status-2 document, pnuc402 receives the year and
							// month of the signature timestamp, the RUC, the DGI branch code, "E",
							// the type and 1.
							if ( ( AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline ) && ( AV148CFEStatus == 2 ) )
							{
								AV206Month = (short)(DateTimeUtil.Month(AV9SDTEnvioCFE_CFE.gxTpr_Cfedathorassinatura));
								new pnuc402(context ).execute(  (short)(DateTimeUtil.Year( AV9SDTEnvioCFE_CFE.gxTpr_Cfedathorassinatura)),  AV206Month,  AV138EmpRuc,  AV139EmpCodDGISucursal,  "E",  AV153CFETipo,  1) ;
							}
						}
						else
						{
							/* Execute user subroutine: 'UPDATACFE' */
							S161 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						// pcfe101 gets the barcode fields only if AV227isTemCodBar is true at this
						// point.
						if ( AV227isTemCodBar )
						{
							new pcfe101(context ).execute(  AV10EmpCodigo,  AV224CFECodBarCasa,  AV222CFECodBarCodEmpresa,  AV225CFECodBarCuenta,  AV226CFECodBarMora) ;
						}
						// The child rows below are inserted on both the new and the update path.
						// Totals-level retention rows are numbered 1..n in input order by this
						// counter.
						AV63RetPercSeq = 0;
						AV242GXV2 = 1;
						while ( AV242GXV2 <= AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Count )
						{
							AV58SDTEnvioCFE_RetencPercep_Item = ((SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem)AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Item(AV242GXV2));
							AV63RetPercSeq = (short)(AV63RetPercSeq+1);
							// The key fields are set again for each row because they are shared
							// procedure fields; A1EmpCodigo, for one, is also written by the
							// company read.
							A1EmpCodigo = AV10EmpCodigo;
							A26CFEtipo = AV153CFETipo;
							A27CFESerie = AV155CFESerie;
							A28CFENumero = AV154CFENumero;
							A75RetPercSeq = AV63RetPercSeq;
							A76RetPercCodigo = AV58SDTEnvioCFE_RetencPercep_Item.gxTpr_Retperccodret;
							// StringSearch returning 1 means the trimmed code begins with "2181":
							// such rows store the fiscal-credit value, all others the
							// retention/perception value. Example: " 2181" trims to "2181" and
							// matches, while "12181" gives position 2 and uses the retention
							// value.
							if ( StringUtil.StringSearch( StringUtil.Trim( AV58SDTEnvioCFE_RetencPercep_Item.gxTpr_Retperccodret), "2181", 1) == 1 )
							{
								A77RetPercVal = AV58SDTEnvioCFE_RetencPercep_Item.gxTpr_Retpercvalcreditofiscal;
							}
							else
							{
								A77RetPercVal = AV58SDTEnvioCFE_RetencPercep_Item.gxTpr_Retpercvalretperc;
							}
							/* Using cursor P000L4 */
							pr_default.execute(2, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A75RetPercSeq, A76RetPercCodigo, A77RetPercVal});
							// The cursor is closed right after it executes and its status is read
							// afterwards, where 1 marks a failed insert.
							pr_default.close(2);
							// Marks TCFE001RetPerc as changed in the smart cache.
							pr_default.SmartCacheProvider.SetUpdated("TCFE001RetPerc");
							// A failure sets Gx_err to 1 with the GXM_noupdate message but does
							// not stop the loop; the next insert overwrites both, so after a loop
							// they reflect only its last row.
							if ( (pr_default.getStatus(2) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							AV242GXV2 = (int)(AV242GXV2+1);
						}
						// The item sequence restarts at 1 for each CFE and becomes part of the key
						// of every nested item row below.
						AV142CFEIteSeq = 0;
						AV243GXV3 = 1;
						while ( AV243GXV3 <= AV9SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
						{
							AV66SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV9SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV243GXV3));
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
							// The n-flags set to false mark these nullable columns as holding a
							// value rather than null in the insert.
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
							// The emission stamp is the run-wide AV195Now, not a date taken from
							// the input.
							A1928CFEIteDatEmiss = AV195Now;
							A2011CFEIteNCM = AV66SDTEnvioCFE_Detale_Item.gxTpr_Itencm;
							n2011CFEIteNCM = false;
							/* Using cursor P000L5 */
							pr_default.execute(3, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A79CFEIteIndFaturacao, A80CFEIteAgeResponsavel, A81CFEIteNome, A82CFEIteDescricao, A83CFEIteQuantidade, A84CFEIteUniMedida, n85CFEIteValUnitario, A85CFEIteValUnitario, A86CFEItePercDesconto, A87CFEIteValDesconto, A88CFEItePercAdicional, A89CFEIteValAdicional, A573CFEIteOutTaxa, A574CFEIteOutValor, A90CFEIteValItem, n876CFEIteIMESI, A876CFEIteIMESI, A1186CFEIteQtdDecimais, A1928CFEIteDatEmiss, n2011CFEIteNCM, A2011CFEIteNCM});
							pr_default.close(3);
							pr_default.SmartCacheProvider.SetUpdated("TCFE001Itens");
							if ( (pr_default.getStatus(3) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							// Each nested collection restarts its own counter at 1 for every item,
							// so item codes are keyed by item sequence plus code sequence.
							// Example: item 2 with three codes writes (2,1), (2,2) and (2,3).
							AV143CFEIteCodSeq = 0;
							AV244GXV4 = 1;
							while ( AV244GXV4 <= AV66SDTEnvioCFE_Detale_Item.gxTpr_Coditem.Count )
							{
								AV81SDTEnvioCFE_Detale_Item_CodItem = ((SdtSDTEnvioCFE_CFEItem_Item_CodItemItem)AV66SDTEnvioCFE_Detale_Item.gxTpr_Coditem.Item(AV244GXV4));
								AV143CFEIteCodSeq = (short)(AV143CFEIteCodSeq+1);
								A1EmpCodigo = AV10EmpCodigo;
								A26CFEtipo = AV153CFETipo;
								A27CFESerie = AV155CFESerie;
								A28CFENumero = AV154CFENumero;
								A78CFEIteSeq = AV142CFEIteSeq;
								A91CFEIteCodSeq = AV143CFEIteCodSeq;
								A92CFEIteCodTpoCodigo = AV81SDTEnvioCFE_Detale_Item_CodItem.gxTpr_Itecoditpocod;
								A93CFEIteCodCodigo = AV81SDTEnvioCFE_Detale_Item_CodItem.gxTpr_Itecodicod;
								/* Using cursor P000L6 */
								pr_default.execute(4, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A91CFEIteCodSeq, A92CFEIteCodTpoCodigo, A93CFEIteCodCodigo});
								pr_default.close(4);
								pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensCodi");
								if ( (pr_default.getStatus(4) == 1) )
								{
									context.Gx_err = 1;
									Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
								}
								else
								{
									context.Gx_err = 0;
									Gx_emsg = "";
								}
								AV244GXV4 = (int)(AV244GXV4+1);
							}
							// Sub-discounts of the current item get their own sequence from 1,
							// keyed under A78CFEIteSeq like the codes.
							AV144CFEIteSubDescSeq = 0;
							AV245GXV5 = 1;
							while ( AV245GXV5 <= AV66SDTEnvioCFE_Detale_Item.gxTpr_Subdescuento.Count )
							{
								AV86SDTEnvioCFE_Detale_Item_SubDescuento = ((SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem)AV66SDTEnvioCFE_Detale_Item.gxTpr_Subdescuento.Item(AV245GXV5));
								AV144CFEIteSubDescSeq = (short)(AV144CFEIteSubDescSeq+1);
								A1EmpCodigo = AV10EmpCodigo;
								A26CFEtipo = AV153CFETipo;
								A27CFESerie = AV155CFESerie;
								A28CFENumero = AV154CFENumero;
								A78CFEIteSeq = AV142CFEIteSeq;
								A94CFEIteSubDescSeq = AV144CFEIteSubDescSeq;
								A95CFEIteSubDescTipo = AV86SDTEnvioCFE_Detale_Item_SubDescuento.gxTpr_Subdescdesctipo;
								A96CFEIteSubDescValor = AV86SDTEnvioCFE_Detale_Item_SubDescuento.gxTpr_Subdescdescval;
								/* Using cursor P000L7 */
								pr_default.execute(5, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A94CFEIteSubDescSeq, A95CFEIteSubDescTipo, A96CFEIteSubDescValor});
								pr_default.close(5);
								pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc");
								if ( (pr_default.getStatus(5) == 1) )
								{
									context.Gx_err = 1;
									Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
								}
								else
								{
									context.Gx_err = 0;
									Gx_emsg = "";
								}
								AV245GXV5 = (int)(AV245GXV5+1);
							}
							// Sub-surcharges follow the same per-item numbering from 1.
							AV145CFEIteSubAdiSeq = 0;
							AV246GXV6 = 1;
							while ( AV246GXV6 <= AV66SDTEnvioCFE_Detale_Item.gxTpr_Subrecargo.Count )
							{
								AV93SDTEnvioCFE_Detale_Item_SubRecargo = ((SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem)AV66SDTEnvioCFE_Detale_Item.gxTpr_Subrecargo.Item(AV246GXV6));
								AV145CFEIteSubAdiSeq = (short)(AV145CFEIteSubAdiSeq+1);
								A1EmpCodigo = AV10EmpCodigo;
								A26CFEtipo = AV153CFETipo;
								A27CFESerie = AV155CFESerie;
								A28CFENumero = AV154CFENumero;
								A78CFEIteSeq = AV142CFEIteSeq;
								A97CFEIteSubAdiSeq = AV145CFEIteSubAdiSeq;
								A98CFEIteSubAdiTipo = AV93SDTEnvioCFE_Detale_Item_SubRecargo.gxTpr_Subrecarecargotipo;
								A99CFEIteSubAdiValor = AV93SDTEnvioCFE_Detale_Item_SubRecargo.gxTpr_Subrecarecargoval;
								/* Using cursor P000L8 */
								pr_default.execute(6, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A97CFEIteSubAdiSeq, A98CFEIteSubAdiTipo, A99CFEIteSubAdiValor});
								pr_default.close(6);
								pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic");
								if ( (pr_default.getStatus(6) == 1) )
								{
									context.Gx_err = 1;
									Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
								}
								else
								{
									context.Gx_err = 0;
									Gx_emsg = "";
								}
								AV246GXV6 = (int)(AV246GXV6+1);
							}
							// Item-level retentions are numbered per item as well, and three of
							// their nullable columns are marked as present.
							AV146CFEIteRetPercSeq = 0;
							AV247GXV7 = 1;
							while ( AV247GXV7 <= AV66SDTEnvioCFE_Detale_Item.gxTpr_Retencpercep.Count )
							{
								AV94SDTEnvioCFE_Detale_Item_RetencPercep = ((SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem)AV66SDTEnvioCFE_Detale_Item.gxTpr_Retencpercep.Item(AV247GXV7));
								AV146CFEIteRetPercSeq = (short)(AV146CFEIteRetPercSeq+1);
								A1EmpCodigo = AV10EmpCodigo;
								A26CFEtipo = AV153CFETipo;
								A27CFESerie = AV155CFESerie;
								A28CFENumero = AV154CFENumero;
								A78CFEIteSeq = AV142CFEIteSeq;
								A100CFEIteRetPercSeq = AV146CFEIteRetPercSeq;
								A101CFEIteRetPercCodigo = AV94SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretperccodret;
								A936CFEIteRetPercDescricao = AV94SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercdscret;
								n936CFEIteRetPercDescricao = false;
								A102CFEIteRetPercTaxa = AV94SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretperctasa;
								A103CFEIteRetPercValSujRetencao = AV94SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercmntsujetoaret;
								A104CFEIteRetPercValRetencao = AV94SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercvalretperc;
								A966CFEIteRetPerc = AV94SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretperc;
								n966CFEIteRetPerc = false;
								A1527CFEIteRetPercInfoAdicional = AV94SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercinfoadicional;
								n1527CFEIteRetPercInfoAdicional = false;
								/* Using cursor P000L9 */
								pr_default.execute(7, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A100CFEIteRetPercSeq, A101CFEIteRetPercCodigo, n936CFEIteRetPercDescricao, A936CFEIteRetPercDescricao, A102CFEIteRetPercTaxa, A103CFEIteRetPercValSujRetencao, A104CFEIteRetPercValRetencao, n966CFEIteRetPerc, A966CFEIteRetPerc, n1527CFEIteRetPercInfoAdicional, A1527CFEIteRetPercInfoAdicional});
								pr_default.close(7);
								pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc");
								if ( (pr_default.getStatus(7) == 1) )
								{
									context.Gx_err = 1;
									Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
								}
								else
								{
									context.Gx_err = 0;
									Gx_emsg = "";
								}
								AV247GXV7 = (int)(AV247GXV7+1);
							}
							AV243GXV3 = (int)(AV243GXV3+1);
						}
						// Subtotal lines are numbered by this counter from 1 for each CFE.
						AV147CFESubTotSeq = 0;
						AV248GXV8 = 1;
						while ( AV248GXV8 <= AV9SDTEnvioCFE_CFE.gxTpr_Subtotinfo.Count )
						{
							AV131SDTEnvioCFE_SubTotInfo_Item = ((SdtSDTEnvioCFE_CFEItem_STIItem)AV9SDTEnvioCFE_CFE.gxTpr_Subtotinfo.Item(AV248GXV8));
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
							/* Using cursor P000L10 */
							pr_default.execute(8, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A105CFESubTotSeq, A106CFESubTotNumero, A107CFESubTotDescricao, A108CFESubTotOrdem, A109CFESubTotValor});
							pr_default.close(8);
							pr_default.SmartCacheProvider.SetUpdated("TCFE001SubTot");
							if ( (pr_default.getStatus(8) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							AV248GXV8 = (int)(AV248GXV8+1);
						}
						// Unlike subtotals, global discount/surcharge rows take their sequence
						// from the input line number, so the input decides that part of the key.
						AV249GXV9 = 1;
						while ( AV249GXV9 <= AV9SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
						{
							AV130SDTEnvioCFE_DscRcgGlobal_Item = ((SdtSDTEnvioCFE_CFEItem_DRGItem)AV9SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV249GXV9));
							A1EmpCodigo = AV10EmpCodigo;
							A26CFEtipo = AV153CFETipo;
							A27CFESerie = AV155CFESerie;
							A28CFENumero = AV154CFENumero;
							A110CFEDescAdiSeq = AV130SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgnrolindr;
							A111CFEDescAdiTipMovimento = AV130SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgtpomovdr;
							A112CFEDescAdiTipo = AV130SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgtpodr;
							A113CFEDescAdiCodigo = AV130SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgcoddr;
							A114CFEDescAdiDescricao = AV130SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgglosadr;
							A115CFEDescAdiValor = AV130SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgvalordr;
							A116CFEDescAdiIndFaturacao = AV130SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr;
							/* Using cursor P000L11 */
							pr_default.execute(9, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A110CFEDescAdiSeq, A111CFEDescAdiTipMovimento, A112CFEDescAdiTipo, A113CFEDescAdiCodigo, A114CFEDescAdiDescricao, A115CFEDescAdiValor, A116CFEDescAdiIndFaturacao});
							pr_default.close(9);
							pr_default.SmartCacheProvider.SetUpdated("TCFE001DescAdi");
							if ( (pr_default.getStatus(9) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							AV249GXV9 = (int)(AV249GXV9+1);
						}
						// Payment lines also use the input line number as their sequence, with no
						// counter kept here.
						AV250GXV10 = 1;
						while ( AV250GXV10 <= AV9SDTEnvioCFE_CFE.gxTpr_Mediospago.Count )
						{
							AV116SDTEnvioCFE_MediosPago_Item = ((SdtSDTEnvioCFE_CFEItem_MediosPagoItem)AV9SDTEnvioCFE_CFE.gxTpr_Mediospago.Item(AV250GXV10));
							A1EmpCodigo = AV10EmpCodigo;
							A26CFEtipo = AV153CFETipo;
							A27CFESerie = AV155CFESerie;
							A28CFENumero = AV154CFENumero;
							A117CFEMeioPagSeq = AV116SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagnrolinmp;
							A118CFEMeioPagCodigo = AV116SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagcodmp;
							A119CFEMeioPagDescricao = AV116SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagglosamp;
							A120CFEMeioPagOrdem = AV116SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagordenmp;
							A121CFEMeioPagValor = AV116SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagvalorpago;
							/* Using cursor P000L12 */
							pr_default.execute(10, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A117CFEMeioPagSeq, A118CFEMeioPagCodigo, A119CFEMeioPagDescricao, A120CFEMeioPagOrdem, A121CFEMeioPagValor});
							pr_default.close(10);
							pr_default.SmartCacheProvider.SetUpdated("TCFE001MeioPag");
							if ( (pr_default.getStatus(10) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							AV250GXV10 = (int)(AV250GXV10+1);
						}
						AV251GXV11 = 1;
						// References use the input line number too, and after each insert a
						// message about the referenced document is built and passed on.
						while ( AV251GXV11 <= AV9SDTEnvioCFE_CFE.gxTpr_Referencia.Count )
						{
							AV122SDTEnvioCFE_Referencia_Item = ((SdtSDTEnvioCFE_CFEItem_ReferenciaItem)AV9SDTEnvioCFE_CFE.gxTpr_Referencia.Item(AV251GXV11));
							A1EmpCodigo = AV10EmpCodigo;
							A26CFEtipo = AV153CFETipo;
							A27CFESerie = AV155CFESerie;
							A28CFENumero = AV154CFENumero;
							A122CFERefSeq = AV122SDTEnvioCFE_Referencia_Item.gxTpr_Refnrolinref;
							A123CFERefIndGlobal = AV122SDTEnvioCFE_Referencia_Item.gxTpr_Refindglobal;
							A124CFERefTipDoc = AV122SDTEnvioCFE_Referencia_Item.gxTpr_Reftpodocref;
							A125CFERefSerie = AV122SDTEnvioCFE_Referencia_Item.gxTpr_Refserie;
							A126CFERefNro = AV122SDTEnvioCFE_Referencia_Item.gxTpr_Refnrocferef;
							A127CFERefMotivo = AV122SDTEnvioCFE_Referencia_Item.gxTpr_Refrazonref;
							A128CFERefData = AV122SDTEnvioCFE_Referencia_Item.gxTpr_Reffechacferef;
							/* Using cursor P000L13 */
							pr_default.execute(11, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A122CFERefSeq, A123CFERefIndGlobal, A124CFERefTipDoc, A125CFERefSerie, A126CFERefNro, A127CFERefMotivo, A128CFERefData});
							pr_default.close(11);
							pr_default.SmartCacheProvider.SetUpdated("TCFE001Refer");
							if ( (pr_default.getStatus(11) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							// Message 705's template is filled with this CFE's type description,
							// trimmed series and number. Str(…,7,0) right-aligns the number in
							// seven characters and Trim removes the padding, so 1234 gives "1234".
							AV171ErrorCode = 705;
							GXt_char5 = AV173ErrorDsc;
							new pcfe025(context ).execute(  AV171ErrorCode,  0L, out  GXt_char5) ;
							AV173ErrorDsc = GXt_char5;
							AV173ErrorDsc = StringUtil.Format( AV173ErrorDsc, gxdomaintpcomprovante.getDescription(context,AV153CFETipo), StringUtil.Trim( AV155CFESerie), StringUtil.Trim( StringUtil.Str( AV154CFENumero, 7, 0)), "", "", "", "", "", "");
							// pcfe005 receives the referenced document's type, series and number,
							// the program name AV252Pgmname, the message code and text, and the
							// constants 2, 1 and 3.
							new pcfe005(context ).execute(  AV10EmpCodigo,  AV122SDTEnvioCFE_Referencia_Item.gxTpr_Reftpodocref,  AV122SDTEnvioCFE_Referencia_Item.gxTpr_Refserie,  AV122SDTEnvioCFE_Referencia_Item.gxTpr_Refnrocferef,  "",  "",  "",  AV252Pgmname,  2,  1,  AV171ErrorCode,  AV173ErrorDsc,  3) ;
							AV251GXV11 = (int)(AV251GXV11+1);
						}
					}
				}
				// The commit runs once per CFE, also for documents that the status or save checks
				// skipped, so documents committed earlier stay committed if a later one ends the
				// run.
				context.CommitDataStores("pcfe003", pr_default);
				AV241GXV1 = (int)(AV241GXV1+1);
			}
			// Every early return above also calls cleanup before leaving.
			cleanup();
		}

	}
}
