/*
 * Builds a set of SQL Server tables, and for two of them secondary indexes, as part of a database
 * reorganization; each statement runs through a new GxCommand stored in the shared RGZ field
 * against the dsDefault data store. Every table method first tries CREATE TABLE; if that throws,
 * it tries DROP TABLE, then DROP VIEW, then DROP FUNCTION, moving on only when the previous drop
 * threw and ignoring a failure of the last, and then runs the same CREATE TABLE again. Index
 * creation follows a shorter create, drop, create-again pattern with no fallback chain. The
 * methods do not call one another, and a failure of any retry statement leaves the method as an
 * exception.
 */
using GeneXus.Data.ADO;
using GeneXus.DataAccess;
using GeneXus.Utils;
using GeneXus.Resources;
namespace GeneXus.Programs {
   public partial class reorg : GeneXus.Reorg.GXReorganization {
      /// <summary>
      /// Creates TNUC006 with a three-column primary key and then two nonclustered indexes; the
      /// index steps run only after the table step returns, so if the table cannot be created even
      /// after the cleanup chain, the exception leaves the method before any index is attempted.
      /// </summary>
      public void CreateTNUC006( )
      {
         string sSQLStmt;
         // First attempt: when it succeeds, the whole catch branch, including the cleanup chain
         // and the retry, is skipped.
         try
         {
            // decimal( 10) has no scale, so PerCodigo holds whole numbers of at most ten digits,
            // e.g. 9999999999 fits but 10000000000 is rejected; the four Per* flags are smallint,
            // range -32768 to 32767. This text must match the retry statement in the catch branch,
            // or the two paths build different tables.
            sSQLStmt = " CREATE TABLE [TNUC006] ([EmpRuc] char(12) NOT NULL , [SisObjNome] varchar(100) NOT NULL , [PerCodigo] decimal( 10) NOT NULL , [PerAlterar] smallint NOT NULL , [PerIncluir] smallint NOT NULL , [PerExcluir] smallint NOT NULL , [PerConsultar] smallint NOT NULL , PRIMARY KEY([EmpRuc], [SisObjNome], [PerCodigo]))  ";
            // RGZ is a field of the class rather than a local, so every statement overwrites the
            // command built by the one before it.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
            // Every CREATE, DROP TABLE and DROP VIEW statement here uses this GX_NOMASK plus
            // GX_MASKLOOPLOCK mask; only the DROP FUNCTION and DROP INDEX steps swap GX_NOMASK for
            // GX_MASKNOTFOUND.
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // The name may already be held by a table, a view or a function, so each DROP form is
            // tried in turn and the next one runs only when the previous one threw.
            try
            {
               // DROP TABLE discards any rows already stored under this name, so the recovery path
               // always ends with an empty table.
               sSQLStmt = " DROP TABLE [TNUC006] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  // Reached only when DROP TABLE threw, for instance because the name belongs to a
                  // view rather than a table.
                  sSQLStmt = " DROP VIEW [TNUC006] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // Last cleanup form; its exception is swallowed by the empty catch below, so
                     // execution reaches the second CREATE even when nothing could be dropped.
                     sSQLStmt = " DROP FUNCTION [TNUC006] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Runs after the cleanup chain whichever drop succeeded, or none did; it has no catch
            // of its own, so a second failure propagates to the caller and the index steps are
            // skipped.
            sSQLStmt = " CREATE TABLE [TNUC006] ([EmpRuc] char(12) NOT NULL , [SisObjNome] varchar(100) NOT NULL , [PerCodigo] decimal( 10) NOT NULL , [PerAlterar] smallint NOT NULL , [PerIncluir] smallint NOT NULL , [PerExcluir] smallint NOT NULL , [PerConsultar] smallint NOT NULL , PRIMARY KEY([EmpRuc], [SisObjNome], [PerCodigo]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Index creation runs the same way whether the table came from the first CREATE or from
         // the retry.
         try
         {
            // ITNUC0061 covers (EmpRuc, PerCodigo), the same column pair and types, char(12) and
            // decimal( 10), that form the primary key of TNUC005; the primary key here puts
            // SisObjNome between them, so this index gives a direct path for lookups on that pair.
            sSQLStmt = " CREATE NONCLUSTERED INDEX [ITNUC0061] ON [TNUC006] ([EmpRuc] ,[PerCodigo] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Treats the failure as an existing index of the same name: it is dropped and
            // recreated. Unlike the table branch there is no view or function fallback and no
            // inner try, so any failure here or in the recreate leaves the method.
            sSQLStmt = " DROP INDEX [ITNUC0061] ON [TNUC006] ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sSQLStmt = " CREATE NONCLUSTERED INDEX [ITNUC0061] ON [TNUC006] ([EmpRuc] ,[PerCodigo] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // ITNUC0062 indexes SisObjNome alone; as the middle column of the composite key, it
            // cannot be sought through the primary key without a value for EmpRuc.
            sSQLStmt = " CREATE NONCLUSTERED INDEX [ITNUC0062] ON [TNUC006] ([SisObjNome] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Same drop-then-recreate recovery as for ITNUC0061: the drop uses the GX_MASKNOTFOUND
            // mask, the recreate the ordinary one.
            sSQLStmt = " DROP INDEX [ITNUC0062] ON [TNUC006] ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sSQLStmt = " CREATE NONCLUSTERED INDEX [ITNUC0062] ON [TNUC006] ([SisObjNome] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates TNUC005 with the same create, cleanup chain and recreate sequence as
      /// CreateTNUC006, but defines no secondary index.
      /// </summary>
      public void CreateTNUC005( )
      {
         string sSQLStmt;
         try
         {
            // Primary key (EmpRuc, PerCodigo) allows one row per pair. PerWebSincronizar is BIT
            // NOT NULL, so every insert must give 0 or 1, and PerChaveSocio is the only nullable
            // column. EmpRuc is char(12), so a nine-character value is stored padded with three
            // trailing spaces.
            sSQLStmt = " CREATE TABLE [TNUC005] ([EmpRuc] char(12) NOT NULL , [PerCodigo] decimal( 10) NOT NULL , [PerNome] varchar(120) NOT NULL , [PerWebSincronizar] BIT NOT NULL , [PerChaveSocio] varchar(40) NULL , PRIMARY KEY([EmpRuc], [PerCodigo]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Entered on any exception from the first CREATE, not only when the name is taken; the
            // recovery drops whatever exists and rebuilds the table empty.
            try
            {
               sSQLStmt = " DROP TABLE [TNUC005] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  sSQLStmt = " DROP VIEW [TNUC005] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // A failure of this last drop is ignored, and control still reaches the
                     // recreate below.
                     sSQLStmt = " DROP FUNCTION [TNUC005] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Must match the first CREATE; an exception here is not caught and ends the method.
            sSQLStmt = " CREATE TABLE [TNUC005] ([EmpRuc] char(12) NOT NULL , [PerCodigo] decimal( 10) NOT NULL , [PerNome] varchar(120) NOT NULL , [PerWebSincronizar] BIT NOT NULL , [PerChaveSocio] varchar(40) NULL , PRIMARY KEY([EmpRuc], [PerCodigo]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates TCBD003 with the same sequence; it is keyed by CBDEmpCodigo and CBDAnulacionSec
      /// instead of EmpRuc and has no secondary index.
      /// </summary>
      public void CreateTCBD003( )
      {
         string sSQLStmt;
         try
         {
            // Both key columns are decimal( 10) whole numbers. CBDAnulacionNumeroInicial is a
            // required int, up to 2147483647, while CBDAnulacionNumeroFinal may be NULL; no
            // constraint ties the two, so a final number below the initial one is accepted.
            // CBDAnulacionSerie is varchar(2), so a three-character value does not fit.
            sSQLStmt = " CREATE TABLE [TCBD003] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDAnulacionSec] decimal( 10) NOT NULL , [CBDAnulacionTipo] smallint NOT NULL , [CBDAnulacionSerie] varchar(2) NOT NULL , [CBDAnulacionNumeroInicial] int NOT NULL , [CBDAnulacionNumeroFinal] int NULL , [CBDAnulacionStatus] varchar(1) NULL , [CBDAnulacionMensaje] varchar(1000) NULL , PRIMARY KEY([CBDEmpCodigo], [CBDAnulacionSec]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Cleanup chain in the same order as the other table methods: table, then view, then
            // function.
            try
            {
               sSQLStmt = " DROP TABLE [TCBD003] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  sSQLStmt = " DROP VIEW [TCBD003] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // Whatever this step throws is discarded by the empty catch, and the recreate
                     // runs next.
                     sSQLStmt = " DROP FUNCTION [TCBD003] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Retry of the same definition; a change to the columns has to be made in both CREATE
            // strings of this method.
            sSQLStmt = " CREATE TABLE [TCBD003] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDAnulacionSec] decimal( 10) NOT NULL , [CBDAnulacionTipo] smallint NOT NULL , [CBDAnulacionSerie] varchar(2) NOT NULL , [CBDAnulacionNumeroInicial] int NOT NULL , [CBDAnulacionNumeroFinal] int NULL , [CBDAnulacionStatus] varchar(1) NULL , [CBDAnulacionMensaje] varchar(1000) NULL , PRIMARY KEY([CBDEmpCodigo], [CBDAnulacionSec]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates TNUC023, the smallest table here, with no index beyond its primary key.
      /// </summary>
      public void CreateTNUC023( )
      {
         string sSQLStmt;
         try
         {
            // PaisCodigo char(2) is the whole key, so each two-character code appears once; a
            // one-character value is padded with a space, and SQL Server ignores trailing spaces
            // when comparing, so 'A' and 'A ' count as the same key.
            sSQLStmt = " CREATE TABLE [TNUC023] ([PaisCodigo] char(2) NOT NULL , [PaisDescricao] varchar(100) NOT NULL , PRIMARY KEY([PaisCodigo]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Same fallback chain; a failure at every drop still leads to the recreate below.
            try
            {
               sSQLStmt = " DROP TABLE [TNUC023] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  sSQLStmt = " DROP VIEW [TNUC023] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     sSQLStmt = " DROP FUNCTION [TNUC023] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Uncaught recreate: if it throws, the exception reaches the caller.
            sSQLStmt = " CREATE TABLE [TNUC023] ([PaisCodigo] char(2) NOT NULL , [PaisDescricao] varchar(100) NOT NULL , PRIMARY KEY([PaisCodigo]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates TNUC007RUT and then its one secondary index ITNUC007RUT1; the index step runs only
      /// if the table step returned normally.
      /// </summary>
      public void CreateTNUC007RUT( )
      {
         string sSQLStmt;
         try
         {
            // Keyed by EmpRuc alone, so one row per value. Many columns are NOT NULL with no
            // DEFAULT, among them EmpEmlEntAuthMethod, EmpEmailTimeout, RutWebSincronizar,
            // EmpRazSocial, EmpSite, EmpVldNumReferencia, EmpStatus, the four EmpEmision* BIT
            // columns and the Estado, IsGoogle and IsOAuth columns, so every insert must supply
            // them. The varchar(MAX) columns have no length cap; the other varchar sizes do, e.g.
            // EmpEmailNombreRemetente holds at most 30 characters.
            sSQLStmt = " CREATE TABLE [TNUC007RUT] ([EmpRuc] char(12) NOT NULL , [EmpResNumero] decimal( 10) NULL , [EmpResAno] smallint NULL , [EmpEmailUser] varchar(100) NULL , [EmpEmailSenha] varchar(250) NULL , [EmpEmailHost] varchar(100) NULL , [EmpEmailSSL] varchar(1) NULL , [EmpEmailAutentica] varchar(1) NULL , [EmpEmailPort] int NULL , [EmpEmlEntUser] varchar(100) NULL , [EmpEmlEntSenha] varchar(250) NULL , [EmpEmlEntHost] varchar(100) NULL , [EmpEmlEntSSL] varchar(1) NULL , [EmpEmlEntAutentica] varchar(1) NULL , [EmpEmlEntPort] int NULL , [EmpEmailRemetente] varchar(100) NULL , [EmpEmailResponsavelRUT] varchar(300) NULL , [EmpGirMonEmissor] varchar(60) NULL , [EmpEsqCodigo] decimal( 10) NULL , [EmpEmlEntGravar] varchar(1) NULL , [EmpEmlEntDirGravar] varchar(500) NULL , [EmpEmailArchivos] smallint NULL , [EmpEmlEntAuthMethod] smallint NOT NULL , [EmpEmailTimeout] decimal( 18) NOT NULL , [RutWebSincronizar] BIT NOT NULL , [RutResFchHorCambiado] datetime NULL , [EmpRazSocial] varchar(150) NOT NULL , [EmpSite] varchar(300) NOT NULL , [EmpEmlAssCFEEntEmpresas] varchar(500) NULL , [EmpEmlTplCFEEntEmpresas] varchar(MAX) NULL , [EmpEmlAssCFERepImpresa] varchar(500) NULL , [EmpEmlTplCFERepImpresa] varchar(MAX) NULL , [EmpEmlAssCFEXMLPDF] varchar(500) NULL , [EmpEmlTplCFEXMLPDF] varchar(MAX) NULL , [EmpEmlAssAcsRecibo] varchar(500) NULL , [EmpEmlTplAcsRecibo] varchar(MAX) NULL , [EmpEmlAssAceptacion] varchar(500) NULL , [EmpEmlTplAceptacion] varchar(MAX) NULL , [EmpEmlAssAnulacion] varchar(500) NULL , [EmpEmlTplAnulacion] varchar(MAX) NULL , [EmpVldNumReferencia] varchar(1) NOT NULL , [EmpStatus] smallint NOT NULL , [EmpCFERecConfirmacao] smallint NULL , [EmpEmlQtdDownload] decimal( 10) NULL , [EmpContriExonerado] varchar(1) NULL , [EmpNormaExoneracion] varchar(40) NULL , [EmpIvaAlDia] varchar(1)  NULL , [EmpVOCChave] varchar(100) NULL , [EmpVerDados] decimal( 18) NULL , [EmpResMes] smallint NULL , [EmpResDia] smallint NULL , [EmpRutMigradoInHouse] BIT NULL , [EmpEmisionDigitacion] BIT NOT NULL , [EmpEmisionWS] BIT NOT NULL , [EmpEmisionConector] BIT NOT NULL , [EmpEmisionBD] BIT NOT NULL , [EmpEmailEstado] varchar(1) NOT NULL , [EmpEmailIsGoogle] BIT NOT NULL , [EmpEmailIsOAuth] BIT NOT NULL , [EmpEmlEstado] varchar(1) NOT NULL , [EmpEmlIsGoogle] BIT NOT NULL , [EmpEmlIsOAuth] BIT NOT NULL , [EmpEmailAuthContaSeq] decimal( 18) NULL , [EmpEmlAuthContaSeq] decimal( 18) NULL , [EmpEmlTplPDFRecibo] varchar(MAX) NULL , [EmpEmlTplXMLPDFRecibo] varchar(MAX) NULL , [EmpEmlAssXMLPDFRecibo] varchar(500) NULL , [EmpEmlAssPDFRecibo] varchar(500) NULL , [EmpEmlTplXMLRecibo] varchar(MAX) NULL , [EmpEmlAssXMLRecibo] varchar(500) NULL , [EmpEmlEntMailKitAuth] smallint NULL , [EmpEmailNombreRemetente] varchar(30) NULL , [EmpNotificaOtroCAE] varchar(1) NULL , [EmpDorraviaMailNomeEmitente] varchar(150) NULL , [EmpEmailAutenticaServer] varchar(1) NULL , [EmpInterEnvEmail] varchar(1) NULL , PRIMARY KEY([EmpRuc])) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Cleanup chain as in the other methods; a successful DROP TABLE loses every stored
            // row.
            try
            {
               sSQLStmt = " DROP TABLE [TNUC007RUT] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  sSQLStmt = " DROP VIEW [TNUC007RUT] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     sSQLStmt = " DROP FUNCTION [TNUC007RUT] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Second copy of the long definition; it must stay identical to the first, column for
            // column, or the retry path builds a different table.
            sSQLStmt = " CREATE TABLE [TNUC007RUT] ([EmpRuc] char(12) NOT NULL , [EmpResNumero] decimal( 10) NULL , [EmpResAno] smallint NULL , [EmpEmailUser] varchar(100) NULL , [EmpEmailSenha] varchar(250) NULL , [EmpEmailHost] varchar(100) NULL , [EmpEmailSSL] varchar(1) NULL , [EmpEmailAutentica] varchar(1) NULL , [EmpEmailPort] int NULL , [EmpEmlEntUser] varchar(100) NULL , [EmpEmlEntSenha] varchar(250) NULL , [EmpEmlEntHost] varchar(100) NULL , [EmpEmlEntSSL] varchar(1) NULL , [EmpEmlEntAutentica] varchar(1) NULL , [EmpEmlEntPort] int NULL , [EmpEmailRemetente] varchar(100) NULL , [EmpEmailResponsavelRUT] varchar(300) NULL , [EmpGirMonEmissor] varchar(60) NULL , [EmpEsqCodigo] decimal( 10) NULL , [EmpEmlEntGravar] varchar(1) NULL , [EmpEmlEntDirGravar] varchar(500) NULL , [EmpEmailArchivos] smallint NULL , [EmpEmlEntAuthMethod] smallint NOT NULL , [EmpEmailTimeout] decimal( 18) NOT NULL , [RutWebSincronizar] BIT NOT NULL , [RutResFchHorCambiado] datetime NULL , [EmpRazSocial] varchar(150) NOT NULL , [EmpSite] varchar(300) NOT NULL , [EmpEmlAssCFEEntEmpresas] varchar(500) NULL , [EmpEmlTplCFEEntEmpresas] varchar(MAX) NULL , [EmpEmlAssCFERepImpresa] varchar(500) NULL , [EmpEmlTplCFERepImpresa] varchar(MAX) NULL , [EmpEmlAssCFEXMLPDF] varchar(500) NULL , [EmpEmlTplCFEXMLPDF] varchar(MAX) NULL , [EmpEmlAssAcsRecibo] varchar(500) NULL , [EmpEmlTplAcsRecibo] varchar(MAX) NULL , [EmpEmlAssAceptacion] varchar(500) NULL , [EmpEmlTplAceptacion] varchar(MAX) NULL , [EmpEmlAssAnulacion] varchar(500) NULL , [EmpEmlTplAnulacion] varchar(MAX) NULL , [EmpVldNumReferencia] varchar(1) NOT NULL , [EmpStatus] smallint NOT NULL , [EmpCFERecConfirmacao] smallint NULL , [EmpEmlQtdDownload] decimal( 10) NULL , [EmpContriExonerado] varchar(1) NULL , [EmpNormaExoneracion] varchar(40) NULL , [EmpIvaAlDia] varchar(1)  NULL , [EmpVOCChave] varchar(100) NULL , [EmpVerDados] decimal( 18) NULL , [EmpResMes] smallint NULL , [EmpResDia] smallint NULL , [EmpRutMigradoInHouse] BIT NULL , [EmpEmisionDigitacion] BIT NOT NULL , [EmpEmisionWS] BIT NOT NULL , [EmpEmisionConector] BIT NOT NULL , [EmpEmisionBD] BIT NOT NULL , [EmpEmailEstado] varchar(1) NOT NULL , [EmpEmailIsGoogle] BIT NOT NULL , [EmpEmailIsOAuth] BIT NOT NULL , [EmpEmlEstado] varchar(1) NOT NULL , [EmpEmlIsGoogle] BIT NOT NULL , [EmpEmlIsOAuth] BIT NOT NULL , [EmpEmailAuthContaSeq] decimal( 18) NULL , [EmpEmlAuthContaSeq] decimal( 18) NULL , [EmpEmlTplPDFRecibo] varchar(MAX) NULL , [EmpEmlTplXMLPDFRecibo] varchar(MAX) NULL , [EmpEmlAssXMLPDFRecibo] varchar(500) NULL , [EmpEmlAssPDFRecibo] varchar(500) NULL , [EmpEmlTplXMLRecibo] varchar(MAX) NULL , [EmpEmlAssXMLRecibo] varchar(500) NULL , [EmpEmlEntMailKitAuth] smallint NULL , [EmpEmailNombreRemetente] varchar(30) NULL , [EmpNotificaOtroCAE] varchar(1) NULL , [EmpDorraviaMailNomeEmitente] varchar(150) NULL , [EmpEmailAutenticaServer] varchar(1) NULL , [EmpInterEnvEmail] varchar(1) NULL , PRIMARY KEY([EmpRuc])) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs after either table path; if the recreate above threw, this is never reached.
         try
         {
            // EmpEsqCodigo is a nullable decimal( 10); the index is not declared UNIQUE, so many
            // rows may share a value, NULL included.
            sSQLStmt = " CREATE NONCLUSTERED INDEX [ITNUC007RUT1] ON [TNUC007RUT] ([EmpEsqCodigo] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Drop and rebuild with no further fallback; exceptions from these two statements are
            // not caught in this method.
            sSQLStmt = " DROP INDEX [ITNUC007RUT1] ON [TNUC007RUT] ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            sSQLStmt = " CREATE NONCLUSTERED INDEX [ITNUC007RUT1] ON [TNUC007RUT] ([EmpEsqCodigo] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates TNUC022 with the same create, cleanup chain and recreate sequence, and no
      /// secondary index.
      /// </summary>
      public void CreateTNUC022( )
      {
         string sSQLStmt;
         try
         {
            // Primary key (TarEmpCodigo, TarTipo) gives one row per pair. TarIniciarEm is a
            // required datetime while TarUltExecucao may be NULL; TarQtdLote is smallint, capped
            // at 32767, and the other counters are decimal( 10), up to 9999999999. TarAtiva and
            // TarAtivaOld are single-character varchar(1) columns, only the first required.
            sSQLStmt = " CREATE TABLE [TNUC022] ([TarEmpCodigo] decimal( 10) NOT NULL , [TarTipo] smallint NOT NULL , [TarAtiva] varchar(1) NOT NULL , [TarIntervalo] decimal( 10) NOT NULL , [TarUltExecucao] datetime NULL , [TarIniciarEm] datetime NOT NULL , [TarTipExecucao] smallint NOT NULL , [TarAtivaOld] varchar(1) NULL , [TarQtdExecucao] decimal( 10) NULL , [TarQtdLote] smallint NULL , [TarConfQtdIntentos] decimal( 10) NULL , [TarUltimoEmpCodigo] decimal( 10) NULL , PRIMARY KEY([TarEmpCodigo], [TarTipo]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Cleanup chain: table, view, function, each tried only if the previous one threw.
            try
            {
               sSQLStmt = " DROP TABLE [TNUC022] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  sSQLStmt = " DROP VIEW [TNUC022] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     sSQLStmt = " DROP FUNCTION [TNUC022] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Repeats the definition above; an exception here ends the method.
            sSQLStmt = " CREATE TABLE [TNUC022] ([TarEmpCodigo] decimal( 10) NOT NULL , [TarTipo] smallint NOT NULL , [TarAtiva] varchar(1) NOT NULL , [TarIntervalo] decimal( 10) NOT NULL , [TarUltExecucao] datetime NULL , [TarIniciarEm] datetime NOT NULL , [TarTipExecucao] smallint NOT NULL , [TarAtivaOld] varchar(1) NULL , [TarQtdExecucao] decimal( 10) NULL , [TarQtdLote] smallint NULL , [TarConfQtdIntentos] decimal( 10) NULL , [TarUltimoEmpCodigo] decimal( 10) NULL , PRIMARY KEY([TarEmpCodigo], [TarTipo]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sSQLStmt, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

   }

}
