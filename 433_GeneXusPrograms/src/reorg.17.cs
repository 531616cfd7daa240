/*
 * Creates three SQL Server tables and their secondary indexes for a database reorganization, one
 * public method per table, on a partial class that extends GeneXus.Reorg.GXReorganization. Every
 * statement runs the same way: a GxCommand is built on this.dsDefault.Db from the SQL text, given
 * an error mask, run with ExecuteStmt and then dropped, and the field RGZ holds whichever command
 * is current. Tables follow a create-or-replace path: if CREATE TABLE throws, the code drops
 * whatever object holds the name (trying table, then view, then function) and creates the table
 * again. Indexes follow a shorter path, where a failed CREATE INDEX leads to DROP INDEX and a
 * second create. Within each method the table step comes before its index steps, because the index
 * statements name the table.
 */
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Creates TCFE002, whose primary key is the pair (EmpCodigo, LotCodigo), plus one
		/// nonclustered index on (EmpCodigo, LotSituacao). With this key, rows (1, 7) and (1, 8)
		/// can both exist, but a second row (1, 7) is rejected.
		/// </summary>
		public void CreateTCFE002()
		{
			string sStmt;
			// First attempt: if the plain create works, the whole catch path is skipped and
			// nothing is dropped.
			try
			{
				// Ten columns, and only LotCerSequencial allows NULL. decimal(10) has no scale, so
				// it holds whole numbers of up to ten digits: 9999999999 fits and 10000000000 does
				// not. This text is repeated in the recreate step below, and both copies must
				// change together or the table's shape will depend on which path ran.
				sStmt = " CREATE TABLE [TCFE002] ([EmpCodigo] decimal( 10) NOT NULL , [LotCodigo] decimal( 10) NOT NULL , [LotIDRespuesta] decimal( 10) NOT NULL , [LotIDReceptor] decimal( 10) NOT NULL , [LotSituacao] smallint NOT NULL , [LotToken] varchar(MAX) NOT NULL , [LotDtaHoraConsulta] datetime NOT NULL , [LotDtaHoraCriacao] datetime NOT NULL , [LotNomArch] varchar(40) NOT NULL , [LotCerSequencial] decimal( 10) NULL , PRIMARY KEY([EmpCodigo], [LotCodigo]))  ";
				// Every statement in this file uses the same constructor arguments; only the SQL
				// text and the mask differ.
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				// The fallback path below runs only if ExecuteStmt throws under this mask. The
				// table, view and create statements use 33, while DROP FUNCTION and DROP INDEX use
				// 36.
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				// Creates the table. If this throws, for example because the name is already
				// taken, control moves to the catch below.
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Replaces the object that holds the name. If that object is a table, dropping it
				// removes all of its existing rows before the empty table is created again.
				try
				{
					sStmt = " DROP TABLE [TCFE002] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					// DROP VIEW is reached only when DROP TABLE threw, which covers a view of the
					// same name.
					try
					{
						sStmt = " DROP VIEW [TCFE002] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
						RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						// Last fallback. Its empty catch swallows any failure, so the recreate
						// below always runs, whether or not an object was removed.
						try
						{
							sStmt = " DROP FUNCTION [TCFE002] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
							RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// This second create sits outside any try in the method. If it fails, the
				// exception leaves CreateTCFE002 and the index step below never runs.
				sStmt = " CREATE TABLE [TCFE002] ([EmpCodigo] decimal( 10) NOT NULL , [LotCodigo] decimal( 10) NOT NULL , [LotIDRespuesta] decimal( 10) NOT NULL , [LotIDReceptor] decimal( 10) NOT NULL , [LotSituacao] smallint NOT NULL , [LotToken] varchar(MAX) NOT NULL , [LotDtaHoraConsulta] datetime NOT NULL , [LotDtaHoraCriacao] datetime NOT NULL , [LotNomArch] varchar(40) NOT NULL , [LotCerSequencial] decimal( 10) NULL , PRIMARY KEY([EmpCodigo], [LotCodigo]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Runs after the table exists, whichever path created it.
			try
			{
				// No UNIQUE keyword, so many rows may share the same (EmpCodigo, LotSituacao).
				// Being nonclustered, the index leaves physical row order to the primary key,
				// which SQL Server makes the clustered index by default.
				sStmt = " CREATE NONCLUSTERED INDEX [UTCFE002] ON [TCFE002] ([EmpCodigo] ,[LotSituacao] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// This drop is not wrapped in a try. If it throws, the exception propagates out of
				// the method and the recreate that follows is skipped.
				sStmt = " DROP INDEX [UTCFE002] ON [TCFE002] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Must stay identical to the first index statement above, so both paths leave the
				// same index definition.
				sStmt = " CREATE NONCLUSTERED INDEX [UTCFE002] ON [TCFE002] ([EmpCodigo] ,[LotSituacao] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates TNUC007, keyed by EmpCodigo alone so each EmpCodigo has one row, then six
		/// nonclustered indexes, each in its own create-or-drop-and-recreate block. The blocks run
		/// one after another, so a throw from any block's fallback ends the method and the later
		/// indexes are not built.
		/// </summary>
		public void CreateTNUC007()
		{
			string sStmt;
			try
			{
				// Many columns are NOT NULL and none has a DEFAULT, so every insert must supply
				// them, for example EmpWebSincronizar and the other BIT NOT NULL flags. EmpRuc is
				// char(12), a fixed-length type, so a three-character value is stored padded with
				// nine trailing spaces. Most varchar(1) columns hold a single-character value, and
				// EmpTxtLimiteCAE allows up to 5000 characters.
				sStmt = " CREATE TABLE [TNUC007] ([EmpCodigo] decimal( 10) NOT NULL , [EmpNomComercial] varchar(30) NOT NULL , [EmpRuc] char(12) NOT NULL , [EmpCodDGISucursal] smallint NULL , [EmpLimiteCAE] int NULL , [EmpTxtLimiteCAE] varchar(5000) NULL , [EmpEmailResponsavel] varchar(300) NULL , [EmpLogo] decimal( 10) NULL , [EmpLogoTipo] smallint NULL , [EmpChaveAcesso] varchar(128) NOT NULL , [EmpTelefone] varchar(20) NULL , [EmpTelefone2] varchar(20) NULL , [EmpNomSucursal] varchar(34) NOT NULL , [EmpCidade] varchar(30) NOT NULL , [EmpDepartamento] varchar(30) NOT NULL , [EmpDomFiscal] varchar(70) NOT NULL , [EmpImpPadrao] varchar(50) NULL , [EmpImpTipo] smallint NULL , [EmpDirPDF] varchar(500) NULL , [EmpGerDirPDF] varchar(1) NULL , [EmpBase64PDF] varchar(1) NULL , [EmpBase64QRCode] varchar(1) NULL , [EmpFrmRetXMLEE] varchar(1) NULL , [EmpDirXML] varchar(500) NULL , [EmpEndDorraviaWeb] varchar(120) NULL , [EmpWebSincronizar] BIT NOT NULL , [EmpWebCodigo] decimal( 10) NULL , [EmpWebLogo] decimal( 10) NULL , [EmpWebLogoTipo] smallint NULL , [EmpWebSncTicket] BIT NOT NULL , [EmpWebSncFactura] BIT NOT NULL , [EmpWebSncRemito] BIT NOT NULL , [EmpWebSncResguardo] BIT NOT NULL , [EmpHstInvWeb] varchar(50) NULL , [EmpRepImpLogo] decimal( 10) NULL , [EmpRepImpLogoTipo] smallint NULL , [EmpWebRepCodLogo] decimal( 10) NULL , [EmpWebRepCodRepImpLogo] decimal( 10) NULL , [EmpWebRepCodWebLogo] decimal( 10) NULL , [EmpFchHorCambiado] datetime NULL , [EmpDtaHraLimpeza] datetime NULL , [EmpCFEDatosAvanzados] varchar(1) NOT NULL , [EmpEmiInfAdicional] varchar(150) NULL , [EmpValidarDadosV15] varchar(1) NOT NULL , [EmpImpNvoFormato] varchar(1) NOT NULL , [EmpImpColCodigo] varchar(1) NOT NULL , [EmpImpIndFaturacao] varchar(1) NOT NULL , [EmpImpParceiro] varchar(1) NOT NULL , [EmpImpParSoftware] varchar(150) NULL  , [EmpImpSitio] varchar(150) NULL , [EmpImpEmail] varchar(150) NULL , [EmpUltCodBarCasa] varchar(1) NULL , [EmpUltCodBarCodEmpresa] varchar(3) NULL , [EmpUltCodBarCuenta] int NULL , [EmpUltCodBarMora] smallint NULL , [EmpSucEmlImpressao] varchar(100) NULL , [EmpFormaEnvio] varchar(1) NOT NULL , [EmpHstRetLinks] varchar(100) NULL , [EmpSucStatus] smallint NOT NULL , [EmpIntXMLAdenda] varchar(1) NOT NULL , [EmpImpDadosEmissor] varchar(1) NOT NULL , [EmpImpCotacao] varchar(1) NULL , [EmpImpMontoTotal] varchar(1) NULL , [EmpWebSncBoleta] BIT NOT NULL , [EmpImpDtaVenCAE] varchar(1) NULL , [EmpSucVerDados] decimal( 18) NULL , [EmpSucVerDadLimpeza] decimal( 18) NULL , [EmpFormaEnvioOld] varchar(1) NULL , [EmpImpFonte] varchar(1) NULL , [EmpImpDesRecItens] varchar(1) NOT NULL , [EmpImpPercIVARollo] varchar(1) NULL , [EmpImpMedPagamento] varchar(1) NULL , [EmpImpSubTotTopoHoja] varchar(1) NULL , [EmpImpDescRecAcimaNetoHoja] varchar(1) NULL , [EmpImpSubTotTopoRollo110] varchar(1) NULL , [EmpImpDescRecAcimaNetoRollo110] varchar(1) NULL , [EmpImpDestacarAdenda] varchar(1) NULL , [EmpImpAdendaAbajoTot] varchar(1) NOT NULL , [EmpImpMontoTotalA5] varchar(1) NOT NULL , [EmpImpSubTotTopoA5] varchar(1) NOT NULL , [EmpImpDescRecAcimaNetoA5] varchar(1) NOT NULL , [EmpCerFchVencimiento] datetime NULL , [EmpPersonalizacionAdenda] varchar(MAX) NULL , [EmpPersonalizacionIDCompra] varchar(25) NULL , [EmpImpDadosEmissorA5] varchar(1) NOT NULL , [EmpPersoTpoOperacion] smallint NULL , [EmpPersoMntBruto] smallint NULL , [EmpMigradaNube] BIT NULL , [EmpPersonalizacionMoneda] varchar(3) NULL , [EmpCasaPrincipal] varchar(1) NOT NULL , [EmpImpValorPesoVuelto] varchar(1) NOT NULL , [EmpImpPercIVAA4] varchar(1) NULL , [EmpImpQtdPreServico] varchar(1) NULL , [EmpImpCFEInfAdicional] varchar(1) NULL , [EmpImpEmiInfAdicional] varchar(1) NULL , [EmpImpRcpInfAdiRecep] varchar(1) NULL , [EmpImpCFEIteDescricao] varchar(1) NULL , [EmpImpIteRetPercInfoAdicional] varchar(1) NULL , [EmpImpRolloCodigo] varchar(1) NULL , [EmpImpFormatoDecimales] varchar(1) NULL , [EmpImpSinalDescRec] varchar(1) NULL , [EmpImpValCFEReferencia] varchar(1) NULL , [EmpPersonalizacionFmaPagamento] smallint NULL , [EmpImpPreUnitServico] varchar(1) NULL , [EmpImpIndFaturacaoNoFacturable] varchar(1) NULL , [EmpImpRcpEndDstEntrega] varchar(1) NULL , [EmpImpColCodigoA5] varchar(1) NULL , [EmpImpQuaIndFaturacao] varchar(1) NULL , PRIMARY KEY([EmpCodigo])) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sStmt = " DROP TABLE [TNUC007] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sStmt = " DROP VIEW [TNUC007] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
						RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							sStmt = " DROP FUNCTION [TNUC007] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
							RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// A copy of the first CREATE TABLE text, and it has no guard: a failure here
				// propagates and none of the indexes are built. Keep it identical to the first
				// statement.
				sStmt = " CREATE TABLE [TNUC007] ([EmpCodigo] decimal( 10) NOT NULL , [EmpNomComercial] varchar(30) NOT NULL , [EmpRuc] char(12) NOT NULL , [EmpCodDGISucursal] smallint NULL , [EmpLimiteCAE] int NULL , [EmpTxtLimiteCAE] varchar(5000) NULL , [EmpEmailResponsavel] varchar(300) NULL , [EmpLogo] decimal( 10) NULL , [EmpLogoTipo] smallint NULL , [EmpChaveAcesso] varchar(128) NOT NULL , [EmpTelefone] varchar(20) NULL , [EmpTelefone2] varchar(20) NULL , [EmpNomSucursal] varchar(34) NOT NULL , [EmpCidade] varchar(30) NOT NULL , [EmpDepartamento] varchar(30) NOT NULL , [EmpDomFiscal] varchar(70) NOT NULL , [EmpImpPadrao] varchar(50) NULL , [EmpImpTipo] smallint NULL , [EmpDirPDF] varchar(500) NULL , [EmpGerDirPDF] varchar(1) NULL , [EmpBase64PDF] varchar(1) NULL , [EmpBase64QRCode] varchar(1) NULL , [EmpFrmRetXMLEE] varchar(1) NULL , [EmpDirXML] varchar(500) NULL , [EmpEndDorraviaWeb] varchar(120) NULL , [EmpWebSincronizar] BIT NOT NULL , [EmpWebCodigo] decimal( 10) NULL , [EmpWebLogo] decimal( 10) NULL , [EmpWebLogoTipo] smallint NULL , [EmpWebSncTicket] BIT NOT NULL , [EmpWebSncFactura] BIT NOT NULL , [EmpWebSncRemito] BIT NOT NULL , [EmpWebSncResguardo] BIT NOT NULL , [EmpHstInvWeb] varchar(50) NULL , [EmpRepImpLogo] decimal( 10) NULL , [EmpRepImpLogoTipo] smallint NULL , [EmpWebRepCodLogo] decimal( 10) NULL , [EmpWebRepCodRepImpLogo] decimal( 10) NULL , [EmpWebRepCodWebLogo] decimal( 10) NULL , [EmpFchHorCambiado] datetime NULL , [EmpDtaHraLimpeza] datetime NULL , [EmpCFEDatosAvanzados] varchar(1) NOT NULL , [EmpEmiInfAdicional] varchar(150) NULL , [EmpValidarDadosV15] varchar(1) NOT NULL , [EmpImpNvoFormato] varchar(1) NOT NULL , [EmpImpColCodigo] varchar(1) NOT NULL , [EmpImpIndFaturacao] varchar(1) NOT NULL , [EmpImpParceiro] varchar(1) NOT NULL , [EmpImpParSoftware] varchar(150) NULL  , [EmpImpSitio] varchar(150) NULL , [EmpImpEmail] varchar(150) NULL , [EmpUltCodBarCasa] varchar(1) NULL , [EmpUltCodBarCodEmpresa] varchar(3) NULL , [EmpUltCodBarCuenta] int NULL , [EmpUltCodBarMora] smallint NULL , [EmpSucEmlImpressao] varchar(100) NULL , [EmpFormaEnvio] varchar(1) NOT NULL , [EmpHstRetLinks] varchar(100) NULL , [EmpSucStatus] smallint NOT NULL , [EmpIntXMLAdenda] varchar(1) NOT NULL , [EmpImpDadosEmissor] varchar(1) NOT NULL , [EmpImpCotacao] varchar(1) NULL , [EmpImpMontoTotal] varchar(1) NULL , [EmpWebSncBoleta] BIT NOT NULL , [EmpImpDtaVenCAE] varchar(1) NULL , [EmpSucVerDados] decimal( 18) NULL , [EmpSucVerDadLimpeza] decimal( 18) NULL , [EmpFormaEnvioOld] varchar(1) NULL , [EmpImpFonte] varchar(1) NULL , [EmpImpDesRecItens] varchar(1) NOT NULL , [EmpImpPercIVARollo] varchar(1) NULL , [EmpImpMedPagamento] varchar(1) NULL , [EmpImpSubTotTopoHoja] varchar(1) NULL , [EmpImpDescRecAcimaNetoHoja] varchar(1) NULL , [EmpImpSubTotTopoRollo110] varchar(1) NULL , [EmpImpDescRecAcimaNetoRollo110] varchar(1) NULL , [EmpImpDestacarAdenda] varchar(1) NULL , [EmpImpAdendaAbajoTot] varchar(1) NOT NULL , [EmpImpMontoTotalA5] varchar(1) NOT NULL , [EmpImpSubTotTopoA5] varchar(1) NOT NULL , [EmpImpDescRecAcimaNetoA5] varchar(1) NOT NULL , [EmpCerFchVencimiento] datetime NULL , [EmpPersonalizacionAdenda] varchar(MAX) NULL , [EmpPersonalizacionIDCompra] varchar(25) NULL , [EmpImpDadosEmissorA5] varchar(1) NOT NULL , [EmpPersoTpoOperacion] smallint NULL , [EmpPersoMntBruto] smallint NULL , [EmpMigradaNube] BIT NULL , [EmpPersonalizacionMoneda] varchar(3) NULL , [EmpCasaPrincipal] varchar(1) NOT NULL , [EmpImpValorPesoVuelto] varchar(1) NOT NULL , [EmpImpPercIVAA4] varchar(1) NULL , [EmpImpQtdPreServico] varchar(1) NULL , [EmpImpCFEInfAdicional] varchar(1) NULL , [EmpImpEmiInfAdicional] varchar(1) NULL , [EmpImpRcpInfAdiRecep] varchar(1) NULL , [EmpImpCFEIteDescricao] varchar(1) NULL , [EmpImpIteRetPercInfoAdicional] varchar(1) NULL , [EmpImpRolloCodigo] varchar(1) NULL , [EmpImpFormatoDecimales] varchar(1) NULL , [EmpImpSinalDescRec] varchar(1) NULL , [EmpImpValCFEReferencia] varchar(1) NULL , [EmpPersonalizacionFmaPagamento] smallint NULL , [EmpImpPreUnitServico] varchar(1) NULL , [EmpImpIndFaturacaoNoFacturable] varchar(1) NULL , [EmpImpRcpEndDstEntrega] varchar(1) NULL , [EmpImpColCodigoA5] varchar(1) NULL , [EmpImpQuaIndFaturacao] varchar(1) NULL , PRIMARY KEY([EmpCodigo])) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Index blocks start here. Each one needs the table created above to exist.
			try
			{
				// A composite index: rows are ordered by EmpLogo first, and EmpLogoTipo only
				// breaks ties. Both columns are nullable, so rows with NULL in them are indexed
				// too.
				sStmt = " CREATE NONCLUSTERED INDEX [ITNUC0073] ON [TNUC007] ([EmpLogo] ,[EmpLogoTipo] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Unguarded drop. If it throws, the method exits before this index and the five
				// that follow are built.
				sStmt = " DROP INDEX [ITNUC0073] ON [TNUC007] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE NONCLUSTERED INDEX [ITNUC0073] ON [TNUC007] ([EmpLogo] ,[EmpLogoTipo] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Second index block; it runs only if the first block finished without an uncaught
			// exception.
			try
			{
				// A single-column index on the nullable EmpImpPadrao.
				sStmt = " CREATE NONCLUSTERED INDEX [ITNUC0071] ON [TNUC007] ([EmpImpPadrao] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// As in the other fallbacks, a throw here ends the method.
				sStmt = " DROP INDEX [ITNUC0071] ON [TNUC007] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE NONCLUSTERED INDEX [ITNUC0071] ON [TNUC007] ([EmpImpPadrao] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Third index block, for EmpRuc.
			try
			{
				// Created without UNIQUE, so two rows with the same EmpRuc are accepted. Any
				// uniqueness would have to come from elsewhere.
				sStmt = " CREATE NONCLUSTERED INDEX [ITNUC0072] ON [TNUC007] ([EmpRuc] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Drops and rebuilds the EmpRuc index with the same definition.
				sStmt = " DROP INDEX [ITNUC0072] ON [TNUC007] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE NONCLUSTERED INDEX [ITNUC0072] ON [TNUC007] ([EmpRuc] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Fourth index block, for the web logo pair.
			try
			{
				// Same shape as the EmpLogo index: EmpWebLogo leads and EmpWebLogoTipo breaks
				// ties. Both columns are nullable.
				sStmt = " CREATE NONCLUSTERED INDEX [ITNUC0074] ON [TNUC007] ([EmpWebLogo] ,[EmpWebLogoTipo] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// An uncaught throw here skips the last two index blocks.
				sStmt = " DROP INDEX [ITNUC0074] ON [TNUC007] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE NONCLUSTERED INDEX [ITNUC0074] ON [TNUC007] ([EmpWebLogo] ,[EmpWebLogoTipo] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Fifth index block, for the report logo pair.
			try
			{
				// Orders rows by EmpRepImpLogo and then EmpRepImpLogoTipo, both nullable.
				sStmt = " CREATE NONCLUSTERED INDEX [ITNUC0075] ON [TNUC007] ([EmpRepImpLogo] ,[EmpRepImpLogoTipo] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// If this drop throws, only the EmpNomSucursal index is left unbuilt.
				sStmt = " DROP INDEX [ITNUC0075] ON [TNUC007] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE NONCLUSTERED INDEX [ITNUC0075] ON [TNUC007] ([EmpRepImpLogo] ,[EmpRepImpLogoTipo] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Last index block for TNUC007.
			try
			{
				// Also created without UNIQUE, so duplicate EmpNomSucursal values are accepted.
				// EmpNomSucursal is NOT NULL, so every row has a key in this index.
				sStmt = " CREATE NONCLUSTERED INDEX [UTNUC007] ON [TNUC007] ([EmpNomSucursal] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Unguarded drop, followed by a recreate that must match the statement above.
				sStmt = " DROP INDEX [UTNUC007] ON [TNUC007] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = " CREATE NONCLUSTERED INDEX [UTNUC007] ON [TNUC007] ([EmpNomSucursal] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates TNUC003, keyed by the varchar(100) column SisObjNome. There are no secondary
		/// indexes, so the method ends once the table step finishes.
		/// </summary>
		public void CreateTNUC003()
		{
			string sStmt;
			try
			{
				// Four columns: SisObjNome and SisObjDescricao are required, while
				// SisObjAdcDescricao and SisObjGrupo allow NULL. The key length limits each name
				// to 100 characters.
				sStmt = " CREATE TABLE [TNUC003] ([SisObjNome] varchar(100) NOT NULL , [SisObjDescricao] varchar(200) NOT NULL , [SisObjAdcDescricao] varchar(200) NULL , [SisObjGrupo] smallint NULL , PRIMARY KEY([SisObjNome]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Dropping an existing TNUC003 discards its rows before the empty table is
					// created again.
					sStmt = " DROP TABLE [TNUC003] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sStmt = " DROP VIEW [TNUC003] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
						RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						// Failures here are swallowed, so the recreate below runs even if nothing
						// could be removed.
						try
						{
							sStmt = " DROP FUNCTION [TNUC003] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
							RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(36));
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Final create with no guard. A failure here propagates to whoever called
				// CreateTNUC003. Its text must match the first attempt.
				sStmt = " CREATE TABLE [TNUC003] ([SisObjNome] varchar(100) NOT NULL , [SisObjDescricao] varchar(200) NOT NULL , [SisObjAdcDescricao] varchar(200) NULL , [SisObjGrupo] smallint NULL , PRIMARY KEY([SisObjNome]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, sStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask)(33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

	}
}
