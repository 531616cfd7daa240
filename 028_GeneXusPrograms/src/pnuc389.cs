/*
 * Looks up a company's EmpSucCodDGI value through cursor P00YH2 and returns it through an out
 * parameter. executePrivate first calls S111 with AV11isWhereFecha true, handing the emission date
 * to the dynamic cursor. If that gives 0, it calls S111 again with the flag false. S111 copies the
 * first fetched row's code into AV9EmpSucCodDGI and stops reading, so the cursor's row order
 * decides which code wins; if neither pass finds a row, the result stays 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class pnuc389 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// The result: 0 means nothing was found and sets off the second pass.
      /// </summary>
      private short AV9EmpSucCodDGI;
      private short A1687EmpSucCodDGI;
      private long AV8EmpCodigo;
      private long A1EmpCodigo;
      private long A1691EmpSucSequencial;
      private string scmdbuf;
      private DateTime AV10FechaEmision;
      private DateTime A1688EmpSucFechaVigencia;
      /// <summary>
      /// The flag given to dynParam: true on the first pass, and false on the fallback pass.
      /// </summary>
      private bool AV11isWhereFecha;
      private bool returnInSub;
      private bool n1688EmpSucFechaVigencia;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private short aP2_EmpSucCodDGI ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P00YH2_A1688EmpSucFechaVigencia ;
      private bool[] P00YH2_n1688EmpSucFechaVigencia ;
      private long[] P00YH2_A1EmpCodigo ;
      private short[] P00YH2_A1687EmpSucCodDGI ;
      private long[] P00YH2_A1691EmpSucSequencial ;

      public pnuc389( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc389( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( long aP0_EmpCodigo ,
                           DateTime aP1_FechaEmision ,
                           out short aP2_EmpSucCodDGI )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV10FechaEmision = aP1_FechaEmision;
         // Cleared before the run, so the out argument is always assigned, and 0 when no row
         // matched.
         this.AV9EmpSucCodDGI = 0 ;
         initialize();
         executePrivate();
         aP2_EmpSucCodDGI=this.AV9EmpSucCodDGI;
      }

      public short executeUdp( long aP0_EmpCodigo ,
                               DateTime aP1_FechaEmision )
      {
         // The out result is also stored in the aP2_EmpSucCodDGI field.
         execute(aP0_EmpCodigo, aP1_FechaEmision, out aP2_EmpSucCodDGI);
         return AV9EmpSucCodDGI ;
      }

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
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc389);
         // The value written back is this instance's, assigned before the queued worker finishes.
         aP2_EmpSucCodDGI=this.AV9EmpSucCodDGI;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc389)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.62.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV9EmpSucCodDGI = 0 ;
         AV11isWhereFecha = true;
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // The second pass also runs when the first pass found a row whose code is 0, because only
         // the value is checked.
         if ( AV9EmpSucCodDGI == 0 )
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

      protected void S111( )
      {
         // Hands the date flag, the dates and the company codes to dynParam before execute(0), so
         // the statement for this pass follows the current flag value.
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
         /* Using cursor P00YH2 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo, AV10FechaEmision});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1688EmpSucFechaVigencia = P00YH2_A1688EmpSucFechaVigencia[0] ;
            n1688EmpSucFechaVigencia = P00YH2_n1688EmpSucFechaVigencia[0] ;
            A1EmpCodigo = P00YH2_A1EmpCodigo[0] ;
            A1687EmpSucCodDGI = P00YH2_A1687EmpSucCodDGI[0] ;
            A1691EmpSucSequencial = P00YH2_A1691EmpSucSequencial[0] ;
            AV9EmpSucCodDGI = A1687EmpSucCodDGI;
            // Only the first row is taken, and the break skips any later rows.
            if (true) break;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Only reads are done, so cleanup has no commit step; it closes connections only when this
      /// procedure runs standalone.
      /// </summary>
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
         // DateTime.MinValue stands for an empty date in the field and in the fetch buffer.
         A1688EmpSucFechaVigencia = DateTime.MinValue;
         P00YH2_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
         P00YH2_n1688EmpSucFechaVigencia = new bool[] {false} ;
         P00YH2_A1EmpCodigo = new long[1] ;
         P00YH2_A1687EmpSucCodDGI = new short[1] ;
         P00YH2_A1691EmpSucSequencial = new long[1] ;
         // Registers the five buffers for cursor 0 in the order getResults fills them.
         pr_default = new DataStoreProvider(context, new pnuc389__default(),
            new Object[][] {
                new Object[] {
               P00YH2_A1688EmpSucFechaVigencia, P00YH2_n1688EmpSucFechaVigencia, P00YH2_A1EmpCodigo, P00YH2_A1687EmpSucCodDGI, P00YH2_A1691EmpSucSequencial
               }
            }
         );
         context.Gx_err = 0 ;
      }

   }

}
