/*
 * Supplies the SQL text and parameter binding for pnuc611's three cursors. Cursor 0 reads at most
 * one TNUC002 row by optional code and email, cursor 1 reads one user's TNUC002Historico rows
 * newest first, and cursor 2 inserts a history row. The data store provider takes the cursors from
 * getCursors and asks getDynamicStatement for cursor 0's text at run time. It then calls
 * setParameters before each execution and getResults for each fetched row, writing into the
 * buffers pnuc611 registered.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public class pnuc611__default : DataStoreHelperBase, IDataStoreHelper
    {
        /// <summary>
        /// Static, so it is built once by cursorDefinitions and shared by every instance.
        /// </summary>
        private static CursorDef[] def;

        protected Object[] conditional_P01BR2(IGxContext context, long AV14UsrCodigo, string AV23UsrEmail, long A491UsrCodigo, string A486UsrEmail)
        {
            string sWhereString = "";
            string scmdbuf = "SELECT TOP 1 [UsrEmail], [UsrCodigo], [UsrSal] FROM [TNUC002] WITH (NOLOCK)";
            short[] GXv_int5 = new short[2];
            Object[] GXv_Object6 = new Object[2];
            if ( ! (0==AV14UsrCodigo) )
            {
                if (StringUtil.StrCmp("", sWhereString) != 0)
                {
                    sWhereString = sWhereString + " and ([UsrCodigo] = @AV14UsrCodigo)";
                }
                else
                {
                    sWhereString = sWhereString + " ([UsrCodigo] = @AV14UsrCodigo)";
                }
            }
            else
            {
                GXv_int5[0] = 1;
            }
            // RTrim makes an all-blank email count as empty.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23UsrEmail)) )
            {
                if (StringUtil.StrCmp("", sWhereString) != 0)
                {
                    sWhereString = sWhereString + " and ([UsrEmail] = @AV23UsrEmail)";
                }
                else
                {
                    sWhereString = sWhereString + " ([UsrEmail] = @AV23UsrEmail)";
                }
            }
            else
            {
                GXv_int5[1] = 1;
            }
            if (StringUtil.StrCmp("", sWhereString) != 0)
            {
                scmdbuf = scmdbuf + " WHERE" + sWhereString;
            }
            scmdbuf = scmdbuf + " ORDER BY [UsrCodigo]";
            GXv_Object6[0] = scmdbuf;
            GXv_Object6[1] = GXv_int5;
            return GXv_Object6 ;
        }

        public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
        {
            switch (cursor)
            {
                        case 0 :
                            // dynConstraints follow the order S111 passes to dynParam: code,
                            // email, then the two column fields.
                            return conditional_P01BR2(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] );
            }
            return base.getDynamicStatement(cursor, context, dynConstraints);
        }

        public ICursor[] getCursors( )
        {
            // Array positions are the cursor numbers pnuc611 passes to pr_default.execute: 0 and 1
            // read, 2 inserts.
            cursorDefinitions();
            return new Cursor[] {
                 new ForEachCursor(def[0])
                ,new ForEachCursor(def[1])
                ,new UpdateCursor(def[2])
            };
        }

        private void cursorDefinitions( )
        {
            if ( def == null )
            {
               Object[] prmP01BR2 ;
               prmP01BR2 = new Object[] {
               new Object[] {"@AV14UsrCodigo",SqlDbType.Decimal,10,0} ,
               new Object[] {"@AV23UsrEmail",SqlDbType.VarChar,80,0}
               } ;
               Object[] prmP01BR3 ;
               prmP01BR3 = new Object[] {
               new Object[] {"@AV14UsrCodigo",SqlDbType.Decimal,10,0}
               } ;
               Object[] prmP01BR4 ;
               prmP01BR4 = new Object[] {
               new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0} ,
               new Object[] {"@UsrHistSeq",SqlDbType.Decimal,18,0} ,
               new Object[] {"@UsrHistSenha",SqlDbType.VarChar,250,0} ,
               new Object[] {"@UsrHistData",SqlDbType.DateTime,10,5}
               } ;
               // P01BR2 carries only the name scmdbuf as its text because its real SQL comes from
               // getDynamicStatement.
               def= new CursorDef[] {
                   new CursorDef("P01BR2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01BR2, 1,GxCacheFrequency.OFF ,false,true )
                  ,new CursorDef("P01BR3", "SELECT [UsrCodigo], [UsrHistSenha], [UsrHistData], [UsrHistSeq] FROM [TNUC002Historico] WITH (NOLOCK) WHERE [UsrCodigo] = @AV14UsrCodigo ORDER BY [UsrCodigo], [UsrHistData] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BR3,100,GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("P01BR4", "INSERT INTO [TNUC002Historico]([UsrCodigo], [UsrHistSeq], [UsrHistSenha], [UsrHistData]) VALUES(@UsrCodigo, @UsrHistSeq, @UsrHistSenha, @UsrHistData)", GxErrorMask.GX_NOMASK, prmP01BR4)
               };
            }
        }

        public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
        {
            switch ( cursor )
            {
                  // Column 3 is UsrSal; wasNull stores in the flag buffer whether it was NULL.
                  case 0 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((Guid[]) buf[2])[0] = rslt.getGuid(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     break;
                  // Here the null flag belongs to UsrHistData, column 3.
                  case 1 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     ((long[]) buf[4])[0] = rslt.getLong(4);
                     break;
            }
        }

        public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
        {
              switch ( cursor )
              {
                    case 0 :
                       short sIdx = 0;
                       // parms[0] and parms[1] are the omission flags from conditional_P01BR2, and
                       // parms[2] and parms[3] are the values. sIdx counts only parameters
                       // actually present in the SQL, so with the code omitted the email binds as
                       // parameter 1.
                       if ( (short)(parms[0]) == 0 )
                       {
                           sIdx = (short)(sIdx + 1);
                          stmt.SetParameter(sIdx, (long)parms[2]);
                       }
                       if ( (short)(parms[1]) == 0 )
                       {
                           sIdx = (short)(sIdx + 1);
                          stmt.SetParameter(sIdx, (string)parms[3]);
                       }
                       break;
                    case 1 :
                       stmt.SetParameter(1, (long)parms[0]);
                       break;
                    case 2 :
                       stmt.SetParameter(1, (long)parms[0]);
                       stmt.SetParameter(2, (long)parms[1]);
                       stmt.SetParameter(3, (string)parms[2]);
                       // parms[3] is the null flag for the date; S131 always passes false.
                       if ( (bool)parms[3] )
                       {
                          stmt.setNull( 4 , SqlDbType.DateTime );
                       }
                       else
                       {
                          stmt.SetParameterDatetime(4, (DateTime)parms[4]);
                       }
                       break;
              }
        }

     }
}
