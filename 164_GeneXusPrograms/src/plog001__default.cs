/*
 * Data-store helper for one statement that inserts a single log row of twenty columns into table
 * TNUC010. getCursors builds the cursor definitions on its first call and wraps the INSERT in an
 * UpdateCursor. setParameters binds a caller-supplied parms array to the twenty placeholders in
 * column order. The first twelve columns are always bound, while each of the last eight can be set
 * to NULL through a flag that comes just before its value in parms.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
public class plog001__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   /// <summary>
   /// Static, so the definitions are built once and shared by all instances.
   /// </summary>
   private static CursorDef[] def;
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      Cursor[] cursors = new Cursor[1];
      // An UpdateCursor runs the statement without reading rows, which is why getResults is empty.
      cursors[0] = new UpdateCursor(def[0]);
      return cursors ;
   }

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00CS2;
         // Twenty parameter definitions, in the same order as the INSERT column list and the
         // positions bound in setParameters. The Decimal columns have scale 0 and are bound from
         // long values.
         prmP00CS2 = new Object[] {
         new Object[] {"@LogSequencial",SqlDbType.Decimal,10,0} ,
         new Object[] {"@LogCFETipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@LogCFENro",SqlDbType.Int,7,0} ,
         new Object[] {"@LogCFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@LogLotCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@LogCAECodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@LogOrigem",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@LogErrCodigo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@LogErrDescricao",SqlDbType.VarChar,5000,0} ,
         new Object[] {"@LogDtaHora",SqlDbType.DateTime,8,8} ,
         new Object[] {"@LogObj",SqlDbType.VarChar,100,0} ,
         new Object[] {"@LogTipo",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@LogRuc",SqlDbType.Char,12,0} ,
         new Object[] {"@LogRptDtaAssinatura",SqlDbType.DateTime,8,0} ,
         new Object[] {"@LogRptSeq",SqlDbType.Int,5,0} ,
         new Object[] {"@LogUidThread",SqlDbType.Decimal,10,0} ,
         new Object[] {"@LogNomMaquina",SqlDbType.VarChar,200,0} ,
         new Object[] {"@LogQtdMemoria",SqlDbType.Decimal,18,0} ,
         new Object[] {"@LogSesId",SqlDbType.VarChar,40,0}
         } ;
         // This is the only entry in def, so cursor index 0 in getCursors and setParameters always
         // refers to this INSERT.
         def= new CursorDef[] {
             new CursorDef("P00CS2", "INSERT INTO [TNUC010]([LogSequencial], [LogCFETipo], [LogCFENro], [LogCFESerie], [LogLotCodigo], [LogCAECodigo], [LogOrigem], [LogErrCodigo], [LogErrDescricao], [LogDtaHora], [LogObj], [LogTipo], [EmpCodigo], [LogRuc], [LogRptDtaAssinatura], [LogRptSeq], [LogUidThread], [LogNomMaquina], [LogQtdMemoria], [LogSesId]) VALUES(@LogSequencial, @LogCFETipo, @LogCFENro, @LogCFESerie, @LogLotCodigo, @LogCAECodigo, @LogOrigem, @LogErrCodigo, @LogErrDescricao, @LogDtaHora, @LogObj, @LogTipo, @EmpCodigo, @LogRuc, @LogRptDtaAssinatura, @LogRptSeq, @LogUidThread, @LogNomMaquina, @LogQtdMemoria, @LogSesId)", GxErrorMask.GX_NOMASK,prmP00CS2)
      };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               // Unboxing needs the exact boxed type: parms[0] must hold a long, not an int or a
               // decimal, or the cast throws InvalidCastException. The same holds for every slot
               // below.
               stmt.SetParameter(1, (long)(((long)parms[0])));
               stmt.SetParameter(2, (short)(((short)parms[1])));
               stmt.SetParameter(3, (int)(((int)parms[2])));
               stmt.SetParameter(4, (string)(((string)parms[3])));
               stmt.SetParameter(5, (long)(((long)parms[4])));
               stmt.SetParameter(6, (long)(((long)parms[5])));
               stmt.SetParameter(7, (short)(((short)parms[6])));
               stmt.SetParameter(8, (short)(((short)parms[7])));
               stmt.SetParameter(9, (string)(((string)parms[8])));
               stmt.SetParameterDatetime(10, (DateTime)(((DateTime)parms[9])));
               stmt.SetParameter(11, (string)(((string)parms[10])));
               stmt.SetParameter(12, (short)(((short)parms[11])));
               // From parameter 13 on, each column takes two slots, a bool null flag followed by
               // the value, so parameter n reads its flag from parms[2n-14] and its value from
               // parms[2n-13]. For example, parameter 13 uses parms[12] and parms[13], and
               // parameter 20 uses parms[26] and parms[27], so parms must hold 28 entries.
               if ( (bool)parms[12] )
               {
                  // When the flag is true, the paired value slot is never read or cast, so its
                  // content does not matter.
                  stmt.setNull( 13 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(13, (long)(((long)parms[13])));
               }
               if ( (bool)parms[14] )
               {
                  stmt.setNull( 14 , SqlDbType.Char );
               }
               else
               {
                  stmt.SetParameter(14, (string)(((string)parms[15])));
               }
               if ( (bool)parms[16] )
               {
                  stmt.setNull( 15 , SqlDbType.DateTime );
               }
               else
               {
                  stmt.SetParameter(15, (DateTime)(((DateTime)parms[17])));
               }
               if ( (bool)parms[18] )
               {
                  stmt.setNull( 16 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(16, (int)(((int)parms[19])));
               }
               if ( (bool)parms[20] )
               {
                  stmt.setNull( 17 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(17, (long)(((long)parms[21])));
               }
               if ( (bool)parms[22] )
               {
                  stmt.setNull( 18 , SqlDbType.VarChar );
               }
               else
               {
                  stmt.SetParameter(18, (string)(((string)parms[23])));
               }
               if ( (bool)parms[24] )
               {
                  stmt.setNull( 19 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(19, (long)(((long)parms[25])));
               }
               if ( (bool)parms[26] )
               {
                  stmt.setNull( 20 , SqlDbType.VarChar );
               }
               else
               {
                  stmt.SetParameter(20, (string)(((string)parms[27])));
               }
               break;
      }
   }
}

}
