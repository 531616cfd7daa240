/*
 * Supplies the one cursor of dpbuscalistacfeimpressao: its statement over TCFE001, its parameter
 * list and the copying of each row into the caller's buffers. The class derives from
 * pnuc236__default and lists IDataStoreHelper again. Because of that, calls made through the
 * interface reach the getCursors and getResults declared here with new, not the inherited ones.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursor of dpbuscalistacfeimpressao, written with it: P00NQ2 the company's receipts of the
   /// range with their printing settings (TCFE001), under pnuc236's range filters (its P00NP5).
   /// </summary>
   public class dpbuscalistacfeimpressao__default : pnuc236__default, IDataStoreHelper
   {
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         // Index 8 of dynConstraints is the company code, which the caller places last. The order
         // keeps numbers rising within each type and series, so the caller's count limit keeps the
         // lowest numbers. WITH (NOLOCK) reads the table without taking shared locks.
         return conditional( "SELECT [CFENumero], [CFESerie], [CFEtipo], [CFEImpresora], [CFEImpCantidad], [CFEImp], [CFEImpFormato] FROM [TCFE001] WITH (NOLOCK)", null, dynConstraints, (long)dynConstraints[8], " ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero]" );
      }

      public new ICursor[] getCursors( )
      {
         // This def is a static field of this class that hides the base class's field, so the two
         // cursor tables are built and kept apart.
         if ( def == null )
         {
            Object[] prmP00NQ2;
            prmP00NQ2 = new Object[] {
            new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV11CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV12CFESerie",GXType.VarChar,2,0) ,
            new ParDef("@AV14CFEFechaIni",GXType.DateTime,8,5) ,
            new ParDef("@AV15CFEFechaFin",GXType.DateTime,8,5) ,
            new ParDef("@AV14CFEFechaIni1",GXType.DateTime,8,5) ,
            new ParDef("@AV15CFEFechaFin1",GXType.DateTime,8,5) ,
            new ParDef("@AV16CFEStatus",GXType.Int16,4,0) ,
            new ParDef("@AV19CFENroIni",GXType.Int32,7,0) ,
            new ParDef("@AV20CFENroFin",GXType.Int32,7,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("P00NQ2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NQ2, 100, GxCacheFrequency.OFF ,false,false )
            };
         }
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Only one cursor exists, so the cursor number is not checked. Each nullable column writes
      /// its value and then its null flag, giving 11 slots for 7 columns.
      /// </summary>
      public new void getResults( int cursor ,
                                  IFieldGetter rslt ,
                                  Object[] buf )
      {
         ((int[]) buf[0])[0] = rslt.getInt(1);
         ((string[]) buf[1])[0] = rslt.getVarchar(2);
         ((short[]) buf[2])[0] = rslt.getShort(3);
         ((string[]) buf[3])[0] = rslt.getVarchar(4);
         ((bool[]) buf[4])[0] = rslt.wasNull(4);
         ((short[]) buf[5])[0] = rslt.getShort(5);
         ((bool[]) buf[6])[0] = rslt.wasNull(5);
         ((string[]) buf[7])[0] = rslt.getVarchar(6);
         ((bool[]) buf[8])[0] = rslt.wasNull(6);
         ((short[]) buf[9])[0] = rslt.getShort(7);
         ((bool[]) buf[10])[0] = rslt.wasNull(7);
      }

      private static CursorDef[] def;
   }

}
