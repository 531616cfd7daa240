/*
 * Defines five SQL statements and binds their inputs and outputs by cursor index. Cursors 0 to 2
 * work on TNUC015, whose rows are keyed by UnsTabela: insert a row, read the TNUC011 row under an
 * update lock, and set a new UnsCodigo. Cursors 3 and 4 insert a TNUC011 row and update one by its
 * code. getCursors builds the definitions once and wraps them, and setParameters and getResults
 * then move values between caller arrays and statement parameters or columns using the same
 * indexes.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public class apnuc062__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and filled on first use by cursorDefinitions. A definition's
      /// position in this array is the cursor number that getResults and setParameters switch on.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Calls cursorDefinitions first because def stays null until then. Each call returns new
      /// cursor objects over the same shared definitions, in order 0 to 4, so index 1 is the only
      /// ForEachCursor and the only one read by getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
    }

    private void cursorDefinitions()
    {
     	// Later calls skip the build and reuse the static array.
     	if ( def == null )
        {
           // Each entry gives a parameter name, its SQL type and two sizing numbers. Entries
           // follow the placeholder order of the matching statement, which is the order
           // setParameters binds them.
           Object[] prmP00892;
           prmP00892 = new Object[] {
           new Object[] {"@UnsTabela",SqlDbType.VarChar,10,0} ,
           new Object[] {"@UnsCodigo",SqlDbType.Decimal,18,0}
           };
           Object[] prmP00894;
           prmP00894 = new Object[] {
           new Object[] {"@UnsCodigo",SqlDbType.Decimal,18,0} ,
           new Object[] {"@UnsTabela",SqlDbType.VarChar,10,0}
           };
           Object[] prmP00895;
           prmP00895 = new Object[] {
           new Object[] {"@WsvCodigo",SqlDbType.Decimal,10,0} ,
           new Object[] {"@WsvAmbiente",SqlDbType.SmallInt,1,0} ,
           new Object[] {"@WsvProtocolo",SqlDbType.SmallInt,1,0} ,
           new Object[] {"@WsvServidor",SqlDbType.VarChar,50,0} ,
           new Object[] {"@WsvURLBase",SqlDbType.VarChar,50,0} ,
           new Object[] {"@WsvPorta",SqlDbType.Int,5,0} ,
           new Object[] {"@WsvDescricao",SqlDbType.VarChar,100,0} ,
           new Object[] {"@WsvTipo",SqlDbType.SmallInt,1,0} ,
           new Object[] {"@WsvDireccion",SqlDbType.VarChar,300,0}
           };
           // Unlike the insert list, the code comes last here because it feeds the WHERE clause
           // after the eight SET columns.
           Object[] prmP00896;
           prmP00896 = new Object[] {
           new Object[] {"@WsvDescricao",SqlDbType.VarChar,100,0} ,
           new Object[] {"@WsvAmbiente",SqlDbType.SmallInt,1,0} ,
           new Object[] {"@WsvProtocolo",SqlDbType.SmallInt,1,0} ,
           new Object[] {"@WsvServidor",SqlDbType.VarChar,50,0} ,
           new Object[] {"@WsvURLBase",SqlDbType.VarChar,50,0} ,
           new Object[] {"@WsvPorta",SqlDbType.Int,5,0} ,
           new Object[] {"@WsvTipo",SqlDbType.SmallInt,1,0} ,
           new Object[] {"@WsvDireccion",SqlDbType.VarChar,300,0} ,
           new Object[] {"@AV11WsvCodigo",SqlDbType.Decimal,10,0}
           };
           // The TNUC015 insert always stores 0 in UnsMaxCodigo. The SELECT reads only the TNUC011
           // row WITH (UPDLOCK), which in SQL Server holds an update lock on it until the
           // transaction ends. Because of that lock, a read here followed by cursor 2's update
           // cannot interleave with another session taking the same lock.
           def= new CursorDef[] {
               new CursorDef("P00892", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00892)
              ,new CursorDef("P00893", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = 'TNUC011' ORDER BY [UnsTabela] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} ,1,0,true,true )
              ,new CursorDef("P00894", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00894)
              ,new CursorDef("P00895", "INSERT INTO [TNUC011]([WsvCodigo], [WsvAmbiente], [WsvProtocolo], [WsvServidor], [WsvURLBase], [WsvPorta], [WsvDescricao], [WsvTipo], [WsvDireccion]) VALUES(@WsvCodigo, @WsvAmbiente, @WsvProtocolo, @WsvServidor, @WsvURLBase, @WsvPorta, @WsvDescricao, @WsvTipo, @WsvDireccion)", GxErrorMask.GX_NOMASK,prmP00895)
              ,new CursorDef("P00896", "UPDATE [TNUC011] SET [WsvDescricao]=@WsvDescricao, [WsvAmbiente]=@WsvAmbiente, [WsvProtocolo]=@WsvProtocolo, [WsvServidor]=@WsvServidor, [WsvURLBase]=@WsvURLBase, [WsvPorta]=@WsvPorta, [WsvTipo]=@WsvTipo, [WsvDireccion]=@WsvDireccion  WHERE [WsvCodigo] = @AV11WsvCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00896)
             };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
          // Only cursor 1 has a case, and other indexes leave buf untouched.
          switch ( cursor )
          {
                // Column 1 (UnsTabela) goes into the first slot of the string array in buf[0], and
                // column 2 (UnsCodigo) into the long array in buf[1].
                case 1 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((long[]) buf[1])[0] = rslt.getLong(2) ;
                return;
          }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
          // Positions are 1-based and follow the placeholder lists above. Cursor 1 takes no
          // parameters, so it has no case.
          switch ( cursor )
          {
                case 0 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
                // The new UnsCodigo is bound before the table name, matching SET before WHERE.
                case 2 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                return;
                // parms puts a bool before each nullable value, so 12 entries map to 9 parameters.
                // For example, if parms[5] is true, position 6 gets NULL and parms[6] is ignored;
                // if it is false, parms[6] is sent as the port.
                case 3 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                if ( (bool)parms[5] )
                {
                   stmt.setNull( 6 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(6, (int)parms[6]);
                }
                stmt.SetParameter(7, (String)parms[7]);
                // From here parms indexes run ahead of positions: position 8 uses flag parms[8]
                // and value parms[9], and position 9 uses flag parms[10] and value parms[11].
                if ( (bool)parms[8] )
                {
                   stmt.setNull( 8 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(8, (short)parms[9]);
                }
                if ( (bool)parms[10] )
                {
                   stmt.setNull( 9 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(9, (String)parms[11]);
                }
                return;
                // Uses the same flag-before-value layout, but the description comes first and the
                // code comes last in parms[11], which is bound to position 9 for the WHERE clause.
                case 4 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                if ( (bool)parms[5] )
                {
                   stmt.setNull( 6 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(6, (int)parms[6]);
                }
                if ( (bool)parms[7] )
                {
                   stmt.setNull( 7 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(7, (short)parms[8]);
                }
                if ( (bool)parms[9] )
                {
                   stmt.setNull( 8 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(8, (String)parms[10]);
                }
                stmt.SetParameter(9, (long)parms[11]);
                return;
          }
    }

 }

}
