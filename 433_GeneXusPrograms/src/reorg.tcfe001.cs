/*
 * Creates the TCFE001 table, with its sixteen nonclustered indexes, in the default data store as
 * one step of the reorg class. CreateTCFE001 first tries CREATE TABLE. If that throws, it tries to
 * drop an existing table, view or function of the same name, in that order, and then retries the
 * create. It then walks the index list, creating each index, and on failure drops and recreates
 * it. Every statement goes through ExecuteTCFE001Statement, which builds a command on dsDefault,
 * sets the given error mask, runs it and drops it, reusing the shared RGZ field each time.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class reorg : GXReorganization
   {
      /// <summary>
      /// SQL Server DDL, using bracketed names, varchar(MAX), BIT and uniqueidentifier. The primary
      /// key is the four columns EmpCodigo, CFEtipo, CFESerie and CFENumero. No column declares a
      /// default, so every NOT NULL column needs a value on insert.
      /// </summary>
      private const string CreateTCFE001Statement = " CREATE TABLE [TCFE001] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFEImpresora] varchar(50) NULL , [CFEImp] varchar(1) NULL , [CFEImpCantidad] smallint NULL , [CFENumReferencia] decimal( 18) NOT NULL , [CFEEmpRuc] char(12) NOT NULL , [CFEEmpCodDGISucursal] smallint NOT NULL , [CFEStatus] smallint NOT NULL , [CFENSU] decimal( 10) NULL , [CFEProcessamento] smallint NOT NULL , [CFEHASH] varchar(50) NULL , [CAESeq] decimal( 10) NOT NULL , [FxaCodigo] decimal( 10) NULL , [CFEDatAssinatura] datetime NOT NULL , [CFEDatHorAssinatura] datetime NULL , [CFEDatEmiss] datetime NOT NULL , [CFEPerDesde] datetime NOT NULL , [CFEPerHasta] datetime NOT NULL , [CFEMntBruto] smallint NOT NULL , [CFEFmaPagamento] smallint NOT NULL , [CFEDtaVencimento] datetime NOT NULL , [CFETipTranslado] smallint NOT NULL , [CFEExpClaVenta] varchar(3) NULL , [CFEExpModVenta] smallint NULL , [CFEExpViaTransporte] smallint NULL , [CFEEmiRazSocial] varchar(150) NOT NULL , [CFEEmiNomComercial] varchar(30) NOT NULL , [CFEEmiGiroEmis] varchar(100) NOT NULL , [CFEEmiTelefone] varchar(20) NOT NULL , [CFEEmiTelefone2] varchar(20) NOT NULL , [CFEEmiEmail] varchar(100) NOT NULL , [CFEEmiNomSucursal] varchar(20) NOT NULL , [CFEEmiDomFiscal] varchar(70) NOT NULL , [CFEEmiCidade] varchar(30) NOT NULL , [CFEEmiDepartamento] varchar(30) NOT NULL , [CFERcpCodDorraVia] decimal( 10) NOT NULL , [CFERcpTipDoc] smallint NULL , [CFERcpTipDocDsc] varchar(17) NULL , [CFERcpCodPais] char(2) NULL , [CFERcpNroDocumento] varchar(20) NULL , [CFERcpRazSocial] varchar(150) NOT NULL , [CFERcpEndereco] varchar(70) NOT NULL , [CFERcpCidade] varchar(30) NOT NULL , [CFERcpDepartamento] varchar(30) NOT NULL , [CFERcpCodPostal] int NOT NULL , [CFERcpEmail] varchar(300)  NOT NULL , [CFERcpInfoAdicional] varchar(150) NULL , [CFERcpEndPais] varchar(30) NULL , [CFERcpEndDstEntrega] varchar(100) NULL , [CFETotTipMoeda] varchar(3) NOT NULL , [CFETotTipCambio] smallmoney NOT NULL , [CFETotMntNaoGravado] decimal( 17, 2) NOT NULL , [CFETotMntExportacao] decimal( 17, 2) NOT NULL , [CFETotMntImpPercebido] decimal( 17, 2) NOT NULL , [CFETotMntIVASuspenso] decimal( 17, 2) NOT NULL , [CFETotMntIVAMinima] decimal( 17, 2) NOT NULL , [CFETotMntIVABasica] decimal( 17, 2) NOT NULL , [CFETotMntIVAOutra] decimal( 17, 2) NOT NULL , [CFETotIVATaxMinima] smallint NOT NULL , [CFETotIVATaxBasica] smallint NOT NULL , [CFETotIVAMinima] decimal( 17, 2) NOT NULL , [CFETotIVABasica] decimal( 17, 2) NOT NULL , [CFETotIVAOutra] decimal( 17, 2) NOT NULL , [CFETotMntTotal] decimal( 17, 2) NOT NULL , [CFETotMntTotRetido] decimal( 17, 2) NOT NULL , [CFETotMntNaoFaturavel] decimal( 17, 2) NOT NULL , [CFETotMntPagar] decimal( 17, 2) NOT NULL , [CFEAdenda] varchar(MAX) NOT NULL , [CFEEfectivo] decimal( 17, 2) NOT NULL , [CFEPesoTotal] decimal( 17, 2) NOT NULL , [CFECambio] decimal( 17, 2) NOT NULL , [CFEAcimaUI] varchar(1) NOT NULL , [CFEIDEmissor] decimal( 10) NOT NULL , [CFEStatusAcuse] smallint NOT NULL , [CFEImportarCBD] varchar(1) NOT NULL , [CFEOrigem] smallint NOT NULL , [CFECAEFxaApelido] varchar(40) NULL , [CFEImpFormato] smallint NULL , [CFEIdCompra] varchar(50) NULL , [CFEEmlArchivos] smallint NULL , [CFEWebSincronizar] BIT NOT NULL , [CFEFchHorCambiado] datetime NULL , [CFEPdeCodigo] decimal( 10) NULL , [CFETpoOperacion] smallint NOT NULL , [CFEMndRutEmi] char(12) NULL , [CFEMndTipDoc] smallint NULL , [CFEMndTipDocDsc] varchar(17) NULL , [CFEMndCodPais] char(2) NULL , [CFEMndNroDocumento] varchar(20) NULL , [CFEMndRazSocial] varchar(150) NULL , [CFEMndEncriptar] varchar(1) NULL , [CFEMndCodDorraVia] decimal( 10) NULL , [CFEDatProcesamiento] datetime NULL , [CFETpoNumeracion] smallint NULL , [CFEAnulacao] char(1) NULL , [CFETotMntExpAnulacao] decimal( 17, 2) NULL , [CFETotMntTotRetAnulacao] decimal( 17, 2) NULL , [CFEEmiInfAdicional] varchar(150) NULL , [CFETotMntCreditoFiscal] decimal( 17, 2) NULL , [CFEInfAdicional] varchar(150) NULL , [CFETotMntTotCrdFscAnulacao] decimal( 17, 2) NULL , [CFEIdCompraApodo] varchar(25) NULL , [CFECodBarCasa] varchar(1) NULL , [CFECodBarTipDocumento] smallint NULL , [CFECodBarNroDocumento] int NULL , [CFECodBarCodEmpresa] varchar(3) NULL , [CFECodBarNroCliente] int NULL , [CFECodBarFchVencimiento] datetime NULL , [CFECodBarMoneda] smallint NULL , [CFECodBarImpMinimo] money NULL , [CFECodBarImpTotal] money NULL , [CFECodBarCuenta] int NULL , [CFECodBarMora] smallint NULL , [CFECodBarCuota] smallint NULL , [CFECodBarChkDigit] smallint NULL , [CFECodBarPrimera] varchar(50) NULL , [CFECodBarSegunda] varchar(50) NULL , [CFEEnvIntentos] decimal( 10) NULL , [CFEUsrNome] varchar(120) NULL , [CFEAdendaImagen] varchar(MAX) NULL , [CFECerSequencial] decimal( 10) NULL , [CFEFilSeqOrigem] decimal( 10) NULL , [CFEUsrCodigo] decimal( 10) NULL , [CFETpoAnulacao] varchar(1) NULL , [CFEMrcTerceiros] BIT NULL , [CFEPrmCodDorraVia] decimal( 10) NULL , [CFEPrmTipDoc] smallint NULL , [CFEPrmTipDocDsc] varchar(17) NULL , [CFEPrmNumDoc] varchar(20) NULL , [CFEPrmRznSoc] varchar(150) NULL , [CFEPrmCodPais] char(2) NULL , [CFEEmpContriExonerado] varchar(1) NULL , [CFEEmpNormaExoneracion] varchar(40) NULL , [CFESecretoProfesional] varchar(1) NULL , [CFEIvaAlDia] varchar(1) NULL , [CFEReqGUIDEnvio] uniqueidentifier NULL , [CFETotMntGrid] decimal( 17, 2) NULL , [CFECobranzaPropia] smallint NULL , [CFEPagoCuentaTerceros] smallint NULL , [CFEMigradoInHouse] BIT NULL , [CFEDatInclusao] datetime NOT NULL , [CFEIndCompraME] smallint NULL , [CFERcpIsEmailInvalido] varchar(1) NULL , [CFEFechaValor] datetime NULL , [CFEXMLOrigem] smallint NULL , [CFECodBarPagoEletronico] varchar(1) NULL , [CFECodBarImpImponible] money NULL , [CFENomeLogo] varchar(60) NULL , [CFEOmitirsePrecio] varchar(1) NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero])) ";

      /// <summary>
      /// Each entry pairs an index name with a column list that goes verbatim inside the
      /// parentheses of the CREATE INDEX statement, so a trailing DESC makes that key column
      /// descending. The statement built from these entries has no UNIQUE keyword, so none of these
      /// indexes enforces uniqueness.
      /// </summary>
      private static readonly string[][] TCFE001Indexes = new string[][] {
         new string[] {"UTCFE001", "[EmpCodigo] ,[CFENumReferencia] "},
         new string[] {"UTCFE0011", "[CFEEmpRuc] ,[CFEtipo] ,[CFESerie] ,[CFENumero] "},
         new string[] {"UTCFE0012", "[EmpCodigo] ,[CFENSU] DESC"},
         new string[] {"UTCFE0013", "[EmpCodigo] ,[CFEStatus] "},
         new string[] {"UTCFE0014", "[CFEEmpRuc] ,[CFEIDEmissor] "},
         new string[] {"UTCFE0015", "[CFEEmpRuc] ,[CFENumReferencia] DESC"},
         new string[] {"UTCFE0020", "[CFEEmpRuc] ,[CFEStatus] ,[CFEDatEmiss] "},
         new string[] {"ITCFE0011", "[CAESeq] ,[FxaCodigo] "},
         new string[] {"UTCFE0017", "[EmpCodigo] ,[CFEDatEmiss] ,[CFEStatus] "},
         new string[] {"UTCFE0018", "[EmpCodigo] ,[CFEDatAssinatura] ,[CFEStatus] "},
         new string[] {"UTCFE0019", "[CFEEmpRuc] ,[CFEDatAssinatura] ,[CFEStatus] "},
         new string[] {"UTCFE0021", "[EmpCodigo] ,[CFEUsrCodigo] ,[CFEDatInclusao] "},
         new string[] {"UTCFE0022", "[EmpCodigo] ,[CFEUsrCodigo] ,[CFEDatEmiss] "},
         new string[] {"UTCFE0023", "[EmpCodigo] ,[CFEUsrCodigo] ,[CFEDatAssinatura] "},
         new string[] {"UTCFE0024", "[EmpCodigo] ,[CFEDatInclusao] "},
         new string[] {"UTCFE0026", "[EmpCodigo] ,[CFEDatInclusao] DESC,[CFEDatEmiss] ,[CFEDatAssinatura] ,[CFECobranzaPropia] ,[CFEPagoCuentaTerceros] ,[CFEStatus] "}
      };

      /// <summary>
      /// Ensures the table exists with the current schema, and then ensures every listed index
      /// exists. Any pre-existing object named TCFE001 is replaced, together with its data.
      /// </summary>
      public void CreateTCFE001( )
      {
         try
         {
            // GX_NOMASK lets any error, such as the name already being in use, surface as an
            // exception and reach the catch block.
            ExecuteTCFE001Statement(CreateTCFE001Statement, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK) ;
         }
         catch
         {
            // The name may already belong to a table, a view or a function. Each DROP is tried in
            // turn, and the next kind is tried only when the previous drop throws.
            try
            {
               ExecuteTCFE001Statement(" DROP TABLE [TCFE001] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK) ;
            }
            catch
            {
               try
               {
                  ExecuteTCFE001Statement(" DROP VIEW [TCFE001] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK) ;
               }
               catch
               {
                  try
                  {
                     // Only this last drop masks not-found errors, and its empty catch swallows
                     // anything else, so the cleanup chain never stops the retry below.
                     ExecuteTCFE001Statement(" DROP FUNCTION [TCFE001] ", GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK) ;
                  }
                  catch
                  {
                  }
               }
            }
            // The retry is unguarded: if it fails too, the exception leaves CreateTCFE001 and no
            // index is created.
            ExecuteTCFE001Statement(CreateTCFE001Statement, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK) ;
         }
         // Runs only once the table exists. Indexes are created in array order.
         foreach ( string[] index in TCFE001Indexes )
         {
            // For example, the entry {"UTCFE0012", "[EmpCodigo] ,[CFENSU] DESC"} gives " CREATE
            // NONCLUSTERED INDEX [UTCFE0012] ON [TCFE001] ([EmpCodigo] ,[CFENSU] DESC) ".
            string createIndex = " CREATE NONCLUSTERED INDEX [" + index[0] + "] ON [TCFE001] (" + index[1] + ") " ;
            try
            {
               // With GX_NOMASK, an index name that already exists throws and leads to the
               // drop-and-recreate path.
               ExecuteTCFE001Statement(createIndex, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK) ;
            }
            catch
            {
               // The drop masks not-found errors, so it passes when the first failure had some
               // other cause. The recreate after it is unguarded, so a second failure ends the
               // loop and leaves the remaining indexes uncreated.
               ExecuteTCFE001Statement(" DROP INDEX [" + index[0] + "] ON [TCFE001] ", GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK) ;
               ExecuteTCFE001Statement(createIndex, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK) ;
            }
         }
      }

      /// <summary>
      /// Runs one DDL statement on the default data store. errorMask decides which database errors
      /// are masked rather than raised, and CreateTCFE001 relies on the unmasked ones being thrown
      /// to choose its fallbacks.
      /// </summary>
      private void ExecuteTCFE001Statement( string cmdBuffer ,
                                            GxErrorMask errorMask )
      {
         // RGZ is a single shared field that each call overwrites, so calls must not overlap.
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null) ;
         RGZ.ErrorMask = errorMask ;
         RGZ.ExecuteStmt() ;
         // Drop runs only after a successful ExecuteStmt. When the statement throws, the command
         // stays in RGZ until the next call replaces it.
         RGZ.Drop() ;
      }

   }

}
