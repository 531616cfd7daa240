/*
 * Creates six SQL Server tables for a database reorganization, and nonclustered indexes for five
 * of them, with one public method per table. Each method issues T-SQL through GxCommand objects
 * bound to the default data store. Every method first tries CREATE TABLE. If that throws, it tries
 * DROP TABLE, then DROP VIEW, then DROP FUNCTION until one succeeds, and then issues CREATE TABLE
 * again outside any handler. Index creation follows the table step and uses a single fallback:
 * drop the index by name and create it again. All statements share the RGZ field, which is rebuilt
 * for each statement and dropped after that statement executes.
 */
namespace GeneXus.Programs {
	public partial class reorg : GeneXus.Reorg.GXReorganization {
		/// <summary>
		/// Builds TINH003HistSocio, whose primary key is the pair (SocLicSequencial,
		/// LisHistSecuencial), and then adds ITINH003HISTSOCIO1 on LisHistSecuencial alone. The key
		/// leads with SocLicSequencial, so this extra index serves lookups that filter only on the
		/// second key column.
		/// </summary>
		public void CreateTINH003HistSocio() {
			string stmt = "";
			try {
				// decimal(18) with no scale holds whole numbers of up to 18 digits. Both columns
				// are NOT NULL, which their place in the primary key requires.
				stmt = " CREATE TABLE [TINH003HistSocio] ([SocLicSequencial] decimal( 18) NOT NULL , [LisHistSecuencial] decimal( 18) NOT NULL , PRIMARY KEY([SocLicSequencial], [LisHistSecuencial]))  ";
				// A new GxCommand is built for every statement and stored in the shared RGZ field,
				// replacing whatever command was there before.
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				// Every CREATE, DROP TABLE and DROP VIEW in this class uses mask 33, while every
				// DROP FUNCTION and DROP INDEX uses 36; the two values are never swapped.
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				// Any exception from this call goes to the catch below, which does not inspect it.
				// A failure for a reason other than an existing object of this name also leads to
				// the drop-and-recreate path.
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch  {
				// Each drop is tried only if the one before it threw. Example: if TINH003HistSocio
				// exists as a view, CREATE fails, DROP TABLE fails, DROP VIEW succeeds, and DROP
				// FUNCTION is never tried.
				try {
					// Dropping an existing table discards all of its rows, so the table created
					// again below starts empty.
					stmt = " DROP TABLE [TINH003HistSocio] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch  {
					try {
						stmt = " DROP VIEW [TINH003HistSocio] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
						RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch  {
						try {
							// This is the last attempt to clear the name. Its empty catch swallows
							// any failure, so control always reaches the second CREATE below.
							stmt = " DROP FUNCTION [TINH003HistSocio] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
							RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (36));
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch  {
						}
					}
				}
				// This CREATE is outside any handler. If none of the drops cleared the name and it
				// fails, the exception leaves the method and the index step is never reached.
				stmt = " CREATE TABLE [TINH003HistSocio] ([SocLicSequencial] decimal( 18) NOT NULL , [LisHistSecuencial] decimal( 18) NOT NULL , PRIMARY KEY([SocLicSequencial], [LisHistSecuencial]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Runs after the table step, whichever path that step took, because the index needs
			// the table to exist.
			try {
				stmt = " CREATE NONCLUSTERED INDEX [ITINH003HISTSOCIO1] ON [TINH003HistSocio] ([LisHistSecuencial] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch  {
				// This drop assumes the failure came from an existing index of this name. Neither
				// the drop nor the CREATE after it is guarded, so if either throws, the exception
				// leaves the method.
				stmt = " DROP INDEX [ITINH003HISTSOCIO1] ON [TINH003HistSocio] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (36));
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Uses the same definition as the first attempt, so the resulting index is the
				// same as on a first-time run.
				stmt = " CREATE NONCLUSTERED INDEX [ITINH003HISTSOCIO1] ON [TINH003HistSocio] ([LisHistSecuencial] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Builds TNUC035QtdLic, keyed by SocLicSequencial alone, and adds the four-column index
		/// UTNUC035QTDLIC. It uses the same table and index fallbacks as CreateTINH003HistSocio.
		/// </summary>
		public void CreateTNUC035QtdLic() {
			string stmt = "";
			try {
				// Only the three count columns accept NULL. The key and the four columns covered
				// by the index are NOT NULL.
				stmt = " CREATE TABLE [TNUC035QtdLic] ([SocLicSequencial] decimal( 18) NOT NULL , [SocSequencial] decimal( 10) NOT NULL , [SocLicTipoDorraVia] smallint NOT NULL , [SocLicAno] smallint NOT NULL , [SolLicMes] smallint NOT NULL , [SocLicCantActivacion] decimal( 18) NULL , [SocLicCantInactivacion] decimal( 18) NULL , [SocLicCantTotal] decimal( 18) NULL , PRIMARY KEY([SocLicSequencial]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch  {
				try {
					// Same fallback chain as for TINH003HistSocio: table, then view, then
					// function, stopping at the first drop that succeeds.
					stmt = " DROP TABLE [TNUC035QtdLic] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch  {
					try {
						stmt = " DROP VIEW [TNUC035QtdLic] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
						RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch  {
						try {
							stmt = " DROP FUNCTION [TNUC035QtdLic] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
							RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (36));
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch  {
						}
					}
				}
				// Must match the CREATE in the try block exactly, or the resulting table would
				// depend on which path ran.
				stmt = " CREATE TABLE [TNUC035QtdLic] ([SocLicSequencial] decimal( 18) NOT NULL , [SocSequencial] decimal( 10) NOT NULL , [SocLicTipoDorraVia] smallint NOT NULL , [SocLicAno] smallint NOT NULL , [SolLicMes] smallint NOT NULL , [SocLicCantActivacion] decimal( 18) NULL , [SocLicCantInactivacion] decimal( 18) NULL , [SocLicCantTotal] decimal( 18) NULL , PRIMARY KEY([SocLicSequencial]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try {
				// Column order sets the sort: SocSequencial first, then SocLicTipoDorraVia,
				// SocLicAno and SolLicMes. The index therefore helps queries that filter on a
				// leading prefix of this list.
				stmt = " CREATE NONCLUSTERED INDEX [UTNUC035QTDLIC] ON [TNUC035QtdLic] ([SocSequencial] ,[SocLicTipoDorraVia] ,[SocLicAno] ,[SolLicMes] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch  {
				// An unguarded drop and re-create. A failure here ends the method with an
				// exception.
				stmt = " DROP INDEX [UTNUC035QTDLIC] ON [TNUC035QtdLic] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (36));
				RGZ.ExecuteStmt();
				RGZ.Drop();
				stmt = " CREATE NONCLUSTERED INDEX [UTNUC035QTDLIC] ON [TNUC035QtdLic] ([SocSequencial] ,[SocLicTipoDorraVia] ,[SocLicAno] ,[SolLicMes] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Builds the 21-column TINH003Hist table keyed by LisHistSecuencial, then two indexes,
		/// each in its own try block. A failure on the first attempt at one index does not stop the
		/// other from being tried, unless the unguarded drop or re-create inside a catch throws.
		/// </summary>
		public void CreateTINH003Hist() {
			string stmt = "";
			try {
				// Of the 21 columns, only the two char(3) ModCom columns allow NULL. The char(12)
				// column pads shorter values with spaces, while varchar columns keep each value's
				// own length.
				stmt = " CREATE TABLE [TINH003Hist] ([LisHistSecuencial] decimal( 18) NOT NULL , [LicHistFechaHoraAccion] datetime NOT NULL , [LicHistFechaHoraRecepcion] datetime NOT NULL , [LicHistFechaHoraPersistencia] datetime NOT NULL , [LicHistTipoDorraVia] smallint NOT NULL , [LicHistAccion] smallint NOT NULL , [LicHistInsId] uniqueidentifier NOT NULL , [LicHistRUC] char(12) NOT NULL , [LicHistEmpCodigo] decimal( 10) NOT NULL , [LicHistNombreSucursal] varchar(34) NOT NULL , [LicHistAmbienteNuevo] smallint NOT NULL , [LicHistEstadoLicenciaNuevo] smallint NOT NULL , [LicHistModComNuevo] char(3) NULL , [LicHistEstadoSucursalNuevo] smallint NOT NULL , [LicHistClaveSocioNuevo] varchar(40) NOT NULL , [LicHistCodDGISuc] smallint NOT NULL , [LicHistEstadoLicenciaAntiguo] smallint NOT NULL , [LicHistModComAntiguo] char(3) NULL , [LicHistEstadoSucursalAntiguo] smallint NOT NULL , [LicHistClaveSocioAntiguo] varchar(40) NOT NULL , [LicHistAmbienteAntiguo] smallint NOT NULL , PRIMARY KEY([LisHistSecuencial]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch  {
				try {
					// A successful drop here discards the existing history rows before the table
					// is created again.
					stmt = " DROP TABLE [TINH003Hist] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch  {
					try {
						stmt = " DROP VIEW [TINH003Hist] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
						RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch  {
						try {
							stmt = " DROP FUNCTION [TINH003Hist] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
							RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (36));
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch  {
						}
					}
				}
				// Must stay identical to the CREATE in the try block above.
				stmt = " CREATE TABLE [TINH003Hist] ([LisHistSecuencial] decimal( 18) NOT NULL , [LicHistFechaHoraAccion] datetime NOT NULL , [LicHistFechaHoraRecepcion] datetime NOT NULL , [LicHistFechaHoraPersistencia] datetime NOT NULL , [LicHistTipoDorraVia] smallint NOT NULL , [LicHistAccion] smallint NOT NULL , [LicHistInsId] uniqueidentifier NOT NULL , [LicHistRUC] char(12) NOT NULL , [LicHistEmpCodigo] decimal( 10) NOT NULL , [LicHistNombreSucursal] varchar(34) NOT NULL , [LicHistAmbienteNuevo] smallint NOT NULL , [LicHistEstadoLicenciaNuevo] smallint NOT NULL , [LicHistModComNuevo] char(3) NULL , [LicHistEstadoSucursalNuevo] smallint NOT NULL , [LicHistClaveSocioNuevo] varchar(40) NOT NULL , [LicHistCodDGISuc] smallint NOT NULL , [LicHistEstadoLicenciaAntiguo] smallint NOT NULL , [LicHistModComAntiguo] char(3) NULL , [LicHistEstadoSucursalAntiguo] smallint NOT NULL , [LicHistClaveSocioAntiguo] varchar(40) NOT NULL , [LicHistAmbienteAntiguo] smallint NOT NULL , PRIMARY KEY([LisHistSecuencial]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try {
				// A five-column composite index led by LicHistTipoDorraVia and LicHistAccion.
				// Queries that do not filter on these leading columns gain little from it.
				stmt = " CREATE NONCLUSTERED INDEX [UTINH003HIST1] ON [TINH003Hist] ([LicHistTipoDorraVia] ,[LicHistAccion] ,[LicHistInsId] ,[LicHistRUC] ,[LicHistAmbienteNuevo] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch  {
				// If this drop or the following create throws, the method ends and UTINH003HIST
				// below is never attempted.
				stmt = " DROP INDEX [UTINH003HIST1] ON [TINH003Hist] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (36));
				RGZ.ExecuteStmt();
				RGZ.Drop();
				stmt = " CREATE NONCLUSTERED INDEX [UTINH003HIST1] ON [TINH003Hist] ([LicHistTipoDorraVia] ,[LicHistAccion] ,[LicHistInsId] ,[LicHistRUC] ,[LicHistAmbienteNuevo] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try {
				// DESC orders index entries from the latest LicHistFechaHoraAccion value to the
				// earliest.
				stmt = " CREATE NONCLUSTERED INDEX [UTINH003HIST] ON [TINH003Hist] ([LicHistFechaHoraAccion] DESC) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch  {
				// Same unguarded drop-and-recreate as for the first index. This is the last
				// statement of the method.
				stmt = " DROP INDEX [UTINH003HIST] ON [TINH003Hist] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (36));
				RGZ.ExecuteStmt();
				RGZ.Drop();
				stmt = " CREATE NONCLUSTERED INDEX [UTINH003HIST] ON [TINH003Hist] ([LicHistFechaHoraAccion] DESC) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Creates only the TTSP001 table. No index statement follows, so the method ends once the
		/// table step finishes.
		/// </summary>
		public void CreateTTSP001() {
			string stmt = "";
			try {
				// Every column except the key testSeq accepts NULL, so a row needs only a key
				// value to be inserted.
				stmt = " CREATE TABLE [TTSP001] ([testSeq] decimal( 18) NOT NULL , [testSmtpPop3] smallint NULL , [testStatus] varchar(1) NULL , [testEmpRuc] char(12) NULL , [testEmail] varchar(100) NULL , [testEmailHost] varchar(100) NULL , [testEmailUser] varchar(100) NULL , [testEmailSenha] varchar(250) NULL , [testEmailRemetente] varchar(100) NULL , [testEmailPort] int NULL , [testEmailSSL] varchar(1) NULL , [testEmailTimeout] decimal( 18) NULL , [testEmailArchivos] smallint NULL , [testEmlEntAutentica] varchar(1) NULL , [testEmlEntAuthMethod] smallint NULL , [testQtdMensagens] smallint NULL , [testErrorDsc] varchar(5000) NULL , [testIsErro] int NULL , [testUsrCodigo] decimal( 10) NULL , [testDateTime] datetime NULL , [testIsOAuth] BIT NULL , [testAuthCntSeq] decimal( 18) NULL , [testHostApp] varchar(300) NULL , [testEmlEntMailKitAuth] smallint NULL , [testEmailNombreRemetente] varchar(30) NULL , PRIMARY KEY([testSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch  {
				try {
					// Dropping the existing TTSP001 discards its rows before the table is created
					// again.
					stmt = " DROP TABLE [TTSP001] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch  {
					try {
						stmt = " DROP VIEW [TTSP001] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
						RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch  {
						try {
							stmt = " DROP FUNCTION [TTSP001] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
							RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (36));
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch  {
						}
					}
				}
				// This final CREATE is unguarded. If it fails, the exception leaves the method.
				stmt = " CREATE TABLE [TTSP001] ([testSeq] decimal( 18) NOT NULL , [testSmtpPop3] smallint NULL , [testStatus] varchar(1) NULL , [testEmpRuc] char(12) NULL , [testEmail] varchar(100) NULL , [testEmailHost] varchar(100) NULL , [testEmailUser] varchar(100) NULL , [testEmailSenha] varchar(250) NULL , [testEmailRemetente] varchar(100) NULL , [testEmailPort] int NULL , [testEmailSSL] varchar(1) NULL , [testEmailTimeout] decimal( 18) NULL , [testEmailArchivos] smallint NULL , [testEmlEntAutentica] varchar(1) NULL , [testEmlEntAuthMethod] smallint NULL , [testQtdMensagens] smallint NULL , [testErrorDsc] varchar(5000) NULL , [testIsErro] int NULL , [testUsrCodigo] decimal( 10) NULL , [testDateTime] datetime NULL , [testIsOAuth] BIT NULL , [testAuthCntSeq] decimal( 18) NULL , [testHostApp] varchar(300) NULL , [testEmlEntMailKitAuth] smallint NULL , [testEmailNombreRemetente] varchar(30) NULL , PRIMARY KEY([testSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Builds TNUC040 keyed by CFEPop3RecSeq and adds UTNUC040 on the BIT column
		/// CFEPop3Processado alone.
		/// </summary>
		public void CreateTNUC040() {
			string stmt = "";
			try {
				// varchar(MAX) removes the fixed length limit for CFEPop3XMLBase64.
				// CFEPop3Processado is the only non-key column declared NOT NULL.
				stmt = " CREATE TABLE [TNUC040] ([CFEPop3RecSeq] decimal( 18) NOT NULL , [CFEPop3XMLBase64] varchar(MAX) NULL , [CFEPop3RUC] char(12) NULL , [CFEPop3Ambiente] smallint NULL , [CFEPop3Nomearquivo] varchar(600) NULL , [CFEPop3Extensao] varchar(4) NULL , [CFEPop3FleEmail] varchar(100) NULL , [CFEPop3FleEmitente] varchar(120) NULL , [CFEPop3Processado] BIT NOT NULL , PRIMARY KEY([CFEPop3RecSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch  {
				try {
					// Same drop chain as the other methods. A successful drop here loses the
					// stored rows.
					stmt = " DROP TABLE [TNUC040] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch  {
					try {
						stmt = " DROP VIEW [TNUC040] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
						RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch  {
						try {
							stmt = " DROP FUNCTION [TNUC040] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
							RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (36));
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch  {
						}
					}
				}
				// Must match the CREATE in the try block so both paths give the same table.
				stmt = " CREATE TABLE [TNUC040] ([CFEPop3RecSeq] decimal( 18) NOT NULL , [CFEPop3XMLBase64] varchar(MAX) NULL , [CFEPop3RUC] char(12) NULL , [CFEPop3Ambiente] smallint NULL , [CFEPop3Nomearquivo] varchar(600) NULL , [CFEPop3Extensao] varchar(4) NULL , [CFEPop3FleEmail] varchar(100) NULL , [CFEPop3FleEmitente] varchar(120) NULL , [CFEPop3Processado] BIT NOT NULL , PRIMARY KEY([CFEPop3RecSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try {
				// The index key is a single BIT column, so the index holds at most two distinct
				// key values.
				stmt = " CREATE NONCLUSTERED INDEX [UTNUC040] ON [TNUC040] ([CFEPop3Processado] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch  {
				// An unguarded drop and re-create. A failure here ends the method with an
				// exception.
				stmt = " DROP INDEX [UTNUC040] ON [TNUC040] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (36));
				RGZ.ExecuteStmt();
				RGZ.Drop();
				stmt = " CREATE NONCLUSTERED INDEX [UTNUC040] ON [TNUC040] ([CFEPop3Processado] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Builds TINH002 keyed by FacSeq and adds the six-column index UTINH002, which mixes
		/// ascending and descending columns. It uses the same fallbacks as the other methods.
		/// </summary>
		public void CreateTINH002() {
			string stmt = "";
			try {
				// All columns except FacChaveParceiro and FacModComercial are NOT NULL. FacOrigem
				// is varchar(1), so it holds at most one character.
				stmt = " CREATE TABLE [TINH002] ([FacSeq] decimal( 18) NOT NULL , [InsId] uniqueidentifier NOT NULL , [FacAno] smallint NOT NULL , [FacMes] smallint NOT NULL , [FacRUC] char(12) NOT NULL , [FacCodDGISucursal] smallint NOT NULL , [FacOrigem] varchar(1) NOT NULL , [FacCantidad] decimal( 18) NOT NULL , [FacDatosIntegros] BIT NOT NULL , [FacChaveParceiro] varchar(40) NULL , [FacModComercial] char(3) NULL , PRIMARY KEY([FacSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch  {
				try {
					// A successful drop here discards existing TINH002 rows before the table is
					// created again.
					stmt = " DROP TABLE [TINH002] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
					RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch  {
					try {
						stmt = " DROP VIEW [TINH002] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
						RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch  {
						try {
							stmt = " DROP FUNCTION [TINH002] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
							RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (36));
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch  {
						}
					}
				}
				// Must stay identical to the CREATE in the try block above.
				stmt = " CREATE TABLE [TINH002] ([FacSeq] decimal( 18) NOT NULL , [InsId] uniqueidentifier NOT NULL , [FacAno] smallint NOT NULL , [FacMes] smallint NOT NULL , [FacRUC] char(12) NOT NULL , [FacCodDGISucursal] smallint NOT NULL , [FacOrigem] varchar(1) NOT NULL , [FacCantidad] decimal( 18) NOT NULL , [FacDatosIntegros] BIT NOT NULL , [FacChaveParceiro] varchar(40) NULL , [FacModComercial] char(3) NULL , PRIMARY KEY([FacSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try {
				// InsId leads the index and FacAno and FacMes are descending. Within one InsId,
				// later year-and-month pairs therefore come before earlier ones, with FacRUC,
				// FacCodDGISucursal and FacOrigem ordering rows within the same month.
				stmt = " CREATE NONCLUSTERED INDEX [UTINH002] ON [TINH002] ([InsId] ,[FacAno] DESC,[FacMes] DESC,[FacRUC] ,[FacCodDGISucursal] ,[FacOrigem] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch  {
				// Assumes the failure came from an existing UTINH002. Any exception from this drop
				// or the create after it leaves the method.
				stmt = " DROP INDEX [UTINH002] ON [TINH002] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (36));
				RGZ.ExecuteStmt();
				RGZ.Drop();
				stmt = " CREATE NONCLUSTERED INDEX [UTINH002] ON [TINH002] ([InsId] ,[FacAno] DESC,[FacMes] DESC,[FacRUC] ,[FacCodDGISucursal] ,[FacOrigem] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = ((GeneXus.Data.GxErrorMask) (33));
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
	}
}
