/*
 * Builds an envelope file name from a RUT, a date and an emitter id, and returns it without
 * touching any data store. Callers use execute (out parameter), executeUdp (return value) or
 * executeSubmit (thread pool). Each one sets the fields, calls initialize and then executePrivate,
 * which composes the name and runs cleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
/// <summary>
/// Wrapper whose constructor only forwards the handle and model context to GXJWin.
/// </summary>
public class pnom003_wrapper : GeneXus.Windows.GXJWin {
   public pnom003_wrapper( int hnd ,
                           com.genexus.ModelContext jContext ) : base( hnd, jContext)
   {
   }

}
public class pnom003 : GeneXus.Windows.GXWinProcedure {
   /// <summary>
   /// The standalone constructors create their own context and set IsMain, so cleanup closes its
   /// connections. The context-taking constructors share the caller's context and leave its
   /// connections open.
   /// </summary>
   public pnom003( int hnd ,
                   com.genexus.ModelContext jContext ) : base( hnd, jContext)
   {
      base.IsMain = true ;
      this.context = new GeneXus.Application.GxContext() ;
      DataStoreUtil.LoadDataStores( context);
      this.context.SetDefaultTheme("Blank");      
   }

   public pnom003( )
   {
      context = new GeneXus.Application.GxContext();
      DataStoreUtil.LoadDataStores( context);
      IsMain = true ;
      context.SetDefaultTheme("Blank");     
   }

   public pnom003( GeneXus.Application.IGxContext context ) : base( -1, null)
   {
      this.context = context ;
      IsMain = false ;
   }

   public pnom003( GeneXus.Application.IGxContext context ,
                   int hnd ,
                   com.genexus.ModelContext jContext ) : base( hnd, jContext)
   {
      this.context = context ;
      IsMain = false ;
   }

   public void release( )
   {
   }

   public void execute( string aP0_RUC ,
                        DateTime aP1_Data ,
                        long aP2_IdEmisor ,
                        out string aP3_Filename )
   {
      this.AV11RUC = aP0_RUC;
      this.AV13Data = aP1_Data;
      this.AV9IdEmisor = aP2_IdEmisor;
      this.AV8Filename = "" ;
      initialize();
      executePrivate();
      aP3_Filename=this.AV8Filename;
   }

   /// <summary>
   /// Besides storing the composed name in the field, this entry returns it directly.
   /// </summary>
   public string executeUdp( string aP0_RUC ,
                             DateTime aP1_Data ,
                             long aP2_IdEmisor )
   {
      this.AV11RUC = aP0_RUC;
      this.AV13Data = aP1_Data;
      this.AV9IdEmisor = aP2_IdEmisor;
      this.AV8Filename = "" ;
      initialize();
      executePrivate();
      aP3_Filename=this.AV8Filename;
      return AV8Filename ;
   }

   /// <summary>
   /// Queues the work on a new instance whose context is set up from the caller's, and returns at
   /// once without waiting for the queued run.
   /// </summary>
   public void executeSubmit( string aP0_RUC ,
                              DateTime aP1_Data ,
                              long aP2_IdEmisor ,
                              out string aP3_Filename )
   {
      pnom003 objpnom003;
      objpnom003 = new pnom003();
      objpnom003.AV11RUC = aP0_RUC;
      objpnom003.AV13Data = aP1_Data;
      objpnom003.AV9IdEmisor = aP2_IdEmisor;
      objpnom003.AV8Filename = "" ;
      objpnom003.context.SetSubmitInitialConfig(context);
      objpnom003.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )),objpnom003);
      aP3_Filename=this.AV8Filename;
   }

   /// <summary>
   /// Thread-pool callback: runs the queued instance, logging any exception to the event log before
   /// rethrowing it.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pnom003)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
         throw e;
      }
   }

   /// <summary>
   /// The name is "Sob_", then the trimmed RUC, "_", the year, a two-digit month, a two-digit day,
   /// "_" and the emitter id, with no extension. PadL zero-pads month and day but not the year or
   /// id. Example: RUC " 123 ", month 3, day 9 and id 45 give "Sob_123_", then the year, then
   /// "0309_45".
   /// </summary>
   private void executePrivate( )
   {
      AV8Filename = "Sob_" + StringUtil.Trim( AV11RUC) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV13Data)), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV13Data)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV13Data)), 10, 0)), 2, "0") + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9IdEmisor), 10, 0));
      this.cleanup();
   }

   protected void CloseOpenCursors( )
   {
   }

   public override int getOutputType( )
   {
      return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
   }

   /// <summary>
   /// Closes connections only when this instance owns its context, then exits the procedure.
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

   /// <summary>
   /// Only resets the context error code, since this procedure keeps no other per-run state.
   /// </summary>
   public override void initialize( )
   {
      context.Gx_err = 0;
   }

   private long AV9IdEmisor ;
   private string AV11RUC ;
   private DateTime AV13Data ;
   private string AV8Filename ;
   private string aP3_Filename ;
}

}
