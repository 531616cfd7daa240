/*
 * Finds the branch code that applies to a company on an emission date. S111 first queries with a
 * date filter, taking the row with the latest EmpSucFechaVigencia not after the emission date. If
 * that yields code 0, executePrivate runs S111 again without the filter and flags an error when
 * the row found carries a set date. pnuc391__default builds the SQL, binds its parameters and
 * copies each row's columns into the one-element P00YL2 buffers that S111 reads. execute returns
 * the code and the error flag, while executeUdp returns the flag and passes the code out.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
    public class pnuc391 : GXProcedure
    {
        private short AV9EmpSucCodDGI ;
        private short A1687EmpSucCodDGI ;
        private long AV8EmpCodigo ;
        private long A1EmpCodigo ;
        private long A1691EmpSucSequencial ;
        private String scmdbuf ;
        private DateTime AV10FechaEmision ;
        private DateTime AV12EmpSucFechaVigencia ;
        private DateTime A1688EmpSucFechaVigencia ;
        private bool AV13isError ;
        private bool AV11isWhereFecha ;
        private bool returnInSub ;
        private bool n1688EmpSucFechaVigencia ;
        /// <summary>
        /// Default data store, taken from the context in both constructors.
        /// </summary>
        private IGxDataStore dsDefault ;
        /// <summary>
        /// Provider built in initialize over pnuc391__default; S111 runs its cursor 0.
        /// </summary>
        private IDataStoreProvider pr_default ;
        /// <summary>
        /// One-element buffers that getResults fills for each fetched row; the n1688 array records
        /// whether the date column was null.
        /// </summary>
        private DateTime[] P00YL2_A1688EmpSucFechaVigencia ;
        private bool[] P00YL2_n1688EmpSucFechaVigencia ;
        private long[] P00YL2_A1EmpCodigo ;
        private short[] P00YL2_A1687EmpSucCodDGI ;
        private long[] P00YL2_A1691EmpSucSequencial ;
        private short aP2_EmpSucCodDGI ;
        private bool aP3_isError ;
      
      /// <summary>
      /// Standalone use: owns a new context, so cleanup closes its connections.
      /// </summary>
      public pnuc391( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; cleanup leaves its connections open.
      /// </summary>
      public pnuc391( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( long aP0_EmpCodigo ,
                           DateTime aP1_FechaEmision ,
                           out short aP2_EmpSucCodDGI ,
                           out bool aP3_isError )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV10FechaEmision = aP1_FechaEmision;
         this.AV9EmpSucCodDGI = 0 ;
         this.AV13isError = false ;
         initialize();
         executePrivate();
         aP2_EmpSucCodDGI=this.AV9EmpSucCodDGI;
         aP3_isError=this.AV13isError;
      }

      /// <summary>
      /// Same lookup as execute; the error flag is the return value and the code goes through the
      /// out parameter.
      /// </summary>
      public bool executeUdp( long aP0_EmpCodigo ,
                              DateTime aP1_FechaEmision ,
                              out short aP2_EmpSucCodDGI )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV10FechaEmision = aP1_FechaEmision;
         this.AV9EmpSucCodDGI = 0 ;
         this.AV13isError = false ;
         initialize();
         executePrivate();
         aP2_EmpSucCodDGI=this.AV9EmpSucCodDGI;
         aP3_isError=this.AV13isError;
         return AV13isError ;
      }

      /// <summary>
      /// Queues a new instance on the thread pool and returns without waiting for the lookup.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 DateTime aP1_FechaEmision ,
                                 out short aP2_EmpSucCodDGI ,
                                 out bool aP3_isError )
      {
         pnuc391 objpnuc391;
         objpnuc391 = new pnuc391();
         objpnuc391.AV8EmpCodigo = aP0_EmpCodigo;
         objpnuc391.AV10FechaEmision = aP1_FechaEmision;
         objpnuc391.AV9EmpSucCodDGI = 0 ;
         objpnuc391.AV13isError = false ;
         objpnuc391.context.SetSubmitInitialConfig(context);
         objpnuc391.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc391);
         aP2_EmpSucCodDGI=this.AV9EmpSucCodDGI;
         aP3_isError=this.AV13isError;
      }

      /// <summary>
      /// Logs an exception from the queued run to the event log, then rethrows it on the worker
      /// thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfoObject )
      {
         try
         {
            ((pnuc391)stateInfoObject).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Code 0 also means nothing was found, so the fallback below runs as well when the
         // matched row itself stores code 0.
         AV9EmpSucCodDGI = 0;
         AV11isWhereFecha = true;
         AV13isError = false;
         // returnInSub is checked after each S111 call and ends the run early, through cleanup,
         // when set.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Nothing applied on the emission date, so look at the company's latest row regardless of
         // date.
         if ( 0 == AV9EmpSucCodDGI )
         {
            AV11isWhereFecha = false;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Worked case: a row with code 5, a later row with code 7, and an emission date before
            // both. The first query finds nothing, and the second returns the latest row, so the
            // code becomes 7 and isError is true. With no rows at all, the date keeps the MinValue
            // from initialize and isError stays false.
            if ( DateTime.MinValue != AV12EmpSucFechaVigencia )
            {
               AV13isError = true;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Runs cursor 0 once with the current AV11isWhereFecha. dynParam hands the filter switch and
      /// values to getDynamicStatement to build the SQL text, and execute then supplies the company
      /// code and emission date for binding.
      /// </summary>
      protected void S111( )
      {
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV11isWhereFecha ,
                                              A1688EmpSucFechaVigencia ,
                                              AV10FechaEmision ,
                                              AV8EmpCodigo ,
                                              A1EmpCodigo } ,
                                              new int[]{
                                              10, 8, 10, 8, 4, 4
                                              }
         });
         /* Using cursor P00YL2 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo, AV10FechaEmision});
         // Status 101 means no row was fetched; otherwise only the first row is read, since the
         // loop breaks after one pass and the SQL already asks for TOP 1.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1688EmpSucFechaVigencia = P00YL2_A1688EmpSucFechaVigencia[0];
            n1688EmpSucFechaVigencia = P00YL2_n1688EmpSucFechaVigencia[0];
            A1EmpCodigo = P00YL2_A1EmpCodigo[0];
            A1687EmpSucCodDGI = P00YL2_A1687EmpSucCodDGI[0];
            A1691EmpSucSequencial = P00YL2_A1691EmpSucSequencial[0];
            // Only these two values leave S111; when no row comes back they keep what they held
            // before the call.
            AV9EmpSucCodDGI = A1687EmpSucCodDGI;
            AV12EmpSucFechaVigencia = A1688EmpSucFechaVigencia;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // Closed after the loop whether or not a row was read, before S111 returns.
         pr_default.close(0);
      }

      public override void cleanup( )
      {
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
      /// The buffers are created before the provider, since the provider is given these same arrays
      /// and getResults writes into them.
      /// </summary>
      public override void initialize( )
      {
         AV12EmpSucFechaVigencia = DateTime.MinValue;
         scmdbuf = "";
         A1688EmpSucFechaVigencia = DateTime.MinValue;
         P00YL2_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
         P00YL2_n1688EmpSucFechaVigencia = new bool[] {false} ;
         P00YL2_A1EmpCodigo = new long[1] ;
         P00YL2_A1687EmpSucCodDGI = new short[1] ;
         P00YL2_A1691EmpSucSequencial = new long[1] ;
         pr_default = new DataStoreProvider(context, new pnuc391__default(),
            new Object[][] {
                new Object[] {
               P00YL2_A1688EmpSucFechaVigencia, P00YL2_n1688EmpSucFechaVigencia, P00YL2_A1EmpCodigo, P00YL2_A1687EmpSucCodDGI, P00YL2_A1691EmpSucSequencial
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Data-access helper for cursor 0: builds its SQL on each execution, defines its parameters
   /// once, binds them and reads the result columns.
   /// </summary>
   public class pnuc391__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the SQL text and one flag per parameter, where 0 means bind and 1 means skip. The
      /// company filter is always present. The date filter is added only when AV11isWhereFecha is
      /// true; otherwise the date parameter's flag becomes 1.
      /// </summary>
      protected Object[] conditional_P00YL2( IGxContext context ,
                                             bool AV11isWhereFecha ,
                                             DateTime A1688EmpSucFechaVigencia ,
                                             DateTime AV10FechaEmision ,
                                             long AV8EmpCodigo ,
                                             long A1EmpCodigo )
      {
         String whereString = "";
         String sqlText;
         short[] parameterFlags = new short[2];
         Object[] result = new Object[2];
         sqlText = "SELECT TOP 1 [EmpSucFechaVigencia], [EmpCodigo], [EmpSucCodDGI], [EmpSucSequencial] FROM [TNUC007CodigosSucursal] WITH (NOLOCK)";
         sqlText = sqlText + " WHERE ([EmpCodigo] = @AV8EmpCodigo)";
         if ( AV11isWhereFecha )
         {
            whereString = whereString + " and ([EmpSucFechaVigencia] <= @AV10FechaEmision)";
         }
         else
         {
            parameterFlags[1] = 1;
         }
         sqlText = sqlText + whereString;
         // Descending date order with TOP 1 picks the latest validity date; with the date filter
         // on, that is the latest one not after the emission date.
         sqlText = sqlText + " ORDER BY [EmpCodigo], [EmpSucFechaVigencia] DESC";
         result[0] = sqlText;
         result[1] = parameterFlags;
         return result ;
      }

      /// <summary>
      /// dynConstraints arrives in the order of the first inner array passed to dynParam in S111,
      /// so the casts match those positions.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00YL2(context, (bool)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so it is built on the first getCursors call and then reused by every instance.
    /// </summary>
    private static CursorDef[] def ;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00YL2;
          // Two parameters: the company code as a decimal of precision 10 and the emission date.
          // Their order matches the flags and the binding order in setParameters.
          prmP00YL2 = new Object[] {
          new Object[] {"@AV8EmpCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@AV10FechaEmision",SqlDbType.DateTime,8,0}
          } ;
          def = new CursorDef[] {
              new CursorDef("P00YL2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YL2,1,0,false,true )
          };
       }
    }

    /// <summary>
    /// Column numbers follow the SELECT list; buf slots follow the array order given to
    /// DataStoreProvider in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((long[]) buf[4])[0] = rslt.getLong(4);
                return;
       }
    }

    /// <summary>
    /// parms begins with the two flags from conditional_P00YL2, followed by the company code and
    /// emission date. A parameter is bound only when its flag is 0, and sIdx counts only bound
    /// ones, so with the date filter off the statement gets a single parameter.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       short sIdx;
       switch ( cursor )
       {
             case 0 :
                sIdx = 0;
                // The company code's flag is never set, so it is always bound at position 1.
                if ( (short)parms[0] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (long)parms[2]);
                }
                if ( (short)parms[1] == 0 )
                {
                   sIdx = (short)(sIdx+1);
                   stmt.SetParameter(sIdx, (DateTime)parms[3]);
                }
                return;
       }
    }

 }

}
