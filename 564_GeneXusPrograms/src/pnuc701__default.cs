/*
 * Supplies the SQL Server statements, parameters and row readers for a procedure's cursors, one of
 * which updates a receipt-count row's commercial model. getCursors returns nine slots: slot 2 is
 * an update cursor and slot 3 is empty, so from slot 4 on the cursor number is one more than the
 * def index. P01GP3 reads a single row under an update lock, and P01GP4 writes that row's model by
 * the same sequence number. All statements are fixed text, so there is no getDynamicStatement, and
 * getResults covers only the reading cursors.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of pnuc701 (035, last month's receipt counts take their company's current commercial
   /// model), which no part holds, written from its routines: P01GP2 the month's count rows (TNUC029),
   /// P01GP3/P01GP4 a row's model read for update and updated, P01GP6 the companies of a RUC (TNUC007),
   /// P01GP7 a company's partner key and model (TNUC007Produtos), P01GP8 the RUC's head office (EmpCasaPrincipal
   /// 'S', as pnuc689 reads it) and P01GP9, else, its company of the production environment (EmpAmbiente 3,
   /// the column it reads, as pnuc671 reads it), P01GP10 the commercial models (TNUC036). No routine runs
   /// cursor 3.
   /// </summary>
   public class pnuc701__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Slot 3 is null and def has eight entries, so slot 4 is def[3] (P01GP6), slot 5 is def[4],
      /// and so on up to slot 8, def[7] (P01GP10); the case numbers in getResults follow the slots,
      /// not def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,null
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         };
      }

      /// <summary>
      /// Static and built on first use, then shared by all instances.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01GP2;
            // Year and month of the counts to read, both bound as Int16.
            prmP01GP2 = new Object[] {
            new ParDef("@AV11Year",GXType.Int16,4,0) ,
            new ParDef("@AV10Month",GXType.Int16,4,0)
            } ;
            Object[] prmP01GP3;
            // TCoSequencial is bound as an 18-digit decimal to read exactly one row.
            prmP01GP3 = new Object[] {
            new ParDef("@AV14TCoSequencial",GXType.Decimal,18,0)
            } ;
            Object[] prmP01GP4;
            // Nullable is set so the model can be written as NULL; the order is model then
            // sequence, as the placeholders appear in the UPDATE text.
            prmP01GP4 = new Object[] {
            new ParDef("@TCoModComercial",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@TCoSequencial",GXType.Decimal,18,0)
            } ;
            Object[] prmP01GP6;
            // This list is also passed to P01GP8 and P01GP9 below, so a change to it affects three
            // statements.
            prmP01GP6 = new Object[] {
            new ParDef("@AV15TCoRUC",GXType.NChar,12,0)
            } ;
            Object[] prmP01GP7;
            prmP01GP7 = new Object[] {
            new ParDef("@AV19EmpCodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmP01GP10;
            prmP01GP10 = new Object[] {
            } ;
            // P01GP3 reads with UPDLOCK in place of NOLOCK, which in SQL Server holds an update
            // lock on the row until the transaction ends. The UpdateCursor built on P01GP4 returns
            // no rows. P01GP8 and P01GP9 order by EmpCodigo and ProCodigo, so the first product of
            // the lowest matching company is the one returned.
            def= new CursorDef[] {
                new CursorDef("P01GP2", "SELECT [TCoMes], [TCoAno], [TCoSequencial], [TCoRUC], [TCoCodDGISucursal], [TCoChaveParceiro], [TCoModComercial] FROM [TNUC029] WITH (NOLOCK) WHERE [TCoAno] = @AV11Year and [TCoMes] = @AV10Month ORDER BY [TCoSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GP2, 100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01GP3", "SELECT TOP 1 [TCoSequencial], [TCoModComercial] FROM [TNUC029] WITH (UPDLOCK) WHERE [TCoSequencial] = @AV14TCoSequencial ORDER BY [TCoSequencial] ", true, GxErrorMask.GX_NOMASK, false, this,prmP01GP3, 1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01GP4", "UPDATE [TNUC029] SET [TCoModComercial]=@TCoModComercial  WHERE [TCoSequencial] = @TCoSequencial", GxErrorMask.GX_NOMASK,prmP01GP4)
               ,new CursorDef("P01GP6", "SELECT [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV15TCoRUC ORDER BY [EmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GP6, 100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01GP7", "SELECT TOP 1 [EmpCodigo], [EmpChaveParceiro], [EmpModComercial], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV19EmpCodigo ORDER BY [EmpCodigo], [ProCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GP7, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01GP8", "SELECT TOP 1 T1.[EmpCodigo], T2.[EmpCasaPrincipal], T2.[EmpRuc], T1.[EmpChaveParceiro], T1.[EmpModComercial], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T2.[EmpRuc] = @AV15TCoRUC) AND (T2.[EmpCasaPrincipal] = 'S') ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GP6, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01GP9", "SELECT TOP 1 T1.[EmpCodigo], T1.[EmpAmbiente], T2.[EmpRuc], T1.[EmpChaveParceiro], T1.[EmpModComercial], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE (T2.[EmpRuc] = @AV15TCoRUC) AND (T1.[EmpAmbiente] = 3) ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GP6, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01GP10", "SELECT [ModComSequencial], [ModComSigla] FROM [TNUC036] WITH (NOLOCK) ORDER BY [ModComSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GP10, 100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the registered buffers by 1-based column position; the case
      /// numbers are cursor slots, and slots 2 and 3 return no rows, so they have no case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P01GP2: every column except TCoSequencial has a null flag in the next slot, so
               // seven columns fill thirteen slots; the RUC and model are read at their fixed
               // widths of 12 and 3.
               case 0 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((short[]) buf[2])[0] = rslt.getShort(2);
                     ((bool[]) buf[3])[0] = rslt.wasNull(2);
                     ((long[]) buf[4])[0] = rslt.getLong(3);
                     ((string[]) buf[5])[0] = rslt.getString(4, 12);
                     ((bool[]) buf[6])[0] = rslt.wasNull(4);
                     ((short[]) buf[7])[0] = rslt.getShort(5);
                     ((bool[]) buf[8])[0] = rslt.wasNull(5);
                     ((string[]) buf[9])[0] = rslt.getVarchar(6);
                     ((bool[]) buf[10])[0] = rslt.wasNull(6);
                     ((string[]) buf[11])[0] = rslt.getString(7, 3);
                     ((bool[]) buf[12])[0] = rslt.wasNull(7);
                     return;
               // P01GP3: the sequence, then the nullable model with its flag.
               case 1 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 3);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     return;
               // P01GP6: RUC, then company code.
               case 4 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     return;
               // P01GP7: company code, partner key, the nullable model with its flag, then the
               // product code.
               case 5 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     ((long[]) buf[4])[0] = rslt.getLong(4);
                     return;
               // P01GP8 row in SELECT order, with the head-office mark read as a string in slot 1.
               case 6 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((string[]) buf[2])[0] = rslt.getString(3, 12);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((long[]) buf[4])[0] = rslt.getLong(5);
                     ((bool[]) buf[5])[0] = rslt.wasNull(5);
                     ((long[]) buf[6])[0] = rslt.getLong(6);
                     return;
               // P01GP9 row, where slot 1 holds the environment as a short in place of P01GP8's
               // head-office mark.
               case 7 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((string[]) buf[2])[0] = rslt.getString(3, 12);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((long[]) buf[4])[0] = rslt.getLong(5);
                     ((bool[]) buf[5])[0] = rslt.wasNull(5);
                     ((long[]) buf[6])[0] = rslt.getLong(6);
                     return;
               // P01GP10: model sequence and its three-character code.
               case 8 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 3);
                     return;
         }
      }

   }

}
