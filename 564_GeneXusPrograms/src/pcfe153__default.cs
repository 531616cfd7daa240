/*
 * Builds and reads the one statement pcfe153 runs: TNUC021 tasks joined to their TCFE001 receipt
 * on company, type, series and number. It is filtered by company, status, task type and a list of
 * printers. Because the printer list varies per call, the SQL text is put together in
 * conditional_P01FF2 and handed out through getDynamicStatement. getResults then copies each row
 * into pcfe153's buffers by position.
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
   /// The statement of pcfe153: P01FF2 the company's tasks of a status and type (TNUC021) whose receipt
   /// (TCFE001) is for one of the request's printers, in queue order.
   /// </summary>
   public class pcfe153__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01FF2;
            prmP01FF2 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV10FilStatus",GXType.NChar,1,0) ,
            new ParDef("@AV9FilTipoTarefa",GXType.Int16,4,0)
            };
            def= new CursorDef[] {
                new CursorDef("P01FF2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FF2,100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Adds four conditions through AddWhere to the base join, then the ordering. The three fixed
      /// filters stay bound parameters. The printers are written into the text as an IN list by
      /// ValueList, so the text changes with the printers.
      /// </summary>
      protected Object[] conditional_P01FF2( IGxContext context ,
                                             GxSimpleCollection<string> AV11SDTImpresionPDE_gxTpr_Datos_gxTpr_Impresoras )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         scmdbuf = "SELECT T1.[FilSequencial], T1.[FilStatus], T1.[FilErrDesc], T1.[CFEtipo], T1.[CFESerie], T1.[CFENumero], T2.[CFEImpresora], T2.[CFEImpCantidad] FROM ([TNUC021] T1 WITH (NOLOCK) INNER JOIN [TCFE001] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo] AND T2.[CFEtipo] = T1.[CFEtipo] AND T2.[CFESerie] = T1.[CFESerie] AND T2.[CFENumero] = T1.[CFENumero])";
         AddWhere(sWhereString, "(T1.[EmpCodigo] = @AV8EmpCodigo)");
         AddWhere(sWhereString, "(T1.[FilStatus] = @AV10FilStatus)");
         AddWhere(sWhereString, "(T1.[FilTipoTarefa] = @AV9FilTipoTarefa)");
         AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList( (System.Collections.IList)(AV11SDTImpresionPDE_gxTpr_Datos_gxTpr_Impresoras), "T2.[CFEImpresora] IN (", ")")+")");
         scmdbuf = scmdbuf + sWhereString;
         // EmpCodigo is fixed by the first condition, so rows come out in FilSequencial order.
         // When pcfe153 stops at its limit, it therefore keeps the lowest sequence numbers.
         scmdbuf = scmdbuf + " ORDER BY T1.[EmpCodigo], T1.[FilSequencial]";
         // Returns the text together with an array of three entries, one per parameter of
         // prmP01FF2.
         return new Object[] {scmdbuf, new short[3]} ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P01FF2(context, (GxSimpleCollection<string>)dynConstraints[0] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Indexes follow the select list, with a null flag only after FilErrDesc,
               // CFEImpresora and CFEImpCantidad. FilStatus is read with a length of 1, like its
               // NChar 1 parameter.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((short[]) buf[9])[0] = rslt.getShort(8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  return;
         }
      }

   }

}
