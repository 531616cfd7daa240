/*
 * Supplies pweb011's five statements. Four are fixed texts in def; cursor 3 is built at run time
 * because its WHERE clause depends on which filters are set. getDynamicStatement sends cursor 3 to
 * conditional_P00F65, which returns the SQL text plus a flag array telling the data layer which
 * declared parameters to drop. getResults copies each row into the caller's buffers in column
 * order, adding null flags for the branch code of cursors 0 and 4.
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
   /// Statements of the volume totals (pweb011), in the order its data store lists their buffers:
   /// P00F62 the company asked for (its RUC and branch code), P00F63 every company's RUC (an
   /// administrator), P00F64 the RUCs of the logged user's companies, P00F65 the document counts
   /// (TWEB002) of those RUCs, filtered by year, month and branch when given, and P00F66 the
   /// business and trade names of a RUC's branch.
   /// </summary>
   public class pweb011__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// P00F65: the counts of the RUCs of the collection; a year, month or branch of 0 does not
      /// filter (its parameter is left out).
      /// </summary>
      protected Object[] conditional_P00F65( IGxContext context ,
                                             string A1044TotCFEEmpRUC ,
                                             GxSimpleCollection<string> AV29EmpRucCollection ,
                                             short AV11Year ,
                                             short AV8Month ,
                                             short AV18EmpCodDGISucursal ,
                                             short A1042TotCFEAno ,
                                             short A1043TotCFEMes ,
                                             short A1045TotCFEEmpCodDGISucursal )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // One flag per parameter in prmP00F65, in the same order: year, month, branch. A 1 marks
         // a parameter whose condition was left out of the text, so it is not bound.
         short[] GXv_int1 = new short[3];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [TotCFEEmpCodDGISucursal], [TotCFEEmpRUC], [TotCFEMes], [TotCFEAno], [TotCFECantidad], [TotCFETipo] FROM [TWEB002] WITH (NOLOCK)";
         // The RUC list is always applied. Its values are written into the text by ValueList
         // rather than bound, so it has no flag.
         AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV29EmpRucCollection, "[TotCFEEmpRUC] IN (", ")") + ")");
         // Example: a year is given and month and branch are 0. The text then gets the RUC
         // condition and the year condition, and the flags become {0, 1, 1}.
         if ( ! (0==AV11Year) )
         {
            AddWhere(sWhereString, "([TotCFEAno] = @AV11Year)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! (0==AV8Month) )
         {
            AddWhere(sWhereString, "([TotCFEMes] = @AV8Month)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! (0==AV18EmpCodDGISucursal) )
         {
            AddWhere(sWhereString, "([TotCFEEmpCodDGISucursal] = @AV18EmpCodDGISucursal)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Rows of one year and month arrive together, with each RUC's branches and types grouped
         // inside them.
         scmdbuf = scmdbuf + " ORDER BY [TotCFEAno], [TotCFEMes], [TotCFEEmpRUC], [TotCFEEmpCodDGISucursal], [TotCFETipo]";
         // The data layer reads this two-element result as [SQL text, parameter flags].
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// The dynConstraints order must match conditional_P00F65's signature: the RUC column value,
      /// the RUC collection, year, month and branch filters, then the three column values.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 3 :
                  return conditional_P00F65(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (short)dynConstraints[7] );
         }
         // The other cursors have fixed text and fall through to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Cursor numbers follow def order 0 to 4; only number 3 goes through getDynamicStatement.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00F62 = new Object[] {
            new ParDef("@AV12EmpCodigo",GXType.Decimal,10,0)
            };
            // The logged user's code, a 10-digit decimal, selects that user's rows in
            // TNUC002Empresas.
            Object[] prmP00F64 = new Object[] {
            new ParDef("@AV28Vari_1Usuariologado",GXType.Decimal,10,0)
            };
            // All three are declared even when the built text omits some; the flags from
            // conditional_P00F65 mark which ones to skip.
            Object[] prmP00F65 = new Object[] {
            new ParDef("@AV11Year",GXType.Int16,4,0) ,
            new ParDef("@AV8Month",GXType.Int16,2,0) ,
            new ParDef("@AV18EmpCodDGISucursal",GXType.Int16,4,0)
            };
            Object[] prmP00F66 = new Object[] {
            new ParDef("@AV15SDTT_1Empruc",GXType.NChar,12,0) ,
            new ParDef("@AV16SDTT_2Empcoddgisucursal",GXType.Int16,4,0)
            };
            // P00F63 has no parameters and returns every company's RUC. P00F64 joins the
            // user-company links to TNUC007 to get each linked company's RUC. P00F66 joins
            // TNUC007RUT on the RUC to add the business name.
            def= new CursorDef[] {
                new CursorDef("P00F62", "SELECT TOP 1 [EmpCodigo], [EmpRuc], [EmpCodDGISucursal] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV12EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F62,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00F63", "SELECT [EmpRuc] FROM [TNUC007] WITH (NOLOCK) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00F64", "SELECT T1.[EmpCodigo], T1.[UsrCodigo], T2.[EmpRuc] FROM ([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[UsrCodigo] = @AV28Vari_1Usuariologado ORDER BY T1.[UsrCodigo], T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F64,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00F65", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F65,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00F66", "SELECT TOP 1 T1.[EmpRuc], T1.[EmpCodDGISucursal], T2.[EmpRazSocial], T1.[EmpNomComercial], T1.[EmpCodigo] FROM ([TNUC007] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE (T1.[EmpRuc] = @AV15SDTT_1Empruc) AND (T1.[EmpCodDGISucursal] = @AV16SDTT_2Empcoddgisucursal) ORDER BY T1.[EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F66,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The branch code can be null; its wasNull flag is stored beside the value so the
               // caller can tell null from 0.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // Only the 12-character RUC is read.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  return;
               // User-link row: company code, user code and the joined company's RUC.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  return;
               // Follows the SELECT built in conditional_P00F65: branch, RUC, month, year, count,
               // then type.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  return;
               // Columns: RUC, branch code with its null flag, business name, trade name, then
               // EmpCodigo.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  return;
         }
      }

   }

}
