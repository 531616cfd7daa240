/*
 * Defines a locked read of the TNUC011 row whose code is fixed at 13 in the SQL, an update of that
 * row's protocol, server, base URL, port and address, and a full insert. getCursors wraps the
 * three definitions in four cursors. getResults copies the read's six columns into eight buffers,
 * adding a null flag after the port and after the address. With UPDLOCK, the read keeps an update
 * lock on the row until the transaction ends, so no other transaction can take the same lock on it
 * meanwhile.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// Data-access definitions of pnuc113: the TNUC011 row of code 13 (DorraVia Web), read with a lock and
   /// updated, or inserted when there is none (the insert of pwiz005__default). The position in getCursors
   /// is the cursor number; pnuc113 runs no statement through cursor 2, which holds the same insert.
   /// </summary>
   public class pnuc113__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The read is cursor 0 and the update cursor 1, while cursors 2 and 3 both wrap def[2],
         // the insert.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[2])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Parameters follow the markers of the update: first the five SET values, then
            // WsvCodigo for the WHERE. The port and address are nullable, so a null can be written
            // to them.
            Object[] prmP00EI3 = new Object[] {
            new ParDef("@WsvProtocolo",GXType.Int16,1,0) ,
            new ParDef("@WsvServidor",GXType.VarChar,50,0) ,
            new ParDef("@WsvURLBase",GXType.VarChar,100,0) ,
            new ParDef("@WsvPorta",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@WsvDireccion",GXType.VarChar,300,0){Nullable=true} ,
            new ParDef("@WsvCodigo",GXType.Decimal,10,0)
            };
            // Follows the insert's column order. Ambiente, description and type are set only by
            // this statement, since the update never touches them.
            Object[] prmP00EI5 = new Object[] {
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
            // The read takes no parameters because the code is a literal in its WHERE clause.
            def= new CursorDef[] {
                new CursorDef("P00EI2", "SELECT TOP 1 [WsvCodigo], [WsvProtocolo], [WsvServidor], [WsvURLBase], [WsvPorta], [WsvDireccion] FROM [TNUC011] WITH (UPDLOCK) WHERE [WsvCodigo] = 13 ORDER BY [WsvCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00EI3", "UPDATE [TNUC011] SET [WsvProtocolo]=@WsvProtocolo, [WsvServidor]=@WsvServidor, [WsvURLBase]=@WsvURLBase, [WsvPorta]=@WsvPorta, [WsvDireccion]=@WsvDireccion  WHERE [WsvCodigo] = @WsvCodigo", GxErrorMask.GX_NOMASK,prmP00EI3)
               ,new CursorDef("P00EI5", "INSERT INTO [TNUC011]([WsvCodigo], [WsvAmbiente], [WsvProtocolo], [WsvServidor], [WsvURLBase], [WsvPorta], [WsvDescricao], [WsvTipo], [WsvDireccion]) VALUES(@WsvCodigo, @WsvAmbiente, @WsvProtocolo, @WsvServidor, @WsvURLBase, @WsvPorta, @WsvDescricao, @WsvTipo, @WsvDireccion)", GxErrorMask.GX_NOMASK,prmP00EI5)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // wasNull is asked right after each nullable column is read, so buf[5] tells
               // whether the port was null and buf[7] whether the address was. These flags, not
               // the int or string values read, tell a null column apart.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                  ((int[]) buf[4])[0] = rslt.getInt(5) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6) ;
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  return;
         }
      }

   }

}
