/*
 * Finds the branch code registered for a company that applies on a given emission date, using a
 * dynamic single-row query on the branch-code table. executePrivate first runs S111 with the date
 * filter, which returns the row with the latest validity date not after the emission date. If that
 * leaves the code at 0, it turns the filter off and runs S111 again, which returns the company's
 * latest row overall, and a dated row found this way sets the error flag. pnuc391__default builds
 * the SQL text, binds only the parameters present in it, and copies the result columns into
 * one-element arrays that S111 reads.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pnuc391 : GXProcedure
   {
      /// <summary>
      /// Result code, where 0 also means "not found". A stored code of 0 therefore leads to the
      /// undated second query, just as a missing row does.
      /// </summary>
      private short AV9EmpSucCodDGI ;
      private short A1687EmpSucCodDGI ;
      private long AV8EmpCodigo ;
      private long A1EmpCodigo ;
      private long A1691EmpSucSequencial ;
      private string scmdbuf ;
      private DateTime AV10FechaEmision ;
      private DateTime AV12EmpSucFechaVigencia ;
      private DateTime A1688EmpSucFechaVigencia ;
      private bool AV13isError ;
      /// <summary>
      /// Chooses whether conditional_P00YL2 adds the validity-date condition, and S111 passes it
      /// through dynParam.
      /// </summary>
      private bool AV11isWhereFecha ;
      private bool returnInSub ;
      private bool n1688EmpSucFechaVigencia ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element result buffers shared with pnuc391__default: getResults writes the current row
      /// here and S111 copies it into the A-prefixed fields.
      /// </summary>
      private DateTime[] P00YL2_A1688EmpSucFechaVigencia ;
      /// <summary>
      /// Null flag for the validity-date column, set from wasNull in getResults.
      /// </summary>
      private bool[] P00YL2_n1688EmpSucFechaVigencia ;
      private long[] P00YL2_A1EmpCodigo ;
      private short[] P00YL2_A1687EmpSucCodDGI ;
      private long[] P00YL2_A1691EmpSucSequencial ;
      private short aP2_EmpSucCodDGI ;
      private bool aP3_isError ;
      public pnuc391()
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         // Both constructors bind the "Default" data store, which the cursor provider created in
         // initialize uses.
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc391( IGxContext context )
      {
         this.context = context;
         IsMain = false;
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
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc391);
         aP2_EmpSucCodDGI=this.AV9EmpSucCodDGI;
         aP3_isError=this.AV13isError;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc391)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e); throw;
         }
      }

      private void executePrivate( )
      {
         // For example, take a company with rows valid from D1 (code 1) and D2 (code 2), where D1
         // < D2. An emission date between them yields code 1 from the first query. An emission
         // date before D1 finds nothing, so the second query returns the D2 row with code 2, and
         // the error flag is set because its date is not empty.
         AV9EmpSucCodDGI = 0;
         AV11isWhereFecha = true;
         AV13isError = false;
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // The undated second attempt happens only when the dated query left the code at 0.
         if ( AV9EmpSucCodDGI == 0 )
         {
            AV11isWhereFecha = false;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // AV12EmpSucFechaVigencia keeps DateTime.MinValue from initialize unless either query
            // read a row carrying a date.
            if ( ! ( (DateTime.MinValue==AV12EmpSucFechaVigencia) ) )
            {
               AV13isError = true;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Runs the query with the current filter choice and takes at most the first row. The loop
      /// copies that row into the A fields and the AV results, then breaks. If the cursor yields no
      /// row, the AV fields keep their earlier values.
      /// </summary>
      protected void S111( )
      {
         /* Using cursor P00YL2 */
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
         // Both values are always passed, and setParameters binds only those whose placeholder is
         // in the generated SQL.
         pr_default.execute(0, new Object[] {AV8EmpCodigo, AV10FechaEmision});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1688EmpSucFechaVigencia = P00YL2_A1688EmpSucFechaVigencia[0];
            n1688EmpSucFechaVigencia = P00YL2_n1688EmpSucFechaVigencia[0];
            A1EmpCodigo = P00YL2_A1EmpCodigo[0];
            A1687EmpSucCodDGI = P00YL2_A1687EmpSucCodDGI[0];
            A1691EmpSucSequencial = P00YL2_A1691EmpSucSequencial[0];
            AV9EmpSucCodDGI = A1687EmpSucCodDGI;
            AV12EmpSucFechaVigencia = A1688EmpSucFechaVigencia;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // Cursor 0 is closed here so that the second S111 call can reopen it with the other
         // filter.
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
         AV12EmpSucFechaVigencia = DateTime.MinValue;
         scmdbuf = "";
         P00YL2_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
         P00YL2_n1688EmpSucFechaVigencia = new bool[] {false} ;
         P00YL2_A1EmpCodigo = new long[1] ;
         P00YL2_A1687EmpSucCodDGI = new short[1] ;
         P00YL2_A1691EmpSucSequencial = new long[1] ;
         A1688EmpSucFechaVigencia = DateTime.MinValue;
         // pr_default ties cursor 0 of pnuc391__default to the buffer arrays above. The arrays are
         // listed in the order getResults fills them: date, date null flag, company, code and
         // sequence.
         pr_default = new DataStoreProvider(context, new pnuc391__default(),
            new Object[][]
            {
                new Object[] {
               P00YL2_A1688EmpSucFechaVigencia, P00YL2_n1688EmpSucFechaVigencia, P00YL2_A1EmpCodigo, P00YL2_A1687EmpSucCodDGI, P00YL2_A1691EmpSucSequencial
               }
            }
         );
         context.Gx_err = 0;
      }

   }

   public class pnuc391__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00YL2 ;
            prmP00YL2 = new Object[] {
            new Object[] {"@AV8EmpCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV10FechaEmision",SqlDbType.DateTime,8,0}
            } ;
            def = new CursorDef[] {
             new CursorDef("P00YL2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YL2,1,0,false,true )
          };
         }
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // Cursor 0 is dynamic: the constraint values given to dynParam in S111 arrive
                     // here in the same order and are forwarded to conditional_P00YL2.
                     return conditional_P00YL2(context, (bool)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is the validity date with its null flag, followed by company, branch
               // code and sequence, matching the SELECT list.
               case 0 :
                     ((DateTime[]) buf[0])[0] = rslt.getGXDate(1) ;
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((long[]) buf[2])[0] = rslt.getLong(2) ;
                     ((short[]) buf[3])[0] = rslt.getShort(3) ;
                     ((long[]) buf[4])[0] = rslt.getLong(4) ;
                     return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         int sIdx;
         switch ( cursor )
         {
               case 0 :
                     sIdx = 0;
                     // parms[0] and parms[1] are read as per-parameter flags, and a nonzero flag
                     // skips that value. sIdx counts only bound placeholders, so with the date
                     // filter off only @AV8EmpCodigo is bound, at position 1.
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

      /// <summary>
      /// Returns the SQL text together with a two-entry flag array that marks which parameters the
      /// text leaves out.
      /// </summary>
      protected Object[] conditional_P00YL2( IGxContext context ,
                                             bool AV11isWhereFecha ,
                                             DateTime A1688EmpSucFechaVigencia ,
                                             DateTime AV10FechaEmision ,
                                             long AV8EmpCodigo ,
                                             long A1EmpCodigo )
      {
         String sWhereString = "";
         String scmdbuf;
         short[] GXv_int1 ;
         Object[] GXv_Object2 ;
         GXv_int1 = new short[2] ;
         GXv_Object2 = new Object[2] ;
         // TOP 1 combined with the descending ORDER BY below returns the company's row with the
         // latest validity date that passes the filter. NOLOCK reads without taking shared locks.
         scmdbuf = "SELECT TOP 1 [EmpSucFechaVigencia], [EmpCodigo], [EmpSucCodDGI], [EmpSucSequencial] FROM [TNUC007CodigosSucursal] WITH (NOLOCK)";
         scmdbuf = scmdbuf + " WHERE ([EmpCodigo] = @AV8EmpCodigo)";
         if ( AV11isWhereFecha )
         {
            sWhereString = sWhereString + " and ([EmpSucFechaVigencia] <= @AV10FechaEmision)";
         }
         else
         {
            // Flag 1 marks the date parameter as absent, so setParameters does not bind it.
            GXv_int1[1] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [EmpCodigo], [EmpSucFechaVigencia] DESC";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

   }

}
