namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;

   /// <summary>
   /// The statement of 472's dp_pnuc081_tarefas (a company's queued rows of TNUC021 of one status and task
   /// type, at most the number asked, 0 for all), which no part holds (035's web build reads other columns),
   /// written as its sibling dp_pnuc081_tarefas_empresa's, by the company code instead of the RUC.
   /// </summary>
   public class dp_pnuc081_tarefas__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP000H2;
            prmP000H2 = new Object[] {
            new ParDef("@AV7EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV5StatusTarefa",GXType.VarChar,1,0) ,
            new ParDef("@AV6TipoTarefaFila",GXType.Int16,4,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            def= new CursorDef[] {
                new CursorDef("P000H2", "SELECT * FROM (SELECT  [EmpCodigo], [FilStatus], [FilTipoTarefa], [FilRuc], [FilTxtEmail], [FilSequencial], ROW_NUMBER() OVER ( ORDER BY [EmpCodigo], [FilStatus], [FilTipoTarefa] ) AS GX_ROW_NUMBER FROM [TNUC021] WITH (NOLOCK) WHERE [EmpCodigo] = @AV7EmpCodigo and [FilStatus] = @AV5StatusTarefa and [FilTipoTarefa] = @AV6TipoTarefaFila) AS GX_CTE WHERE GX_ROW_NUMBER <= @GXPagingTo2 OR @GXPagingTo2 = 0",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000H2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getLongVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((long[]) buf[7])[0] = rslt.getLong(6);
                  return;
         }
      }

   }

}
