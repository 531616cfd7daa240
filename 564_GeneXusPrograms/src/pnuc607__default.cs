/*
 * Defines the SQL Server statements one procedure runs against the currency table TCFE003, its
 * rate history TCFE003Historico and the service settings in TNUC011, and copies each query's
 * columns back into the caller's buffers. getCursors builds the cursor array, and a cursor's
 * position in it is the number the caller executes. Two slots are null, so from position 4 on a
 * cursor's number is ahead of its index in def. The definitions are built once into a static array
 * shared by every instance. Reads that come before a write take UPDLOCK so the row stays locked
 * until the write; plain reads use NOLOCK.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of pnuc607 (035, the currencies' exchange rates from the BCU and their history), which
   /// no part holds, written from its routines as its sibling ainicializarcotizaciones' statements read
   /// the same tables: the currencies to ask the BCU for (TCFE003, MdaBCUBuscar 'S'), a day's rate in the
   /// history (TCFE003Historico), a currency's current rate read for update and updated, a day's history
   /// row read for update, updated or inserted, the history's count and its oldest row deleted, and the
   /// rate service's settings (TNUC011). Cursors 4 and 7 are run by no routine of the procedure.
   /// </summary>
   public class pnuc607__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array of cursor objects on each call, over the shared definitions. Because
      /// of the nulls at positions 4 and 7, cursor 5 runs def[4] (P01BJ7), cursor 8 runs def[6]
      /// (P01BJ10) and cursor 13 runs def[11] (P01BJ15).
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first so that def is filled before the array below indexes it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,null
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,null
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         };
      }

      /// <summary>
      /// Static, so the definitions built by the first instance are reused by all later ones; the
      /// order of entries is what ties each one to a cursor number.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Builds the definitions only once; later calls leave the existing array untouched.
         if ( def == null )
         {
            Object[] prmP01BJ2;
            // P01BJ2 filters on the literal 'S', so it takes no parameters.
            prmP01BJ2 = new Object[] {
            
            } ;
            Object[] prmP01BJ3;
            // Parameter order follows the placeholders of P01BJ3, and the caller passes its values
            // in that same order.
            prmP01BJ3 = new Object[] {
            new ParDef("@MdaSequencial",GXType.Decimal,10,0) ,
            new ParDef("@AV32item__Mdabcufecha",GXType.DateTime,8,5) ,
            new ParDef("@AV32item__Mdacodigo",GXType.VarChar,200,0)
            } ;
            Object[] prmP01BJ4;
            prmP01BJ4 = new Object[] {
            new ParDef("@AV20MdaCodigo",GXType.VarChar,200,0)
            } ;
            Object[] prmP01BJ5;
            // Every value column is nullable so the update can write a missing date, issuer or
            // rate; only the key MdaSequencial is not.
            prmP01BJ5 = new Object[] {
            new ParDef("@MdaBCUFecha",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@MdaBCUEmisor",GXType.VarChar,200,0){Nullable=true} ,
            new ParDef("@MdaBCUCotCompra",GXType.Decimal,18,2){Nullable=true} ,
            new ParDef("@MdaBCUCotVenta",GXType.Decimal,18,2){Nullable=true} ,
            new ParDef("@MdaBCUArbitraje",GXType.Decimal,18,2){Nullable=true} ,
            new ParDef("@MdaSequencial",GXType.Decimal,10,0)
            } ;
            Object[] prmP01BJ7;
            prmP01BJ7 = new Object[] {
            new ParDef("@AV25CotizacionDados__Fecha",GXType.DateTime,8,5) ,
            new ParDef("@AV20MdaCodigo",GXType.VarChar,200,0)
            } ;
            Object[] prmP01BJ8;
            // The four values come first and the key pair last, matching the SET list and then the
            // WHERE clause of P01BJ8.
            prmP01BJ8 = new Object[] {
            new ParDef("@HistMdaBCUEmisor",GXType.VarChar,200,0) ,
            new ParDef("@HistMdaBCUCotCompra",GXType.Decimal,18,2) ,
            new ParDef("@HistMdaBCUCotVenta",GXType.Decimal,18,2) ,
            new ParDef("@HistMdaBCUArbitraje",GXType.Decimal,18,2) ,
            new ParDef("@MdaSequencial",GXType.Decimal,10,0) ,
            new ParDef("@HistMdaBCUFecha",GXType.DateTime,8,5)
            } ;
            Object[] prmP01BJ10;
            // Seven values in the column order of the INSERT in P01BJ10; unlike the nullable
            // parameters of P01BJ5, none of these may be null.
            prmP01BJ10 = new Object[] {
            new ParDef("@MdaSequencial",GXType.Decimal,10,0) ,
            new ParDef("@HistMdaBCUFecha",GXType.DateTime,8,5) ,
            new ParDef("@HistMdaCodigo",GXType.VarChar,200,0) ,
            new ParDef("@HistMdaBCUEmisor",GXType.VarChar,200,0) ,
            new ParDef("@HistMdaBCUCotCompra",GXType.Decimal,18,2) ,
            new ParDef("@HistMdaBCUCotVenta",GXType.Decimal,18,2) ,
            new ParDef("@HistMdaBCUArbitraje",GXType.Decimal,18,2)
            } ;
            Object[] prmP01BJ11;
            prmP01BJ11 = new Object[] {
            
            } ;
            Object[] prmP01BJ12;
            // P01BJ12 and P01BJ13 take the same pair, currency number and code, one to count a
            // currency's history rows and the other to find its earliest one.
            prmP01BJ12 = new Object[] {
            new ParDef("@MdaSequencial",GXType.Decimal,10,0) ,
            new ParDef("@AV20MdaCodigo",GXType.VarChar,200,0)
            } ;
            Object[] prmP01BJ13;
            prmP01BJ13 = new Object[] {
            new ParDef("@MdaSequencial",GXType.Decimal,10,0) ,
            new ParDef("@AV20MdaCodigo",GXType.VarChar,200,0)
            } ;
            Object[] prmP01BJ14;
            // Key pair of a history row: the delete removes only the row with this currency number
            // and date, which is the pair P01BJ13 returns.
            prmP01BJ14 = new Object[] {
            new ParDef("@MdaSequencial",GXType.Decimal,10,0) ,
            new ParDef("@HistMdaBCUFecha",GXType.DateTime,8,5)
            } ;
            Object[] prmP01BJ15;
            prmP01BJ15 = new Object[] {
            new ParDef("@AV21WsvCodigo",GXType.Decimal,10,0)
            } ;
            // Entries follow the non-null positions of getCursors in order. P01BJ3 checks whether
            // a currency has a history row for a date and code. P01BJ4 locks the first TCFE003 row
            // with a code, and P01BJ5 rewrites it by MdaSequencial. P01BJ7 locks a history row by
            // date and code; P01BJ8 rewrites such a row and P01BJ10 inserts one. P01BJ11 matches
            // P01BJ2 except that it drops MdaBCUFecha. P01BJ13 sorts by date and locks the
            // earliest row so that P01BJ14 can delete it.
            def= new CursorDef[] {
                new CursorDef("P01BJ2", "SELECT [MdaSequencial], [MdaBCUGrupo], [MdaBCUCod], [MdaBCUBuscar], [MdaCodigo], [MdaBCUFecha] FROM [TCFE003] WITH (NOLOCK) WHERE [MdaBCUBuscar] = 'S' ORDER BY [MdaSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BJ2, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01BJ3", "SELECT TOP 1 [MdaSequencial], [HistMdaBCUFecha], [HistMdaCodigo] FROM [TCFE003Historico] WITH (NOLOCK) WHERE [MdaSequencial] = @MdaSequencial and [HistMdaBCUFecha] = @AV32item__Mdabcufecha and [HistMdaCodigo] = @AV32item__Mdacodigo ORDER BY [MdaSequencial], [HistMdaBCUFecha] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BJ3, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01BJ4", "SELECT TOP 1 [MdaCodigo], [MdaBCUFecha], [MdaBCUEmisor], [MdaBCUCotCompra], [MdaBCUCotVenta], [MdaBCUArbitraje], [MdaSequencial] FROM [TCFE003] WITH (UPDLOCK) WHERE [MdaCodigo] = @AV20MdaCodigo ORDER BY [MdaSequencial] ", true, GxErrorMask.GX_NOMASK, false, this,prmP01BJ4, 1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01BJ5", "UPDATE [TCFE003] SET [MdaBCUFecha]=@MdaBCUFecha, [MdaBCUEmisor]=@MdaBCUEmisor, [MdaBCUCotCompra]=@MdaBCUCotCompra, [MdaBCUCotVenta]=@MdaBCUCotVenta, [MdaBCUArbitraje]=@MdaBCUArbitraje  WHERE [MdaSequencial] = @MdaSequencial", GxErrorMask.GX_NOMASK,prmP01BJ5)
               ,new CursorDef("P01BJ7", "SELECT TOP 1 [HistMdaCodigo], [HistMdaBCUFecha], [HistMdaBCUEmisor], [HistMdaBCUCotCompra], [HistMdaBCUCotVenta], [HistMdaBCUArbitraje], [MdaSequencial] FROM [TCFE003Historico] WITH (UPDLOCK) WHERE ([HistMdaBCUFecha] = @AV25CotizacionDados__Fecha) AND ([HistMdaCodigo] = @AV20MdaCodigo) ORDER BY [MdaSequencial], [HistMdaBCUFecha] ", true, GxErrorMask.GX_NOMASK, false, this,prmP01BJ7, 1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01BJ8", "UPDATE [TCFE003Historico] SET [HistMdaBCUEmisor]=@HistMdaBCUEmisor, [HistMdaBCUCotCompra]=@HistMdaBCUCotCompra, [HistMdaBCUCotVenta]=@HistMdaBCUCotVenta, [HistMdaBCUArbitraje]=@HistMdaBCUArbitraje  WHERE [MdaSequencial] = @MdaSequencial AND [HistMdaBCUFecha] = @HistMdaBCUFecha", GxErrorMask.GX_NOMASK,prmP01BJ8)
               ,new CursorDef("P01BJ10", "INSERT INTO [TCFE003Historico]([MdaSequencial], [HistMdaBCUFecha], [HistMdaCodigo], [HistMdaBCUEmisor], [HistMdaBCUCotCompra], [HistMdaBCUCotVenta], [HistMdaBCUArbitraje]) VALUES(@MdaSequencial, @HistMdaBCUFecha, @HistMdaCodigo, @HistMdaBCUEmisor, @HistMdaBCUCotCompra, @HistMdaBCUCotVenta, @HistMdaBCUArbitraje)", GxErrorMask.GX_NOMASK,prmP01BJ10)
               ,new CursorDef("P01BJ11", "SELECT [MdaSequencial], [MdaBCUGrupo], [MdaBCUCod], [MdaBCUBuscar], [MdaCodigo] FROM [TCFE003] WITH (NOLOCK) WHERE [MdaBCUBuscar] = 'S' ORDER BY [MdaSequencial] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BJ11, 100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01BJ12", "SELECT COUNT(*) FROM [TCFE003Historico] WITH (NOLOCK) WHERE [MdaSequencial] = @MdaSequencial and [HistMdaCodigo] = @AV20MdaCodigo ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BJ12, 1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01BJ13", "SELECT TOP 1 [MdaSequencial], [HistMdaCodigo], [HistMdaBCUFecha] FROM [TCFE003Historico] WITH (UPDLOCK) WHERE [MdaSequencial] = @MdaSequencial and [HistMdaCodigo] = @AV20MdaCodigo ORDER BY [MdaSequencial], [HistMdaBCUFecha] ", true, GxErrorMask.GX_NOMASK, false, this,prmP01BJ13, 1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01BJ14", "DELETE FROM [TCFE003Historico]  WHERE [MdaSequencial] = @MdaSequencial AND [HistMdaBCUFecha] = @HistMdaBCUFecha", GxErrorMask.GX_NOMASK,prmP01BJ14)
               ,new CursorDef("P01BJ15", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvProtocolo], [WsvPorta], [WsvTimeOut], [WsvURLBase] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV21WsvCodigo ORDER BY [WsvCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BJ15, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a query cursor into the caller's one-element buffers. The cases
      /// are cursor numbers from getCursors, not def indexes, and the write cursors 3, 6, 8 and 12
      /// have no case because they return no rows. Each wasNull follows the read of the same
      /// column, so a nullable column fills a value slot and then its null flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P01BJ2 fills nine slots, with null flags after MdaBCUGrupo, MdaBCUCod and
               // MdaBCUFecha; MdaBCUBuscar is always 'S' here because of the filter.
               case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((short[]) buf[3])[0] = rslt.getShort(3);
                     ((bool[]) buf[4])[0] = rslt.wasNull(3);
                     ((string[]) buf[5])[0] = rslt.getVarchar(4);
                     ((string[]) buf[6])[0] = rslt.getVarchar(5);
                     ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
                     ((bool[]) buf[8])[0] = rslt.wasNull(6);
                     return;
               // P01BJ3 returns only key columns, so reaching this case means the history row for
               // that date exists.
               case 1 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     return;
               // P01BJ4 fills twelve slots, and every rate and date column carries a null flag,
               // matching the nullable parameters of P01BJ5.
               case 2 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((string[]) buf[3])[0] = rslt.getVarchar(3);
                     ((bool[]) buf[4])[0] = rslt.wasNull(3);
                     ((decimal[]) buf[5])[0] = rslt.getDecimal(4);
                     ((bool[]) buf[6])[0] = rslt.wasNull(4);
                     ((decimal[]) buf[7])[0] = rslt.getDecimal(5);
                     ((bool[]) buf[8])[0] = rslt.wasNull(5);
                     ((decimal[]) buf[9])[0] = rslt.getDecimal(6);
                     ((bool[]) buf[10])[0] = rslt.wasNull(6);
                     ((long[]) buf[11])[0] = rslt.getLong(7);
                     return;
               // Cursor 5 is P01BJ7: the history row's columns, read with no null flags.
               case 5 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                     ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                     ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                     ((long[]) buf[6])[0] = rslt.getLong(7);
                     return;
               // Cursor 9 is P01BJ11: the same as case 0 without the date, in seven slots.
               case 9 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((short[]) buf[3])[0] = rslt.getShort(3);
                     ((bool[]) buf[4])[0] = rslt.wasNull(3);
                     ((string[]) buf[5])[0] = rslt.getVarchar(4);
                     ((string[]) buf[6])[0] = rslt.getVarchar(5);
                     return;
               // Cursor 10 is P01BJ12; its COUNT(*) arrives in buf[0] as a short.
               case 10 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     return;
               // Cursor 11 is P01BJ13: the earliest history date of the currency, which is the key
               // cursor 12 (P01BJ14) deletes by.
               case 11 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                     return;
               // Cursor 13 is P01BJ15: WsvPorta is read as an int and WsvTimeOut as a long, each
               // with a null flag, while WsvProtocolo is read as a short without one.
               case 13 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((int[]) buf[3])[0] = rslt.getInt(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((long[]) buf[5])[0] = rslt.getLong(5);
                     ((bool[]) buf[6])[0] = rslt.wasNull(5);
                     ((string[]) buf[7])[0] = rslt.getVarchar(6);
                     return;
         }
      }

   }

}
