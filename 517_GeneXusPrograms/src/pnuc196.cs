/*
 * Produces the current date and time from a time-zone text. When the text is not blank, the result
 * is UTC shifted by a whole-hour offset; when it is blank, the result is local time.
 * executePrivate does the arithmetic, round-trips the value through the context's text conversion
 * and then calls cleanup. execute, executeUdp and executeSubmit pass the setting in and the time
 * out, and pnuc140 calls execute on its own context.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Windows;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class pnuc196_wrapper : GXJWin
	{
      public pnuc196_wrapper( int hnd ,
                              ModelContext jContext ) : base(hnd ,jContext)
      {
      }
	}

	public class pnuc196 : GXWinProcedure
	{
      override public int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      override public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      override public void initialize( )
      {
         context.Gx_err = 0;
      }

      public pnuc196( int hnd ,
                      ModelContext jContext ) : base(hnd ,jContext)
      {
         IsMain = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         context.SetDefaultTheme("Blank");
      }

      public pnuc196( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// These constructors share the caller's context, so IsMain stays false and cleanup does not
      /// close that context's connections.
      /// </summary>
      public pnuc196( IGxContext context ) : base(-1 ,null)
      {
         this.context = context;
         IsMain = false;
      }

      public pnuc196( IGxContext context ,
                      int hnd ,
                      ModelContext jContext ) : base(hnd ,jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// AV9Now starts at DateTime.MinValue, but every branch of executePrivate assigns it before
      /// it is copied out.
      /// </summary>
      public void execute( string aP0_FusoHorario ,
                           out DateTime aP1_Now )
      {
         this.AV8FusoHorario = aP0_FusoHorario;
         this.AV9Now = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_Now=this.AV9Now;
      }

      public DateTime executeUdp( string aP0_FusoHorario )
      {
         execute(aP0_FusoHorario, out aP1_Now);
         return AV9Now ;
      }

      /// <summary>
      /// Runs the computation on a fresh instance in the thread pool and returns as soon as the
      /// work is queued.
      /// </summary>
      public void executeSubmit( string aP0_FusoHorario ,
                                 out DateTime aP1_Now )
      {
         pnuc196 objpnuc196;
         objpnuc196 = new pnuc196();
         objpnuc196.AV8FusoHorario = aP0_FusoHorario;
         objpnuc196.AV9Now = DateTime.MinValue ;
         objpnuc196.context.SetSubmitInitialConfig(context);
         objpnuc196.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc196);
         aP1_Now=this.AV9Now;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc196)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // A blank or whitespace-only setting takes the else branch and returns local time instead
         // of UTC.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
            // "00:00" means UTC itself, so no offset is parsed.
            if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
            {
               // Only the first three characters are read as the hour count, so any minutes are
               // ignored: "-03:00" gives "-03", which is -3, and "-03:30" gives -3 as well.
               AV10HorasFuso = (short)(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."));
               if ( 0 != AV10HorasFuso )
               {
                  // TAdd works in seconds, so -3 hours becomes -10800 seconds and 10:00 UTC
                  // becomes 07:00. A parsed value of 0 skips the addition.
                  AV9Now = DateTimeUtil.TAdd( AV9Now, (int)(3600*AV10HorasFuso));
               }
            }
         }
         else
         {
            AV9Now = new SdtGxDateTime(context).gxTpr_Now;
         }
         // The value is formatted with the context's local conversion and parsed back, so the
         // returned date-time holds only what that text form carries.
         AV9Now = context.localUtil.CToT( context.localUtil.TToC( AV9Now, 8, 8, 0, 3, "/", ":", " "), 2);
         cleanup();
      }

      private short AV10HorasFuso ;
      private DateTime AV9Now ;
      private string AV8FusoHorario ;
      private DateTime aP1_Now ;
	}

}
