/*
 * Describes the two database commands for a pass over table TNUC038. The first is a locking read
 * of every row, ordered by EmailSeq. The second is an update that rewrites EmailApodo and
 * EmailTipoSMTP for one EmailSeq. A data-store provider calls getCursors to get the cursor
 * objects, calls setParameters before it runs a command, and calls getResults to copy each fetched
 * row into its buffers. The cursor index is the shared key: slot 0 in def, the ForEachCursor and
 * case 0 all mean the select, and slot 1 and case 1 mean the update.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Data;
using GeneXus.Web.Security;
/// <summary>
/// apupd127__default
/// </summary>
namespace GeneXus.Programs
{
   public class apupd127__default : DataStoreHelperBase , IDataStoreHelper
   {
      /// <summary>
      /// Built once by cursorDefinitions and shared by all instances; the order of this array fixes
      /// the cursor numbers used in getCursors, getResults and setParameters.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[2];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01112;
            prmP01112 = new Object[] {
            };
            Object[] prmP01113;
            prmP01113 = new Object[] {
            new Object[] {"@EmailApodo",SqlDbType.VarChar,100,0} ,
            new Object[] {"@EmailTipoSMTP",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@EmailSeq",SqlDbType.Decimal,10,0}
            };
            // UPDLOCK takes update locks on the rows read, so the loop can rewrite them through
            // cursor 1 while other writers wait for the transaction to end.
            def = new CursorDef[] {
                new CursorDef("P01112", "SELECT [EmailApodo], [EmailTipoSMTP], [EmailSeq] FROM [TNUC038] WITH (UPDLOCK) ORDER BY [EmailSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01112,1,0,true,false )
               ,new CursorDef("P01113", "UPDATE [TNUC038] SET [EmailApodo]=@EmailApodo, [EmailTipoSMTP]=@EmailTipoSMTP  WHERE [EmailSeq] = @EmailSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01113)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // EmailApodo and EmailTipoSMTP each fill a value slot followed by a null flag;
               // EmailSeq, the update key, fills slot 4 and gets no flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((long[]) buf[4])[0] = rslt.getLong(3);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 1 :
                  // Slots 0 and 2 carry null flags: when a flag is true the column is written as
                  // SQL NULL and the paired value slot is not read.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(2, (short)parms[3]);
                  }
                  stmt.SetParameter(3, (long)parms[4]);
                  break;
         }
      }

   }

}
