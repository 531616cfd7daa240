/*
 * Saves a batch of electronic fiscal documents (CFE), one at a time, from the envelope structure
 * AV8SDTEnvioCFE, whose header supplies the company code. It first reads the company's settings
 * and exemption data into fields. It then walks the CFE collection, derives each document's origin
 * and numbering type, and runs the S-prefixed subroutines. Documents that pass the status check
 * and have their save flag set get one row per entry written for each child collection. Keys are
 * built from the company code, type, serie and number, plus a sequence. The data stores are
 * committed after every document, and a subroutine that sets returnInSub ends the whole batch
 * through cleanup.
 */
using GeneXus.Db;
using GeneXus.Utils;
using GeneXus.Windows;
using System;
namespace GeneXus.Programs
{
   public partial class pcfe003 : GXWinProcedure
   {
      private void executePrivate( )
      {
         // The company code comes from the batch header, not from each CFE, so every document in
         // the batch is written under this one company.
         AV10EmpCodigo = AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
         // pnuc140 returns a datetime through an out parameter. It is passed through the scratch
         // GXt_dtime1 and then copied into AV195Now.
         GXt_dtime1 = AV195Now;
         new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime1) ;
         AV195Now = GXt_dtime1;
         /* Using cursor P000L2 */
         pr_default.execute(0, new Object[] {AV10EmpCodigo});
         // The unconditional break at the end of the body means at most the first returned row is
         // read. If no row comes back, the AV company fields keep whatever values they already
         // held.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P000L2_A1EmpCodigo[0];
            A156EmpRuc = P000L2_A156EmpRuc[0];
            A157EmpCodDGISucursal = P000L2_A157EmpCodDGISucursal[0];
            A840EmpImpTipo = P000L2_A840EmpImpTipo[0];
            // Each n-prefixed flag travels with its value and is copied from the cursor buffer
            // alongside it.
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
            OV200EmpBase64PDF = AV200EmpBase64PDF;
            OV219EmpIvaAlDia = AV219EmpIvaAlDia;
            AV138EmpRuc = A156EmpRuc;
            AV139EmpCodDGISucursal = A157EmpCodDGISucursal;
            AV162EmpImpTipo = A840EmpImpTipo;
            // The additional-information text is trimmed here, while the other company fields are
            // copied as they are.
            AV191EmpEmiInfAdicional = StringUtil.Trim( A1199EmpEmiInfAdicional);
            AV197EmpSucEmlImpressao = A1269EmpSucEmlImpressao;
            AV200EmpBase64PDF = A864EmpBase64PDF;
            AV219EmpIvaAlDia = A1507EmpIvaAlDia;
            if (true) break;
         }
         // The cursor is closed explicitly after the single-row read, before cursor 1 is opened.
         pr_default.close(0);
         /* Using cursor P000L3 */
         pr_default.execute(1, new Object[] {AV138EmpRuc});
         // Only the first row is used again, here for the exemption flag and norm. With no match,
         // both AV fields stay unchanged.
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
         }
         pr_default.close(1);
         // The collection is 1-based. Count is re-read on every pass, so the loop covers positions
         // 1 through the current Count.
         AV232GXV1 = 1;
         while ( AV232GXV1 <= AV8SDTEnvioCFE.gxTpr_Cfe.Count )
         {
            AV9SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV8SDTEnvioCFE.gxTpr_Cfe.Item(AV232GXV1));
            // Reset for every document so that a barcode flag raised while handling the previous
            // CFE does not trigger pcfe101 for this one.
            AV227isTemCodBar = false;
            // A nonzero origin on the CFE is used as given. Otherwise offline batches get 4 and
            // online batches get 1. For example, origin 0 with Isoffline true gives 4.
            if ( 0 != AV9SDTEnvioCFE_CFE.gxTpr_Cfeorigem )
            {
               AV160CFEOrigem = AV9SDTEnvioCFE_CFE.gxTpr_Cfeorigem;
            }
            else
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
            // Status, type, serie, number, reference number and CAE alias are copied into fields
            // because the subroutines and the key-building code below read them from there.
            AV148CFEStatus = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus;
            AV153CFETipo = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
            AV155CFESerie = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
            AV154CFENumero = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
            AV199CFENumReferencia = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia;
            AV164CAEApodo = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeapodo;
            AV204CFEFilSeqOrigem = AV9SDTEnvioCFE_CFE.gxTpr_Cfefilseqorigem;
            // The four scratch booleans are cleared before the call. They receive the first two
            // and last two outputs of pnuc010, while the three named flags (remito, resguardo,
            // exportacion) are kept in fields for later steps.
            GXt_boolean2 = false;
            GXt_boolean3 = false;
            GXt_boolean4 = false;
            GXt_boolean5 = false;
            new pnuc010(context, remoteHandle, jContext ).execute( AV153CFETipo, out  GXt_boolean2, out  GXt_boolean3, out  AV188isRemito, out  AV189isResguardo, out  AV190isExportacion, out  GXt_boolean4, out  GXt_boolean5) ;
            // S171 runs for every CFE, before the status filter. If it sets returnInSub, the
            // method cleans up and returns at once. CFEs committed earlier stay committed and the
            // remaining ones are not processed.
            S171( ) ;
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Rows are written only for status 1 or 3, or for status 2 when the batch is offline.
            // For example, status 2 in an online batch skips all writes, but the commit below
            // still runs.
            if ( ( AV148CFEStatus == 1 ) || ( AV148CFEStatus == 3 ) || ( AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline && ( AV148CFEStatus == 2 ) ) )
            {
               // S161 is checked for early exit the same way as S171, so a failure here also
               // abandons the remaining CFEs.
               S161( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // Even a qualifying document writes nothing unless its save-to-database flag is
               // set.
               if ( AV9SDTEnvioCFE_CFE.gxTpr_Cfegravarbanco )
               {
                  // A nonzero numbering type on the CFE is kept. Otherwise the type is 2 when the
                  // serie is blank after right-trimming or the number is 0, and 1 otherwise. For
                  // example, serie "A" with number 0 gives 2, and serie "A" with number 15 gives
                  // 1.
                  if ( 0 != AV9SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion )
                  {
                     AV163CFETpoNumeracion = AV9SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion;
                  }
                  else
                  {
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV155CFESerie)) || ( 0 == AV154CFENumero ) )
                     {
                        AV163CFETpoNumeracion = 2;
                     }
                     else
                     {
                        AV163CFETpoNumeracion = 1;
                     }
                  }
                  // AV163CFETpoNumeracion is assigned before S111 runs, so the value is already in
                  // place when that subroutine executes.
                  S111( ) ;
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  // The branch depends on AV157isNovoCFE as it stands after S111. When it is true,
                  // pcfe067 and pnuc135 are called with the totals currency type and the export
                  // sale clause. When it is false, S151 runs instead.
                  if ( AV157isNovoCFE )
                  {
                     new pcfe067(context, remoteHandle, jContext ).execute( AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda) ;
                     new pnuc135(context, remoteHandle, jContext ).execute( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa) ;
                     // The extra pnuc175 call is made only for new CFEs in an offline batch with
                     // status 2. It receives the year and month of the signature datetime, the
                     // company RUC and branch code, the literal "E" and the CFE type.
                     if ( AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline && ( AV148CFEStatus == 2 ) )
                     {
                        AV206Month = (short)(DateTimeUtil.Month(AV9SDTEnvioCFE_CFE.gxTpr_Cfedathorassinatura));
                        new pnuc175(context, remoteHandle, jContext ).execute(  (short)(DateTimeUtil.Year( AV9SDTEnvioCFE_CFE.gxTpr_Cfedathorassinatura)),  AV206Month,  AV138EmpRuc,  AV139EmpCodDGISucursal,  "E",  AV153CFETipo) ;
                     }
                  }
                  else
                  {
                     S151( ) ;
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  // pcfe101 is called with the four barcode fields only when the flag is true at
                  // this point. The flag starts false for each CFE.
                  if ( AV227isTemCodBar )
                  {
                     new pcfe101(context, remoteHandle, jContext ).execute( AV10EmpCodigo, AV224CFECodBarCasa, AV222CFECodBarCodEmpresa, AV225CFECodBarCuenta, AV226CFECodBarMora) ;
                  }
                  // The retention/perception sequence restarts at 0 for each document and is
                  // incremented before use, so three total lines get sequences 1, 2 and 3.
                  AV63RetPercSeq = 0;
                  AV233GXV2 = 1;
                  while ( AV233GXV2 <= AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Count )
                  {
                     AV58SDTEnvioCFE_RetencPercep_Item = ((SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem)AV9SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Item(AV233GXV2));
                     AV63RetPercSeq = (short)(AV63RetPercSeq+1);
                     // The A-prefixed key fields are shared by every write loop in this method, so
                     // each loop copies the document key back into them before each write.
                     A1EmpCodigo = AV10EmpCodigo;
                     A26CFEtipo = AV153CFETipo;
                     A27CFESerie = AV155CFESerie;
                     A28CFENumero = AV154CFENumero;
                     A75RetPercSeq = AV63RetPercSeq;
                     A76RetPercCodigo = AV58SDTEnvioCFE_RetencPercep_Item.gxTpr_Retperccodret;
                     // StringSearch from position 1 returning 1 means the trimmed code begins with
                     // that text. For example, a code beginning "2181" stores the fiscal credit
                     // value, and any other code stores the retention/perception value.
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
                     // Each write cursor is closed immediately after execute. The named table is
                     // then marked updated in the smart cache so later cached reads see the new
                     // row.
                     pr_default.close(2);
                     dsDefault.SmartCacheProvider.SetUpdated("TCFE001RetPerc");
                     // A status of 1 sets Gx_err to 1 and loads the GXM_noupdate message. Any
                     // other status clears both. The loop carries on either way, and the next
                     // write overwrites both values.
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
                     AV233GXV2 = (int)(AV233GXV2+1);
                  }
                  // Item sequences restart at 1 for each document. The nested code, sub-discount,
                  // sub-surcharge and item retention rows reuse the current item sequence as part
                  // of their key.
                  AV142CFEIteSeq = 0;
                  AV234GXV3 = 1;
                  while ( AV234GXV3 <= AV9SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
                  {
                     AV66SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV9SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV234GXV3));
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
                     // The null indicator is cleared so the unit price is stored as a value even
                     // when it is zero. The IMESI, description, retention and info fields further
                     // down follow the same pattern.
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
                     /* Using cursor P000L5 */
                     pr_default.execute(3, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A79CFEIteIndFaturacao, A80CFEIteAgeResponsavel, A81CFEIteNome, A82CFEIteDescricao, A83CFEIteQuantidade, A84CFEIteUniMedida, n85CFEIteValUnitario, A85CFEIteValUnitario, A86CFEItePercDesconto, A87CFEIteValDesconto, A88CFEItePercAdicional, A89CFEIteValAdicional, A573CFEIteOutTaxa, A574CFEIteOutValor, A90CFEIteValItem, n876CFEIteIMESI, A876CFEIteIMESI, A1186CFEIteQtdDecimais});
                     pr_default.close(3);
                     dsDefault.SmartCacheProvider.SetUpdated("TCFE001Itens");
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
                     // The code sequence resets for every item. For example, item 2 with two codes
                     // writes keys (2,1) and (2,2), and item 3 starts again at (3,1).
                     AV143CFEIteCodSeq = 0;
                     AV235GXV4 = 1;
                     while ( AV235GXV4 <= AV66SDTEnvioCFE_Detale_Item.gxTpr_Coditem.Count )
                     {
                        AV81SDTEnvioCFE_Detale_Item_CodItem = ((SdtSDTEnvioCFE_CFEItem_Item_CodItemItem)AV66SDTEnvioCFE_Detale_Item.gxTpr_Coditem.Item(AV235GXV4));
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
                        dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensCodi");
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
                        AV235GXV4 = (int)(AV235GXV4+1);
                     }
                     // Sub-discounts follow the same per-item counter pattern as the codes, keyed
                     // by item sequence plus their own running sequence.
                     AV144CFEIteSubDescSeq = 0;
                     AV236GXV5 = 1;
                     while ( AV236GXV5 <= AV66SDTEnvioCFE_Detale_Item.gxTpr_Subdescuento.Count )
                     {
                        AV86SDTEnvioCFE_Detale_Item_SubDescuento = ((SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem)AV66SDTEnvioCFE_Detale_Item.gxTpr_Subdescuento.Item(AV236GXV5));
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
                        dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc");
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
                        AV236GXV5 = (int)(AV236GXV5+1);
                     }
                     // Sub-surcharges use their own counter, which is also reset per item and
                     // independent of the sub-discount counter.
                     AV145CFEIteSubAdiSeq = 0;
                     AV237GXV6 = 1;
                     while ( AV237GXV6 <= AV66SDTEnvioCFE_Detale_Item.gxTpr_Subrecargo.Count )
                     {
                        AV93SDTEnvioCFE_Detale_Item_SubRecargo = ((SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem)AV66SDTEnvioCFE_Detale_Item.gxTpr_Subrecargo.Item(AV237GXV6));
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
                        dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic");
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
                        AV237GXV6 = (int)(AV237GXV6+1);
                     }
                     // Item-level retentions/perceptions get a per-item counter as well. This is
                     // separate from the document-level counter used for the totals lines above.
                     AV146CFEIteRetPercSeq = 0;
                     AV238GXV7 = 1;
                     while ( AV238GXV7 <= AV66SDTEnvioCFE_Detale_Item.gxTpr_Retencpercep.Count )
                     {
                        AV94SDTEnvioCFE_Detale_Item_RetencPercep = ((SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem)AV66SDTEnvioCFE_Detale_Item.gxTpr_Retencpercep.Item(AV238GXV7));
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
                        dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc");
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
                        AV238GXV7 = (int)(AV238GXV7+1);
                     }
                     // The item index advances only after all four nested collections of the
                     // current item have been written, so every nested row uses that item's
                     // sequence.
                     AV234GXV3 = (int)(AV234GXV3+1);
                  }
                  // Subtotal rows get a running sequence per document, while the subtotal number,
                  // label, order and value come from the input as they are.
                  AV147CFESubTotSeq = 0;
                  AV239GXV8 = 1;
                  while ( AV239GXV8 <= AV9SDTEnvioCFE_CFE.gxTpr_Subtotinfo.Count )
                  {
                     AV131SDTEnvioCFE_SubTotInfo_Item = ((SdtSDTEnvioCFE_CFEItem_STIItem)AV9SDTEnvioCFE_CFE.gxTpr_Subtotinfo.Item(AV239GXV8));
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
                     dsDefault.SmartCacheProvider.SetUpdated("TCFE001SubTot");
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
                     AV239GXV8 = (int)(AV239GXV8+1);
                  }
                  AV240GXV9 = 1;
                  while ( AV240GXV9 <= AV9SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
                  {
                     AV130SDTEnvioCFE_DscRcgGlobal_Item = ((SdtSDTEnvioCFE_CFEItem_DRGItem)AV9SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV240GXV9));
                     A1EmpCodigo = AV10EmpCodigo;
                     A26CFEtipo = AV153CFETipo;
                     A27CFESerie = AV155CFESerie;
                     A28CFENumero = AV154CFENumero;
                     // Global discount/surcharge rows take their sequence from the input line
                     // number instead of a local counter, so the stored sequence is exactly what
                     // the sender supplied.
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
                     dsDefault.SmartCacheProvider.SetUpdated("TCFE001DescAdi");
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
                     AV240GXV9 = (int)(AV240GXV9+1);
                  }
                  AV241GXV10 = 1;
                  while ( AV241GXV10 <= AV9SDTEnvioCFE_CFE.gxTpr_Mediospago.Count )
                  {
                     AV116SDTEnvioCFE_MediosPago_Item = ((SdtSDTEnvioCFE_CFEItem_MediosPagoItem)AV9SDTEnvioCFE_CFE.gxTpr_Mediospago.Item(AV241GXV10));
                     A1EmpCodigo = AV10EmpCodigo;
                     A26CFEtipo = AV153CFETipo;
                     A27CFESerie = AV155CFESerie;
                     A28CFENumero = AV154CFENumero;
                     // Payment rows also use the input's line number as their sequence.
                     A117CFEMeioPagSeq = AV116SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagnrolinmp;
                     A118CFEMeioPagCodigo = AV116SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagcodmp;
                     A119CFEMeioPagDescricao = AV116SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagglosamp;
                     A120CFEMeioPagOrdem = AV116SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagordenmp;
                     A121CFEMeioPagValor = AV116SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagvalorpago;
                     /* Using cursor P000L12 */
                     pr_default.execute(10, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A117CFEMeioPagSeq, A118CFEMeioPagCodigo, A119CFEMeioPagDescricao, A120CFEMeioPagOrdem, A121CFEMeioPagValor});
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("TCFE001MeioPag");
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
                     AV241GXV10 = (int)(AV241GXV10+1);
                  }
                  AV242GXV11 = 1;
                  while ( AV242GXV11 <= AV9SDTEnvioCFE_CFE.gxTpr_Referencia.Count )
                  {
                     AV122SDTEnvioCFE_Referencia_Item = ((SdtSDTEnvioCFE_CFEItem_ReferenciaItem)AV9SDTEnvioCFE_CFE.gxTpr_Referencia.Item(AV242GXV11));
                     A1EmpCodigo = AV10EmpCodigo;
                     A26CFEtipo = AV153CFETipo;
                     A27CFESerie = AV155CFESerie;
                     A28CFENumero = AV154CFENumero;
                     // Reference rows use the input's line number as their sequence.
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
                     dsDefault.SmartCacheProvider.SetUpdated("TCFE001Refer");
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
                     // After each reference row is written, the message text for code 705 is
                     // fetched from pcfe025. The scratch GXt_char6 carries the out value back into
                     // AV173ErrorDsc.
                     AV171ErrorCode = 705;
                     GXt_char6 = AV173ErrorDsc;
                     new pcfe025(context, remoteHandle, jContext ).execute(  AV171ErrorCode,  0, out  GXt_char6) ;
                     AV173ErrorDsc = GXt_char6;
                     // The message is filled with the type description, the trimmed serie and the
                     // number. The number is formatted to a width of 7 with no decimals and then
                     // trimmed, so 123 becomes "123". The remaining placeholders get empty
                     // strings.
                     AV173ErrorDsc = StringUtil.Format( AV173ErrorDsc, gxdomaintpcomprovante.getDescription(context,AV153CFETipo), StringUtil.Trim( AV155CFESerie), StringUtil.Trim( StringUtil.Str( (decimal)(AV154CFENumero), 7, 0)), "", "", "", "", "", "");
                     // pcfe005 receives the referenced document's type, serie and number, not
                     // those of the CFE being saved. It also gets the program name, the code, the
                     // formatted text and fixed numeric arguments.
                     new pcfe005(context, remoteHandle, jContext ).execute(  AV10EmpCodigo,  AV122SDTEnvioCFE_Referencia_Item.gxTpr_Reftpodocref,  AV122SDTEnvioCFE_Referencia_Item.gxTpr_Refserie,  AV122SDTEnvioCFE_Referencia_Item.gxTpr_Refnrocferef,  "",  "",  "",  AV243Pgmname,  2,  1,  AV171ErrorCode,  AV173ErrorDsc,  3) ;
                     AV242GXV11 = (int)(AV242GXV11+1);
                  }
               }
            }
            // The commit runs once per CFE, whether or not any rows were written. This makes each
            // document's rows durable before the next one starts, so an early return later leaves
            // earlier documents saved.
            context.CommitDataStores( "PCFE003");
            AV232GXV1 = (int)(AV232GXV1+1);
         }
         // cleanup runs once after every CFE has been handled, or earlier on the return paths
         // above.
         cleanup();
      }

   }

}
