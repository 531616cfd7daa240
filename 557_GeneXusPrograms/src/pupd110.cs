/*
 * Runs a database upgrade step. It asks pnuc089 for the DBMS name, and only when that call reports
 * no error and returns "sqlserver" does it run the chain of subroutines under S111. Several of
 * those subroutines put a drop-if-exists script for a stored procedure into the shared field
 * AV11SQL and then call S201. Any subroutine that sets returnInSub stops the chain early.
 * Exceptions are caught in executePrivate and turned into a formatted message in AV9ErrorDsc,
 * which the execute variants hand back to the caller.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Windows;
using com.genexus;
namespace GeneXus.Programs {
   public partial class pupd110 : GXWinProcedure
   {
      /// <summary>
      /// Standalone entry: marks the run as main and builds its own context, loading data stores
      /// before the "Default" store is fetched.
      /// </summary>
      public pupd110( int hnd ,
                      ModelContext jContext ) : base(hnd, jContext)
      {
         IsMain = true ;
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public pupd110( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and data stores, is not main, and sets no theme.
      /// </summary>
      public pupd110( IGxContext context ) : base(-1, null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pupd110( IGxContext context ,
                      int hnd ,
                      ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         this.IsMain = false;
         this.dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Resets the error text, initializes, runs synchronously and copies the resulting message to
      /// the out parameter; an empty result means success.
      /// </summary>
      public void execute( out string aP0_ErrorDsc )
      {
         this.AV9ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV9ErrorDsc;
      }

      /// <summary>
      /// Same synchronous run as execute, but returns the message instead of using an out
      /// parameter.
      /// </summary>
      public string executeUdp( )
      {
         this.AV9ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV9ErrorDsc;
         return AV9ErrorDsc ;
      }

      /// <summary>
      /// Queues a fresh instance on the thread pool with initial config copied from this context.
      /// The out value is read from this instance, not the queued one, so it does not carry the
      /// background run's result.
      /// </summary>
      public void executeSubmit( out string aP0_ErrorDsc )
      {
         pupd110 objpupd110;
         objpupd110 = new pupd110();
         objpupd110.AV9ErrorDsc = "" ;
         objpupd110.context.SetSubmitInitialConfig(context);
         objpupd110.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpupd110);
         aP0_ErrorDsc=this.AV9ErrorDsc;
      }

      /// <summary>
      /// Thread-pool callback: logs the exception to the event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupd110)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         try
         {
            AV9ErrorDsc = "" ;
            new pnuc089(context, remoteHandle, jContext ).execute( out  AV8DBMS, out  AV9ErrorDsc) ;
            // Both values are compared after right-trimming. A name such as "oracle" with no error
            // leaves the method without running any upgrade and without setting an error.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9ErrorDsc)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV8DBMS)) )
            {
               // StrCmp returns 0 on a match, so only the exact text "sqlserver" selects the
               // upgrade chain.
               if ( StringUtil.StrCmp(AV8DBMS, "sqlserver") == 0 )
               {
                  S111 ();
                  // A subroutine that requested an early exit still gets the same cleanup as the
                  // normal path.
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
         }
         catch ( Exception e )
         {
            // Code 101 is passed to pcfe025, which supplies the message text through GXt_char1.
            AV13ErrorCode = 101;
            GXt_char1 = AV9ErrorDsc;
            new pcfe025(context, remoteHandle, jContext ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
            AV9ErrorDsc = GXt_char1;
            AV14AuxErrorDsc = e.ToString();
            // With program name P, the result reads "[P] 101 - text [ exception ]". Str with width
            // 3 and 0 decimals renders 101 as "101".
            AV9ErrorDsc = "[" + StringUtil.Trim( AV24Pgmname) + "] " + StringUtil.Str( (decimal)(AV13ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV9ErrorDsc) + " [ " + StringUtil.Trim( AV14AuxErrorDsc) + " ]";
         }
         cleanup();
      }

      protected void S111( )
      {
         // Paging and locking values are set before the steps run. AV21SQLBuscaCFE uses the
         // tag/parent and [CFE!1!col!Element] aliases of SQL Server's explicit XML mode.
         AV18ValorQueBloqueiaCFE = 25;
         AV17Debug = 0;
         AV19NumeroDaPagina = 1;
         AV20QtdRegistrosPorPagina = 20;
         AV21SQLBuscaCFE = "SELECT 1 AS tag, NULL AS parent, EmpCodigo AS [CFE!1!EmpCodigo!Element], CFETipo AS [CFE!1!CFETipo!Element], CFESerie AS [CFE!1!CFESerie!Element], CFENumero AS [CFE!1!CFENumero!Element], CFEStatus AS [CFE!1!CFEStatus!Element], CFEDatEmiss AS [CFE!1!CFEDatEmiss!Element], CFERcpRazSocial AS [CFE!1!CFERcpRazSocial!Element], CFETotTipMoeda AS [CFE!1!CFETotTipMoeda!Element], CFETotMntGrid AS [CFE!1!CFETotMntGrid!Element], CFEEnvIntentos AS [CFE!1!CFEEnvIntentos!Element], CFETpoAnulacao AS [CFE!1!CFETpoAnulacao!Element], CFEProcessamento AS [CFE!1!CFEProcessamento!Element], CFENSU AS [CFE!1!CFENSU!Element] FROM TCFE001 WITH (NOLOCK)";
         // Steps run in a fixed order, and each is followed by a returnInSub check so a failing
         // step stops everything after it.
         S121 ();
         if ( returnInSub ) return;
         S131 ();
         if ( returnInSub ) return;
         S141 ();
         if ( returnInSub ) return;
         S151 ();
         if ( returnInSub ) return;
         S161 ();
         if ( returnInSub ) return;
         S171 ();
         if ( returnInSub ) return;
         S181 ();
         if ( returnInSub ) return;
         S191 ();
      }

      protected void S121( )
      {
         AV11SQL = "" ;
         // Checking sysobjects for type 'P' makes the drop conditional, so the script does not
         // fail when the procedure is absent.
         AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_COUNT_CFE_EMITIDOS' AND type = 'P') " + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "BEGIN " + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "	DROP PROCEDURE SP_COUNT_CFE_EMITIDOS" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "END;" + StringUtil.NewLine( );
         // S201 takes its input from AV11SQL, so the script must be complete before this call.
         S201 ();
         if (returnInSub) return;
      }

      protected void S141( )
      {
         AV11SQL = "" ;
         // Same drop-if-exists pattern for SP_BUSCA_CFE_EMITIDOS.
         AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_BUSCA_CFE_EMITIDOS' AND type = 'P') " + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "BEGIN " + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "	DROP PROCEDURE SP_BUSCA_CFE_EMITIDOS" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "END;" + StringUtil.NewLine( );
         S201 ();
         if (returnInSub) return;
      }

      protected void S161( )
      {
         AV11SQL = "" ;
         // Same drop-if-exists pattern for SP_BUSCA_MONTOS_CFE.
         AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_BUSCA_MONTOS_CFE' AND type = 'P') " + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "BEGIN " + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "	DROP PROCEDURE SP_BUSCA_MONTOS_CFE" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "END;" + StringUtil.NewLine( );
         S201 ();
         if (returnInSub) return;
      }

      protected void S181( )
      {
         AV11SQL = "" ;
         // Same drop-if-exists pattern for SP_VERSAO.
         AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_VERSAO' AND type = 'P') " + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "BEGIN " + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "	DROP PROCEDURE SP_VERSAO" + StringUtil.NewLine( );
         AV11SQL = AV11SQL + "END;" + StringUtil.NewLine( );
         S201 ();
         if (returnInSub) return;
      }

      private short AV13ErrorCode ;
      private short AV17Debug ;
      private long AV18ValorQueBloqueiaCFE ;
      private long AV19NumeroDaPagina ;
      private long AV20QtdRegistrosPorPagina ;
      private string GXt_char1 ;
      private string AV24Pgmname ;
      private string cmdBuffer ;
      /// <summary>
      /// Set by a subroutine to abort the remaining steps; S111 and executePrivate test it after
      /// each call.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Shared script buffer between the builder subroutines and S201.
      /// </summary>
      private string AV11SQL ;
      private string AV9ErrorDsc ;
      private string AV8DBMS ;
      private string AV14AuxErrorDsc ;
      private string AV21SQLBuscaCFE ;
      private IGxDataStore dsDefault ;
      private GxCommand RGZ ;
      private string aP0_ErrorDsc ;
   }

}
