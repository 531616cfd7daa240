/*
 * Gives the SQL and row mapping for counting RUCs per partner and month. The reads lead from a RUC
 * to its companies (TNUC007), then from a company to its partner key (TNUC007Produtos), then from
 * the key to the partner's SocSequencial (TNUC035). The remaining statements find or insert the
 * month row and the RUC's detail row, then read the month's count under an update lock and write
 * it back. A cursor's number is its position in def, and getResults has a case only for the
 * cursors that return rows. Two further helpers serve the DASHBOARDS and LOGS stores and run no
 * statement.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of pnuc631 (035, the month's count per partner of the RUCs that used an extension),
   /// which no part holds, written from its routines as its sibling pnuc671 counts the licences: P01D22 the
   /// partner's month row (TNUC035Mail) read and P01D23 inserted, P01D24 a RUC's detail row of the month
   /// (TNUC035MailDetallado) read, P01D25 the companies of a RUC (TNUC007), P01D26 the partner of a key
   /// (TNUC035), P01D27 a company's partner key (TNUC007Produtos), P01D28 the detail row inserted,
   /// P01D29/P01D210 the month row's count read for update and updated.
   /// </summary>
   public class pnuc631__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of this list fixes the cursor numbers, so moving an entry shifts every number
      /// that getResults and the caller rely on. Entries 1, 6 and 8 are UpdateCursor because their
      /// statements are INSERT or UPDATE and return no rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         };
      }

      /// <summary>
      /// Static, so one array serves every instance; cursorDefinitions fills it and later code only
      /// reads it.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Only the first call builds the definitions; once def is set, later calls return at
         // once.
         if ( def == null )
         {
            Object[] prmP01D22;
            // The three keys of a TNUC035Mail row in WHERE order. P01D29 reuses this array because
            // it binds the same three names in the same order.
            prmP01D22 = new Object[] {
            new ParDef("@AV17SocSequencial",GXType.Decimal,10,0) ,
            new ParDef("@AV8Ano",GXType.Int16,4,0) ,
            new ParDef("@AV20MailMes",GXType.Int16,4,0)
            } ;
            Object[] prmP01D23;
            prmP01D23 = new Object[] {
            new ParDef("@SocSequencial",GXType.Decimal,10,0) ,
            new ParDef("@MailAno",GXType.Int16,4,0) ,
            new ParDef("@MailMes",GXType.Int16,4,0) ,
            new ParDef("@MailCantidad",GXType.Decimal,18,0)
            } ;
            Object[] prmP01D24;
            // The RUC is bound as NChar(12), the same width P01D25 uses for EmpRuc and P01D28 for
            // MailDetRUC, so one 12-character value fits all three.
            prmP01D24 = new Object[] {
            new ParDef("@AV8Ano",GXType.Int16,4,0) ,
            new ParDef("@AV20MailMes",GXType.Int16,4,0) ,
            new ParDef("@AV12item__Extentchave",GXType.NChar,12,0)
            } ;
            Object[] prmP01D25;
            prmP01D25 = new Object[] {
            new ParDef("@AV13RUC",GXType.NChar,12,0)
            } ;
            Object[] prmP01D26;
            prmP01D26 = new Object[] {
            new ParDef("@AV15EmpChaveParceiro",GXType.VarChar,40,0)
            } ;
            Object[] prmP01D27;
            prmP01D27 = new Object[] {
            new ParDef("@AV16EmpCodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmP01D28;
            prmP01D28 = new Object[] {
            new ParDef("@SocSequencial",GXType.Decimal,10,0) ,
            new ParDef("@MailAno",GXType.Int16,4,0) ,
            new ParDef("@MailMes",GXType.Int16,4,0) ,
            new ParDef("@MailDetRUC",GXType.NChar,12,0) ,
            new ParDef("@MailDetFechaCambio",GXType.DateTime,8,5)
            } ;
            Object[] prmP01D210;
            // The order follows the placeholders: the SET value first, then the three WHERE keys.
            // The SET replaces the stored count rather than adding to it, so the new total must be
            // worked out from the value P01D29 read.
            prmP01D210 = new Object[] {
            new ParDef("@MailCantidad",GXType.Decimal,18,0) ,
            new ParDef("@SocSequencial",GXType.Decimal,10,0) ,
            new ParDef("@MailAno",GXType.Int16,4,0) ,
            new ParDef("@MailMes",GXType.Int16,4,0)
            } ;
            // Every SELECT except P01D29 reads WITH (NOLOCK), so it can see rows that another
            // transaction has not yet committed.
            def= new CursorDef[] {
                new CursorDef("P01D22", "SELECT TOP 1 [MailMes], [MailAno], [SocSequencial] FROM [TNUC035Mail] WITH (NOLOCK) WHERE [SocSequencial] = @AV17SocSequencial and [MailAno] = @AV8Ano and [MailMes] = @AV20MailMes ORDER BY [SocSequencial], [MailAno], [MailMes] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01D22, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01D23", "INSERT INTO [TNUC035Mail]([SocSequencial], [MailAno], [MailMes], [MailCantidad]) VALUES(@SocSequencial, @MailAno, @MailMes, @MailCantidad)", GxErrorMask.GX_NOMASK,prmP01D23)
               ,new CursorDef("P01D24", "SELECT TOP 1 [MailDetRUC], [MailMes], [MailAno], [SocSequencial] FROM [TNUC035MailDetallado] WITH (NOLOCK) WHERE [MailAno] = @AV8Ano and [MailMes] = @AV20MailMes and [MailDetRUC] = @AV12item__Extentchave ORDER BY [SocSequencial], [MailAno], [MailMes], [MailDetRUC] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01D24, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01D25", "SELECT [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV13RUC ORDER BY [EmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01D25, 100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01D26", "SELECT TOP 1 [SocClaveSocio], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV15EmpChaveParceiro ORDER BY [SocSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01D26, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01D27", "SELECT TOP 1 [ProCodigo], [EmpCodigo], [EmpChaveParceiro] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV16EmpCodigo ORDER BY [EmpCodigo], [ProCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01D27, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01D28", "INSERT INTO [TNUC035MailDetallado]([SocSequencial], [MailAno], [MailMes], [MailDetRUC], [MailDetFechaCambio]) VALUES(@SocSequencial, @MailAno, @MailMes, @MailDetRUC, @MailDetFechaCambio)", GxErrorMask.GX_NOMASK,prmP01D28)
               ,new CursorDef("P01D29", "SELECT TOP 1 [MailMes], [MailAno], [SocSequencial], [MailCantidad] FROM [TNUC035Mail] WITH (UPDLOCK) WHERE [SocSequencial] = @AV17SocSequencial and [MailAno] = @AV8Ano and [MailMes] = @AV20MailMes ORDER BY [SocSequencial], [MailAno], [MailMes] ", true, GxErrorMask.GX_NOMASK, false, this,prmP01D22, 1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01D210", "UPDATE [TNUC035Mail] SET [MailCantidad]=@MailCantidad  WHERE [SocSequencial] = @SocSequencial AND [MailAno] = @MailAno AND [MailMes] = @MailMes", GxErrorMask.GX_NOMASK,prmP01D210)
            };
         }
      }

      /// <summary>
      /// Copies the current row into the caller's one-element arrays: buf[i] takes the (i+1)-th
      /// column of that cursor's SELECT, and rslt column numbers start at 1.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor numbers without a case (1, 6 and 8) leave buf untouched.
         switch ( cursor )
         {
               case 0 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     return;
               // P01D24 filters on year, month and RUC but not on partner, so any partner's row
               // for that RUC and month is found. With TOP 1 ordered by SocSequencial, a RUC
               // recorded under partners 3 and 7 returns partner 3's row.
               case 2 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((long[]) buf[3])[0] = rslt.getLong(4);
                     return;
               // This is the only read that can return several rows: every company with the RUC,
               // ordered by EmpCodigo. Companies 20 and 15 therefore come back as 15, then 20.
               case 3 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     return;
               case 4 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     return;
               // P01D27 takes the company's row with the lowest ProCodigo, so with products 2 and
               // 9 the partner key in buf[2] is the one stored on product 2.
               case 5 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     return;
               // P01D29 reads the same row as P01D22 but WITH (UPDLOCK), so other writers of that
               // row wait until the transaction ends. The count in buf[3] therefore stays current
               // until P01D210 writes it.
               case 7 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     ((long[]) buf[3])[0] = rslt.getLong(4);
                     return;
         }
      }

   }

   /// <summary>pnuc631's Dashboards store, on which it runs no statement.</summary>
   public class pnuc631__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // An empty array, so no cursor number is valid on this store and getResults has nothing
         // to fill.
         return new Cursor[0];
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         // Apart from this name, the class matches pnuc631__logs below.
         return "DASHBOARDS";
      }

   }

   /// <summary>pnuc631's Logs store, on which it runs no statement.</summary>
   public class pnuc631__logs : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new Cursor[0];
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "LOGS";
      }

   }

}
