/*
 * Computes the month and year that follow the month of a given date. December rolls over to month
 * 1 of the next year, and any other month advances by one within the same year. Both results are
 * returned as out values, or as a year return value plus a month out value through executeUdp.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs {
   public class pnuc436 : GXProcedure {
      public pnuc436( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc436( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( DateTime aP0_Fecha ,
                           out short aP1_SolLicMes ,
                           out short aP2_SocLicAno )
      {
         this.AV8Fecha = aP0_Fecha;
         // Both outputs start at zero and are always set by executePrivate.
         this.AV9SolLicMes = 0 ;
         this.AV10SocLicAno = 0 ;
         initialize();
         executePrivate();
         aP1_SolLicMes=this.AV9SolLicMes;
         aP2_SocLicAno=this.AV10SocLicAno;
      }

      /// <summary>
      /// Returns the year directly and sends it to a private field through the discarded out slot.
      /// </summary>
      public short executeUdp( DateTime aP0_Fecha ,
                               out short aP1_SolLicMes )
      {
         execute(aP0_Fecha, out aP1_SolLicMes, out aP2_SocLicAno);
         return AV10SocLicAno ;
      }

      public void executeSubmit( DateTime aP0_Fecha ,
                                 out short aP1_SolLicMes ,
                                 out short aP2_SocLicAno )
      {
         pnuc436 objpnuc436;
         objpnuc436 = new pnuc436();
         objpnuc436.AV8Fecha = aP0_Fecha;
         objpnuc436.AV9SolLicMes = 0 ;
         objpnuc436.AV10SocLicAno = 0 ;
         objpnuc436.context.SetSubmitInitialConfig(context);
         objpnuc436.initialize();
         // The out values below are read from this instance, not from the queued worker.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc436);
         aP1_SolLicMes=this.AV9SolLicMes;
         aP2_SocLicAno=this.AV10SocLicAno;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc436)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // For a December date in year N the result is month 1 of year N+1; without this branch
         // the month would become 13.
         if ( DateTimeUtil.Month( AV8Fecha) == 12 )
         {
            AV9SolLicMes = 1;
            AV10SocLicAno = (short)(DateTimeUtil.Year( AV8Fecha)+1);
         }
         else
         {
            // For any other month only the month changes: month 5 gives 6, with the year kept.
            AV11mes = (short)(DateTimeUtil.Month( AV8Fecha)+1);
            AV9SolLicMes = AV11mes;
            AV10SocLicAno = (short)(DateTimeUtil.Year( AV8Fecha));
         }
         cleanup();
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
         context.Gx_err = 0;
      }

      private short AV10SocLicAno ;
      private short AV9SolLicMes ;
      private short AV11mes ;
      private DateTime AV8Fecha ;
      /// <summary>
      /// These two fields only serve as out targets for executeUdp.
      /// </summary>
      private short aP1_SolLicMes ;
      private short aP2_SocLicAno ;
   }

}
