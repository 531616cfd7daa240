using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The tables of the program's other data stores, Dashboards and Logs, which the reorganization of
   /// the Default store does not create (and older names of the Default store's tables, below):
   /// each with the columns that the built cursors of that store select, insert, update and filter
   /// on, the types that their parameters and getResults give, and the keys that they look rows up
   /// by. The dashboard tables mirror the Default store's (d + the Default name); dempresa, drpt and
   /// omis are the older names that renbedor_dash_reportes reads.
   /// </summary>
   public partial class reorg : GeneXus.Reorg.GXReorganization
   {
      public void CreateDataStoresTables( )
      {
         IGxDataStore dsDashboards = context.GetDataStore("Dashboards");
         CreateStoreTable(dsDashboards, "dtnuc035", "[dsocsequencial] decimal( 10) NOT NULL , [dsocclavesocio] varchar(40) NULL , [dsocrazaosocial] varchar(150) NULL , [dsocapikey] varchar(64) NULL , [dsocativo] varchar(1) NULL , PRIMARY KEY([dsocsequencial])");
         CreateStoreTable(dsDashboards, "dtnuc007", "[dempcodigo] decimal( 10) NOT NULL , [dempruc] char(12) NULL , [dempnomsucursal] varchar(34) NULL , [dempsucstatus] smallint NULL , [demplimitecae] int NULL , [dempcasaprincipal] varchar(1) NULL , PRIMARY KEY([dempcodigo])");
         CreateStoreTable(dsDashboards, "dtnuc007rut", "[dempruc] char(12) NOT NULL , [demprazsocial] varchar(150) NULL , PRIMARY KEY([dempruc])");
         CreateStoreTable(dsDashboards, "dtnuc007produtos", "[dempcodigo] decimal( 10) NOT NULL , [dprocodigo] decimal( 10) NOT NULL , [dempchaveparceiro] varchar(40) NULL , PRIMARY KEY([dempcodigo], [dprocodigo])");
         CreateStoreTable(dsDashboards, "dtnuc007rutlimitescae", "[dempruc] char(12) NOT NULL , [demplimcaetipocfe] smallint NOT NULL , [demplimcaevalor] int NULL , PRIMARY KEY([dempruc], [demplimcaetipocfe])");
         CreateStoreTable(dsDashboards, "dtnuc007certificados", "[dempruc] char(12) NOT NULL , [dcersequencial] decimal( 10) NOT NULL , [dcerid] varchar(500) NULL , [dcerfchvencimiento] datetime NULL , [dcerativoinativo] varchar(1) NULL , PRIMARY KEY([dempruc], [dcersequencial])");
         CreateStoreTable(dsDashboards, "dtnuc002empresas", "[dusrcodigo] decimal( 10) NOT NULL , [dempcodigo] decimal( 10) NOT NULL , PRIMARY KEY([dusrcodigo], [dempcodigo])");
         CreateStoreTable(dsDashboards, "dtextdashrut", "[dextdashsocio] varchar(40) NOT NULL , [dextdashruc] char(12) NOT NULL , [dextdashdata] datetime NULL , [dextdashusuario] decimal( 10) NULL , PRIMARY KEY([dextdashsocio], [dextdashruc])");
         CreateStoreTable(dsDashboards, "dtcfe001", "[dempcodigo] decimal( 10) NOT NULL , [dcfetipo] smallint NOT NULL , [dcfeserie] varchar(2) NOT NULL , [dcfenumero] int NOT NULL , [dcfedatassinatura] datetime NULL , [dcfedathorassinatura] datetime NULL , [dcfestatus] smallint NULL , [dcfestatusacuse] smallint NULL , [dcfeorigem] smallint NULL , [dcfetottipcambio] decimal( 10, 4) NULL , [dcfetotmnttotal] decimal( 17, 2) NULL , [dcfetotivabasica] decimal( 17, 2) NULL , [dcfetotivaminima] decimal( 17, 2) NULL , [dcfetotmntpagar] decimal( 17, 2) NULL , PRIMARY KEY([dempcodigo], [dcfetipo], [dcfeserie], [dcfenumero])");
         CreateStoreTable(dsDashboards, "dtcae001", "[dcaeseq] decimal( 10) NOT NULL , [dcaeruc] char(12) NULL , [dcaetipocfe] smallint NULL , [dcaedtavencimento] datetime NULL , [dcaeqtdnrodisponiveis] int NULL , [dcaeespecial] varchar(1) NULL , [dcaetipocaeespecial] smallint NULL , [dcaedtaenvmaillimite] datetime NULL , PRIMARY KEY([dcaeseq])");
         CreateStoreTable(dsDashboards, "dtrpt001", "[drptrucemi] char(12) NOT NULL , [drptdtaassinatura] datetime NOT NULL , [drptseq] int NOT NULL , [drptstatus] smallint NULL , PRIMARY KEY([drptrucemi], [drptdtaassinatura], [drptseq])");
         CreateStoreTable(dsDashboards, "dtrpt002omisos", "[domirptrucemi] char(12) NOT NULL , [domirptdtaassinatura] datetime NOT NULL , PRIMARY KEY([domirptrucemi], [domirptdtaassinatura])");
         CreateStoreTable(dsDashboards, "dtent001", "[dempruc] char(12) NULL , [dentdtahraimportacao] datetime NULL , [dentrutemi] char(12) NULL , [denttipo] smallint NULL , [dentserie] varchar(2) NULL , [dentnumero] int NULL");
         CreateStoreTable(dsDashboards, "dempresa", "[dempcodigo] decimal( 10) NOT NULL , [dprocodigo] decimal( 10) NOT NULL , [dempruc] char(14) NULL , [dempchaveparceiro] char(20) NULL , [dempsucstatus] smallint NULL , [demptoken] decimal( 18) NULL , PRIMARY KEY([dempcodigo], [dprocodigo])");
         CreateStoreTable(dsDashboards, "drpt", "[drptrucemi] char(14) NOT NULL , [drptdtaassinatura] datetime NOT NULL , [drptseq] int NOT NULL , [drptstatus] smallint NULL , PRIMARY KEY([drptrucemi], [drptdtaassinatura], [drptseq])");
         CreateStoreTable(dsDashboards, "omis", "[omisrucemi] char(14) NULL , [omisdtaentrada] datetime NULL , [omisdtaconsumo] datetime NULL");
         // Empresas and Parametros, the older names of TNUC007 and GALRORIO that the given statements of
         // pelnora098 (H00BD2-H00BD4) and fenravik read: the columns they read, typed as the newer tables'.
         CreateStoreTable(dsDefault, "Empresas", "[EmpCodigo] decimal( 10) NOT NULL , [EmpRuc] char(12) NOT NULL , PRIMARY KEY([EmpCodigo])");
         CreateStoreTable(dsDefault, "Parametros", "[ParCodigo] decimal( 10) NOT NULL , [ParWebTipo] smallint NULL , [ParSsoGoogle] varchar(1) NULL , [ParSsoGoogleUsuarios] smallint NULL , [ParSsoGoogleDominios] varchar(8000) NULL , [ParSsoGoogleDominiosBloqueados] varchar(8000) NULL , [ParDirArquivos] varchar(255) NOT NULL , [ParStatusDGI] smallint NULL , PRIMARY KEY([ParCodigo])");
         // SISOBJ and TNUC177Perfil, the older names of TNUC003 (the system objects) and TNUC006 (a profile's rights)
         // that pnuc179's given statements (P00KF2, P00KF3) read: the columns they read, typed as the newer tables'.
         CreateStoreTable(dsDefault, "SISOBJ", "[SisObjNome] varchar(100) NOT NULL , [SisObjDescricao] varchar(200) NOT NULL , [SisObjAdcDescricao] varchar(200) NULL , [SisObjGrupo] smallint NULL , PRIMARY KEY([SisObjNome])");
         CreateStoreTable(dsDefault, "TNUC177Perfil", "[EmpRuc] char(12) NOT NULL , [SisObjNome] varchar(100) NOT NULL , [PerCodigo] decimal( 10) NOT NULL , [PerAlterar] smallint NOT NULL , [PerConsultar] smallint NOT NULL , PRIMARY KEY([EmpRuc], [SisObjNome], [PerCodigo])");
         // Email, AuthConta and Provedor, the older names of TNUC038 (with TNUC038Uso's EmailUsoSMTP), TAUTH003 and
         // TNUC041 that pelnora148's given statements (H00FR2-H00FR7) read: the columns they read, typed as the newer tables'.
         CreateStoreTable(dsDefault, "Email", "[EmailSeq] decimal( 10) NOT NULL , [EmailUsuario] varchar(100) NOT NULL , [EmailRemetente] varchar(100) NOT NULL , [EmailSenha] varchar(250) NOT NULL , [EmailHost] varchar(100) NOT NULL , [EmailPorta] int NOT NULL , [EmailSSL] varchar(1) NOT NULL , [EmailTimeOut] decimal( 18) NOT NULL , [EmailTipoSMTP] smallint NULL , [EmailApodo] varchar(100) NULL , [EmailIsOAuth] BIT NOT NULL , [AuthContaSeq] decimal( 18) NULL , [EmailUsoSMTP] smallint NULL , PRIMARY KEY([EmailSeq])");
         CreateStoreTable(dsDefault, "AuthConta", "[AuthContaSeq] decimal( 18) NOT NULL , [AuthContaEmail] varchar(100) NOT NULL , PRIMARY KEY([AuthContaSeq])");
         CreateStoreTable(dsDefault, "Provedor", "[ProvSequencial] decimal( 10) NOT NULL , [ProvNome] varchar(120) NOT NULL , [ProvHostSMTP] varchar(50) NOT NULL , [ProvIsGoogle] BIT NOT NULL , [ProvIsLigado] BIT NOT NULL , PRIMARY KEY([ProvSequencial])");
         // TBEmpresa_ConsolaWeb, the older name of TNUC007RUT that evdevio's given statement H006V2 reads (the company's
         // e-mail files, which its Start shows in the receiver's help): the columns it reads, typed as TNUC007RUT's.
         CreateStoreTable(dsDefault, "TBEmpresa_ConsolaWeb", "[EmpRuc] char(12) NOT NULL , [EmpEmailArchivos] smallint NULL , PRIMARY KEY([EmpRuc])");
         // Cfe and CfeRefer, the older names of TCFE001 and TCFE001Refer that pcfe144's given statement P00TN2 reads (whether a
         // receipt is referenced already, renvivel063's check): the columns it reads, typed as the newer tables'.
         CreateStoreTable(dsDefault, "Cfe", "[EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFEEmpRuc] char(12) NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero])");
         CreateStoreTable(dsDefault, "CfeRefer", "[CFEEmpRuc] char(12) NOT NULL , [CFERefTipDoc] smallint NOT NULL , [CFERefSerie] varchar(2) NOT NULL , [CFERefNro] int NOT NULL , [CFERefSeq] smallint NOT NULL , PRIMARY KEY([CFEEmpRuc], [CFERefTipDoc], [CFERefSerie], [CFERefNro], [CFERefSeq])");
         IGxDataStore dsLogs = context.GetDataStore("Logs");
         CreateStoreTable(dsLogs, "tlog005", "[lgsequencial] decimal( 10) NOT NULL , [lgcreatedat] datetime NULL , [lgrecordtype] varchar(40) NULL , [lgemail] varchar(100) NULL , [lgcontent] varchar(MAX) NULL , PRIMARY KEY([lgsequencial])");
         CreateStoreTable(dsLogs, "tlog001", "[lgcodigo] decimal( 10) NOT NULL , [lgdata] datetime NOT NULL , [lgcfetipo] smallint NOT NULL , [lgcfenro] int NOT NULL , [lgcfeserie] varchar(2) NOT NULL , [lglotcodigo] decimal( 10) NOT NULL , [lgcaecodigo] decimal( 10) NOT NULL , [lgorigem] smallint NOT NULL , [lgerrcodigo] decimal( 10) NOT NULL , [lgerrdescricao] varchar(255) NOT NULL , [lgobj] varchar(100) NOT NULL , [lgtipo] smallint NOT NULL , [lgempresa] decimal( 10) NULL , [lgruc] char(12) NULL , [lgrptdtaassinatura] datetime NULL , [lgrptseq] int NULL , [lguidthread] decimal( 10) NULL , [lgnommaquina] varchar(200) NULL , [lgqtdmemoria] decimal( 18) NULL , [lgsesid] varchar(40) NULL");
         CreateStoreTable(dsLogs, "tlog003", "[lgusrseq] decimal( 10) NOT NULL , [lgusrdatahora] datetime NOT NULL , [lgusrcodigo] decimal( 10) NOT NULL , [lgusremail] varchar(100) NOT NULL , [lgusrdescricao] varchar(255) NOT NULL , [lgusrobjeto] varchar(100) NULL , [lgusrempresa] decimal( 10) NULL , [lgusrnomsucursal] varchar(34) NULL");
         CreateStoreTable(dsLogs, "tlog004", "[lgrptrucemi] char(12) NULL , [lgrptsecuencial] decimal( 10) NULL , [lglgrptdtaassinatura] datetime NULL , [lgrptretsecuencial] decimal( 10) NULL , [lgrptretfchhora] datetime NULL , [lgrptretobjeto] varchar(100) NULL , [lgrptretlogtipo] smallint NULL , [lgrptretlogorigem] smallint NULL , [lgrptreterrcodigo] smallint NULL , [lgrptreterrdescricao] varchar(255) NULL , [lgrptretrchmotivo] varchar(3) NULL , [lgrptretrchglosa] varchar(50) NULL , [lgrptretrchdetalle] varchar(255) NULL , [lgrptretorigem] smallint NULL , [lgrptretuidthread] decimal( 10) NULL , [lgrptretnommaquina] varchar(200) NULL , [lgrptretqtdmemoria] decimal( 18) NULL , [lgrptretsesid] varchar(40) NULL");
         CreateStoreTable(dsLogs, "tlog002", "[lgreqguid] uniqueidentifier NOT NULL , [lgreqdtahraentrada] datetime NOT NULL , [lgreqtipo] smallint NULL , [lgreqempresa] decimal( 10) NULL , [lgreqruc] char(12) NULL , [lgreqpdecodigo] decimal( 10) NULL , [lgreqservidor] varchar(100) NULL , [lgreqqtddocumentos] decimal( 18) NULL , [lgreqxml] varchar(MAX) NULL , [lgreqhash] varchar(32) NULL , [lgreqkbentrada] decimal( 18, 2) NULL , [lgreqdtahrasaida] datetime NULL , [lgreqkbsaida] decimal( 18, 2) NULL , [lgreqxmlsaida] varchar(MAX) NULL , [lgreqtmpprocessamento] decimal( 18) NULL , [lgreqidinhouse] uniqueidentifier NULL , [lgreqbucketname] varchar(100) NULL , [lgreqpathnamestorage] varchar(200) NULL , [lgreqfilenamestorage] varchar(200) NULL , [lgreqsaidabucketname] varchar(100) NULL , [lgreqsaidapathnamestorage] varchar(200) NULL , [lgreqsaidafilenamestorage] varchar(200) NULL , [lgreqmetodoapi] smallint NULL , PRIMARY KEY([lgreqguid], [lgreqdtahraentrada])");
         // Logs.MIGLIBEMP, the companies allowed to migrate as hmig010's given statements (H00I32, H00I33) name them
         // (the Logs schema's table): the columns they select and filter on, typed as their getResults and parameters give them.
         ExecuteStoreDDL(dsLogs, " CREATE SCHEMA IF NOT EXISTS [Logs] ") ;
         CreateStoreTable(dsLogs, "Logs.MIGLIBEMP", "[MigLibEmpRuc] char(12) NOT NULL , [MigLibEmpNome] varchar(80) NULL , [MigLibLiberado] varchar(1) NOT NULL , [MigLibDatInclusao] datetime NOT NULL , [MigQtdMesDadRetroativo] smallint NULL , PRIMARY KEY([MigLibEmpRuc])");
         // pcfe109's log of a receipt's validation answers in a cloud installation (its insert's columns and
         // parameter types; the key its duplicate retry names), the Logs store's form of TCFE004Retornos.
         CreateStoreTable(dsLogs, "tlog007", "[lgcfevldempresa] decimal( 10) NOT NULL , [lgcfevldcodigo] decimal( 10) NOT NULL , [lgcfevldretsecuencial] decimal( 10) NOT NULL , [lgcfevldretfchhora] datetime NOT NULL , [lgcfevldretobjeto] varchar(100) NOT NULL , [lgcfevldretlogtipo] smallint NOT NULL , [lgcfevldretlogorigem] smallint NULL , [lgcfevldreterrcodigo] smallint NULL , [lgcfevldreterrdescricao] varchar(255) NULL , [lgcfevldretrchmotivo] varchar(3) NULL , [lgcfevldretrchglosa] varchar(50) NULL , [lgcfevldretrchdetalle] varchar(255) NULL , [lgcfevldretorigem] smallint NULL , [lgcfevldretuidthread] decimal( 10) NULL , [lgcfevldretnommaquina] varchar(200) NULL , [lgcfevldretqtdmemoria] decimal( 18) NULL , [lgcfevldretsesid] varchar(40) NULL , PRIMARY KEY([lgcfevldempresa], [lgcfevldcodigo], [lgcfevldretsecuencial])");
         CreateStoreTable(dsLogs, "tlog008", "[lgintsecuencial] decimal( 18) NOT NULL , [lgintdatetime] datetime NOT NULL , [lgintemiempruc] char(12) NOT NULL , [lgintrcpempruc] char(12) NOT NULL , [lgintacaointercambio] char(1) NULL , [lginttipo] char(2) NOT NULL , [lgintwsvurl] varchar(255) NULL , [lginttecnicoemail] varchar(100) NULL , [lgintfilaintercambioestado] char(1) NULL , [lgintempcodigo] decimal( 10) NULL , [lgintcfenumero] int NULL , [lgintcfeserie] varchar(2) NULL , [lgintcfetipo] smallint NULL , [lgintenviobucket] varchar(100) NULL , [lgintenviopathname] varchar(200) NULL , [lgintenviofilename] varchar(200) NULL , [lgintdescripcion] varchar(MAX) NOT NULL , [lgintruc] char(12) NULL , PRIMARY KEY([lgintsecuencial])");
         CreateStoreTable(dsLogs, "tnuc055", "[filintcodigo] decimal( 18) NOT NULL , [filintfchhoracad] datetime NOT NULL , [filintxml] varchar(MAX) NOT NULL , [filintestado] char(1) NOT NULL , [filintintentos] smallint NOT NULL , [filinttarea] smallint NOT NULL , [filintacaointercambio] char(1) NOT NULL , [filinttipo] char(2) NOT NULL , [filintemiempruc] char(12) NULL , [filintrcpempruc] char(12) NULL , [filintempcodigo] decimal( 10) NULL , [filintcfetipo] smallint NULL , [filintcfeserie] varchar(2) NULL , [filintcfenumero] int NULL , [filintreqguid] uniqueidentifier NULL , [filintnombrearchivo] varchar(100) NULL , [filintidlote] decimal( 10) NULL , [filintfchhoraexec] datetime NULL , PRIMARY KEY([filintcodigo], [filintfchhoracad])");
         // The older schema's tables that fenravik's statements read (the company's environment and licence status,
         // a CAE range and its next number, the daily report; its files folder is Parametros' above): the columns those statements select
         // and filter on, typed as the Default store's TNUC007, GALRORIO, TCAE001 and TRPT001 type them.
         CreateStoreTable(dsDefault, "EMPRESA", "[ProCodigo] decimal( 10) NOT NULL , [EmpCodigo] decimal( 10) NOT NULL , [EmpAmbiente] smallint NOT NULL , [EmpStatusLicenca] varchar(200) NULL , PRIMARY KEY([ProCodigo], [EmpCodigo])");
         CreateStoreTable(dsDefault, "CAFEMPRESA", "[CAESeq] decimal( 10) NOT NULL , [CAERuc] char(12) NOT NULL , [CAETipoCFE] smallint NOT NULL , [CAESerie] varchar(2) NOT NULL , [CAENroIni] int NOT NULL , [CAENroFim] int NOT NULL , PRIMARY KEY([CAESeq])");
         CreateStoreTable(dsDefault, "CAESEQUENCIAL", "[FsuEmpCodigo] decimal( 10) NOT NULL , [CAESeq] decimal( 10) NOT NULL , [EmpCAEProxNumUtilizar] int NOT NULL , PRIMARY KEY([FsuEmpCodigo], [CAESeq])");
         CreateStoreTable(dsDefault, "ASSOCIATIONFSUEMPXCAESEQ", "[FsuEmpCodigo] decimal( 10) NOT NULL , [CAESeq] decimal( 10) NOT NULL , [FxaCodigo] decimal( 10) NOT NULL , PRIMARY KEY([FsuEmpCodigo], [CAESeq], [FxaCodigo])");
         CreateStoreTable(dsDefault, "REPORTDIARIO", "[RptRucEmi] char(12) NOT NULL , [RptDtaAssinatura] datetime NOT NULL , [RptSeq] int NOT NULL , [RptRepCodigo] decimal( 10) NULL , PRIMARY KEY([RptRucEmi], [RptDtaAssinatura], [RptSeq])");
      }

      /// <summary>Creates the table on that store (a name Schema.Table in that schema); one that stands already is dropped and created again.</summary>
      private void CreateStoreTable( IGxDataStore store ,
                                     string table ,
                                     string columns )
      {
         string create = " CREATE TABLE [" + table.Replace(".", "].[") + "] (" + columns + ")  " ;
         try
         {
            ExecuteStoreDDL(store, create) ;
         }
         catch
         {
            ExecuteStoreDDL(store, " DROP TABLE [" + table.Replace(".", "].[") + "] ") ;
            ExecuteStoreDDL(store, create) ;
         }
      }

      private void ExecuteStoreDDL( IGxDataStore store ,
                                    string cmdBuffer )
      {
         RGZ = new GxCommand(store.Db, cmdBuffer, store, 0, true, false, null) ;
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
         RGZ.ExecuteStmt() ;
         RGZ.Drop() ;
      }

   }

}
