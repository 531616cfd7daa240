/*
 * Defines six statements: three keep the TNUC015 counter row and three save one TNUC011 service
 * row. Cursors 0 to 2 insert the counter with a starting value, read it under an update lock and
 * write the new value back. Cursors 3 to 5 insert, lock-read and update a service row. Only the
 * two reads return rows to getResults.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// Data-access definitions of pwiz005: the TNUC015 counter row of TNUC011 (insert, read with a lock,
   /// update) and the TNUC011 web-service rows (insert, read by code, update), the statements of its older
   /// build apnuc062__default with the web protocol column. The position in getCursors is the cursor number.
   /// </summary>
   public class pwiz005__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Null until the first getCursors call, then reused by every instance without being rebuilt.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Given in VALUES order, table first. UnsMaxCodigo is not a parameter and always
            // starts at 0.
            Object[] prmP00XK2 = new Object[] {
            new ParDef("@UnsTabela",GXType.VarChar,10,0) ,
            new ParDef("@UnsCodigo",GXType.Decimal,18,0)
            };
            // Code first, table second, because the UPDATE uses @UnsCodigo in SET before
            // @UnsTabela in WHERE. This is the reverse of the insert's order.
            Object[] prmP00XK4 = new Object[] {
            new ParDef("@UnsCodigo",GXType.Decimal,18,0) ,
            new ParDef("@UnsTabela",GXType.VarChar,10,0)
            };
            // Ten values in column order. The four marked Nullable (WsvPorta, WsvTipo,
            // WsvDireccion, WsvWebProtocol) may be written as NULL, and cursor 4 reads these same
            // four back with null flags.
            Object[] prmP00XK5 = new Object[] {
            new ParDef("@WsvCodigo",GXType.Decimal,10,0) ,
            new ParDef("@WsvAmbiente",GXType.Int16,1,0) ,
            new ParDef("@WsvProtocolo",GXType.Int16,1,0) ,
            new ParDef("@WsvServidor",GXType.VarChar,50,0) ,
            new ParDef("@WsvURLBase",GXType.VarChar,100,0) ,
            new ParDef("@WsvPorta",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@WsvDescricao",GXType.VarChar,100,0) ,
            new ParDef("@WsvTipo",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@WsvDireccion",GXType.VarChar,300,0){Nullable=true} ,
            new ParDef("@WsvWebProtocol",GXType.Int16,1,0){Nullable=true}
            };
            Object[] prmP00XK6 = new Object[] {
            new ParDef("@AV11WsvCodigo",GXType.Decimal,10,0)
            };
            // Same fields as the insert, but WsvCodigo moves to the end because it appears only in
            // the WHERE, so this update cannot change it.
            Object[] prmP00XK7 = new Object[] {
            new ParDef("@WsvDescricao",GXType.VarChar,100,0) ,
            new ParDef("@WsvAmbiente",GXType.Int16,1,0) ,
            new ParDef("@WsvProtocolo",GXType.Int16,1,0) ,
            new ParDef("@WsvServidor",GXType.VarChar,50,0) ,
            new ParDef("@WsvURLBase",GXType.VarChar,100,0) ,
            new ParDef("@WsvPorta",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@WsvTipo",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@WsvDireccion",GXType.VarChar,300,0){Nullable=true} ,
            new ParDef("@WsvWebProtocol",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@WsvCodigo",GXType.Decimal,10,0)
            };
            // P00XK3 hard-codes the TNUC011 counter row and takes an UPDLOCK, which SQL Server
            // holds to the end of the transaction. A second locking reader of that row waits until
            // the first commits. P00XK6 locks the service row the same way before P00XK7 rewrites
            // it.
            def= new CursorDef[] {
                new CursorDef("P00XK2", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XK2)
               ,new CursorDef("P00XK3", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = 'TNUC011' ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00XK4", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00XK4)
               ,new CursorDef("P00XK5", "INSERT INTO [TNUC011]([WsvCodigo], [WsvAmbiente], [WsvProtocolo], [WsvServidor], [WsvURLBase], [WsvPorta], [WsvDescricao], [WsvTipo], [WsvDireccion], [WsvWebProtocol]) VALUES(@WsvCodigo, @WsvAmbiente, @WsvProtocolo, @WsvServidor, @WsvURLBase, @WsvPorta, @WsvDescricao, @WsvTipo, @WsvDireccion, @WsvWebProtocol)", GxErrorMask.GX_NOMASK,prmP00XK5)
               ,new CursorDef("P00XK6", "SELECT TOP 1 [WsvCodigo], [WsvDescricao], [WsvAmbiente], [WsvProtocolo], [WsvServidor], [WsvURLBase], [WsvPorta], [WsvTipo], [WsvDireccion], [WsvWebProtocol] FROM [TNUC011] WITH (UPDLOCK) WHERE [WsvCodigo] = @AV11WsvCodigo ORDER BY [WsvCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00XK6,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00XK7", "UPDATE [TNUC011] SET [WsvDescricao]=@WsvDescricao, [WsvAmbiente]=@WsvAmbiente, [WsvProtocolo]=@WsvProtocolo, [WsvServidor]=@WsvServidor, [WsvURLBase]=@WsvURLBase, [WsvPorta]=@WsvPorta, [WsvTipo]=@WsvTipo, [WsvDireccion]=@WsvDireccion, [WsvWebProtocol]=@WsvWebProtocol  WHERE [WsvCodigo] = @WsvCodigo", GxErrorMask.GX_NOMASK,prmP00XK7)
            };
         }
      }

      /// <summary>
      /// Only cursors 1 and 4 return rows, so only they have cases; any other number leaves buf
      /// untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  return;
               // Each nullable column takes two slots: its value, then wasNull for that same
               // column, so ten columns fill fourteen slots. For example, WsvPorta (column 7) goes
               // to buf[6] as an int and its null flag to buf[7], so WsvTipo (column 8) lands in
               // buf[8].
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  ((short[]) buf[3])[0] = rslt.getShort(4) ;
                  ((string[]) buf[4])[0] = rslt.getVarchar(5) ;
                  ((string[]) buf[5])[0] = rslt.getVarchar(6) ;
                  ((int[]) buf[6])[0] = rslt.getInt(7) ;
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((short[]) buf[8])[0] = rslt.getShort(8) ;
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((string[]) buf[10])[0] = rslt.getVarchar(9) ;
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((short[]) buf[12])[0] = rslt.getShort(10) ;
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  return;
         }
      }

   }

}
