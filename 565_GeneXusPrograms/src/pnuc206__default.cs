/*
 * Defines the statements that store one daily report: five inserts, a locked one-row read of a
 * report header by its key, and an update of that header's file link. Every statement carries the
 * same three-part key of RptRucEmi, RptDtaAssinatura and RptSeq. The four detail tables add
 * ResTipCFE and, for totals and ranges, a sequence of their own. getCursors exposes the statements
 * as cursors 0 to 6 in definition order, and getResults handles only cursor 5, since the others
 * return no rows.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;

   /// <summary>
   /// The statements of pnuc206 (472, the daily report stored from its structure, SDTTRPT001): written
   /// from its cursors' parameters over the reorganization's TRPT001 and its summary, totals, used and
   /// cancelled ranges tables, in the column order of the program's other inserts into them (a column
   /// the program does not know, ResPagosCtaTerceros, takes its empty value); then the header's link to
   /// the stored report file (RptRepCodigo).
   /// </summary>
   public class pnuc206__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursors 0 to 4 insert into the header, summary, totals, used-range and cancelled-range
      /// tables. Cursor 5 is the locked read and 6 the update; these are the numbers the calling
      /// program passes.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
       };
      }

      /// <summary>
      /// Static, so it is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // RptRucEmi is a fixed 12-character Unicode value in every key of this file. The
            // signature date is a date only, while the report time is a date-time.
            Object[] prmP00LV2;
            prmP00LV2 = new Object[] {
            new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@RptSeq",GXType.Int32,9,0) ,
            new ParDef("@RptTmstAssReporte",GXType.DateTime,8,5) ,
            new ParDef("@RptStatus",GXType.Int16,4,0)
            };
            // Counts are whole decimals of up to 10 digits, and ResXmlOrden is the only nullable
            // value of the summary row.
            Object[] prmP00LV3;
            prmP00LV3 = new Object[] {
            new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@RptSeq",GXType.Int32,9,0) ,
            new ParDef("@ResTipCFE",GXType.Int16,3,0) ,
            new ParDef("@ResCantDocsUtil",GXType.Decimal,10,0) ,
            new ParDef("@ResCantDocsMay_topeUI",GXType.Decimal,10,0) ,
            new ParDef("@ResCantDocsAnulados",GXType.Decimal,10,0) ,
            new ParDef("@ResCantDocsEmi",GXType.Decimal,10,0) ,
            new ParDef("@ResXmlOrden",GXType.Int16,4,0){Nullable=true}
            };
            // Holds twenty-two values for twenty-three columns. Amounts are decimal(17,2), so up
            // to 15 digits before the point and 2 after, for example 1234567.89.
            Object[] prmP00LV4;
            prmP00LV4 = new Object[] {
            new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@RptSeq",GXType.Int32,9,0) ,
            new ParDef("@ResTipCFE",GXType.Int16,3,0) ,
            new ParDef("@ResTotSeq",GXType.Int16,4,0) ,
            new ParDef("@ResTotDtaEmissao",GXType.DateTime,8,5) ,
            new ParDef("@ResTotCodDGISucur",GXType.Int16,4,0) ,
            new ParDef("@ResTotMntNoGrv",GXType.Decimal,17,2) ,
            new ParDef("@ResTotMntExpyAsim",GXType.Decimal,17,2) ,
            new ParDef("@ResTotMntImpPerc",GXType.Decimal,17,2) ,
            new ParDef("@ResTotMntIVAenSusp",GXType.Decimal,17,2) ,
            new ParDef("@ResTotMntIVATasaMin",GXType.Decimal,17,2) ,
            new ParDef("@ResTotMntIVATasaBas",GXType.Decimal,17,2) ,
            new ParDef("@ResTotMntIVAOtra",GXType.Decimal,17,2) ,
            new ParDef("@ResMntIVATasaMin",GXType.Decimal,17,2) ,
            new ParDef("@ResMntIVATasaBas",GXType.Decimal,17,2) ,
            new ParDef("@ResMntIVAOtra",GXType.Decimal,17,2) ,
            new ParDef("@ResIVATasaMin",GXType.Int16,4,0) ,
            new ParDef("@ResIVATasaBas",GXType.Int16,4,0) ,
            new ParDef("@ResTotMntTotal",GXType.Decimal,17,2) ,
            new ParDef("@ResTotMntRetenido",GXType.Decimal,17,2) ,
            new ParDef("@ResTotMntCreditoFiscal",GXType.Decimal,17,2)
            };
            // Used ranges and cancelled ranges (next) have the same shape: a series of up to 2
            // characters and a from/to number pair of up to 9 digits, each line numbered by its
            // own sequence.
            Object[] prmP00LV5;
            prmP00LV5 = new Object[] {
            new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@RptSeq",GXType.Int32,9,0) ,
            new ParDef("@ResTipCFE",GXType.Int16,3,0) ,
            new ParDef("@ResUtiSeq",GXType.Int16,4,0) ,
            new ParDef("@ResUtiSerie",GXType.VarChar,2,0) ,
            new ParDef("@ResUtiNroDe",GXType.Int32,9,0) ,
            new ParDef("@ResUtiNroAte",GXType.Int32,9,0)
            };
            Object[] prmP00LV6;
            prmP00LV6 = new Object[] {
            new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@RptSeq",GXType.Int32,9,0) ,
            new ParDef("@ResTipCFE",GXType.Int16,3,0) ,
            new ParDef("@ResAnuSeq",GXType.Int16,4,0) ,
            new ParDef("@ResAnuSerie",GXType.VarChar,2,0) ,
            new ParDef("@ResAnuNroDe",GXType.Int32,9,0) ,
            new ParDef("@ResAnuNroAte",GXType.Int32,9,0)
            };
            // Key of the header the read looks for, the same three values the header insert
            // writes.
            Object[] prmP00LV7;
            prmP00LV7 = new Object[] {
            new ParDef("@AV13RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@AV14RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@AV15RptSeq",GXType.Int32,9,0)
            };
            // The new link comes first because it is the SET value. It is nullable, so a header
            // can be left without a file link, and the three key values follow for the WHERE.
            Object[] prmP00LV8;
            prmP00LV8 = new Object[] {
            new ParDef("@RptRepCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@RptRucEmi",GXType.NChar,12,0) ,
            new ParDef("@RptDtaAssinatura",GXType.Date,8,0) ,
            new ParDef("@RptSeq",GXType.Int32,9,0)
            };
            // The last value of P00LV4 is convert(int, 0), written into the SQL, which is why its
            // parameter list is one shorter than its column list. Binding that column from a
            // parameter means replacing the literal and adding a ParDef at the end of prmP00LV4.
            def= new CursorDef[] {
                new CursorDef("P00LV2", "INSERT INTO [TRPT001]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [RptTmstAssReporte], [RptStatus]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @RptTmstAssReporte, @RptStatus)", GxErrorMask.GX_NOMASK,prmP00LV2)
               ,new CursorDef("P00LV3", "INSERT INTO [TRPT001Resumo]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResCantDocsUtil], [ResCantDocsMay_topeUI], [ResCantDocsAnulados], [ResCantDocsEmi], [ResXmlOrden]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @ResTipCFE, @ResCantDocsUtil, @ResCantDocsMay_topeUI, @ResCantDocsAnulados, @ResCantDocsEmi, @ResXmlOrden)", GxErrorMask.GX_NOMASK,prmP00LV3)
               ,new CursorDef("P00LV4", "INSERT INTO [TRPT001ResumoTotais]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResTotSeq], [ResTotDtaEmissao], [ResTotCodDGISucur], [ResTotMntNoGrv], [ResTotMntExpyAsim], [ResTotMntImpPerc], [ResTotMntIVAenSusp], [ResTotMntIVATasaMin], [ResTotMntIVATasaBas], [ResTotMntIVAOtra], [ResMntIVATasaMin], [ResMntIVATasaBas], [ResMntIVAOtra], [ResIVATasaMin], [ResIVATasaBas], [ResTotMntTotal], [ResTotMntRetenido], [ResTotMntCreditoFiscal], [ResPagosCtaTerceros]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @ResTipCFE, @ResTotSeq, @ResTotDtaEmissao, @ResTotCodDGISucur, @ResTotMntNoGrv, @ResTotMntExpyAsim, @ResTotMntImpPerc, @ResTotMntIVAenSusp, @ResTotMntIVATasaMin, @ResTotMntIVATasaBas, @ResTotMntIVAOtra, @ResMntIVATasaMin, @ResMntIVATasaBas, @ResMntIVAOtra, @ResIVATasaMin, @ResIVATasaBas, @ResTotMntTotal, @ResTotMntRetenido, @ResTotMntCreditoFiscal, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00LV4)
               ,new CursorDef("P00LV5", "INSERT INTO [TRPT001ResumoUtilizados]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResUtiSeq], [ResUtiSerie], [ResUtiNroDe], [ResUtiNroAte]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @ResTipCFE, @ResUtiSeq, @ResUtiSerie, @ResUtiNroDe, @ResUtiNroAte)", GxErrorMask.GX_NOMASK,prmP00LV5)
               ,new CursorDef("P00LV6", "INSERT INTO [TRPT001ResumoAnulados]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResAnuSeq], [ResAnuSerie], [ResAnuNroDe], [ResAnuNroAte]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @ResTipCFE, @ResAnuSeq, @ResAnuSerie, @ResAnuNroDe, @ResAnuNroAte)", GxErrorMask.GX_NOMASK,prmP00LV6)
               ,new CursorDef("P00LV7", "SELECT TOP 1 [RptSeq], [RptDtaAssinatura], [RptRucEmi], [RptRepCodigo] FROM [TRPT001] WITH (UPDLOCK) WHERE [RptRucEmi] = @AV13RptRucEmi AND [RptDtaAssinatura] = @AV14RptDtaAssinatura AND [RptSeq] = @AV15RptSeq ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LV7,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00LV8", "UPDATE [TRPT001] SET [RptRepCodigo]=@RptRepCodigo  WHERE [RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq", GxErrorMask.GX_NOMASK,prmP00LV8)
            };
         }
      }

      /// <summary>
      /// Cursor 5 returns the key in reverse order: sequence, then date, then the RUC read as
      /// exactly 12 characters, and last the file link. buf[4] records whether that link was null,
      /// which separates a header with no stored file from one whose link holds a value.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
         }
      }
   }

}
