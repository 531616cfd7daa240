/*
 * Creates four SQL Server tables and their nonclustered indexes as part of a database
 * reorganization, sending T-SQL DDL through GxCommand objects built on the default data store
 * dsDefault. Each table method follows the same recovery path: it tries CREATE TABLE, and if that
 * throws, it tries to remove whatever object holds the name, first as a table, then as a view,
 * then as a function, and then issues the same CREATE again. Index creation repeats the pattern
 * one level down: a failed CREATE INDEX is followed by DROP INDEX and a second CREATE. Every step
 * reuses the class field RGZ, which each step overwrites with a new command and releases with Drop
 * once it has run, so the statements execute strictly in order. Failures in the second attempts
 * are not caught here and reach the caller.
 */
using System;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Reorg;
namespace GeneXus.Programs {
   public partial class reorg : GXReorganization {
      /// <summary>
      /// Creates TNUC008 with a single-column primary key on EsqCodigo, then adds six single-column
      /// indexes. If the table's second CREATE throws, the exception leaves the method and none of
      /// the indexes are attempted. If an index's second attempt throws, the indexes after it are
      /// skipped.
      /// </summary>
      public void CreateTNUC008( ) {
         string cmdBuffer = "";
         try {
            // Of the columns, only WsvAssAdmin, WsvAssGestao, WsvAssFirma, EsqDgiCnsWsvCodigo and
            // EsqDgiCnRWsvCodigo allow NULL. Those five columns, plus EsqWsvCodigo, each get their
            // own index further down.
            cmdBuffer = "" +" CREATE TABLE [TNUC008] ([EsqCodigo] decimal( 10) NOT NULL , [EsqAtivoInativo] varchar(1) NOT NULL , [EsqVerSobre] smallmoney NOT NULL , [EsqVerCFE] smallmoney NOT NULL , [EsqVerConsulta] smallmoney NOT NULL , [EsqVerReporte] smallmoney NOT NULL , [EsqArquivoSobre] varchar(500) NOT NULL , [EsqArquivoReporte] varchar(500) NOT NULL , [EsqArquivoCFE] varchar(500) NOT NULL , [EsqWsvCodigo] decimal( 10) NOT NULL , [EsqDescricao] varchar(100) NOT NULL , [WsvAssAdmin] decimal( 10) NULL , [WsvAssGestao] decimal( 10) NULL , [WsvAssFirma] decimal( 10) NULL , [EsqArquivoCAE] varchar(500) NOT NULL , [EsqAmbiente] smallint NOT NULL , [EsqArquivoAnulacao] varchar(500) NOT NULL , [EsqVerAnulacao] smallmoney NOT NULL , [EsqArquivoAceitacao] varchar(500) NOT NULL , [EsqDgiCnsWsvCodigo] decimal( 10) NULL , [EsqDgiCnRWsvCodigo] decimal( 10) NULL , PRIMARY KEY([EsqCodigo]))  " ;
            // The command is bound to the default data store's connection (dsDefault.Db) and
            // carries the DDL text held in cmdBuffer.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            // The first attempt, the table drop, the view drop and the second attempt all use this
            // same mask. Only the function drop and the index drops use GX_MASKLOOPLOCK instead.
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            // Drop releases this command before RGZ is reassigned by the next step, so no command
            // object outlives its statement.
            RGZ.Drop();
         }
         catch ( Exception e ){
            // Reached when the first CREATE throws for any reason, typically because an object
            // named TNUC008 already exists. The cleanup below does not check what kind of object
            // it is; it tries each kind of drop in turn.
            try {
               cmdBuffer = "" +" DROP TABLE [TNUC008] " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception eTable ){
               // Runs only if DROP TABLE threw, for example because the name belongs to something
               // other than a table.
               try {
                  cmdBuffer = "" +" DROP VIEW [TNUC008] " ;
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception eView ){
                  // This is the last thing the cleanup tries. Its empty catch swallows any
                  // failure, so control always continues to the second CREATE TABLE, whether or
                  // not anything was actually removed.
                  try {
                     cmdBuffer = "" +" DROP FUNCTION [TNUC008] " ;
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
                     RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch ( Exception eFunction ){
                  }
               }
            }
            // This text must stay identical to the first CREATE TABLE above; a schema change has
            // to be made in both places, or a rebuild after a failed first attempt produces a
            // different table. The statement is not wrapped in a try, so a failure here ends the
            // method.
            cmdBuffer = "" +" CREATE TABLE [TNUC008] ([EsqCodigo] decimal( 10) NOT NULL , [EsqAtivoInativo] varchar(1) NOT NULL , [EsqVerSobre] smallmoney NOT NULL , [EsqVerCFE] smallmoney NOT NULL , [EsqVerConsulta] smallmoney NOT NULL , [EsqVerReporte] smallmoney NOT NULL , [EsqArquivoSobre] varchar(500) NOT NULL , [EsqArquivoReporte] varchar(500) NOT NULL , [EsqArquivoCFE] varchar(500) NOT NULL , [EsqWsvCodigo] decimal( 10) NOT NULL , [EsqDescricao] varchar(100) NOT NULL , [WsvAssAdmin] decimal( 10) NULL , [WsvAssGestao] decimal( 10) NULL , [WsvAssFirma] decimal( 10) NULL , [EsqArquivoCAE] varchar(500) NOT NULL , [EsqAmbiente] smallint NOT NULL , [EsqArquivoAnulacao] varchar(500) NOT NULL , [EsqVerAnulacao] smallmoney NOT NULL , [EsqArquivoAceitacao] varchar(500) NOT NULL , [EsqDgiCnsWsvCodigo] decimal( 10) NULL , [EsqDgiCnRWsvCodigo] decimal( 10) NULL , PRIMARY KEY([EsqCodigo]))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Index steps start only once the table exists, because a failed table rebuild has
         // already left the method. Each index has its own try, so a first-attempt failure on one
         // index does not stop the next.
         try {
            cmdBuffer = "" +" CREATE NONCLUSTERED INDEX [ITNUC0081] ON [TNUC008] ([EsqWsvCodigo] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e ){
            // Uses SQL Server's DROP INDEX name ON table form. This drop is not inside its own
            // try: if it throws, the exception leaves the method, and the re-create and all later
            // indexes are skipped.
            cmdBuffer = "" +" DROP INDEX [ITNUC0081] ON [TNUC008] " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            // Second attempt with the same definition as the first. A failure here is also
            // uncaught.
            cmdBuffer = "" +" CREATE NONCLUSTERED INDEX [ITNUC0081] ON [TNUC008] ([EsqWsvCodigo] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Index on the nullable WsvAssAdmin column, using the same create, drop and re-create
         // sequence as ITNUC0081.
         try {
            cmdBuffer = "" +" CREATE NONCLUSTERED INDEX [ITNUC0082] ON [TNUC008] ([WsvAssAdmin] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e ){
            cmdBuffer = "" +" DROP INDEX [ITNUC0082] ON [TNUC008] " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            cmdBuffer = "" +" CREATE NONCLUSTERED INDEX [ITNUC0082] ON [TNUC008] ([WsvAssAdmin] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Index on WsvAssGestao, handled the same way; the index name and column appear twice in
         // this block and must be changed together.
         try {
            cmdBuffer = "" +" CREATE NONCLUSTERED INDEX [ITNUC0083] ON [TNUC008] ([WsvAssGestao] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e ){
            cmdBuffer = "" +" DROP INDEX [ITNUC0083] ON [TNUC008] " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            cmdBuffer = "" +" CREATE NONCLUSTERED INDEX [ITNUC0083] ON [TNUC008] ([WsvAssGestao] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Index on WsvAssFirma, following the same sequence.
         try {
            cmdBuffer = "" +" CREATE NONCLUSTERED INDEX [ITNUC0084] ON [TNUC008] ([WsvAssFirma] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e ){
            cmdBuffer = "" +" DROP INDEX [ITNUC0084] ON [TNUC008] " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            cmdBuffer = "" +" CREATE NONCLUSTERED INDEX [ITNUC0084] ON [TNUC008] ([WsvAssFirma] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Index on EsqDgiCnsWsvCodigo, following the same sequence.
         try {
            cmdBuffer = "" +" CREATE NONCLUSTERED INDEX [ITNUC0085] ON [TNUC008] ([EsqDgiCnsWsvCodigo] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e ){
            cmdBuffer = "" +" DROP INDEX [ITNUC0085] ON [TNUC008] " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            cmdBuffer = "" +" CREATE NONCLUSTERED INDEX [ITNUC0085] ON [TNUC008] ([EsqDgiCnsWsvCodigo] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Final index for TNUC008, on EsqDgiCnRWsvCodigo. Once this block completes, all six
         // indexes have been attempted.
         try {
            cmdBuffer = "" +" CREATE NONCLUSTERED INDEX [ITNUC0086] ON [TNUC008] ([EsqDgiCnRWsvCodigo] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e ){
            cmdBuffer = "" +" DROP INDEX [ITNUC0086] ON [TNUC008] " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            cmdBuffer = "" +" CREATE NONCLUSTERED INDEX [ITNUC0086] ON [TNUC008] ([EsqDgiCnRWsvCodigo] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates TNUC007Produtos keyed on the pair (EmpCodigo, ProCodigo) and adds no secondary
      /// indexes. A successful first CREATE finishes the method immediately.
      /// </summary>
      public void CreateTNUC007Produtos( ) {
         string cmdBuffer = "";
         try {
            // Because the key is composite, the same EmpCodigo can appear once per ProCodigo, for
            // example (1, 10) and (1, 11), but not twice with the same ProCodigo.
            // EmpLicMigradaInHouse is a non-nullable BIT, and all four datetime columns allow
            // NULL.
            cmdBuffer = "" +" CREATE TABLE [TNUC007Produtos] ([EmpCodigo] decimal( 10) NOT NULL , [ProCodigo] decimal( 10) NOT NULL , [EmpChvCript] char(32) NOT NULL , [EmpDadRelevantes] varchar(200) NOT NULL , [EmpLic] varchar(100) NOT NULL , [EmpAmbiente] smallint NOT NULL , [EmpChvLicenca] varchar(30) NULL , [EmpChaveParceiro] varchar(40) NOT NULL , [EmpStatusLicenca] varchar(200) NOT NULL , [EmpWLAtivo] varchar(1) NULL , [EmpDatSolLicenca] datetime NULL , [EmpModComercial] decimal( 10) NULL , [EmpDatAtivacaoLic] datetime NULL , [EmpDatInativacaoLic] datetime NULL , [EmpLicMigradaInHouse] BIT NOT NULL , PRIMARY KEY([EmpCodigo], [ProCodigo]))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e ){
            // Same three-stage cleanup as for TNUC008: drop as table, then as view, then as
            // function. Only the function drop has an empty catch that ends the chain.
            try {
               cmdBuffer = "" +" DROP TABLE [TNUC007Produtos] " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception eTable ){
               try {
                  cmdBuffer = "" +" DROP VIEW [TNUC007Produtos] " ;
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception eView ){
                  try {
                     cmdBuffer = "" +" DROP FUNCTION [TNUC007Produtos] " ;
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
                     RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch ( Exception eFunction ){
                  }
               }
            }
            // Must match the first CREATE TABLE text exactly. Any failure here propagates to the
            // caller.
            cmdBuffer = "" +" CREATE TABLE [TNUC007Produtos] ([EmpCodigo] decimal( 10) NOT NULL , [ProCodigo] decimal( 10) NOT NULL , [EmpChvCript] char(32) NOT NULL , [EmpDadRelevantes] varchar(200) NOT NULL , [EmpLic] varchar(100) NOT NULL , [EmpAmbiente] smallint NOT NULL , [EmpChvLicenca] varchar(30) NULL , [EmpChaveParceiro] varchar(40) NOT NULL , [EmpStatusLicenca] varchar(200) NOT NULL , [EmpWLAtivo] varchar(1) NULL , [EmpDatSolLicenca] datetime NULL , [EmpModComercial] decimal( 10) NULL , [EmpDatAtivacaoLic] datetime NULL , [EmpDatInativacaoLic] datetime NULL , [EmpLicMigradaInHouse] BIT NOT NULL , PRIMARY KEY([EmpCodigo], [ProCodigo]))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates TCFE002Retornos with a three-part key and no secondary indexes. The same cleanup
      /// and rebuild path runs when the first CREATE throws.
      /// </summary>
      public void CreateTCFE002Retornos( ) {
         string cmdBuffer = "";
         try {
            // LotRetSeq is the last key column, so one (EmpCodigo, LotCodigo) pair can hold many
            // rows, for example (1, 50, 1) and (1, 50, 2). Inserting (1, 50, 1) twice violates the
            // key. LotRetCodigo is limited to 3 characters.
            cmdBuffer = "" +" CREATE TABLE [TCFE002Retornos] ([EmpCodigo] decimal( 10) NOT NULL , [LotCodigo] decimal( 10) NOT NULL , [LotRetSeq] decimal( 10) NOT NULL , [LotRetCodigo] varchar(3) NOT NULL , [LotRetDescricao] varchar(500) NOT NULL , [LotRetDtaHora] datetime NOT NULL , PRIMARY KEY([EmpCodigo], [LotCodigo], [LotRetSeq]))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e ){
            // Entered when the first CREATE throws. Each nested attempt runs only if the previous
            // drop failed.
            try {
               cmdBuffer = "" +" DROP TABLE [TCFE002Retornos] " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception eTable ){
               try {
                  cmdBuffer = "" +" DROP VIEW [TCFE002Retornos] " ;
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception eView ){
                  try {
                     // Last resort. Its failure is ignored, so the rebuild below always runs after
                     // cleanup.
                     cmdBuffer = "" +" DROP FUNCTION [TCFE002Retornos] " ;
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
                     RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch ( Exception eFunction ){
                  }
               }
            }
            // Must remain identical to the first definition. Failure here is not caught.
            cmdBuffer = "" +" CREATE TABLE [TCFE002Retornos] ([EmpCodigo] decimal( 10) NOT NULL , [LotCodigo] decimal( 10) NOT NULL , [LotRetSeq] decimal( 10) NOT NULL , [LotRetCodigo] varchar(3) NOT NULL , [LotRetDescricao] varchar(500) NOT NULL , [LotRetDtaHora] datetime NOT NULL , PRIMARY KEY([EmpCodigo], [LotCodigo], [LotRetSeq]))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates TCFE002CFEs with a five-column key and then four nonclustered indexes, each using
      /// the create, drop and re-create sequence. A failed table rebuild leaves the method before
      /// any index is attempted.
      /// </summary>
      public void CreateTCFE002CFEs( ) {
         string cmdBuffer = "";
         try {
            // A row is identified by company, lot, number, series and type together. The same
            // LotCFENumero can therefore repeat under a different series or type, or in another
            // lot. LotCFESerie holds at most 2 characters.
            cmdBuffer = "" +" CREATE TABLE [TCFE002CFEs] ([EmpCodigo] decimal( 10) NOT NULL , [LotCodigo] decimal( 10) NOT NULL , [LotCFENumero] int NOT NULL , [LotCFESerie] varchar(2) NOT NULL , [LotCFETipo] smallint NOT NULL , [LotCFEXmlOrden] smallint NOT NULL , PRIMARY KEY([EmpCodigo], [LotCodigo], [LotCFENumero], [LotCFESerie], [LotCFETipo]))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e ){
            // The usual three-stage drop chain runs before the second CREATE. Only the function
            // drop's failure is swallowed.
            try {
               cmdBuffer = "" +" DROP TABLE [TCFE002CFEs] " ;
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch ( Exception eTable ){
               try {
                  cmdBuffer = "" +" DROP VIEW [TCFE002CFEs] " ;
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch ( Exception eView ){
                  try {
                     cmdBuffer = "" +" DROP FUNCTION [TCFE002CFEs] " ;
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
                     RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch ( Exception eFunction ){
                  }
               }
            }
            // Must match the first CREATE TABLE text. Any exception from this statement ends the
            // method, so no indexes are created.
            cmdBuffer = "" +" CREATE TABLE [TCFE002CFEs] ([EmpCodigo] decimal( 10) NOT NULL , [LotCodigo] decimal( 10) NOT NULL , [LotCFENumero] int NOT NULL , [LotCFESerie] varchar(2) NOT NULL , [LotCFETipo] smallint NOT NULL , [LotCFEXmlOrden] smallint NOT NULL , PRIMARY KEY([EmpCodigo], [LotCodigo], [LotCFENumero], [LotCFESerie], [LotCFETipo]))  " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try {
            // Despite the U prefix, this index is created as a plain NONCLUSTERED index without
            // UNIQUE, so it allows duplicate (EmpCodigo, LotCodigo, LotCFETipo) rows. It shares
            // the first two key columns with the primary key but puts LotCFETipo third.
            cmdBuffer = "" +" CREATE NONCLUSTERED INDEX [UTCFE002CFES] ON [TCFE002CFEs] ([EmpCodigo] ,[LotCodigo] ,[LotCFETipo] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e ){
            // Not guarded by its own try: an exception here skips the re-create and the three
            // remaining indexes.
            cmdBuffer = "" +" DROP INDEX [UTCFE002CFES] ON [TCFE002CFEs] " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            cmdBuffer = "" +" CREATE NONCLUSTERED INDEX [UTCFE002CFES] ON [TCFE002CFEs] ([EmpCodigo] ,[LotCodigo] ,[LotCFETipo] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try {
            // Orders each company's rows by type, then series, then number, a different column
            // order from the primary key. With this order, rows of one type and series for a
            // company sit together sorted by number.
            cmdBuffer = "" +" CREATE NONCLUSTERED INDEX [ITCFE002CFES2] ON [TCFE002CFEs] ([EmpCodigo] ,[LotCFETipo] ,[LotCFESerie] ,[LotCFENumero] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e ){
            // Drop and re-create with an identical definition. Both statements are uncaught.
            cmdBuffer = "" +" DROP INDEX [ITCFE002CFES2] ON [TCFE002CFEs] " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            cmdBuffer = "" +" CREATE NONCLUSTERED INDEX [ITCFE002CFES2] ON [TCFE002CFEs] ([EmpCodigo] ,[LotCFETipo] ,[LotCFESerie] ,[LotCFENumero] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try {
            // Only LotCodigo is descending. For one company, number, series and type spread over
            // lots 2, 5 and 7, the index lists lot 7 first, then 5, then 2. Like the other
            // U-prefixed indexes, it is not declared UNIQUE.
            cmdBuffer = "" +" CREATE NONCLUSTERED INDEX [UTCFE002CFES1] ON [TCFE002CFEs] ([EmpCodigo] ,[LotCFENumero] ,[LotCFESerie] ,[LotCFETipo] ,[LotCodigo] DESC) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e ){
            // Drop followed by re-create. The definition in the re-create must match the one in
            // the try above it.
            cmdBuffer = "" +" DROP INDEX [UTCFE002CFES1] ON [TCFE002CFEs] " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            cmdBuffer = "" +" CREATE NONCLUSTERED INDEX [UTCFE002CFES1] ON [TCFE002CFEs] ([EmpCodigo] ,[LotCFENumero] ,[LotCFESerie] ,[LotCFETipo] ,[LotCodigo] DESC) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try {
            // Within a company and lot, orders rows by LotCFEXmlOrden and then by number. This is
            // the only index that includes LotCFEXmlOrden.
            cmdBuffer = "" +" CREATE NONCLUSTERED INDEX [UTCFE002CFES2] ON [TCFE002CFEs] ([EmpCodigo] ,[LotCodigo] ,[LotCFEXmlOrden] ,[LotCFENumero] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch ( Exception e ){
            // The last recovery step in the file. If it succeeds, all four TCFE002CFEs indexes
            // exist when the method returns.
            cmdBuffer = "" +" DROP INDEX [UTCFE002CFES2] ON [TCFE002CFEs] " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            cmdBuffer = "" +" CREATE NONCLUSTERED INDEX [UTCFE002CFES2] ON [TCFE002CFEs] ([EmpCodigo] ,[LotCodigo] ,[LotCFEXmlOrden] ,[LotCFENumero] ) " ;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKNOTFOUND;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

   }
}
