/*
 * Declares the SQL and parameter layouts that apwiz005 runs through five cursors, which getCursors
 * returns by position. One cursor keeps a per-table counter in TNUC015: it can insert the counter
 * row, read it under an update lock and write back the new code. The other cursors insert or
 * update a TNUC011 row. The definitions are built on the first getCursors call and kept in a
 * static array that all instances share. getResults reads a row only for the locking read.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// Data-access definitions of apwiz005 (333): the TNUC015 counter row of TNUC011 (insert, read with a
   /// lock, update) and the TNUC011 web-service rows (insert, update by code), in the order that
   /// apwiz005 passes their values. The position in getCursors is the cursor number.
   /// </summary>
   public class apwiz005__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and filled only once; the cursor numbers are the indexes of this
      /// array.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the definitions first, so def is never null below; UpdateCursor wraps statements
      /// that return no rows and ForEachCursor wraps the one SELECT.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00XK2 = new Object[] {
            new ParDef("@UnsTabela",GXType.VarChar,10,0) ,
            new ParDef("@UnsCodigo",GXType.Decimal,18,0)
            };
            // Values go in placeholder order, so the new UnsCodigo from the SET clause comes
            // before the UnsTabela key in the WHERE clause.
            Object[] prmP00XK4 = new Object[] {
            new ParDef("@UnsCodigo",GXType.Decimal,18,0) ,
            new ParDef("@UnsTabela",GXType.VarChar,10,0)
            };
            // Only Porta, Tipo and Direccion are marked Nullable, so only those three columns can
            // be written as NULL on insert.
            Object[] prmP00XK5 = new Object[] {
            new ParDef("@WsvCodigo",GXType.Decimal,10,0) ,
            new ParDef("@WsvAmbiente",GXType.Int16,1,0) ,
            new ParDef("@WsvProtocolo",GXType.Int16,1,0) ,
            new ParDef("@WsvServidor",GXType.VarChar,50,0) ,
            new ParDef("@WsvURLBase",GXType.VarChar,100,0) ,
            new ParDef("@WsvPorta",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@WsvDescricao",GXType.VarChar,100,0) ,
            new ParDef("@WsvTipo",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@WsvDireccion",GXType.VarChar,300,0){Nullable=true}
            };
            // Follows the SET clause order and puts the key @AV11WsvCodigo last, matching its
            // position in the WHERE clause.
            Object[] prmP00XK6 = new Object[] {
            new ParDef("@WsvDireccion",GXType.VarChar,300,0){Nullable=true} ,
            new ParDef("@WsvTipo",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@WsvPorta",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@WsvURLBase",GXType.VarChar,100,0) ,
            new ParDef("@WsvServidor",GXType.VarChar,50,0) ,
            new ParDef("@WsvProtocolo",GXType.Int16,1,0) ,
            new ParDef("@WsvAmbiente",GXType.Int16,1,0) ,
            new ParDef("@WsvDescricao",GXType.VarChar,100,0) ,
            new ParDef("@AV11WsvCodigo",GXType.Decimal,10,0)
            };
            // P00XK2 always starts UnsMaxCodigo at 0. P00XK3 has no parameters because its table
            // name is a literal, and its SQL Server UPDLOCK hint holds the counter row until the
            // transaction ends, so the read and the P00XK4 update stay paired.
            def= new CursorDef[] {
                new CursorDef("P00XK2", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XK2)
               ,new CursorDef("P00XK3", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = 'TNUC011' ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00XK4", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00XK4)
               ,new CursorDef("P00XK5", "INSERT INTO [TNUC011]([WsvCodigo], [WsvAmbiente], [WsvProtocolo], [WsvServidor], [WsvURLBase], [WsvPorta], [WsvDescricao], [WsvTipo], [WsvDireccion]) VALUES(@WsvCodigo, @WsvAmbiente, @WsvProtocolo, @WsvServidor, @WsvURLBase, @WsvPorta, @WsvDescricao, @WsvTipo, @WsvDireccion)", GxErrorMask.GX_NOMASK,prmP00XK5)
               ,new CursorDef("P00XK6", "UPDATE [TNUC011] SET [WsvDireccion]=@WsvDireccion, [WsvTipo]=@WsvTipo, [WsvPorta]=@WsvPorta, [WsvURLBase]=@WsvURLBase, [WsvServidor]=@WsvServidor, [WsvProtocolo]=@WsvProtocolo, [WsvAmbiente]=@WsvAmbiente, [WsvDescricao]=@WsvDescricao  WHERE [WsvCodigo] = @AV11WsvCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00XK6)
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into the caller's one-element arrays, with each column going to the
      /// buffer slot of its index.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Only cursor 1 (P00XK3) returns rows. Column 1, UnsTabela, goes to buf[0] as a
               // string, and column 2, UnsCodigo, goes to buf[1] as a long; a stored 41 arrives as
               // 41L.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  return;
         }
      }

   }

}
