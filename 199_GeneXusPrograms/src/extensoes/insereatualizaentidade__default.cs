/*
 * Supplies the SQL Server statements and parameter layouts for reading and writing rows of
 * ExtensionesActivaciones and for adding rows to ExtensionesActivacionesHist. getCursors builds a
 * five-entry cursor array, and the position of each entry is the cursor number that setParameters
 * and getResults switch on. Cursor 0 inserts, 1 reads one row under an update lock, 2 and 3 update
 * that row with identical SQL, and 4 inserts a history row. The statement definitions are built
 * once into a static array and reused by every instance. Callers pass flat object arrays in which
 * each nullable value is preceded by a boolean null flag.
 */
using GeneXus;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.extensoes;

namespace GeneXus.Programs.extensoes {
   public class insereatualizaentidade__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances; it stays null until the first getCursors call fills it.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         // Has to run before the array below is built, because each cursor wraps an entry of def.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         };
      }

      private void cursorDefinitions( )
      {
         // One-time build: later calls find def already set and reuse the same definitions.
         if ( def == null )
         {
            Object[] prmP01BG2;
            // Each entry gives the parameter name, its SqlDbType and two size figures. The entry
            // order is the position order that setParameters case 0 binds: key, state, then the
            // nullable parameters and change date.
            prmP01BG2 = new Object[] {
            new Object[] {"@ExtSeq",SqlDbType.Decimal,10,0} ,
            new Object[] {"@ExtEntChave",SqlDbType.VarChar,200,0} ,
            new Object[] {"@ExtEntEstado",SqlDbType.Char,1,0} ,
            new Object[] {"@ExtEntParametros",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@ExtEntFechaCambio",SqlDbType.DateTime,8,5}
            } ;
            Object[] prmP01BG3;
            prmP01BG3 = new Object[] {
            new Object[] {"@AV8ExtSeq",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV9ExtEntChave",SqlDbType.VarChar,200,0}
            } ;
            Object[] prmP01BG4;
            prmP01BG4 = new Object[] {
            new Object[] {"@ExtEntEstado",SqlDbType.Char,1,0} ,
            new Object[] {"@ExtEntFechaCambio",SqlDbType.DateTime,8,5} ,
            new Object[] {"@ExtEntParametros",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@ExtSeq",SqlDbType.Decimal,10,0} ,
            new Object[] {"@ExtEntChave",SqlDbType.VarChar,200,0}
            } ;
            Object[] prmP01BG5;
            prmP01BG5 = new Object[] {
            new Object[] {"@ExtEntEstado",SqlDbType.Char,1,0} ,
            new Object[] {"@ExtEntFechaCambio",SqlDbType.DateTime,8,5} ,
            new Object[] {"@ExtEntParametros",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@ExtSeq",SqlDbType.Decimal,10,0} ,
            new Object[] {"@ExtEntChave",SqlDbType.VarChar,200,0}
            } ;
            Object[] prmP01BG6;
            prmP01BG6 = new Object[] {
            new Object[] {"@ExtSeq",SqlDbType.Decimal,10,0} ,
            new Object[] {"@ExtEntChave",SqlDbType.VarChar,200,0} ,
            new Object[] {"@ExtEntHistSeq",SqlDbType.Decimal,18,0} ,
            new Object[] {"@ExtEntHistEstado",SqlDbType.Char,1,0} ,
            new Object[] {"@ExtEntHistFecha",SqlDbType.DateTime,8,5}
            } ;
            // The index in this array is the cursor number. P01BG3 uses UPDLOCK, so the row it
            // reads stays locked against other writers until the transaction ends, and a later
            // update of the same key in that transaction is not interleaved with another writer's
            // update. TOP 1 with the ORDER BY on the key columns returns at most one row.
            def= new CursorDef[] {
                new CursorDef("P01BG2", "INSERT INTO [ExtensionesActivaciones]([ExtSeq], [ExtEntChave], [ExtEntEstado], [ExtEntParametros], [ExtEntFechaCambio]) VALUES(@ExtSeq, @ExtEntChave, @ExtEntEstado, @ExtEntParametros, @ExtEntFechaCambio)", GxErrorMask.GX_NOMASK,prmP01BG2)
               ,new CursorDef("P01BG3", "SELECT TOP 1 [ExtEntChave], [ExtSeq], [ExtEntEstado], [ExtEntFechaCambio], [ExtEntParametros] FROM [ExtensionesActivaciones] WITH (UPDLOCK) WHERE [ExtSeq] = @AV8ExtSeq and [ExtEntChave] = @AV9ExtEntChave ORDER BY [ExtSeq], [ExtEntChave] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BG3,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01BG4", "UPDATE [ExtensionesActivaciones] SET [ExtEntEstado]=@ExtEntEstado, [ExtEntFechaCambio]=@ExtEntFechaCambio, [ExtEntParametros]=@ExtEntParametros  WHERE [ExtSeq] = @ExtSeq AND [ExtEntChave] = @ExtEntChave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01BG4)
               ,new CursorDef("P01BG5", "UPDATE [ExtensionesActivaciones] SET [ExtEntEstado]=@ExtEntEstado, [ExtEntFechaCambio]=@ExtEntFechaCambio, [ExtEntParametros]=@ExtEntParametros  WHERE [ExtSeq] = @ExtSeq AND [ExtEntChave] = @ExtEntChave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01BG5)
               ,new CursorDef("P01BG6", "INSERT INTO [ExtensionesActivacionesHist]([ExtSeq], [ExtEntChave], [ExtEntHistSeq], [ExtEntHistEstado], [ExtEntHistFecha]) VALUES(@ExtSeq, @ExtEntChave, @ExtEntHistSeq, @ExtEntHistEstado, @ExtEntHistFecha)", GxErrorMask.GX_NOMASK,prmP01BG6)
            };
         }
      }

      /// <summary>
      /// Copies the current row of cursor 1 into caller-owned single-element arrays, in SELECT
      /// column order. Each wasNull call follows the read of its own column, so buf[4] and buf[6]
      /// record whether buf[3] and buf[5] came from NULL columns.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getLongVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  break;
      }
   }

      /// <summary>
      /// Binds parms to statement positions 1 to 5 for the given cursor. A nullable column takes
      /// two parms entries, a flag and then a value. For cursor 0, parms[3] = true sends NULL as
      /// parameter 4 and parms[4] is never read, while parms[3] = false binds parms[4].
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 5 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(5, (DateTime)parms[6]);
                  }
                  break;
               case 1 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               // The parameter order follows the SET list and then the WHERE key: state, change
               // date and parameters, then ExtSeq and ExtEntChave taken from parms[5] and
               // parms[6].
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(2, (DateTime)parms[2]);
                  }
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 3 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[4]);
                  }
                  stmt.SetParameter(4, (long)parms[5]);
                  stmt.SetParameter(5, (string)parms[6]);
                  break;
               // Same binding as cursor 2, because P01BG5 has the same statement and parameter
               // layout as P01BG4.
               case 3 :
                  stmt.SetParameter(1, (string)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(2, (DateTime)parms[2]);
                  }
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 3 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[4]);
                  }
                  stmt.SetParameter(4, (long)parms[5]);
                  stmt.SetParameter(5, (string)parms[6]);
                  break;
               // The history insert has no null flags, so parms holds exactly the five values in
               // column order.
               case 4 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameterDatetime(5, (DateTime)parms[4]);
                  break;
      }
   }

   }

}
