/*
 * Creates database tables and their secondary indexes as one step of a schema reorganization,
 * using SQL Server syntax such as bracketed names, NONCLUSTERED and varchar(MAX). Each method
 * first tries CREATE TABLE. If that throws, it drops whatever already holds the name, trying a
 * table, then a view, then a function, and then runs the same CREATE again. Index steps follow the
 * same idea: a failed CREATE INDEX leads to a DROP INDEX and a second CREATE. Every statement goes
 * through the same pattern on the inherited RGZ command field and the dsDefault data store: build
 * a GxCommand, set its error mask, execute it, then call Drop. Within a method, the table step
 * runs before its indexes, since they need the table to exist.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Reorg;

using GeneXus.Application;
using GeneXus.Metadata;

namespace GeneXus.Programs
{
   public partial class reorg : GXReorganization
   {
   /// <summary>
   /// Builds TCBD001, whose primary key spans four columns, so a given company, type, series and
   /// number can appear only once. If the first attempt fails, the fallback path removes whatever
   /// object owns the name before creating the table again.
   /// </summary>
   public void  CreateTCBD001 ( )
      {
         // cmdBuffer is reassigned before every statement, so it always holds the text of the
         // command most recently sent, including inside the nested catch blocks.
         string cmdBuffer="" ;
         try
         {
            // The column types set the value ranges. decimal(17,2) keeps 15 digits before the
            // point and 2 after. decimal(10) keeps whole numbers up to 9999999999. smallint stays
            // within -32768 to 32767, and smallmoney keeps four decimal places within about plus
            // or minus 214748. This text must match the CREATE in the catch exactly, or the
            // table's shape would depend on which path ran.
            cmdBuffer=" CREATE TABLE [TCBD001] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFEFchEmis] datetime NOT NULL , [CBDCFEPeriodoDesde] datetime NULL , [CBDCFEPeriodoHasta] datetime NULL , [CBDCFEMntBruto] smallint NULL , [CBDCFEFmaPago] smallint NULL , [CBDCFEFchVenc] datetime NULL , [CBDCFETipoTraslado] smallint NULL , [CBDCFEAdenda] varchar(MAX) NULL , [CBDCFEEfectivo] decimal( 17, 2) NULL , [CBDCFEPesoTotal] decimal( 17, 2) NULL , [CBDCFECambio] decimal( 17, 2) NULL , [CBDCFEAcimaUI] varchar(1) NULL , [CBDEmiRznSoc] varchar(150) NOT NULL , [CBDEmiComercial] varchar(30) NULL , [CBDEmiGiroEmis] varchar(100) NULL , [CBDEmiTelefono] varchar(20) NULL , [CBDEmiTelefono2] varchar(20) NULL , [CBDEmiCorreoEmisor] varchar(100) NULL , [CBDEmiSucursal] varchar(20) NOT NULL , [CBDEmiDomFiscal] varchar(60) NOT NULL , [CBDEmiCiudad] varchar(30) NOT NULL , [CBDEmiDepartamento] varchar(30) NOT NULL , [CBDRcpTipoDocRecep] smallint NULL , [CBDRcpCodPaisRecep] char(2) NULL , [CBDRcpDocRecep] varchar(20) NULL , [CBDRcpRznSocRecep] varchar(150) NULL , [CBDRcpDirRecep] varchar(70) NULL , [CBDRcpCiudadRecep] varchar(30) NULL , [CBDRcpDeptoRecep] varchar(30) NULL , [CBDRcpCP] int NULL , [CBDRcpCorreoRecep] varchar(300) NULL , [CBDTotTpoMoneda] varchar(3) NULL , [CBDTotTpoCambio] smallmoney NULL , [CBDTotMntNoGrv] decimal( 17, 2) NULL , [CBDTotMntExpoyAsim] decimal( 17, 2) NULL , [CBDTotMntImpuestoPerc] decimal( 17, 2) NULL , [CBDTotMntIVaenSusp] decimal( 17, 2) NULL , [CBDTotMntNetoIvaTasaMin] decimal( 17, 2) NULL , [CBDTotMntNetoIVATasaBasica] decimal( 17, 2) NULL , [CBDTotMntNetoIVAOtra] decimal( 17, 2) NULL , [CBDTotIVATasaMin] smallint NULL , [CBDTotIVATasaBasica] smallint NULL , [CBDTotMntIVATasaMin] decimal(  17, 2) NULL , [CBDTotMntIVATasaBasica] decimal( 17, 2) NULL , [CBDTotMntIVAOtra] decimal( 17, 2) NULL , [CBDTotMntTotal] decimal( 17, 2) NULL , [CBDTotMntTotRetenido] decimal( 17, 2) NULL , [CBDTotMontoNF] decimal( 17, 2) NULL , [CBDTotMntPagar] decimal( 17, 2) NULL , [CBDCFEStatusPreenchimento] smallint NOT NULL , [CBDCFEStatus] smallint NULL , [CBDCFEProcessamento] smallint NULL , [CBDCFEStatusAcuse] smallint NULL , [CBDCAESeq] decimal( 10) NULL , [CBDCFEDatAssinatura] datetime NULL , [CBDCFEDatHorAssinatura] datetime NULL , [CBDCFEFechaHoraConsulta] datetime NULL , [CBDCAEApodo] varchar(40) NULL , [CBDCFEImpresora] varchar(50) NULL , [CBDCFEImp] varchar(1) NULL , [CBDCFEImpCantidad] smallint NULL , [CBDCFEImpFormato] smallint NULL , [CBDRcpInfoAdicional] varchar(150) NULL , [CBDRcpDirPais] varchar(30) NULL , [CBDRcpDstEntrega] varchar(100) NULL , [CBDCFEIdCompra] varchar(50) NULL , [CBDExpClaVenta] varchar(3) NULL , [CBDExpModVenta] smallint NULL , [CBDExpViaTransporte] smallint NULL , [CBDCFERepImpresa] varchar(MAX) NULL , [CBDCFEXMLEE] varchar(MAX) NULL , [CBDCFEEmlArchivos] smallint NULL , [CBDCFECodigoSeguridad] varchar(6) NULL , [CBDRcpTipoDocDscRecep] varchar(17) NULL , [CBDCFETpoOperacion] smallint NULL , [CBDCFEMndTipDoc] smallint NULL , [CBDCFEMndTipDocDsc] varchar(17) NULL , [CBDCFEMndCodPais] char(2) NULL , [CBDCFEMndNroDocumento] varchar(20) NULL , [CBDCFEMndRazSocial] varchar(150) NULL , [CBDCFEMndEncriptar] varchar(1) NULL , [CBDEmiInfAdicional] varchar(150) NULL , [CBDTotMntCreditoFiscal] decimal( 17, 2) NULL , [CBDCFEInfAdicional] varchar(150) NULL , [CBDCFEIdCompraApodo] varchar(25) NULL , [CBDCFECodBarPrimera] varchar(50) NULL , [CBDCFECodBarSegunda] varchar(50) NULL , [CBDCFEAdendaImagen] varchar(MAX) NULL , [CBDCFESecretoProfesional] varchar(1) NULL , [CBDPrmTipDocumento] smallint NULL , [CBDPrmTipDocDsc] varchar(17) NULL , [CBDPrmNroDocumento] varchar(20) NULL , [CBDPrmRznSocial] varchar(150) NULL , [CBDPrmCodPais] char(2) NULL , [CBDCFECobranzaPropia] smallint NULL , [CBDCFEPagoCuentaTerceros] smallint NULL , [CBDCFEIndCompraME] smallint NULL , [CBDCFEFechaValor] datetime NULL , [CBDCFENumReferencia] decimal( 18) NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero])) " ;
            // Each statement gets a new GxCommand stored in the shared RGZ field and bound to the
            // default data store's connection. The field is overwritten every time, so it only
            // ever refers to the current statement's command.
            RGZ = new GxCommand(this.dsDefault.Db, cmdBuffer,this.dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            // An exception from ExecuteStmt is what moves control into the catch below. When that
            // happens, the Drop call on the next line is skipped for this command.
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
            // Any failure of the first CREATE reaches this block, not only a name clash. So an
            // existing table called TCBD001 is dropped, together with its rows, before the table
            // is rebuilt.
            try
            {
               cmdBuffer=" DROP TABLE [TCBD001] " ;
               RGZ = new GxCommand(this.dsDefault.Db,cmdBuffer,this.dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
            }
            catch
            {
               // This runs only if DROP TABLE also threw, for example when the name belongs to a
               // view rather than a table, so a view drop is tried next.
               try
               {
                  cmdBuffer=" DROP VIEW [TCBD001] " ;
                  RGZ = new GxCommand(this.dsDefault.Db,cmdBuffer,this.dsDefault,0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     // The last attempt treats the name as a function. Its empty catch swallows
                     // any failure, so control always falls through to the final CREATE below.
                     cmdBuffer=" DROP FUNCTION [TCBD001] " ;
                     RGZ = new GxCommand(this.dsDefault.Db,cmdBuffer,this.dsDefault,0, true, false, null);
                     // Unlike the three drops above, this one sets GX_MASKNOTFOUND in place of
                     // GX_NOMASK in its error mask.
                     RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
                     RGZ.ExecuteStmt() ;
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // This second CREATE sits outside every inner try. If it fails, the exception leaves
            // the method and reaches the caller.
            cmdBuffer=" CREATE TABLE [TCBD001] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFEFchEmis] datetime NOT NULL , [CBDCFEPeriodoDesde] datetime NULL , [CBDCFEPeriodoHasta] datetime NULL , [CBDCFEMntBruto] smallint NULL , [CBDCFEFmaPago] smallint NULL , [CBDCFEFchVenc] datetime NULL , [CBDCFETipoTraslado] smallint NULL , [CBDCFEAdenda] varchar(MAX) NULL , [CBDCFEEfectivo] decimal( 17, 2) NULL , [CBDCFEPesoTotal] decimal( 17, 2) NULL , [CBDCFECambio] decimal( 17, 2) NULL , [CBDCFEAcimaUI] varchar(1) NULL , [CBDEmiRznSoc] varchar(150) NOT NULL , [CBDEmiComercial] varchar(30) NULL , [CBDEmiGiroEmis] varchar(100) NULL , [CBDEmiTelefono] varchar(20) NULL , [CBDEmiTelefono2] varchar(20) NULL , [CBDEmiCorreoEmisor] varchar(100) NULL , [CBDEmiSucursal] varchar(20) NOT NULL , [CBDEmiDomFiscal] varchar(60) NOT NULL , [CBDEmiCiudad] varchar(30) NOT NULL , [CBDEmiDepartamento] varchar(30) NOT NULL , [CBDRcpTipoDocRecep] smallint NULL , [CBDRcpCodPaisRecep] char(2) NULL , [CBDRcpDocRecep] varchar(20) NULL , [CBDRcpRznSocRecep] varchar(150) NULL , [CBDRcpDirRecep] varchar(70) NULL , [CBDRcpCiudadRecep] varchar(30) NULL , [CBDRcpDeptoRecep] varchar(30) NULL , [CBDRcpCP] int NULL , [CBDRcpCorreoRecep] varchar(300) NULL , [CBDTotTpoMoneda] varchar(3) NULL , [CBDTotTpoCambio] smallmoney NULL , [CBDTotMntNoGrv] decimal( 17, 2) NULL , [CBDTotMntExpoyAsim] decimal( 17, 2) NULL , [CBDTotMntImpuestoPerc] decimal( 17, 2) NULL , [CBDTotMntIVaenSusp] decimal( 17, 2) NULL , [CBDTotMntNetoIvaTasaMin] decimal( 17, 2) NULL , [CBDTotMntNetoIVATasaBasica] decimal( 17, 2) NULL , [CBDTotMntNetoIVAOtra] decimal( 17, 2) NULL , [CBDTotIVATasaMin] smallint NULL , [CBDTotIVATasaBasica] smallint NULL , [CBDTotMntIVATasaMin] decimal(  17, 2) NULL , [CBDTotMntIVATasaBasica] decimal( 17, 2) NULL , [CBDTotMntIVAOtra] decimal( 17, 2) NULL , [CBDTotMntTotal] decimal( 17, 2) NULL , [CBDTotMntTotRetenido] decimal( 17, 2) NULL , [CBDTotMontoNF] decimal( 17, 2) NULL , [CBDTotMntPagar] decimal( 17, 2) NULL , [CBDCFEStatusPreenchimento] smallint NOT NULL , [CBDCFEStatus] smallint NULL , [CBDCFEProcessamento] smallint NULL , [CBDCFEStatusAcuse] smallint NULL , [CBDCAESeq] decimal( 10) NULL , [CBDCFEDatAssinatura] datetime NULL , [CBDCFEDatHorAssinatura] datetime NULL , [CBDCFEFechaHoraConsulta] datetime NULL , [CBDCAEApodo] varchar(40) NULL , [CBDCFEImpresora] varchar(50) NULL , [CBDCFEImp] varchar(1) NULL , [CBDCFEImpCantidad] smallint NULL , [CBDCFEImpFormato] smallint NULL , [CBDRcpInfoAdicional] varchar(150) NULL , [CBDRcpDirPais] varchar(30) NULL , [CBDRcpDstEntrega] varchar(100) NULL , [CBDCFEIdCompra] varchar(50) NULL , [CBDExpClaVenta] varchar(3) NULL , [CBDExpModVenta] smallint NULL , [CBDExpViaTransporte] smallint NULL , [CBDCFERepImpresa] varchar(MAX) NULL , [CBDCFEXMLEE] varchar(MAX) NULL , [CBDCFEEmlArchivos] smallint NULL , [CBDCFECodigoSeguridad] varchar(6) NULL , [CBDRcpTipoDocDscRecep] varchar(17) NULL , [CBDCFETpoOperacion] smallint NULL , [CBDCFEMndTipDoc] smallint NULL , [CBDCFEMndTipDocDsc] varchar(17) NULL , [CBDCFEMndCodPais] char(2) NULL , [CBDCFEMndNroDocumento] varchar(20) NULL , [CBDCFEMndRazSocial] varchar(150) NULL , [CBDCFEMndEncriptar] varchar(1) NULL , [CBDEmiInfAdicional] varchar(150) NULL , [CBDTotMntCreditoFiscal] decimal( 17, 2) NULL , [CBDCFEInfAdicional] varchar(150) NULL , [CBDCFEIdCompraApodo] varchar(25) NULL , [CBDCFECodBarPrimera] varchar(50) NULL , [CBDCFECodBarSegunda] varchar(50) NULL , [CBDCFEAdendaImagen] varchar(MAX) NULL , [CBDCFESecretoProfesional] varchar(1) NULL , [CBDPrmTipDocumento] smallint NULL , [CBDPrmTipDocDsc] varchar(17) NULL , [CBDPrmNroDocumento] varchar(20) NULL , [CBDPrmRznSocial] varchar(150) NULL , [CBDPrmCodPais] char(2) NULL , [CBDCFECobranzaPropia] smallint NULL , [CBDCFEPagoCuentaTerceros] smallint NULL , [CBDCFEIndCompraME] smallint NULL , [CBDCFEFechaValor] datetime NULL , [CBDCFENumReferencia] decimal( 18) NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero])) " ;
            RGZ = new GxCommand(this.dsDefault.Db, cmdBuffer,this.dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

   /// <summary>
   /// Creates the TNUC007MeiosPagamento table, keyed by company and code, and then one secondary
   /// index. The index step comes second because it needs the table to exist.
   /// </summary>
   public void  CreateTNUC007MeiosPagamento ( )
      {
         string cmdBuffer="" ;
         try
         {
            // Uses the same create-or-replace pattern as TCBD001: a failure here drops any table,
            // view or function with this name and then retries the CREATE.
            cmdBuffer=" CREATE TABLE [TNUC007MeiosPagamento] ([EmpCodigo] decimal( 10) NOT NULL , [EmpMeiPagCodigo] decimal( 10) NOT NULL , [EmpMeiPagDescricao] varchar(100) NOT NULL , PRIMARY KEY([EmpCodigo], [EmpMeiPagCodigo]))  " ;
            RGZ = new GxCommand(this.dsDefault.Db, cmdBuffer,this.dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
            try
            {
               cmdBuffer=" DROP TABLE [TNUC007MeiosPagamento] " ;
               RGZ = new GxCommand(this.dsDefault.Db,cmdBuffer,this.dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  cmdBuffer=" DROP VIEW [TNUC007MeiosPagamento] " ;
                  RGZ = new GxCommand(this.dsDefault.Db,cmdBuffer,this.dsDefault,0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     cmdBuffer=" DROP FUNCTION [TNUC007MeiosPagamento] " ;
                     RGZ = new GxCommand(this.dsDefault.Db,cmdBuffer,this.dsDefault,0, true, false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
                     RGZ.ExecuteStmt() ;
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Must stay identical to the first CREATE of this table. If it throws, the exception
            // propagates and the index step below never runs.
            cmdBuffer=" CREATE TABLE [TNUC007MeiosPagamento] ([EmpCodigo] decimal( 10) NOT NULL , [EmpMeiPagCodigo] decimal( 10) NOT NULL , [EmpMeiPagDescricao] varchar(100) NOT NULL , PRIMARY KEY([EmpCodigo], [EmpMeiPagCodigo]))  " ;
            RGZ = new GxCommand(this.dsDefault.Db, cmdBuffer,this.dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         try
         {
            // The index is nonclustered and has no UNIQUE clause, so two rows of the same company
            // may share a description. It orders entries by EmpCodigo and then EmpMeiPagDescricao,
            // which serves searches filtering on the company alone or on both columns.
            cmdBuffer=" CREATE NONCLUSTERED INDEX [UTNUC007MEIOSPAGAMENTO] ON [TNUC007MeiosPagamento] ([EmpCodigo] ,[EmpMeiPagDescricao] ) " ;
            RGZ = new GxCommand(this.dsDefault.Db, cmdBuffer,this.dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
            // Reached when the CREATE INDEX threw, for instance because an index with this name
            // already exists. Dropping it lets the CREATE below apply the current column list.
            // This drop has no try of its own, so if it fails the exception leaves the method.
            cmdBuffer=" DROP INDEX [UTNUC007MEIOSPAGAMENTO] ON [TNUC007MeiosPagamento] " ;
            RGZ = new GxCommand(this.dsDefault.Db,cmdBuffer,this.dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            // Must repeat the CREATE INDEX text above exactly, so the index is the same whichever
            // path built it.
            cmdBuffer=" CREATE NONCLUSTERED INDEX [UTNUC007MEIOSPAGAMENTO] ON [TNUC007MeiosPagamento] ([EmpCodigo] ,[EmpMeiPagDescricao] ) " ;
            RGZ = new GxCommand(this.dsDefault.Db, cmdBuffer,this.dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

   /// <summary>
   /// Creates TCAE001Empresas, keyed by CAESeq and FxaCodigo, and then two nonclustered indexes in
   /// order. Each index step recovers from a failed CREATE by dropping and recreating the index. An
   /// exception inside that recovery leaves the method, so the later index step is skipped.
   /// </summary>
   public void  CreateTCAE001Empresas ( )
      {
         string cmdBuffer="" ;
         try
         {
            // EmpCAENroIni, EmpCAENroFim and EmpCAEProxNumUtilizar are int columns, each within
            // -2147483648 to 2147483647. The DDL declares no check constraint relating them to one
            // another, so the database does not keep any ordering among them.
            cmdBuffer=" CREATE TABLE [TCAE001Empresas] ([CAESeq] decimal( 10) NOT NULL , [FxaCodigo] decimal( 10) NOT NULL , [EmpCAENroIni] int NOT NULL , [EmpCAENroFim] int NOT NULL , [FxaApelido] varchar(40) NOT NULL , [EmpCAEProxNumUtilizar] int NOT NULL , [EmpCodigo] decimal( 10) NOT NULL , [EmpCAEQtdNroDisponiveis] int NULL , [EmpCAETpoEmissao] smallint NULL , [FxaCodigoInHouse] decimal( 10) NULL , PRIMARY KEY([CAESeq], [FxaCodigo]))  " ;
            RGZ = new GxCommand(this.dsDefault.Db, cmdBuffer,this.dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
            try
            {
               cmdBuffer=" DROP TABLE [TCAE001Empresas] " ;
               RGZ = new GxCommand(this.dsDefault.Db,cmdBuffer,this.dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  cmdBuffer=" DROP VIEW [TCAE001Empresas] " ;
                  RGZ = new GxCommand(this.dsDefault.Db,cmdBuffer,this.dsDefault,0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     cmdBuffer=" DROP FUNCTION [TCAE001Empresas] " ;
                     RGZ = new GxCommand(this.dsDefault.Db,cmdBuffer,this.dsDefault,0, true, false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
                     RGZ.ExecuteStmt() ;
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // Must match the first CREATE of this table word for word. An exception here stops the
            // method before either index is built.
            cmdBuffer=" CREATE TABLE [TCAE001Empresas] ([CAESeq] decimal( 10) NOT NULL , [FxaCodigo] decimal( 10) NOT NULL , [EmpCAENroIni] int NOT NULL , [EmpCAENroFim] int NOT NULL , [FxaApelido] varchar(40) NOT NULL , [EmpCAEProxNumUtilizar] int NOT NULL , [EmpCodigo] decimal( 10) NOT NULL , [EmpCAEQtdNroDisponiveis] int NULL , [EmpCAETpoEmissao] smallint NULL , [FxaCodigoInHouse] decimal( 10) NULL , PRIMARY KEY([CAESeq], [FxaCodigo]))  " ;
            RGZ = new GxCommand(this.dsDefault.Db, cmdBuffer,this.dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         try
         {
            // Because of the column order, the index serves searches on CAESeq alone, on CAESeq
            // with EmpCAENroIni, or on all three columns. A search on EmpCAENroFim alone cannot
            // use its leading order.
            cmdBuffer=" CREATE NONCLUSTERED INDEX [UTCAE001EMPRESAS] ON [TCAE001Empresas] ([CAESeq] ,[EmpCAENroIni] ,[EmpCAENroFim] ) " ;
            RGZ = new GxCommand(this.dsDefault.Db, cmdBuffer,this.dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
            // Uses the same drop-then-recreate recovery as the payment index. If the index is
            // missing, or this drop throws for another reason, the exception propagates and
            // ITCAE001EMPRESAS3 is not created.
            cmdBuffer=" DROP INDEX [UTCAE001EMPRESAS] ON [TCAE001Empresas] " ;
            RGZ = new GxCommand(this.dsDefault.Db,cmdBuffer,this.dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            cmdBuffer=" CREATE NONCLUSTERED INDEX [UTCAE001EMPRESAS] ON [TCAE001Empresas] ([CAESeq] ,[EmpCAENroIni] ,[EmpCAENroFim] ) " ;
            RGZ = new GxCommand(this.dsDefault.Db, cmdBuffer,this.dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         try
         {
            // A single-column index on EmpCodigo, which is not part of this table's primary key.
            // It serves searches by company that the key's order cannot.
            cmdBuffer=" CREATE NONCLUSTERED INDEX [ITCAE001EMPRESAS3] ON [TCAE001Empresas] ([EmpCodigo] ) " ;
            RGZ = new GxCommand(this.dsDefault.Db, cmdBuffer,this.dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
            // Replaces an existing ITCAE001EMPRESAS3 so that its definition matches the CREATE
            // that follows, which indexes EmpCodigo only.
            cmdBuffer=" DROP INDEX [ITCAE001EMPRESAS3] ON [TCAE001Empresas] " ;
            RGZ = new GxCommand(this.dsDefault.Db,cmdBuffer,this.dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            cmdBuffer=" CREATE NONCLUSTERED INDEX [ITCAE001EMPRESAS3] ON [TCAE001Empresas] ([EmpCodigo] ) " ;
            RGZ = new GxCommand(this.dsDefault.Db, cmdBuffer,this.dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

   /// <summary>
   /// Creates GALRORIONotConf, keyed by ParCodigo and NotConfCodigo. Unlike the two tables above it
   /// gets no secondary index, so the method ends once the table step finishes.
   /// </summary>
   public void  CreateGALRORIONotConf ( )
      {
         string cmdBuffer="" ;
         try
         {
            // NotConfCodigo is a smallint, so one ParCodigo can hold at most 65536 distinct codes,
            // from -32768 to 32767. NotConfImportante holds exactly one character and may not be
            // null.
            cmdBuffer=" CREATE TABLE [GALRORIONotConf] ([ParCodigo] decimal( 10) NOT NULL , [NotConfCodigo] smallint NOT NULL , [NotConfImportante] varchar(1) NOT NULL , [NotConfModo] smallint NOT NULL , PRIMARY KEY([ParCodigo], [NotConfCodigo]))  " ;
            RGZ = new GxCommand(this.dsDefault.Db, cmdBuffer,this.dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
            try
            {
               cmdBuffer=" DROP TABLE [GALRORIONotConf] " ;
               RGZ = new GxCommand(this.dsDefault.Db,cmdBuffer,this.dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  cmdBuffer=" DROP VIEW [GALRORIONotConf] " ;
                  RGZ = new GxCommand(this.dsDefault.Db,cmdBuffer,this.dsDefault,0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     cmdBuffer=" DROP FUNCTION [GALRORIONotConf] " ;
                     RGZ = new GxCommand(this.dsDefault.Db,cmdBuffer,this.dsDefault,0, true, false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
                     RGZ.ExecuteStmt() ;
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // This is a repeat of the CREATE above, run after the name has been cleared. If it
            // fails, the exception reaches the caller.
            cmdBuffer=" CREATE TABLE [GALRORIONotConf] ([ParCodigo] decimal( 10) NOT NULL , [NotConfCodigo] smallint NOT NULL , [NotConfImportante] varchar(1) NOT NULL , [NotConfModo] smallint NOT NULL , PRIMARY KEY([ParCodigo], [NotConfCodigo]))  " ;
            RGZ = new GxCommand(this.dsDefault.Db, cmdBuffer,this.dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

   }
}
