/*
 * Supplies the data layer with the seven read statements of the CAE import page and copies each
 * fetched row into the caller's buffers. getCursors wraps each definition in a cursor. A cursor's
 * position in that array is the number getResults later receives, so def, the cursor array and the
 * switch must stay in the same order. The definitions are built once and kept in a static array
 * shared by every instance.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the CAE import page (hcae001), in the order of its cursors and with the buffers its
   /// pieces read: H002K3 and H002K9 how many active branches (TNUC007, status 1) the CAE's RUC has,
   /// H002K4 the emission channels that the company's RUC enabled (TNUC007RUT), H002K5 and H002K6 a CAE
   /// (TCAE001) with the imported CAE's id, H002K7 and H002K10 the active branches of the CAE's RUC (the
   /// single branch's combo, the ranges grid's rows: as many as H002K9 counts).
   /// </summary>
   public class hcae001__default : DataStoreHelperBase, IDataStoreHelper
   {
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
       };
      }

      /// <summary>
      /// Shared by all instances and built on the first getCursors call; index i holds the
      /// statement of cursor i.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // One parameter array serves the four RUC statements (cursors 0, 4, 5 and 6). Its name
            // and 12-character type must therefore match the @AV88CAERuc marker in both the count
            // text and the branch text.
            Object[] prmCAERuc = new Object[] {
            new ParDef("@AV88CAERuc",GXType.Char,12,0)
            };
            Object[] prmH002K4 = new Object[] {
            new ParDef("@AV16EmpRuc",GXType.Char,12,0)
            };
            Object[] prmCAEId = new Object[] {
            new ParDef("@AV24SDTCAE__Na_caeid",GXType.Decimal,11,0)
            };
            // The outer COALESCE keeps the result at 0 rather than NULL. A RUC with no active
            // branch therefore reads 0 with its null flag false.
            string count = "SELECT COALESCE( T1.[GXC1], 0) AS GXC1 FROM (SELECT COUNT(*) AS GXC1 FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpRuc] = @AV88CAERuc) AND ([EmpSucStatus] = 1) ) T1 ";
            string branches = "SELECT [EmpSucStatus], [EmpRuc], [EmpNomSucursal], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpRuc] = @AV88CAERuc) AND ([EmpSucStatus] = 1) ORDER BY [EmpCodigo] ";
            // TOP 1 with an equality on CAEId means each of H002K5 and H002K6 yields at most one
            // row.
            string cae = "SELECT TOP 1 [CAESeq], [CAEId] FROM [TCAE001] WITH (NOLOCK) WHERE [CAEId] = @AV24SDTCAE__Na_caeid ";
            def= new CursorDef[] {
                new CursorDef("H002K3", count,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCAERuc,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H002K4", "SELECT TOP 1 [EmpRuc], [EmpEmisionBD], [EmpEmisionConector], [EmpEmisionDigitacion], [EmpEmisionWS] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV16EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002K4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H002K5", cae,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCAEId,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H002K6", cae,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCAEId,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H002K7", branches,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCAERuc,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H002K9", count,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCAERuc,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H002K10", branches,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCAERuc,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Both count statements read one int into buf[0] and its null flag into buf[1].
               case 0 :
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // Reads H002K4 in column order: the 12-character RUC into buf[0], then
               // EmpEmisionBD, EmpEmisionConector, EmpEmisionDigitacion and EmpEmisionWS as bools
               // into buf[1] to buf[4].
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((bool[]) buf[3])[0] = rslt.getBool(4);
                  ((bool[]) buf[4])[0] = rslt.getBool(5);
                  return;
               case 2 :
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Branch rows are read in the SELECT's column order: status as short, RUC, branch
               // name as varchar, and EmpCodigo as long. Reordering the columns without changing
               // these reads would fill the wrong buffers.
               case 4 :
               case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
         }
      }

   }

}
