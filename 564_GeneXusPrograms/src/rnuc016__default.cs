/*
 * Reads the billing records of one partner for a given year and month, in sequence order, and the
 * first registry row for that partner, which carries its name. getCursors builds the two statement
 * definitions once into the shared static def and wraps both as ForEachCursor: cursor 0 reads the
 * records and cursor 1 reads the partner. getResults then copies the current row of the cursor it
 * is given into the caller's one-element buffers, column by column.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the interchange billing details report (rnuc016): P01K82 a partner's billing
   /// records of the year and month (TNUC053), P01K83 the partner's name (TNUC035).
   /// </summary>
   public class rnuc016__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first so that def is filled. Each position in the returned array
      /// is the cursor number that getResults switches on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so every instance shares the definitions built by the first call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01K82 = new Object[] {
            new ParDef("@AV37BilIntAno",GXType.Int16,4,0) ,
            new ParDef("@AV38BilIntMes",GXType.Int16,2,0) ,
            new ParDef("@AV36BilIntParceiro",GXType.NVarChar,40,0)
            };
            Object[] prmP01K83 = new Object[] {
            new ParDef("@AV36BilIntParceiro",GXType.NVarChar,40,0)
            };
            // P01K83 takes TOP 1 ordered by SocSequencial, so when several rows share the partner
            // key, the one with the lowest sequence supplies the name. The same
            // @AV36BilIntParceiro value filters both statements.
            def= new CursorDef[] {
                new CursorDef("P01K82", "SELECT [BilIntAno], [BilIntMes], [BilIntParceiro], [BilIntRUC], [BilIntOrigem], [BilIntSalt], [BilIntQtd], [BilIntTipoDorravia], [BilIntSequencial] FROM [TNUC053] WITH (NOLOCK) WHERE ([BilIntAno] = @AV37BilIntAno) AND ([BilIntMes] = @AV38BilIntMes) AND ([BilIntParceiro] = @AV36BilIntParceiro) ORDER BY [BilIntSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01K82,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01K83", "SELECT TOP 1 [SocClaveSocio], [SocRazaoSocial], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV36BilIntParceiro ORDER BY [SocSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01K83,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer slots follow the SELECT order: slot 0 holds the year, slot 1 the month,
               // and so on up to slot 8 for BilIntSequencial. BilIntRUC is read with getString at
               // a fixed width of 12, while the other text columns use getVarchar.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((long[]) buf[8])[0] = rslt.getLong(9);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
