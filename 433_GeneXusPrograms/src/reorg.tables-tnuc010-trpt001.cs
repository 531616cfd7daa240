/*
 * Creates five database tables, and secondary indexes for two of them, by sending fixed SQL Server
 * DDL strings (bracketed names, NONCLUSTERED, MAX lengths) through GxCommand objects on the
 * dsDefault store. Each method first tries CREATE TABLE. If that throws, it tries to free the name
 * by dropping a table, then a view, then a function, each only if the one before failed. It then
 * issues the same CREATE again, with no try around it. Index steps come after the table step
 * because they name it, and each follows a smaller create, drop on failure, create again pattern.
 * All statements go through the shared RGZ field, which is rebuilt and dropped per statement, and
 * none of these methods calls another.
 */
namespace GeneXus.Programs {
   public partial class reorg : GeneXus.Reorg.GXReorganization
   {
         /// <summary>
         /// Leaves TNUC010 with a one-column key on LogSequencial, then builds three nonclustered
         /// indexes on it. If the first CREATE fails, the object holding the name is dropped and
         /// the table is built again, so no rows survive from an earlier object of that name. An
         /// exception from the second CREATE or from any index rebuild leaves the method and skips
         /// every step after it.
         /// </summary>
         public void CreateTNUC010( )
         {
            // Overwritten before every command, so at any point it holds the SQL of the statement
            // most recently built.
            string cmdBuffer = "" ;
            try
            {
            // Twelve NOT NULL columns and eight nullable ones. decimal( 10) has precision 10 and
            // scale 0, so LogSequencial takes whole numbers of up to ten digits: 9999999999 fits
            // and 10000000000 does not. LogErrDescricao allows up to 5000 characters.
            cmdBuffer=" CREATE TABLE [TNUC010] ([LogSequencial] decimal( 10) NOT NULL , [LogCFETipo] smallint NOT NULL , [LogCFENro] int NOT NULL , [LogCFESerie] varchar(2) NOT NULL , [LogLotCodigo] decimal( 10) NOT NULL , [LogCAECodigo] decimal( 10) NOT NULL , [LogOrigem] smallint NOT NULL , [LogErrCodigo] smallint NOT NULL , [LogErrDescricao] varchar(5000) NOT NULL , [LogDtaHora] datetime NOT NULL , [LogObj] varchar(100) NOT NULL , [LogTipo] smallint NOT NULL , [EmpCodigo] decimal( 10) NULL , [LogRuc] char(12) NULL , [LogRptDtaAssinatura] datetime NULL , [LogRptSeq] int NULL , [LogUidThread] decimal( 10) NULL , [LogNomMaquina] varchar(200) NULL , [LogQtdMemoria] decimal( 18) NULL , [LogSesId] varchar(40) NULL , PRIMARY KEY([LogSequencial]))  " ;
            // A fresh command is built for every statement in this file, always on dsDefault.Db
            // and always with the same trailing constructor arguments.
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
            // GX_NOMASK with GX_MASKLOOPLOCK is the mask for every CREATE and for DROP TABLE and
            // DROP VIEW. Only DROP FUNCTION and DROP INDEX swap GX_NOMASK for GX_MASKNOTFOUND.
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            // The catch below has no exception type, so any exception raised here sends control to
            // the cleanup chain, whatever its cause.
            RGZ.ExecuteStmt() ;
            // Drop releases this command once it has run. RGZ is then reassigned for the next
            // statement, so no command outlives its own step.
            RGZ.Drop() ;
            }
            catch
            {
               // Each DROP runs only if the one before it threw. So at most one of table, view or
               // function is removed before the name is used again.
               try
               {
               // If this succeeds, the view and function attempts are skipped and control goes
               // straight to the second CREATE.
               cmdBuffer=" DROP TABLE [TNUC010] " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
               }
               catch
               {
                  try
                  {
                  // Reached only when DROP TABLE threw, for example because the name belongs to an
                  // object that is not a table.
                  cmdBuffer=" DROP VIEW [TNUC010] " ;
                  RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop() ;
                  }
                  catch
                  {
                     try
                     {
                     // Last fallback. Its empty catch swallows any failure, so the second CREATE
                     // below runs even when none of the three drops worked.
                     cmdBuffer=" DROP FUNCTION [TNUC010] " ;
                     RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
                     // The one drop in this chain that uses GX_MASKNOTFOUND in place of GX_NOMASK.
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt() ;
                     RGZ.Drop() ;
                     }
                     catch
                     {
                     }
                  }
               }
               // Second attempt, outside any try. If the name still cannot be used, the exception
               // leaves CreateTNUC010 and no index is built. The column list must stay identical
               // to the first CREATE, or the two paths would produce different tables.
               cmdBuffer=" CREATE TABLE [TNUC010] ([LogSequencial] decimal( 10) NOT NULL , [LogCFETipo] smallint NOT NULL , [LogCFENro] int NOT NULL , [LogCFESerie] varchar(2) NOT NULL , [LogLotCodigo] decimal( 10) NOT NULL , [LogCAECodigo] decimal( 10) NOT NULL , [LogOrigem] smallint NOT NULL , [LogErrCodigo] smallint NOT NULL , [LogErrDescricao] varchar(5000) NOT NULL , [LogDtaHora] datetime NOT NULL , [LogObj] varchar(100) NOT NULL , [LogTipo] smallint NOT NULL , [EmpCodigo] decimal( 10) NULL , [LogRuc] char(12) NULL , [LogRptDtaAssinatura] datetime NULL , [LogRptSeq] int NULL , [LogUidThread] decimal( 10) NULL , [LogNomMaquina] varchar(200) NULL , [LogQtdMemoria] decimal( 18) NULL , [LogSesId] varchar(40) NULL , PRIMARY KEY([LogSequencial]))  " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
            }
            try
            {
            // Not declared UNIQUE, so duplicate key combinations are allowed. Its leading column
            // is EmpCodigo, so filters on EmpCodigo (alone or with the following columns) can seek
            // this index; a filter on LogCFENro alone cannot use that order.
            cmdBuffer=" CREATE NONCLUSTERED INDEX [UTNUC0101] ON [TNUC010] ([EmpCodigo] ,[LogCFETipo] ,[LogCFESerie] ,[LogCFENro] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop() ;
            }
            catch
            {
               // On any CREATE failure, such as an index of this name already present, the index
               // is dropped and rebuilt. These steps have no try of their own, so an exception
               // from the drop or the rebuild leaves the method and the later indexes are not
               // made.
               cmdBuffer=" DROP INDEX [UTNUC0101] ON [TNUC010] " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
               // Same text as the first attempt, so both paths leave the same index definition.
               cmdBuffer=" CREATE NONCLUSTERED INDEX [UTNUC0101] ON [TNUC010] ([EmpCodigo] ,[LogCFETipo] ,[LogCFESerie] ,[LogCFENro] ) " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
            }
            try
            {
            // LogRuc is nullable char(12), and char pads shorter values with spaces to 12
            // characters; a two-character value is stored with ten trailing spaces.
            cmdBuffer=" CREATE NONCLUSTERED INDEX [ITNUC0102] ON [TNUC010] ([LogRuc] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop() ;
            }
            catch
            {
               // Same drop-then-rebuild recovery as the index before it, and it also stops the
               // method on failure.
               cmdBuffer=" DROP INDEX [ITNUC0102] ON [TNUC010] " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
               cmdBuffer=" CREATE NONCLUSTERED INDEX [ITNUC0102] ON [TNUC010] ([LogRuc] ) " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
            }
            try
            {
            // Both columns descending: the newest LogDtaHora comes first, and for equal times the
            // higher LogSequencial. For example, (10:00, 7) sorts before (10:00, 5), which sorts
            // before (09:00, 9).
            cmdBuffer=" CREATE NONCLUSTERED INDEX [UTNUC010_PELNORA029] ON [TNUC010] ([LogDtaHora] DESC,[LogSequencial] DESC) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop() ;
            }
            catch
            {
               // If this drop or the rebuild throws, CreateTNUC010 ends with the table and its
               // first two indexes in place.
               cmdBuffer=" DROP INDEX [UTNUC010_PELNORA029] ON [TNUC010] " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
               cmdBuffer=" CREATE NONCLUSTERED INDEX [UTNUC010_PELNORA029] ON [TNUC010] ([LogDtaHora] DESC,[LogSequencial] DESC) " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
            }
         }

         /// <summary>
         /// Same create, clear and retry flow as CreateTNUC010, here for TNUC009 keyed on the pair
         /// RepCodigo, RepTipo, followed by four nonclustered indexes built in order. A failure in
         /// any unguarded retry stops all later steps.
         /// </summary>
         public void CreateTNUC009( )
         {
            string cmdBuffer = "" ;
            try
            {
            // Only RepCodigo and RepTipo are NOT NULL; the other 21 columns accept nulls. With a
            // two-column key, rows (1, 1) and (1, 2) can both exist but not (1, 1) twice.
            // RepArquivo VARBINARY(MAX) and ReqArqBase64 varchar(MAX) use the large-value types,
            // so they are not held to the 8000-byte limit of the sized types.
            cmdBuffer=" CREATE TABLE [TNUC009] ([RepCodigo] decimal( 10) NOT NULL , [RepTipo] smallint NOT NULL , [RepArquivo] VARBINARY(MAX) NULL , [RepNome] varchar(120) NULL , [RepExtArquivo] varchar(5) NULL , [RepCAESeq] int NULL , [RepCFENumIni] int NULL , [RepCFENumFim] int NULL , [RepCFESerie] varchar(2) NULL , [RepTipCFE] smallint NULL , [EmpCodigo] decimal( 10) NULL , [RepEmpRuc] char(12) NULL , [RepWebCodigo] decimal( 10) NULL , [RepFchHora] datetime NULL , [RepNomeCompleto] varchar(120) NULL , [RepEmiRuc] char(12) NULL , [RepIdLote] decimal( 10) NULL , [ReqArqBase64] varchar(MAX) NULL , [ReqArqTipo] smallint NULL , [RepBucketName] varchar(100) NULL , [RepPathNameStorage] varchar(200) NULL , [RepFilenameStorage] varchar(200) NULL , [RepNomeUnico] varchar(60) NULL , PRIMARY KEY([RepCodigo], [RepTipo]))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop() ;
            }
            catch
            {
               try
               {
               // Success here ends the cleanup chain at once, and the second CREATE follows.
               cmdBuffer=" DROP TABLE [TNUC009] " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
               }
               catch
               {
                  try
                  {
                  cmdBuffer=" DROP VIEW [TNUC009] " ;
                  RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop() ;
                  }
                  catch
                  {
                     try
                     {
                     // Uses GX_MASKNOTFOUND, and its failure is swallowed, as in CreateTNUC010.
                     cmdBuffer=" DROP FUNCTION [TNUC009] " ;
                     RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt() ;
                     RGZ.Drop() ;
                     }
                     catch
                     {
                     }
                  }
               }
               // Unguarded retry with the same column list. A failure here ends CreateTNUC009
               // before any index exists.
               cmdBuffer=" CREATE TABLE [TNUC009] ([RepCodigo] decimal( 10) NOT NULL , [RepTipo] smallint NOT NULL , [RepArquivo] VARBINARY(MAX) NULL , [RepNome] varchar(120) NULL , [RepExtArquivo] varchar(5) NULL , [RepCAESeq] int NULL , [RepCFENumIni] int NULL , [RepCFENumFim] int NULL , [RepCFESerie] varchar(2) NULL , [RepTipCFE] smallint NULL , [EmpCodigo] decimal( 10) NULL , [RepEmpRuc] char(12) NULL , [RepWebCodigo] decimal( 10) NULL , [RepFchHora] datetime NULL , [RepNomeCompleto] varchar(120) NULL , [RepEmiRuc] char(12) NULL , [RepIdLote] decimal( 10) NULL , [ReqArqBase64] varchar(MAX) NULL , [ReqArqTipo] smallint NULL , [RepBucketName] varchar(100) NULL , [RepPathNameStorage] varchar(200) NULL , [RepFilenameStorage] varchar(200) NULL , [RepNomeUnico] varchar(60) NULL , PRIMARY KEY([RepCodigo], [RepTipo]))  " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
            }
            try
            {
            // Six columns, led by EmpCodigo then RepTipo. It is not declared UNIQUE, so the same
            // combination may appear in more than one row.
            cmdBuffer=" CREATE NONCLUSTERED INDEX [UTNUC009] ON [TNUC009] ([EmpCodigo] ,[RepTipo] ,[RepCFENumIni] ,[RepCFENumFim] ,[RepCFESerie] ,[RepTipCFE] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop() ;
            }
            catch
            {
               // This drop and the rebuild after it run unguarded, so a failure here skips the
               // three remaining indexes.
               cmdBuffer=" DROP INDEX [UTNUC009] ON [TNUC009] " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
               cmdBuffer=" CREATE NONCLUSTERED INDEX [UTNUC009] ON [TNUC009] ([EmpCodigo] ,[RepTipo] ,[RepCFENumIni] ,[RepCFENumFim] ,[RepCFESerie] ,[RepTipCFE] ) " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
            }
            try
            {
            // Single-column index on the nullable char(12) RepEmpRuc.
            cmdBuffer=" CREATE NONCLUSTERED INDEX [ITNUC0092] ON [TNUC009] ([RepEmpRuc] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop() ;
            }
            catch
            {
               // Recovery for this index; an exception here stops the method before UTNUC0092 and
               // UTNUC0093.
               cmdBuffer=" DROP INDEX [ITNUC0092] ON [TNUC009] " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
               cmdBuffer=" CREATE NONCLUSTERED INDEX [ITNUC0092] ON [TNUC009] ([RepEmpRuc] ) " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
            }
            try
            {
            // RepTipo ascending, then RepFchHora descending, then RepEmiRuc. Within one RepTipo
            // the latest time comes first: for RepTipo 2, a row at 12:00 sorts before one at
            // 08:00.
            cmdBuffer=" CREATE NONCLUSTERED INDEX [UTNUC0092] ON [TNUC009] ([RepTipo] ,[RepFchHora] DESC,[RepEmiRuc] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop() ;
            }
            catch
            {
               // Dropped and rebuilt with the identical column order, including the DESC on
               // RepFchHora.
               cmdBuffer=" DROP INDEX [UTNUC0092] ON [TNUC009] " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
               cmdBuffer=" CREATE NONCLUSTERED INDEX [UTNUC0092] ON [TNUC009] ([RepTipo] ,[RepFchHora] DESC,[RepEmiRuc] ) " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
            }
            try
            {
            // Shares its leading RepTipo column with UTNUC0092, so both can serve a RepTipo-only
            // filter; they differ from the second column on.
            cmdBuffer=" CREATE NONCLUSTERED INDEX [UTNUC0093] ON [TNUC009] ([RepTipo] ,[RepEmpRuc] ,[RepIdLote] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop() ;
            }
            catch
            {
               // Final index step of the method; after it, nothing else runs.
               cmdBuffer=" DROP INDEX [UTNUC0093] ON [TNUC009] " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
               cmdBuffer=" CREATE NONCLUSTERED INDEX [UTNUC0093] ON [TNUC009] ([RepTipo] ,[RepEmpRuc] ,[RepIdLote] ) " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
            }
         }

         /// <summary>
         /// Creates TRPT001Retornos with the same clear-and-retry fallback but builds no secondary
         /// index. The only step whose exception can leave this method is the unguarded second
         /// CREATE.
         /// </summary>
         public void CreateTRPT001Retornos( )
         {
            string cmdBuffer = "" ;
            try
            {
            // Four-column key: RptRucEmi, RptDtaAssinatura, RptSeq, RptRetSecuencial. Rows that
            // share the first three differ by RptRetSecuencial, for example 1, 2, 3. Thirteen
            // columns are NOT NULL and five allow nulls. No FOREIGN KEY is declared, so nothing
            // here ties these rows to another table.
            cmdBuffer=" CREATE TABLE [TRPT001Retornos] ([RptRucEmi] char(12) NOT NULL , [RptDtaAssinatura] datetime NOT NULL , [RptSeq] int NOT NULL , [RptRetSecuencial] int NOT NULL , [RptRetRchMotivo] varchar(3) NOT NULL , [RptRetRchDetalle] varchar(500) NOT NULL , [RptRetFchHora] datetime NULL , [RptRetObjeto] varchar(100) NOT NULL , [RptRetLogTipo] smallint NOT NULL , [RptRetLogOrigem] smallint NOT NULL , [RptRetErrCodigo] smallint NOT NULL , [RptRetErrDescricao] varchar(5000) NOT NULL , [RptRetUidThread] decimal( 10) NULL , [RptRetRchGlosa] varchar(50) NOT NULL , [RptRetOrigem] smallint NOT NULL , [RptRetNomMaquina] varchar(200) NULL , [RptRetQtdMemoria] decimal( 18) NULL , [RptRetSesId] varchar(40) NULL , PRIMARY KEY([RptRucEmi], [RptDtaAssinatura], [RptSeq], [RptRetSecuencial]))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop() ;
            }
            catch
            {
               try
               {
               // First cleanup attempt; the view and function drops run only if this throws.
               cmdBuffer=" DROP TABLE [TRPT001Retornos] " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
               }
               catch
               {
                  try
                  {
                  cmdBuffer=" DROP VIEW [TRPT001Retornos] " ;
                  RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop() ;
                  }
                  catch
                  {
                     try
                     {
                     // Final fallback, with GX_MASKNOTFOUND, and failure is ignored.
                     cmdBuffer=" DROP FUNCTION [TRPT001Retornos] " ;
                     RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt() ;
                     RGZ.Drop() ;
                     }
                     catch
                     {
                     }
                  }
               }
               // Retry with the same column list. If the name is still taken, the exception leaves
               // the method.
               cmdBuffer=" CREATE TABLE [TRPT001Retornos] ([RptRucEmi] char(12) NOT NULL , [RptDtaAssinatura] datetime NOT NULL , [RptSeq] int NOT NULL , [RptRetSecuencial] int NOT NULL , [RptRetRchMotivo] varchar(3) NOT NULL , [RptRetRchDetalle] varchar(500) NOT NULL , [RptRetFchHora] datetime NULL , [RptRetObjeto] varchar(100) NOT NULL , [RptRetLogTipo] smallint NOT NULL , [RptRetLogOrigem] smallint NOT NULL , [RptRetErrCodigo] smallint NOT NULL , [RptRetErrDescricao] varchar(5000) NOT NULL , [RptRetUidThread] decimal( 10) NULL , [RptRetRchGlosa] varchar(50) NOT NULL , [RptRetOrigem] smallint NOT NULL , [RptRetNomMaquina] varchar(200) NULL , [RptRetQtdMemoria] decimal( 18) NULL , [RptRetSesId] varchar(40) NULL , PRIMARY KEY([RptRucEmi], [RptDtaAssinatura], [RptSeq], [RptRetSecuencial]))  " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
            }
         }

         /// <summary>
         /// Creates TRPT001ResumoAnulados with the same fallback and no secondary index. It shares
         /// the leading key columns RptRucEmi, RptDtaAssinatura, RptSeq with TRPT001Retornos, but
         /// no constraint links them.
         /// </summary>
         public void CreateTRPT001ResumoAnulados( )
         {
            string cmdBuffer = "" ;
            try
            {
            // Five-column key: rows sharing RptRucEmi, RptDtaAssinatura, RptSeq and ResTipCFE are
            // told apart by ResAnuSeq, for example 1 and 2. ResAnuSeq is smallint, so its largest
            // value is 32767. Nothing in the DDL orders ResAnuNroDe against ResAnuNroAte, so a row
            // with 50 and 10 is accepted.
            cmdBuffer=" CREATE TABLE [TRPT001ResumoAnulados] ([RptRucEmi] char(12) NOT NULL , [RptDtaAssinatura] datetime NOT NULL , [RptSeq] int NOT NULL , [ResTipCFE] smallint NOT NULL , [ResAnuSeq] smallint NOT NULL , [ResAnuSerie] varchar(2) NOT NULL , [ResAnuNroDe] int NOT NULL , [ResAnuNroAte] int NOT NULL , PRIMARY KEY([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResAnuSeq]))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop() ;
            }
            catch
            {
               try
               {
               // Success here skips the view and function drops.
               cmdBuffer=" DROP TABLE [TRPT001ResumoAnulados] " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
               }
               catch
               {
                  try
                  {
                  cmdBuffer=" DROP VIEW [TRPT001ResumoAnulados] " ;
                  RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop() ;
                  }
                  catch
                  {
                     try
                     {
                     // Its failure is swallowed, so the retry below always runs.
                     cmdBuffer=" DROP FUNCTION [TRPT001ResumoAnulados] " ;
                     RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt() ;
                     RGZ.Drop() ;
                     }
                     catch
                     {
                     }
                  }
               }
               // Same text as the first CREATE. This retry is the only step whose exception can
               // leave the method.
               cmdBuffer=" CREATE TABLE [TRPT001ResumoAnulados] ([RptRucEmi] char(12) NOT NULL , [RptDtaAssinatura] datetime NOT NULL , [RptSeq] int NOT NULL , [ResTipCFE] smallint NOT NULL , [ResAnuSeq] smallint NOT NULL , [ResAnuSerie] varchar(2) NOT NULL , [ResAnuNroDe] int NOT NULL , [ResAnuNroAte] int NOT NULL , PRIMARY KEY([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResAnuSeq]))  " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
            }
         }

         /// <summary>
         /// Counterpart of CreateTRPT001ResumoAnulados with Uti in place of Anu in the column
         /// names. Key shape, types, nullability and fallback flow are the same, and it builds no
         /// secondary index.
         /// </summary>
         public void CreateTRPT001ResumoUtilizados( )
         {
            string cmdBuffer = "" ;
            try
            {
            // Five-column key ending in ResUtiSeq (smallint, at most 32767). All eight columns are
            // NOT NULL, so every row must carry a series and both ResUtiNro values.
            cmdBuffer=" CREATE TABLE [TRPT001ResumoUtilizados] ([RptRucEmi] char(12) NOT NULL , [RptDtaAssinatura] datetime NOT NULL , [RptSeq] int NOT NULL , [ResTipCFE] smallint NOT NULL , [ResUtiSeq] smallint NOT NULL , [ResUtiSerie] varchar(2) NOT NULL , [ResUtiNroDe] int NOT NULL , [ResUtiNroAte] int NOT NULL , PRIMARY KEY([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResUtiSeq]))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt() ;
            RGZ.Drop() ;
            }
            catch
            {
               try
               {
               // Start of the cleanup chain; each later drop runs only if this one throws.
               cmdBuffer=" DROP TABLE [TRPT001ResumoUtilizados] " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
               }
               catch
               {
                  try
                  {
                  cmdBuffer=" DROP VIEW [TRPT001ResumoUtilizados] " ;
                  RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
                  RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop() ;
                  }
                  catch
                  {
                     try
                     {
                     // Last fallback, with GX_MASKNOTFOUND; the empty catch below hides any
                     // failure.
                     cmdBuffer=" DROP FUNCTION [TRPT001ResumoUtilizados] " ;
                     RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
                     RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt() ;
                     RGZ.Drop() ;
                     }
                     catch
                     {
                     }
                  }
               }
               // Unguarded retry and the last statement in the method. An exception from it is the
               // only one that can leave CreateTRPT001ResumoUtilizados.
               cmdBuffer=" CREATE TABLE [TRPT001ResumoUtilizados] ([RptRucEmi] char(12) NOT NULL , [RptDtaAssinatura] datetime NOT NULL , [RptSeq] int NOT NULL , [ResTipCFE] smallint NOT NULL , [ResUtiSeq] smallint NOT NULL , [ResUtiSerie] varchar(2) NOT NULL , [ResUtiNroDe] int NOT NULL , [ResUtiNroAte] int NOT NULL , PRIMARY KEY([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResUtiSeq]))  " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt() ;
               RGZ.Drop() ;
            }
         }

   }
}
