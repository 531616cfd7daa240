/*
 * Gives the data layer three read-only statements and the code that copies their rows into typed
 * buffers. The SQL for cursor 0 is put together at run time: getDynamicStatement routes it to
 * conditional_P01462, which builds the text from the constraints it is given. Cursors 1 and 2 use
 * the fixed text in def. getCursors builds def once through cursorDefinitions and wraps the three
 * entries in ForEachCursor objects, whose indexes select the cases of getResults.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of ageneralistarucnoelectronicos (036, the RUCs that receive e-invoices and don't
   /// issue electronically), which no part holds, written from the values it passes and the columns it
   /// reads: P01462 a company's receipts signed on a day (TCFE001), of the types of its collection and to
   /// a receiver identified by a RUC (CFERcpTipDoc 2, the type that pnuc078 and pnuc478 take for a RUC);
   /// P01463 the companies of the production environment (TNUC007Produtos, EmpAmbiente 3, read first as
   /// in pnuc137's statement of the same columns); P01464 whether the RUC stands among the electronic
   /// issuers (TNUC016, the DGI's list that pnuc137 keeps).
   /// </summary>
   public class ageneralistarucnoelectronicos__default : DataStoreHelperBase, IDataStoreHelper
   {
      protected Object[] conditional_P01462( IGxContext context ,
                                             short A26CFEtipo ,
                                             GxSimpleCollection<short> AV41TpComprovanteCollection ,
                                             short A48CFERcpTipDoc ,
                                             long AV15EmpCodigo ,
                                             DateTime AV16AuxData ,
                                             long A1EmpCodigo ,
                                             DateTime A448CFEDatAssinatura )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[2];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [CFERcpTipDoc], [CFEDatAssinatura], [CFEtipo], [EmpCodigo], [CFERcpEmail], [CFERcpNroDocumento] FROM [TCFE001] WITH (NOLOCK)";
         // CONVERT(DATE, ...) drops the time of day from CFEDatAssinatura, so a receipt signed at
         // 23:59 matches the same day as one signed at 00:01.
         AddWhere(sWhereString, "([EmpCodigo] = @AV15EmpCodigo and CONVERT(DATE, [CFEDatAssinatura]) = @AV16AuxData)");
         AddWhere(sWhereString, "([CFERcpTipDoc] = 2)");
         // ValueList receives the type collection with the prefix "[CFEtipo] IN (" and the suffix
         // ")", so the type filter becomes part of the statement text itself, wrapped in one more
         // pair of parentheses.
         AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList( AV41TpComprovanteCollection, "[CFEtipo] IN (", ")") + ")");
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [EmpCodigo]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // These casts fix the order and types of dynConstraints: short, short
                     // collection, short, long, DateTime, long, DateTime. Each boxed value must be
                     // exactly that type, because unboxing, say, a boxed int as short throws
                     // InvalidCastException.
                     return conditional_P01462(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (short)dynConstraints[2] , (long)dynConstraints[3] , (DateTime)dynConstraints[4] , (long)dynConstraints[5] , (DateTime)dynConstraints[6] );
         }
         // Any other cursor number falls back to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01462;
            prmP01462 = new Object[] {
            new ParDef("@AV15EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV16AuxData",GXType.Date,8,0)
            };
            Object[] prmP01463;
            prmP01463 = new Object[] {
            };
            Object[] prmP01464;
            prmP01464 = new Object[] {
            new ParDef("@AV18AuxCFERcpNroDocumento",GXType.NChar,12,0)
            };
            // P01463 lists every product row with EmpAmbiente 3, ordered by company and then
            // product, and takes no parameters. P01464 fetches at most one TNUC016 row for a
            // 12-character document number.
            def= new CursorDef[] {
                new CursorDef("P01462", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01462,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01463", "SELECT [EmpAmbiente], [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpAmbiente] = 3 ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01463,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01464", "SELECT TOP 1 [RecRUC], [RecCodigo] FROM [TNUC016] WITH (NOLOCK) WHERE [RecRUC] = @AV18AuxCFERcpNroDocumento ORDER BY [RecRUC] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01464,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P01462: CFERcpTipDoc and CFERcpNroDocumento each get a null flag, in buf[1] and
               // buf[7], while CFEDatAssinatura, CFEtipo, EmpCodigo and CFERcpEmail are read
               // without one.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // P01464 reads RecRUC as a 12-character string, the same width as the NChar
               // parameter it was matched against.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

   }

}
