/*
 * Decides whether a certificate's expiry warrants a notification, and steps down the reminder
 * threshold that the caller passes by reference. executePrivate gets the remaining days from
 * pnuc107. When the threshold is at or above them, it picks a notification code, fetches its text
 * from pnuc023, fills in days or hours, and sends one notification through pnuc025. It then lowers
 * the threshold to the next tier (30, 15, 5 or 0), so later runs notify again only as the days
 * drop further.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Description;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Storage;
using System.Threading;
namespace GeneXus.Programs {
   public class pfir003 : GXProcedure
   {
      public pfir003( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// The extra handle and model context are accepted and ignored; construction is the same as
      /// with the context alone.
      /// </summary>
      public pfir003( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
      {
      }

      public pfir003( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The threshold is passed by ref: it goes in as the days limit and comes out as the next
      /// tier after a notification, or unchanged when none is sent.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           long aP1_CerSequencial ,
                           DateTime aP2_CerFchVencimiento ,
                           ref short aP3_CerDiaNotLimite )
      {
         this.AV9EmpRuc = aP0_EmpRuc;
         this.AV21CerSequencial = aP1_CerSequencial;
         this.AV10CerFchVencimiento = aP2_CerFchVencimiento;
         this.AV8CerDiaNotLimite = aP3_CerDiaNotLimite;
         initialize();
         executePrivate();
         aP3_CerDiaNotLimite=this.AV8CerDiaNotLimite;
      }

      /// <summary>
      /// Returns the threshold as it stands after the run.
      /// </summary>
      public short executeUdp( string aP0_EmpRuc ,
                               long aP1_CerSequencial ,
                               DateTime aP2_CerFchVencimiento )
      {
         execute(aP0_EmpRuc, aP1_CerSequencial, aP2_CerFchVencimiento, ref aP3_CerDiaNotLimite);
         return AV8CerDiaNotLimite ;
      }

      /// <summary>
      /// Queues the work on a new instance on the thread pool and returns without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 long aP1_CerSequencial ,
                                 DateTime aP2_CerFchVencimiento ,
                                 ref short aP3_CerDiaNotLimite )
      {
         pfir003 objpfir003;
         objpfir003 = new pfir003();
         objpfir003.AV9EmpRuc = aP0_EmpRuc;
         objpfir003.AV21CerSequencial = aP1_CerSequencial;
         objpfir003.AV10CerFchVencimiento = aP2_CerFchVencimiento;
         objpfir003.AV8CerDiaNotLimite = aP3_CerDiaNotLimite;
         objpfir003.context.SetSubmitInitialConfig(context);
         objpfir003.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpfir003);
         aP3_CerDiaNotLimite=this.AV8CerDiaNotLimite;
      }

      /// <summary>
      /// Thread-pool entry point: exceptions are logged to the event log and rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pfir003)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // An expiry equal to DateTime.MinValue, or a zero threshold, ends the call before any
         // other procedure is called, leaving the threshold unchanged.
         if ( (DateTime.MinValue==AV10CerFchVencimiento) || (0==AV8CerDiaNotLimite) )
         {
            cleanup();
            return  ;
         }
         AV22emptyDateTime = (DateTime)(DateTime.MinValue);
         GXt_int1 = AV11DiasValidade;
         // Remaining days come from pnuc107, given the expiry and an empty date-time; GXt_int1
         // carries its out value.
         new pnuc107(context ).execute(  AV10CerFchVencimiento,  AV22emptyDateTime, out  GXt_int1) ;
         AV11DiasValidade = GXt_int1;
         // A notification is built only when the threshold reaches the remaining days, e.g.
         // threshold 15 with 12 days; otherwise nothing is sent and the threshold stays as it was.
         if ( AV8CerDiaNotLimite >= AV11DiasValidade )
         {
            if ( AV11DiasValidade >= 1 )
            {
               AV17NotCodigo = 42;
               GXt_char2 = AV14NotDescricao;
               new pnuc023(context ).execute(  AV17NotCodigo, out  GXt_char2) ;
               AV14NotDescricao = GXt_char2;
               // Code 42's text takes the day count as its first placeholder, e.g. 12 days gives
               // "12".
               AV14NotDescricao = StringUtil.Format( AV14NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV11DiasValidade), 10, 0)), "", "", "", "", "", "", "", "");
            }
            else if ( ( AV11DiasValidade < 1 ) && ( AV11DiasValidade >= 0 ) )
            {
               // With zero days left, the exact difference between the expiry and the date-time
               // from pnuc140 chooses between codes 43 and 45.
               GXt_dtime3 = (DateTime)(DateTime.MinValue);
               new pnuc140(context ).execute( out  GXt_dtime3) ;
               AV24Diff = DateTimeUtil.TDiff( AV10CerFchVencimiento, GXt_dtime3);
               // TDiff gives seconds, and two truncating divisions by 60 give whole hours, e.g.
               // 9000 s gives 150 min and then 2 h.
               AV25DiffAux = (long)(AV24Diff/ (decimal)(60));
               AV25DiffAux = (long)(AV25DiffAux/ (decimal)(60));
               // A difference at or below zero selects code 43, whose text is used unformatted.
               if ( AV24Diff <= 0 )
               {
                  AV17NotCodigo = 43;
                  GXt_char2 = AV14NotDescricao;
                  new pnuc023(context ).execute(  AV17NotCodigo, out  GXt_char2) ;
                  AV14NotDescricao = GXt_char2;
               }
               else
               {
                  AV17NotCodigo = 45;
                  GXt_char2 = AV14NotDescricao;
                  new pnuc023(context ).execute(  AV17NotCodigo, out  GXt_char2) ;
                  AV14NotDescricao = GXt_char2;
                  // Code 45's text gets the hours and the expiry date-time formatted through the
                  // context's localUtil.
                  AV14NotDescricao = StringUtil.Format( AV14NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV25DiffAux), 10, 0)), context.localUtil.TToC( AV10CerFchVencimiento, 10, 5, 0, 3, "/", ":", " "), "", "", "", "", "", "", "");
               }
            }
            else if ( AV11DiasValidade < 0 )
            {
               // Negative days also use code 43.
               AV17NotCodigo = 43;
               GXt_char2 = AV14NotDescricao;
               new pnuc023(context ).execute(  AV17NotCodigo, out  GXt_char2) ;
               AV14NotDescricao = GXt_char2;
            }
            // The list is cleared so it carries just this one notification (action 4, code, text,
            // company id, certificate sequence) when pnuc025 sends it.
            AV15SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
            AV16SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
            AV16SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 4;
            AV16SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV17NotCodigo;
            AV16SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV14NotDescricao;
            AV16SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV9EmpRuc;
            AV16SDTCreaNotificacion_Notificacion.gxTpr_Notcersecuencial = AV21CerSequencial;
            AV15SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV16SDTCreaNotificacion_Notificacion, 0);
            new pnuc025(context ).execute(  AV15SDTCreaNotificacion) ;
            // Tiers are tested from the smallest up, so the lowest match wins: threshold 30 with 3
            // days gives 0, with 12 days gives 5, with 20 days gives 15. A threshold of 0 stops
            // later calls at the guard above.
            if ( ( AV11DiasValidade <= 5 ) && ( AV8CerDiaNotLimite >= 5 ) )
            {
               AV8CerDiaNotLimite = 0;
            }
            else if ( ( AV11DiasValidade <= 15 ) && ( AV8CerDiaNotLimite >= 15 ) )
            {
               AV8CerDiaNotLimite = 5;
            }
            else if ( ( AV11DiasValidade <= 30 ) && ( AV8CerDiaNotLimite >= 30 ) )
            {
               AV8CerDiaNotLimite = 15;
            }
            else if ( ( AV11DiasValidade > 30 ) && ( AV8CerDiaNotLimite > 30 ) )
            {
               AV8CerDiaNotLimite = 30;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain).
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

      /// <summary>
      /// Builds fresh notification objects for each call.
      /// </summary>
      public override void initialize( )
      {
         AV22emptyDateTime = (DateTime)(DateTime.MinValue);
         AV14NotDescricao = "";
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         GXt_char2 = "";
         AV15SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
         AV16SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
         context.Gx_err = 0;
      }

      private short AV8CerDiaNotLimite ;
      private short AV17NotCodigo ;
      private long AV21CerSequencial ;
      private long AV11DiasValidade ;
      private long GXt_int1 ;
      private long AV24Diff ;
      private long AV25DiffAux ;
      private string AV9EmpRuc ;
      private string GXt_char2 ;
      private DateTime AV10CerFchVencimiento ;
      private DateTime AV22emptyDateTime ;
      private DateTime GXt_dtime3 ;
      private string AV14NotDescricao ;
      private short aP3_CerDiaNotLimite ;
      private SdtSDTCreaNotificacion AV15SDTCreaNotificacion ;
      private SdtSDTCreaNotificacion_Notificacion AV16SDTCreaNotificacion_Notificacion ;
   }

}
