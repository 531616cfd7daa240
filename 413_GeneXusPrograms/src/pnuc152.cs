/*
 * Checks the status of a company's branch and reports problems with it. A status of 0 from the
 * caller means "unknown", and in that case the procedure reads the stored status for EmpCodigo
 * through cursor 0 and uses that value. Status 2 or 3 sets an error code and a notification code,
 * and pcfe025 supplies the error text. GerarLogNotificacao then decides whether that error is
 * written to the log through plog004, sent as a one-item notification through pnuc025, both, or
 * neither. The final status, error code and description are returned to the caller.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc152 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and owns its context and binds the "Default" data store
      /// that the lookup cursor runs against.
      /// </summary>
      public pnuc152( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Reuses the caller's context and its "Default" data store; with IsMain false, cleanup
      /// leaves the connections open.
      /// </summary>
      public pnuc152( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// EmpSucStatus is passed by reference: a nonzero value is trusted and used as given, while 0
      /// is replaced by the stored status when a row is found.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           ref short aP1_EmpSucStatus ,
                           short aP2_GerarLogNotificacao ,
                           out short aP3_ErrorCode ,
                           out string aP4_ErrorDsc )
      {
         this.AV13EmpCodigo = aP0_EmpCodigo;
         this.AV19EmpSucStatus = aP1_EmpSucStatus;
         this.AV17GerarLogNotificacao = aP2_GerarLogNotificacao;
         this.AV9ErrorCode = 0 ;
         this.AV8ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP1_EmpSucStatus=this.AV19EmpSucStatus;
         aP3_ErrorCode=this.AV9ErrorCode;
         aP4_ErrorDsc=this.AV8ErrorDsc;
      }

      /// <summary>
      /// Returns the error description; the status and error code still come back through the ref
      /// and out parameters.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                ref short aP1_EmpSucStatus ,
                                short aP2_GerarLogNotificacao ,
                                out short aP3_ErrorCode )
      {
         execute(aP0_EmpCodigo, ref aP1_EmpSucStatus, aP2_GerarLogNotificacao, out aP3_ErrorCode, out aP4_ErrorDsc);
         return AV8ErrorDsc ;
      }

      /// <summary>
      /// Queues a separate instance with its own context on the thread pool and returns without
      /// waiting for the check to finish.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 ref short aP1_EmpSucStatus ,
                                 short aP2_GerarLogNotificacao ,
                                 out short aP3_ErrorCode ,
                                 out string aP4_ErrorDsc )
      {
         pnuc152 objpnuc152;
         objpnuc152 = new pnuc152();
         objpnuc152.AV13EmpCodigo = aP0_EmpCodigo;
         objpnuc152.AV19EmpSucStatus = aP1_EmpSucStatus;
         objpnuc152.AV17GerarLogNotificacao = aP2_GerarLogNotificacao;
         objpnuc152.AV9ErrorCode = 0 ;
         objpnuc152.AV8ErrorDsc = "" ;
         objpnuc152.context.SetSubmitInitialConfig(context);
         objpnuc152.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc152);
         aP1_EmpSucStatus=this.AV19EmpSucStatus;
         aP3_ErrorCode=this.AV9ErrorCode;
         aP4_ErrorDsc=this.AV8ErrorDsc;
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log and then throws it again.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc152)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // Only a status of 0 triggers the database read; if no row matches, the status stays 0,
         // so no error, log or notification follows.
         if ( 0 == AV19EmpSucStatus )
         {
            // Cursor 0 takes EmpCodigo as its parameter and writes each row into the one-element
            // P00HO2 arrays that initialize bound to it.
            pr_default.execute(0, new Object[] {AV13EmpCodigo});
            // Status 101 ends the loop, and the break after the first row means at most one row is
            // ever used.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P00HO2_A1EmpCodigo[0];
               A1285EmpSucStatus = P00HO2_A1285EmpSucStatus[0];
               OV19EmpSucStatus = AV19EmpSucStatus;
               AV19EmpSucStatus = A1285EmpSucStatus;
               break;
            }
            pr_default.close(0);
         }
         // Worked example: a stored status of 2 gives error 550 and notification 51, and 3 gives
         // 551 and 52; any other status leaves both codes at 0.
         if ( AV19EmpSucStatus == 2 )
         {
            AV9ErrorCode = 550;
            AV10NotCodigo = 51;
            GXt_char1 = AV8ErrorDsc;
            // pcfe025 receives the error code and 0 and returns the description through the
            // GXt_char1 temporary.
            new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
            AV8ErrorDsc = GXt_char1;
         }
         else if ( AV19EmpSucStatus == 3 )
         {
            AV9ErrorCode = 551;
            AV10NotCodigo = 52;
            GXt_char1 = AV8ErrorDsc;
            new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
            AV8ErrorDsc = GXt_char1;
         }
         // Logging happens only for mode 1 or 3 when there is an error: mode 3 logs without
         // notifying, mode 4 notifies without logging, mode 1 does both, and any other value does
         // neither.
         if ( ( ( AV17GerarLogNotificacao == 1 ) || ( AV17GerarLogNotificacao == 3 ) ) && ( 0 != AV9ErrorCode ) )
         {
            // The program name "PNUC152" is passed along with the company code, error code and
            // description.
            new plog004(context ).execute(  AV13EmpCodigo,  2,  AV9ErrorCode,  AV8ErrorDsc,  AV23Pgmname,  1) ;
         }
         if ( ( ( AV17GerarLogNotificacao == 1 ) || ( AV17GerarLogNotificacao == 4 ) ) && ( 0 != AV10NotCodigo ) )
         {
            // The shared notification list is cleared first so that only this one entry is sent to
            // pnuc025.
            AV15SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
            AV16SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
            AV16SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 5;
            AV16SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV10NotCodigo;
            AV16SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV8ErrorDsc;
            AV16SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV13EmpCodigo;
            AV15SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV16SDTCreaNotificacion_Notificacion, 0);
            new pnuc025(context ).execute(  AV15SDTCreaNotificacion) ;
         }
         // Cleanup runs at the end of every run, whether or not an error was found.
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the one-element result arrays and hands them to the DataStoreProvider as cursor
      /// 0's output buffers; pnuc152__default supplies the statement that fills them.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00HO2_A1EmpCodigo = new long[1] ;
         P00HO2_A1285EmpSucStatus = new short[1] ;
         GXt_char1 = "";
         AV23Pgmname = "";
         AV15SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV16SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc152__default(),
            new Object[][] {
                new Object[] {
               P00HO2_A1EmpCodigo, P00HO2_A1285EmpSucStatus
               }
            }
         );
         // This name is what plog004 records as the calling program.
         AV23Pgmname = "PNUC152";
         /* GeneXus formulas. */
         AV23Pgmname = "PNUC152";
         context.Gx_err = 0;
      }

      private short AV19EmpSucStatus ;
      private short AV17GerarLogNotificacao ;
      private short A1285EmpSucStatus ;
      /// <summary>
      /// Holds the status value from before the lookup overwrote it.
      /// </summary>
      private short OV19EmpSucStatus ;
      private short AV9ErrorCode ;
      private short AV10NotCodigo ;
      private long AV13EmpCodigo ;
      private long A1EmpCodigo ;
      private string scmdbuf ;
      private string GXt_char1 ;
      private string AV23Pgmname ;
      private string AV8ErrorDsc ;
      private IGxDataStore dsDefault ;
      private short aP1_EmpSucStatus ;
      private IDataStoreProvider pr_default ;
      private long[] P00HO2_A1EmpCodigo ;
      private short[] P00HO2_A1285EmpSucStatus ;
      private short aP3_ErrorCode ;
      private string aP4_ErrorDsc ;
      private SdtSDTCreaNotificacion AV15SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV16SDTCreaNotificacion_Notificacion ;
   }

}
