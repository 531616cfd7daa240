/*
 * Supplies the six read-only cursors that pnuc592 uses to choose which RUCs to process, plus the
 * row of task type 26. The RUCs can be all of them, those of the companies in a code range, or the
 * one of a single company. Cursor 2 is dynamic: getDynamicStatement routes it to
 * conditional_P019O4, which turns the caller's collection of RUCs into an IN list. Cursors 0, 2
 * and 4 return the same three TNUC007RUT columns, and cursors 1 and 3 the same two TNUC007
 * columns, so getResults shares one mapping per group.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of pnuc592 (035, the management reports' sending for every RUC, a range of
   /// companies or one; galtavan's task 26), which no part holds, written from its buffers and the
   /// values it passes: P019O2 the RUCs (TNUC007RUT), P019O3 the companies of the code range (TNUC007),
   /// P019O4 the RUCs gathered from them, P019O5 the company of the first code, P019O6 its RUC, P019O7
   /// the batch size, run budget and retry limit of the sending task (TNUC022, type 26, "Envía Informes
   /// de Gestión", whose status pnuc172 checks per RUC).
   /// </summary>
   public class pnuc592__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The text is rebuilt on every call from the current collection. The single RUC argument is
      /// not used in the statement.
      /// </summary>
      protected Object[] conditional_P019O4( IGxContext context ,
                                             string A156EmpRuc ,
                                             GxSimpleCollection<string> AV63RucCollection )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[0];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [EmpRuc], [EmpRazSocial], [EmpStatus] FROM [TNUC007RUT] WITH (NOLOCK)";
         // The collection is cast to IList for ValueList, which writes each RUC into the text as a
         // literal. For example, two RUCs give [EmpRuc] IN with those two values.
         AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList( (System.Collections.IList)(AV63RucCollection), "[EmpRuc] IN (", ")")+")");
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [EmpRuc]";
         GXv_Object2[0] = scmdbuf;
         // No parameters are bound because the values are literals in the text.
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 2 :
                     // Only cursor 2 is dynamic. Its definition carries the placeholder text
                     // "scmdbuf", which is replaced by the text built here.
                     return conditional_P019O4(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         };
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP019O2;
            prmP019O2 = new Object[] {
            } ;
            Object[] prmP019O3;
            prmP019O3 = new Object[] {
            new ParDef("@AV61EmpCodigoInicial",GXType.Decimal,10,0) ,
            new ParDef("@AV60EmpCodigoFinal",GXType.Decimal,10,0)
            } ;
            Object[] prmP019O5;
            prmP019O5 = new Object[] {
            new ParDef("@AV61EmpCodigoInicial",GXType.Decimal,10,0)
            } ;
            Object[] prmP019O6;
            prmP019O6 = new Object[] {
            new ParDef("@AV9EmpRuc",GXType.NChar,12,0)
            } ;
            // P019O2, P019O4 and P019O7 reuse the empty parameter list prmP019O2. P019O3 includes
            // both ends of the range, so 10 to 12 returns codes 10, 11 and 12. Multi-row cursors
            // fetch 100 rows at a time, and TOP 1 cursors fetch 1.
            def= new CursorDef[] {
                new CursorDef("P019O2", "SELECT [EmpRuc], [EmpRazSocial], [EmpStatus] FROM [TNUC007RUT] WITH (NOLOCK) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019O2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P019O3", "SELECT [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] >= @AV61EmpCodigoInicial and [EmpCodigo] <= @AV60EmpCodigoFinal ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019O3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P019O4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019O2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P019O5", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV61EmpCodigoInicial ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019O5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P019O6", "SELECT TOP 1 [EmpRuc], [EmpRazSocial], [EmpStatus] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV9EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019O6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P019O7", "SELECT TOP 1 [TarTipo], [TarQtdLote], [TarQtdExecucao], [TarConfQtdIntentos], [TarEmpCodigo] FROM [TNUC022] WITH (NOLOCK) WHERE [TarTipo] = 26 ORDER BY [TarEmpCodigo], [TarTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019O2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // These three cursors share one mapping because their SELECT lists match: the RUC
               // as a 12-character string, EmpRazSocial, then EmpStatus.
               case 0 :
               case 2 :
               case 4 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 12);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     return;
               // Company rows from the range query and from the single-code query: code, then the
               // RUC as 12 characters.
               case 1 :
               case 3 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     return;
               // Task row: type, then TarQtdLote, TarQtdExecucao and TarConfQtdIntentos each
               // followed by its null flag, then TarEmpCodigo. When several type 26 rows exist,
               // the one with the lowest TarEmpCodigo is read.
               case 5 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((long[]) buf[3])[0] = rslt.getLong(3);
                     ((bool[]) buf[4])[0] = rslt.wasNull(3);
                     ((long[]) buf[5])[0] = rslt.getLong(4);
                     ((bool[]) buf[6])[0] = rslt.wasNull(4);
                     ((long[]) buf[7])[0] = rslt.getLong(5);
                     return;
         }
      }

   }

}
