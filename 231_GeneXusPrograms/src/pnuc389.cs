/*
 * Finds a company's EmpSucCodDGI in TNUC007CodigosSucursal as of an emission date. executePrivate
 * first calls S111 with the date filter on, which takes the row with the latest
 * EmpSucFechaVigencia not after the emission date. If that gives 0, it calls S111 again with the
 * filter off, which takes the company's latest row regardless of date. S111 passes the filter flag
 * to the data store, whose helper builds the SQL text on each call and binds only the parameters
 * that text uses.
 */
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Reorg;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc389 : GXProcedure
   {
      public pnuc389( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc389( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output is 0 when the company has no row in either pass.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           DateTime aP1_FechaEmision ,
                           out short aP2_EmpSucCodDGI )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV10FechaEmision = aP1_FechaEmision;
         this.AV9EmpSucCodDGI = 0 ;
         initialize();
         executePrivate();
         aP2_EmpSucCodDGI=this.AV9EmpSucCodDGI;
      }

      /// <summary>
      /// Returns the code found by execute.
      /// </summary>
      public short executeUdp( long aP0_EmpCodigo ,
                               DateTime aP1_FechaEmision )
      {
         execute(aP0_EmpCodigo, aP1_FechaEmision, out aP2_EmpSucCodDGI);
         return AV9EmpSucCodDGI ;
      }

      /// <summary>
      /// Queues the lookup on the thread pool with a separate instance and returns without waiting
      /// for it.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 DateTime aP1_FechaEmision ,
                                 out short aP2_EmpSucCodDGI )
      {
         pnuc389 objpnuc389;
         objpnuc389 = new pnuc389();
         objpnuc389.AV8EmpCodigo = aP0_EmpCodigo;
         objpnuc389.AV10FechaEmision = aP1_FechaEmision;
         objpnuc389.AV9EmpSucCodDGI = 0 ;
         objpnuc389.context.SetSubmitInitialConfig(context);
         objpnuc389.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )),(Object)(objpnuc389));
         aP2_EmpSucCodDGI=this.AV9EmpSucCodDGI;
      }

      /// <summary>
      /// Thread pool entry point: logs any exception and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            pnuc389 stateInfoAsProc = (pnuc389)stateInfo;
            stateInfoAsProc.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw ;
         }
      }

      /// <summary>
      /// Example: a company has rows effective from days D1 and D2, D1 earlier than D2, with codes
      /// 3 and 7. An emission date between D1 and D2 gives 3. An emission date before D1 finds
      /// nothing in the first pass, so the second pass gives 7.
      /// </summary>
      private void executePrivate( )
      {
         AV9EmpSucCodDGI = 0 ;
         AV11isWhereFecha = true;
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // A result of 0 covers both "no row found" and "row found with code 0". Either case
         // triggers the unfiltered second pass.
         if ( 0 == AV9EmpSucCodDGI )
         {
            AV11isWhereFecha = false;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Sets AV9EmpSucCodDGI from the first row only and leaves it unchanged when no row comes
      /// back. The constraint array must keep its order (flag, vigencia, emission date, company,
      /// company column) to match the casts in getDynamicStatement.
      /// </summary>
      protected void S111( )
      {
         /* Using cursor P00YH2 */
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
         // Both values are always passed; setParameters skips the date when the statement has no
         // date filter.
         pr_default.execute(0, new Object[] {AV8EmpCodigo, AV10FechaEmision});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1688EmpSucFechaVigencia = P00YH2_A1688EmpSucFechaVigencia[0];
            n1688EmpSucFechaVigencia = P00YH2_n1688EmpSucFechaVigencia[0];
            A1EmpCodigo = P00YH2_A1EmpCodigo[0];
            A1687EmpSucCodDGI = P00YH2_A1687EmpSucCodDGI[0];
            A1691EmpSucSequencial = P00YH2_A1691EmpSucSequencial[0];
            // Only EmpSucCodDGI feeds the output. The other copied columns are kept in fields but
            // are not used afterwards.
            AV9EmpSucCodDGI = A1687EmpSucCodDGI;
            /* Exiting from a For First loop. */
            if (true) break;
         }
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

      public override void initialize( )
      {
         scmdbuf = "";
         A1688EmpSucFechaVigencia = DateTime.MinValue;
         P00YH2_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
         P00YH2_n1688EmpSucFechaVigencia = new bool[] {false} ;
         P00YH2_A1EmpCodigo = new long[1] ;
         P00YH2_A1687EmpSucCodDGI = new short[1] ;
         P00YH2_A1691EmpSucSequencial = new long[1] ;
         // Binds five buffers to cursor 0 in the order getResults fills them.
         pr_default = new DataStoreProvider(context, new pnuc389__default(),
            new Object[][] {
                new Object[] {
               P00YH2_A1688EmpSucFechaVigencia, P00YH2_n1688EmpSucFechaVigencia, P00YH2_A1EmpCodigo, P00YH2_A1687EmpSucCodDGI, P00YH2_A1691EmpSucSequencial
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9EmpSucCodDGI ;
      private short A1687EmpSucCodDGI ;
      private long AV8EmpCodigo ;
      private long A1EmpCodigo ;
      private long A1691EmpSucSequencial ;
      private string scmdbuf ;
      private DateTime AV10FechaEmision ;
      private DateTime A1688EmpSucFechaVigencia ;
      private bool AV11isWhereFecha ;
      private bool returnInSub ;
      private bool n1688EmpSucFechaVigencia ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P00YH2_A1688EmpSucFechaVigencia ;
      private bool[] P00YH2_n1688EmpSucFechaVigencia ;
      private long[] P00YH2_A1EmpCodigo ;
      private short[] P00YH2_A1687EmpSucCodDGI ;
      private long[] P00YH2_A1691EmpSucSequencial ;
      private short aP2_EmpSucCodDGI ;
   }

   /// <summary>
   /// Supplies cursor 0 for the data store provider. The cursor's SQL is built on each call from
   /// the filter flag, and only the parameters that SQL uses are bound.
   /// </summary>
   public class pnuc389__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the SQL text and a two-entry skip array. Index 0 is for the company parameter and
      /// index 1 for the date parameter, where 0 means bind and 1 means skip.
      /// </summary>
      protected Object[] conditional_P00YH2(IGxContext context, bool AV11isWhereFecha, DateTime A1688EmpSucFechaVigencia, DateTime AV10FechaEmision, long AV8EmpCodigo, long A1EmpCodigo )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int3 = new short[2];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT TOP 1 [EmpSucFechaVigencia], [EmpCodigo], [EmpSucCodDGI], [EmpSucSequencial] FROM [TNUC007CodigosSucursal] WITH (NOLOCK)";
         scmdbuf = scmdbuf + " WHERE ([EmpCodigo] = @AV8EmpCodigo)";
         if ( AV11isWhereFecha )
         {
            sWhereString = sWhereString + " and ([EmpSucFechaVigencia] <= @AV10FechaEmision)";
         }
         else
         {
            // Marks the date parameter as skipped. Index 0 stays 0, so the company parameter is
            // always bound.
            GXv_int3[1] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // The WHERE fixes the company, so the sort is in effect by vigencia date, newest first,
         // and TOP 1 picks the latest qualifying row.
         scmdbuf = scmdbuf + " ORDER BY [EmpCodigo], [EmpSucFechaVigencia] DESC";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Casts the constraints positionally for cursor 0. Any other cursor number falls back to the
      /// base implementation.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00YH2(context, (bool)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] );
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
      /// Static, so it is built on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00YH2;
            // Declares both possible parameters. Which of them are actually bound is decided per
            // call in setParameters.
            prmP00YH2 = new Object[] {
            new Object[] {"@AV8EmpCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV10FechaEmision",SqlDbType.DateTime,8,0}
            };
            def= new CursorDef[] {
                new CursorDef("P00YH2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YH2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The vigencia date and its NULL flag come from column 1; company, code and
               // sequence come from columns 2 to 4.
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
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
                  // iGXActCnt numbers the bound parameters consecutively. With the filter on,
                  // company is bound as 1 and date as 2; with it off, only company is bound, as 1,
                  // matching a statement with one placeholder.
                  short iGXActCnt;
                  iGXActCnt = 0;
                  // parms[0] and parms[1] are short skip flags, where 0 means bind; parms[2] and
                  // parms[3] hold the company and date values.
                  if ( (short)(((short)parms[0])) == 0 )
                  {
                     iGXActCnt = (short)(iGXActCnt+1);
                     stmt.SetParameter((short)iGXActCnt, (long)parms[2]);
                  }
                  if ( (short)(((short)parms[1])) == 0 )
                  {
                     iGXActCnt = (short)(iGXActCnt+1);
                     stmt.SetParameter((short)iGXActCnt, (DateTime)parms[3]);
                  }
                  return;
         }
      }

   }

}
