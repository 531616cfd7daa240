/*
 * Fills one report item, passed by reference, with summary entries read from four tables. Cursor 0
 * walks the TRPT001Resumo rows of the report key (RUC, signature date, sequence) in receipt-type
 * order. For each row, cursors 1, 2 and 3 run with the same key plus that type to collect the
 * voided ranges, used ranges and totals, each list in its own sequence order. Every cursor writes
 * into single-element buffer arrays that initialize registers with the provider, and
 * pmig042__default.getResults copies the columns into them by position. The child cursors are
 * opened and closed inside each parent row while cursor 0 stays open throughout.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Completes a daily report's item of the cloud migration's step 4 (pmig026, which fills the
   /// report's own columns): its summary per receipt type (TRPT001Resumo) with each type's voided
   /// and used number ranges and totals (TRPT001ResumoAnulados, TRPT001ResumoUtilizados,
   /// TRPT001ResumoTotais), column for column as SDTMigracionDatosRepDir names them.
   /// </summary>
   public class pmig042 : GXProcedure
   {
      /// <summary>
      /// Entry used from another procedure: shares the caller's context, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pmig042( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stand-alone entry: owns a new context, so cleanup closes its connections.
      /// </summary>
      public pmig042( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// The report item is the only output. Summaries are appended to its existing Resumo list, so
      /// an item that already holds the summaries for this key gets them a second time.
      /// </summary>
      public void execute( string aP0_RptRucEmi ,
                           DateTime aP1_RptDtaAssinatura ,
                           int aP2_RptSeq ,
                           ref SdtSDTMigracionDatosRepDir_DatosReporteItem aP3_DatosReporte )
      {
         this.AV8RptRucEmi = aP0_RptRucEmi;
         this.AV9RptDtaAssinatura = aP1_RptDtaAssinatura;
         this.AV10RptSeq = aP2_RptSeq;
         // The field refers to the caller's item, so the entries added below land on it. Copying
         // the field back at the end keeps the ref parameter pointing to that same item.
         this.AV11DatosReporte = aP3_DatosReporte;
         initialize();
         ExecutePrivate();
         aP3_DatosReporte=this.AV11DatosReporte;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01FG2 */
         pr_default.execute(0, new Object[] {AV8RptRucEmi, AV9RptDtaAssinatura, AV10RptSeq});
         // Status 101 ends the rows. With no summary rows nothing is added, and the item is
         // returned as it was received.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The type is held in A1000ResTipCFE because it is the fourth parameter of the three
            // child cursors below.
            A1000ResTipCFE = P01FG2_A1000ResTipCFE[0];
            // A fresh summary is created per row, so the lists and values of the previous type do
            // not carry over.
            AV12Resumo = new SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem(context);
            AV12Resumo.gxTpr_Restipcfe = A1000ResTipCFE;
            AV12Resumo.gxTpr_Rescantdocsutil = P01FG2_A1001ResCantDocsUtil[0];
            AV12Resumo.gxTpr_Rescantdocsmay_topeui = P01FG2_A1002ResCantDocsMay_topeUI[0];
            AV12Resumo.gxTpr_Rescantdocsanulados = P01FG2_A1003ResCantDocsAnulados[0];
            AV12Resumo.gxTpr_Rescantdocsemi = P01FG2_A1004ResCantDocsEmi[0];
            AV12Resumo.gxTpr_Resxmlorden = P01FG2_A1005ResXmlOrden[0];
            /* Using cursor P01FG3 */
            pr_default.execute(1, new Object[] {AV8RptRucEmi, AV9RptDtaAssinatura, AV10RptSeq, A1000ResTipCFE});
            // This loop tests only cursor 1's status; the parent cursor's status is tracked
            // separately.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // A new item per row, so each range's values go into their own entry.
               AV13Anulado = new SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem(context);
               AV13Anulado.gxTpr_Resanuseq = P01FG3_A1010ResAnuSeq[0];
               AV13Anulado.gxTpr_Resanuserie = P01FG3_A1011ResAnuSerie[0];
               AV13Anulado.gxTpr_Resanunrode = P01FG3_A1012ResAnuNroDe[0];
               AV13Anulado.gxTpr_Resanunroate = P01FG3_A1013ResAnuNroAte[0];
               // Add with position 0 appends at the end, so the list keeps the cursor's order.
               AV12Resumo.gxTpr_Resumoanulados.Add(AV13Anulado, 0);
               pr_default.readNext(1);
            }
            // Cursor 1 is closed before the next cursor starts and before the next parent row runs
            // it again for the next type.
            pr_default.close(1);
            /* Using cursor P01FG4 */
            pr_default.execute(2, new Object[] {AV8RptRucEmi, AV9RptDtaAssinatura, AV10RptSeq, A1000ResTipCFE});
            while ( (pr_default.getStatus(2) != 101) )
            {
               AV14Utilizado = new SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem(context);
               AV14Utilizado.gxTpr_Resutiseq = P01FG4_A1020ResUtiSeq[0];
               AV14Utilizado.gxTpr_Resutiserie = P01FG4_A1021ResUtiSerie[0];
               AV14Utilizado.gxTpr_Resutinrode = P01FG4_A1022ResUtiNroDe[0];
               AV14Utilizado.gxTpr_Resutinroate = P01FG4_A1023ResUtiNroAte[0];
               AV12Resumo.gxTpr_Resumoutilizados.Add(AV14Utilizado, 0);
               pr_default.readNext(2);
            }
            pr_default.close(2);
            /* Using cursor P01FG5 */
            pr_default.execute(3, new Object[] {AV8RptRucEmi, AV9RptDtaAssinatura, AV10RptSeq, A1000ResTipCFE});
            while ( (pr_default.getStatus(3) != 101) )
            {
               AV15Total = new SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem(context);
               AV15Total.gxTpr_Restotseq = P01FG5_A1030ResTotSeq[0];
               AV15Total.gxTpr_Restotdtaemissao = P01FG5_A1031ResTotDtaEmissao[0];
               AV15Total.gxTpr_Restotcoddgisucur = P01FG5_A1032ResTotCodDGISucur[0];
               AV15Total.gxTpr_Restotmntnogrv = P01FG5_A1033ResTotMntNoGrv[0];
               AV15Total.gxTpr_Restotmntexpyasim = P01FG5_A1034ResTotMntExpyAsim[0];
               AV15Total.gxTpr_Restotmntimpperc = P01FG5_A1035ResTotMntImpPerc[0];
               AV15Total.gxTpr_Restotmntivaensusp = P01FG5_A1036ResTotMntIVAenSusp[0];
               AV15Total.gxTpr_Restotmntivatasamin = P01FG5_A1037ResTotMntIVATasaMin[0];
               AV15Total.gxTpr_Restotmntivatasabas = P01FG5_A1038ResTotMntIVATasaBas[0];
               AV15Total.gxTpr_Restotmntivaotra = P01FG5_A1039ResTotMntIVAOtra[0];
               // The ResMnt values are separate columns from the ResTotMnt ones just above, and
               // each is read from its own position in the SELECT.
               AV15Total.gxTpr_Resmntivatasamin = P01FG5_A1040ResMntIVATasaMin[0];
               AV15Total.gxTpr_Resmntivatasabas = P01FG5_A1041ResMntIVATasaBas[0];
               AV15Total.gxTpr_Resmntivaotra = P01FG5_A1042ResMntIVAOtra[0];
               AV15Total.gxTpr_Resivatasamin = P01FG5_A1043ResIVATasaMin[0];
               AV15Total.gxTpr_Resivatasabas = P01FG5_A1044ResIVATasaBas[0];
               AV15Total.gxTpr_Restotmnttotal = P01FG5_A1045ResTotMntTotal[0];
               AV15Total.gxTpr_Restotmntretenido = P01FG5_A1046ResTotMntRetenido[0];
               AV15Total.gxTpr_Restotmntcreditofiscal = P01FG5_A1047ResTotMntCreditoFiscal[0];
               AV15Total.gxTpr_Respagosctaterceros = P01FG5_A1048ResPagosCtaTerceros[0];
               AV12Resumo.gxTpr_Resumototais.Add(AV15Total, 0);
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // The summary is added only after its three lists are complete.
            AV11DatosReporte.gxTpr_Resumo.Add(AV12Resumo, 0);
            // Cursor 0 advances only after all three child cursors have closed; each cursor keeps
            // its own position.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // cleanup closes every cursor and, for a stand-alone run, the connections. execute copies
         // the item back afterwards.
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Placeholders only; ExecutePrivate replaces each one with a new instance per row.
         AV12Resumo = new SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem(context);
         AV13Anulado = new SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem(context);
         AV14Utilizado = new SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem(context);
         AV15Total = new SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem(context);
         // Single-element buffers: each read overwrites element 0, so values are copied into the
         // items before the next readNext.
         P01FG2_A1000ResTipCFE = new short[1] ;
         P01FG2_A1001ResCantDocsUtil = new long[1] ;
         P01FG2_A1002ResCantDocsMay_topeUI = new long[1] ;
         P01FG2_A1003ResCantDocsAnulados = new long[1] ;
         P01FG2_A1004ResCantDocsEmi = new long[1] ;
         P01FG2_A1005ResXmlOrden = new short[1] ;
         P01FG3_A1010ResAnuSeq = new short[1] ;
         P01FG3_A1011ResAnuSerie = new string[] {""} ;
         P01FG3_A1012ResAnuNroDe = new int[1] ;
         P01FG3_A1013ResAnuNroAte = new int[1] ;
         P01FG4_A1020ResUtiSeq = new short[1] ;
         P01FG4_A1021ResUtiSerie = new string[] {""} ;
         P01FG4_A1022ResUtiNroDe = new int[1] ;
         P01FG4_A1023ResUtiNroAte = new int[1] ;
         P01FG5_A1030ResTotSeq = new short[1] ;
         P01FG5_A1031ResTotDtaEmissao = new DateTime[] {DateTime.MinValue} ;
         P01FG5_A1032ResTotCodDGISucur = new short[1] ;
         P01FG5_A1033ResTotMntNoGrv = new decimal[1] ;
         P01FG5_A1034ResTotMntExpyAsim = new decimal[1] ;
         P01FG5_A1035ResTotMntImpPerc = new decimal[1] ;
         P01FG5_A1036ResTotMntIVAenSusp = new decimal[1] ;
         P01FG5_A1037ResTotMntIVATasaMin = new decimal[1] ;
         P01FG5_A1038ResTotMntIVATasaBas = new decimal[1] ;
         P01FG5_A1039ResTotMntIVAOtra = new decimal[1] ;
         P01FG5_A1040ResMntIVATasaMin = new decimal[1] ;
         P01FG5_A1041ResMntIVATasaBas = new decimal[1] ;
         P01FG5_A1042ResMntIVAOtra = new decimal[1] ;
         P01FG5_A1043ResIVATasaMin = new short[1] ;
         P01FG5_A1044ResIVATasaBas = new short[1] ;
         P01FG5_A1045ResTotMntTotal = new decimal[1] ;
         P01FG5_A1046ResTotMntRetenido = new decimal[1] ;
         P01FG5_A1047ResTotMntCreditoFiscal = new decimal[1] ;
         P01FG5_A1048ResPagosCtaTerceros = new short[1] ;
         // The four buffer groups are listed in cursor order 0 to 3. Within each group they follow
         // the order in which getResults fills buf.
         pr_default = new DataStoreProvider(context, new pmig042__default(),
            new Object[][] {
                new Object[] {
               P01FG2_A1000ResTipCFE, P01FG2_A1001ResCantDocsUtil, P01FG2_A1002ResCantDocsMay_topeUI, P01FG2_A1003ResCantDocsAnulados, P01FG2_A1004ResCantDocsEmi, P01FG2_A1005ResXmlOrden
               }
               , new Object[] {
               P01FG3_A1010ResAnuSeq, P01FG3_A1011ResAnuSerie, P01FG3_A1012ResAnuNroDe, P01FG3_A1013ResAnuNroAte
               }
               , new Object[] {
               P01FG4_A1020ResUtiSeq, P01FG4_A1021ResUtiSerie, P01FG4_A1022ResUtiNroDe, P01FG4_A1023ResUtiNroAte
               }
               , new Object[] {
               P01FG5_A1030ResTotSeq, P01FG5_A1031ResTotDtaEmissao, P01FG5_A1032ResTotCodDGISucur, P01FG5_A1033ResTotMntNoGrv, P01FG5_A1034ResTotMntExpyAsim, P01FG5_A1035ResTotMntImpPerc, P01FG5_A1036ResTotMntIVAenSusp, P01FG5_A1037ResTotMntIVATasaMin, P01FG5_A1038ResTotMntIVATasaBas, P01FG5_A1039ResTotMntIVAOtra,
               P01FG5_A1040ResMntIVATasaMin, P01FG5_A1041ResMntIVATasaBas, P01FG5_A1042ResMntIVAOtra, P01FG5_A1043ResIVATasaMin, P01FG5_A1044ResIVATasaBas, P01FG5_A1045ResTotMntTotal, P01FG5_A1046ResTotMntRetenido, P01FG5_A1047ResTotMntCreditoFiscal, P01FG5_A1048ResPagosCtaTerceros
               }
            }
         );
      }

      /// <summary>
      /// Current receipt type, shared by the parent loop and the child cursors' parameters.
      /// </summary>
      private short A1000ResTipCFE ;
      /// <summary>
      /// Together with RUC and signature date, identifies the report whose summaries are read.
      /// </summary>
      private int AV10RptSeq ;
      private string AV8RptRucEmi ;
      private DateTime AV9RptDtaAssinatura ;
      /// <summary>
      /// The caller's report item that receives the summaries.
      /// </summary>
      private SdtSDTMigracionDatosRepDir_DatosReporteItem AV11DatosReporte ;
      private SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem AV12Resumo ;
      private SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoAnuladosItem AV13Anulado ;
      private SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoUtilizadosItem AV14Utilizado ;
      private SdtSDTMigracionDatosRepDir_DatosReporteItem_ResumoItem_ResumoTotaisItem AV15Total ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01FG2_A1000ResTipCFE ;
      private long[] P01FG2_A1001ResCantDocsUtil ;
      private long[] P01FG2_A1002ResCantDocsMay_topeUI ;
      private long[] P01FG2_A1003ResCantDocsAnulados ;
      private long[] P01FG2_A1004ResCantDocsEmi ;
      private short[] P01FG2_A1005ResXmlOrden ;
      private short[] P01FG3_A1010ResAnuSeq ;
      private string[] P01FG3_A1011ResAnuSerie ;
      private int[] P01FG3_A1012ResAnuNroDe ;
      private int[] P01FG3_A1013ResAnuNroAte ;
      private short[] P01FG4_A1020ResUtiSeq ;
      private string[] P01FG4_A1021ResUtiSerie ;
      private int[] P01FG4_A1022ResUtiNroDe ;
      private int[] P01FG4_A1023ResUtiNroAte ;
      private short[] P01FG5_A1030ResTotSeq ;
      private DateTime[] P01FG5_A1031ResTotDtaEmissao ;
      private short[] P01FG5_A1032ResTotCodDGISucur ;
      private decimal[] P01FG5_A1033ResTotMntNoGrv ;
      private decimal[] P01FG5_A1034ResTotMntExpyAsim ;
      private decimal[] P01FG5_A1035ResTotMntImpPerc ;
      private decimal[] P01FG5_A1036ResTotMntIVAenSusp ;
      private decimal[] P01FG5_A1037ResTotMntIVATasaMin ;
      private decimal[] P01FG5_A1038ResTotMntIVATasaBas ;
      private decimal[] P01FG5_A1039ResTotMntIVAOtra ;
      private decimal[] P01FG5_A1040ResMntIVATasaMin ;
      private decimal[] P01FG5_A1041ResMntIVATasaBas ;
      private decimal[] P01FG5_A1042ResMntIVAOtra ;
      private short[] P01FG5_A1043ResIVATasaMin ;
      private short[] P01FG5_A1044ResIVATasaBas ;
      private decimal[] P01FG5_A1045ResTotMntTotal ;
      private decimal[] P01FG5_A1046ResTotMntRetenido ;
      private decimal[] P01FG5_A1047ResTotMntCreditoFiscal ;
      private short[] P01FG5_A1048ResPagosCtaTerceros ;
   }

   /// <summary>
   /// Defines the four cursors that pmig042 runs and copies each row's columns into its buffers by
   /// position.
   /// </summary>
   public class pmig042__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         };
      }

      /// <summary>
      /// Built on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01FG2;
            prmP01FG2 = new Object[] {
            new ParDef("@AV8RptRucEmi",GXType.Char,12,0) ,
            new ParDef("@AV9RptDtaAssinatura",GXType.DateTime,8,5) ,
            new ParDef("@AV10RptSeq",GXType.Int32,5,0)
            };
            Object[] prmP01FG3;
            // The three child cursors share this list because each takes RUC, date, sequence and
            // type in that order, matching the Object arrays that pmig042 passes.
            prmP01FG3 = new Object[] {
            new ParDef("@AV8RptRucEmi",GXType.Char,12,0) ,
            new ParDef("@AV9RptDtaAssinatura",GXType.DateTime,8,5) ,
            new ParDef("@AV10RptSeq",GXType.Int32,5,0) ,
            new ParDef("@ResTipCFE",GXType.Int16,3,0)
            };
            // The parent orders by the full key and then ResTipCFE, which gives type order once
            // the key is fixed. The children order by their sequence columns. NOLOCK reads without
            // taking shared locks.
            def= new CursorDef[] {
                new CursorDef("P01FG2", "SELECT [ResTipCFE], [ResCantDocsUtil], [ResCantDocsMay_topeUI], [ResCantDocsAnulados], [ResCantDocsEmi], [ResXmlOrden] FROM [TRPT001Resumo] WITH (NOLOCK) WHERE [RptRucEmi] = @AV8RptRucEmi and [RptDtaAssinatura] = @AV9RptDtaAssinatura and [RptSeq] = @AV10RptSeq ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FG2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01FG3", "SELECT [ResAnuSeq], [ResAnuSerie], [ResAnuNroDe], [ResAnuNroAte] FROM [TRPT001ResumoAnulados] WITH (NOLOCK) WHERE [RptRucEmi] = @AV8RptRucEmi and [RptDtaAssinatura] = @AV9RptDtaAssinatura and [RptSeq] = @AV10RptSeq and [ResTipCFE] = @ResTipCFE ORDER BY [ResAnuSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FG3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01FG4", "SELECT [ResUtiSeq], [ResUtiSerie], [ResUtiNroDe], [ResUtiNroAte] FROM [TRPT001ResumoUtilizados] WITH (NOLOCK) WHERE [RptRucEmi] = @AV8RptRucEmi and [RptDtaAssinatura] = @AV9RptDtaAssinatura and [RptSeq] = @AV10RptSeq and [ResTipCFE] = @ResTipCFE ORDER BY [ResUtiSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FG3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01FG5", "SELECT [ResTotSeq], [ResTotDtaEmissao], [ResTotCodDGISucur], [ResTotMntNoGrv], [ResTotMntExpyAsim], [ResTotMntImpPerc], [ResTotMntIVAenSusp], [ResTotMntIVATasaMin], [ResTotMntIVATasaBas], [ResTotMntIVAOtra], [ResMntIVATasaMin], [ResMntIVATasaBas], [ResMntIVAOtra], [ResIVATasaMin], [ResIVATasaBas], [ResTotMntTotal], [ResTotMntRetenido], [ResTotMntCreditoFiscal], [ResPagosCtaTerceros] FROM [TRPT001ResumoTotais] WITH (NOLOCK) WHERE [RptRucEmi] = @AV8RptRucEmi and [RptDtaAssinatura] = @AV9RptDtaAssinatura and [RptSeq] = @AV10RptSeq and [ResTipCFE] = @ResTipCFE ORDER BY [ResTotSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FG3,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column ordinal n goes into buf[n-1], and the buf order is set by
               // pmig042.initialize.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  return;
               // Voided and used ranges have the same column types, so one branch serves both
               // cursors.
               case 1 :
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  // Reads columns 4 to 13 as decimals into buf[3] to buf[12]: i = 3 reads
                  // ResTotMntNoGrv (column 4), and i = 12 reads ResMntIVAOtra (column 13).
                  // Reordering the SELECT would shift these values into the wrong fields.
                  for ( int i = 3 ; i < 13 ; i++ )
                  {
                     ((decimal[]) buf[i])[0] = rslt.getDecimal(i+1);
                  }
                  ((short[]) buf[13])[0] = rslt.getShort(14);
                  ((short[]) buf[14])[0] = rslt.getShort(15);
                  ((decimal[]) buf[15])[0] = rslt.getDecimal(16);
                  ((decimal[]) buf[16])[0] = rslt.getDecimal(17);
                  ((decimal[]) buf[17])[0] = rslt.getDecimal(18);
                  ((short[]) buf[18])[0] = rslt.getShort(19);
                  return;
         }
      }

   }

}
