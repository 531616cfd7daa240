/*
 * Defines the SQL and parameter lists for the monthly count of in-house branches and copies
 * fetched rows into the caller's buffers. getCursors first lets cursorDefinitions fill the static
 * def array, which is built once and shared by all instances. It then wraps each entry: reads
 * become ForEachCursors, the two inserts and the update become UpdateCursors, and the array
 * position is the cursor number. getResults has cases only for the five reads, each filling
 * buffers in the select's column order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of pnuc672 (035, the month's count of the in-house branches per partner), which no
   /// part holds, written from its routines: P01EV2 the in-house branches (TINH003), P01EV3 the partner
   /// of a key (TNUC035), P01EV4/P01EV5 the partner's month row (TNUC035LicInHouse) read and inserted,
   /// P01EV6/P01EV7 a branch's detail row of the month (TNUC035LicInHouseDetallado) read and inserted,
   /// P01EV8/P01EV9 the month row's counts read for update and updated.
   /// </summary>
   public class pnuc672__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // def must be filled before it is indexed.
         cursorDefinitions();
         // Positions 3, 5 and 7 are the inserts and the update. They return no rows, so getResults
         // has no case for them.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         };
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The branch scan has no filter and reads all of TINH003. It orders by RUT, then DGI
            // code, so one RUT's branches arrive together.
            Object[] prmP01EV2;
            prmP01EV2 = new Object[] {
            } ;
            // P01EV3 returns one partner per key: TOP 1 with ORDER BY SocSequencial picks the
            // lowest sequence, for example 3 over 7 when two partners share a key.
            Object[] prmP01EV3;
            prmP01EV3 = new Object[] {
            new ParDef("@AV26LicEmpInhChaveSocio",GXType.VarChar,40,0)
            } ;
            // Reused by P01EV8, which reads the same partner, year and month row under an update
            // lock.
            Object[] prmP01EV4;
            prmP01EV4 = new Object[] {
            new ParDef("@AV19SocSequencial",GXType.Decimal,10,0) ,
            new ParDef("@AV20LicAno",GXType.Int16,4,0) ,
            new ParDef("@AV21LicMes",GXType.Int16,4,0)
            } ;
            // Only the head-office and branch counts may be null; LicInhCantidad must be given.
            Object[] prmP01EV5;
            prmP01EV5 = new Object[] {
            new ParDef("@SocSequencial",GXType.Decimal,10,0) ,
            new ParDef("@LicInhAno",GXType.Int16,4,0) ,
            new ParDef("@LicInhMes",GXType.Int16,4,0) ,
            new ParDef("@LicInhCantidad",GXType.Decimal,18,0) ,
            new ParDef("@LicInhCasPriCantidad",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@LicInhSucCantidad",GXType.Decimal,18,0){Nullable=true}
            } ;
            // A branch is identified by RUT and DGI code together, so the detail lookup matches
            // five parts: partner, year, month, RUT and DGI code.
            Object[] prmP01EV6;
            prmP01EV6 = new Object[] {
            new ParDef("@AV19SocSequencial",GXType.Decimal,10,0) ,
            new ParDef("@AV20LicAno",GXType.Int16,4,0) ,
            new ParDef("@AV21LicMes",GXType.Int16,4,0) ,
            new ParDef("@AV29LicEmpInhRUT",GXType.NChar,12,0) ,
            new ParDef("@AV30LicEmpInhCodDGI",GXType.Int16,4,0)
            } ;
            // Nine values bind in the insert's column order. The head-office flag is a
            // one-character varchar and the branch name takes up to 100 characters.
            Object[] prmP01EV7;
            prmP01EV7 = new Object[] {
            new ParDef("@SocSequencial",GXType.Decimal,10,0) ,
            new ParDef("@LicInhAno",GXType.Int16,4,0) ,
            new ParDef("@LicInhMes",GXType.Int16,4,0) ,
            new ParDef("@LicInhDetRUT",GXType.NChar,12,0) ,
            new ParDef("@LicInhDetCodDGI",GXType.Int16,4,0) ,
            new ParDef("@LicInhDetEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@LicInhDetNombreSucursal",GXType.VarChar,100,0) ,
            new ParDef("@LicInhDetCasaPrincipal",GXType.VarChar,1,0) ,
            new ParDef("@LicInhDetFechaActivacion",GXType.DateTime,8,5)
            } ;
            // The new counts come first, then the three key parts, following the SET list and then
            // the WHERE clause.
            Object[] prmP01EV9;
            prmP01EV9 = new Object[] {
            new ParDef("@LicInhCasPriCantidad",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@LicInhSucCantidad",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@LicInhCantidad",GXType.Decimal,18,0) ,
            new ParDef("@SocSequencial",GXType.Decimal,10,0) ,
            new ParDef("@LicInhAno",GXType.Int16,4,0) ,
            new ParDef("@LicInhMes",GXType.Int16,4,0)
            } ;
            // Every read uses NOLOCK except P01EV8. P01EV8 takes UPDLOCK and is marked for update,
            // so the counts it returns stay locked against other writers until the transaction
            // ends, after P01EV9 has written them.
            def= new CursorDef[] {
                new CursorDef("P01EV2", "SELECT [LicEmpInhEmpCodigo], [LicEmpInhChaveSocio], [LicEmpInhFechaActivacion], [LicEmpInhFechaInactivacion], [LicEmpInhRUT], [LicEmpInhCodDGI], [LicEmpInhNombreSucursal], [LicEmpInhCasaPrincipal] FROM [TINH003] WITH (NOLOCK) ORDER BY [LicEmpInhRUT], [LicEmpInhCodDGI] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01EV2, 100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01EV3", "SELECT TOP 1 [SocClaveSocio], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV26LicEmpInhChaveSocio ORDER BY [SocSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01EV3, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01EV4", "SELECT TOP 1 [LicInhMes], [LicInhAno], [SocSequencial] FROM [TNUC035LicInHouse] WITH (NOLOCK) WHERE [SocSequencial] = @AV19SocSequencial and [LicInhAno] = @AV20LicAno and [LicInhMes] = @AV21LicMes ORDER BY [SocSequencial], [LicInhAno], [LicInhMes] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01EV4, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01EV5", "INSERT INTO [TNUC035LicInHouse]([SocSequencial], [LicInhAno], [LicInhMes], [LicInhCantidad], [LicInhCasPriCantidad], [LicInhSucCantidad]) VALUES(@SocSequencial, @LicInhAno, @LicInhMes, @LicInhCantidad, @LicInhCasPriCantidad, @LicInhSucCantidad)", GxErrorMask.GX_NOMASK,prmP01EV5)
               ,new CursorDef("P01EV6", "SELECT TOP 1 [LicInhDetRUT], [LicInhDetCodDGI], [LicInhMes], [LicInhAno], [SocSequencial] FROM [TNUC035LicInHouseDetallado] WITH (NOLOCK) WHERE [SocSequencial] = @AV19SocSequencial and [LicInhAno] = @AV20LicAno and [LicInhMes] = @AV21LicMes and [LicInhDetRUT] = @AV29LicEmpInhRUT and [LicInhDetCodDGI] = @AV30LicEmpInhCodDGI ORDER BY [SocSequencial], [LicInhAno], [LicInhMes], [LicInhDetRUT], [LicInhDetCodDGI] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01EV6, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01EV7", "INSERT INTO [TNUC035LicInHouseDetallado]([SocSequencial], [LicInhAno], [LicInhMes], [LicInhDetRUT], [LicInhDetCodDGI], [LicInhDetEmpCodigo], [LicInhDetNombreSucursal], [LicInhDetCasaPrincipal], [LicInhDetFechaActivacion]) VALUES(@SocSequencial, @LicInhAno, @LicInhMes, @LicInhDetRUT, @LicInhDetCodDGI, @LicInhDetEmpCodigo, @LicInhDetNombreSucursal, @LicInhDetCasaPrincipal, @LicInhDetFechaActivacion)", GxErrorMask.GX_NOMASK,prmP01EV7)
               ,new CursorDef("P01EV8", "SELECT TOP 1 [LicInhMes], [LicInhAno], [SocSequencial], [LicInhCasPriCantidad], [LicInhSucCantidad], [LicInhCantidad] FROM [TNUC035LicInHouse] WITH (UPDLOCK) WHERE [SocSequencial] = @AV19SocSequencial and [LicInhAno] = @AV20LicAno and [LicInhMes] = @AV21LicMes ORDER BY [SocSequencial], [LicInhAno], [LicInhMes] ", true, GxErrorMask.GX_NOMASK, false, this,prmP01EV4, 1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01EV9", "UPDATE [TNUC035LicInHouse] SET [LicInhCasPriCantidad]=@LicInhCasPriCantidad, [LicInhSucCantidad]=@LicInhSucCantidad, [LicInhCantidad]=@LicInhCantidad  WHERE [SocSequencial] = @SocSequencial AND [LicInhAno] = @LicInhAno AND [LicInhMes] = @LicInhMes", GxErrorMask.GX_NOMASK,prmP01EV9)
            };
         }
      }

      /// <summary>
      /// Cases match cursor numbers, and each fills buffers in the order the caller registered
      /// them.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Nine buffers. The activation date has no null flag, but the inactivation date
               // does (buf[4]), so the RUT in column 5 lands in buf[5] as a fixed 12-character
               // string.
               case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                     ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((string[]) buf[5])[0] = rslt.getString(5, 12);
                     ((short[]) buf[6])[0] = rslt.getShort(6);
                     ((string[]) buf[7])[0] = rslt.getVarchar(7);
                     ((string[]) buf[8])[0] = rslt.getVarchar(8);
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
               // RUT, DGI code, month, year and partner, in the select's column order.
               case 4 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((short[]) buf[3])[0] = rslt.getShort(4);
                     ((long[]) buf[4])[0] = rslt.getLong(5);
                     return;
               // The split counts carry null flags in buf[4] and buf[6]. The total in column 6 has
               // no flag and lands in buf[7].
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
         }
      }

   }

}
