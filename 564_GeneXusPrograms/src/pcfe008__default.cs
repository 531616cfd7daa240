/*
 * Supplies the nine statements the batch envelope needs and maps each fetched row into typed
 * buffers. getCursors builds the static definitions once and returns read cursors numbered in def
 * order, the same numbers getResults switches on. Cursor 8 is the exception: getDynamicStatement
 * passes its number to conditional_P000P11. That method writes the certificate query from the
 * batch's certificate sequential, so its WHERE clause changes from call to call while the other
 * eight stay fixed. The RUC that cursor 1 reads has the same 12-character shape that cursors 2 and
 * 8 take as @AV11EmpRuc.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Text;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the batch envelope: P000P2 reads the tax office's RUTs from the parameters, P000P3
   /// the company (TNUC007), P000P4 the schema version of its RUC (TNUC007RUT with TNUC008), P000P6 the
   /// batch (TCFE002, with its count of invoices), P000P7 the issuer id of its first invoice, P000P8
   /// its invoices in XML order (TCFE002CFEs), P000P9 an invoice's stored XML (TNUC009), P000P10 the
   /// company's licence data (TNUC007Produtos) and P000P11 the certificate to sign with.
   /// </summary>
   public class pcfe008__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the TOP 1 certificate query for cursor 8 and returns it with a short[2] flag array.
      /// The RUC condition is always added. A nonzero batch sequential adds an exact match on
      /// CerSequencial; zero adds the active-status test instead. Example: sequential 7 filters by
      /// RUC and CerSequencial = 7. Sequential 0 filters by RUC and CerAtivoInativo = 'A', and
      /// ORDER BY [EmpRuc], [CerSequencial] then picks the active certificate with the lowest
      /// sequential.
      /// </summary>
      protected Object[] conditional_P000P11( IGxContext context ,
                                              long AV54LotCerSequencial ,
                                              long A173CerSequencial ,
                                              string A180CerAtivoInativo ,
                                              string AV11EmpRuc ,
                                              string A156EmpRuc )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // One flag per ParDef of P000P11, in the same order: index 0 for @AV11EmpRuc and index 1
         // for @AV54LotCerSequencial.
         short[] GXv_int1 = new short[2];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT TOP 1 [CerAtivoInativo], [CerSequencial], [EmpRuc], [CerX509Certificate] FROM [TNUC007Certificados] WITH (NOLOCK)";
         AddWhere(sWhereString, "([EmpRuc] = @AV11EmpRuc)");
         // The batch's certificate when it names one; otherwise the company's active certificate.
         if ( ! (0==AV54LotCerSequencial) )
         {
            AddWhere(sWhereString, "([CerSequencial] = @AV54LotCerSequencial)");
         }
         else
         {
            // Set only in the branch that leaves out the sequential condition, so the entry for
            // the second parameter is 1 exactly when the statement does not name
            // @AV54LotCerSequencial.
            GXv_int1[1] = 1;
         }
         // Tests the same value as the branch above, so exactly one of the two extra conditions is
         // added.
         if ( 0 == AV54LotCerSequencial )
         {
            AddWhere(sWhereString, "([CerAtivoInativo] = 'A')");
         }
         // sWhereString holds the conditions added above, and the ORDER BY has to follow them.
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY [EmpRuc], [CerSequencial]";
         // Slot 0 carries the SQL text and slot 1 the flag array; this pair is what
         // getDynamicStatement hands back for cursor 8.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Routes cursor 8 to its builder; every other cursor number goes to the base class with its
      /// constraints unchanged.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 8 :
                  // dynConstraints must arrive in this order and with these exact types. Unboxing
                  // with (long) throws InvalidCastException if slot 0 or 1 holds a boxed int, and
                  // slots 2 to 4 are cast to string.
                  return conditional_P000P11(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] ) ;
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The array index is the cursor number, from 0 for P000P2 to 8 for P000P11; getResults and
      /// getDynamicStatement both rely on this order.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         };
      }

      /// <summary>
      /// Static and filled lazily once, so every instance shares the same definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000P2;
            prmP000P2 = new Object[] {
            };
            Object[] prmP000P3;
            // @EmpCodigo is the common key of cursors 1 and 3 to 7: each time a 10-digit Decimal
            // with Nullable set. @LotCodigo joins it for the batch-level reads.
            prmP000P3 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            Object[] prmP000P4;
            prmP000P4 = new Object[] {
            new ParDef("@AV11EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmP000P6;
            prmP000P6 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@LotCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP000P7;
            prmP000P7 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@LotCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP000P8;
            prmP000P8 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@LotCodigo",GXType.Decimal,10,0)
            };
            // One number parameter serves both ends of P000P9's range test, so it is declared once
            // next to the series and type.
            Object[] prmP000P9;
            prmP000P9 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@AV25LotCFENumero",GXType.Int32,7,0) ,
            new ParDef("@AV26LotCFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV24LotCFETipo",GXType.Int16,3,0)
            };
            Object[] prmP000P10;
            prmP000P10 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true}
            };
            // Declares both parameters the built certificate query may use. When the sequential is
            // zero the query omits the second one, and the flag array from conditional_P000P11
            // marks it.
            Object[] prmP000P11;
            prmP000P11 = new Object[] {
            new ParDef("@AV11EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV54LotCerSequencial",GXType.Decimal,10,0)
            };
            // P000P6 counts the batch's rows in TCFE002CFEs through a LEFT JOIN, and COALESCE
            // turns a batch with no rows into a count of 0 instead of null. P000P9 matches stored
            // files by range: with RepCFENumIni 1 and RepCFENumFim 500, invoice 120 of the same
            // series and type matches and 501 does not. The row figure is 1 for the TOP 1 reads
            // and 100 for the multi-row P000P8 and P000P9.
            def= new CursorDef[] {
                new CursorDef("P000P2", "SELECT TOP 1 [ParRutDGITestes], [ParRutDGI], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000P2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P000P3", "SELECT TOP 1 [EmpCodigo], [EmpTelefone], [EmpNomComercial], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000P3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P000P4", "SELECT TOP 1 T1.[EmpEsqCodigo] AS EmpEsqCodigo, T1.[EmpRuc], T2.[EsqVerCFE] AS EmpEsqVerCFE FROM ([TNUC007RUT] T1 WITH (NOLOCK) LEFT JOIN [TNUC008] T2 WITH (NOLOCK) ON T2.[EsqCodigo] = T1.[EmpEsqCodigo]) WHERE T1.[EmpRuc] = @AV11EmpRuc ORDER BY T1.[EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000P4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P000P6", "SELECT TOP 1 T1.[EmpCodigo], T1.[LotCodigo], T1.[LotDtaHoraCriacao], T1.[LotCerSequencial], COALESCE( T2.[LotQtdCFE], 0) AS LotQtdCFE FROM ([TCFE002] T1 WITH (NOLOCK) LEFT JOIN (SELECT COUNT(*) AS LotQtdCFE, [EmpCodigo], [LotCodigo] FROM [TCFE002CFEs] WITH (NOLOCK) GROUP BY [EmpCodigo], [LotCodigo] ) T2 ON T2.[EmpCodigo] = T1.[EmpCodigo] AND T2.[LotCodigo] = T1.[LotCodigo]) WHERE T1.[EmpCodigo] = @EmpCodigo and T1.[LotCodigo] = @LotCodigo ORDER BY T1.[EmpCodigo], T1.[LotCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000P6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P000P7", "SELECT TOP 1 T1.[LotCFESerie], T1.[LotCFENumero], T1.[EmpCodigo], T1.[LotCodigo], T2.[CFEIDEmissor] AS LotCFEIDEmissor, T1.[LotCFETipo] FROM ([TCFE002CFEs] T1 WITH (NOLOCK) INNER JOIN [TCFE001] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo] AND T2.[CFEtipo] = T1.[LotCFETipo] AND T2.[CFESerie] = T1.[LotCFESerie] AND T2.[CFENumero] = T1.[LotCFENumero]) WHERE T1.[EmpCodigo] = @EmpCodigo and T1.[LotCodigo] = @LotCodigo ORDER BY T1.[EmpCodigo], T1.[LotCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000P7,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P000P8", "SELECT [EmpCodigo], [LotCodigo], [LotCFETipo], [LotCFESerie], [LotCFENumero], [LotCFEXmlOrden] FROM [TCFE002CFEs] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo and [LotCodigo] = @LotCodigo ORDER BY [EmpCodigo], [LotCodigo], [LotCFEXmlOrden] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000P8,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P000P9", "SELECT [EmpCodigo], [RepTipCFE], [RepCFESerie], [RepCFENumFim], [RepCFENumIni], [RepTipo], [RepNome], [RepExtArquivo], [ReqArqTipo], [ReqArqBase64], [RepCodigo], [RepArquivo] FROM [TNUC009] WITH (NOLOCK) WHERE ([EmpCodigo] = @EmpCodigo and [RepCFENumIni] <= @AV25LotCFENumero and [RepCFENumFim] >= @AV25LotCFENumero and [RepCFESerie] = @AV26LotCFESerie and [RepTipCFE] = @AV24LotCFETipo) ORDER BY [EmpCodigo], [RepTipo], [RepCFENumIni], [RepCFENumFim], [RepCFESerie], [RepTipCFE] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000P9,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P000P10", "SELECT TOP 1 [EmpCodigo], [EmpChvCript], [EmpChaveParceiro], [EmpAmbiente], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000P10,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P000P11", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000P11,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the caller's one-element buffers by 1-based column position. A
      /// wasNull right after a getter stores that column's null state in the next slot.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P000P2: both RUTs come back as fixed 12-character strings, from the parameter row
               // with the lowest ParCodigo.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // P000P3: only the phone carries a null flag, and EmpRuc lands in buf[4] as a fixed
               // 12-character string.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 12);
                  return;
               // P000P4: the LEFT JOIN keeps the RUC row when its schema code has no TNUC008
               // entry; in that case the version's null flag in buf[4] is set.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // P000P6: the creation timestamp is read with getGXDateTime. The certificate
               // sequential in buf[3] gets a null flag in buf[4], and the invoice count follows in
               // buf[5].
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  return;
               // P000P7: the inner join to TCFE001 means a batch whose listed invoices are all
               // missing there yields no row. The issuer id in column 5 takes a null flag.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  return;
               // P000P8 yields one row per invoice in LotCFEXmlOrden order. The series in column 4
               // is read as varchar, the number as an int and the XML order as a short.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  return;
               // P000P9: the file in column 12 is read through getBLOBFile, which receives the
               // extension (column 8) and the name (column 7), read again just before it. The
               // Base64 text in column 10 uses getLongVarchar. Every column but RepTipo and
               // RepCodigo carries a null flag, so twelve columns fill 22 slots.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((int[]) buf[8])[0] = rslt.getInt(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((short[]) buf[10])[0] = rslt.getShort(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((short[]) buf[15])[0] = rslt.getShort(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getLongVarchar(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((long[]) buf[19])[0] = rslt.getLong(11);
                  ((string[]) buf[20])[0] = rslt.getBLOBFile(12, rslt.getVarchar(8), rslt.getVarchar(7));
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  return;
               // P000P10: the key field is read as a fixed 32-character string, and none of the
               // five columns carries a null flag.
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 32);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
               // Cursor 8, the query built by conditional_P000P11: CerAtivoInativo and the
               // certificate text carry null flags, and EmpRuc is read at its fixed 12 characters.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 12);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
         }
      }

   }

}
