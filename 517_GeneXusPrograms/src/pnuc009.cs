/*
 * Works out a version number and its dotted version string, either by asking pupd010 for them when
 * the database flag is set or from the number the caller passes in. Each entry point copies its
 * arguments into instance fields, calls initialize, then runs executePrivate, which reads and
 * rewrites those same fields before they are copied back out. executePrivate calls cleanup itself
 * at the end, so the instance's connections are not used afterwards. A number with no entry in the
 * S161 table leaves the string as it was: empty, unless pupd010 supplied one.
 */
using System;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
/// <summary>
/// Window wrapper that only passes the handle and model context to its base class.
/// </summary>
public class pnuc009_wrapper : GeneXus.Windows.GXJWin
{
   public pnuc009_wrapper( int hnd ,
                       com.genexus.ModelContext jContext ) : base(hnd, jContext)
   {
   }
}
/// <summary>
/// Procedure object whose private fields carry the in/out arguments between the public entry points
/// and executePrivate.
/// </summary>
public class pnuc009 : GeneXus.Windows.GXWinProcedure
{
   /// <summary>
   /// The stand-alone constructors (this one and the parameterless one) build a fresh context, load
   /// its data stores and set IsMain, so cleanup will close that context's connections.
   /// </summary>
   public pnuc009( int hnd ,
                    com.genexus.ModelContext jContext ) : base(hnd, jContext)
   {
      this.IsMain = true;
      context =  new GeneXus.Application.GxContext() ;
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      context.SetDefaultTheme("Blank");
	 }

	 public pnuc009( )
	 {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         this.IsMain = true;
      	   context.SetDefaultTheme("Blank");
	 }

   /// <summary>
   /// The constructors that take a caller's context share it and clear IsMain, so cleanup leaves
   /// the caller's connections open.
   /// </summary>
   public pnuc009( IGxContext context ) : base(-1, null)
   {
      this.context = context;
   	IsMain = false;
   }

   public pnuc009( IGxContext context ,
                       int hnd ,
                       com.genexus.ModelContext jContext ) : base(hnd, jContext)
   {
      this.context = context;
   	IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( ref bool aP0_isBancoDados ,
                        out string aP1_VersaoStr ,
                        ref decimal aP2_NumeroVersao )
   {
      this.AV15isBancoDados = aP0_isBancoDados;
      this.AV17VersaoStr = "" ;
      this.AV8NumeroVersao = aP2_NumeroVersao;
      initialize();
      executePrivate();
      aP0_isBancoDados=this.AV15isBancoDados;
      aP1_VersaoStr=this.AV17VersaoStr;
      aP2_NumeroVersao=this.AV8NumeroVersao;
   }

   /// <summary>
   /// Returns the final number as the function result. The starting number is read from the
   /// aP2_NumeroVersao field, since this overload has no number parameter.
   /// </summary>
   public decimal executeUdp( ref bool aP0_isBancoDados ,
                              out string aP1_VersaoStr )
   {
      this.AV15isBancoDados = aP0_isBancoDados;
      this.AV17VersaoStr = "" ;
      this.AV8NumeroVersao = aP2_NumeroVersao;
      initialize();
      executePrivate();
      aP0_isBancoDados=this.AV15isBancoDados;
      aP1_VersaoStr=this.AV17VersaoStr;
      aP2_NumeroVersao=this.AV8NumeroVersao;
      return AV8NumeroVersao ;
   }

   /// <summary>
   /// Queues a new, separately configured instance on the thread pool and returns without waiting
   /// for it to run.
   /// </summary>
   public void executeSubmit( ref bool aP0_isBancoDados ,
                              out string aP1_VersaoStr ,
                              ref decimal aP2_NumeroVersao )
   {
      pnuc009 objpnuc009;
      objpnuc009 = new pnuc009();
      objpnuc009.AV15isBancoDados = aP0_isBancoDados;
      objpnuc009.AV17VersaoStr = "" ;
      objpnuc009.AV8NumeroVersao = aP2_NumeroVersao;
      objpnuc009.context.SetSubmitInitialConfig(context);
      objpnuc009.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc009);
      aP0_isBancoDados=this.AV15isBancoDados;
      aP1_VersaoStr=this.AV17VersaoStr;
      aP2_NumeroVersao=this.AV8NumeroVersao;
   }

   /// <summary>
   /// Runs on the pool thread. Any exception is written to the event log and then rethrown.
   /// </summary>
   protected void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pnuc009)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Upgrades for Version Versão 1.", e);
         throw e ;
      }
   }

   void executePrivate( )
   {
      // Reset first, so the string is empty unless pupd010 or the S161 table sets it.
      AV17VersaoStr = "" ;
      if ( AV15isBancoDados )
      {
         /* Execute user subroutine: 'EXECUTARBD' */
         S121 ();
         // pupd010 can clear the flag. In that case the procedure stops here, keeps the number and
         // string pupd010 returned, and skips the table lookup.
         if ( ! ( AV15isBancoDados ) )
         {
            cleanup();
            if (true) return;
         }
      }
      else if ( Convert.ToDecimal(0) == AV8NumeroVersao )
      {
         // Zero without the database flag means no version was given. It defaults to 40.1 (decimal
         // 401 with scale 1), which is the highest number in the table.
         AV8NumeroVersao = new decimal(401, 0, 0, false, 1);
      }
      AV18tt = 1;
      // The number can only be zero here after pupd010 returned 0. That case skips the lookup and
      // leaves the string as it was.
      if (! (Convert.ToDecimal(0) == AV8NumeroVersao) )
      {
         /* Execute user subroutine: 'MUDAVERSAODATABASE' */
         S161 ();
      }
      cleanup();
   }

   /// <summary>
   /// All three fields are passed to pupd010 as out arguments, so its results replace the caller's
   /// flag, number and string entirely.
   /// </summary>
   void S121( )
   {
      /* 'EXECUTARBD' Routine */
      new pupd010(context, remoteHandle, jContext ).execute(  out  AV15isBancoDados,  out  AV17VersaoStr,  out  AV8NumeroVersao) ;
   }

   void S161( )
   {
      /* 'MUDAVERSAODATABASE' Routine */
      if ( AV8NumeroVersao == new decimal(401, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.34.1.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(40) )
      {
         AV17VersaoStr = "1.34.0.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(39) )
      {
         AV17VersaoStr = "1.33.0.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(38) )
      {
         AV17VersaoStr = "1.32.0.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(37) )
      {
         AV17VersaoStr = "1.31.0.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(36) )
      {
         AV17VersaoStr = "1.30.0.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(35) )
      {
         AV17VersaoStr = "1.29.0.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(34) )
      {
         AV17VersaoStr = "1.28.0.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(33) )
      {
         AV17VersaoStr = "1.27.0.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(32) )
      {
         AV17VersaoStr = "1.26.0.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(31) )
      {
         AV17VersaoStr = "1.25.0.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(30) )
      {
         AV17VersaoStr = "1.24.0.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(29) )
      {
         AV17VersaoStr = "1.23.0.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(28) )
      {
         AV17VersaoStr = "1.22.0.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(27) )
      {
         AV17VersaoStr = "1.21.0.0" ;
      }
      else if ( AV8NumeroVersao == new decimal(261, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.20.0.1" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(26) )
      {
         AV17VersaoStr = "1.20.0.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(25) )
      {
         AV17VersaoStr = "1.19.0.0" ;
      }
      else if ( AV8NumeroVersao == new decimal(241, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.18.1.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(24) )
      {
         AV17VersaoStr = "1.18.0.0" ;
      }
      else if ( AV8NumeroVersao == new decimal(231, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.17.0.1" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(23) )
      {
         AV17VersaoStr = "1.17.0.0" ;
      }
      else if ( AV8NumeroVersao == new decimal(222, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.16.1.0" ;
      }
      else if ( AV8NumeroVersao == new decimal(221, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.16.0.1" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(22) )
      {
         AV17VersaoStr = "1.16.0.0" ;
      }
      else if ( AV8NumeroVersao == new decimal(2171, 0, 0, false, 2) )
      {
         AV17VersaoStr = "1.15.4.1" ;
      }
      else if ( AV8NumeroVersao == new decimal(217, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.15.4.0" ;
      }
      else if ( AV8NumeroVersao == new decimal(2161, 0, 0, false, 2) )
      {
         AV17VersaoStr = "1.15.3.1" ;
      }
      else if ( AV8NumeroVersao == new decimal(216, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.15.3.0" ;
      }
      else if ( AV8NumeroVersao == new decimal(215, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.15.2.2" ;
      }
      else if ( AV8NumeroVersao == new decimal(214, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.15.2.1" ;
      }
      else if ( AV8NumeroVersao == new decimal(213, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.15.2.0" ;
      }
      else if ( AV8NumeroVersao == new decimal(212, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.15.1.1" ;
      }
      else if ( AV8NumeroVersao == new decimal(211, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.15.1.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(21) )
      {
         AV17VersaoStr = "1.15.0.0" ;
      }
      else if ( AV8NumeroVersao == new decimal(201, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.14.0.1" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(20) )
      {
         AV17VersaoStr = "1.14.0.0" ;
      }
      else if ( AV8NumeroVersao == new decimal(192, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.13.2.0" ;
      }
      else if ( AV8NumeroVersao == new decimal(191, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.13.1.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(19) )
      {
         AV17VersaoStr = "1.13.0.0" ;
      }
      else if ( AV8NumeroVersao == new decimal(183, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.12.2.0" ;
      }
      else if ( AV8NumeroVersao == new decimal(182, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.12.1.0" ;
      }
      else if ( AV8NumeroVersao == new decimal(181, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.12.0.1" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(18) )
      {
         AV17VersaoStr = "1.12.0.0" ;
      }
      else if ( AV8NumeroVersao == new decimal(176, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.11.4.0" ;
      }
      else if ( AV8NumeroVersao == new decimal(175, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.11.3.2" ;
      }
      else if ( AV8NumeroVersao == new decimal(174, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.11.3.1" ;
      }
      else if ( AV8NumeroVersao == new decimal(173, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.11.3.0" ;
      }
      else if ( AV8NumeroVersao == new decimal(172, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.11.2.0" ;
      }
      else if ( AV8NumeroVersao == new decimal(171, 0, 0, false, 1) )
      {
         AV17VersaoStr = "1.11.1.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(17) )
      {
         AV17VersaoStr = "1.11.0.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(16) )
      {
         AV17VersaoStr = "1.10.4.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(15) )
      {
         AV17VersaoStr = "1.10.3.2" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(14) )
      {
         AV17VersaoStr = "1.10.3.1" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(13) )
      {
         AV17VersaoStr = "1.10.3.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(12) )
      {
         AV17VersaoStr = "1.10.2.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(11) )
      {
         AV17VersaoStr = "1.10.1.0" ;
      }
      else if ( AV8NumeroVersao == Convert.ToDecimal(10) )
      {
         AV17VersaoStr = "1.10.0.0" ;
      }
   }

   public override int getOutputType( )
   {
      // Reports the output type that the window procedure base class expects.
      return GxReportUtils.OUTPUT_RVIEWER_DLL;
   }

   /// <summary>
   /// Called from executePrivate itself. It closes connections only when this instance owns its
   /// context, then calls exitApplication.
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
   /// Only resets the context error code, so field values set by an entry point before this call
   /// are kept.
   /// </summary>
   public override void initialize( )
   {
      context.Gx_err = (short)(0);
   }

   #region Declaração de variáveis
   
   /// <summary>
   /// The flag, string and number fields hold the caller's arguments for the whole run and carry
   /// the results back out.
   /// </summary>
   private bool AV15isBancoDados ;
   private String AV17VersaoStr ;
   private short AV18tt ;
   private decimal AV8NumeroVersao ;
   private bool aP0_isBancoDados ;
   private String aP1_VersaoStr ;
   private decimal aP2_NumeroVersao ;

   #endregion
}
}
