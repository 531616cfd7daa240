/*
 * Describes the statements that convert the rows of one RepTipo in TNUC009. Each of the three
 * selects takes update locks on every row of that type, and the update that follows it rewrites
 * one row by RepCodigo and RepTipo. getCursors places each select at an even index and its update
 * at the next odd one, and getResults decodes only the selects. Parameters are declared through
 * ParDef arrays, since the class has no setParameters of its own, and the definitions sit in a
 * static array filled on first use.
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
   /// Statements of the repository conversion (TNUC009, one category per run): P00P12 locks the files to
   /// convert and P00P13 writes their Base64 text and type, P00P14 locks the files to clear and P00P15
   /// blanks them, P00P16 locks the files to keep in BLOB and P00P17 writes their type.
   /// </summary>
   public class pnuc256__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor i runs def[i]. The pairs (0,1), (2,3) and (4,5) belong together because each update
      /// is keyed by values its select has just read.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Holds the single RepTipo filter; P00P14 and P00P16 reuse this array, so changing it
            // changes all three selects.
            Object[] prmP00P12;
            prmP00P12 = new Object[] {
            new ParDef("@AV11RepTipo",GXType.Int16,4,0)
            };
            Object[] prmP00P13;
            // Declared in the order the placeholders appear: the two SET values, then the two key
            // columns. The Base64 text may hold up to 2097152 characters, and both SET values may
            // be NULL.
            prmP00P13 = new Object[] {
            new ParDef("@ReqArqBase64",GXType.LongVarChar,2097152,0){Nullable=true} ,
            new ParDef("@ReqArqTipo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@RepCodigo",GXType.Decimal,10,0) ,
            new ParDef("@RepTipo",GXType.Int16,4,0)
            };
            Object[] prmP00P15;
            // The blob, extension and name are nullable, so P00P15 can set all three to NULL; the
            // key follows in the order of the WHERE clause.
            prmP00P15 = new Object[] {
            new ParDef("@RepArquivo",GXType.Blob,1024,0){Nullable=true} ,
            new ParDef("@RepExtArquivo",GXType.VarChar,10,0){Nullable=true} ,
            new ParDef("@RepNome",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@RepCodigo",GXType.Decimal,10,0) ,
            new ParDef("@RepTipo",GXType.Int16,4,0)
            };
            Object[] prmP00P17;
            prmP00P17 = new Object[] {
            new ParDef("@ReqArqTipo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@RepCodigo",GXType.Decimal,10,0) ,
            new ParDef("@RepTipo",GXType.Int16,4,0)
            };
            // The selects filter on RepTipo alone and order only by it. UPDLOCK holds each row it
            // reads until the transaction ends, so the matching update rewrites the row as it was
            // read.
            def= new CursorDef[] {
                new CursorDef("P00P12", "SELECT [RepTipo], [RepNome], [RepExtArquivo], [RepCodigo], [ReqArqBase64], [ReqArqTipo], [RepArquivo] FROM [TNUC009] WITH (UPDLOCK) WHERE [RepTipo] = @AV11RepTipo ORDER BY [RepTipo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00P12,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00P13", "UPDATE [TNUC009] SET [ReqArqBase64]=@ReqArqBase64, [ReqArqTipo]=@ReqArqTipo  WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P13)
               ,new CursorDef("P00P14", "SELECT [RepTipo], [RepNome], [RepExtArquivo], [RepCodigo], [RepArquivo] FROM [TNUC009] WITH (UPDLOCK) WHERE [RepTipo] = @AV11RepTipo ORDER BY [RepTipo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00P12,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00P15", "UPDATE [TNUC009] SET [RepArquivo]=@RepArquivo, [RepExtArquivo]=@RepExtArquivo, [RepNome]=@RepNome  WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P15)
               ,new CursorDef("P00P16", "SELECT [RepTipo], [ReqArqTipo], [RepCodigo] FROM [TNUC009] WITH (UPDLOCK) WHERE [RepTipo] = @AV11RepTipo ORDER BY [RepTipo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00P12,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00P17", "UPDATE [TNUC009] SET [ReqArqTipo]=@ReqArqTipo  WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00P17)
            };
         }
      }

      /// <summary>
      /// Cases follow each select's column order; the update cursors 1, 3 and 5 return no rows and
      /// have no case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Fills twelve slots from seven columns. The BLOB in column 7 is fetched with
               // getBLOBFile, given the row's extension (column 3) and name (column 2), and its
               // result goes to buf[10] with its null flag in buf[11].
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  ((string[]) buf[6])[0] = rslt.getLongVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getBLOBFile(7, rslt.getVarchar(3), rslt.getVarchar(2));
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  return;
               // The first six slots match case 0. Without the Base64 and type columns, the BLOB
               // moves to column 5 and lands in buf[6], so cursors 0 and 2 cannot share buffers.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  ((string[]) buf[6])[0] = rslt.getBLOBFile(5, rslt.getVarchar(3), rslt.getVarchar(2));
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
               // Reads RepTipo, then the nullable ReqArqTipo with its flag, then the RepCodigo
               // that P00P17 needs as its key.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
