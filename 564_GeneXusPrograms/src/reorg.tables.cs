/*
 * Creates the tables below on SQL Server. Every Create method hands CreateTable a table name, a
 * fixed CREATE TABLE statement and its nonclustered indexes, and CreateTable runs each statement
 * through ExecuteDDL. When a CREATE fails, CreateTable drops whatever object holds the name and
 * runs the CREATE again. Calling a Create method on a database that already has the table
 * therefore replaces it with an empty one. No statement declares a foreign key, so tables that
 * share key columns, such as ExtSeq, MigSec or InsId, are linked only by those column names, and
 * the database neither checks nor cascades them.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The Create blocks that ExecuteOnlyTablesReorganization registers and that no other piece of
   /// reorg holds. Each table has the shape that the program's own code gives it: the CREATE TABLE
   /// and ALTER TABLE statements of its update procedures (apupd*, pupd*) where they create it, else
   /// the columns and parameter types of the cursors that insert, update and read it, else (as noted
   /// at the block) the buffers of the code that reads it.
   /// </summary>
   public partial class reorg : GeneXus.Reorg.GXReorganization
   {
      /// <summary>
      /// One row per BlkEmail. BlkFechaRegistro, BlkEstado and BlkWhiteList must be given on
      /// insert, while BlkTipo, BlkCantBloqueos and BlkFechaLiberacion may stay null.
      /// </summary>
      public void CreateBlackList( )
      {
         CreateTable("BlackList", " CREATE TABLE [BlackList] ([BlkEmail] varchar(100) NOT NULL , [BlkTipo] smallint NULL , [BlkCantBloqueos] decimal( 10) NULL , [BlkFechaRegistro] datetime NOT NULL , [BlkFechaLiberacion] datetime NULL , [BlkEstado] char(1) NOT NULL , [BlkWhiteList] char(1) NOT NULL , PRIMARY KEY([BlkEmail]))  ", new string[0][]) ;
      }

      /// <summary>
      /// Shares BlkEmail with BlackList and adds BlkLogSeq to the key, so one BlkEmail can hold
      /// many rows here, each needing a distinct BlkLogSeq.
      /// </summary>
      public void CreateBlackListBlackListLogs( )
      {
         CreateTable("BlackListBlackListLogs", " CREATE TABLE [BlackListBlackListLogs] ([BlkEmail] varchar(100) NOT NULL , [BlkLogSeq] decimal( 18) NOT NULL , [BlkLogTipo] smallint NULL , [BlkLogDesc] varchar(MAX) NULL , [BlkFechaLog] datetime NOT NULL , PRIMARY KEY([BlkEmail], [BlkLogSeq]))  ", new string[0][]) ;
      }

      /// <summary>
      /// Holds one BlkSeqCodigo per four-character BlkSeqTabela; a second row with the same
      /// BlkSeqTabela is rejected by the primary key.
      /// </summary>
      public void CreateBlackListSeq( )
      {
         CreateTable("BlackListSeq", " CREATE TABLE [BlackListSeq] ([BlkSeqTabela] varchar(4) NOT NULL , [BlkSeqCodigo] decimal( 18) NOT NULL , PRIMARY KEY([BlkSeqTabela]))  ", new string[0][]) ;
      }

      /// <summary>
      /// Keyed by DecRuc, DecAno, DecMes and DecSec, so the same DecRuc, year and month can carry
      /// several rows that differ in DecSec.
      /// </summary>
      public void CreateDeclaracion( )
      {
         CreateTable("Declaracion", " CREATE TABLE [Declaracion] ([DecRuc] char(12) NOT NULL , [DecAno] smallint NOT NULL , [DecMes] smallint NOT NULL , [DecSec] smallint NOT NULL , [DecCantSoft] smallint NOT NULL , [DecFechaHoraXML] datetime NULL , [DecZonaInformada] smallint NOT NULL , [DecCantRUC] int NULL , [DecPrimeiraDeclaracion] varchar(1) NOT NULL , PRIMARY KEY([DecRuc], [DecAno], [DecMes], [DecSec]))  ", new string[0][]) ;
      }

      /// <summary>
      /// Extends Declaracion's four-column key with DecSoftSec, so each Declaracion key can own
      /// many rows here.
      /// </summary>
      public void CreateDeclaracionSoluciones( )
      {
         CreateTable("DeclaracionSoluciones", " CREATE TABLE [DeclaracionSoluciones] ([DecRuc] char(12) NOT NULL , [DecAno] smallint NOT NULL , [DecMes] smallint NOT NULL , [DecSec] smallint NOT NULL , [DecSoftSec] smallint NOT NULL , [DecSoftTipoRegistro] smallint NOT NULL , [DecSoftNombre] varchar(150) NOT NULL , [DecSoftModulo] varchar(150) NULL , [DecSoftCodPro] decimal( 20) NOT NULL , [DecSoftTipo] smallint NOT NULL , [DecSoftFechaDesde] datetime NULL , [DecSoftFechaHasta] datetime NULL , PRIMARY KEY([DecRuc], [DecAno], [DecMes], [DecSec], [DecSoftSec]))  ", new string[0][]) ;
      }

      /// <summary>
      /// Extends DeclaracionSoluciones' key with DecSoftProcSec, making three levels that share
      /// their leading key columns. Nothing in the database ties a row here to its parent rows, so
      /// deleting a parent leaves these rows in place.
      /// </summary>
      public void CreateDeclaracionSolucionesProcesos( )
      {
         CreateTable("DeclaracionSolucionesProcesos", " CREATE TABLE [DeclaracionSolucionesProcesos] ([DecRuc] char(12) NOT NULL , [DecAno] smallint NOT NULL , [DecMes] smallint NOT NULL , [DecSec] smallint NOT NULL , [DecSoftSec] smallint NOT NULL , [DecSoftProcSec] smallint NOT NULL , [DecSoftProcTipoRegistro] smallint NOT NULL , [DecSoftProcTipo] smallint NOT NULL , [DecSoftProcFechaDesde] datetime NULL , [DecSoftProcFechaHasta] datetime NULL , PRIMARY KEY([DecRuc], [DecAno], [DecMes], [DecSec], [DecSoftSec], [DecSoftProcSec]))  ", new string[0][]) ;
      }

      /// <summary>
      /// One row per ExtSeq. ExtDescripcion, ExtImagenMin, ExtImagen and the other NOT NULL columns
      /// must be supplied on insert; only ExtURLMasInfo, ExtPantallaAcceso and ExtParametros may
      /// stay null.
      /// </summary>
      public void CreateExtensiones( )
      {
         CreateTable("Extensiones", " CREATE TABLE [Extensiones] ([ExtSeq] decimal( 10) NOT NULL , [ExtNombre] varchar(40) NOT NULL , [ExtDescripcion] varchar(5000) NOT NULL , [ExtEstado] char(1) NOT NULL , [ExtActivaPor] smallint NOT NULL , [ExtMiradaPor] varchar(1) NOT NULL , [ExtIcono] varchar(20) NOT NULL , [ExtImagenMin] varchar(MAX) NOT NULL , [ExtImagen] varchar(MAX) NOT NULL , [ExtColor] varchar(7) NOT NULL , [ExtURLMasInfo] varchar(1000) NULL , [ExtPantallaAcceso] varchar(40) NULL , [ExtParametros] varchar(MAX) NULL , PRIMARY KEY([ExtSeq]))  ", new string[0][]) ;
      }

      /// <summary>
      /// Keyed by ExtSeq plus the varchar(200) ExtEntChave. ExtEntInHouse is a BIT that may be
      /// null, so readers can meet three states: 1, 0 or null.
      /// </summary>
      public void CreateExtensionesActivaciones( )
      {
         CreateTable("ExtensionesActivaciones", " CREATE TABLE [ExtensionesActivaciones] ([ExtSeq] decimal( 10) NOT NULL , [ExtEntChave] varchar(200) NOT NULL , [ExtEntEstado] char(1) NOT NULL , [ExtEntParametros] varchar(MAX) NULL , [ExtEntFechaCambio] datetime NULL , [ExtEntInHouse] BIT NULL , [ExtEntParceiro] varchar(40) NULL , PRIMARY KEY([ExtSeq], [ExtEntChave]))  ", new string[0][]) ;
      }

      /// <summary>
      /// Adds ExtEntHistSeq to ExtensionesActivaciones' key, so each ExtSeq and ExtEntChave pair
      /// can hold a series of rows with a required ExtEntHistEstado and ExtEntHistFecha.
      /// </summary>
      public void CreateExtensionesActivacionesHist( )
      {
         CreateTable("ExtensionesActivacionesHist", " CREATE TABLE [ExtensionesActivacionesHist] ([ExtSeq] decimal( 10) NOT NULL , [ExtEntChave] varchar(200) NOT NULL , [ExtEntHistSeq] decimal( 18) NOT NULL , [ExtEntHistEstado] char(1) NOT NULL , [ExtEntHistFecha] datetime NOT NULL , PRIMARY KEY([ExtSeq], [ExtEntChave], [ExtEntHistSeq]))  ", new string[0][]) ;
      }

      /// <summary>
      /// Same shape as BlackListSeq: one ExtSeqCodigo per four-character ExtSeqTabela.
      /// </summary>
      public void CreateExtensionesSeq( )
      {
         CreateTable("ExtensionesSeq", " CREATE TABLE [ExtensionesSeq] ([ExtSeqTabela] varchar(4) NOT NULL , [ExtSeqCodigo] decimal( 18) NOT NULL , PRIMARY KEY([ExtSeqTabela]))  ", new string[0][]) ;
      }

      /// <summary>
      /// Keyed by ExtSeq and ExtSocSequencial; ExtParametrosTela and ExtSocHash may both stay null.
      /// </summary>
      public void CreateExtensionesSocios( )
      {
         CreateTable("ExtensionesSocios", " CREATE TABLE [ExtensionesSocios] ([ExtSeq] decimal( 10) NOT NULL , [ExtSocSequencial] decimal( 10) NOT NULL , [ExtParametrosTela] varchar(MAX) NULL , [ExtSocHash] varchar(150) NULL , PRIMARY KEY([ExtSeq], [ExtSocSequencial]))  ", new string[0][]) ;
      }

      /// <summary>
      /// FuncTipo is a smallint key. FuncEstado and FuncActivoTodos are one-character varchar
      /// columns that must be set on insert, as must FuncEntidade.
      /// </summary>
      public void CreateFuncionalidades( )
      {
         CreateTable("Funcionalidades", " CREATE TABLE [Funcionalidades] ([FuncTipo] smallint NOT NULL , [FuncNombre] varchar(60) NOT NULL , [FuncDesc] varchar(300) NOT NULL , [FuncEstado] varchar(1) NOT NULL , [FuncEntidade] smallint NOT NULL , [FuncActivoTodos] varchar(1) NOT NULL , [FuncParametros] varchar(MAX) NULL , PRIMARY KEY([FuncTipo]))  ", new string[0][]) ;
      }

      /// <summary>
      /// The three Funcionalidades link tables each hold only a key of FuncTipo plus one more
      /// column, so a pair can appear once. Here the second column is the char(12) FuncRUC.
      /// </summary>
      public void CreateFuncionalidadesEmpresas( )
      {
         CreateTable("FuncionalidadesEmpresas", " CREATE TABLE [FuncionalidadesEmpresas] ([FuncTipo] smallint NOT NULL , [FuncRUC] char(12) NOT NULL , PRIMARY KEY([FuncTipo], [FuncRUC]))  ", new string[0][]) ;
      }

      /// <summary>
      /// Same shape as FuncionalidadesEmpresas, with a decimal(10) FuncEmpCodigo as the second key
      /// column.
      /// </summary>
      public void CreateFuncionalidadesSucursales( )
      {
         CreateTable("FuncionalidadesSucursales", " CREATE TABLE [FuncionalidadesSucursales] ([FuncTipo] smallint NOT NULL , [FuncEmpCodigo] decimal( 10) NOT NULL , PRIMARY KEY([FuncTipo], [FuncEmpCodigo]))  ", new string[0][]) ;
      }

      /// <summary>
      /// Same shape again, with a decimal(10) FuncUsrCodigo as the second key column.
      /// </summary>
      public void CreateFuncionalidadesUsuarios( )
      {
         CreateTable("FuncionalidadesUsuarios", " CREATE TABLE [FuncionalidadesUsuarios] ([FuncTipo] smallint NOT NULL , [FuncUsrCodigo] decimal( 10) NOT NULL , PRIMARY KEY([FuncTipo], [FuncUsrCodigo]))  ", new string[0][]) ;
      }

      /// <summary>
      /// The only block that passes an index. ITAUTH3 is non-unique and nonclustered, built on the
      /// nullable EmpRuc after the table exists.
      /// </summary>
      public void CreateTAUTH002( )
      {
         CreateTable("TAUTH002", " CREATE TABLE [TAUTH002] ([AuthIDCodigo] decimal( 10) NOT NULL , [AuthIDClient] varchar(200) NOT NULL , [AuthIDSecret] varchar(200) NOT NULL , [EmpRuc] char(12) NULL , [AuthIDTpProvedorOAuth] smallint NULL , PRIMARY KEY([AuthIDCodigo]))  ", new string[][] {
            new string[] {"ITAUTH3", "[EmpRuc]", ""}
         }) ;
      }

      // AuthContaOfficeOldAPI ("S"/"N", may be null): the account's Office API that pnuc548 reads before it renews the
      // token (pnuc544).
      public void CreateTAUTH003( )
      {
         // Keyed by the decimal(18) AuthContaSeq alone, so one AuthContaEmail can appear in
         // several rows. AuthContaCode, AuthContaToken and AuthContaRefreshToken each take up to
         // 4000 characters and are required.
         CreateTable("TAUTH003", " CREATE TABLE [TAUTH003] ([AuthContaSeq] decimal( 18) NOT NULL , [AuthContaEmail] varchar(100) NOT NULL , [AuthContaCode] varchar(4000) NOT NULL , [AuthContaToken] varchar(4000) NOT NULL , [AuthContaExpiration] datetime NOT NULL , [AuthContaRefreshToken] varchar(4000) NOT NULL , [AuthContaUserPicture] varchar(400) NULL , [AuthContaTpProvedorOAuth] smallint NULL , [AuthContaTpEmail] smallint NULL , [AuthContaOfficeOldAPI] varchar(1) NULL , PRIMARY KEY([AuthContaSeq]))  ", new string[0][]) ;
      }

      /// <summary>
      /// A three-column key with no other columns: a row only records that its CAESeq, FxaCodigo
      /// and FsuEmpCodigo combination exists.
      /// </summary>
      public void CreateTCAE001RangosSucursales( )
      {
         CreateTable("TCAE001RangosSucursales", " CREATE TABLE [TCAE001RangosSucursales] ([CAESeq] decimal( 10) NOT NULL , [FxaCodigo] decimal( 10) NOT NULL , [FsuEmpCodigo] decimal( 10) NOT NULL , PRIMARY KEY([CAESeq], [FxaCodigo], [FsuEmpCodigo]))  ", new string[0][]) ;
      }

      // The columns that pcbd005 reads and updates, typed by its readers and parameters.
      public void CreateTCBD002( )
      {
         // CBDEmpRuc and CBDEntRutEmi are char(14), wider than the char(12) columns of the other
         // tables. As char, shorter values are padded with trailing spaces, which SQL Server
         // equality comparisons ignore.
         CreateTable("TCBD002", " CREATE TABLE [TCBD002] ([CBDEmpRuc] char(14) NOT NULL , [CBDEntRutEmi] char(14) NOT NULL , [CBDEntTipo] smallint NOT NULL , [CBDEntSerie] char(3) NOT NULL , [CBDEntNumero] int NOT NULL , [CBDEstProceso] char(1) NULL , [CBDEntEstRespuesta] smallint NOT NULL , [CBDPrcMsgCod] smallint NULL , [CBDPrcMsgDsc] char(250) NULL , PRIMARY KEY([CBDEmpRuc], [CBDEntRutEmi], [CBDEntTipo], [CBDEntSerie], [CBDEntNumero]))  ", new string[0][]) ;
      }

      // No code reads it: TCBD002 names TENT001's columns with the prefix CBD, and its rejection
      // reasons follow TENT001MotivosRechazo the same way.
      public void CreateTCBD002MotivosRechazo( )
      {
         // Shares TCBD002's five key columns and adds CBDEntRchSecuencial, so one TCBD002 key can
         // hold many rows here.
         CreateTable("TCBD002MotivosRechazo", " CREATE TABLE [TCBD002MotivosRechazo] ([CBDEmpRuc] char(14) NOT NULL , [CBDEntRutEmi] char(14) NOT NULL , [CBDEntTipo] smallint NOT NULL , [CBDEntSerie] char(3) NOT NULL , [CBDEntNumero] int NOT NULL , [CBDEntRchSecuencial] decimal( 10) NOT NULL , [CBDEntRchMotivo] varchar(3) NOT NULL , [CBDEntRchGlosa] varchar(50) NOT NULL , [CBDEntRchDetalle] varchar(500) NULL , [CBDEntRchNivel] smallint NULL , PRIMARY KEY([CBDEmpRuc], [CBDEntRutEmi], [CBDEntTipo], [CBDEntSerie], [CBDEntNumero], [CBDEntRchSecuencial]))  ", new string[0][]) ;
      }

      // The columns of sylerex's buffers: the origin document, its processing state and the generated one.
      public void CreateTCBD004( )
      {
         // Keyed on the four *Origen columns. Every *Generado column is nullable, so a row can
         // hold only its key and CBDEstadoProcesamiento.
         CreateTable("TCBD004", " CREATE TABLE [TCBD004] ([CBDEmpCodigoOrigen] decimal( 10) NOT NULL , [CBDCFETipoOrigen] smallint NOT NULL , [CBDCFESerieOrigen] varchar(2) NOT NULL , [CBDCFENumeroOrigen] int NOT NULL , [CBDEstadoProcesamiento] smallint NOT NULL , [CBDCFERetornoGenerado] varchar(MAX) NULL , [CBDCFETipoGenerado] smallint NULL , [CBDCFESerieGenerado] varchar(2) NULL , [CBDCFENumeroGenerado] int NULL , [CBDCFEStatusGenerado] smallint NULL , [CBDCFEQrCodeGenerado] varchar(MAX) NULL , [CBDCFEFechaHoraConsGenerado] datetime NULL , [CBDCFECodigoSeguridadGenerado] varchar(6) NULL , [CBDErrCodProcesamiento] smallint NULL , [CBDErrDscProcesamiento] varchar(MAX) NULL , PRIMARY KEY([CBDEmpCodigoOrigen], [CBDCFETipoOrigen], [CBDCFESerieOrigen], [CBDCFENumeroOrigen]))  ", new string[0][]) ;
      }

      // The history level of tcfe003_bc, typed as the MdaBCU* columns of TCFE003.
      public void CreateTCFE003Historico( )
      {
         // Keyed by MdaSequencial and HistMdaBCUFecha, so each MdaSequencial keeps at most one row
         // per datetime value. The three HistMdaBCU value columns are decimal(17,6).
         CreateTable("TCFE003Historico", " CREATE TABLE [TCFE003Historico] ([MdaSequencial] decimal( 10) NOT NULL , [HistMdaBCUFecha] datetime NOT NULL , [HistMdaBCUEmisor] varchar(20) NULL , [HistMdaBCUCotCompra] decimal( 17, 6) NULL , [HistMdaBCUCotVenta] decimal( 17, 6) NULL , [HistMdaBCUArbitraje] decimal( 17, 6) NULL , [HistMdaCodigo] varchar(3) NULL , PRIMARY KEY([MdaSequencial], [HistMdaBCUFecha]))  ", new string[0][]) ;
      }

      // The key that its DELETE names.
      public void CreateTCFE005( )
      {
         // With only key columns, a row stands for one AuxCFEEmpRuc and AuxCFENumReferencia pair.
         CreateTable("TCFE005", " CREATE TABLE [TCFE005] ([AuxCFEEmpRuc] char(12) NOT NULL , [AuxCFENumReferencia] decimal( 18) NOT NULL , PRIMARY KEY([AuxCFEEmpRuc], [AuxCFENumReferencia]))  ", new string[0][]) ;
      }

      public void CreateTINH001( )
      {
         // Keyed by a uniqueidentifier InsId. InsVerDatabase is typed money, a fixed four-decimal
         // type, not decimal.
         CreateTable("TINH001", " CREATE TABLE [TINH001] ([InsId] uniqueidentifier NOT NULL , [InsStatus] varchar(1) NOT NULL , [InsFchHorRegistro] datetime NOT NULL , [InsFchHorUltimaSincronizacion] datetime NOT NULL , [InsFchHorUltimaPersistencia] datetime NOT NULL , [InsVerDatabase] money NULL , [InsFchHorActualizacionVersion] datetime NULL , [InsVersionSQLServer] varchar(5) NULL , [InsWinSistemaOperativo] varchar(100) NULL , [InsWinNombreServidor] varchar(100) NULL , [InsWinIPInterno] varchar(200) NULL , [InsWinIPExterno] varchar(40) NULL , [InsFchHorTarPerComEmitidos] datetime NULL , [InsApodo] varchar(200) NULL , PRIMARY KEY([InsId]))  ", new string[0][]) ;
      }

      public void CreateTINH001Empresas( )
      {
         // Nested under TINH001 by InsId plus InsEmpRUC. InsEmpStatus and the three datetime
         // columns marked NOT NULL must be given on insert.
         CreateTable("TINH001Empresas", " CREATE TABLE [TINH001Empresas] ([InsId] uniqueidentifier NOT NULL , [InsEmpRUC] char(12) NOT NULL , [InsEmpStatus] smallint NOT NULL , [InsEmpFchHorRegistro] datetime NOT NULL , [InsEmpFchHorUltimaSincronizaci] datetime NOT NULL , [InsEmpFchHorUltimaPersistencia] datetime NOT NULL , [InsEmpRazSocial] varchar(150) NULL , [InsEmpEmailResponsableRUT] varchar(300) NULL , [InsEmpSitioWeb] varchar(300) NULL , [InsEmpFechaUltimoReporteDiario] datetime NULL , PRIMARY KEY([InsId], [InsEmpRUC]))  ", new string[0][]) ;
      }

      public void CreateTINH001EmpresasSucursales( )
      {
         // A third level under TINH001Empresas that adds the decimal(18) InsSucEmpCodigo to the
         // key; InsSucTienePDEEmision and InsSucTienePDEImpresion are nullable BITs.
         CreateTable("TINH001EmpresasSucursales", " CREATE TABLE [TINH001EmpresasSucursales] ([InsId] uniqueidentifier NOT NULL , [InsEmpRUC] char(12) NOT NULL , [InsSucEmpCodigo] decimal( 18) NOT NULL , [InsSucStatus] smallint NOT NULL , [InsSucCodDGIActual] smallint NULL , [InsSucNomComercial] varchar(30) NULL , [InsSucNomSucursal] varchar(34) NULL , [InsSucCiudad] varchar(30) NULL , [InsSucDepartamento] varchar(30) NULL , [InsSucEmailResponsable] varchar(300) NULL , [InsSucClaveSocio] varchar(40) NULL , [InsSucModComSigla] char(3) NULL , [InsSucAmbiente] smallint NULL , [InsSucStatusSolLicencia] smallint NULL , [InsSucTienePDEEmision] BIT NULL , [InsSucTienePDEImpresion] BIT NULL , PRIMARY KEY([InsId], [InsEmpRUC], [InsSucEmpCodigo]))  ", new string[0][]) ;
      }

      public void CreateTMIG001( )
      {
         // MigSec is the key. MigInsId has the uniqueidentifier type of TINH001's InsId, but no
         // constraint links them, and MigTodosDatosMigrados is a nullable BIT.
         CreateTable("TMIG001", " CREATE TABLE [TMIG001] ([MigSec] decimal( 10) NOT NULL , [MigTipo] smallint NOT NULL , [MigRuc] char(12) NOT NULL , [MigRazSocial] varchar(150) NOT NULL , [MigEstado] smallint NOT NULL , [MigMotivoError] varchar(1000) NULL , [MigFechaProg] datetime NOT NULL , [MigFechaInicio] datetime NULL , [MigFechaFin] datetime NULL , [MigUsuarioNombre] varchar(120) NOT NULL , [MigUsuarioEmail] varchar(80) NOT NULL , [MigSecRemoto] decimal( 10) NOT NULL , [MigInsId] uniqueidentifier NULL , [MigTodosDatosMigrados] BIT NULL , PRIMARY KEY([MigSec]))  ", new string[0][]) ;
      }

      public void CreateTMIG001Datos( )
      {
         // One row per MigSec and MigDatosMigracion. MigDatTotalRegistros and
         // MigDatRegistrosMigrados are decimal(18) and may be null.
         CreateTable("TMIG001Datos", " CREATE TABLE [TMIG001Datos] ([MigSec] decimal( 10) NOT NULL , [MigDatosMigracion] smallint NOT NULL , [MigDatEstado] smallint NOT NULL , [MigDatFechaInicio] datetime NULL , [MigDatFechaFin] datetime NULL , [MigDatTotalRegistros] decimal( 18) NULL , [MigDatRegistrosMigrados] decimal( 18) NULL , [MigDatUltimoRegEnviado] varchar(40) NULL , PRIMARY KEY([MigSec], [MigDatosMigracion]))  ", new string[0][]) ;
      }

      public void CreateTMIG001Suc( )
      {
         // Keyed by MigSec and MigEmpCodigoInHouse; MigEmpCodigoNube and MigEmpClaveSocio may stay
         // null.
         CreateTable("TMIG001Suc", " CREATE TABLE [TMIG001Suc] ([MigSec] decimal( 10) NOT NULL , [MigEmpCodigoInHouse] decimal( 10) NOT NULL , [MigEmpCodigoNube] decimal( 10) NULL , [MigEmpClaveSocio] varchar(40) NULL , PRIMARY KEY([MigSec], [MigEmpCodigoInHouse]))  ", new string[0][]) ;
      }

      public void CreateTMIG002( )
      {
         // One row per char(12) MigLibEmpRuc; MigLibLiberado and MigLibDatInclusao are required.
         CreateTable("TMIG002", " CREATE TABLE [TMIG002] ([MigLibEmpRuc] char(12) NOT NULL , [MigLibEmpNome] varchar(120) NULL , [MigLibLiberado] varchar(1) NOT NULL , [MigLibDatInclusao] datetime NOT NULL , [MigQtdMesDadRetroativo] smallint NULL , PRIMARY KEY([MigLibEmpRuc]))  ", new string[0][]) ;
      }

      public void CreateTNUC002ConfirmaEmail( )
      {
         // Putting a GUID in the key beside UsrCodigo lets one UsrCodigo hold several rows, each
         // with its required UsrConfirmDatHora.
         CreateTable("TNUC002ConfirmaEmail", " CREATE TABLE [TNUC002ConfirmaEmail] ([UsrCodigo] decimal( 10) NOT NULL , [UsrConfirmGUID] uniqueidentifier NOT NULL , [UsrConfirmDatHora] datetime NOT NULL , PRIMARY KEY([UsrCodigo], [UsrConfirmGUID]))  ", new string[0][]) ;
      }

      public void CreateTNUC002Historico( )
      {
         // Adds UsrHistSeq to UsrCodigo, so rows accumulate per UsrCodigo. UsrHistSenha is
         // required; UsrHistData is not.
         CreateTable("TNUC002Historico", " CREATE TABLE [TNUC002Historico] ([UsrCodigo] decimal( 10) NOT NULL , [UsrHistSeq] decimal( 18) NOT NULL , [UsrHistSenha] varchar(250) NOT NULL , [UsrHistData] datetime NULL , PRIMARY KEY([UsrCodigo], [UsrHistSeq]))  ", new string[0][]) ;
      }

      public void CreateTNUC002RecuperaSenha( )
      {
         // Same shape as TNUC002ConfirmaEmail: UsrCodigo and a GUID as the key, plus a required
         // datetime.
         CreateTable("TNUC002RecuperaSenha", " CREATE TABLE [TNUC002RecuperaSenha] ([UsrCodigo] decimal( 10) NOT NULL , [RecUsrGUID] uniqueidentifier NOT NULL , [RecUsrDatHora] datetime NOT NULL , PRIMARY KEY([UsrCodigo], [RecUsrGUID]))  ", new string[0][]) ;
      }

      public void CreateTNUC007CodigosSucursal( )
      {
         // Keyed by EmpCodigo and EmpSucSequencial, so one EmpCodigo can hold several EmpSucCodDGI
         // rows, each with an optional EmpSucFechaVigencia.
         CreateTable("TNUC007CodigosSucursal", " CREATE TABLE [TNUC007CodigosSucursal] ([EmpCodigo] decimal( 10) NOT NULL , [EmpSucSequencial] decimal( 10) NOT NULL , [EmpSucCodDGI] smallint NOT NULL , [EmpSucFechaVigencia] datetime NULL , PRIMARY KEY([EmpCodigo], [EmpSucSequencial]))  ", new string[0][]) ;
      }

      public void CreateTNUC007RUTInformes( )
      {
         // The three TNUC007RUT tables key on char(12) EmpRuc plus one more column, so each EmpRuc
         // has at most one row per value of that column. Here EmpInfEnviar is required.
         CreateTable("TNUC007RUTInformes", " CREATE TABLE [TNUC007RUTInformes] ([EmpRuc] char(12) NOT NULL , [EmpInfTipo] smallint NOT NULL , [EmpInfEnviar] varchar(1) NOT NULL , [EmpInfDatUltimo] datetime NULL , PRIMARY KEY([EmpRuc], [EmpInfTipo]))  ", new string[0][]) ;
      }

      public void CreateTNUC007RUTSoluciones( )
      {
         // The second key column is the decimal(10) SolSequencial; EmpSolStatus and
         // EmpSolDtaInativacao may stay null.
         CreateTable("TNUC007RUTSoluciones", " CREATE TABLE [TNUC007RUTSoluciones] ([EmpRuc] char(12) NOT NULL , [SolSequencial] decimal( 10) NOT NULL , [EmpSolStatus] varchar(1) NULL , [EmpSolDtaInativacao] datetime NULL , PRIMARY KEY([EmpRuc], [SolSequencial]))  ", new string[0][]) ;
      }

      public void CreateTNUC007RUTTareasAgendadas( )
      {
         // EmpTarStatus is required; EmpTarQtdIntentos and EmpTarDataInicio may stay null.
         CreateTable("TNUC007RUTTareasAgendadas", " CREATE TABLE [TNUC007RUTTareasAgendadas] ([EmpRuc] char(12) NOT NULL , [EmpTarTipo] smallint NOT NULL , [EmpTarQtdIntentos] decimal( 10) NULL , [EmpTarDataInicio] datetime NULL , [EmpTarStatus] varchar(1) NOT NULL , PRIMARY KEY([EmpRuc], [EmpTarTipo]))  ", new string[0][]) ;
      }

      public void CreateTNUC009Arquivos( )
      {
         // RepArqCodigo alone is the key, so RepCodigo and RepTipo may repeat across rows. Both
         // varchar(MAX) columns are NOT NULL.
         CreateTable("TNUC009Arquivos", " CREATE TABLE [TNUC009Arquivos] ([RepArqCodigo] decimal( 10) NOT NULL , [RepCodigo] decimal( 10) NOT NULL , [RepTipo] smallint NOT NULL , [RepArqBase64] varchar(MAX) NOT NULL , [RepError] varchar(MAX) NOT NULL , PRIMARY KEY([RepArqCodigo]))  ", new string[0][]) ;
      }

      public void CreateTNUC017( )
      {
         // Only NotSequencial, NotAcao, NotStatus and NotCodigo are required. Every other column
         // may be null, so code that reads them must allow for nulls.
         CreateTable("TNUC017", " CREATE TABLE [TNUC017] ([NotSequencial] decimal( 10) NOT NULL , [NotQtdUpdates] smallint NULL , [NotEmpCodigo] decimal( 10) NULL , [NotEmpRuc] char(12) NULL , [NotAcao] smallint NOT NULL , [NotStatus] smallint NOT NULL , [NotDescricao] varchar(5000) NULL , [NotLink] varchar(1000) NULL , [NotDataHora] datetime NULL , [NotCodigo] smallint NOT NULL , [NotEmpCodDGISucursal] smallint NULL , [NotUsrCodigo] decimal( 10) NULL , [NotCAESecuencial] decimal( 10) NULL , [NotCAEFxaSecuencial] decimal( 10) NULL , [NotCerSecuencial] decimal( 10) NULL , [NotCFEtipo] smallint NULL , [NotCFESerie] varchar(2) NULL , [NotCFENumero] int NULL , [NotRptFchFirma] datetime NULL , [NotRptSecuencial] int NULL , [NotPdeCodigo] decimal( 10) NULL , [NotEntRutEmi] char(12) NULL , [NotDecimallHash] decimal( 20) NULL , [NotDecimallHash2] decimal( 20) NULL , PRIMARY KEY([NotSequencial]))  ", new string[0][]) ;
      }

      public void CreateTNUC019GTIN( )
      {
         // Adds CadIteGtinSeq to EmpRuc and CadIteCodigo, so one CadIteCodigo can hold several
         // GTIN rows.
         CreateTable("TNUC019GTIN", " CREATE TABLE [TNUC019GTIN] ([EmpRuc] char(12) NOT NULL , [CadIteCodigo] decimal( 10) NOT NULL , [CadIteGtinSeq] decimal( 10) NOT NULL , [CadIteGtinTipo] varchar(40) NULL , [CadIteGtinCod] varchar(100) NULL , PRIMARY KEY([EmpRuc], [CadIteCodigo], [CadIteGtinSeq]))  ", new string[0][]) ;
      }

      public void CreateTNUC026( )
      {
         // Keyed by PdeCodigo. PdeAtualizar is the only required column besides the key, and
         // PdeEstado and PdeEstadoOld are separate nullable smallints.
         CreateTable("TNUC026", " CREATE TABLE [TNUC026] ([PdeCodigo] decimal( 10) NOT NULL , [PdeFchHorSincOffline] datetime NULL , [PdeAtualizar] BIT NOT NULL , [PdeTimeoutBloqueio] smallint NULL , [PdeTimeout] smallint NULL , [PdeEmissaoOffline] varchar(1) NULL , [PdeDtaHraAtualizacao] datetime NULL , [PdeVersao] varchar(20) NULL , [PdeFalhaAtualizacao] BIT NULL , [PdeLmtAtualizacoes] smallint NULL , [PdeVerDados] decimal( 18) NULL , [PdeNETInstalado] varchar(150) NULL , [PdeSOInstalado] varchar(100) NULL , [PdeNomeMaquina] varchar(100) NULL , [PdeMacAddress] varchar(20) NULL , [PdeEstado] smallint NULL , [PdeIP] varchar(40) NULL , [PdeFchHorComunicacion] datetime NULL , [PdeApodo] varchar(200) NULL , [PdeMaxSincronizacion] decimal( 18) NULL , [PdeFchHorCambiado] datetime NULL , [PdeChvAcesso] varchar(100) NULL , [PdeFchHorCreacion] datetime NULL , [PdeFuncion] varchar(2) NULL , [PdeEstadoOld] smallint NULL , PRIMARY KEY([PdeCodigo]))  ", new string[0][]) ;
      }

      // The columns its SELECTs read: the companies of a device.
      public void CreateTNUC026Empresas( )
      {
         CreateTable("TNUC026Empresas", " CREATE TABLE [TNUC026Empresas] ([PdeCodigo] decimal( 10) NOT NULL , [EmpCodigo] decimal( 10) NOT NULL , [PdeFchHorEliminado] datetime NULL , PRIMARY KEY([PdeCodigo], [EmpCodigo]))  ", new string[0][]) ;
      }

      // TCoChaveParceiro and TCoModComercial: the partner and commercial model that pcfe169 and pnuc689's
      // siblings filter the counts on, typed as the FilTCo columns of TNUC039 that PNUC402 queues for them.
      public void CreateTNUC029( )
      {
         // TCoDadosIntegros is the only required column besides the key. TCoOrigem, TCoTipo and
         // TCoCantidad are text of up to 200 characters.
         CreateTable("TNUC029", " CREATE TABLE [TNUC029] ([TCoSequencial] decimal( 18) NOT NULL , [TCoAno] smallint NULL , [TCoMes] smallint NULL , [TCoRUC] char(12) NULL , [TCoCodDGISucursal] smallint NULL , [TCoOrigem] varchar(200) NULL , [TCoTipo] varchar(200) NULL , [TCoCantidad] varchar(200) NULL , [TCoDadosIntegros] BIT NOT NULL , [TCoSal] varchar(40) NULL , [TCoChaveParceiro] char(36) NULL , [TCoModComercial] varchar(80) NULL , PRIMARY KEY([TCoSequencial]))  ", new string[0][]) ;
      }

      // WLbWebCabRepCodigo, WLbWebLogoRepCodigo, WLbWebCodigo and WLbWebSincronizar as update step 101
      // (apupd101) adds them, and WLbVincularEmpresas ("S"/"N"): the columns pweb002's statements write.
      public void CreateTNUC030( )
      {
         // Only WLbCodigo, WLbChaveParceiro, WLbStatus and WLbAppDominio are required. The
         // WLb*Cor* columns are varchar(7), and WLbPorta is an int.
         CreateTable("TNUC030", " CREATE TABLE [TNUC030] ([WLbCodigo] decimal( 18) NOT NULL , [WLbChaveParceiro] varchar(40) NOT NULL , [WLbStatus] varchar(1) NOT NULL , [WLbAppDominio] varchar(100) NOT NULL , [WLbLogoRepCodigo] decimal( 10) NULL , [WLbCabRepCodigo] decimal( 10) NULL , [WLbCabCorLinha] varchar(7) NULL , [WLbCabCorTexto] varchar(7) NULL , [WLbMenuCorNormal] varchar(7) NULL , [WLbMenuCorSobre] varchar(7) NULL , [WLbMenuCorSelecionado] varchar(7) NULL , [WLbMenuCorTxtNormal] varchar(7) NULL , [WLbMenuCorTxtSelecionado] varchar(7) NULL , [WLbLogoRepTipo] smallint NULL , [WLbCabRepTipo] smallint NULL , [WlbImgLoginRepCodigo] decimal( 10) NULL , [WlbImgLoginRepTipo] smallint NULL , [WLbLinkAjuda] varchar(150) NULL , [WLbUsaLnkProprio] varchar(1) NULL , [WLbProtocolo] smallint NULL , [WLbPorta] int NULL , [WLbDireccion] varchar(300) NULL , [WLbIconRepCodigo] decimal( 10) NULL , [WLbIconRepTipo] smallint NULL , [WLbWebIconRepCodigo] decimal( 10) NULL , [WLbWebCabRepCodigo] decimal( 10) NULL , [WLbWebLogoRepCodigo] decimal( 10) NULL , [WLbWebCodigo] decimal( 18) NULL , [WLbWebSincronizar] BIT NULL , [WLbVincularEmpresas] varchar(1) NULL , PRIMARY KEY([WLbCodigo]))  ", new string[0][]) ;
      }

      public void CreateTNUC031( )
      {
         // Keyed by EmpCodigo and CExTpoProcesso, so each EmpCodigo keeps one row per
         // CExTpoProcesso value, with CExStatus required.
         CreateTable("TNUC031", " CREATE TABLE [TNUC031] ([EmpCodigo] decimal( 10) NOT NULL , [CExTpoProcesso] smallint NOT NULL , [CExStatus] smallint NOT NULL , [CExDtaHraInicio] datetime NULL , [CExDtaHraFim] datetime NULL , [CExMsgErro] varchar(1000) NULL , PRIMARY KEY([EmpCodigo], [CExTpoProcesso]))  ", new string[0][]) ;
      }

      public void CreateTNUC032( )
      {
         // Keyed by EmpRuc and PrmCodigo. PrmTipDocDsc allows at most 17 characters, and
         // PrmMigradoInHouse is a nullable BIT.
         CreateTable("TNUC032", " CREATE TABLE [TNUC032] ([EmpRuc] char(12) NOT NULL , [PrmCodigo] decimal( 10) NOT NULL , [PrmTipDocumento] smallint NULL , [PrmTipDocDsc] varchar(17) NULL , [PrmNroDocumento] varchar(20) NULL , [PrmRznSocial] varchar(150) NULL , [PrmCodPais] char(2) NULL , [PrmMigradoInHouse] BIT NULL , PRIMARY KEY([EmpRuc], [PrmCodigo]))  ", new string[0][]) ;
      }

      public void CreateTNUC033( )
      {
         // A single decimal(10) key with an optional CCEDescricao.
         CreateTable("TNUC033", " CREATE TABLE [TNUC033] ([CCECodigo] decimal( 10) NOT NULL , [CCEDescricao] varchar(100) NULL , PRIMARY KEY([CCECodigo]))  ", new string[0][]) ;
      }

      public void CreateTNUC035Lic( )
      {
         // TNUC035Lic and TNUC035Mail key on SocSequencial plus a year and month, so each keeps
         // one row per month. The two detail tables add a fourth key column so a month can hold
         // several rows.
         CreateTable("TNUC035Lic", " CREATE TABLE [TNUC035Lic] ([SocSequencial] decimal( 10) NOT NULL , [LicAno] smallint NOT NULL , [LicMes] smallint NOT NULL , [LicCantidad] decimal( 18) NOT NULL , [LicSucCantidad] decimal( 18) NULL , [LicCasPriCantidad] decimal( 18) NULL , PRIMARY KEY([SocSequencial], [LicAno], [LicMes]))  ", new string[0][]) ;
      }

      public void CreateTNUC035LicDetallado( )
      {
         // The fourth key column is the decimal(10) LicDetEmpCodigo; LicDetFechaActivacion is
         // required.
         CreateTable("TNUC035LicDetallado", " CREATE TABLE [TNUC035LicDetallado] ([SocSequencial] decimal( 10) NOT NULL , [LicAno] smallint NOT NULL , [LicMes] smallint NOT NULL , [LicDetEmpCodigo] decimal( 10) NOT NULL , [LicDetFechaActivacion] datetime NOT NULL , PRIMARY KEY([SocSequencial], [LicAno], [LicMes], [LicDetEmpCodigo]))  ", new string[0][]) ;
      }

      public void CreateTNUC035Mail( )
      {
         CreateTable("TNUC035Mail", " CREATE TABLE [TNUC035Mail] ([SocSequencial] decimal( 10) NOT NULL , [MailAno] smallint NOT NULL , [MailMes] smallint NOT NULL , [MailCantidad] decimal( 18) NOT NULL , PRIMARY KEY([SocSequencial], [MailAno], [MailMes]))  ", new string[0][]) ;
      }

      public void CreateTNUC035MailDetallado( )
      {
         // Here the fourth key column is the char(12) MailDetRUC, not a decimal code.
         CreateTable("TNUC035MailDetallado", " CREATE TABLE [TNUC035MailDetallado] ([SocSequencial] decimal( 10) NOT NULL , [MailAno] smallint NOT NULL , [MailMes] smallint NOT NULL , [MailDetRUC] char(12) NOT NULL , [MailDetFechaCambio] datetime NOT NULL , PRIMARY KEY([SocSequencial], [MailAno], [MailMes], [MailDetRUC]))  ", new string[0][]) ;
      }

      public void CreateTNUC037( )
      {
         // Keyed by CerDGISeq. CerDGIX509Certificate holds up to 5000 characters and, like
         // CerDGIFchVencimiento, must be given on insert.
         CreateTable("TNUC037", " CREATE TABLE [TNUC037] ([CerDGISeq] decimal( 10) NOT NULL , [CerDGITipo] smallint NOT NULL , [CerDGIRequerenteNome] varchar(100) NULL , [CerDGIRequerenteDoc] varchar(30) NULL , [CerDGIFchVencimiento] datetime NOT NULL , [CerDGIIssuerName] varchar(2000) NULL , [CerDGIX509Certificate] varchar(5000) NOT NULL , PRIMARY KEY([CerDGISeq]))  ", new string[0][]) ;
      }

      public void CreateTNUC038Uso( )
      {
         // A two-column key only: a row records that EmailSeq has that EmailUsoSMTP value.
         CreateTable("TNUC038Uso", " CREATE TABLE [TNUC038Uso] ([EmailSeq] decimal( 10) NOT NULL , [EmailUsoSMTP] smallint NOT NULL , PRIMARY KEY([EmailSeq], [EmailUsoSMTP]))  ", new string[0][]) ;
      }

      public void CreateTNUC039( )
      {
         // Every column except FilTCoChaveParceiro and FilTcoModComercial is required.
         // FilTCoOrigem is a single character, while TNUC029's TCoOrigem takes up to 200.
         CreateTable("TNUC039", " CREATE TABLE [TNUC039] ([FilTCoSequencial] decimal( 18) NOT NULL , [FilTCoAno] smallint NOT NULL , [FilTCoMes] smallint NOT NULL , [FilTCoRUC] char(12) NOT NULL , [FilTCoCodDGISucursal] smallint NOT NULL , [FilTCoOrigem] varchar(1) NOT NULL , [FilTCoTipo] smallint NOT NULL , [FilTCoAcao] smallint NOT NULL , [FilTCoChaveParceiro] char(36) NULL , [FilTcoModComercial] varchar(80) NULL , PRIMARY KEY([FilTCoSequencial]))  ", new string[0][]) ;
      }

      public void CreateTNUC041( )
      {
         // All columns are required. ProvIsGoogle and ProvIsMicrosoft are BIT, while ProvSSLSMTP,
         // ProvSSLPOP3 and ProvAutPOP3 are one-character varchar.
         CreateTable("TNUC041", " CREATE TABLE [TNUC041] ([ProvSequencial] decimal( 10) NOT NULL , [ProvNome] varchar(120) NOT NULL , [ProvHostSMTP] varchar(50) NOT NULL , [ProvPortaSMTP] smallint NOT NULL , [ProvSSLSMTP] varchar(1) NOT NULL , [ProvHostPOP3] varchar(50) NOT NULL , [ProvPortaPOP3] smallint NOT NULL , [ProvSSLPOP3] varchar(1) NOT NULL , [ProvAutPOP3] varchar(1) NOT NULL , [ProvMetodoAut] smallint NOT NULL , [ProvIsGoogle] BIT NOT NULL , [ProvIsMicrosoft] BIT NOT NULL , PRIMARY KEY([ProvSequencial]))  ", new string[0][]) ;
      }

      public void CreateTNUC042( )
      {
         // ProvSequencial repeats TNUC041's key as a plain required column, so many DomNome rows
         // can share one ProvSequencial value.
         CreateTable("TNUC042", " CREATE TABLE [TNUC042] ([DomSequencial] decimal( 10) NOT NULL , [ProvSequencial] decimal( 10) NOT NULL , [DomNome] varchar(120) NOT NULL , PRIMARY KEY([DomSequencial]))  ", new string[0][]) ;
      }

      public void CreateTNUC043( )
      {
         // One row per CotUIAno. CotUIValor is decimal(7,4), which leaves three integer digits, so
         // the largest value is 999.9999.
         CreateTable("TNUC043", " CREATE TABLE [TNUC043] ([CotUIAno] smallint NOT NULL , [CotUIValor] decimal( 7, 4) NOT NULL , PRIMARY KEY([CotUIAno]))  ", new string[0][]) ;
      }

      public void CreateTNUC044( )
      {
         // Keyed by EmpRuc and ModCFECod; ModCFEDatos is a nullable varchar(MAX).
         CreateTable("TNUC044", " CREATE TABLE [TNUC044] ([EmpRuc] char(12) NOT NULL , [ModCFECod] decimal( 10) NOT NULL , [ModCFETipo] smallint NULL , [ModCFEApodo] varchar(50) NULL , [ModCFEDatos] varchar(MAX) NULL , PRIMARY KEY([EmpRuc], [ModCFECod]))  ", new string[0][]) ;
      }

      public void CreateTNUC045( )
      {
         // The table is just its key: one row per ParEmail.
         CreateTable("TNUC045", " CREATE TABLE [TNUC045] ([ParEmail] varchar(100) NOT NULL , PRIMARY KEY([ParEmail]))  ", new string[0][]) ;
      }

      public void CreateTNUC046( )
      {
         // Keyed by the int CodRetCodigo; CodRetDescripcion and the BIT CodRetIsCreditoFiscal are
         // both required.
         CreateTable("TNUC046", " CREATE TABLE [TNUC046] ([CodRetCodigo] int NOT NULL , [CodRetDescripcion] varchar(80) NOT NULL , [CodRetIsCreditoFiscal] BIT NOT NULL , PRIMARY KEY([CodRetCodigo]))  ", new string[0][]) ;
      }

      public void CreateTNUC047( )
      {
         // Keyed by a varchar(10) TipCodSigla, with an optional description of up to 500
         // characters.
         CreateTable("TNUC047", " CREATE TABLE [TNUC047] ([TipCodSigla] varchar(10) NOT NULL , [TipCodDesc] varchar(500) NULL , PRIMARY KEY([TipCodSigla]))  ", new string[0][]) ;
      }

      public void CreateTNUC049( )
      {
         // Keyed by a uniqueidentifier MailID. MailImportDateTime, MailBucketName and
         // MailObjectKey are required; the rest may be null.
         CreateTable("TNUC049", " CREATE TABLE [TNUC049] ([MailID] uniqueidentifier NOT NULL , [MailImportDateTime] datetime NOT NULL , [MailBucketName] varchar(100) NOT NULL , [MailObjectKey] varchar(200) NOT NULL , [MailSender] varchar(200) NULL , [MailReceiver] varchar(200) NULL , [MailSubject] varchar(200) NULL , [MailRUC] varchar(12) NULL , [MailCFEtipo] smallint NULL , [MailCFESerie] varchar(2) NULL , [MailCFENumero] int NULL , [MailOrigin] smallint NULL , [MailImportStatus] smallint NULL , PRIMARY KEY([MailID]))  ", new string[0][]) ;
      }

      public void CreateTNUC049Attachments( )
      {
         // Adds MailSequential to MailID, so one TNUC049 row can have several rows here.
         CreateTable("TNUC049Attachments", " CREATE TABLE [TNUC049Attachments] ([MailID] uniqueidentifier NOT NULL , [MailSequential] decimal( 10) NOT NULL , [MailAttachmentName] varchar(100) NULL , [MailAttachmentExtension] varchar(40) NULL , PRIMARY KEY([MailID], [MailSequential]))  ", new string[0][]) ;
      }

      public void CreateTNUC050( )
      {
         // IntCodigo is the decimal(18) key. IntXML, IntTipo, IntIntentos and the CFE columns are
         // required, while ReqGUID and the company columns may be null.
         CreateTable("TNUC050", " CREATE TABLE [TNUC050] ([IntCodigo] decimal( 18) NOT NULL , [IntEmpCodigo] decimal( 10) NULL , [IntEmiEmpRuc] char(12) NULL , [IntRcpEmpRuc] char(12) NULL , [ReqGUID] uniqueidentifier NULL , [IntFchHoraCad] datetime NOT NULL , [IntAcaoIntercambio] char(1) NOT NULL , [IntWsvURL] varchar(1000) NULL , [IntTecnicoEmail] varchar(100) NULL , [IntIntentos] smallint NOT NULL , [IntXML] varchar(MAX) NOT NULL , [IntFilaIntercambioEstado] char(1) NOT NULL , [IntTipo] char(2) NOT NULL , [CFENumero] int NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFEtipo] smallint NOT NULL , [LogSequencial] decimal( 10) NULL , [IntNombreArchivo] varchar(100) NULL , [IntIdLote] decimal( 10) NULL , [IntFchHoraExec] datetime NULL , PRIMARY KEY([IntCodigo]))  ", new string[0][]) ;
      }

      public void CreateTWEB001( )
      {
         // Keyed by WebEmpRuc, WebCFETipo, WebCFESerie and WebCFENumero. WebEmpCodDGISucursal and
         // WebCFEFchEnvio are the only other required columns.
         CreateTable("TWEB001", " CREATE TABLE [TWEB001] ([WebEmpRuc] char(12) NOT NULL , [WebCFETipo] smallint NOT NULL , [WebCFESerie] varchar(2) NOT NULL , [WebCFENumero] int NOT NULL , [WebEmpCodDGISucursal] smallint NOT NULL , [WebEmpCodigo] decimal( 10) NULL , [WebCFEFchEmision] datetime NULL , [WebCFEFchEnvio] datetime NOT NULL , [WebCFERcpRazSocial] varchar(150) NULL , [WebCFETotMntPagar] decimal( 18, 2) NULL , [WebCFEEstado] smallint NULL , [WebCFEProcesamiento] smallint NULL , [WebCFECodSeguridad] varchar(6) NULL , [WebCFEOrigem] smallint NULL , [WebCFEPublicar] BIT NULL , [WebCFENSU] decimal( 10) NULL , [WebCFEXMLEE] varchar(MAX) NULL , [WebCFEDatos] varchar(MAX) NULL , PRIMARY KEY([WebEmpRuc], [WebCFETipo], [WebCFESerie], [WebCFENumero]))  ", new string[0][]) ;
      }

      // The columns of the trigger that pwiz003 writes: documents counted per month, company, branch and type.
      public void CreateTWEB002( )
      {
         // TotCFECantidad is a required decimal(10); the five other columns form the key, so each
         // combination holds one count.
         CreateTable("TWEB002", " CREATE TABLE [TWEB002] ([TotCFEAno] smallint NOT NULL , [TotCFEMes] smallint NOT NULL , [TotCFEEmpRUC] char(12) NOT NULL , [TotCFEEmpCodDGISucursal] smallint NOT NULL , [TotCFETipo] smallint NOT NULL , [TotCFECantidad] decimal( 10) NOT NULL , PRIMARY KEY([TotCFEAno], [TotCFEMes], [TotCFEEmpRUC], [TotCFEEmpCodDGISucursal], [TotCFETipo]))  ", new string[0][]) ;
      }

      /// <summary>
      /// Creates the table as the other Create blocks do: when the CREATE fails, whatever holds the
      /// name (a table, a view, then a function) is dropped and the CREATE runs again. Then each
      /// index {name, columns, "UNIQUE " or ""} is created, dropped and re-created when it exists.
      /// </summary>
      private void CreateTable( string table ,
                                string createStatement ,
                                string[][] indexes )
      {
         // Only the first CREATE is guarded: on any failure the catch clears the name before a
         // second attempt.
         try
         {
            ExecuteDDL(createStatement, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK) ;
         }
         catch
         {
            try
            {
               // An existing table loses its rows here; the CREATE that follows builds it empty.
               ExecuteDDL(" DROP TABLE [" + table + "] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK) ;
            }
            catch
            {
               try
               {
                  // Reached only when DROP TABLE fails, for the case where a view holds the name.
                  ExecuteDDL(" DROP VIEW [" + table + "] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK) ;
               }
               catch
               {
                  try
                  {
                     // GX_MASKNOTFOUND keeps a missing function from raising, and the empty catch
                     // swallows any other error, so control always reaches the second CREATE.
                     ExecuteDDL(" DROP FUNCTION [" + table + "] ", GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK) ;
                  }
                  catch
                  {
                  }
               }
            }
            // Unguarded: if this CREATE also fails, the exception leaves CreateTable and no index
            // is built.
            ExecuteDDL(createStatement, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK) ;
         }
         // An empty array, which most blocks pass, skips this loop entirely.
         foreach ( string[] index in indexes )
         {
            // index[2] must end in a space when it is not empty. "UNIQUE " gives CREATE UNIQUE
            // NONCLUSTERED INDEX, while "UNIQUE" would run the two words together.
            string createIndex = " CREATE " + index[2] + "NONCLUSTERED INDEX [" + index[0] + "] ON [" + table + "] (" + index[1] + ") " ;
            try
            {
               ExecuteDDL(createIndex, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK) ;
            }
            catch
            {
               // Drops the index of the same name on this table, with a missing index masked, so
               // the retry below can create it again. A second failure propagates to the caller.
               ExecuteDDL(" DROP INDEX [" + index[0] + "] ON [" + table + "] ", GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK) ;
               ExecuteDDL(createIndex, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK) ;
            }
         }
      }

      private void ExecuteDDL( string cmdBuffer ,
                               GxErrorMask errorMask )
      {
         // Each call replaces RGZ with a new command on the default data store's connection, so
         // RGZ only ever holds the last statement run.
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = errorMask ;
         RGZ.ExecuteStmt() ;
         // Drop runs only when ExecuteStmt returns; an exception from ExecuteStmt skips it and
         // goes up to CreateTable's catch.
         RGZ.Drop() ;
      }

   }

}
