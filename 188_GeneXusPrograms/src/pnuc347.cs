/*
 * Sets the CFEIdCompraApodo column of one TCFE001 row, chosen by company code, CFE type, series
 * and number, to the given text. executePrivate reads the row with SELECT TOP 1 under UPDLOCK. If
 * the row exists, it runs the P00W13 UPDATE with the same four keys; if no row matches, nothing is
 * written. cleanup then commits the data stores. pnuc347__default supplies the SQL and parameter
 * types, and maps the procedure's buffers to each statement by cursor number.
 */
using System ;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public class pnuc347 : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns its context, resolves the "Default" data store, and sets IsMain so
      /// cleanup closes connections.
      /// </summary>
      public pnuc347( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested use: shares the caller's context and data store, so the commit in cleanup applies
      /// to that shared context.
      /// </summary>
      public pnuc347( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Has no outputs; the only effect is the change to the table.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFETipo ,
                           string aP2_CFESerie ,
                           int aP3_CFENumero ,
                           string aP4_EmpPersonalizacionIDCompra )
      {
         this.AV9EmpCodigo = aP0_EmpCodigo;
         this.AV10CFETipo = aP1_CFETipo;
         this.AV11CFESerie = aP2_CFESerie;
         this.AV12CFENumero = aP3_CFENumero;
         this.AV8EmpPersonalizacionIDCompra = aP4_EmpPersonalizacionIDCompra;
         initialize();
         executePrivate();
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_CFETipo ,
                                 string aP2_CFESerie ,
                                 int aP3_CFENumero ,
                                 string aP4_EmpPersonalizacionIDCompra )
      {
         pnuc347 objpnuc347;
         objpnuc347 = new pnuc347();
         objpnuc347.AV9EmpCodigo = aP0_EmpCodigo;
         objpnuc347.AV10CFETipo = aP1_CFETipo;
         objpnuc347.AV11CFESerie = aP2_CFESerie;
         objpnuc347.AV12CFENumero = aP3_CFENumero;
         objpnuc347.AV8EmpPersonalizacionIDCompra = aP4_EmpPersonalizacionIDCompra;
         objpnuc347.context.SetSubmitInitialConfig(context);
         objpnuc347.initialize();
         // Returns at once; the read, update and commit happen later on a pool thread, so the
         // caller cannot tell from this call whether a row matched.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc347);
      }

      private void executePrivateCatch( object stateInfo )
      {
         // A failure in the background run is logged, then rethrown on the pool thread.
         try
         {
            ((pnuc347)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00W12 */
         pr_default.execute(0, new Object[] {AV9EmpCodigo, AV10CFETipo, AV11CFESerie, AV12CFENumero});
         // Cursor 0 gets the four keys in the order of its @AV parameters; TOP 1 limits the body
         // to at most one pass, and the break below ends it after that pass.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The keys are copied from the row just read, so the UPDATE targets exactly that row.
            A28CFENumero = P00W12_A28CFENumero[0] ;
            A27CFESerie = P00W12_A27CFESerie[0] ;
            A26CFEtipo = P00W12_A26CFEtipo[0] ;
            A1EmpCodigo = P00W12_A1EmpCodigo[0] ;
            A1176CFEIdCompraApodo = P00W12_A1176CFEIdCompraApodo[0] ;
            n1176CFEIdCompraApodo = P00W12_n1176CFEIdCompraApodo[0] ;
            // The stored value and its null flag are replaced: the false flag makes setParameters
            // bind the input text rather than NULL.
            A1176CFEIdCompraApodo = AV8EmpPersonalizacionIDCompra;
            n1176CFEIdCompraApodo = false ;
            /* Using cursor P00W13 */
            pr_default.execute(1, new Object[] {n1176CFEIdCompraApodo, A1176CFEIdCompraApodo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
            // The UPDATE returns no rows, so cursor 1 is closed right after it runs.
            pr_default.close(1);
            // Tells the data store's smart cache that TCFE001 has changed.
            dsDefault.SmartCacheProvider.SetUpdated("TCFE001") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Reached both after the break and when no row was found.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit runs on every path, even with no matching row, and ends the transaction that
         // holds the UPDLOCK taken by cursor 0.
         context.CommitDataStores( "pnuc347",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates one-element buffers for cursor 0's five columns plus the null flag, in the order
      /// getResults fills them; cursors 1 and 2 get empty lists because they return no rows.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P00W12_A28CFENumero = new int[1] ;
         P00W12_A27CFESerie = new String[] {""} ;
         P00W12_A26CFEtipo = new short[1] ;
         P00W12_A1EmpCodigo = new long[1] ;
         P00W12_A1176CFEIdCompraApodo = new String[] {""} ;
         P00W12_n1176CFEIdCompraApodo = new bool[] {false} ;
         A27CFESerie = "" ;
         A1176CFEIdCompraApodo = "" ;
         pr_default = new DataStoreProvider(context, new pnuc347__default(),
            new Object[][] {
                new Object[] {
               P00W12_A28CFENumero, P00W12_A27CFESerie, P00W12_A26CFEtipo, P00W12_A1EmpCodigo, P00W12_A1176CFEIdCompraApodo, P00W12_n1176CFEIdCompraApodo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0 ;
      }

      private short AV10CFETipo ;
      private short A26CFEtipo ;
      private int AV12CFENumero ;
      private int A28CFENumero ;
      private long AV9EmpCodigo ;
      private long A1EmpCodigo ;
      private String scmdbuf ;
      private bool n1176CFEIdCompraApodo ;
      private String AV11CFESerie ;
      private String AV8EmpPersonalizacionIDCompra ;
      private String A27CFESerie ;
      private String A1176CFEIdCompraApodo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00W12_A28CFENumero ;
      private String[] P00W12_A27CFESerie ;
      private short[] P00W12_A26CFEtipo ;
      private long[] P00W12_A1EmpCodigo ;
      private String[] P00W12_A1176CFEIdCompraApodo ;
      private bool[] P00W12_n1176CFEIdCompraApodo ;
   }

   /// <summary>
   /// Describes the provider's three cursors: index 0 is the reading ForEachCursor, indexes 1 and 2
   /// are UpdateCursors, and these indexes are the cursor numbers used in getResults and
   /// setParameters.
   /// </summary>
   public class pnuc347__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
   }

   /// <summary>
   /// Static, so it is shared by all instances and built on the first getCursors call.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions()
   {
      if ( def == null )
      {
         Object[] prmP00W12;
         // Each entry gives a parameter name, SQL type, size and decimals; the order must match
         // the SetParameter positions for cursor 0.
         prmP00W12 = new Object[] {
         new Object[] {"@AV9EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV10CFETipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@AV11CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@AV12CFENumero",SqlDbType.Int,7,0}
         };
         Object[] prmP00W13;
         // The new value comes first, then the four keys, which is the order setParameters binds
         // them for cursor 1.
         prmP00W13 = new Object[] {
         new Object[] {"@CFEIdCompraApodo",SqlDbType.VarChar,25,0} ,
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0}
         };
         Object[] prmP00W14;
         prmP00W14 = new Object[] {
         new Object[] {"@CFEIdCompraApodo",SqlDbType.VarChar,25,0} ,
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
         new Object[] {"@CFENumero",SqlDbType.Int,7,0}
         };
         // WITH (UPDLOCK) keeps other updaters off the row read until commit, TOP 1 caps the
         // result at one row, and the WHERE clause uses all four keys.
         def= new CursorDef[] {
             new CursorDef("P00W12", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEIdCompraApodo] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV9EmpCodigo and [CFEtipo] = @AV10CFETipo and [CFESerie] = @AV11CFESerie and [CFENumero] = @AV12CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W12,1,GxCacheFrequency.OFF,true,true )
            ,new CursorDef("P00W13", "UPDATE [TCFE001] SET [CFEIdCompraApodo]=@CFEIdCompraApodo  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00W13)
            ,new CursorDef("P00W14", "UPDATE [TCFE001] SET [CFEIdCompraApodo]=@CFEIdCompraApodo  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00W14)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column positions are 1-based and follow the SELECT list; buf indexes follow the
            // buffer order in initialize, and buf[5] records whether CFEIdCompraApodo was NULL.
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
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
               // The casts unbox the long, short, string and int values passed by executePrivate;
               // a value boxed as any other type would throw InvalidCastException.
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (int)parms[3]);
               return;
            case 1 :
               // parms[0] is the null flag: true binds NULL to the first placeholder, false binds
               // the text in parms[1]; parms[2] to parms[5] then fill the key placeholders.
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.VarChar );
               }
               else
               {
                  stmt.SetParameter(1, (String)parms[1]);
               }
               stmt.SetParameter(2, (long)parms[2]);
               stmt.SetParameter(3, (short)parms[3]);
               stmt.SetParameter(4, (String)parms[4]);
               stmt.SetParameter(5, (int)parms[5]);
               return;
            case 2 :
               // Binds parameters the same way as cursor 1, because the two statements have the
               // same placeholders.
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.VarChar );
               }
               else
               {
                  stmt.SetParameter(1, (String)parms[1]);
               }
               stmt.SetParameter(2, (long)parms[2]);
               stmt.SetParameter(3, (short)parms[3]);
               stmt.SetParameter(4, (String)parms[4]);
               stmt.SetParameter(5, (int)parms[5]);
               return;
      }
   }

}

}
