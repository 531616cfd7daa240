/*
 * Returns the current date and time, shifted from UTC by the whole hours of a given offset string,
 * or taken as local time when no offset is given. Callers go through execute, executeUdp or
 * executeSubmit, which set the offset field, call initialize and then run executePrivate, whose
 * result lands in AV9Now. cleanup closes connections only when the instance made its own context.
 */
using System;
using GeneXus.Programs;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using com.genexus;

namespace GeneXus.Programs
{
   public class pnuc196_wrapper : GXJWin
   {
      public pnuc196_wrapper( int hnd ,
                              ModelContext jContext )
         : base( hnd, jContext )
      {
      }

   }

	public class pnuc196 : GXWinProcedure
	{
      /// <summary>
      /// Constructors that create their own context set IsMain to true so that cleanup closes its
      /// connections. Those given a caller's context set it to false.
      /// </summary>
      public pnuc196( int hnd ,
                      ModelContext jContext )
         : base( hnd, jContext )
      {
         IsMain = true;
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public pnuc196( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc196( IGxContext context )
         : base( -1, null )
		{
         this.context = context;
         IsMain = false;
      }

      public pnuc196( IGxContext context ,
                      int hnd ,
                      ModelContext jContext )
         : base( hnd, jContext )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_FusoHorario ,
                           out DateTime aP1_Now )
      {
         this.AV8FusoHorario = aP0_FusoHorario;
         this.AV9Now = DateTime.MinValue;
         initialize();
         executePrivate();
         aP1_Now=this.AV9Now;
      }

      public DateTime executeUdp( string aP0_FusoHorario )
      {
         this.AV8FusoHorario = aP0_FusoHorario;
         this.AV9Now = DateTime.MinValue;
         initialize();
         executePrivate();
         aP1_Now=this.AV9Now;
         return AV9Now ;
      }

      public void executeSubmit( string aP0_FusoHorario ,
                                 out DateTime aP1_Now )
      {
         pnuc196 objpnuc196;
         objpnuc196 = new pnuc196();
         objpnuc196.AV8FusoHorario = aP0_FusoHorario;
         objpnuc196.AV9Now = DateTime.MinValue;
         objpnuc196.context.SetSubmitInitialConfig(context);
         objpnuc196.initialize();
         // Runs executePrivate on a pool thread against a fresh instance that copies this
         // context's submit configuration.
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc196);
         aP1_Now=this.AV9Now;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc196)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Pool-thread exceptions are logged to the event log, then rethrown.
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // A blank or whitespace-only offset selects local time instead of UTC.
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
            // An offset of exactly 00:00 keeps UTC unchanged without any parsing.
            if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
            {
               // Only the first three characters, counted from position 1, are read as hours, so
               // minutes are ignored: -03:00 gives -3 and +05:30 gives 5.
               AV10HorasFuso = (short)(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."));
               if ( AV10HorasFuso != 0 )
               {
                  // TAdd takes seconds, so -3 hours moves the time back by 10800 seconds.
                  AV9Now = DateTimeUtil.TAdd( AV9Now, 3600*AV10HorasFuso);
               }
            }
         }
         else
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Now;
         }
         // The value is converted to text and back with these format arguments, so the result
         // keeps only what that text form carries.
         AV9Now = context.localUtil.CToT( context.localUtil.TToC( AV9Now, 8, 8, 0, 3, "/", ":", " "), 2);
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV10HorasFuso ;
      private DateTime aP1_Now ;
      private string AV8FusoHorario ;
      private DateTime AV9Now ;
   }

}
