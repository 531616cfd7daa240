/*
 * Supplies the SQL Server statements, their parameter lists and the row readers behind
 * ainicializarcotizaciones' cursors, all addressed by position. getCursors calls
 * cursorDefinitions, which fills the shared static def array once. It then wraps each definition
 * in a ForEachCursor for a SELECT or an UpdateCursor for an UPDATE, INSERT or DELETE. A
 * definition's index in that array is both the cursor number the caller opens and the case
 * getResults switches on. Cursor n runs the statement named P01HG(n+2), so cursor 0 is P01HG2 and
 * cursor 12 is P01HG14.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The statements of ainicializarcotizaciones (no part holds them), written from its use of each:
   /// the currencies to ask the BCU for (MdaBCUBuscar 'S') in TCFE003, each currency's current rate,
   /// its rate history in TCFE003Historico (one row a day; the oldest are deleted first) and the
   /// rate service's settings in TNUC011. Statements 3 and 6 are run by no path of the procedure.
   /// </summary>
   public class ainicializarcotizaciones__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds a new cursor array on every call over the one shared set of definitions. The
      /// thirteen entries must stay in def order, because an entry's position is its cursor number
      /// for the caller and its case label in getResults. Entries 2, 3, 5, 6, 7 and 11 are
      /// UpdateCursor because their statements write and return no rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
       };
      }

      /// <summary>
      /// Static, so one set of definitions serves every instance of this helper. It is null until
      /// cursorDefinitions first runs, and def[k] always holds statement P01HG(k+2).
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check makes the building happen only on the first call. The parameter arrays
         // below are locals that outlive this method only through the CursorDef entries that hold
         // them.
         if ( def == null )
         {
            // P01HG2 binds nothing because its filter compares MdaBCUBuscar with a literal written
            // into the SQL text.
            Object[] prmP01HG2;
            prmP01HG2 = new Object[] {
            };
            Object[] prmP01HG3;
            // Binds the currency code as a VarChar of 3 for P01HG3's TOP 1 read. The same
            // parameter name appears again with its own ParDef in prmP01HG6, prmP01HG11 and
            // prmP01HG12.
            prmP01HG3 = new Object[] {
            new ParDef("@AV12MdaCodigo",GXType.VarChar,3,0)
            };
            // Shared by P01HG4 and P01HG5, whose UPDATE text is identical. The entries follow the
            // statement's placeholder order: the five SET values come first, each Nullable so
            // those columns may be written as NULL, and then the MdaSequencial key, which is not
            // nullable. The Nullable marks match the wasNull reads in case 1 of getResults.
            Object[] prmP01HG4;
            prmP01HG4 = new Object[] {
            new ParDef("@MdaBCUFecha",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@MdaBCUEmisor",GXType.VarChar,20,0){Nullable=true} ,
            new ParDef("@MdaBCUCotCompra",GXType.Decimal,17,6){Nullable=true} ,
            new ParDef("@MdaBCUCotVenta",GXType.Decimal,17,6){Nullable=true} ,
            new ParDef("@MdaBCUArbitraje",GXType.Decimal,17,6){Nullable=true} ,
            new ParDef("@MdaSequencial",GXType.Decimal,10,0)
            };
            // Date first, then code, matching the two placeholders of P01HG6's WHERE. The date is
            // bound as Date rather than DateTime, like the other history-date parameters.
            Object[] prmP01HG6;
            prmP01HG6 = new Object[] {
            new ParDef("@AV22CotizacionDados__Fecha",GXType.Date,8,0) ,
            new ParDef("@AV12MdaCodigo",GXType.VarChar,3,0)
            };
            // Shared by P01HG7 and P01HG8: the four new values, then the MdaSequencial and
            // HistMdaBCUFecha pair that the WHERE needs. Unlike prmP01HG4, none of these is marked
            // Nullable.
            Object[] prmP01HG7;
            prmP01HG7 = new Object[] {
            new ParDef("@HistMdaBCUEmisor",GXType.VarChar,20,0) ,
            new ParDef("@HistMdaBCUCotCompra",GXType.Decimal,17,6) ,
            new ParDef("@HistMdaBCUCotVenta",GXType.Decimal,17,6) ,
            new ParDef("@HistMdaBCUArbitraje",GXType.Decimal,17,6) ,
            new ParDef("@MdaSequencial",GXType.Decimal,10,0) ,
            new ParDef("@HistMdaBCUFecha",GXType.Date,8,0)
            };
            // Follows the INSERT column list: the key pair, then the currency code and the four
            // values. The code is stored on each history row so that P01HG6, P01HG11 and P01HG12
            // can filter by it.
            Object[] prmP01HG9;
            prmP01HG9 = new Object[] {
            new ParDef("@MdaSequencial",GXType.Decimal,10,0) ,
            new ParDef("@HistMdaBCUFecha",GXType.Date,8,0) ,
            new ParDef("@HistMdaCodigo",GXType.VarChar,3,0) ,
            new ParDef("@HistMdaBCUEmisor",GXType.VarChar,20,0) ,
            new ParDef("@HistMdaBCUCotCompra",GXType.Decimal,17,6) ,
            new ParDef("@HistMdaBCUCotVenta",GXType.Decimal,17,6) ,
            new ParDef("@HistMdaBCUArbitraje",GXType.Decimal,17,6)
            };
            // P01HG10, like P01HG2, has its only filter written into the SQL text and binds
            // nothing.
            Object[] prmP01HG10;
            prmP01HG10 = new Object[] {
            };
            // Sequence then code for P01HG11's COUNT. prmP01HG12 binds the same pair for P01HG12,
            // so the count and the oldest-row lookup cover the same set of history rows.
            Object[] prmP01HG11;
            prmP01HG11 = new Object[] {
            new ParDef("@MdaSequencial",GXType.Decimal,10,0) ,
            new ParDef("@AV12MdaCodigo",GXType.VarChar,3,0)
            };
            Object[] prmP01HG12;
            prmP01HG12 = new Object[] {
            new ParDef("@MdaSequencial",GXType.Decimal,10,0) ,
            new ParDef("@AV12MdaCodigo",GXType.VarChar,3,0)
            };
            // Key pair for P01HG13's DELETE. The caller can fill it from the MdaSequencial and
            // HistMdaBCUFecha that P01HG12 returns in slots 0 and 2 of case 10, which removes
            // exactly the row just read.
            Object[] prmP01HG13;
            prmP01HG13 = new Object[] {
            new ParDef("@MdaSequencial",GXType.Decimal,10,0) ,
            new ParDef("@HistMdaBCUFecha",GXType.Date,8,0)
            };
            Object[] prmP01HG14;
            prmP01HG14 = new Object[] {
            new ParDef("@AV8WsvCodigo",GXType.Decimal,10,0)
            };
            // UPDLOCK in P01HG3, P01HG6 and P01HG12 holds an update lock on the row read until the
            // transaction ends, so the UPDATE or DELETE that follows by the same key acts on that
            // row while other writers wait. The list reads use NOLOCK and can see uncommitted
            // rows. P01HG12 filters on one MdaSequencial and orders by HistMdaBCUFecha, so TOP 1
            // yields the earliest date: with rows for days 1, 2 and 3 it returns day 1.
            def = new CursorDef[] {
                new CursorDef("P01HG2", "SELECT [MdaBCUGrupo], [MdaBCUCod], [MdaBCUBuscar], [MdaCodigo], [MdaBCUFecha], [MdaSequencial] FROM [TCFE003] WITH (NOLOCK) WHERE [MdaBCUBuscar] = 'S' ORDER BY [MdaSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HG2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01HG3", "SELECT TOP 1 [MdaCodigo], [MdaBCUFecha], [MdaBCUEmisor], [MdaBCUCotCompra], [MdaBCUCotVenta], [MdaBCUArbitraje], [MdaSequencial] FROM [TCFE003] WITH (UPDLOCK) WHERE [MdaCodigo] = @AV12MdaCodigo ORDER BY [MdaSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HG3,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01HG4", "UPDATE [TCFE003] SET [MdaBCUFecha]=@MdaBCUFecha, [MdaBCUEmisor]=@MdaBCUEmisor, [MdaBCUCotCompra]=@MdaBCUCotCompra, [MdaBCUCotVenta]=@MdaBCUCotVenta, [MdaBCUArbitraje]=@MdaBCUArbitraje  WHERE [MdaSequencial] = @MdaSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01HG4)
               ,new CursorDef("P01HG5", "UPDATE [TCFE003] SET [MdaBCUFecha]=@MdaBCUFecha, [MdaBCUEmisor]=@MdaBCUEmisor, [MdaBCUCotCompra]=@MdaBCUCotCompra, [MdaBCUCotVenta]=@MdaBCUCotVenta, [MdaBCUArbitraje]=@MdaBCUArbitraje  WHERE [MdaSequencial] = @MdaSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01HG4)
               ,new CursorDef("P01HG6", "SELECT TOP 1 [HistMdaCodigo], [HistMdaBCUFecha], [HistMdaBCUEmisor], [HistMdaBCUCotCompra], [HistMdaBCUCotVenta], [HistMdaBCUArbitraje], [MdaSequencial] FROM [TCFE003Historico] WITH (UPDLOCK) WHERE ([HistMdaBCUFecha] = @AV22CotizacionDados__Fecha) AND ([HistMdaCodigo] = @AV12MdaCodigo) ORDER BY [MdaSequencial], [HistMdaBCUFecha] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HG6,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01HG7", "UPDATE [TCFE003Historico] SET [HistMdaBCUEmisor]=@HistMdaBCUEmisor, [HistMdaBCUCotCompra]=@HistMdaBCUCotCompra, [HistMdaBCUCotVenta]=@HistMdaBCUCotVenta, [HistMdaBCUArbitraje]=@HistMdaBCUArbitraje  WHERE [MdaSequencial] = @MdaSequencial AND [HistMdaBCUFecha] = @HistMdaBCUFecha", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01HG7)
               ,new CursorDef("P01HG8", "UPDATE [TCFE003Historico] SET [HistMdaBCUEmisor]=@HistMdaBCUEmisor, [HistMdaBCUCotCompra]=@HistMdaBCUCotCompra, [HistMdaBCUCotVenta]=@HistMdaBCUCotVenta, [HistMdaBCUArbitraje]=@HistMdaBCUArbitraje  WHERE [MdaSequencial] = @MdaSequencial AND [HistMdaBCUFecha] = @HistMdaBCUFecha", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01HG7)
               ,new CursorDef("P01HG9", "INSERT INTO [TCFE003Historico]([MdaSequencial], [HistMdaBCUFecha], [HistMdaCodigo], [HistMdaBCUEmisor], [HistMdaBCUCotCompra], [HistMdaBCUCotVenta], [HistMdaBCUArbitraje]) VALUES(@MdaSequencial, @HistMdaBCUFecha, @HistMdaCodigo, @HistMdaBCUEmisor, @HistMdaBCUCotCompra, @HistMdaBCUCotVenta, @HistMdaBCUArbitraje)", GxErrorMask.GX_NOMASK,prmP01HG9)
               ,new CursorDef("P01HG10", "SELECT [MdaSequencial], [MdaBCUGrupo], [MdaBCUCod], [MdaBCUBuscar], [MdaCodigo] FROM [TCFE003] WITH (NOLOCK) WHERE [MdaBCUBuscar] = 'S' ORDER BY [MdaSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HG10,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01HG11", "SELECT COUNT(*) FROM [TCFE003Historico] WITH (NOLOCK) WHERE [MdaSequencial] = @MdaSequencial and [HistMdaCodigo] = @AV12MdaCodigo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HG11,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P01HG12", "SELECT TOP 1 [MdaSequencial], [HistMdaCodigo], [HistMdaBCUFecha] FROM [TCFE003Historico] WITH (UPDLOCK) WHERE [MdaSequencial] = @MdaSequencial and [HistMdaCodigo] = @AV12MdaCodigo ORDER BY [MdaSequencial], [HistMdaBCUFecha] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HG12,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01HG13", "DELETE FROM [TCFE003Historico]  WHERE [MdaSequencial] = @MdaSequencial AND [HistMdaBCUFecha] = @HistMdaBCUFecha", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01HG13)
               ,new CursorDef("P01HG14", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvProtocolo], [WsvPorta], [WsvTimeOut], [WsvURLBase] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV8WsvCodigo ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HG14,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into buf by fixed position. Each column goes into element 0 of the
      /// typed array at its slot, and a nullable column is followed by a bool slot set by wasNull
      /// for that column, whose index counts from 1. The caller reads the slots in this order, so
      /// changing a SELECT's column list means changing its case here and the caller's buffers
      /// together.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only the SELECT cursors 0, 1, 4, 8, 9, 10 and 12 have a case. For any other cursor
         // number nothing is written to buf.
         switch ( cursor )
         {
               // P01HG2 row: group and code as shorts, each with a null flag, then the search flag
               // and currency code, then the last rate date with a null flag, and MdaSequencial as
               // a long in slot 8.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  return;
               // P01HG3 row: every column after the code carries a null flag, matching the
               // nullable parameters of prmP01HG4. MdaSequencial lands in slot 11 and supplies
               // that UPDATE's key.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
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
               // P01HG6 history row, read without null flags. Slot 6 (MdaSequencial) and slot 1
               // (date) are the key the history UPDATE takes as its last two parameters.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  return;
               // P01HG10 returns MdaSequencial first, in slot 0, while P01HG2 returns it last. The
               // two loops over the same TCFE003 rows therefore use different slot layouts.
               case 8 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  return;
               // COUNT(*) from P01HG11, read as a short. With no matching rows SQL returns 0
               // rather than NULL, so no wasNull check is made.
               case 9 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Oldest history row from P01HG12: slots 0 and 2 carry the key pair that prmP01HG13
               // binds.
               case 10 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  return;
               // P01HG14 settings: the port (int, flag in slot 4) and the timeout (long, flag in
               // slot 6) are the only columns with null flags. The server, protocol and URL base
               // are read without one.
               case 12 :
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
