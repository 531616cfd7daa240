/*
 * Defines eleven statements over one stored declaration and the partner and RUT data around it,
 * and fills caller buffers from their rows. The declaration's four-part key (RUC, year, month,
 * sequence) drives cursors 0 to 5: cursor 0 reads the header, 1 its clients, 2 one client's
 * solutions, 3 the processes of one client solution, 4 the declaration's own solutions and 5 the
 * processes of one of them. Each child cursor therefore needs a sequence taken from a row of its
 * parent. Cursors 6 to 9 go from a partner key to its sequence, then to its solution sequences,
 * each solution and its processes. Cursor 10 lists one RUT's solutions.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// The queries of the suppliers' declaration form (hext002), from the buffers its pieces read and the
   /// values they pass: a stored declaration with its clients, their solutions and processes, its solutions
   /// and their processes (the tables pext001 writes); the partner of a partner user (TNUC035), the
   /// partner's solutions (TNUC048Socios, TNUC048, TNUC048Processos) and a client RUT's solutions
   /// (TNUC007RUTSoluciones).
   /// </summary>
   public class hext002__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one forward cursor per definition, in def's order. Position i here, def[i] and
      /// case i in getResults all refer to the same statement, so adding a statement means
      /// extending all three together.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]),
          new ForEachCursor(def[1]),
          new ForEachCursor(def[2]),
          new ForEachCursor(def[3]),
          new ForEachCursor(def[4]),
          new ForEachCursor(def[5]),
          new ForEachCursor(def[6]),
          new ForEachCursor(def[7]),
          new ForEachCursor(def[8]),
          new ForEachCursor(def[9]),
          new ForEachCursor(def[10])
       };
      }

      /// <summary>
      /// Static, so shared by every instance; cursorDefinitions fills it once.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the array; later calls return at once and reuse the
         // definitions built first.
         if ( def == null )
         {
            // The declaration key in the order RUC, year, month, sequence. The same four values
            // open every parameter list up to prmH00HG7, matching the leading conditions of each
            // statement's WHERE clause.
            Object[] prmH00HG2;
            prmH00HG2 = new Object[] {
            new ParDef("@AV69pSD_1Ruc",GXType.NChar,12,0) ,
            new ParDef("@AV69pSD_2Ano",GXType.Int16,4,0) ,
            new ParDef("@AV69pSD_3Mes",GXType.Int16,2,0) ,
            new ParDef("@AV69pSD_4Seq",GXType.Int16,4,0)
            } ;
            Object[] prmH00HG3;
            prmH00HG3 = new Object[] {
            new ParDef("@AV69pSD_1Ruc",GXType.NChar,12,0) ,
            new ParDef("@AV69pSD_2Ano",GXType.Int16,4,0) ,
            new ParDef("@AV69pSD_3Mes",GXType.Int16,2,0) ,
            new ParDef("@AV69pSD_4Seq",GXType.Int16,4,0)
            } ;
            // Adds the client sequence (Int32, eight digits) so that only the solutions of one
            // client of the declaration are returned.
            Object[] prmH00HG4;
            prmH00HG4 = new Object[] {
            new ParDef("@AV69pSD_1Ruc",GXType.NChar,12,0) ,
            new ParDef("@AV69pSD_2Ano",GXType.Int16,4,0) ,
            new ParDef("@AV69pSD_3Mes",GXType.Int16,2,0) ,
            new ParDef("@AV69pSD_4Seq",GXType.Int16,4,0) ,
            new ParDef("@AV104DecCliSec",GXType.Int32,8,0)
            } ;
            // Adds the client-solution sequence on top of the client sequence, so the processes
            // come from exactly one solution of one client.
            Object[] prmH00HG5;
            prmH00HG5 = new Object[] {
            new ParDef("@AV69pSD_1Ruc",GXType.NChar,12,0) ,
            new ParDef("@AV69pSD_2Ano",GXType.Int16,4,0) ,
            new ParDef("@AV69pSD_3Mes",GXType.Int16,2,0) ,
            new ParDef("@AV69pSD_4Seq",GXType.Int16,4,0) ,
            new ParDef("@AV104DecCliSec",GXType.Int32,8,0) ,
            new ParDef("@AV95DecCliSolSec",GXType.Int16,4,0)
            } ;
            Object[] prmH00HG6;
            prmH00HG6 = new Object[] {
            new ParDef("@AV69pSD_1Ruc",GXType.NChar,12,0) ,
            new ParDef("@AV69pSD_2Ano",GXType.Int16,4,0) ,
            new ParDef("@AV69pSD_3Mes",GXType.Int16,2,0) ,
            new ParDef("@AV69pSD_4Seq",GXType.Int16,4,0)
            } ;
            // Adds the declaration-solution sequence, selecting the processes of one of the
            // declaration's own solutions.
            Object[] prmH00HG7;
            prmH00HG7 = new Object[] {
            new ParDef("@AV69pSD_1Ruc",GXType.NChar,12,0) ,
            new ParDef("@AV69pSD_2Ano",GXType.Int16,4,0) ,
            new ParDef("@AV69pSD_3Mes",GXType.Int16,2,0) ,
            new ParDef("@AV69pSD_4Seq",GXType.Int16,4,0) ,
            new ParDef("@AV50DecSoftSec",GXType.Int16,4,0)
            } ;
            // The 40-character partner key that cursor 6 compares with SocClaveSocio.
            Object[] prmH00HG8;
            prmH00HG8 = new Object[] {
            new ParDef("@AV21Vari_1Usrchaveparceiro",GXType.NChar,40,0)
            } ;
            // Declared as a ten-digit decimal, while getResults reads the same column back as a
            // long.
            Object[] prmH00HG9;
            prmH00HG9 = new Object[] {
            new ParDef("@AV60SocSequencial",GXType.Decimal,10,0)
            } ;
            // Cursors 8 and 9 both filter on SolSequencial: cursor 8 reads the solution row and
            // cursor 9 its processes, ordered by SolProSequencial.
            Object[] prmH00HG10;
            prmH00HG10 = new Object[] {
            new ParDef("@AV132SolSequencial",GXType.Decimal,10,0)
            } ;
            Object[] prmH00HG11;
            prmH00HG11 = new Object[] {
            new ParDef("@SolSequencial",GXType.Decimal,10,0)
            } ;
            // A 12-character client RUT, the same width as the declaration RUC.
            Object[] prmH00HG12;
            prmH00HG12 = new Object[] {
            new ParDef("@AV76DecCliRUC",GXType.NChar,12,0)
            } ;
            // Each child statement orders by the full parent key and then its own sequence, so
            // rows arrive in ascending order within one parent. Cursors 0 and 6 are TOP 1 lookups
            // and pass 1 and true where the multi-row cursors pass 100 and false. Cursor 9 returns
            // SolProSequencial and SolProcesso but not the SolSequencial it filters on, so the
            // caller already holds that value.
            def= new CursorDef[] {
                new CursorDef("H00HG2", "SELECT TOP 1 [DecMes], [DecAno], [DecRuc], [DecSec], [DecZonaInformada], [DecPrimeiraDeclaracion] FROM [Declaracion] WITH (NOLOCK) WHERE [DecRuc] = @AV69pSD_1Ruc and [DecAno] = @AV69pSD_2Ano and [DecMes] = @AV69pSD_3Mes and [DecSec] = @AV69pSD_4Seq ORDER BY [DecRuc], [DecAno], [DecMes], [DecSec]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00HG2,1, GxCacheFrequency.OFF ,false,true ),
                new CursorDef("H00HG3", "SELECT [DecMes], [DecAno], [DecRuc], [DecSec], [DecCliSec], [DecCliTipoRegistro], [DecCliTipo], [DecCliRUC], [DecClirRazSocial], [DecCliFechaDesde], [DecCliFechaHasta] FROM [DeclaracionClientes] WITH (NOLOCK) WHERE [DecRuc] = @AV69pSD_1Ruc and [DecAno] = @AV69pSD_2Ano and [DecMes] = @AV69pSD_3Mes and [DecSec] = @AV69pSD_4Seq ORDER BY [DecRuc], [DecAno], [DecMes], [DecSec], [DecCliSec]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00HG3,100, GxCacheFrequency.OFF ,false,false ),
                new CursorDef("H00HG4", "SELECT [DecCliSec], [DecMes], [DecAno], [DecRuc], [DecSec], [DecCliSolSec], [DecCliSolTipoRegistro], [DecCliSolTipo], [DecCliSolCodPro], [DecCliSolFechaDesde], [DecCliSolFechaHasta] FROM [DeclaracionClientesSol] WITH (NOLOCK) WHERE [DecRuc] = @AV69pSD_1Ruc and [DecAno] = @AV69pSD_2Ano and [DecMes] = @AV69pSD_3Mes and [DecSec] = @AV69pSD_4Seq and [DecCliSec] = @AV104DecCliSec ORDER BY [DecRuc], [DecAno], [DecMes], [DecSec], [DecCliSec], [DecCliSolSec]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00HG4,100, GxCacheFrequency.OFF ,false,false ),
                new CursorDef("H00HG5", "SELECT [DecCliSolSec], [DecCliSec], [DecMes], [DecAno], [DecRuc], [DecSec], [DecCliSolProcSec], [DecCliSolProcTipoRegistro], [DecCliSolProcTipo], [DecCliSolProcFechaDesde], [DecCliSolProcFechaHasta] FROM [DeclaracionClientesSolProc] WITH (NOLOCK) WHERE [DecRuc] = @AV69pSD_1Ruc and [DecAno] = @AV69pSD_2Ano and [DecMes] = @AV69pSD_3Mes and [DecSec] = @AV69pSD_4Seq and [DecCliSec] = @AV104DecCliSec and [DecCliSolSec] = @AV95DecCliSolSec ORDER BY [DecRuc], [DecAno], [DecMes], [DecSec], [DecCliSec], [DecCliSolSec], [DecCliSolProcSec]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00HG5,100, GxCacheFrequency.OFF ,false,false ),
                new CursorDef("H00HG6", "SELECT [DecMes], [DecAno], [DecRuc], [DecSec], [DecSoftSec], [DecSoftTipoRegistro], [DecSoftNombre], [DecSoftCodPro], [DecSoftModulo], [DecSoftTipo], [DecSoftFechaHasta], [DecSoftFechaDesde] FROM [DeclaracionSoluciones] WITH (NOLOCK) WHERE [DecRuc] = @AV69pSD_1Ruc and [DecAno] = @AV69pSD_2Ano and [DecMes] = @AV69pSD_3Mes and [DecSec] = @AV69pSD_4Seq ORDER BY [DecRuc], [DecAno], [DecMes], [DecSec], [DecSoftSec]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00HG6,100, GxCacheFrequency.OFF ,false,false ),
                new CursorDef("H00HG7", "SELECT [DecSoftSec], [DecMes], [DecAno], [DecRuc], [DecSec], [DecSoftProcSec], [DecSoftProcTipoRegistro], [DecSoftProcFechaDesde], [DecSoftProcFechaHasta], [DecSoftProcTipo] FROM [DeclaracionSolucionesProcesos] WITH (NOLOCK) WHERE [DecRuc] = @AV69pSD_1Ruc and [DecAno] = @AV69pSD_2Ano and [DecMes] = @AV69pSD_3Mes and [DecSec] = @AV69pSD_4Seq and [DecSoftSec] = @AV50DecSoftSec ORDER BY [DecRuc], [DecAno], [DecMes], [DecSec], [DecSoftSec], [DecSoftProcSec]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00HG7,100, GxCacheFrequency.OFF ,false,false ),
                new CursorDef("H00HG8", "SELECT TOP 1 [SocClaveSocio], [SocSequencial] FROM [TNUC035] WITH (NOLOCK) WHERE [SocClaveSocio] = @AV21Vari_1Usrchaveparceiro ORDER BY [SocSequencial]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00HG8,1, GxCacheFrequency.OFF ,false,true ),
                new CursorDef("H00HG9", "SELECT [SocSequencial], [SolSequencial] FROM [TNUC048Socios] WITH (NOLOCK) WHERE [SocSequencial] = @AV60SocSequencial ORDER BY [SocSequencial], [SolSequencial]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00HG9,100, GxCacheFrequency.OFF ,false,false ),
                new CursorDef("H00HG10", "SELECT [SolSequencial], [SolCodProduto], [SolModulo], [SolNomSoftware], [SolSolSoftware] FROM [TNUC048] WITH (NOLOCK) WHERE [SolSequencial] = @AV132SolSequencial ORDER BY [SolSequencial]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00HG10,100, GxCacheFrequency.OFF ,false,false ),
                new CursorDef("H00HG11", "SELECT [SolProSequencial], [SolProcesso] FROM [TNUC048Processos] WITH (NOLOCK) WHERE [SolSequencial] = @SolSequencial ORDER BY [SolSequencial], [SolProSequencial]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00HG11,100, GxCacheFrequency.OFF ,false,false ),
                new CursorDef("H00HG12", "SELECT [EmpRuc], [EmpSolStatus], [EmpSolDtaInativacao], [SolSequencial] FROM [TNUC007RUTSoluciones] WITH (NOLOCK) WHERE [EmpRuc] = @AV76DecCliRUC ORDER BY [EmpRuc], [SolSequencial]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00HG12,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into one-element buffers; columns are numbered
      /// from 1 and slots from 0. A wasNull call right after a getter stores that same column's
      /// null flag in the next slot, which pushes every later column one slot further.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  return;
               // Example of the shift: columns 1 to 9 go to slots 0 to 8. Column 10
               // (DecCliFechaDesde) goes to slot 9 with its flag in slot 10, and column 11
               // (DecCliFechaHasta) goes to slot 11 with its flag in slot 12, giving thirteen
               // slots for eleven columns.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[10])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[12])[0] = rslt.wasNull(11);
                  return;
               // Column order differs from cursor 1: DecCliSec comes first and is read as an int,
               // and DecCliSolCodPro is a decimal in slot 8. Only the two dates carry null flags.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[10])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[12])[0] = rslt.wasNull(11);
                  return;
               // DecCliSolSec comes first as a short and DecCliSec second as an int, so slots here
               // must be read in this order, not cursor 2's.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[10])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[12])[0] = rslt.wasNull(11);
                  return;
               // Three nullable columns, DecSoftModulo and the two dates, give fifteen slots for
               // twelve columns. DecSoftTipo (column 10) lands in slot 10, after the module's flag
               // in slot 9, and DecSoftFechaHasta (column 11) comes before DecSoftFechaDesde
               // (column 12).
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[9])[0] = rslt.wasNull(9);
                  ((short[]) buf[10])[0] = rslt.getShort(10);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[12])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDate(12);
                  ((bool[]) buf[14])[0] = rslt.wasNull(12);
                  return;
               // DecSoftProcTipo is the last column, so after the two dates and their flags it
               // ends up in slot 11 rather than slot 9.
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(9);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((short[]) buf[11])[0] = rslt.getShort(10);
                  return;
               // Receives the partner key and its sequence. When no partner holds the key, the TOP
               // 1 query returns no row.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Both sequences are read as longs: the partner's first, then each linked
               // solution's.
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Reads the solution row: the sequence as a long, the product code as a decimal,
               // the module and name as strings, and SolSolSoftware as a short.
               case 8 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               // Only the process sequence and the process value come back; the solution sequence
               // used by the filter is not returned.
               case 9 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // EmpSolDtaInativacao is read with getGXDateTime, unlike the date columns above,
               // and no null flag is kept for it.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
         }
      }

   }

}
