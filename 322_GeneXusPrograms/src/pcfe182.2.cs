/*
 * Stores the fiscal documents (CFE) of an incoming envelope object in the database, one document
 * at a time. It first loads the issuing company's settings by company code, then the exemption
 * settings of the company row found by its tax identifier (RUC). It then walks the envelope's CFE
 * list and checks each document's type against the domain values. For qualifying statuses it
 * writes the document's retention lines, items with their code, discount, surcharge and retention
 * sub-rows, subtotals, global discounts/surcharges, payment methods and references. Each processed
 * document ends with its own commit, and the subroutine exit flag `returnInSub` aborts the whole
 * run after `cleanup()`.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Diagnostics;
using System;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Programs.Common;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class pcfe182 : GXProcedure
   {
      /// <summary>
      /// Uses the envelope in AV45SDTEnvioCFE as its only input. Company data is read once, before
      /// the per-document loop, and is shared by every document in the envelope.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // The datetime from pnuc140 goes through the GXt_dtime1 temporary because it is an out
         // parameter. It is the emission date later stored on every item row
         // (A1928CFEIteDatEmiss), so all items in one run share a single timestamp.
         GXt_dtime1 = AV41Now ;
         new pnuc140(context ).execute( out  GXt_dtime1) ;
         AV41Now = GXt_dtime1 ;
         // The company code comes from the envelope header, not from each CFE, so every document
         // in the batch is stored under the same company key.
         AV29EmpCodigo = AV45SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo ;
         /* Using cursor P01K02 */
         pr_default.execute(0, new Object[] {AV29EmpCodigo});
         // Status 101 means the cursor has no row. The loop body ends in `break`, so at most the
         // first matching company row is used; if none matches, the AV company variables keep
         // whatever values they held before.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P01K02_A1EmpCodigo[0] ;
            A156EmpRuc = P01K02_A156EmpRuc[0] ;
            A840EmpImpTipo = P01K02_A840EmpImpTipo[0] ;
            n840EmpImpTipo = P01K02_n840EmpImpTipo[0] ;
            A1199EmpEmiInfAdicional = P01K02_A1199EmpEmiInfAdicional[0] ;
            n1199EmpEmiInfAdicional = P01K02_n1199EmpEmiInfAdicional[0] ;
            A1269EmpSucEmlImpressao = P01K02_A1269EmpSucEmlImpressao[0] ;
            n1269EmpSucEmlImpressao = P01K02_n1269EmpSucEmlImpressao[0] ;
            A864EmpBase64PDF = P01K02_A864EmpBase64PDF[0] ;
            n864EmpBase64PDF = P01K02_n864EmpBase64PDF[0] ;
            A1507EmpIvaAlDia = P01K02_A1507EmpIvaAlDia[0] ;
            n1507EmpIvaAlDia = P01K02_n1507EmpIvaAlDia[0] ;
            A1507EmpIvaAlDia = P01K02_A1507EmpIvaAlDia[0] ;
            n1507EmpIvaAlDia = P01K02_n1507EmpIvaAlDia[0] ;
            // OV27 and OV73 keep the previous AV values before they are overwritten by the row
            // just read.
            OV27EmpBase64PDF = AV27EmpBase64PDF ;
            OV73EmpIvaAlDia = AV73EmpIvaAlDia ;
            AV32EmpRuc = A156EmpRuc ;
            AV31EmpImpTipo = A840EmpImpTipo ;
            // Additional issuer info is trimmed before use; the other company fields are copied as
            // read.
            AV30EmpEmiInfAdicional = StringUtil.Trim( A1199EmpEmiInfAdicional) ;
            AV33EmpSucEmlImpressao = A1269EmpSucEmlImpressao ;
            AV27EmpBase64PDF = A864EmpBase64PDF ;
            AV73EmpIvaAlDia = A1507EmpIvaAlDia ;
            break;
         }
         // The cursor must be closed before slot 1 is opened with the RUC obtained here; an empty
         // AV32EmpRuc is passed on as is if no company row was found.
         pr_default.close(0);
         /* Using cursor P01K03 */
         pr_default.execute(1, new Object[] {AV32EmpRuc});
         // Like the company read, only the first row matching the RUC is taken, and the loop exits
         // at `break`. When nothing matches, AV61 and AV62 are left unchanged.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A156EmpRuc = P01K03_A156EmpRuc[0] ;
            A1500EmpContriExonerado = P01K03_A1500EmpContriExonerado[0] ;
            n1500EmpContriExonerado = P01K03_n1500EmpContriExonerado[0] ;
            A1501EmpNormaExoneracion = P01K03_A1501EmpNormaExoneracion[0] ;
            n1501EmpNormaExoneracion = P01K03_n1501EmpNormaExoneracion[0] ;
            OV61EmpContriExonerado = AV61EmpContriExonerado ;
            AV61EmpContriExonerado = A1500EmpContriExonerado ;
            AV62EmpNormaExoneracion = A1501EmpNormaExoneracion ;
            break;
         }
         pr_default.close(1);
         // GeneXus collections are 1-based, so the counter starts at 1 and runs through Count
         // inclusive; an empty CFE list skips straight to cleanup.
         AV92GXV1 = 1;
         while ( AV92GXV1 <= AV45SDTEnvioCFE.gxTpr_Cfe.Count )
         {
            AV46SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV45SDTEnvioCFE.gxTpr_Cfe.Item(AV92GXV1));
            // Resolves the DGI branch code into AV28EmpCodDGISucursal from the company and the
            // document's emission date. That branch code is later passed to pnuc402 for offline
            // documents.
            new pnuc391(context ).execute(  AV29EmpCodigo,  AV46SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis, out  AV28EmpCodDGISucursal, out  AV82isError) ;
            // Reset for every document so that a barcode flag raised while handling an earlier CFE
            // does not trigger pcfe101 for this one.
            AV80isTemCodBar = false ;
            // A zero origin is treated as origin 1. Example: an item with Cfeorigem 0 gets
            // AV20CFEOrigem = 1, while Cfeorigem 2 stays 2.
            if ( 0 != AV46SDTEnvioCFE_CFE.gxTpr_Cfeorigem )
            {
               AV20CFEOrigem = AV46SDTEnvioCFE_CFE.gxTpr_Cfeorigem ;
            }
            else
            {
               AV20CFEOrigem = 1 ;
            }
            // The key parts type, series and number are copied into AV variables here. Every
            // insert below builds its table key from these plus the company code.
            AV22CFEStatus = AV46SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus ;
            AV24CFETipo = AV46SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe ;
            AV21CFESerie = AV46SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie ;
            AV18CFENumero = AV46SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro ;
            AV19CFENumReferencia = AV46SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia ;
            AV8CAEApodo = AV46SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeapodo ;
            AV59CFEFilSeqOrigem = AV46SDTEnvioCFE_CFE.gxTpr_Cfefilseqorigem ;
            // Documents with origin 3 skip all validation, inserts and the commit; only the loop
            // counter advances for them.
            if ( AV20CFEOrigem != 3 )
            {
               // The three GXt_boolean temporaries receive outputs of pnuc010 that are discarded.
               // The remaining flags (remito, resguardo, exportación, boleta) are kept in AV
               // variables.
               GXt_boolean2 = false ;
               GXt_boolean3 = false ;
               GXt_boolean4 = false ;
               new pnuc010(context ).execute(  AV24CFETipo, out  GXt_boolean2, out  GXt_boolean3, out  AV38isRemito, out  AV39isResguardo, out  AV36isExportacion, out  GXt_boolean4, out  AV84isBoleta) ;
               // Unless the domain's value list reports the document type at a positive index,
               // error 878 is raised for this document.
               if ( ! ( gxdomaintpcomprovante.getValues().IndexOf(AV46SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe)>0 ) )
               {
                  // pcfe025 turns code 878 into a message template in AV35ErrorDsc. The template's
                  // first placeholder is then filled with the name of the offending field.
                  AV34ErrorCode = 878 ;
                  GXt_char5 = AV35ErrorDsc;
                  new pcfe025(context ).execute(  AV34ErrorCode,  0,  out GXt_char5) ;
                  AV35ErrorDsc = GXt_char5;
                  // Origin 2 is reported as coming from a table column; every other origin is
                  // reported as an XML tag.
                  if ( AV20CFEOrigem != 2 )
                  {
                     AV35ErrorDsc = StringUtil.Format( AV35ErrorDsc, "tag CFETipo", "", "", "", "", "", "", "", "");
                     S1314( ) ;
                     // When the subroutine sets returnInSub, the whole procedure stops after
                     // cleanup(). Documents not yet visited are not processed, and this one is not
                     // committed.
                     if (returnInSub) { cleanup(); return; }
                  }
                  else
                  {
                     AV35ErrorDsc = StringUtil.Format( AV35ErrorDsc, "campo CBDCFETipo de la tabla TCBD001", "", "", "", "", "", "", "", "");
                     S1314( ) ;
                     if (returnInSub) { cleanup(); return; }
                  }
               }
               S191( ) ;
               if (returnInSub) { cleanup(); return; }
               // `&&` binds tighter than `||`, so this reads: status 1, or status 3, or (status 9
               // and origin 1), or (offline envelope and status 2). Example: status 9 with origin
               // 2 is not written, while status 3 is written whatever the origin.
               if ( ( AV22CFEStatus == 1 ) || ( AV22CFEStatus == 3 ) || ( AV22CFEStatus == 9 ) && ( AV20CFEOrigem == 1 ) || AV45SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline && ( AV22CFEStatus == 2 ) )
               {
                  S181 ();
                  if (returnInSub) { cleanup(); return; }
                  // Rows are written only when the document asks for database storage; otherwise
                  // control falls through to the commit with nothing inserted here.
                  if ( AV46SDTEnvioCFE_CFE.gxTpr_Cfegravarbanco )
                  {
                     // An explicit non-zero numbering type from the input wins. Otherwise the type
                     // is derived: 2 when the series is blank or the number is 0, else 1. Example:
                     // series "A", number 15 gives 1; series "A", number 0 gives 2.
                     if ( 0 != AV46SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion )
                     {
                        AV26CFETpoNumeracion = AV46SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion ;
                     }
                     else
                     {
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21CFESerie)) || (0==AV18CFENumero) )
                        {
                           AV26CFETpoNumeracion = 2 ;
                        }
                        else
                        {
                           AV26CFETpoNumeracion = 1 ;
                        }
                     }
                     // S111 runs after the numbering type is set and before AV37isNovoCFE is
                     // tested. That is why the two branches below depend on the state at this
                     // point.
                     S111( ) ;
                     if (returnInSub) { cleanup(); return; }
                     // The true branch calls pcfe067 with the currency of the totals and pnuc135
                     // with the export sale clause. The false branch runs S171 instead.
                     if ( AV37isNovoCFE )
                     {
                        new pcfe067(context ).execute(  AV46SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda) ;
                        new pnuc135(context ).execute(  AV46SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa) ;
                        // The offline and status 2 test repeats part of the outer condition. Only
                        // these documents call pnuc402, with the signature's year and month, the
                        // RUC, the DGI branch, "E", the type and 1.
                        if ( AV45SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline && ( AV22CFEStatus == 2 ) )
                        {
                           // Year and month are both taken from the signature datetime; the month
                           // is narrowed to short to fit pnuc402's parameter.
                           AV60Month = (short)(DateTimeUtil.Month( AV46SDTEnvioCFE_CFE.gxTpr_Cfedathorassinatura)) ;
                           new pnuc402(context ).execute(  (short)(DateTimeUtil.Year( AV46SDTEnvioCFE_CFE.gxTpr_Cfedathorassinatura)),  AV60Month,  AV32EmpRuc,  AV28EmpCodDGISucursal,  "E",  AV24CFETipo,  1) ;
                        }
                     }
                     else
                     {
                        S171( ) ;
                        if (returnInSub) { cleanup(); return; }
                     }
                     // Only when the flag has been raised since the reset for this document does
                     // pcfe101 receive the company code and the four barcode values.
                     if ( AV80isTemCodBar )
                     {
                        new pcfe101(context ).execute(  AV29EmpCodigo,  AV77CFECodBarCasa,  AV76CFECodBarCodEmpresa,  AV78CFECodBarCuenta,  AV79CFECodBarMora) ;
                     }
                     // Retention sequence numbers restart at 0 for every document and are
                     // incremented before each insert. The rows of one CFE are therefore numbered
                     // 1, 2, 3 in input order.
                     AV42RetPercSeq = 0 ;
                     AV93GXV2 = 1;
                     while ( AV93GXV2 <= AV46SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Count )
                     {
                        AV55SDTEnvioCFE_RetencPercep_Item = ((SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem)AV46SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Item(AV93GXV2));
                        AV42RetPercSeq = (short)(AV42RetPercSeq+1);
                        /*
                           INSERT RECORD ON TABLE TCFE001RetPerc

                        */
                        A1EmpCodigo = AV29EmpCodigo;
                        A26CFEtipo = AV24CFETipo;
                        A27CFESerie = AV21CFESerie;
                        A28CFENumero = AV18CFENumero;
                        A75RetPercSeq = AV42RetPercSeq;
                        A76RetPercCodigo = AV55SDTEnvioCFE_RetencPercep_Item.gxTpr_Retperccodret;
                        // StringSearch returns the 1-based position of "2181" in the trimmed code,
                        // so only codes starting with "2181" store the fiscal credit value.
                        // Example: "2181" gives position 1 and stores the credit value; "12181"
                        // gives position 2 and stores the retention value.
                        if ( ( StringUtil.StringSearch( StringUtil.Trim( AV55SDTEnvioCFE_RetencPercep_Item.gxTpr_Retperccodret), "2181", 1) == 1 ) )
                        {
                           A77RetPercVal = AV55SDTEnvioCFE_RetencPercep_Item.gxTpr_Retpercvalcreditofiscal ;
                        }
                        else
                        {
                           A77RetPercVal = AV55SDTEnvioCFE_RetencPercep_Item.gxTpr_Retpercvalretperc ;
                        }
                        /* Using cursor P01K04 */
                        pr_default.execute(2, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A75RetPercSeq, A76RetPercCodigo, A77RetPercVal});
                        // The insert runs and its cursor is closed right away. The status read
                        // after the close decides the error flags below.
                        pr_default.close(2);
                        // Marks the table as changed in the smart cache so that later cached reads
                        // of it are not served stale.
                        pr_default.SmartCacheProvider.SetUpdated("TCFE001RetPerc");
                        // Status 1 sets Gx_err to 1 and loads the "GXM_noupdate" message; any
                        // other status clears both. Neither branch stops the loop, so later rows
                        // are still attempted.
                        if ( (pr_default.getStatus(2) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        AV93GXV2 = (int)(AV93GXV2+1);
                     }
                     // The item counter restarts for every document. Its value becomes part of the
                     // key of every child row written for that item.
                     AV15CFEIteSeq = 0 ;
                     AV94GXV3 = 1;
                     while ( AV94GXV3 <= AV46SDTEnvioCFE_CFE.gxTpr_Detalle.Count )
                     {
                        AV47SDTEnvioCFE_Detale_Item = ((SdtSDTEnvioCFE_CFEItem_Item)AV46SDTEnvioCFE_CFE.gxTpr_Detalle.Item(AV94GXV3));
                        // Incremented before use, so the first detail line gets item sequence 1.
                        AV15CFEIteSeq = (short)(AV15CFEIteSeq+1);
                        /*
                           INSERT RECORD ON TABLE TCFE001Itens

                        */
                        A1EmpCodigo = AV29EmpCodigo;
                        A26CFEtipo = AV24CFETipo;
                        A27CFESerie = AV21CFESerie;
                        A28CFENumero = AV18CFENumero;
                        A78CFEIteSeq = AV15CFEIteSeq;
                        A79CFEIteIndFaturacao = AV47SDTEnvioCFE_Detale_Item.gxTpr_Iteindfact;
                        A80CFEIteAgeResponsavel = AV47SDTEnvioCFE_Detale_Item.gxTpr_Iteindagenteresp;
                        A81CFEIteNome = AV47SDTEnvioCFE_Detale_Item.gxTpr_Itenomitem;
                        A82CFEIteDescricao = AV47SDTEnvioCFE_Detale_Item.gxTpr_Itedscitem;
                        A83CFEIteQuantidade = AV47SDTEnvioCFE_Detale_Item.gxTpr_Itecantidad;
                        A1186CFEIteQtdDecimais = AV47SDTEnvioCFE_Detale_Item.gxTpr_Iteqtddecimais;
                        A84CFEIteUniMedida = AV47SDTEnvioCFE_Detale_Item.gxTpr_Iteunimed;
                        A85CFEIteValUnitario = AV47SDTEnvioCFE_Detale_Item.gxTpr_Itepreciounitario;
                        // Setting the n-flags to false makes the unit price, IMESI and NCM columns
                        // be stored as values rather than as null.
                        n85CFEIteValUnitario = false ;
                        A86CFEItePercDesconto = AV47SDTEnvioCFE_Detale_Item.gxTpr_Itedescuentopct;
                        A87CFEIteValDesconto = AV47SDTEnvioCFE_Detale_Item.gxTpr_Itedescuentomonto;
                        A88CFEItePercAdicional = AV47SDTEnvioCFE_Detale_Item.gxTpr_Iterecargopct;
                        A89CFEIteValAdicional = AV47SDTEnvioCFE_Detale_Item.gxTpr_Iterecargomnt;
                        A573CFEIteOutTaxa = AV47SDTEnvioCFE_Detale_Item.gxTpr_Iteotratasa;
                        A574CFEIteOutValor = AV47SDTEnvioCFE_Detale_Item.gxTpr_Iteotravalor;
                        A90CFEIteValItem = AV47SDTEnvioCFE_Detale_Item.gxTpr_Itemontoitem;
                        A876CFEIteIMESI = AV47SDTEnvioCFE_Detale_Item.gxTpr_Iteimesi;
                        n876CFEIteIMESI = false ;
                        // Every item of every document in this run gets the same emission
                        // timestamp, the one read at the start.
                        A1928CFEIteDatEmiss = AV41Now;
                        A2011CFEIteNCM = AV47SDTEnvioCFE_Detale_Item.gxTpr_Itencm;
                        n2011CFEIteNCM = false ;
                        /* Using cursor P01K05 */
                        pr_default.execute(3, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A79CFEIteIndFaturacao, A80CFEIteAgeResponsavel, A81CFEIteNome, A82CFEIteDescricao, A83CFEIteQuantidade, A84CFEIteUniMedida, n85CFEIteValUnitario, A85CFEIteValUnitario, A86CFEItePercDesconto, A87CFEIteValDesconto, A88CFEItePercAdicional, A89CFEIteValAdicional, A573CFEIteOutTaxa, A574CFEIteOutValor, A90CFEIteValItem, n876CFEIteIMESI, A876CFEIteIMESI, A1186CFEIteQtdDecimais, A1928CFEIteDatEmiss, n2011CFEIteNCM, A2011CFEIteNCM});
                        // The same close, cache-invalidation and status pattern as the retention
                        // insert follows every insert in this procedure.
                        pr_default.close(3);
                        pr_default.SmartCacheProvider.SetUpdated("TCFE001Itens");
                        if ( (pr_default.getStatus(3) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        // Each of the four per-item child collections (codes, sub-discounts,
                        // sub-surcharges, retentions) restarts its own counter at 0. Their keys
                        // are therefore unique only within one item sequence.
                        AV12CFEIteCodSeq = 0 ;
                        AV95GXV4 = 1;
                        while ( AV95GXV4 <= AV47SDTEnvioCFE_Detale_Item.gxTpr_Coditem.Count )
                        {
                           AV48SDTEnvioCFE_Detale_Item_CodItem = ((SdtSDTEnvioCFE_CFEItem_Item_CodItemItem)AV47SDTEnvioCFE_Detale_Item.gxTpr_Coditem.Item(AV95GXV4));
                           AV12CFEIteCodSeq = (short)(AV12CFEIteCodSeq+1);
                           /*
                              INSERT RECORD ON TABLE TCFE001ItensCodi

                           */
                           A1EmpCodigo = AV29EmpCodigo;
                           A26CFEtipo = AV24CFETipo;
                           A27CFESerie = AV21CFESerie;
                           A28CFENumero = AV18CFENumero;
                           // Child rows reuse the current item's sequence AV15CFEIteSeq, which
                           // ties them to the item row inserted just before.
                           A78CFEIteSeq = AV15CFEIteSeq;
                           A91CFEIteCodSeq = AV12CFEIteCodSeq;
                           A92CFEIteCodTpoCodigo = AV48SDTEnvioCFE_Detale_Item_CodItem.gxTpr_Itecoditpocod;
                           A93CFEIteCodCodigo = AV48SDTEnvioCFE_Detale_Item_CodItem.gxTpr_Itecodicod;
                           /* Using cursor P01K06 */
                           pr_default.execute(4, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A91CFEIteCodSeq, A92CFEIteCodTpoCodigo, 
                           A93CFEIteCodCodigo});
                           pr_default.close(4);
                           pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensCodi");
                           if ( (pr_default.getStatus(4) == 1) )
                           {
                              context.Gx_err = 1;
                              Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                           }
                           else
                           {
                              context.Gx_err = 0;
                              Gx_emsg = "";
                           }
                           AV95GXV4 = (int)(AV95GXV4+1);
                        }
                        // Sub-discounts are numbered 1..n within the item, independently of the
                        // code rows above.
                        AV17CFEIteSubDescSeq = 0 ;
                        AV96GXV5 = 1;
                        while ( AV96GXV5 <= AV47SDTEnvioCFE_Detale_Item.gxTpr_Subdescuento.Count )
                        {
                           AV50SDTEnvioCFE_Detale_Item_SubDescuento = ((SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem)AV47SDTEnvioCFE_Detale_Item.gxTpr_Subdescuento.Item(AV96GXV5));
                           AV17CFEIteSubDescSeq = (short)(AV17CFEIteSubDescSeq+1);
                           /*
                              INSERT RECORD ON TABLE TCFE001ItensSubDesc

                           */
                           A1EmpCodigo = AV29EmpCodigo;
                           A26CFEtipo = AV24CFETipo;
                           A27CFESerie = AV21CFESerie;
                           A28CFENumero = AV18CFENumero;
                           A78CFEIteSeq = AV15CFEIteSeq;
                           A94CFEIteSubDescSeq = AV17CFEIteSubDescSeq;
                           A95CFEIteSubDescTipo = AV50SDTEnvioCFE_Detale_Item_SubDescuento.gxTpr_Subdescdesctipo;
                           A96CFEIteSubDescValor = AV50SDTEnvioCFE_Detale_Item_SubDescuento.gxTpr_Subdescdescval;
                           /* Using cursor P01K07 */
                           pr_default.execute(5, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A94CFEIteSubDescSeq, A95CFEIteSubDescTipo, 
                           A96CFEIteSubDescValor});
                           pr_default.close(5);
                           pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc");
                           if ( (pr_default.getStatus(5) == 1) )
                           {
                              context.Gx_err = 1;
                              Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                           }
                           else
                           {
                              context.Gx_err = 0;
                              Gx_emsg = "";
                           }
                           AV96GXV5 = (int)(AV96GXV5+1);
                        }
                        // Sub-surcharges get their own 1..n numbering per item.
                        AV16CFEIteSubAdiSeq = 0 ;
                        AV97GXV6 = 1;
                        while ( AV97GXV6 <= AV47SDTEnvioCFE_Detale_Item.gxTpr_Subrecargo.Count )
                        {
                           AV51SDTEnvioCFE_Detale_Item_SubRecargo = ((SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem)AV47SDTEnvioCFE_Detale_Item.gxTpr_Subrecargo.Item(AV97GXV6));
                           AV16CFEIteSubAdiSeq = (short)(AV16CFEIteSubAdiSeq+1);
                           /*
                              INSERT RECORD ON TABLE TCFE001ItensSubAdic

                           */
                           A1EmpCodigo = AV29EmpCodigo;
                           A26CFEtipo = AV24CFETipo;
                           A27CFESerie = AV21CFESerie;
                           A28CFENumero = AV18CFENumero;
                           A78CFEIteSeq = AV15CFEIteSeq;
                           A97CFEIteSubAdiSeq = AV16CFEIteSubAdiSeq;
                           A98CFEIteSubAdiTipo = AV51SDTEnvioCFE_Detale_Item_SubRecargo.gxTpr_Subrecarecargotipo;
                           A99CFEIteSubAdiValor = AV51SDTEnvioCFE_Detale_Item_SubRecargo.gxTpr_Subrecarecargoval;
                           /* Using cursor P01K08 */
                           pr_default.execute(6, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A97CFEIteSubAdiSeq, A98CFEIteSubAdiTipo, 
                           A99CFEIteSubAdiValor});
                           pr_default.close(6);
                           pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic");
                           if ( (pr_default.getStatus(6) == 1) )
                           {
                              context.Gx_err = 1;
                              Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                           }
                           else
                           {
                              context.Gx_err = 0;
                              Gx_emsg = "";
                           }
                           AV97GXV6 = (int)(AV97GXV6+1);
                        }
                        // Item retentions are numbered 1..n per item. This counter is separate
                        // from the document-level AV42RetPercSeq.
                        AV14CFEIteRetPercSeq = 0 ;
                        AV98GXV7 = 1;
                        while ( AV98GXV7 <= AV47SDTEnvioCFE_Detale_Item.gxTpr_Retencpercep.Count )
                        {
                           AV49SDTEnvioCFE_Detale_Item_RetencPercep = ((SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem)AV47SDTEnvioCFE_Detale_Item.gxTpr_Retencpercep.Item(AV98GXV7));
                           AV14CFEIteRetPercSeq = (short)(AV14CFEIteRetPercSeq+1);
                           /*
                              INSERT RECORD ON TABLE TCFE001ItensItensRetPerc

                           */
                           A1EmpCodigo = AV29EmpCodigo;
                           A26CFEtipo = AV24CFETipo;
                           A27CFESerie = AV21CFESerie;
                           A28CFENumero = AV18CFENumero;
                           A78CFEIteSeq = AV15CFEIteSeq;
                           A100CFEIteRetPercSeq = AV14CFEIteRetPercSeq;
                           A101CFEIteRetPercCodigo = AV49SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretperccodret;
                           A936CFEIteRetPercDescricao = AV49SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercdscret;
                           // Description, retention flag and additional info are forced to be
                           // non-null when stored.
                           n936CFEIteRetPercDescricao = false ;
                           A102CFEIteRetPercTaxa = AV49SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretperctasa;
                           A103CFEIteRetPercValSujRetencao = AV49SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercmntsujetoaret;
                           A104CFEIteRetPercValRetencao = AV49SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercvalretperc;
                           A966CFEIteRetPerc = AV49SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretperc;
                           n966CFEIteRetPerc = false ;
                           A1527CFEIteRetPercInfoAdicional = AV49SDTEnvioCFE_Detale_Item_RetencPercep.gxTpr_Iteretpercinfoadicional;
                           n1527CFEIteRetPercInfoAdicional = false ;
                           /* Using cursor P01K09 */
                           pr_default.execute(7, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A100CFEIteRetPercSeq, A101CFEIteRetPercCodigo, n936CFEIteRetPercDescricao, A936CFEIteRetPercDescricao, A102CFEIteRetPercTaxa, A103CFEIteRetPercValSujRetencao, A104CFEIteRetPercValRetencao, n966CFEIteRetPerc, A966CFEIteRetPerc, n1527CFEIteRetPercInfoAdicional, A1527CFEIteRetPercInfoAdicional});
                           pr_default.close(7);
                           pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc");
                           if ( (pr_default.getStatus(7) == 1) )
                           {
                              context.Gx_err = 1;
                              Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                           }
                           else
                           {
                              context.Gx_err = 0;
                              Gx_emsg = "";
                           }
                           AV98GXV7 = (int)(AV98GXV7+1);
                        }
                        // The outer item counter advances only after all four child collections of
                        // the current item are written.
                        AV94GXV3 = (int)(AV94GXV3+1);
                     }
                     // Subtotal rows are numbered by a local counter starting at 1 per document.
                     // The subtotal number and order from the input are stored as separate
                     // columns.
                     AV23CFESubTotSeq = 0 ;
                     AV99GXV8 = 1;
                     while ( AV99GXV8 <= AV46SDTEnvioCFE_CFE.gxTpr_Subtotinfo.Count )
                     {
                        AV56SDTEnvioCFE_SubTotInfo_Item = ((SdtSDTEnvioCFE_CFEItem_STIItem)AV46SDTEnvioCFE_CFE.gxTpr_Subtotinfo.Item(AV99GXV8));
                        AV23CFESubTotSeq = (short)(AV23CFESubTotSeq+1);
                        /*
                           INSERT RECORD ON TABLE TCFE001SubTot

                        */
                        A1EmpCodigo = AV29EmpCodigo;
                        A26CFEtipo = AV24CFETipo;
                        A27CFESerie = AV21CFESerie;
                        A28CFENumero = AV18CFENumero;
                        A105CFESubTotSeq = AV23CFESubTotSeq;
                        A106CFESubTotNumero = AV56SDTEnvioCFE_SubTotInfo_Item.gxTpr_Subtotnrosti;
                        A107CFESubTotDescricao = AV56SDTEnvioCFE_SubTotInfo_Item.gxTpr_Subtotglosasti;
                        A108CFESubTotOrdem = AV56SDTEnvioCFE_SubTotInfo_Item.gxTpr_Subtotordensti;
                        A109CFESubTotValor = AV56SDTEnvioCFE_SubTotInfo_Item.gxTpr_Subtotvalsubtotsti;
                        /* Using cursor P01K010 */
                        pr_default.execute(8, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A105CFESubTotSeq, A106CFESubTotNumero, A107CFESubTotDescricao, A108CFESubTotOrdem, A109CFESubTotValor});
                        pr_default.close(8);
                        pr_default.SmartCacheProvider.SetUpdated("TCFE001SubTot");
                        if ( (pr_default.getStatus(8) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        AV99GXV8 = (int)(AV99GXV8+1);
                     }
                     // Unlike subtotals, this collection and the two after it use no local
                     // counter; their sequence columns are taken directly from the line numbers in
                     // the input.
                     AV100GXV9 = 1;
                     while ( AV100GXV9 <= AV46SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
                     {
                        AV52SDTEnvioCFE_DscRcgGlobal_Item = ((SdtSDTEnvioCFE_CFEItem_DRGItem)AV46SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV100GXV9));
                        /*
                           INSERT RECORD ON TABLE TCFE001DescAdi

                        */
                        A1EmpCodigo = AV29EmpCodigo;
                        A26CFEtipo = AV24CFETipo;
                        A27CFESerie = AV21CFESerie;
                        A28CFENumero = AV18CFENumero;
                        // The key sequence is the input's line number (Dscrcgnrolindr), stored as
                        // given.
                        A110CFEDescAdiSeq = AV52SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgnrolindr;
                        A111CFEDescAdiTipMovimento = AV52SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgtpomovdr;
                        A112CFEDescAdiTipo = AV52SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgtpodr;
                        A113CFEDescAdiCodigo = AV52SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgcoddr;
                        A114CFEDescAdiDescricao = AV52SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgglosadr;
                        A115CFEDescAdiValor = AV52SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgvalordr;
                        A116CFEDescAdiIndFaturacao = AV52SDTEnvioCFE_DscRcgGlobal_Item.gxTpr_Dscrcgindfactdr;
                        /* Using cursor P01K011 */
                        pr_default.execute(9, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A110CFEDescAdiSeq, A111CFEDescAdiTipMovimento, A112CFEDescAdiTipo, 
                        A113CFEDescAdiCodigo, A114CFEDescAdiDescricao, A115CFEDescAdiValor, A116CFEDescAdiIndFaturacao});
                        pr_default.close(9);
                        pr_default.SmartCacheProvider.SetUpdated("TCFE001DescAdi");
                        if ( (pr_default.getStatus(9) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        AV100GXV9 = (int)(AV100GXV9+1);
                     }
                     // Payment methods are keyed by the input's line number (Medpagnrolinmp),
                     // stored as given.
                     AV101GXV10 = 1;
                     while ( AV101GXV10 <= AV46SDTEnvioCFE_CFE.gxTpr_Mediospago.Count )
                     {
                        AV53SDTEnvioCFE_MediosPago_Item = ((SdtSDTEnvioCFE_CFEItem_MediosPagoItem)AV46SDTEnvioCFE_CFE.gxTpr_Mediospago.Item(AV101GXV10));
                        /*
                           INSERT RECORD ON TABLE TCFE001MeioPag

                        */
                        A1EmpCodigo = AV29EmpCodigo;
                        A26CFEtipo = AV24CFETipo;
                        A27CFESerie = AV21CFESerie;
                        A28CFENumero = AV18CFENumero;
                        // Medpagnrolinmp becomes the payment row's sequence; order and amount come
                        // from the input unchanged.
                        A117CFEMeioPagSeq = AV53SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagnrolinmp;
                        A118CFEMeioPagCodigo = AV53SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagcodmp;
                        A119CFEMeioPagDescricao = AV53SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagglosamp;
                        A120CFEMeioPagOrdem = AV53SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagordenmp;
                        A121CFEMeioPagValor = AV53SDTEnvioCFE_MediosPago_Item.gxTpr_Medpagvalorpago;
                        /* Using cursor P01K012 */
                        pr_default.execute(10, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A117CFEMeioPagSeq, A118CFEMeioPagCodigo, A119CFEMeioPagDescricao, A120CFEMeioPagOrdem, A121CFEMeioPagValor});
                        pr_default.close(10);
                        pr_default.SmartCacheProvider.SetUpdated("TCFE001MeioPag");
                        if ( (pr_default.getStatus(10) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        AV101GXV10 = (int)(AV101GXV10+1);
                     }
                     // Each reference row is inserted and then followed by a call to pcfe005 for
                     // that same reference.
                     AV102GXV11 = 1;
                     while ( AV102GXV11 <= AV46SDTEnvioCFE_CFE.gxTpr_Referencia.Count )
                     {
                        AV54SDTEnvioCFE_Referencia_Item = ((SdtSDTEnvioCFE_CFEItem_ReferenciaItem)AV46SDTEnvioCFE_CFE.gxTpr_Referencia.Item(AV102GXV11));
                        /*
                           INSERT RECORD ON TABLE TCFE001Refer

                        */
                        A1EmpCodigo = AV29EmpCodigo;
                        A26CFEtipo = AV24CFETipo;
                        A27CFESerie = AV21CFESerie;
                        A28CFENumero = AV18CFENumero;
                        // The reference key is the input's line number (Refnrolinref).
                        A122CFERefSeq = AV54SDTEnvioCFE_Referencia_Item.gxTpr_Refnrolinref;
                        A123CFERefIndGlobal = AV54SDTEnvioCFE_Referencia_Item.gxTpr_Refindglobal;
                        A124CFERefTipDoc = AV54SDTEnvioCFE_Referencia_Item.gxTpr_Reftpodocref;
                        A125CFERefSerie = AV54SDTEnvioCFE_Referencia_Item.gxTpr_Refserie;
                        A126CFERefNro = AV54SDTEnvioCFE_Referencia_Item.gxTpr_Refnrocferef;
                        A127CFERefMotivo = AV54SDTEnvioCFE_Referencia_Item.gxTpr_Refrazonref;
                        A128CFERefData = AV54SDTEnvioCFE_Referencia_Item.gxTpr_Reffechacferef;
                        /* Using cursor P01K013 */
                        pr_default.execute(11, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A122CFERefSeq, A123CFERefIndGlobal, A124CFERefTipDoc, A125CFERefSerie, A126CFERefNro, A127CFERefMotivo, A128CFERefData});
                        pr_default.close(11);
                        pr_default.SmartCacheProvider.SetUpdated("TCFE001Refer");
                        if ( (pr_default.getStatus(11) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        // Code 705 is turned into a message template by pcfe025 for each
                        // reference.
                        AV34ErrorCode = 705 ;
                        GXt_char5 = AV35ErrorDsc;
                        new pcfe025(context ).execute(  AV34ErrorCode,  0,  out GXt_char5) ;
                        AV35ErrorDsc = GXt_char5;
                        // The template's three placeholders receive the type description, the
                        // trimmed series and the number. The number is formatted to width 7 with
                        // no decimals and trimmed, so 42 becomes "42".
                        AV35ErrorDsc = StringUtil.Format( AV35ErrorDsc, gxdomaintpcomprovante.getDescription(context,AV24CFETipo), StringUtil.Trim( AV21CFESerie), StringUtil.Trim( StringUtil.Str( (decimal)(AV18CFENumero), 7, 0)), "", "", "", "", "", "");
                        // pcfe005 receives the referenced document's type, series and number, not
                        // this document's key. It also gets the program name, the fixed arguments
                        // 2, 1 and 3, and the 705 code and message.
                        new pcfe005(context ).execute(  AV29EmpCodigo,  AV54SDTEnvioCFE_Referencia_Item.gxTpr_Reftpodocref,  AV54SDTEnvioCFE_Referencia_Item.gxTpr_Refserie,  AV54SDTEnvioCFE_Referencia_Item.gxTpr_Refnrocferef,  "",  "",  "",  AV103Pgmname,  2,  1,  AV34ErrorCode,  AV35ErrorDsc,  3) ;
                        AV102GXV11 = (int)(AV102GXV11+1);
                     }
                  }
               }
               // One commit per document that is not origin 3, reached even when nothing was
               // inserted. Rows of earlier documents therefore stay committed if a later
               // subroutine exit aborts the run.
               context.CommitDataStores("pcfe182",pr_default);
            }
            // The counter advances for every document, including those skipped as origin 3.
            AV92GXV1 = (int)(AV92GXV1+1);
         }
         // Normal exit path. The early returns above also call cleanup() before returning.
         cleanup();
      }

   }

}
