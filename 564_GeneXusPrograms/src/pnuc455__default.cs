/*
 * Defines five single-row lookups that the calling procedure runs through a DataStoreProvider; all
 * of them are fixed SQL with no dynamic statement. One reads a partner's active white-label row.
 * The others come in pairs: one reads a web-service code from the first row of GALRORIO, and the
 * next reads that code's base URL and address from TNUC011. getResults copies each row into the
 * caller's buffers, in SELECT column order.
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
   /// Statements of pnuc455 (231), the DorraVia and DorraVia Web addresses of a partner: the
   /// partner's active white label (TNUC030 by its partner key, status 'A' as the other readers of
   /// TNUC030 filter), the parameters' web-service codes (GALRORIO's first row) and each code's
   /// web service (TNUC011), with the columns its routines read.
   /// </summary>
   public class pnuc455__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor numbers 0 to 4 map to P012N2 through P012N6 in order, matching the def array and
      /// the cases of getResults.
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
         };
      }

      /// <summary>
      /// Fills the static def only while it is still null, so the definitions are built once and
      /// shared.
      /// </summary>
      protected void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP012N2;
          // @AV8PK is the partner key, up to 40 characters, matched exactly against
          // WLbChaveParceiro.
          prmP012N2 = new Object[] {
          new ParDef("@AV8PK",GXType.VarChar,40,0)
          };
          Object[] prmP012N3;
          // Both GALRORIO reads take no parameters: they always return the row with the lowest
          // ParCodigo.
          prmP012N3 = new Object[] {
          };
          Object[] prmP012N4;
          prmP012N4 = new Object[] {
          new ParDef("@AV17WsvCodigoWeb",GXType.Decimal,10,0)
          };
          Object[] prmP012N5;
          prmP012N5 = new Object[] {
          };
          Object[] prmP012N6;
          prmP012N6 = new Object[] {
          new ParDef("@AV19WsvCodigo",GXType.Decimal,10,0)
          };
          // P012N2 keeps only status 'A' rows and picks the lowest WLbCodigo when a partner has
          // several. P012N4 and P012N6 have the same text and differ only in the name of their
          // parameter, which carries the code read by P012N3 or P012N5 respectively.
          def= new CursorDef[] {
              new CursorDef("P012N2", "SELECT TOP 1 [WLbStatus], [WLbChaveParceiro], [WLbAppDominio], [WLbProtocolo], [WLbDireccion], [WLbPorta], [WLbCodigo] FROM [TNUC030] WITH (NOLOCK) WHERE [WLbChaveParceiro] = @AV8PK and [WLbStatus] = 'A' ORDER BY [WLbCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012N2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P012N3", "SELECT TOP 1 [ParWsvInvWeb], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012N3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P012N4", "SELECT TOP 1 [WsvCodigo], [WsvURLBase], [WsvDireccion] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV17WsvCodigoWeb ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012N4,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P012N5", "SELECT TOP 1 [ParWsvDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012N5,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P012N6", "SELECT TOP 1 [WsvCodigo], [WsvURLBase], [WsvDireccion] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV19WsvCodigo ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012N6,1, GxCacheFrequency.OFF ,false,true )
          };
       }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The protocol, address and port can be NULL, so each is followed by its flag. The
               // port comes as an int and WLbCodigo as a long.
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((short[]) buf[3])[0] = rslt.getShort(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((string[]) buf[5])[0] = rslt.getVarchar(5);
                     ((bool[]) buf[6])[0] = rslt.wasNull(5);
                     ((int[]) buf[7])[0] = rslt.getInt(6);
                     ((bool[]) buf[8])[0] = rslt.wasNull(6);
                     ((long[]) buf[9])[0] = rslt.getLong(7);
                     return;
               // Case 1 reads the invoice web-service code with its null flag, followed by
               // ParCodigo.
               case 1 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((long[]) buf[2])[0] = rslt.getLong(2);
                     return;
               // Cases 2 and 4 share one layout: code, base URL, and the address with its null
               // flag.
               case 2 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     return;
               // Case 3 reads the other web-service code of the same parameters row, followed by
               // ParCodigo.
               case 3 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     return;
               case 4 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     return;
         }
      }

      /// <summary>
      /// Static and shared by all instances, so the definitions built by the first caller serve
      /// every later one.
      /// </summary>
      private static CursorDef[] def;
   }

}
