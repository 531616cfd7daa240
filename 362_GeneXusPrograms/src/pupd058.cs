using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Json;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Store;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   /// <summary>
   /// Upgrade step that creates, on SQL Server only, those indexes in the list that do not exist
   /// yet. It returns 0 when every statement has run, or 101 with a description. A rerun creates
   /// only what is still missing.
   /// </summary>
   public class pupd058 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It builds its own context and data stores, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public pupd058( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another program. It shares the caller's context, so cleanup leaves
      /// those connections open.
      /// </summary>
      public pupd058( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Both outputs are reset before the run, so a caller never sees values left from an earlier
      /// call on the same instance.
      /// </summary>
      public void execute( out short aP0_ErrorCode ,
                           out string aP1_ErrorDsc )
      {
         this.AV14ErrorCode = 0 ;
         this.AV15ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP0_ErrorCode=this.AV14ErrorCode;
         aP1_ErrorDsc=this.AV15ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, returning the description and passing the code back through the out
      /// parameter.
      /// </summary>
      public string executeUdp( out short aP0_ErrorCode )
      {
         execute(out aP0_ErrorCode, out aP1_ErrorDsc);
         return AV15ErrorDsc ;
      }

      /// <summary>
      /// Resets the outputs and hands the run to SubmitImpl. The values copied back are those held
      /// when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
      {
         this.AV14ErrorCode = 0 ;
         this.AV15ErrorDsc = "" ;
         SubmitImpl();
         aP0_ErrorCode=this.AV14ErrorCode;
         aP1_ErrorDsc=this.AV15ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            AV14ErrorCode = 0;
            AV15ErrorDsc = "";
            // Read before the DBMS check. The flag decides near the end whether the TNUC034 and
            // TNUC019 indexes guarded by it are created.
            new pnuc308(context ).execute( out  AV33isNuvem) ;
            new pnuc089(context ).execute( out  AV30DBMS, out  AV15ErrorDsc) ;
            // The value from pnuc089 must equal "sqlserver". On any other value no index is
            // created, the code is 101, and the description is whatever pnuc089 placed in
            // AV15ErrorDsc.
            if ( StringUtil.StrCmp(AV30DBMS, "sqlserver") != 0 )
            {
               AV14ErrorCode = 101;
               cleanup();
               return;
            }
            // Each statement guards itself with IF NOT EXISTS on sysindexes, so a rerun of the
            // upgrade skips indexes that are already there. The lookup matches the index name
            // alone, across every table in the database. An index with the same name on another
            // table also counts as present. An existing index is never altered, so changing the
            // column list of an index here has no effect on databases that already have it. Every
            // new index name has to be unique in the database.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC028') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC028" + "]" + " ON " + "[" + "TNUC028" + "]" + " (" + "[" + "IctClaUsos" + "]" + " DESC)";
            S111( ) ;
            // returnInSub is the signal from S111 to stop here. S111 resets it to false on every
            // entry.
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC017') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC017" + "]" + " ON " + "[" + "TNUC017" + "]" + " (" + "[" + "NotStatus" + "]" + " ," + "[" + "NotAcao" + "]" + " ," + "[" + "NotCodigo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC026EMPRESAS1') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC026EMPRESAS1" + "]" + " ON " + "[" + "TNUC026Empresas" + "]" + " (" + "[" + "EmpCodigo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTWEB001') CREATE NONCLUSTERED INDEX " + "[" + "UTWEB001" + "]" + " ON " + "[" + "TWEB001" + "]" + " (" + "[" + "WebEmpCodigo" + "]" + " ," + "[" + "WebCFETipo" + "]" + " ," + "[" + "WebCFESerie" + "]" + " ," + "[" + "WebCFENumero" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE001SUBTOT') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE001SUBTOT" + "]" + " ON " + "[" + "TCFE001SubTot" + "]" + " (" + "[" + "EmpCodigo" + "]" + " ," + "[" + "CFEtipo" + "]" + " ," + "[" + "CFESerie" + "]" + " ," + "[" + "CFENumero" + "]" + " ," + "[" + "CFESubTotOrdem" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE001ITENSITENSRETPERC') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE001ITENSITENSRETPERC" + "]" + " ON " + "[" + "TCFE001ItensItensRetPerc" + "]" + " (" + "[" + "EmpCodigo" + "]" + " ," + "[" + "CFEtipo" + "]" + " ," + "[" + "CFESerie" + "]" + " ," + "[" + "CFENumero" + "]" + " ," + "[" + "CFEIteSeq" + "]" + " ," + "[" + "CFEIteRetPerc" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE001') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE001" + "]" + " ON " + "[" + "TCFE001" + "]" + " (" + "[" + "EmpCodigo" + "]" + " ," + "[" + "CFENumReferencia" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0011') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE0011" + "]" + " ON " + "[" + "TCFE001" + "]" + " (" + "[" + "CFEEmpRuc" + "]" + " ," + "[" + "CFEtipo" + "]" + " ," + "[" + "CFESerie" + "]" + " ," + "[" + "CFENumero" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC007CERTIFICADOS1') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC007CERTIFICADOS1" + "]" + " ON " + "[" + "TNUC007Certificados" + "]" + " (" + "[" + "CerRepCodigo" + "]" + " ," + "[" + "CerRepTipo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0061') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC0061" + "]" + " ON " + "[" + "TNUC006" + "]" + " (" + "[" + "EmpRuc" + "]" + " ," + "[" + "PerCodigo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0062') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC0062" + "]" + " ON " + "[" + "TNUC006" + "]" + " (" + "[" + "SisObjNome" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC007RUT1') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC007RUT1" + "]" + " ON " + "[" + "TNUC007RUT" + "]" + " (" + "[" + "EmpEsqCodigo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC021') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC021" + "]" + " ON " + "[" + "TNUC021" + "]" + " (" + "[" + "EmpCodigo" + "]" + " ," + "[" + "FilStatus" + "]" + " ," + "[" + "FilTipoTarefa" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0211') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC0211" + "]" + " ON " + "[" + "TNUC021" + "]" + " (" + "[" + "EmpCodigo" + "]" + " ," + "[" + "CFEtipo" + "]" + " ," + "[" + "CFESerie" + "]" + " ," + "[" + "CFENumero" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC007MEIOSPAGAMENTO') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC007MEIOSPAGAMENTO" + "]" + " ON " + "[" + "TNUC007MeiosPagamento" + "]" + " (" + "[" + "EmpCodigo" + "]" + " ," + "[" + "EmpMeiPagDescricao" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITCAE001EMPRESAS3') CREATE NONCLUSTERED INDEX " + "[" + "ITCAE001EMPRESAS3" + "]" + " ON " + "[" + "TCAE001Empresas" + "]" + " (" + "[" + "EmpCodigo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC002USRLOG1') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC002USRLOG1" + "]" + " ON " + "[" + "TNUC002UsrLog" + "]" + " (" + "[" + "UsrCodigo" + "]" + " ," + "[" + "UsrLogEmpCodigo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0041') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC0041" + "]" + " ON " + "[" + "TNUC004" + "]" + " (" + "[" + "SisObjNome" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0042') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC0042" + "]" + " ON " + "[" + "TNUC004" + "]" + " (" + "[" + "UsrCodigo" + "]" + " ," + "[" + "EmpCodigo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC002EMPRESAS1') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC002EMPRESAS1" + "]" + " ON " + "[" + "TNUC002Empresas" + "]" + " (" + "[" + "EmpCodigo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            // UNIQUE index: creation fails if TNUC002 already holds two rows with the same
            // UsrEmail, including two NULLs, since a SQL Server unique index admits a single NULL
            // per key. That failure ends the run with code 101, and no later index in the list is
            // created.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC002') CREATE UNIQUE NONCLUSTERED INDEX " + "[" + "UTNUC002" + "]" + " ON " + "[" + "TNUC002" + "]" + " (" + "[" + "UsrEmail" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0021') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC0021" + "]" + " ON " + "[" + "TNUC002" + "]" + " (" + "[" + "UsrEmail" + "]" + " ," + "[" + "UsrSenha" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0102') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC0102" + "]" + " ON " + "[" + "TNUC010" + "]" + " (" + "[" + "LogRuc" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            // Both keys are descending, so the newest LogDtaHora comes first, and LogSequencial
            // orders rows with the same timestamp from highest to lowest.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC010_PELNORA029') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC010_PELNORA029" + "]" + " ON " + "[" + "TNUC010" + "]" + " (" + "[" + "LogDtaHora" + "]" + " DESC," + "[" + "LogSequencial" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC009') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC009" + "]" + " ON " + "[" + "TNUC009" + "]" + " (" + "[" + "EmpCodigo" + "]" + " ," + "[" + "RepTipo" + "]" + " ," + "[" + "RepCFENumIni" + "]" + " ," + "[" + "RepCFENumFim" + "]" + " ," + "[" + "RepCFESerie" + "]" + " ," + "[" + "RepTipCFE" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTRPT001RESUMO') CREATE NONCLUSTERED INDEX " + "[" + "UTRPT001RESUMO" + "]" + " ON " + "[" + "TRPT001Resumo" + "]" + " (" + "[" + "RptRucEmi" + "]" + " ," + "[" + "RptDtaAssinatura" + "]" + " ," + "[" + "RptSeq" + "]" + " ," + "[" + "ResXmlOrden" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTRPT001') CREATE NONCLUSTERED INDEX " + "[" + "UTRPT001" + "]" + " ON " + "[" + "TRPT001" + "]" + " (" + "[" + "RptRucEmi" + "]" + " ," + "[" + "RptDtaAssinatura" + "]" + " ," + "[" + "RptSeq" + "]" + " ," + "[" + "RptStatus" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTENT001SUBTOTALES') CREATE NONCLUSTERED INDEX " + "[" + "UTENT001SUBTOTALES" + "]" + " ON " + "[" + "TENT001Subtotales" + "]" + " (" + "[" + "EmpRuc" + "]" + " ," + "[" + "EntRutEmi" + "]" + " ," + "[" + "EntTipo" + "]" + " ," + "[" + "EntSerie" + "]" + " ," + "[" + "EntNumero" + "]" + " ," + "[" + "EntSubTotOrden" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTENT001') CREATE NONCLUSTERED INDEX " + "[" + "UTENT001" + "]" + " ON " + "[" + "TENT001" + "]" + " (" + "[" + "EntEstRespuesta" + "]" + " ," + "[" + "EntRcpNroDocumento" + "]" + " ," + "[" + "EntFchEmis" + "]" + " DESC," + "[" + "EntNumero" + "]" + " ," + "[" + "EntSerie" + "]" + " ," + "[" + "EntCodDGISucursal" + "]" + " ," + "[" + "EntRutEmi" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE002CFES') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE002CFES" + "]" + " ON " + "[" + "TCFE002CFEs" + "]" + " (" + "[" + "EmpCodigo" + "]" + " ," + "[" + "LotCodigo" + "]" + " ," + "[" + "LotCFETipo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITCFE002CFES2') CREATE NONCLUSTERED INDEX " + "[" + "ITCFE002CFES2" + "]" + " ON " + "[" + "TCFE002CFEs" + "]" + " (" + "[" + "EmpCodigo" + "]" + " ," + "[" + "LotCFETipo" + "]" + " ," + "[" + "LotCFESerie" + "]" + " ," + "[" + "LotCFENumero" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE002CFES1') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE002CFES1" + "]" + " ON " + "[" + "TCFE002CFEs" + "]" + " (" + "[" + "EmpCodigo" + "]" + " ," + "[" + "LotCFENumero" + "]" + " ," + "[" + "LotCFESerie" + "]" + " ," + "[" + "LotCFETipo" + "]" + " ," + "[" + "LotCodigo" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE002') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE002" + "]" + " ON " + "[" + "TCFE002" + "]" + " (" + "[" + "EmpCodigo" + "]" + " ," + "[" + "LotSituacao" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0073') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC0073" + "]" + " ON " + "[" + "TNUC007" + "]" + " (" + "[" + "EmpLogo" + "]" + " ," + "[" + "EmpLogoTipo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0071') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC0071" + "]" + " ON " + "[" + "TNUC007" + "]" + " (" + "[" + "EmpImpPadrao" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0074') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC0074" + "]" + " ON " + "[" + "TNUC007" + "]" + " (" + "[" + "EmpWebLogo" + "]" + " ," + "[" + "EmpWebLogoTipo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0075') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC0075" + "]" + " ON " + "[" + "TNUC007" + "]" + " (" + "[" + "EmpRepImpLogo" + "]" + " ," + "[" + "EmpRepImpLogoTipo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            // The key is EmpCodigo plus CFENSU descending. INCLUDE columns live only at the leaf
            // level. They let a query read those columns from the index without a lookup, but they
            // cannot be used for seeking or ordering.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0012') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE0012" + "]" + " ON " + "[" + "TCFE001" + "]" + " (" + "[" + "EmpCodigo" + "]" + " ," + "[" + "CFENSU" + "]" + " DESC) INCLUDE (" + "[" + "CFETipo" + "]" + ", " + "[" + "CFESerie" + "]" + ", " + "[" + "CFENumero" + "]" + ", " + "[" + "CFEStatus" + "]" + ", " + "[" + "CFEDatEmiss" + "]" + ", " + "[" + "CFERcpRazSocial" + "]" + ", " + "[" + "CFETotTipMoeda" + "]" + ", " + "[" + "CFETotMntGrid" + "]" + ", " + "[" + "CFEEnvIntentos" + "]" + ", " + "[" + "CFETpoAnulacao" + "]" + ", " + "[" + "CFEProcessamento" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0013') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE0013" + "]" + " ON " + "[" + "TCFE001" + "]" + " (" + "[" + "EmpCodigo" + "]" + " ," + "[" + "CFEStatus" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC007RUTTAREASAGENDADAS') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC007RUTTAREASAGENDADAS" + "]" + " ON " + "[" + "TNUC007RUTTareasAgendadas" + "]" + " (" + "[" + "EmpTarTipo" + "]" + " ," + "[" + "EmpTarStatus" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0014') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE0014" + "]" + " ON " + "[" + "TCFE001" + "]" + " (" + "[" + "CFEEmpRuc" + "]" + " ," + "[" + "CFEIDEmissor" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0015') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE0015" + "]" + " ON " + "[" + "TCFE001" + "]" + " (" + "[" + "CFEEmpRuc" + "]" + " ," + "[" + "CFENumReferencia" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0211') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC0211" + "]" + " ON " + "[" + "TNUC021" + "]" + " (" + "[" + "FilRuc" + "]" + " ," + "[" + "FilStatus" + "]" + " ," + "[" + "FilTipoTarefa" + "]" + " ," + "[" + "FilIdLote" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTENT0013') CREATE NONCLUSTERED INDEX " + "[" + "UTENT0013" + "]" + " ON " + "[" + "TENT001" + "]" + " (" + "[" + "EmpRuc" + "]" + " ," + "[" + "EntRutEmi" + "]" + " ," + "[" + "EntIdRespuesta" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC019') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC019" + "]" + " ON " + "[" + "TNUC019" + "]" + " (" + "[" + "EmpRuc" + "]" + " ," + "[" + "CadIteNome" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE003') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE003" + "]" + " ON " + "[" + "TCFE003" + "]" + " (" + "[" + "MdaNroUtilizada" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0031') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE0031" + "]" + " ON " + "[" + "TCFE003" + "]" + " (" + "[" + "MdaCodigo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC016') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC016" + "]" + " ON " + "[" + "TNUC016" + "]" + " (" + "[" + "RecRUC" + "]" + " ," + "[" + "RecAtivo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC007CERTIFICADOS') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC007CERTIFICADOS" + "]" + " ON " + "[" + "TNUC007Certificados" + "]" + " (" + "[" + "EmpRuc" + "]" + " ," + "[" + "CerAtivoInativo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE002CFES2') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE002CFES2" + "]" + " ON " + "[" + "TCFE002CFEs" + "]" + " (" + "[" + "EmpCodigo" + "]" + " ," + "[" + "LotCodigo" + "]" + " ," + "[" + "LotCFEXmlOrden" + "]" + " ," + "[" + "LotCFENumero" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCAE001EMPRESAS') CREATE NONCLUSTERED INDEX " + "[" + "UTCAE001EMPRESAS" + "]" + " ON " + "[" + "TCAE001Empresas" + "]" + " (" + "[" + "CAESeq" + "]" + " ," + "[" + "EmpCAENroIni" + "]" + " ," + "[" + "EmpCAENroFim" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0291') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC0291" + "]" + " ON " + "[" + "TNUC029" + "]" + " (" + "[" + "TCoRUC" + "]" + " ," + "[" + "TCoCodDGISucursal" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0301') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC0301" + "]" + " ON " + "[" + "TNUC030" + "]" + " (" + "[" + "WLbLogoRepCodigo" + "]" + " ," + "[" + "WLbLogoRepTipo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0302') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC0302" + "]" + " ON " + "[" + "TNUC030" + "]" + " (" + "[" + "WLbCabRepCodigo" + "]" + " ," + "[" + "WLbCabRepTipo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            // UNIQUE on WLbChaveParceiro. Existing duplicates or repeated NULLs make creation fail
            // and end the run, as with UTNUC002.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC030') CREATE UNIQUE NONCLUSTERED INDEX " + "[" + "UTNUC030" + "]" + " ON " + "[" + "TNUC030" + "]" + " (" + "[" + "WLbChaveParceiro" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            // UNIQUE on WLbAppDominio. It follows the same failure rule for existing duplicates or
            // repeated NULLs.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0301') CREATE UNIQUE NONCLUSTERED INDEX " + "[" + "UTNUC0301" + "]" + " ON " + "[" + "TNUC030" + "]" + " (" + "[" + "WLbAppDominio" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0101') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC0101" + "]" + " ON " + "[" + "TNUC010" + "]" + " (" + "[" + "EmpCodigo" + "]" + " ," + "[" + "LogCFETipo" + "]" + " ," + "[" + "LogCFESerie" + "]" + " ," + "[" + "LogCFENro" + "]";
            AV8SQL += ") INCLUDE (" + "[" + "LogSequencial" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTENT0011') CREATE NONCLUSTERED INDEX " + "[" + "UTENT0011" + "]" + " ON " + "[" + "TENT001" + "]" + " (" + "[" + "EmpRuc" + "]" + " ," + "[" + "EntNSU" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            // Plain CREATE INDEX. SQL Server makes it nonclustered by default, like the others.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTWEB0012') CREATE INDEX " + "[" + "UTWEB0012" + "]" + " ON " + "[" + "TWEB001" + "]" + " (" + "[" + "WebEmpCodigo" + "]" + ", " + "[" + "WebCFETipo" + "]" + ", " + "[" + "WebCFEFchEmision" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCAE001') CREATE NONCLUSTERED INDEX " + "[" + "UTCAE001" + "]" + " ON " + "[" + "TCAE001" + "]" + " (" + "[" + "CAERuc" + "]" + " ," + "[" + "CAESeq" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0092') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC0092" + "]" + " ON " + "[" + "TNUC009" + "]" + " ( " + "[" + "RepTipo" + "]" + " ASC, " + "[" + "RepFchHora" + "]" + " DESC, " + "[" + "RepEmpRuc" + "]" + " ASC ) INCLUDE ( " + "[" + "EmpCodigo" + "]" + ", " + "[" + "RepCFENumIni" + "]" + ", " + "[" + "RepCFENumFim" + "]" + ", " + "[" + "RepCFESerie" + "]" + ", " + "[" + "RepTipCFE" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCAE0011') CREATE NONCLUSTERED INDEX " + "[" + "UTCAE0011" + "]" + " ON " + "[" + "TCAE001" + "]" + " (" + "[" + "CAERuc" + "]" + " ," + "[" + "CAETipoCFE" + "]" + " ," + "[" + "CAEPadrao" + "]" + " DESC," + "[" + "CAEDtaVencimento" + "]" + " ," + "[" + "CAEDtaAutorizacao" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCAE0012') CREATE NONCLUSTERED INDEX " + "[" + "UTCAE0012" + "]" + " ON " + "[" + "TCAE001" + "]" + " (" + "[" + "CAERuc" + "]" + " ," + "[" + "CAEFchHorCambiado" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCAE001RANGOSSUCURSALES') CREATE NONCLUSTERED INDEX " + "[" + "UTCAE001RANGOSSUCURSALES" + "]" + " ON " + "[" + "TCAE001RangosSucursales" + "]" + " (" + "[" + "CAESeq" + "]" + " ," + "[" + "FsuEmpCodigo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTRPT0011') CREATE NONCLUSTERED INDEX " + "[" + "UTRPT0011" + "]" + " ON " + "[" + "TRPT001" + "]" + " (" + "[" + "RptRucEmi" + "]" + " ," + "[" + "RptDtaAssinatura" + "]" + " DESC," + "[" + "RptSeq" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTRPT0012') CREATE NONCLUSTERED INDEX " + "[" + "UTRPT0012" + "]" + " ON " + "[" + "TRPT001" + "]" + " (" + "[" + "RptRucEmi" + "]" + " ," + "[" + "RptStatus" + "]" + " ," + "[" + "RptDtaAssinatura" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0093') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC0093" + "]" + " ON " + "[" + "TNUC009" + "]" + " (" + "[" + "RepTipo" + "]" + "," + "[" + "RepEmpRuc" + "]" + "," + "[" + "RepIdLote" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0017') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE0017" + "]" + " ON " + "[" + "TCFE001" + "]" + " (" + "[" + "EmpCodigo" + "]" + " ," + "[" + "CFEDatEmiss" + "]" + " ," + "[" + "CFEStatus" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0018') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE0018" + "]" + " ON " + "[" + "TCFE001" + "]" + " (" + "[" + "EmpCodigo" + "]" + " ," + "[" + "CFEDatAssinatura" + "]" + " ," + "[" + "CFEStatus" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0019') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE0019" + "]" + " ON " + "[" + "TCFE001" + "]" + " (" + "[" + "CFEEmpRuc" + "]" + " ," + "[" + "CFEDatAssinatura" + "]" + " ," + "[" + "CFEStatus" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0342') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC0342" + "]" + " ON " + "[" + "TNUC034" + "]" + " (" + "[" + "ReqDtaHraEntrada" + "]" + " desc, ";
            AV8SQL += "" + "[" + "ReqTipo" + "]" + ", " + "[" + "EmpCodigo" + "]" + ", " + "[" + "ReqTmpProcessamento" + "]" + ") ";
            AV8SQL += "INCLUDE (" + "[" + "ReqGUID" + "]" + "," + "[" + "ReqServidor" + "]" + "," + "[" + "ReqQtdDocumentos" + "]" + "," + "[" + "ReqKBEntrada" + "]" + "," + "[" + "ReqDtaHraSaida" + "]" + "," + "[" + "ReqKBSaida" + "]" + "," + "[" + "ReqRuc" + "]" + "," + "[" + "PdeCodigo" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0343') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC0343" + "]" + " ON " + "[" + "TNUC034" + "]" + " (" + "[" + "ReqDtaHraEntrada" + "]" + " desc, ";
            AV8SQL += "" + "[" + "ReqRuc" + "]" + ", " + "[" + "PdeCodigo" + "]" + ", " + "[" + "ReqServidor" + "]" + ") ";
            AV8SQL += "INCLUDE (" + "[" + "ReqGUID" + "]" + "," + "[" + "ReqTmpProcessamento" + "]" + "," + "[" + "ReqQtdDocumentos" + "]" + "," + "[" + "ReqKBEntrada" + "]" + "," + "[" + "ReqDtaHraSaida" + "]" + "," + "[" + "ReqKBSaida" + "]" + "," + "[" + "EmpCodigo" + "]" + "," + "[" + "ReqTipo" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0176') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC0176" + "]" + " ON " + "[" + "TNUC017" + "]" + " (" + "[" + "NotDataHora" + "]" + " DESC," + "[" + "NotSequencial" + "]" + " DESC," + "[" + "NotAcao" + "]" + " ," + "[" + "NotStatus" + "]" + " ," + "[" + "NotEmpCodigo" + "]" + " ," + "[" + "NotEmpRuc" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0020') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE0020" + "]" + " ON " + "[" + "TCFE001" + "]" + " (" + "[" + "CFEEmpRuc" + "]" + ", ";
            AV8SQL += "" + "[" + "CFEStatus" + "]" + ", " + "[" + "CFEDatEmiss" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTENT0015') CREATE NONCLUSTERED INDEX " + "[" + "UTENT0015" + "]" + " ON " + "[" + "TENT001" + "]" + " ( " + "[" + "EmpRuc" + "]" + " ASC, " + "[" + "EntRutEmi" + "]" + " ASC, " + "[" + "EntFchEmis" + "]" + " DESC,";
            AV8SQL += "\t" + "[" + "EntEstRespuesta" + "]" + " ASC";
            AV8SQL += ")INCLUDE ( " + "[" + "RepCodigo" + "]" + ", " + "[" + "EntEmiNomComercial" + "]" + ", " + "[EntEstado], " + "[EntEstSobre], " + "[EntEstRespondido], " + "[EntFrmValida], " + "[EntRcpNroDocumento], " + "[EntIdRespuesta],";
            // ON [PRIMARY] places this index on the PRIMARY filegroup. The other statements leave
            // it to the database's default filegroup.
            AV8SQL += "" + "[EntIdEmisor], " + "[EntCodDGISucursal], " + "[EntEmiCorreo]," + "\t" + "[EntTipo], " + "[EntNSU], " + "[EntEmiRazSocial], " + "[EntNumero], " + "[EntSerie]) ON [PRIMARY]";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0171') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC0171" + "]" + " ON " + "[" + "TNUC017" + "]" + " (" + "[" + "NotAcao" + "]" + " ," + "[" + "NotStatus" + "]" + " ," + "[" + "NotEmpRuc" + "]" + " ," + "[" + "NotEmpCodigo" + "]" + " ," + "[" + "NotSequencial" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0173') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC0173" + "]" + " ON " + "[" + "TNUC017" + "]" + " (" + "[" + "NotStatus" + "]" + " ," + "[" + "NotAcao" + "]" + " ," + "[" + "NotEmpCodigo" + "]" + " ," + "[" + "NotCFEtipo" + "]" + " ," + "[" + "NotCFESerie" + "]" + " ," + "[" + "NotCFENumero" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0213') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC0213" + "]" + " ON " + "[" + "TNUC021" + "]" + " (" + "[" + "FilFchHorCreacion" + "]" + " DESC," + "[" + "FilFchHorEjecucion" + "]" + " DESC," + "[" + "FilRuc" + "]" + " ," + "[" + "EmpCodigo" + "]" + " ," + "[" + "CFEtipo" + "]" + " ," + "[" + "CFESerie" + "]" + " ," + "[" + "CFENumero" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITCFE7') CREATE NONCLUSTERED INDEX " + "[" + "ITCFE7" + "]" + " ON " + "[" + "TCFE006" + "]" + " (" + "[" + "EmpCodigo" + "]" + " ," + "[" + "CFEtipo" + "]" + " ," + "[" + "CFESerie" + "]" + " ," + "[" + "CFENumero" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC035MODELOS1') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC035MODELOS1" + "]" + " ON " + "[" + "TNUC035Modelos" + "]" + " (" + "[" + "ModComSequencial" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            // Created only when pnuc308 reports false. This block asks pnuc308 again through
            // executeUdp rather than reading AV33isNuvem, so this check and the two guards near
            // the end come from separate calls.
            if ( ! new pnuc308(context ).executeUdp( ) )
            {
               AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC22') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC22" + "]" + " ON " + "[" + "TNUC021" + "]" + " (" + "[" + "NotSequencial" + "]" + " )";
               S111( ) ;
               if (returnInSub) { cleanup(); return; }
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC030EMPRESAS1') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC030EMPRESAS1" + "]" + " ON " + "[" + "TNUC030Empresas" + "]" + " (" + "[" + "WLbEmpCodigo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE001REFER') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE001REFER" + "]" + " ON " + "[" + "TCFE001Refer" + "]" + " (" + "[" + "CFERefTipDoc" + "]" + " ," + "[" + "CFERefSerie" + "]" + " ," + "[" + "CFERefNro" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC303') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC303" + "]" + " ON " + "[" + "TNUC030" + "]" + " (" + "[" + "WLbIconRepCodigo" + "]" + " ," + "[" + "WLbIconRepTipo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC007PRODUTOSHISTORICO001') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC007PRODUTOSHISTORICO001" + "]" + " ON " + "[" + "TNUC007ProdutosHistorico" + "]" + " (" + "[" + "EmpCodigo" + "]" + ", " + "[" + "EmpHistDataHora" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = " IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC007CODIGOSSUCURSAL') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC007CODIGOSSUCURSAL" + "]" + " ON " + "[" + "TNUC007CodigosSucursal" + "]" + " (" + "[" + "EmpCodigo" + "]" + " ," + "[" + "EmpSucFechaVigencia" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = " IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0072') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC0072" + "]" + " ON " + "[" + "TNUC007" + "]" + " (" + "[" + "EmpRuc" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC029') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC029" + "]" + " ON " + "[" + "TNUC029" + "]" + " (" + "[" + "TCoAno" + "]" + " DESC," + "[" + "TCoMes" + "]" + " DESC," + "[" + "TCoRUC" + "]" + " ," + "[" + "TCoCodDGISucursal" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC039') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC039" + "]" + " ON " + "[" + "TNUC039" + "]" + " (" + "[" + "FilTCoRUC" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTINH002') CREATE NONCLUSTERED INDEX " + "[" + "UTINH002" + "]" + " ON " + "[" + "TINH002" + "]" + " (" + "[" + "InsId" + "]" + " ," + "[" + "FacAno" + "]" + " DESC," + "[" + "FacMes" + "]" + " DESC," + "[" + "FacRUC" + "]" + " ," + "[" + "FacCodDGISucursal" + "]" + " ," + "[" + "FacOrigem" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTINH001EMPRESAS') CREATE NONCLUSTERED INDEX " + "[" + "UTINH001EMPRESAS" + "]" + " ON " + "[" + "TINH001Empresas" + "]" + " (" + "[" + "InsEmpStatus" + "]" + " ," + "[" + "InsEmpFchHorUltimaSincronizaci" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTINH001') CREATE NONCLUSTERED INDEX " + "[" + "UTINH001" + "]" + " ON " + "[" + "TINH001" + "]" + " (" + "[" + "InsStatus" + "]" + " ," + "[" + "InsFchHorUltimaSincronizacion" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTINH001EMPRESASSUCURSALES') CREATE NONCLUSTERED INDEX " + "[" + "UTINH001EMPRESASSUCURSALES" + "]" + " ON " + "[" + "TINH001EmpresasSucursales" + "]" + " (" + "[" + "InsId" + "]" + " ," + "[" + "InsSucClaveSocio" + "]" + " ," + "[" + "InsSucAmbiente" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC040') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC040" + "]" + " ON " + "[" + "TNUC040" + "]" + " ( " + "[" + "CFEPop3Processado" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC036') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC036" + "]" + " ON " + "[" + "TNUC036" + "]" + " ( " + "[" + "ModComSigla" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            // The index name is left unbracketed. That parses only while the name stays a plain
            // identifier.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC007') CREATE NONCLUSTERED INDEX " + "UTNUC007" + " ON " + "[" + "TNUC007" + "]" + " ( " + "[" + "EmpNomSucursal" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITINH003HISTSOCIO1') CREATE NONCLUSTERED INDEX " + "[" + "ITINH003HISTSOCIO1" + "]" + " ON " + "[" + "TINH003HistSocio" + "]" + " (" + "[" + "LisHistSecuencial" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC035QTDLIC') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC035QTDLIC" + "]" + " ON " + "[" + "TNUC035QtdLic" + "]" + " (" + "[" + "SocSequencial" + "]" + " ," + "[" + "SocLicTipoDorraVia" + "]" + " ," + "[" + "SocLicAno" + "]" + " ," + "[" + "SolLicMes" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTINH003HIST1') CREATE NONCLUSTERED INDEX " + "[" + "UTINH003HIST1" + "]" + " ON " + "[" + "TINH003Hist" + "]" + " (" + "[" + "LicHistTipoDorraVia" + "]" + " ," + "[" + "LicHistAccion" + "]" + " ," + "[" + "LicHistInsId" + "]" + " ," + "[" + "LicHistRUC" + "]" + " ," + "[" + "LicHistAmbienteNuevo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTINH003HIST') CREATE NONCLUSTERED INDEX " + "[" + "UTINH003HIST" + "]" + " ON " + "[" + "TINH003Hist" + "]" + " (" + "[" + "LicHistFechaHoraAccion" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC041') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC041" + "]" + " ON " + "[" + "TNUC041" + "]" + " (" + "[" + "ProvHostSMTP" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC042') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC042" + "]" + " ON " + "[" + "TNUC041" + "]" + " (" + "[" + "ProvHostPOP3" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC43') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC43" + "]" + " ON " + "[" + "TNUC042" + "]" + " (" + "[" + "ProvSequencial" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            // Skipped in the cloud deployment, according to the flag read from pnuc308 at the
            // start.
            if ( ! AV33isNuvem )
            {
               AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC035') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC035" + "]" + " ON " + "[" + "TNUC034" + "]" + " (" + "[" + "ReqIdInHouse" + "]" + ")";
               S111( ) ;
               if (returnInSub) { cleanup(); return; }
            }
            if ( ! AV33isNuvem )
            {
               AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0191') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC0191" + "]" + " ON " + "[" + "TNUC019" + "]" + " (" + "[" + "EmpRuc" + "]" + " ," + "[" + "CadIteReciboElectronico" + "]" + " )";
               S111( ) ;
               if (returnInSub) { cleanup(); return; }
            }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTMIG001') CREATE NONCLUSTERED INDEX " + "[" + "UTMIG001" + "]" + " ON " + "[" + "TMIG001" + "]" + " (" + "[" + "MigInsId" + "]" + " ," + "[" + "MigSecRemoto" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTMIG0011') CREATE NONCLUSTERED INDEX " + "[" + "UTMIG0011" + "]" + " ON " + "[" + "TMIG001" + "]" + " (" + "[" + "MigRuc" + "]" + " ," + "[" + "MigEstado" + "]" + " ," + "[" + "MigFechaInicio" + "]" + " ," + "[" + "MigFechaFin" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC009ARQUIVOS1') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC009ARQUIVOS1" + "]" + " ON " + "[" + "TNUC009Arquivos" + "]" + " (" + "[" + "RepCodigo" + "]" + " ," + "[" + "RepTipo" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC044') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC044" + "]" + " ON " + "[" + "TNUC044" + "]" + " (" + "[" + "EmpRuc" + "]" + ", " + "[" + "ModCFECod" + "]" + ", " + "[" + "ModCFETipo" + "]" + ", " + "[" + "ModCFEApodo" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            // Schema-qualified with [dbo]. The unqualified statements resolve the table through
            // the connection user's default schema first and then dbo.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0021') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE0021" + "]" + " ON " + "[" + "dbo" + "]" + "." + "[" + "TCFE001" + "]" + "(";
            AV8SQL += "\t" + "[" + "EmpCodigo" + "]" + " ASC," + "\t" + "[" + "CFEUsrCodigo" + "]" + " ASC," + "\t" + "[" + "CFEDatInclusao" + "]" + " ASC";
            AV8SQL += ")INCLUDE ( ";
            AV8SQL += "\t" + "[" + "CFEtipo" + "]" + "," + "\t" + "[" + "CFESerie" + "]" + "," + "\t" + "[" + "CFENumero" + "]" + "," + "\t" + "[" + "CFEStatus" + "]" + "," + "\t" + "[" + "CFEDatEmiss" + "]" + "," + "\t" + "[" + "CFERcpRazSocial" + "]" + "," + "\t" + "[" + "CFERcpEmail" + "]";
            AV8SQL += ", " + "[" + "CFECobranzaPropia" + "]" + "," + "\t" + "[" + "CFETotTipMoeda" + "]" + "," + "\t" + "[" + "CFEProcessamento" + "]" + "," + "\t" + "[" + "CFENSU" + "]" + "," + "\t" + "[" + "CFEEnvIntentos" + "]" + "," + "\t" + "[" + "CFETpoAnulacao" + "]" + "," + "\t" + "[" + "CFETotMntGrid" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0022') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE0022" + "]" + " ON " + "[" + "dbo" + "]" + "." + "[" + "TCFE001" + "]" + "(";
            AV8SQL += "\t" + "[" + "EmpCodigo" + "]" + " ASC," + "\t" + "[" + "CFEUsrCodigo" + "]" + " ASC," + "\t" + "[" + "CFEDatEmiss" + "]" + " ASC";
            AV8SQL += ")INCLUDE ( ";
            AV8SQL += "\t" + "[" + "CFEtipo" + "]" + "," + "\t" + "[" + "CFESerie" + "]" + "," + "\t" + "[" + "CFENumero" + "]" + "," + "\t" + "[" + "CFEStatus" + "]" + "," + "\t" + "[" + "CFERcpRazSocial" + "]" + "," + "\t" + "[" + "CFERcpEmail" + "]" + ", " + "[" + "CFECobranzaPropia" + "]" + "," + "\t" + "[" + "CFETotTipMoeda" + "]";
            AV8SQL += "," + "\t" + "[" + "CFEProcessamento" + "]" + "," + "\t" + "[" + "CFENSU" + "]" + "," + "\t" + "[" + "CFEEnvIntentos" + "]" + "," + "\t" + "[" + "CFETpoAnulacao" + "]" + "," + "\t" + "[" + "CFETotMntGrid" + "]" + "," + "\t" + "[" + "CFEDatInclusao" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0023') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE0023" + "]" + " ON " + "[" + "dbo" + "]" + "." + "[" + "TCFE001" + "]" + "(";
            AV8SQL += "\t" + "[" + "EmpCodigo" + "]" + " ASC," + "\t" + "[" + "CFEUsrCodigo" + "]" + " ASC," + "\t" + "[" + "CFEDatAssinatura" + "]" + " ASC";
            AV8SQL += ")INCLUDE ( ";
            AV8SQL += "\t" + "[" + "CFEtipo" + "]" + "," + "\t" + "[" + "CFESerie" + "]" + "," + "\t" + "[" + "CFENumero" + "]" + "," + "\t" + "[" + "CFEStatus" + "]" + "," + "\t" + "[" + "CFEDatEmiss" + "]" + "," + "\t" + "[" + "CFERcpRazSocial" + "]" + "," + "\t" + "[" + "CFERcpEmail" + "]" + ", " + "[" + "CFECobranzaPropia" + "]" + "," + "\t" + "[" + "CFETotTipMoeda" + "]";
            AV8SQL += "," + "\t" + "[" + "CFEProcessamento" + "]" + "," + "\t" + "[" + "CFENSU" + "]" + "," + "\t" + "[" + "CFEEnvIntentos" + "]" + "," + "\t" + "[" + "CFETpoAnulacao" + "]" + "," + "\t" + "[" + "CFETotMntGrid" + "]" + "," + "\t" + "[" + "CFEDatInclusao" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0024') CREATE NONCLUSTERED INDEX " + "[" + "UTCFE0024" + "]" + " ON " + "[" + "dbo" + "]" + "." + "[" + "TCFE001" + "]" + "(";
            AV8SQL += "\t" + "[" + "EmpCodigo" + "]" + " ASC," + "\t" + "[" + "CFEDatInclusao" + "]" + " ASC";
            AV8SQL += ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTENT0014') CREATE NONCLUSTERED INDEX " + "[" + "UTENT0014" + "]" + " ON " + "[" + "TENT001" + "]" + " (" + "[" + "EntIdRespuesta" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC39') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC39" + "]" + " ON " + "[" + "TNUC038" + "]" + " (" + "[" + "AuthContaSeq" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTENT0016') CREATE NONCLUSTERED INDEX " + "[" + "UTENT0016" + "]" + " ON " + "[" + "dbo" + "]" + "." + "[" + "TENT001" + "]" + " (" + "[" + "EmpRuc" + "]" + "," + "[" + "EntCobranzaPropia" + "]" + "," + "[" + "EntPagoCuentaTerceros" + "]" + "," + "[" + "EntFchEmis" + "]" + ")";
            AV8SQL += "INCLUDE (" + "[" + "EntRutEmi" + "]" + "," + "[" + "EntCodDGISucursal" + "]" + "," + "[" + "EntTipo" + "]" + "," + "[" + "EntSerie" + "]" + "," + "[" + "EntNumero" + "]" + "," + "[" + "EntEmiRazSocial" + "]" + "," + "[" + "EntEmiNomComercial" + "]" + "," + "[" + "EntRcpRazSocial" + "]" + "," + "[" + "EntTotTipMoneda" + "]" + "," + "[" + "EntTotMntIVATasaMin" + "]" + "," + "[" + "EntTotMntIVATasaBasica" + "]" + "," + "[" + "EntTotMntIVAOtra" + "]" + "," + "[" + "EntTotMntTotal" + "]" + "," + "[" + "EntTotMntTotRetenido" + "]" + "," + "[" + "EntTotMntNoFacturable" + "]" + "," + "[" + "EntTotMntPagar" + "]" + "," + "[" + "EntEstSobre" + "]" + "," + "[" + "EntIdCompra" + "]" + "," + "[" + "EntNSU" + "]" + "," + "[" + "EntEstRespuesta" + "]" + "," + "[" + "EntEstado" + "]" + "," + "[" + "EntTotMntCreditoFiscal" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE0026') " + "CREATE NONCLUSTERED INDEX [UTCFE0026] ON [dbo].[TCFE001](" + "[EmpCodigo] ASC," + "[CFEDatInclusao] DESC," + "[CFEDatEmiss] ASC," + "[CFEDatAssinatura] ASC," + "[CFECobranzaPropia] ASC," + "[CFEPagoCuentaTerceros] ASC," + "[CFEStatus] ASC" + ")INCLUDE(" + "[CFEtipo],[CFESerie],[CFENumero],[CFERcpRazSocial],[CFERcpEmail],[CFETotTipMoeda],[CFEProcessamento],[CFENSU],[CFEEnvIntentos],[CFETpoAnulacao],[CFETotMntGrid])";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0177') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC0177" + "]" + " ON " + "[" + "TNUC017" + "]" + " (" + "[" + "NotCodigo" + "]" + " ASC, " + "[" + "NotStatus" + "]" + " ASC, " + "[" + "NotEmpCodigo" + "]" + " ASC) INCLUDE (" + "[" + "NotSequencial" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC002HISTORICO') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC002HISTORICO" + "]" + " ON " + "[" + "TNUC002Historico" + "]" + " (" + "[" + "UsrCodigo" + "]" + ", " + "[" + "UsrHistData" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            // UNIQUE over the five columns together. Only rows that repeat the whole combination
            // block creation; rows that share just DecRuc, for example, do not.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UDECLARACIONCLIENTES') CREATE UNIQUE NONCLUSTERED INDEX " + "[" + "UDECLARACIONCLIENTES" + "]" + " ON " + "[" + "DeclaracionClientes" + "]" + " (" + "[" + "DecRuc" + "]" + " ," + "[" + "DecAno" + "]" + " ," + "[" + "DecMes" + "]" + " ," + "[" + "DecSec" + "]" + " ," + "[" + "DecCliRUC" + "]" + " )";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC007RUTSOLUCIONES1') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC007RUTSOLUCIONES1" + "]" + " ON " + "[" + "TNUC007RUTSoluciones" + "]" + " (" + "[" + "SolSequencial" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC049') CREATE NONCLUSTERED INDEX " + "[" + "UTNUC049" + "]" + " ON " + "[" + "TNUC049" + "]" + " (" + "[" + "MailImportDateTime" + "]" + " DESC)";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
            // New indexes go at the end of this list. Each needs its own S111 call and returnInSub
            // check, so a failure stops the run at that statement.
            AV8SQL = "IF NOT EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC31') CREATE NONCLUSTERED INDEX " + "[" + "ITNUC31" + "]" + " ON " + "[" + "TNUC030" + "]" + " (" + "[" + "WlbImgLoginRepCodigo" + "]" + ", " + "[" + "WlbImgLoginRepTipo" + "]" + ")";
            S111( ) ;
            if (returnInSub) { cleanup(); return; }
         }
         catch ( Exception ex )
         {
            // Every database failure maps to code 101, the same code used when the database is not
            // SQL Server, so only the description tells the two apart. Statements after the
            // failing one are not run.
            AV14ErrorCode = 101;
            GXt_char1 = AV15ErrorDsc;
            // The description for code 101 is looked up through pcfe025. The SQL text is appended
            // after it, so the message names the statement that failed.
            new pcfe025(context ).execute( AV14ErrorCode, 0, out  GXt_char1) ;
            AV15ErrorDsc = GXt_char1;
            AV15ErrorDsc = AV15ErrorDsc + " - Error al ejecutar la SQL \"" + AV8SQL + "\"";
            AV31AuxErrorDsc = ex.ToString();
            // The final shape is "[PUPD058] 101 - <description from pcfe025> - Error al ejecutar
            // la SQL "<statement>" [ <exception text> ]". Str with length 3 and no decimals
            // renders 101 as "101".
            AV15ErrorDsc = "[" + StringUtil.Trim( AV34Pgmname) + "] " + StringUtil.Str( (decimal)(AV14ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV15ErrorDsc) + " [ " + StringUtil.Trim( AV31AuxErrorDsc) + " ]";
         }
         cleanup();
      }

      /// <summary>
      /// Runs the statement held in AV8SQL on the Default data store, building a new command for
      /// each statement and dropping it afterwards. This routine catches nothing, so a database
      /// error reaches the catch block in ExecutePrivate as an exception.
      /// </summary>
      protected void S111( )
      {
         /* 'EXECUTE SQLSTATEMENT' Routine */
         returnInSub = false;
         // Blank or whitespace-only text is skipped without touching the database, because RTrim
         // turns an all-space string into an empty one.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SQL)) )
         {
            cmdBuffer=" " + AV8SQL ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Cleared only after the statement has run. If ExecuteStmt throws, AV8SQL still holds
            // the failing text, which the catch block quotes in the error description. Clearing it
            // before execution would leave that quote empty.
            AV8SQL = "";
         }
      }

      public override void cleanup( )
      {
         // Only the instance that created the context closes its connections. Every exit path of
         // ExecutePrivate, early return or not, ends here.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// AV34Pgmname is the prefix written in brackets at the start of every error description.
      /// </summary>
      public override void initialize( )
      {
         AV15ErrorDsc = "";
         AV30DBMS = "";
         AV8SQL = "";
         GXt_char1 = "";
         AV31AuxErrorDsc = "";
         AV34Pgmname = "";
         cmdBuffer = "";
         /* GeneXus formulas. */
         AV34Pgmname = "PUPD058";
         AV34Pgmname = "PUPD058";
      }

      private short AV14ErrorCode ;
      private string GXt_char1 ;
      private string AV34Pgmname ;
      private string cmdBuffer ;
      private bool AV33isNuvem ;
      private bool returnInSub ;
      private string AV8SQL ;
      private string AV15ErrorDsc ;
      private string AV30DBMS ;
      private string AV31AuxErrorDsc ;
      private GeneXus.Data.IGxDataStore dsDashboards ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private short aP0_ErrorCode ;
      private string aP1_ErrorDsc ;
   }

}
