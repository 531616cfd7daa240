/*
 * Defines the printing settings page's three fixed statements and copies each fetched row into the
 * page's buffers. getCursors builds the shared static definitions on first use and wraps them in
 * forward cursors in the order H008G2, H008G3, H008G4. getResults switches on that same index. The
 * settings and task statements bind only the company code and each reads at most one row, while
 * the printer list binds nothing and returns every printer.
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
   /// Statements of the printing settings page (pelnora062), from the buffers its initialize binds
   /// and the values its events pass: H008G2 the printers (TNUC020) by nickname, H008G3 the
   /// company's printing settings (its TNUC007 row), H008G4 the company's printing task (TNUC022,
   /// task type 3, "Impresión del CFE" in the task list pelnora064).
   /// </summary>
   public class pelnora062__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The index order here must match the case numbers in getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Builds def on the first call; indexing it before that would throw.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
      }

      /// <summary>
      /// Static: filled once, then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH008G2;
            // Empty: the printer list takes no parameters.
            prmH008G2 = new Object[] {
            };
            Object[] prmH008G3;
            // The company code is declared as a 10-digit decimal with no scale, and getResults
            // reads EmpCodigo back as a long.
            prmH008G3 = new Object[] {
            new ParDef("@AV11VariaveisGlobais__Codigoempresa",GXType.Decimal,10,0)
            };
            Object[] prmH008G4;
            // Binds the same company code as H008G3; the task type is fixed at 3 in the statement
            // text, not passed.
            prmH008G4 = new Object[] {
            new ParDef("@AV11VariaveisGlobais__Codigoempresa",GXType.Decimal,10,0)
            };
            // The statement text is fixed here. The ORDER BY of H008G3 and H008G4 names only the
            // filtered columns, and TOP 1 caps each at one row.
            def= new CursorDef[] {
                new CursorDef("H008G2", "SELECT [ImpNome], [ImpApelido] FROM [TNUC020] WITH (NOLOCK) ORDER BY [ImpApelido] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008G2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H008G3", "SELECT TOP 1 [EmpCodigo], [EmpImpNvoFormato], [EmpImpColCodigo], [EmpImpIndFaturacao], [EmpImpQuaIndFaturacao], [EmpImpTipo], [EmpImpColCodigoA5], [EmpImpParceiro], [EmpImpParSoftware], [EmpImpSitio], [EmpImpEmail], [EmpBase64PDF], [EmpImpDadosEmissor], [EmpImpCotacao], [EmpImpMontoTotal], [EmpImpDtaVenCAE], [EmpImpDesRecItens], [EmpImpFonte], [EmpImpPercIVARollo], [EmpImpMedPagamento], [EmpImpDescRecAcimaNetoHoja], [EmpImpDescRecAcimaNetoRollo110], [EmpImpSubTotTopoHoja], [EmpImpSubTotTopoRollo110], [EmpImpDestacarAdenda], [EmpImpAdendaAbajoTot], [EmpImpValorPesoVuelto], [EmpImpMontoTotalA5], [EmpImpSubTotTopoA5], [EmpImpDescRecAcimaNetoA5], [EmpImpDadosEmissorA5], [EmpImpPercIVAA4], [EmpImpQtdPreServico], [EmpImpPreUnitServico], [EmpImpIndFaturacaoNoFacturable], [EmpImpRcpEndDstEntrega], [EmpImpCFEInfAdicional], [EmpImpEmiInfAdicional], [EmpImpRcpInfAdiRecep], [EmpImpCFEIteDescricao], [EmpImpIteRetPercInfoAdicional], [EmpImpRolloCodigo], [EmpImpSinalDescRec], [EmpImpFormatoDecimales] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV11VariaveisGlobais__Codigoempresa ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008G3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H008G4", "SELECT TOP 1 [TarAtiva], [TarTipo], [TarEmpCodigo], [TarIntervalo] FROM [TNUC022] WITH (NOLOCK) WHERE [TarEmpCodigo] = @AV11VariaveisGlobais__Codigoempresa and [TarTipo] = 3 ORDER BY [TarEmpCodigo], [TarTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008G4,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the indexed cursor into the caller's buffers; each slot is a
      /// one-element array, so writing element 0 hands the value back.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // An index with no case returns without touching buf.
         switch ( cursor )
         {
               // Name then nickname, in SELECT order, though the rows come sorted by nickname.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // The 44 columns fill 75 slots: a nullable column takes its value slot and then a
               // null-flag slot, while columns 1 to 4, 8, 13, 17 and 26 to 31 have no flag.
               // Traced: column 5 goes to buf[4] with its flag in buf[5]; EmpImpTipo, column 6, is
               // the only one read as a short, into buf[6] with its flag in buf[7]; column 44 ends
               // at buf[73] and buf[74]. Adding or dropping a column shifts every later slot, so
               // the page's buffers must move with it.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((string[]) buf[10])[0] = rslt.getVarchar(8);
                  ((string[]) buf[11])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  ((string[]) buf[13])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[14])[0] = rslt.wasNull(10);
                  ((string[]) buf[15])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[16])[0] = rslt.wasNull(11);
                  ((string[]) buf[17])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[18])[0] = rslt.wasNull(12);
                  ((string[]) buf[19])[0] = rslt.getVarchar(13);
                  ((string[]) buf[20])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[21])[0] = rslt.wasNull(14);
                  ((string[]) buf[22])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[23])[0] = rslt.wasNull(15);
                  ((string[]) buf[24])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[25])[0] = rslt.wasNull(16);
                  ((string[]) buf[26])[0] = rslt.getVarchar(17);
                  ((string[]) buf[27])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[28])[0] = rslt.wasNull(18);
                  ((string[]) buf[29])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[30])[0] = rslt.wasNull(19);
                  ((string[]) buf[31])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[32])[0] = rslt.wasNull(20);
                  ((string[]) buf[33])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[34])[0] = rslt.wasNull(21);
                  ((string[]) buf[35])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[36])[0] = rslt.wasNull(22);
                  ((string[]) buf[37])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[38])[0] = rslt.wasNull(23);
                  ((string[]) buf[39])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[40])[0] = rslt.wasNull(24);
                  ((string[]) buf[41])[0] = rslt.getVarchar(25);
                  ((bool[]) buf[42])[0] = rslt.wasNull(25);
                  ((string[]) buf[43])[0] = rslt.getVarchar(26);
                  ((string[]) buf[44])[0] = rslt.getVarchar(27);
                  ((string[]) buf[45])[0] = rslt.getVarchar(28);
                  ((string[]) buf[46])[0] = rslt.getVarchar(29);
                  ((string[]) buf[47])[0] = rslt.getVarchar(30);
                  ((string[]) buf[48])[0] = rslt.getVarchar(31);
                  ((string[]) buf[49])[0] = rslt.getVarchar(32);
                  ((bool[]) buf[50])[0] = rslt.wasNull(32);
                  ((string[]) buf[51])[0] = rslt.getVarchar(33);
                  ((bool[]) buf[52])[0] = rslt.wasNull(33);
                  ((string[]) buf[53])[0] = rslt.getVarchar(34);
                  ((bool[]) buf[54])[0] = rslt.wasNull(34);
                  ((string[]) buf[55])[0] = rslt.getVarchar(35);
                  ((bool[]) buf[56])[0] = rslt.wasNull(35);
                  ((string[]) buf[57])[0] = rslt.getVarchar(36);
                  ((bool[]) buf[58])[0] = rslt.wasNull(36);
                  ((string[]) buf[59])[0] = rslt.getVarchar(37);
                  ((bool[]) buf[60])[0] = rslt.wasNull(37);
                  ((string[]) buf[61])[0] = rslt.getVarchar(38);
                  ((bool[]) buf[62])[0] = rslt.wasNull(38);
                  ((string[]) buf[63])[0] = rslt.getVarchar(39);
                  ((bool[]) buf[64])[0] = rslt.wasNull(39);
                  ((string[]) buf[65])[0] = rslt.getVarchar(40);
                  ((bool[]) buf[66])[0] = rslt.wasNull(40);
                  ((string[]) buf[67])[0] = rslt.getVarchar(41);
                  ((bool[]) buf[68])[0] = rslt.wasNull(41);
                  ((string[]) buf[69])[0] = rslt.getVarchar(42);
                  ((bool[]) buf[70])[0] = rslt.wasNull(42);
                  ((string[]) buf[71])[0] = rslt.getVarchar(43);
                  ((bool[]) buf[72])[0] = rslt.wasNull(43);
                  ((string[]) buf[73])[0] = rslt.getVarchar(44);
                  ((bool[]) buf[74])[0] = rslt.wasNull(44);
                  return;
               // TarAtiva is read as text, TarTipo as a short, and the company code and interval
               // as longs, none with a null flag.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
         }
      }

   }

}
