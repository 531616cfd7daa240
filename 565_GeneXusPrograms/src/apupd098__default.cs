/*
 * Supplies the SQL statements of one database update step and copies the rows its two queries
 * return into the caller's buffers. getCursors builds the shared statement table on first use and
 * wraps each entry in a cursor object. The index of that object is the cursor number callers pass,
 * and getResults is later called with the same number to unpack a fetched row. Inserts and updates
 * run through UpdateCursor and the two selects through ForEachCursor. Here every cursor number
 * equals its position in def.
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
   /// Statements of update step 098 (apupd098, 535): P00OT2/P00OT3 insert or rewrite web service 18 (TNUC011),
   /// P00OT4 fills the two settings columns the step adds with the values a new installation gets from the
   /// wizard (pwiz004: 50 documents a request, 5000 mails a company), P00OT5 lists the companies (TNUC007),
   /// P00OT6 a RUC's first parameter row (TNUC032), P00OT7 inserts its link (TNUC024) and P00OT8 the task
   /// of type 17 (TNUC022).
   /// </summary>
   public class apupd098__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// A new array is returned on every call, but all entries wrap the same static definitions,
      /// so cursor 3 is always P00OT5 and cursor 4 always P00OT6. Reordering def would change what
      /// every caller's cursor number runs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         };
      }

      /// <summary>
      /// Static, so one set of definitions serves every instance. It stays null until
      /// cursorDefinitions first runs.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The table and its parameter lists are built only once; later calls find def set and
         // return at once.
         if ( def == null )
         {
            Object[] prmP00OT2;
            // Each ParDef gives the name, type, length and decimals of one placeholder, in the
            // order the placeholders appear in the INSERT text. The three marked Nullable can be
            // bound with a NULL value.
            prmP00OT2 = new Object[] {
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
            Object[] prmP00OT3;
            // Holds the same columns as P00OT2 without the key. The key comes last under another
            // name because it is the WHERE value, not a column being set.
            prmP00OT3 = new Object[] {
            new ParDef("@WsvDescricao",GXType.VarChar,100,0) ,
            new ParDef("@WsvAmbiente",GXType.Int16,4,0) ,
            new ParDef("@WsvProtocolo",GXType.Int16,4,0) ,
            new ParDef("@WsvServidor",GXType.VarChar,50,0) ,
            new ParDef("@WsvURLBase",GXType.VarChar,100,0) ,
            new ParDef("@WsvPorta",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@WsvTipo",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@WsvDireccion",GXType.VarChar,300,0){Nullable=true} ,
            new ParDef("@AV23WsvCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00OT6;
            prmP00OT6 = new Object[] {
            new ParDef("@AV10EmpRuc",GXType.Char,12,0)
            };
            Object[] prmP00OT7;
            prmP00OT7 = new Object[] {
            new ParDef("@UnrTabela",GXType.VarChar,50,0) ,
            new ParDef("@UnrChvSequencial",GXType.VarChar,200,0) ,
            new ParDef("@UnrCodigo",GXType.Decimal,18,0)
            };
            // Only six values are bound. The INSERT writes TarUltExecucao and TarAtivaOld from
            // literals in its own text, so callers never supply them.
            Object[] prmP00OT8;
            prmP00OT8 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,4,0)
            };
            // The order here fixes the def indexes that getCursors uses: P00OT4 is def[2] and
            // P00OT5 is def[3]. P00OT4 has no WHERE and no parameters, so it writes both fixed
            // values into every row of GALRORIO. P00OT5 and P00OT6 read WITH (NOLOCK), so they
            // take no shared locks and can see uncommitted rows. P00OT6 returns at most one row,
            // the lowest PrmCodigo for the given RUC.
            def= new CursorDef[] {
                new CursorDef("P00OT2", "INSERT INTO [TNUC011]([WsvCodigo], [WsvAmbiente], [WsvProtocolo], [WsvServidor], [WsvURLBase], [WsvPorta], [WsvDescricao], [WsvTipo], [WsvDireccion]) VALUES(@WsvCodigo, @WsvAmbiente, @WsvProtocolo, @WsvServidor, @WsvURLBase, @WsvPorta, @WsvDescricao, @WsvTipo, @WsvDireccion)", GxErrorMask.GX_NOMASK,prmP00OT2)
               ,new CursorDef("P00OT3", "UPDATE [TNUC011] SET [WsvDescricao]=@WsvDescricao, [WsvAmbiente]=@WsvAmbiente, [WsvProtocolo]=@WsvProtocolo, [WsvServidor]=@WsvServidor, [WsvURLBase]=@WsvURLBase, [WsvPorta]=@WsvPorta, [WsvTipo]=@WsvTipo, [WsvDireccion]=@WsvDireccion  WHERE [WsvCodigo] = @AV23WsvCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OT3)
               ,new CursorDef("P00OT4", "UPDATE [GALRORIO] SET [ParQtdDocRequisicao]=50, [ParQtdEmailEmpresa]=5000 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {})
               ,new CursorDef("P00OT5", "SELECT [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00OT6", "SELECT TOP 1 [EmpRuc], [PrmCodigo] FROM [TNUC032] WITH (NOLOCK) WHERE [EmpRuc] = @AV10EmpRuc ORDER BY [EmpRuc], [PrmCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OT6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00OT7", "INSERT INTO [TNUC024]([UnrTabela], [UnrChvSequencial], [UnrCodigo]) VALUES(@UnrTabela, @UnrChvSequencial, @UnrCodigo)", GxErrorMask.GX_NOMASK,prmP00OT7)
               ,new CursorDef("P00OT8", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00OT8)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only cursors 3 and 4 return rows. Every other number is a write statement, matches no
         // case and leaves buf untouched.
         switch ( cursor )
         {
               // P00OT5 row. EmpRuc is read as 12 characters, the same width as the @AV10EmpRuc
               // parameter of cursor 4, so a RUC read here fits that parameter. EmpCodigo goes
               // into buf[1] as a long.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // P00OT6 row. It uses the same slot layout as cursor 3, with PrmCodigo landing in
               // buf[1] where cursor 3 puts EmpCodigo.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

   }

}
