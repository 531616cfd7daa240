/*
 * Makes sure a SQL Server database has a fixed set of nonclustered indexes, and creates each one
 * only when no index of that name exists yet. Each public entry point resets the error text, calls
 * initialize and then runs executePrivate. executePrivate first asks pnuc089 for the database kind
 * and stops at once for anything but "sqlserver". It then puts one statement at a time into the
 * shared AV8SQL field and runs it through S111 on the default data store. The first failing
 * statement ends the sequence, and the catch turns the failure into a numbered error text that
 * goes back through the out parameter or the executeUdp return value.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using com.genexus;
using System;
using System.Threading;
namespace GeneXus.Programs{
   /// <summary>
   /// All run state lives in fields that every method reads and writes, so two runs on the same
   /// instance would overwrite each other's AV8SQL and AV15ErrorDsc.
   /// </summary>
   public class pupd058:GXWinProcedure
   {
      /// <summary>
      /// Standalone start with a host handle: IsMain is true, so this instance builds its own
      /// GxContext and cleanup will close that context's connections.
      /// </summary>
      public pupd058( int hnd ,
                      ModelContext jContext ) : base(hnd, jContext)
      {
         IsMain = true;
         context = new GxContext() ;
         // The data stores are loaded into the new context before GetDataStore reads the "Default"
         // store, which S111 runs every statement against.
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }
      /// <summary>
      /// Parameterless standalone start with IsMain true, also used by executeSubmit to get an
      /// instance with its own context; it does the same setup as the handle form in a different
      /// order.
      /// </summary>
      public pupd058()
      {
         context = new GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }
      /// <summary>
      /// Nested call: the caller's context is reused and IsMain is false, so statements run on the
      /// caller's "Default" store and cleanup leaves the caller's connections open.
      /// </summary>
      public pupd058( IGxContext context ) : base(-1, (ModelContext)null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }
      /// <summary>
      /// Same as the context-only form, but it also passes the host handle and model context to the
      /// base class.
      /// </summary>
      public pupd058( IGxContext context ,
                      int hnd ,
                      ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Does no work; connections are closed in cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run: the error text is reset, the fields are prepared by initialize, and the
      /// whole index sequence runs on the calling thread before the out value is set.
      /// </summary>
      public void execute( out string aP0_ErrorDsc )
      {
         AV15ErrorDsc = "" ;
         initialize();
         executePrivate();
         // Receives the final error text. It is empty when neither pnuc089 nor any statement
         // reported a problem. For a database other than "sqlserver" it holds whatever text
         // pnuc089 gave.
         aP0_ErrorDsc=this.AV15ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, but the error text comes back as the return value instead of an out
      /// parameter.
      /// </summary>
      public string executeUdp( )
      {
         AV15ErrorDsc = "" ;
         initialize();
         executePrivate();
         // This overload has no parameter, so aP0_ErrorDsc here is the private field; the caller
         // only sees the return value.
         aP0_ErrorDsc=this.AV15ErrorDsc;
         return AV15ErrorDsc ;
      }

      /// <summary>
      /// Background run: the work goes to a second instance on a pool thread, and this method
      /// returns without waiting for it.
      /// </summary>
      public void executeSubmit( out string aP0_ErrorDsc )
      {
         pupd058 objpupd058;
         // A separate instance is needed because the run keeps all its state in fields. The
         // parameterless constructor gives it its own context with IsMain true, so its cleanup
         // closes only its own connections.
         objpupd058 = new pupd058();
         objpupd058.AV15ErrorDsc = "" ;
         // The new context takes the submit settings from this instance's context before
         // initialize runs on it.
         objpupd058.context.SetSubmitInitialConfig(context);
         objpupd058.initialize();
         // PropagateCulture wraps the callback so the pool thread runs with the caller's culture.
         // The queued instance is passed as the state object and cast back in executePrivateCatch.
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpupd058);
         // This reads the current instance's field, not the queued one's, so the value does not
         // come from the background run, which may still be running.
         aP0_ErrorDsc=this.AV15ErrorDsc;
      }

      /// <summary>
      /// Pool-thread entry for executeSubmit; stateInfo is the instance built there, so the run
      /// uses that instance's fields and context, not this one's.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pupd058)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Statement errors are already caught inside executePrivate, so what arrives here
            // comes from its catch block or from its final cleanup. It is written to the event log
            // under a fixed label and then rethrown unchanged.
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
            throw;
         }
      }

      /// <summary>
      /// Runs the index statements in a fixed order, one per S111 call, inside a single try, so the
      /// first failure stops the rest. Statements that already ran stay in effect, and because each
      /// one checks for its index by name first, a later run skips the indexes already created.
      /// </summary>
      private void executePrivate( )
      {
         try
         {
            /* GeneXus formulas. */
            AV15ErrorDsc = "" ;
            // pnuc089 gets the same context and handles, and its outputs fill AV30DBMS and
            // AV15ErrorDsc. Nothing clears that error text before the statements start, so it is
            // kept if the run goes on.
            new pnuc089( context, remoteHandle, jContext ).execute( out  AV30DBMS, out  AV15ErrorDsc );
            // The statements use SQL Server syntax and the sysindexes view, so for any value other
            // than "sqlserver" the procedure ends here without touching the database and adds no
            // error text of its own.
            if ( StringUtil.StrCmp(AV30DBMS, "sqlserver") != 0 )
            {
               this.cleanup();
               // Returning here skips the cleanup call at the end of the method, because cleanup
               // has just been called directly.
               if (true) return;
            }
            // Each step follows one pattern: put the statement in AV8SQL, run it with S111, then
            // stop if returnInSub is raised. The IF NOT EXISTS guard looks only at the index name
            // in sysindexes, not at its table or columns, so an index already present under that
            // name is left as it is even if its definition differs. DESC on the last key stores
            // the highest CFERetSecuencial first within each document key.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE001RETORNOSDGI') CREATE NONCLUSTERED INDEX [UTCFE001RETORNOSDGI] ON [TCFE001RetornosDGI] ([EmpCodigo] ,[CFEtipo] ,[CFESerie] ,[CFENumero] ,[CFERetSecuencial] DESC)" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            // returnInSub is the early-exit flag; if it is raised, the run ends here after cleanup
            // and the later statements are not attempted.
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // A single descending key column. Each statement is independent of the others, so its
            // place in the sequence only decides whether it is reached when an earlier one fails.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC028') CREATE NONCLUSTERED INDEX [UTNUC028] ON [TNUC028] ([IctClaUsos] DESC)" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC017') CREATE NONCLUSTERED INDEX [UTNUC017] ON [TNUC017] ([NotStatus] ,[NotAcao] ,[NotCodigo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC026EMPRESAS1') CREATE NONCLUSTERED INDEX [ITNUC026EMPRESAS1] ON [TNUC026Empresas] ([EmpCodigo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTWEB001') CREATE NONCLUSTERED INDEX [UTWEB001] ON [TWEB001] ([WebEmpCodigo] ,[WebCFETipo] ,[WebCFESerie] ,[WebCFENumero] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // Uses the same document key columns as the first index, but on TCFE001SubTot and with
            // CFESubTotOrdem last, so the rows of one document are ordered by that column.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE001SUBTOT') CREATE NONCLUSTERED INDEX [UTCFE001SUBTOT] ON [TCFE001SubTot] ([EmpCodigo] ,[CFEtipo] ,[CFESerie] ,[CFENumero] ,[CFESubTotOrdem] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE001ITENSITENSRETPERC') CREATE NONCLUSTERED INDEX [UTCFE001ITENSITENSRETPERC] ON [TCFE001ItensItensRetPerc] ([EmpCodigo] ,[CFEtipo] ,[CFESerie] ,[CFENumero] ,[CFEIteSeq] ,[CFEIteRetPerc] DESC)" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE001') CREATE NONCLUSTERED INDEX [UTCFE001] ON [TCFE001] ([EmpCodigo] ,[CFENumReferencia] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // A second index on TCFE001 with a different leading column. Every index on the same
            // table needs its own name, because the existence test goes by name alone.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0011') CREATE NONCLUSTERED INDEX [UTCFE0011] ON [TCFE001] ([CFEEmpRuc] ,[CFEtipo] ,[CFESerie] ,[CFENumero] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC007CERTIFICADOS1') CREATE NONCLUSTERED INDEX [ITNUC007CERTIFICADOS1] ON [TNUC007Certificados] ([CerRepCodigo] ,[CerRepTipo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // TNUC006 gets two separately named indexes, ITNUC0061 here and ITNUC0062 next; each
            // is checked and created on its own, so one can exist without the other.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0061') CREATE NONCLUSTERED INDEX [ITNUC0061] ON [TNUC006] ([EmpRuc] ,[PerCodigo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0062') CREATE NONCLUSTERED INDEX [ITNUC0062] ON [TNUC006] ([SisObjNome] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC007RUT1') CREATE NONCLUSTERED INDEX [ITNUC007RUT1] ON [TNUC007RUT] ([EmpEsqCodigo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC021') CREATE NONCLUSTERED INDEX [UTNUC021] ON [TNUC021] ([EmpCodigo] ,[FilStatus] ,[FilTipoTarefa] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0211') CREATE NONCLUSTERED INDEX [ITNUC0211] ON [TNUC021] ([EmpCodigo] ,[CFEtipo] ,[CFESerie] ,[CFENumero] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC007MEIOSPAGAMENTO') CREATE NONCLUSTERED INDEX [UTNUC007MEIOSPAGAMENTO] ON [TNUC007MeiosPagamento] ([EmpCodigo] ,[EmpMeiPagDescricao] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITCAE001EMPRESAS3') CREATE NONCLUSTERED INDEX [ITCAE001EMPRESAS3] ON [TCAE001Empresas] ([EmpCodigo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC002USRLOG1') CREATE NONCLUSTERED INDEX [ITNUC002USRLOG1] ON [TNUC002UsrLog] ([UsrCodigo] ,[UsrLogEmpCodigo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0041') CREATE NONCLUSTERED INDEX [ITNUC0041] ON [TNUC004] ([SisObjNome] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0042') CREATE NONCLUSTERED INDEX [ITNUC0042] ON [TNUC004] ([UsrCodigo] ,[EmpCodigo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC002EMPRESAS1') CREATE NONCLUSTERED INDEX [ITNUC002EMPRESAS1] ON [TNUC002Empresas] ([EmpCodigo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // UNIQUE: if TNUC002 already holds two rows with the same UsrEmail, SQL Server refuses
            // to build the index. The statement then fails, and the catch ends the run with code
            // 101 before any later statement is attempted.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC002') CREATE UNIQUE NONCLUSTERED INDEX [UTNUC002] ON [TNUC002] ([UsrEmail] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // A composite index that starts with the same UsrEmail column and adds UsrSenha. It is
            // not unique, so it can be created whether or not the unique index above exists.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0021') CREATE NONCLUSTERED INDEX [UTNUC0021] ON [TNUC002] ([UsrEmail] ,[UsrSenha] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0102') CREATE NONCLUSTERED INDEX [ITNUC0102] ON [TNUC010] ([LogRuc] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // Both keys are descending, so rows are stored newest LogDtaHora first, and for equal
            // times highest LogSequencial first.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC010_PELNORA029') CREATE NONCLUSTERED INDEX [UTNUC010_PELNORA029] ON [TNUC010] ([LogDtaHora] DESC,[LogSequencial] DESC)" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // Six key columns in this order; a query can seek on the index only through a leading
            // prefix, such as EmpCodigo alone or EmpCodigo with RepTipo.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC009') CREATE NONCLUSTERED INDEX [UTNUC009] ON [TNUC009] ([EmpCodigo] ,[RepTipo] ,[RepCFENumIni] ,[RepCFENumFim] ,[RepCFESerie] ,[RepTipCFE] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTRPT001RESUMO') CREATE NONCLUSTERED INDEX [UTRPT001RESUMO] ON [TRPT001Resumo] ([RptRucEmi] ,[RptDtaAssinatura] ,[RptSeq] ,[ResXmlOrden] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTRPT001') CREATE NONCLUSTERED INDEX [UTRPT001] ON [TRPT001] ([RptRucEmi] ,[RptDtaAssinatura] ,[RptSeq] ,[RptStatus] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTENT001SUBTOTALES') CREATE NONCLUSTERED INDEX [UTENT001SUBTOTALES] ON [TENT001Subtotales] ([EmpRuc] ,[EntRutEmi] ,[EntTipo] ,[EntSerie] ,[EntNumero] ,[EntSubTotOrden] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // Seven key columns with EntFchEmis descending in the middle. The date order, newest
            // first, applies only among rows with equal EntEstRespuesta and EntRcpNroDocumento
            // values.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTENT001') CREATE NONCLUSTERED INDEX [UTENT001] ON [TENT001] ([EntEstRespuesta] ,[EntRcpNroDocumento] ,[EntFchEmis] DESC,[EntNumero] ,[EntSerie] ,[EntCodDGISucursal] ,[EntRutEmi] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE002CFES') CREATE NONCLUSTERED INDEX [UTCFE002CFES] ON [TCFE002CFEs] ([EmpCodigo] ,[LotCodigo] ,[LotCFETipo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITCFE002CFES2') CREATE NONCLUSTERED INDEX [ITCFE002CFES2] ON [TCFE002CFEs] ([EmpCodigo] ,[LotCFETipo] ,[LotCFESerie] ,[LotCFENumero] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE002CFES1') CREATE NONCLUSTERED INDEX [UTCFE002CFES1] ON [TCFE002CFEs] ([EmpCodigo] ,[LotCFENumero] ,[LotCFESerie] ,[LotCFETipo] ,[LotCodigo] DESC)" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE002') CREATE NONCLUSTERED INDEX [UTCFE002] ON [TCFE002] ([EmpCodigo] ,[LotSituacao] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0073') CREATE NONCLUSTERED INDEX [ITNUC0073] ON [TNUC007] ([EmpLogo] ,[EmpLogoTipo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0071') CREATE NONCLUSTERED INDEX [ITNUC0071] ON [TNUC007] ([EmpImpPadrao] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0074') CREATE NONCLUSTERED INDEX [ITNUC0074] ON [TNUC007] ([EmpWebLogo] ,[EmpWebLogoTipo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0075') CREATE NONCLUSTERED INDEX [ITNUC0075] ON [TNUC007] ([EmpRepImpLogo] ,[EmpRepImpLogoTipo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // INCLUDE stores the listed columns at the leaf level without making them keys, so the
            // index is ordered only by EmpCodigo and then CFENSU descending.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0012') CREATE NONCLUSTERED INDEX [UTCFE0012] ON [TCFE001] ([EmpCodigo] ,[CFENSU] DESC) INCLUDE ([CFETipo], [CFESerie], [CFENumero], [CFEStatus], [CFEDatEmiss], [CFERcpRazSocial], [CFETotTipMoeda], [CFETotMntGrid], [CFEEnvIntentos], [CFETpoAnulacao], [CFEProcessamento])" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0013') CREATE NONCLUSTERED INDEX [UTCFE0013] ON [TCFE001] ([EmpCodigo] ,[CFEStatus] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC007RUTTAREASAGENDADAS') CREATE NONCLUSTERED INDEX [UTNUC007RUTTAREASAGENDADAS] ON [TNUC007RUTTareasAgendadas] ([EmpTarTipo] ,[EmpTarStatus] DESC)" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0014') CREATE NONCLUSTERED INDEX [UTCFE0014] ON [TCFE001] ([CFEEmpRuc] ,[CFEIDEmissor] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0015') CREATE NONCLUSTERED INDEX [UTCFE0015] ON [TCFE001] ([CFEEmpRuc] ,[CFENumReferencia] DESC)" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0211') CREATE NONCLUSTERED INDEX [UTNUC0211] ON [TNUC021] ([FilRuc] ,[FilStatus] ,[FilTipoTarefa] ,[FilIdLote])" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTENT0013') CREATE NONCLUSTERED INDEX [UTENT0013] ON [TENT001] ([EmpRuc] ,[EntRutEmi] ,[EntIdRespuesta] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC019') CREATE NONCLUSTERED INDEX [UTNUC019] ON [TNUC019] ([EmpRuc] ,[CadIteNome] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // UTCFE003 and UTCFE0031 index TCFE003 on single columns, one descending and one
            // ascending; they are checked and created independently.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE003') CREATE NONCLUSTERED INDEX [UTCFE003] ON [TCFE003] ([MdaNroUtilizada] DESC)" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0031') CREATE NONCLUSTERED INDEX [UTCFE0031] ON [TCFE003] ([MdaCodigo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC016') CREATE NONCLUSTERED INDEX [UTNUC016] ON [TNUC016] ([RecRUC] ,[RecAtivo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC007CERTIFICADOS') CREATE NONCLUSTERED INDEX [UTNUC007CERTIFICADOS] ON [TNUC007Certificados] ([EmpRuc] ,[CerAtivoInativo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE002CFES2') CREATE NONCLUSTERED INDEX [UTCFE002CFES2] ON [TCFE002CFEs] ([EmpCodigo] ,[LotCodigo] ,[LotCFEXmlOrden] ,[LotCFENumero] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCAE001EMPRESAS') CREATE NONCLUSTERED INDEX [UTCAE001EMPRESAS] ON [TCAE001Empresas] ([CAESeq] ,[EmpCAENroIni] ,[EmpCAENroFim] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // A unique index over six columns, two of them descending. Creation fails only if
            // existing rows repeat all six values exactly, and that failure ends the run through
            // the catch.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC029') CREATE UNIQUE NONCLUSTERED INDEX [UTNUC029] ON [TNUC029] ([TCoAno] DESC,[TCoMes] DESC,[TCoRUC] ,[TCoCodDGISucursal] ,[TCoOrigem] ,[TCoTipo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0291') CREATE NONCLUSTERED INDEX [UTNUC0291] ON [TNUC029] ([TCoRUC] ,[TCoCodDGISucursal] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // UNIQUE on EmpRuc with EmpCodDGISucursal: each pair may occur only once, so duplicate
            // pairs already in TNUC007 make this statement fail.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC007') CREATE UNIQUE NONCLUSTERED INDEX [UTNUC007] ON [TNUC007] ([EmpRuc] ,[EmpCodDGISucursal] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0301') CREATE NONCLUSTERED INDEX [ITNUC0301] ON [TNUC030] ([WLbLogoRepCodigo] ,[WLbLogoRepTipo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0302') CREATE NONCLUSTERED INDEX [ITNUC0302] ON [TNUC030] ([WLbCabRepCodigo] ,[WLbCabRepTipo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // TNUC030 gets two separate unique indexes, one on WLbChaveParceiro here and one on
            // WLbAppDominio next. Each column must therefore be unique on its own, not only in
            // combination.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC030') CREATE UNIQUE NONCLUSTERED INDEX [UTNUC030] ON [TNUC030] ([WLbChaveParceiro] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0301') CREATE UNIQUE NONCLUSTERED INDEX [UTNUC0301] ON [TNUC030] ([WLbAppDominio] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // INCLUDE stores LogSequencial in the index without making it part of the key.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0101') CREATE NONCLUSTERED INDEX [UTNUC0101] ON [TNUC010] ([EmpCodigo] ,[LogCFETipo] ,[LogCFESerie] ,[LogCFENro]) INCLUDE ([LogSequencial])" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTENT0011') CREATE NONCLUSTERED INDEX [UTENT0011] ON [TENT001] ([EmpRuc] ,[EntNSU] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // CREATE INDEX without CLUSTERED or NONCLUSTERED builds a nonclustered index in SQL
            // Server, so this index is of the same kind as the rest.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTWEB0012') CREATE INDEX [UTWEB0012] ON [TWEB001] ([WebEmpCodigo], [WebCFETipo], [WebCFEFchEmision])" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCAE001') CREATE NONCLUSTERED INDEX [UTCAE001] ON [TCAE001] ([CAERuc] ,[CAESeq] DESC)" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // Sort direction is set for each key: RepTipo and RepEmpRuc ascending, RepFchHora
            // descending. The INCLUDE list adds five more columns at the leaf level.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0092') CREATE NONCLUSTERED INDEX [UTNUC0092] ON [TNUC009] ( [RepTipo] ASC, [RepFchHora] DESC, [RepEmpRuc] ASC ) INCLUDE ( [EmpCodigo], [RepCFENumIni], [RepCFENumFim], [RepCFESerie], [RepTipCFE] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCAE0011') CREATE NONCLUSTERED INDEX [UTCAE0011] ON [TCAE001] ([CAERuc] ,[CAETipoCFE] ,[CAEPadrao] DESC,[CAEDtaVencimento] ,[CAEDtaAutorizacao] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCAE0012') CREATE NONCLUSTERED INDEX [UTCAE0012] ON [TCAE001] ([CAERuc] ,[CAEFchHorCambiado] DESC)" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCAE001RANGOSSUCURSALES') CREATE NONCLUSTERED INDEX [UTCAE001RANGOSSUCURSALES] ON [TCAE001RangosSucursales] ([CAESeq] ,[FsuEmpCodigo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTRPT0011') CREATE NONCLUSTERED INDEX [UTRPT0011] ON [TRPT001] ([RptRucEmi] ,[RptDtaAssinatura] DESC,[RptSeq] DESC)" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTRPT0012') CREATE NONCLUSTERED INDEX [UTRPT0012] ON [TRPT001] ([RptRucEmi] ,[RptStatus] ,[RptDtaAssinatura] DESC)" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0093') CREATE NONCLUSTERED INDEX [UTNUC0093] ON [TNUC009] ([RepTipo],[RepEmpRuc],[RepIdLote])" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0017') CREATE NONCLUSTERED INDEX [UTCFE0017] ON [TCFE001] ([EmpCodigo] ,[CFEDatEmiss] ,[CFEStatus])" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0018') CREATE NONCLUSTERED INDEX [UTCFE0018] ON [TCFE001] ([EmpCodigo] ,[CFEDatAssinatura] ,[CFEStatus])" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0019') CREATE NONCLUSTERED INDEX [UTCFE0019] ON [TCFE001] ([CFEEmpRuc] ,[CFEDatAssinatura] ,[CFEStatus])" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // UTNUC0342 and UTNUC0343 both lead with ReqDtaHraEntrada descending but differ in the
            // keys that follow. Each one includes the columns the other uses as keys, so both
            // carry the same set of columns.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0342') CREATE NONCLUSTERED INDEX [UTNUC0342] ON [TNUC034] ([ReqDtaHraEntrada] desc, [ReqTipo], [EmpCodigo], [ReqTmpProcessamento]) INCLUDE ([ReqGUID],[ReqServidor],[ReqQtdDocumentos],[ReqKBEntrada],[ReqDtaHraSaida],[ReqKBSaida],[ReqRuc],[PdeCodigo])" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0343') CREATE NONCLUSTERED INDEX [UTNUC0343] ON [TNUC034] ([ReqDtaHraEntrada] desc, [ReqRuc], [PdeCodigo], [ReqServidor]) INCLUDE ([ReqGUID],[ReqTmpProcessamento],[ReqQtdDocumentos],[ReqKBEntrada],[ReqDtaHraSaida],[ReqKBSaida],[EmpCodigo],[ReqTipo])" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0176') CREATE NONCLUSTERED INDEX [UTNUC0176] ON [TNUC017] ([NotDataHora] DESC,[NotSequencial] DESC,[NotAcao] ,[NotStatus] ,[NotEmpCodigo] ,[NotEmpRuc])" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0020') CREATE NONCLUSTERED INDEX [UTCFE0020] ON [TCFE001] ([CFEEmpRuc], [CFEStatus], [CFEDatEmiss])" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // The statement is built in three parts appended in order: the key columns, the
            // INCLUDE list and the ON [PRIMARY] filegroup clause. All three must be in AV8SQL
            // before S111 runs, because S111 executes and then clears whatever the field holds.
            // The \t escapes put tab characters into the text, which SQL Server treats as
            // whitespace.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTENT0015') CREATE NONCLUSTERED INDEX [UTENT0015] ON [TENT001] ( [EmpRuc] ASC, [EntRutEmi] ASC, [EntFchEmis] DESC,\t[EntEstRespuesta] ASC)" ;
            AV8SQL = AV8SQL + "INCLUDE ( [RepCodigo], [EntEmiNomComercial], [EntEstado], [EntEstSobre], [EntEstRespondido], [EntFrmValida], [EntRcpNroDocumento], [EntIdRespuesta]," ;
            AV8SQL = AV8SQL + "[EntIdEmisor], [EntCodDGISucursal], [EntEmiCorreo],\t[EntTipo], [EntNSU], [EntEmiRazSocial], [EntNumero], [EntSerie]) ON [PRIMARY]" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0171') CREATE NONCLUSTERED INDEX [UTNUC0171] ON [TNUC017] ([NotAcao] ,[NotStatus] ,[NotEmpRuc] ,[NotEmpCodigo] ,[NotSequencial] DESC)" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0173') CREATE NONCLUSTERED INDEX [UTNUC0173] ON [TNUC017] ([NotStatus] ,[NotAcao] ,[NotEmpCodigo] ,[NotCFEtipo] ,[NotCFESerie] ,[NotCFENumero] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0213') CREATE NONCLUSTERED INDEX [UTNUC0213] ON [TNUC021] ([FilFchHorCreacion] DESC,[FilFchHorEjecucion] DESC,[FilRuc] ,[EmpCodigo] ,[CFEtipo] ,[CFESerie] ,[CFENumero] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // The name checked in the NOT EXISTS test and the name created are both ITCFE7; the
            // guard only works when these two match.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITCFE7') CREATE NONCLUSTERED INDEX [ITCFE7] ON [TCFE006] ([EmpCodigo] ,[CFEtipo] ,[CFESerie] ,[CFENumero] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC035MODELOS1') CREATE NONCLUSTERED INDEX [ITNUC035MODELOS1] ON [TNUC035Modelos] ([ModComSequencial] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // This index is created only when pnuc308's executeUdp returns false. When it returns
            // true, ITNUC22 is neither checked nor created in this run.
            if ( ! new pnuc308( context ).executeUdp() )
            {
               AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC22') CREATE NONCLUSTERED INDEX [ITNUC22] ON [TNUC021] ([NotSequencial] )" ;
               /* Execute user subroutine: 'EXEC SQL' */
               S111 ();
               // The nested block keeps the same early-exit check as the unconditional steps.
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            // Runs whatever pnuc308 returned.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC030EMPRESAS1') CREATE NONCLUSTERED INDEX [ITNUC030EMPRESAS1] ON [TNUC030Empresas] ([WLbEmpCodigo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE001REFER') CREATE NONCLUSTERED INDEX [UTCFE001REFER] ON [TCFE001Refer] ([CFERefTipDoc] ,[CFERefSerie] ,[CFERefNro] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // Last statement of the sequence. New indexes go after it with the same three steps,
            // and the name inside the NOT EXISTS test must match the name being created, or the
            // guard cannot stop a second creation attempt.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC303') CREATE NONCLUSTERED INDEX [ITNUC303] ON [TNUC030] ([WLbIconRepCodigo] ,[WLbIconRepTipo] )" ;
            /* Execute user subroutine: 'EXEC SQL' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         catch ( Exception e )
         {
            // Any exception from the try lands here, wherever the sequence stopped. Code 101 is
            // used for every such failure, and the statements already executed stay applied.
            AV14ErrorCode = 101;
            // GXt_char1 stands in for AV15ErrorDsc as the out argument and is copied back after
            // the call.
            GXt_char1 = AV15ErrorDsc;
            // pcfe025 is called with code 101 and a second argument of 0, and its output text
            // replaces the current error description.
            new pcfe025( context, remoteHandle, jContext ).execute( AV14ErrorCode, 0, out  GXt_char1 );
            AV15ErrorDsc = GXt_char1;
            // AV8SQL still holds the failing statement, because S111 clears it only after a
            // successful run, so the message quotes the exact statement.
            AV15ErrorDsc = AV15ErrorDsc + " - Error al ejecutar la SQL \"" + AV8SQL + "\"";
            AV31AuxErrorDsc = e.ToString();
            // Example: with description D, failing statement S and exception text E, the result is
            // "[PUPD058] 101 - D - Error al ejecutar la SQL "S" [ E ]"; Str formats the code as a
            // three-character number.
            AV15ErrorDsc = "[" + StringUtil.Trim( AV34Pgmname) + "] " + StringUtil.Str( (decimal)(AV14ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV15ErrorDsc) + " [ " + StringUtil.Trim( AV31AuxErrorDsc) + " ]";
         }
         // Reached after a full run or after the catch; the early-exit paths call cleanup
         // themselves and return before this line.
         this.cleanup();
      }

      /// <summary>
      /// Runs the text in AV8SQL as one statement on the "Default" data store. An empty or
      /// all-blank AV8SQL is skipped, so a call with nothing pending does nothing.
      /// </summary>
      protected void S111( )
      {
         /* 'EXEC SQL' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SQL)) )
         {
            // cmdBuffer gets the statement with a leading space, which only adds whitespace to the
            // SQL text.
            cmdBuffer=" "+AV8SQL;
            // A new GxCommand is built for every statement on the default store's database.
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            // Database errors are not masked; only the GX_MASKLOOPLOCK bit is set. An exception
            // raised by a failing statement therefore reaches the catch in executePrivate.
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            // The IF NOT EXISTS batch returns no rows, so nothing is read back after execution.
            RGZ.ExecuteStmt();
            // Drop releases the command at once, so no command stays open between statements.
            RGZ.Drop();
            // Clearing only after success means the field still holds the statement when an
            // exception skips this line, and the catch in executePrivate quotes it.
            AV8SQL = "";
         }
      }

      /// <summary>
      /// Fixed output kind from the report utilities; this procedure writes no report output
      /// itself.
      /// </summary>
      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Ends a run; it is called on the early exits and at the end of executePrivate.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance closes its connections; a nested instance shares its
         // caller's context and leaves the connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // exitApplication runs for nested instances too, after the connection step.
         exitApplication();
      }

      /// <summary>
      /// Empty, since S111 drops each command right after running it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares the fields for a run. Every string starts empty rather than null, so the
      /// concatenations and trims in the catch and the blank check in S111 work from the first use.
      /// </summary>
      public override void initialize( )
      {
         AV30DBMS = "";
         AV8SQL = "";
         GXt_char1 = "";
         AV31AuxErrorDsc = "";
         AV34Pgmname = "";
         cmdBuffer = "";
         /* GeneXus formulas. */
         AV34Pgmname = "PUPD058";
         // AV34Pgmname supplies the bracketed program name at the start of every error message
         // built in the catch.
         AV34Pgmname = "PUPD058";
         // Clears the context's error number before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Error code passed to pcfe025 and printed in the message; the catch sets it to 101.
      /// </summary>
      private short AV14ErrorCode ;
      /// <summary>
      /// Temporary out argument for pcfe025, copied back into AV15ErrorDsc.
      /// </summary>
      private string GXt_char1 ;
      private string AV34Pgmname ;
      private string cmdBuffer ;
      /// <summary>
      /// Early-exit flag checked after every S111 call.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Statement waiting to be run by S111; it is cleared after each successful run and kept on
      /// failure for the error message.
      /// </summary>
      private string AV8SQL ;
      /// <summary>
      /// Result text returned to the caller; it is empty when nothing reported an error.
      /// </summary>
      private string AV15ErrorDsc ;
      /// <summary>
      /// Database kind reported by pnuc089; only "sqlserver" lets the statements run.
      /// </summary>
      private string AV30DBMS ;
      private string AV31AuxErrorDsc ;
      /// <summary>
      /// Default data store taken from the context in each constructor; S111 runs every statement
      /// against it.
      /// </summary>
      private IGxDataStore dsDefault;
      /// <summary>
      /// Command for the current statement; a new one is built and dropped on each S111 call.
      /// </summary>
      private GxCommand RGZ ;
      /// <summary>
      /// Field that executeUdp writes the result to; the execute overloads write to their own out
      /// parameter of the same name instead.
      /// </summary>
      private string aP0_ErrorDsc ;
   }

}
