/*
 * Defines three read-only SQL Server queries over extension activations and their history, which a
 * GeneXus data-store provider runs by cursor index. Cursor 0 lists the activation rows of one
 * extension sequence. Cursor 1 lists the history rows of one extension and entity key inside an
 * inclusive date window. Cursor 2 fetches the single latest history row dated before that window's
 * start. The provider calls getCursors first, which builds the shared definitions once, then
 * setParameters to bind each cursor's inputs by position and getResults to copy each fetched row
 * into the caller's one-element buffers.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
namespace GeneXus.Programs.extensoes {
   public class usoextensionpormes__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance. The index of each definition is the cursor number that
      /// setParameters and getResults switch on.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Wraps each definition in a forward-only cursor in the same order, so cursors 0, 1 and 2
         // here match cases 0, 1 and 2 below.
         return new Cursor[]{ new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2])};
      }

      private void cursorDefinitions( )
      {
         // Definitions are built on the first call and reused by every later call.
         if ( def == null )
         {
            Object[] prmP01DC2;
            // Each entry holds name, SQL type, size and scale, and its position in the array fixes
            // the ordinal that setParameters binds.
            prmP01DC2 = new Object[] {
            new Object[] {"@AV8ExtSeq",SqlDbType.Decimal,10,0}
            };
            Object[] prmP01DC3;
            prmP01DC3 = new Object[] {
            new Object[] {"@AV8ExtSeq",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV16ExtEntChave",SqlDbType.VarChar,200,0} ,
            new Object[] {"@AV11DateTIni",SqlDbType.DateTime,8,8} ,
            new Object[] {"@AV12DateTFim",SqlDbType.DateTime,8,8}
            };
            Object[] prmP01DC4;
            prmP01DC4 = new Object[] {
            new Object[] {"@AV11DateTIni",SqlDbType.DateTime,8,8} ,
            new Object[] {"@AV8ExtSeq",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV16ExtEntChave",SqlDbType.VarChar,200,0}
            };
            // The number after each parameter array is the rows fetched per round trip: 100 for
            // the two list queries and 1 for the TOP 1 query. Cursor 1 uses >= and <=, while
            // cursor 2 uses a strict <. So a row stamped exactly at the start value is returned by
            // cursor 1 but not by cursor 2, which returns the newest row before it.
            def= new CursorDef[] {
                new CursorDef("P01DC2", "SELECT [ExtSeq], [ExtEntChave], [ExtEntFechaCambio] FROM [ExtensionesActivaciones] WITH (NOLOCK) WHERE [ExtSeq] = @AV8ExtSeq ORDER BY [ExtSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DC2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P01DC3", "SELECT [ExtEntHistFecha], [ExtEntChave], [ExtSeq], [ExtEntHistEstado], [ExtEntHistSeq] FROM [ExtensionesActivacionesHist] WITH (NOLOCK) WHERE ([ExtSeq] = @AV8ExtSeq and [ExtEntChave] = @AV16ExtEntChave) AND ([ExtEntHistFecha] >= @AV11DateTIni) AND ([ExtEntHistFecha] <= @AV12DateTFim) ORDER BY [ExtSeq], [ExtEntChave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DC3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01DC4", "SELECT TOP 1 [ExtSeq], [ExtEntChave], [ExtEntHistFecha], [ExtEntHistEstado], [ExtEntHistSeq] FROM [ExtensionesActivacionesHist] WITH (NOLOCK) WHERE ([ExtEntHistFecha] < @AV11DateTIni) AND ([ExtEntHistFecha] < @AV11DateTIni) AND ([ExtSeq] = @AV8ExtSeq) AND ([ExtEntChave] = @AV16ExtEntChave) ORDER BY [ExtEntHistFecha] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DC4,1, GxCacheFrequency.OFF ,false,true )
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
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               case 1 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Cursor 0 takes only the extension sequence, unboxed from a long.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 1 :
                  // The order matches prmP01DC3: sequence, entity key, start, end.
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameterDatetime(3, (DateTime)parms[2]);
                  stmt.SetParameterDatetime(4, (DateTime)parms[3]);
                  return;
               case 2 :
                  // Here the start date comes first, matching prmP01DC4. Callers therefore pass
                  // parms as date, sequence, key, which differs from cursor 1's order.
                  stmt.SetParameterDatetime(1, (DateTime)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
         }
      }

   }

}
