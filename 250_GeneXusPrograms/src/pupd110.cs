/*
 * Runs a database upgrade step on SQL Server that removes a set of stored procedures by name.
 * executePrivate first asks pnuc089 for the database type and an error text. Only when no error
 * comes back and the type is exactly "sqlserver" does it run S111. S111 runs a fixed sequence of
 * routines, and each drop routine builds a guarded DROP PROCEDURE script in AV11SQL and hands it
 * to S281. Errors are reported through the ErrorCode/ErrorDsc out pair: 0 with an empty text on
 * success, 101 otherwise.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class pupd110 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores and marks itself as the
      /// main program with the "Blank" theme.
      /// </summary>
      public pupd110( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested call: shares the caller's context, so database work runs inside the caller's data
      /// store and connection setup.
      /// </summary>
      public pupd110( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// remoteHandle and jContext are accepted for signature compatibility but not used; only the
      /// context is kept.
      /// </summary>
      public pupd110( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context ) { }

      public void release( )
      {
      }

      /// <summary>
      /// Resets the outputs before running, so a run that ends early still reports code 0 with an
      /// empty text unless a step sets an error.
      /// </summary>
      public void execute( out short aP0_ErrorCode ,
                           out String aP1_ErrorDsc )
      {
         this.AV13ErrorCode = 0 ;
         this.AV9ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorCode=this.AV13ErrorCode;
         aP1_ErrorDsc=this.AV9ErrorDsc;
      }

      /// <summary>
      /// The description is both written to the aP1_ErrorDsc field and returned, so callers get it
      /// as the return value.
      /// </summary>
      public String executeUdp( out short aP0_ErrorCode )
      {
         execute(out aP0_ErrorCode, out aP1_ErrorDsc);
         return AV9ErrorDsc ;
      }

      /// <summary>
      /// Queues the run on a fresh instance in the thread pool. The out values are read from this
      /// instance, not from the queued one, so they do not carry the background run's result.
      /// </summary>
      public void executeSubmit( out short aP0_ErrorCode ,
                                 out String aP1_ErrorDsc )
      {
         pupd110 objpupd110;
         objpupd110 = new pupd110();
         objpupd110.AV13ErrorCode = 0 ;
         objpupd110.AV9ErrorDsc = "" ;
         // The new instance built its own context in the parameterless constructor; this copies
         // the submitting context's settings into it before initialize runs.
         objpupd110.context.SetSubmitInitialConfig(context);
         objpupd110.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpupd110);
         aP0_ErrorCode=this.AV13ErrorCode;
         aP1_ErrorDsc=this.AV9ErrorDsc;
      }

      /// <summary>
      /// Thread pool callback: the exception is logged to the event log under the upgrade label and
      /// then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupd110)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e ;
         }
      }

      /// <summary>
      /// The success path leaves code 0. A failure reported by pnuc089, or any exception, ends with
      /// code 101.
      /// </summary>
      void executePrivate( )
      {
         try
         {
            AV13ErrorCode = (short)(0) ;
            AV9ErrorDsc = "" ;
            // pnuc089 fills AV8DBMS with the database type and AV9ErrorDsc with any failure text.
            new pnuc089(context ).execute( out  AV8DBMS, out  AV9ErrorDsc) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ErrorDsc)) )
            {
               // Early exit calls cleanup here because the return skips the cleanup at the end of
               // the method.
               AV13ErrorCode = 101 ;
               cleanup();
               if (true) return  ;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9ErrorDsc)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV8DBMS)) )
            {
               // The comparison is exact, so any other DBMS value finishes with code 0 and no
               // changes made.
               if ( StringUtil.StrCmp(AV8DBMS, "sqlserver") == 0 )
               {
                  S111 ();
                  // returnInSub lets a step inside S111 stop the whole run; cleanup must still
                  // happen before returning.
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
         }
         catch ( Exception e )
         {
            // pcfe025 turns code 101 into its standard text. The message is then wrapped with the
            // program name and the exception text, e.g. "[name] 101 - text [ exception ]".
            // Str(101,3,0) gives the three-character "101".
            AV13ErrorCode = 101 ;
            GXt_char1 = AV9ErrorDsc;
            new pcfe025(context ).execute( AV13ErrorCode,  0, out  GXt_char1) ;
            AV9ErrorDsc = GXt_char1;
            AV14AuxErrorDsc = e.ToString();
            AV9ErrorDsc = "[" + StringUtil.Trim( AV24Pgmname) + "] " + StringUtil.Str( (decimal)(AV13ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV9ErrorDsc) + " [ " + StringUtil.Trim( AV14AuxErrorDsc) + " ]";
         }
         cleanup();
      }

      /// <summary>
      /// Sets the paging and blocking values and the CFE query text first, so the later steps can
      /// read them. It then runs each routine in order and stops as soon as one sets returnInSub.
      /// </summary>
      protected void S111( )
      {
         AV18ValorQueBloqueiaCFE = 25 ;
         AV17Debug = 0 ;
         AV19NumeroDaPagina = 1 ;
         AV20QtdRegistrosPorPagina = 50 ;
         // The column aliases follow SQL Server's FOR XML EXPLICIT naming of Tag/Parent rows with
         // CFE!1!column!Element. NOLOCK reads TCFE001 without taking shared locks.
         AV21SQLBuscaCFE = "SELECT 1 AS tag, NULL AS parent, EmpCodigo AS [CFE!1!EmpCodigo!Element], CFETipo AS [CFE!1!CFETipo!Element], CFESerie AS [CFE!1!CFESerie!Element], CFENumero AS [CFE!1!CFENumero!Element], CFEStatus AS [CFE!1!CFEStatus!Element], CFEDatEmiss AS [CFE!1!CFEDatEmiss!Element], CFERcpRazSocial AS [CFE!1!CFERcpRazSocial!Element], CFETotTipMoeda AS [CFE!1!CFETotTipMoeda!Element], CFETotMntGrid AS [CFE!1!CFETotMntGrid!Element], CFEEnvIntentos AS [CFE!1!CFEEnvIntentos!Element], CFETpoAnulacao AS [CFE!1!CFETpoAnulacao!Element], CFEProcessamento AS [CFE!1!CFEProcessamento!Element], CFENSU AS [CFE!1!CFENSU!Element], CFEDatInclusao AS [CFE!1!CFEDatInclusao!Element], CFERcpEmail AS [CFE!1!CFERcpEmail!Element], CFECobranzaPropia AS [CFE!1!CFECobranzaPropia!Element] FROM TCFE001 WITH (NOLOCK)";
         S121 ();
         if (returnInSub) return;
         S131 ();
         if (returnInSub) return;
         S141 ();
         if (returnInSub) return;
         S151 ();
         if (returnInSub) return;
         S161 ();
         if (returnInSub) return;
         S171 ();
         if (returnInSub) return;
         S181 ();
         if (returnInSub) return;
         S191 ();
         if (returnInSub) return;
         S201 ();
         if (returnInSub) return;
         S211 ();
         if (returnInSub) return;
         S221 ();
         if (returnInSub) return;
         S231 ();
         if (returnInSub) return;
         S221 ();
         if (returnInSub) return;
         S231 ();
         if (returnInSub) return;
         S241 ();
         if (returnInSub) return;
         S251 ();
         if (returnInSub) return;
         S261 ();
         if (returnInSub) return;
         S271 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Each drop routine follows this same pattern: reset AV11SQL, build the script, then call
      /// S281 with it. The order matters, because S281 works from the AV11SQL field rather than a
      /// parameter.
      /// </summary>
      protected void S121( )
      {
         /* 'DROP_SP_COUNT_CFE_EMITIDOS' Routine */
         AV11SQL = "";
         // Checks sysobjects for a stored procedure (type 'P') with this name, so running the
         // upgrade again when the procedure is already gone does not fail.
         AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_COUNT_CFE_EMITIDOS' AND type = 'P') " + StringUtil.NewLine();
         AV11SQL = AV11SQL + "BEGIN " + StringUtil.NewLine();
         AV11SQL = AV11SQL + "	DROP PROCEDURE SP_COUNT_CFE_EMITIDOS" + StringUtil.NewLine();
         AV11SQL = AV11SQL + "END;" + StringUtil.NewLine();
         S281 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Same guarded drop, applied to SP_BUSCA_CFE_EMITIDOS.
      /// </summary>
      protected void S141( )
      {
         /* 'DROP_EXECPROC_SP_BUSCA_CFE_EMITIDOS' Routine */
         AV11SQL = "";
         AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_BUSCA_CFE_EMITIDOS' AND type = 'P') " + StringUtil.NewLine();
         AV11SQL = AV11SQL + "BEGIN " + StringUtil.NewLine();
         AV11SQL = AV11SQL + "	DROP PROCEDURE SP_BUSCA_CFE_EMITIDOS" + StringUtil.NewLine();
         AV11SQL = AV11SQL + "END;" + StringUtil.NewLine();
         S281 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Same guarded drop, applied to SP_BUSCA_MONTOS_CFE.
      /// </summary>
      protected void S161( )
      {
         /* 'DROP_SP_BUSCA_MONTOS_CFE' Routine */
         AV11SQL = "";
         AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_BUSCA_MONTOS_CFE' AND type = 'P') " + StringUtil.NewLine();
         AV11SQL = AV11SQL + "BEGIN " + StringUtil.NewLine();
         AV11SQL = AV11SQL + "	DROP PROCEDURE SP_BUSCA_MONTOS_CFE" + StringUtil.NewLine();
         AV11SQL = AV11SQL + "END;" + StringUtil.NewLine();
         S281 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Same guarded drop, applied to SP_BUSCA_FECHAS_CFE.
      /// </summary>
      protected void S181( )
      {
         /* 'DROP_SP_BUSCA_FECHAS_CFE' Routine */
         AV11SQL = "";
         AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_BUSCA_FECHAS_CFE' AND type = 'P') " + StringUtil.NewLine();
         AV11SQL = AV11SQL + "BEGIN " + StringUtil.NewLine();
         AV11SQL = AV11SQL + "	DROP PROCEDURE SP_BUSCA_FECHAS_CFE" + StringUtil.NewLine();
         AV11SQL = AV11SQL + "END;" + StringUtil.NewLine();
         S281 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Same guarded drop, applied to SP_VERSAO. Because of the existence check, a repeat call
      /// finds nothing to drop and does nothing.
      /// </summary>
      protected void S221( )
      {
         /* 'DROP_SP_VERSAO' Routine */
         AV11SQL = "";
         AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_VERSAO' AND type = 'P') " + StringUtil.NewLine();
         AV11SQL = AV11SQL + "BEGIN " + StringUtil.NewLine();
         AV11SQL = AV11SQL + "	DROP PROCEDURE SP_VERSAO" + StringUtil.NewLine();
         AV11SQL = AV11SQL + "END;" + StringUtil.NewLine();
         S281 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Same guarded drop, applied to SP_COUNT_LLAMADAS.
      /// </summary>
      protected void S241( )
      {
         /* 'DROP_SP_COUNT_LLAMADAS' Routine */
         AV11SQL = "";
         AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_COUNT_LLAMADAS' AND type = 'P') " + StringUtil.NewLine();
         AV11SQL = AV11SQL + "BEGIN " + StringUtil.NewLine();
         AV11SQL = AV11SQL + "	DROP PROCEDURE SP_COUNT_LLAMADAS" + StringUtil.NewLine();
         AV11SQL = AV11SQL + "END;" + StringUtil.NewLine();
         S281 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Same guarded drop, applied to SP_BUSCA_LLAMADAS.
      /// </summary>
      protected void S261( )
      {
         /* 'DROP_SP_BUSCA_LLAMADAS' Routine */
         AV11SQL = "";
         AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_BUSCA_LLAMADAS' AND type = 'P') " + StringUtil.NewLine();
         AV11SQL = AV11SQL + "BEGIN " + StringUtil.NewLine();
         AV11SQL = AV11SQL + "	DROP PROCEDURE SP_BUSCA_LLAMADAS" + StringUtil.NewLine();
         AV11SQL = AV11SQL + "END;" + StringUtil.NewLine();
         S281 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Same guarded drop, applied to SP_BUSCA_CFE_PENDENTES.
      /// </summary>
      protected void S201( )
      {
         /* 'DROP_SP_BUSCA_CFE_PENDENTES' Routine */
         AV11SQL = "";
         AV11SQL = "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'SP_BUSCA_CFE_PENDENTES' AND type = 'P') " + StringUtil.NewLine();
         AV11SQL = AV11SQL + "BEGIN " + StringUtil.NewLine();
         AV11SQL = AV11SQL + "	DROP PROCEDURE SP_BUSCA_CFE_PENDENTES" + StringUtil.NewLine();
         AV11SQL = AV11SQL + "END;" + StringUtil.NewLine();
         S281 ();
         if (returnInSub) return;
      }

      private short AV13ErrorCode ;
      private short AV17Debug ;
      private long AV18ValorQueBloqueiaCFE ;
      private long AV19NumeroDaPagina ;
      private long AV20QtdRegistrosPorPagina ;
      private String GXt_char1 ;
      private String AV24Pgmname ;
      private String cmdBuffer ;
      /// <summary>
      /// Checked after every routine call in S111 and in the drop routines, so a step that sets it
      /// ends the sequence.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Shared script buffer: each drop routine overwrites it, then S281 consumes it.
      /// </summary>
      private String AV11SQL ;
      private String AV9ErrorDsc ;
      private String AV8DBMS ;
      private String AV14AuxErrorDsc ;
      private String AV21SQLBuscaCFE ;
      private IGxDataStore dsDefault ;
      private GxCommand RGZ ;
      /// <summary>
      /// Field counterparts of the out parameters, used by executeUdp to satisfy the second out
      /// argument.
      /// </summary>
      private short aP0_ErrorCode ;
      private String aP1_ErrorDsc ;
   }

}
