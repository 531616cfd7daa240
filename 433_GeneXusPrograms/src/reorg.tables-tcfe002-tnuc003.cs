/*
 * Creates three SQL Server tables and their secondary indexes, one public method per table, each
 * as a partial member of the reorg class. Every method tries a CREATE TABLE first. If that throws,
 * it removes whatever object already holds the name, trying a table, then a view, then a function,
 * and then issues the same CREATE TABLE again. Indexes follow a similar pattern: try to create,
 * and on failure drop the index and create it once more. All statements pass through the inherited
 * RGZ command and dsDefault data store, so the methods share that state and each leaves RGZ
 * pointing at its last, already dropped, command.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Storage;
namespace GeneXus.Programs {
   public partial class reorg : GXReorganization {
      /// <summary>
      /// Builds TCFE002 and its one secondary index. Runs on an empty schema or over an existing
      /// object of the same name. If the second table creation or the index retry fails, the
      /// exception reaches the caller. In that case the index step either never runs or is left
      /// unfinished.
      /// </summary>
      public void CreateTCFE002( ) {
         // Holds the text of whichever statement is running; it is reassigned before every
         // command, including inside the catch blocks, so one local serves the whole method.
         string y=""  ;
         try
         {
            // Composite primary key (EmpCodigo, LotCodigo): two rows may share an EmpCodigo only
            // if their LotCodigo differs. LotCerSequencial is the only column that accepts NULL,
            // so every insert must supply the other nine.
            y = " CREATE TABLE [TCFE002] ([EmpCodigo] decimal( 10) NOT NULL , [LotCodigo] decimal( 10) NOT NULL , [LotIDRespuesta] decimal( 10) NOT NULL , [LotIDReceptor] decimal( 10) NOT NULL , [LotSituacao] smallint NOT NULL , [LotToken] varchar(MAX) NOT NULL , [LotDtaHoraConsulta] datetime NOT NULL , [LotDtaHoraCriacao] datetime NOT NULL , [LotNomArch] varchar(40) NOT NULL , [LotCerSequencial] decimal( 10) NULL , PRIMARY KEY([EmpCodigo], [LotCodigo]))  " ;
            // Each statement gets a fresh GxCommand bound to dsDefault.Db. It is executed once and
            // then dropped, and the same sequence is repeated for every statement below. If
            // ExecuteStmt throws, Drop on that command is skipped and control jumps to the
            // matching catch.
            RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
            RGZ.ErrorMask=(GxErrorMask)33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
         // Reached when the first CREATE TABLE throws for any reason, since this bare catch takes
         // every exception type. A typical case is the name TCFE002 already being taken by some
         // object.
         try
         {
            // Dropping an existing table also discards all of its rows. Any data held in a
            // previous TCFE002 is gone once this succeeds.
            y = " DROP TABLE [TCFE002] " ;
            RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
            RGZ.ErrorMask=(GxErrorMask)33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
         try
         {
            // Runs only when DROP TABLE failed, for example because TCFE002 exists as a view
            // rather than a table.
            y = " DROP VIEW [TCFE002] " ;
            RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
            RGZ.ErrorMask=(GxErrorMask)33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
         try
         {
            // Last attempt, treating the name as a function. This step is set up differently from
            // the earlier ones: it uses error mask 36 instead of 33. Its empty catch swallows any
            // failure, so control always reaches the second CREATE TABLE below, whichever drop
            // succeeded or none at all.
            y = " DROP FUNCTION [TCFE002] " ;
            RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
            RGZ.ErrorMask=(GxErrorMask)36;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
         }
         }
         }
         // This retry has no try of its own inside the catch. If it fails, for example because
         // none of the three drops freed the name, the exception leaves the method and the index
         // below is never built. The column list must stay identical to the first attempt.
         y = " CREATE TABLE [TCFE002] ([EmpCodigo] decimal( 10) NOT NULL , [LotCodigo] decimal( 10) NOT NULL , [LotIDRespuesta] decimal( 10) NOT NULL , [LotIDReceptor] decimal( 10) NOT NULL , [LotSituacao] smallint NOT NULL , [LotToken] varchar(MAX) NOT NULL , [LotDtaHoraConsulta] datetime NOT NULL , [LotDtaHoraCriacao] datetime NOT NULL , [LotNomArch] varchar(40) NOT NULL , [LotCerSequencial] decimal( 10) NULL , PRIMARY KEY([EmpCodigo], [LotCodigo]))  " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         }
         // Runs after either the first or the second table creation succeeded. The table therefore
         // exists here, and the index is created against its current columns.
         try
         {
         // Index on (EmpCodigo, LotSituacao). The statement has no UNIQUE keyword, so it does not
         // reject repeated pairs.
         y = " CREATE NONCLUSTERED INDEX [UTCFE002] ON [TCFE002] ([EmpCodigo] ,[LotSituacao] ) " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         }
         catch
         {
         // Taken when the index cannot be created, such as when an index with this name already
         // exists on TCFE002. The drop and the re-create are both unguarded, so a failure in
         // either propagates to the caller.
         y = " DROP INDEX [UTCFE002] ON [TCFE002] " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)36;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         y = " CREATE NONCLUSTERED INDEX [UTCFE002] ON [TCFE002] ([EmpCodigo] ,[LotSituacao] ) " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         }
      }

      /// <summary>
      /// Builds TNUC007 and six secondary indexes with the same create, drop-cascade and retry flow
      /// as CreateTCFE002. The indexes are handled one after another. An unrecovered failure in any
      /// index retry stops every index after it.
      /// </summary>
      public void CreateTNUC007( ) {
         string y=""  ;
         try
         {
            // Single-column primary key EmpCodigo. Several columns are declared NOT NULL with no
            // defaults in this statement, such as the BIT flags and many varchar(1) fields, so
            // inserts must provide values for all of them.
            y = " CREATE TABLE [TNUC007] ([EmpCodigo] decimal( 10) NOT NULL , [EmpNomComercial] varchar(30) NOT NULL , [EmpRuc] char(12) NOT NULL , [EmpCodDGISucursal] smallint NULL , [EmpLimiteCAE] int NULL , [EmpTxtLimiteCAE] varchar(5000) NULL , [EmpEmailResponsavel] varchar(300) NULL , [EmpLogo] decimal( 10) NULL , [EmpLogoTipo] smallint NULL , [EmpChaveAcesso] varchar(128) NOT NULL , [EmpTelefone] varchar(20) NULL , [EmpTelefone2] varchar(20) NULL , [EmpNomSucursal] varchar(34) NOT NULL , [EmpCidade] varchar(30) NOT NULL , [EmpDepartamento] varchar(30) NOT NULL , [EmpDomFiscal] varchar(70) NOT NULL , [EmpImpPadrao] varchar(50) NULL , [EmpImpTipo] smallint NULL , [EmpDirPDF] varchar(500) NULL , [EmpGerDirPDF] varchar(1) NULL , [EmpBase64PDF] varchar(1) NULL , [EmpBase64QRCode] varchar(1) NULL , [EmpFrmRetXMLEE] varchar(1) NULL , [EmpDirXML] varchar(500) NULL , [EmpEndDorraviaWeb] varchar(120) NULL , [EmpWebSincronizar] BIT NOT NULL , [EmpWebCodigo] decimal( 10) NULL , [EmpWebLogo] decimal( 10) NULL , [EmpWebLogoTipo] smallint NULL , [EmpWebSncTicket] BIT NOT NULL , [EmpWebSncFactura] BIT NOT NULL , [EmpWebSncRemito] BIT NOT NULL , [EmpWebSncResguardo] BIT NOT NULL , [EmpHstInvWeb] varchar(50) NULL , [EmpRepImpLogo] decimal( 10) NULL , [EmpRepImpLogoTipo] smallint NULL , [EmpWebRepCodLogo] decimal( 10) NULL , [EmpWebRepCodRepImpLogo] decimal( 10) NULL , [EmpWebRepCodWebLogo] decimal( 10) NULL , [EmpFchHorCambiado] datetime NULL , [EmpDtaHraLimpeza] datetime NULL , [EmpCFEDatosAvanzados] varchar(1) NOT NULL , [EmpEmiInfAdicional] varchar(150) NULL , [EmpValidarDadosV15] varchar(1) NOT NULL , [EmpImpNvoFormato] varchar(1) NOT NULL , [EmpImpColCodigo] varchar(1) NOT NULL , [EmpImpIndFaturacao] varchar(1) NOT NULL , [EmpImpParceiro] varchar(1) NOT NULL , [EmpImpParSoftware] varchar(150) NULL  , [EmpImpSitio] varchar(150) NULL , [EmpImpEmail] varchar(150) NULL , [EmpUltCodBarCasa] varchar(1) NULL , [EmpUltCodBarCodEmpresa] varchar(3) NULL , [EmpUltCodBarCuenta] int NULL , [EmpUltCodBarMora] smallint NULL , [EmpSucEmlImpressao] varchar(100) NULL , [EmpFormaEnvio] varchar(1) NOT NULL , [EmpHstRetLinks] varchar(100) NULL , [EmpSucStatus] smallint NOT NULL , [EmpIntXMLAdenda] varchar(1) NOT NULL , [EmpImpDadosEmissor] varchar(1) NOT NULL , [EmpImpCotacao] varchar(1) NULL , [EmpImpMontoTotal] varchar(1) NULL , [EmpWebSncBoleta] BIT NOT NULL , [EmpImpDtaVenCAE] varchar(1) NULL , [EmpSucVerDados] decimal( 18) NULL , [EmpSucVerDadLimpeza] decimal( 18) NULL , [EmpFormaEnvioOld] varchar(1) NULL , [EmpImpFonte] varchar(1) NULL , [EmpImpDesRecItens] varchar(1) NOT NULL , [EmpImpPercIVARollo] varchar(1) NULL , [EmpImpMedPagamento] varchar(1) NULL , [EmpImpSubTotTopoHoja] varchar(1) NULL , [EmpImpDescRecAcimaNetoHoja] varchar(1) NULL , [EmpImpSubTotTopoRollo110] varchar(1) NULL , [EmpImpDescRecAcimaNetoRollo110] varchar(1) NULL , [EmpImpDestacarAdenda] varchar(1) NULL , [EmpImpAdendaAbajoTot] varchar(1) NOT NULL , [EmpImpMontoTotalA5] varchar(1) NOT NULL , [EmpImpSubTotTopoA5] varchar(1) NOT NULL , [EmpImpDescRecAcimaNetoA5] varchar(1) NOT NULL , [EmpCerFchVencimiento] datetime NULL , [EmpPersonalizacionAdenda] varchar(MAX) NULL , [EmpPersonalizacionIDCompra] varchar(25) NULL , [EmpImpDadosEmissorA5] varchar(1) NOT NULL , [EmpPersoTpoOperacion] smallint NULL , [EmpPersoMntBruto] smallint NULL , [EmpMigradaNube] BIT NULL , [EmpPersonalizacionMoneda] varchar(3) NULL , [EmpCasaPrincipal] varchar(1) NOT NULL , [EmpImpValorPesoVuelto] varchar(1) NOT NULL , [EmpImpPercIVAA4] varchar(1) NULL , [EmpImpQtdPreServico] varchar(1) NULL , [EmpImpCFEInfAdicional] varchar(1) NULL , [EmpImpEmiInfAdicional] varchar(1) NULL , [EmpImpRcpInfAdiRecep] varchar(1) NULL , [EmpImpCFEIteDescricao] varchar(1) NULL , [EmpImpIteRetPercInfoAdicional] varchar(1) NULL , [EmpImpRolloCodigo] varchar(1) NULL , [EmpImpFormatoDecimales] varchar(1) NULL , [EmpImpSinalDescRec] varchar(1) NULL , [EmpImpValCFEReferencia] varchar(1) NULL , [EmpPersonalizacionFmaPagamento] smallint NULL , [EmpImpPreUnitServico] varchar(1) NULL , [EmpImpIndFaturacaoNoFacturable] varchar(1) NULL , [EmpImpRcpEndDstEntrega] varchar(1) NULL , [EmpImpColCodigoA5] varchar(1) NULL , [EmpImpQuaIndFaturacao] varchar(1) NULL , [EmpPermiteEliminarDoc] varchar(1) NULL , [EmpPersoNCNDFchRef] varchar(1) NULL , PRIMARY KEY([EmpCodigo])) " ;
            RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
            RGZ.ErrorMask=(GxErrorMask)33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
         // Same cleanup cascade as for TCFE002, reached only when the first create throws. A
         // successful DROP TABLE here deletes every existing row of TNUC007.
         try
         {
            y = " DROP TABLE [TNUC007] " ;
            RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
            RGZ.ErrorMask=(GxErrorMask)33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
         // Reached only when TNUC007 could not be dropped as a table.
         try
         {
            y = " DROP VIEW [TNUC007] " ;
            RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
            RGZ.ErrorMask=(GxErrorMask)33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
         // The empty catch below means a failed function drop is ignored. The method then goes
         // straight to the second CREATE TABLE.
         try
         {
            y = " DROP FUNCTION [TNUC007] " ;
            RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
            RGZ.ErrorMask=(GxErrorMask)36;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
         }
         }
         }
         // This must match the first definition exactly. A column added to or changed in one
         // string but not the other would give different schemas depending on which attempt
         // succeeded. A failure here leaves the method before any index is built.
         y = " CREATE TABLE [TNUC007] ([EmpCodigo] decimal( 10) NOT NULL , [EmpNomComercial] varchar(30) NOT NULL , [EmpRuc] char(12) NOT NULL , [EmpCodDGISucursal] smallint NULL , [EmpLimiteCAE] int NULL , [EmpTxtLimiteCAE] varchar(5000) NULL , [EmpEmailResponsavel] varchar(300) NULL , [EmpLogo] decimal( 10) NULL , [EmpLogoTipo] smallint NULL , [EmpChaveAcesso] varchar(128) NOT NULL , [EmpTelefone] varchar(20) NULL , [EmpTelefone2] varchar(20) NULL , [EmpNomSucursal] varchar(34) NOT NULL , [EmpCidade] varchar(30) NOT NULL , [EmpDepartamento] varchar(30) NOT NULL , [EmpDomFiscal] varchar(70) NOT NULL , [EmpImpPadrao] varchar(50) NULL , [EmpImpTipo] smallint NULL , [EmpDirPDF] varchar(500) NULL , [EmpGerDirPDF] varchar(1) NULL , [EmpBase64PDF] varchar(1) NULL , [EmpBase64QRCode] varchar(1) NULL , [EmpFrmRetXMLEE] varchar(1) NULL , [EmpDirXML] varchar(500) NULL , [EmpEndDorraviaWeb] varchar(120) NULL , [EmpWebSincronizar] BIT NOT NULL , [EmpWebCodigo] decimal( 10) NULL , [EmpWebLogo] decimal( 10) NULL , [EmpWebLogoTipo] smallint NULL , [EmpWebSncTicket] BIT NOT NULL , [EmpWebSncFactura] BIT NOT NULL , [EmpWebSncRemito] BIT NOT NULL , [EmpWebSncResguardo] BIT NOT NULL , [EmpHstInvWeb] varchar(50) NULL , [EmpRepImpLogo] decimal( 10) NULL , [EmpRepImpLogoTipo] smallint NULL , [EmpWebRepCodLogo] decimal( 10) NULL , [EmpWebRepCodRepImpLogo] decimal( 10) NULL , [EmpWebRepCodWebLogo] decimal( 10) NULL , [EmpFchHorCambiado] datetime NULL , [EmpDtaHraLimpeza] datetime NULL , [EmpCFEDatosAvanzados] varchar(1) NOT NULL , [EmpEmiInfAdicional] varchar(150) NULL , [EmpValidarDadosV15] varchar(1) NOT NULL , [EmpImpNvoFormato] varchar(1) NOT NULL , [EmpImpColCodigo] varchar(1) NOT NULL , [EmpImpIndFaturacao] varchar(1) NOT NULL , [EmpImpParceiro] varchar(1) NOT NULL , [EmpImpParSoftware] varchar(150) NULL  , [EmpImpSitio] varchar(150) NULL , [EmpImpEmail] varchar(150) NULL , [EmpUltCodBarCasa] varchar(1) NULL , [EmpUltCodBarCodEmpresa] varchar(3) NULL , [EmpUltCodBarCuenta] int NULL , [EmpUltCodBarMora] smallint NULL , [EmpSucEmlImpressao] varchar(100) NULL , [EmpFormaEnvio] varchar(1) NOT NULL , [EmpHstRetLinks] varchar(100) NULL , [EmpSucStatus] smallint NOT NULL , [EmpIntXMLAdenda] varchar(1) NOT NULL , [EmpImpDadosEmissor] varchar(1) NOT NULL , [EmpImpCotacao] varchar(1) NULL , [EmpImpMontoTotal] varchar(1) NULL , [EmpWebSncBoleta] BIT NOT NULL , [EmpImpDtaVenCAE] varchar(1) NULL , [EmpSucVerDados] decimal( 18) NULL , [EmpSucVerDadLimpeza] decimal( 18) NULL , [EmpFormaEnvioOld] varchar(1) NULL , [EmpImpFonte] varchar(1) NULL , [EmpImpDesRecItens] varchar(1) NOT NULL , [EmpImpPercIVARollo] varchar(1) NULL , [EmpImpMedPagamento] varchar(1) NULL , [EmpImpSubTotTopoHoja] varchar(1) NULL , [EmpImpDescRecAcimaNetoHoja] varchar(1) NULL , [EmpImpSubTotTopoRollo110] varchar(1) NULL , [EmpImpDescRecAcimaNetoRollo110] varchar(1) NULL , [EmpImpDestacarAdenda] varchar(1) NULL , [EmpImpAdendaAbajoTot] varchar(1) NOT NULL , [EmpImpMontoTotalA5] varchar(1) NOT NULL , [EmpImpSubTotTopoA5] varchar(1) NOT NULL , [EmpImpDescRecAcimaNetoA5] varchar(1) NOT NULL , [EmpCerFchVencimiento] datetime NULL , [EmpPersonalizacionAdenda] varchar(MAX) NULL , [EmpPersonalizacionIDCompra] varchar(25) NULL , [EmpImpDadosEmissorA5] varchar(1) NOT NULL , [EmpPersoTpoOperacion] smallint NULL , [EmpPersoMntBruto] smallint NULL , [EmpMigradaNube] BIT NULL , [EmpPersonalizacionMoneda] varchar(3) NULL , [EmpCasaPrincipal] varchar(1) NOT NULL , [EmpImpValorPesoVuelto] varchar(1) NOT NULL , [EmpImpPercIVAA4] varchar(1) NULL , [EmpImpQtdPreServico] varchar(1) NULL , [EmpImpCFEInfAdicional] varchar(1) NULL , [EmpImpEmiInfAdicional] varchar(1) NULL , [EmpImpRcpInfAdiRecep] varchar(1) NULL , [EmpImpCFEIteDescricao] varchar(1) NULL , [EmpImpIteRetPercInfoAdicional] varchar(1) NULL , [EmpImpRolloCodigo] varchar(1) NULL , [EmpImpFormatoDecimales] varchar(1) NULL , [EmpImpSinalDescRec] varchar(1) NULL , [EmpImpValCFEReferencia] varchar(1) NULL , [EmpPersonalizacionFmaPagamento] smallint NULL , [EmpImpPreUnitServico] varchar(1) NULL , [EmpImpIndFaturacaoNoFacturable] varchar(1) NULL , [EmpImpRcpEndDstEntrega] varchar(1) NULL , [EmpImpColCodigoA5] varchar(1) NULL , [EmpImpQuaIndFaturacao] varchar(1) NULL , [EmpPermiteEliminarDoc] varchar(1) NULL , [EmpPersoNCNDFchRef] varchar(1) NULL , PRIMARY KEY([EmpCodigo])) " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         }
         // Index order is ITNUC0073, ITNUC0071, ITNUC0072, ITNUC0074, ITNUC0075, then UTNUC007.
         // Each has its own try, so an index that already exists is rebuilt without affecting the
         // others unless its retry also fails.
         try
         {
         // Covers the (EmpLogo, EmpLogoTipo) pair. Both columns are nullable, and the index still
         // accepts rows where they are NULL.
         y = " CREATE NONCLUSTERED INDEX [ITNUC0073] ON [TNUC007] ([EmpLogo] ,[EmpLogoTipo] ) " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         }
         catch
         {
         // Drops the existing index by name on TNUC007 before re-creating it. If the drop itself
         // throws, the re-create below is skipped and the exception propagates.
         y = " DROP INDEX [ITNUC0073] ON [TNUC007] " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)36;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         y = " CREATE NONCLUSTERED INDEX [ITNUC0073] ON [TNUC007] ([EmpLogo] ,[EmpLogoTipo] ) " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         }
         try
         {
         // Single-column index on EmpImpPadrao, a nullable varchar(50).
         y = " CREATE NONCLUSTERED INDEX [ITNUC0071] ON [TNUC007] ([EmpImpPadrao] ) " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         }
         catch
         {
         // Same drop-and-retry recovery as the other indexes. It is reached only when the create
         // above failed.
         y = " DROP INDEX [ITNUC0071] ON [TNUC007] " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)36;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         y = " CREATE NONCLUSTERED INDEX [ITNUC0071] ON [TNUC007] ([EmpImpPadrao] ) " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         }
         try
         {
         // Index on EmpRuc, a fixed-width char(12) column. It is not declared UNIQUE, so several
         // rows may share a value.
         y = " CREATE NONCLUSTERED INDEX [ITNUC0072] ON [TNUC007] ([EmpRuc] ) " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         }
         catch
         {
         // Recovery for ITNUC0072. A failure here halts the remaining three indexes.
         y = " DROP INDEX [ITNUC0072] ON [TNUC007] " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)36;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         y = " CREATE NONCLUSTERED INDEX [ITNUC0072] ON [TNUC007] ([EmpRuc] ) " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         }
         try
         {
         // Covers (EmpWebLogo, EmpWebLogoTipo), mirroring the EmpLogo pair indexed earlier.
         y = " CREATE NONCLUSTERED INDEX [ITNUC0074] ON [TNUC007] ([EmpWebLogo] ,[EmpWebLogoTipo] ) " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         }
         catch
         {
         // Recovery for ITNUC0074. It is reached only when the create above threw.
         y = " DROP INDEX [ITNUC0074] ON [TNUC007] " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)36;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         y = " CREATE NONCLUSTERED INDEX [ITNUC0074] ON [TNUC007] ([EmpWebLogo] ,[EmpWebLogoTipo] ) " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         }
         try
         {
         // Covers (EmpRepImpLogo, EmpRepImpLogoTipo), the third logo and type pair in the table.
         y = " CREATE NONCLUSTERED INDEX [ITNUC0075] ON [TNUC007] ([EmpRepImpLogo] ,[EmpRepImpLogoTipo] ) " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         }
         catch
         {
         // Recovery for ITNUC0075. The drop and the re-create are unguarded like the other index
         // retries.
         y = " DROP INDEX [ITNUC0075] ON [TNUC007] " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)36;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         y = " CREATE NONCLUSTERED INDEX [ITNUC0075] ON [TNUC007] ([EmpRepImpLogo] ,[EmpRepImpLogoTipo] ) " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         }
         try
         {
         // Last index of the method, on EmpNomSucursal. No UNIQUE keyword appears, so the index
         // itself does not reject duplicate values.
         y = " CREATE NONCLUSTERED INDEX [UTNUC007] ON [TNUC007] ([EmpNomSucursal] ) " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         }
         catch
         {
         // If this recovery fails, the exception leaves CreateTNUC007 with every earlier index
         // already in place.
         y = " DROP INDEX [UTNUC007] ON [TNUC007] " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)36;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         y = " CREATE NONCLUSTERED INDEX [UTNUC007] ON [TNUC007] ([EmpNomSucursal] ) " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         }
      }

      /// <summary>
      /// Builds TNUC003 with the same create, drop-cascade and retry flow. It defines no secondary
      /// index, so its only index is the primary key on SisObjNome.
      /// </summary>
      public void CreateTNUC003( ) {
         string y=""  ;
         try
         {
            // The key is the varchar(100) SisObjNome. Rows are identified by text rather than a
            // number, and two rows cannot share a name. SisObjDescricao is the only other required
            // column.
            y = " CREATE TABLE [TNUC003] ([SisObjNome] varchar(100) NOT NULL , [SisObjDescricao] varchar(200) NOT NULL , [SisObjAdcDescricao] varchar(200) NULL , [SisObjGrupo] smallint NULL , PRIMARY KEY([SisObjNome]))  " ;
            RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
            RGZ.ErrorMask=(GxErrorMask)33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
         try
         {
            // A successful drop discards all existing rows of TNUC003 before the table is rebuilt.
            y = " DROP TABLE [TNUC003] " ;
            RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
            RGZ.ErrorMask=(GxErrorMask)33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
         try
         {
            y = " DROP VIEW [TNUC003] " ;
            RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
            RGZ.ErrorMask=(GxErrorMask)33;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
         try
         {
            // Final cleanup attempt treating the name as a function. Its failure is swallowed so
            // the retry below always runs.
            y = " DROP FUNCTION [TNUC003] " ;
            RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
            RGZ.ErrorMask=(GxErrorMask)36;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
         }
         }
         }
         // Retry with the identical definition. Unlike the first attempt it is not wrapped, so a
         // failure here propagates to the caller.
         y = " CREATE TABLE [TNUC003] ([SisObjNome] varchar(100) NOT NULL , [SisObjDescricao] varchar(200) NOT NULL , [SisObjAdcDescricao] varchar(200) NULL , [SisObjGrupo] smallint NULL , PRIMARY KEY([SisObjNome]))  " ;
         RGZ = new GxCommand(dsDefault.Db, y, dsDefault, 0, true, false, null);
         RGZ.ErrorMask=(GxErrorMask)33;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         }
      }

   }

}
