/*
 * Supplies the SQL of an update step: a blanket stamp on the companies, an insert of one
 * web-service row, and a locked read and rewrite of that row. It also scans per-RUC e-mail
 * settings and rewrites single RUCs under a lock. getCursors wraps the lazily built static def
 * table, one cursor per entry in the same order, so the cursor number a caller passes equals the
 * def index. getResults unpacks the four select cursors, 2, 5, 6 and 9, into the caller's buffer
 * arrays. The locked selects use UPDLOCK, which holds the row until the transaction ends, so no
 * other writer can change it between the read and the UPDATE that follows.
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
   /// Statements of update step 126 (apupd126, 055): P010M2 stamps the companies' change time (TNUC007),
   /// P010M3 inserts web service 22 (TNUC011), P010M4/P010M5 read and rewrite it when it stands, P010M7
   /// lists the companies' e-mail timeouts (TNUC007RUT), P010M8/P010M9 and P010M11/P010M12 read and
   /// rewrite one company's timeout (raised to 30, lowered to 180).
   /// </summary>
   public class apupd126__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor numbers map as follows: 0 is P010M2, 1 P010M3, 2 P010M4, 3 P010M5, 4 P010M6, 5
      /// P010M7, 6 P010M8, 7 P010M9, 8 P010M10, 9 P010M11, 10 P010M12 and 11 P010M13. Each
      /// statement name's number is the cursor number plus 2.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         };
      }

      /// <summary>
      /// Static and shared by every instance; it stays null until the first getCursors call fills
      /// it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP010M2;
            // Marked Nullable, so the stamp can also be bound as NULL.
            prmP010M2 = new Object[] {
            new ParDef("@EmpFchHorCambiado",GXType.DateTime,8,5){Nullable=true}
            };
            Object[] prmP010M3;
            prmP010M3 = new Object[] {
            new ParDef("@WsvCodigo",GXType.Decimal,10,0) ,
            new ParDef("@WsvAmbiente",GXType.Int16,4,0) ,
            new ParDef("@WsvProtocolo",GXType.Int16,4,0) ,
            new ParDef("@WsvServidor",GXType.VarChar,50,0) ,
            new ParDef("@WsvURLBase",GXType.VarChar,100,0) ,
            new ParDef("@WsvPorta",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@WsvDescricao",GXType.VarChar,100,0) ,
            new ParDef("@WsvTipo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@WsvDireccion",GXType.VarChar,300,0){Nullable=true}
            };
            Object[] prmP010M4;
            // Only the key is bound. P010M4 also says TOP 1, so at most one row comes back.
            prmP010M4 = new Object[] {
            new ParDef("@AV52WsvCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP010M5;
            // P010M6 uses this list too. The key comes last because it is the WHERE value, after
            // the eight SET values in the order of the text.
            prmP010M5 = new Object[] {
            new ParDef("@WsvDescricao",GXType.VarChar,100,0) ,
            new ParDef("@WsvAmbiente",GXType.Int16,4,0) ,
            new ParDef("@WsvProtocolo",GXType.Int16,4,0) ,
            new ParDef("@WsvServidor",GXType.VarChar,50,0) ,
            new ParDef("@WsvURLBase",GXType.VarChar,100,0) ,
            new ParDef("@WsvPorta",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@WsvTipo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@WsvDireccion",GXType.VarChar,300,0){Nullable=true} ,
            new ParDef("@WsvCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP010M8;
            prmP010M8 = new Object[] {
            new ParDef("@AV61AuxEmpRuc",GXType.Char,12,0)
            };
            // P010M9, P010M10, P010M12 and P010M13 share this list and have identical text. The
            // timeout comes first and the RUC last, as in the statement.
            Object[] prmP010M9;
            prmP010M9 = new Object[] {
            new ParDef("@EmpEmailTimeout",GXType.Decimal,18,0) ,
            new ParDef("@EmpRuc",GXType.Char,12,0)
            };
            // P010M2 has no WHERE, so every TNUC007 row gets the same stamp. P010M7 reads WITH
            // (NOLOCK), taking no shared locks, and returns every RUC in order. P010M8 and P010M11
            // have the same text and parameter list. Identical statements still get separate
            // entries, so each has its own cursor number and its own cursor object.
            def= new CursorDef[] {
                new CursorDef("P010M2", "UPDATE [TNUC007] SET [EmpFchHorCambiado]=@EmpFchHorCambiado ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010M2)
               ,new CursorDef("P010M3", "INSERT INTO [TNUC011]([WsvCodigo], [WsvAmbiente], [WsvProtocolo], [WsvServidor], [WsvURLBase], [WsvPorta], [WsvDescricao], [WsvTipo], [WsvDireccion]) VALUES(@WsvCodigo, @WsvAmbiente, @WsvProtocolo, @WsvServidor, @WsvURLBase, @WsvPorta, @WsvDescricao, @WsvTipo, @WsvDireccion)", GxErrorMask.GX_NOMASK,prmP010M3)
               ,new CursorDef("P010M4", "SELECT TOP 1 [WsvCodigo], [WsvDescricao], [WsvAmbiente], [WsvProtocolo], [WsvServidor], [WsvURLBase], [WsvPorta], [WsvTipo], [WsvDireccion] FROM [TNUC011] WITH (UPDLOCK) WHERE [WsvCodigo] = @AV52WsvCodigo ORDER BY [WsvCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP010M4,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P010M5", "UPDATE [TNUC011] SET [WsvDescricao]=@WsvDescricao, [WsvAmbiente]=@WsvAmbiente, [WsvProtocolo]=@WsvProtocolo, [WsvServidor]=@WsvServidor, [WsvURLBase]=@WsvURLBase, [WsvPorta]=@WsvPorta, [WsvTipo]=@WsvTipo, [WsvDireccion]=@WsvDireccion  WHERE [WsvCodigo] = @WsvCodigo", GxErrorMask.GX_NOMASK,prmP010M5)
               ,new CursorDef("P010M6", "UPDATE [TNUC011] SET [WsvDescricao]=@WsvDescricao, [WsvAmbiente]=@WsvAmbiente, [WsvProtocolo]=@WsvProtocolo, [WsvServidor]=@WsvServidor, [WsvURLBase]=@WsvURLBase, [WsvPorta]=@WsvPorta, [WsvTipo]=@WsvTipo, [WsvDireccion]=@WsvDireccion  WHERE [WsvCodigo] = @WsvCodigo", GxErrorMask.GX_NOMASK,prmP010M5)
               ,new CursorDef("P010M7", "SELECT [EmpRuc], [EmpEmailTimeout] FROM [TNUC007RUT] WITH (NOLOCK) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P010M8", "SELECT TOP 1 [EmpRuc], [EmpEmailTimeout] FROM [TNUC007RUT] WITH (UPDLOCK) WHERE [EmpRuc] = @AV61AuxEmpRuc ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK, false, this,prmP010M8,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P010M9", "UPDATE [TNUC007RUT] SET [EmpEmailTimeout]=@EmpEmailTimeout  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK,prmP010M9)
               ,new CursorDef("P010M10", "UPDATE [TNUC007RUT] SET [EmpEmailTimeout]=@EmpEmailTimeout  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK,prmP010M9)
               ,new CursorDef("P010M11", "SELECT TOP 1 [EmpRuc], [EmpEmailTimeout] FROM [TNUC007RUT] WITH (UPDLOCK) WHERE [EmpRuc] = @AV61AuxEmpRuc ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK, false, this,prmP010M8,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P010M12", "UPDATE [TNUC007RUT] SET [EmpEmailTimeout]=@EmpEmailTimeout  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK,prmP010M9)
               ,new CursorDef("P010M13", "UPDATE [TNUC007RUT] SET [EmpEmailTimeout]=@EmpEmailTimeout  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK,prmP010M9)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only the select cursors fill buf; the write cursors match no case.
         switch ( cursor )
         {
               // P010M4 row. Buffer slots stop following column numbers once nullable columns
               // appear, because each of WsvPorta, WsvTipo and WsvDireccion is followed by its
               // wasNull flag. So column 7 goes to buf[6] with its flag in buf[7], column 8 to
               // buf[8] with its flag in buf[9], and column 9 to buf[10] with its flag in buf[11].
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((short[]) buf[8])[0] = rslt.getShort(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((string[]) buf[10])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  return;
               // P010M7, P010M8 and P010M11 all select EmpRuc and EmpEmailTimeout in that order,
               // so one layout serves all three. The Decimal(18) timeout is read into a long.
               case 5 :
               case 6 :
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

   }

}
