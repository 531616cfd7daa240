/*
 * Defines the SQL and parameter lists for the monthly count of licensed companies and copies
 * fetched rows into the caller's buffers. cursorDefinitions fills the static def array once for
 * all instances. getCursors then wraps its entries: reads become ForEachCursors, and the inserts
 * and the update become UpdateCursors. Position 8 is left empty, so the TMIG001 lookup is cursor
 * 9. getResults has cases only for the six reads, and each nullable column adds a bool flag right
 * after its value in the buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of pnuc671 (035, the month's count of the licensed companies per partner), which no
   /// part holds, written from its routines: P01EU2 the companies' licence rows of the production
   /// environment (TNUC007Produtos, EmpAmbiente 3, the constant that the cursor reads first as
   /// pnuc137's and pnuc264's do) with the branch's RUC and head-office flag (TNUC007), P01EU3 the
   /// partner of a key (TNUC035), P01EU4/P01EU5 the partner's month row (TNUC035Lic) read and inserted,
   /// P01EU6/P01EU7 a company's detail row of the month (TNUC035LicDetallado) read and inserted,
   /// P01EU8/P01EU9 the month row's counts read for update and updated; P01EU11 the RUC's migration of
   /// new companies (TMIG001, MigTipo 1, the type it reads and does not use). No routine runs cursor 8.
   /// </summary>
   public class pnuc671__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Must run first, because def stays null until cursorDefinitions fills it.
         cursorDefinitions();
         // The array position is the cursor number callers use. Position 8 is null and def[8],
         // P01EU11, sits at position 9, so its results arrive in getResults case 9.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,null
         ,new ForEachCursor(def[8])
         };
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The company scan takes no parameters; its only filter is the constant in its own
            // text. It orders by company and product, so one company's product rows arrive
            // together.
            Object[] prmP01EU2;
            prmP01EU2 = new Object[] {
            } ;
            // P01EU3 returns one partner per key: TOP 1 with ORDER BY SocSequencial picks the
            // lowest sequence. For example, two partners sharing a key with sequences 7 and 3 give
            // 3.
            Object[] prmP01EU3;
            prmP01EU3 = new Object[] {
            new ParDef("@AV18EmpChaveParceiro",GXType.VarChar,40,0)
            } ;
            // Shared by P01EU4 and P01EU8, which both look up the same partner, year and month
            // row.
            Object[] prmP01EU4;
            prmP01EU4 = new Object[] {
            new ParDef("@AV19SocSequencial",GXType.Decimal,10,0) ,
            new ParDef("@AV20LicAno",GXType.Int16,4,0) ,
            new ParDef("@AV21LicMes",GXType.Int16,4,0)
            } ;
            // Values bind in the insert's column order. Only the two split counts may be null;
            // LicCantidad must have a value.
            Object[] prmP01EU5;
            prmP01EU5 = new Object[] {
            new ParDef("@SocSequencial",GXType.Decimal,10,0) ,
            new ParDef("@LicAno",GXType.Int16,4,0) ,
            new ParDef("@LicMes",GXType.Int16,4,0) ,
            new ParDef("@LicCantidad",GXType.Decimal,18,0) ,
            new ParDef("@LicCasPriCantidad",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@LicSucCantidad",GXType.Decimal,18,0){Nullable=true}
            } ;
            // The fourth key part, the company code, makes the detail row unique per company
            // within a partner's month.
            Object[] prmP01EU6;
            prmP01EU6 = new Object[] {
            new ParDef("@AV19SocSequencial",GXType.Decimal,10,0) ,
            new ParDef("@AV20LicAno",GXType.Int16,4,0) ,
            new ParDef("@AV21LicMes",GXType.Int16,4,0) ,
            new ParDef("@AV17EmpCodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmP01EU7;
            prmP01EU7 = new Object[] {
            new ParDef("@SocSequencial",GXType.Decimal,10,0) ,
            new ParDef("@LicAno",GXType.Int16,4,0) ,
            new ParDef("@LicMes",GXType.Int16,4,0) ,
            new ParDef("@LicDetEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@LicDetFechaActivacion",GXType.DateTime,8,5)
            } ;
            // The counts come first and the key last, following the SET list and then the WHERE
            // clause, so callers pass the new counts before the row key.
            Object[] prmP01EU9;
            prmP01EU9 = new Object[] {
            new ParDef("@LicCasPriCantidad",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@LicSucCantidad",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@LicCantidad",GXType.Decimal,18,0) ,
            new ParDef("@SocSequencial",GXType.Decimal,10,0) ,
            new ParDef("@LicAno",GXType.Int16,4,0) ,
            new ParDef("@LicMes",GXType.Int16,4,0)
            } ;
            // P01EU11 returns only the MigTipo 1 row with the lowest MigSec for the RUC. The RUC
            // binds as a fixed 12-character string, the same length getResults reads EmpRuc with.
            Object[] prmP01EU11;
            prmP01EU11 = new Object[] {
            new ParDef("@AV25EmpRuc",GXType.NChar,12,0)
            } ;
            // Every read uses NOLOCK except P01EU8. P01EU8 takes UPDLOCK and is marked for update,
            // so the counts it returns stay locked against other writers until the transaction
            // ends, after P01EU9 has written them.
            def= new CursorDef[] {
                new CursorDef("P01EU2", "SELECT T1.[EmpAmbiente], T1.[EmpCodigo], T1.[EmpChaveParceiro], T1.[EmpDatAtivacaoLic], T1.[EmpDatInativacaoLic], T1.[EmpLicMigradaInHouse], T2.[EmpRuc], T2.[EmpCasaPrincipal], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpAmbiente] = 3 ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01EU2, 100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01EU3", "SELECT TOP 1 [SocClaveSocio], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV18EmpChaveParceiro ORDER BY [SocSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01EU3, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01EU4", "SELECT TOP 1 [LicMes], [LicAno], [SocSequencial] FROM [TNUC035Lic] WITH (NOLOCK) WHERE [SocSequencial] = @AV19SocSequencial and [LicAno] = @AV20LicAno and [LicMes] = @AV21LicMes ORDER BY [SocSequencial], [LicAno], [LicMes] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01EU4, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01EU5", "INSERT INTO [TNUC035Lic]([SocSequencial], [LicAno], [LicMes], [LicCantidad], [LicCasPriCantidad], [LicSucCantidad]) VALUES(@SocSequencial, @LicAno, @LicMes, @LicCantidad, @LicCasPriCantidad, @LicSucCantidad)", GxErrorMask.GX_NOMASK,prmP01EU5)
               ,new CursorDef("P01EU6", "SELECT TOP 1 [LicDetEmpCodigo], [LicMes], [LicAno], [SocSequencial] FROM [TNUC035LicDetallado] WITH (NOLOCK) WHERE [SocSequencial] = @AV19SocSequencial and [LicAno] = @AV20LicAno and [LicMes] = @AV21LicMes and [LicDetEmpCodigo] = @AV17EmpCodigo ORDER BY [SocSequencial], [LicAno], [LicMes], [LicDetEmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01EU6, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01EU7", "INSERT INTO [TNUC035LicDetallado]([SocSequencial], [LicAno], [LicMes], [LicDetEmpCodigo], [LicDetFechaActivacion]) VALUES(@SocSequencial, @LicAno, @LicMes, @LicDetEmpCodigo, @LicDetFechaActivacion)", GxErrorMask.GX_NOMASK,prmP01EU7)
               ,new CursorDef("P01EU8", "SELECT TOP 1 [LicMes], [LicAno], [SocSequencial], [LicCasPriCantidad], [LicSucCantidad], [LicCantidad] FROM [TNUC035Lic] WITH (UPDLOCK) WHERE [SocSequencial] = @AV19SocSequencial and [LicAno] = @AV20LicAno and [LicMes] = @AV21LicMes ORDER BY [SocSequencial], [LicAno], [LicMes] ", true, GxErrorMask.GX_NOMASK, false, this,prmP01EU4, 1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01EU9", "UPDATE [TNUC035Lic] SET [LicCasPriCantidad]=@LicCasPriCantidad, [LicSucCantidad]=@LicSucCantidad, [LicCantidad]=@LicCantidad  WHERE [SocSequencial] = @SocSequencial AND [LicAno] = @LicAno AND [LicMes] = @LicMes", GxErrorMask.GX_NOMASK,prmP01EU9)
               ,new CursorDef("P01EU11", "SELECT TOP 1 [MigRuc], [MigTipo], [MigFechaFin], [MigSec] FROM [TMIG001] WITH (NOLOCK) WHERE [MigRuc] = @AV25EmpRuc and [MigTipo] = 1 ORDER BY [MigSec] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01EU11, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Each case copies one fetched row into buffers in the order the caller registered them.
      /// Cursors 3, 5 and 7 only write, so they have no case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Eleven buffers. Both licence dates carry null flags right after them, so the flag
               // in column 6 lands in buf[7], the 12-character RUC in buf[8], and the product code
               // in column 9 in buf[10].
               case 0 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                     ((bool[]) buf[6])[0] = rslt.wasNull(5);
                     ((bool[]) buf[7])[0] = rslt.getBool(6);
                     ((string[]) buf[8])[0] = rslt.getString(7, 12);
                     ((string[]) buf[9])[0] = rslt.getVarchar(8);
                     ((long[]) buf[10])[0] = rslt.getLong(9);
                     return;
               // The matched key and the partner's sequence.
               case 1 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     return;
               // Month before year, following the select's column order.
               case 2 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     return;
               // The company code comes first, before month, year and partner, following the
               // column order of P01EU6.
               case 4 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((long[]) buf[3])[0] = rslt.getLong(4);
                     return;
               // The two split counts carry null flags in buf[4] and buf[6]. The total LicCantidad
               // in column 6 has no flag and lands in buf[7].
               case 6 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((long[]) buf[2])[0] = rslt.getLong(3);
                     ((long[]) buf[3])[0] = rslt.getLong(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((long[]) buf[5])[0] = rslt.getLong(5);
                     ((bool[]) buf[6])[0] = rslt.wasNull(5);
                     ((long[]) buf[7])[0] = rslt.getLong(6);
                     return;
               // The RUC as a fixed 12-character string, the type, the end date with its null flag
               // in buf[3], and the sequence.
               case 9 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     ((long[]) buf[4])[0] = rslt.getLong(4);
                     return;
         }
      }

   }

}
