/*
 * Keeps one row of TNUC007Certificados in step with an SDT: it loads the row, checks it, and
 * inserts, updates or deletes it, with Load, Save, Insert, Update, InsertOrUpdate and Check as the
 * public entry points. Each entry point swaps in a local message list, copies the SDT into the A
 * (value), Z (image) and n (null flag) fields with RowToVars120, runs a pipeline, and copies
 * everything back with VarsToRow120. SaveImpl uses GetKey0J120 and Gx_mode to choose Insert0J120,
 * Update0J120 or delete. Each pipeline validates in CheckExtendedTable0J120, compares the Z image
 * with a locked re-read, runs one statement and finishes in EndLevel0J120, which lets AfterTrn
 * switch a new row to UPD. The helper class at the end defines the eleven cursors that pr_default
 * runs by index, with their parameter bindings and result readers.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
using System.Diagnostics;
using System.Web.UI;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Data;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	/// <summary>
	/// Business component for one row of TNUC007Certificados, keyed by EmpRuc plus CerSequencial.
	/// Every public operation works on the SDT held in bcTNUC007Certificados. A-prefixed fields
	/// hold the current values, Z-prefixed fields hold the image last read from the database, and
	/// n-prefixed flags mark a column to be written as SQL NULL.
	/// </summary>
	public class tnuc007certificados_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Standalone constructor. It owns its own context, so IsMain is set and cleanup closes the
		/// connections.
		/// </summary>
		public tnuc007certificados_bc( )
		{
			// A fresh context is created, and its data stores are loaded before the Default store
			// is looked up. Every write in this class later marks that store's smart cache as
			// updated.
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			// Only the standalone constructor sets a theme. The constructor that shares a context
			// leaves the caller's theme as it is.
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for use inside a caller's context. IsMain stays false, so cleanup leaves the
		/// shared connections open for the caller.
		/// </summary>
		public tnuc007certificados_bc( IGxContext context )
		{
			// The caller's context is kept as it is, so message lists and data stores are shared
			// with the caller. The rollback done by Check therefore acts on the caller's data
			// stores too.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Called once at the end of initialize. Its body is empty, so nothing is prepared beyond
		/// the defaults that initialize sets.
		/// </summary>
		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Prepares the SDT with insert defaults. It reads the SDT into fields, resets non-key
		/// values (warning days become 30), writes them back, and then forces the mode to INS.
		/// </summary>
		public void GetInsDefault( )
		{
			// The SDT is read first so that Gx_mode holds the SDT's mode when standaloneModal
			// later decides whether the 30-day default applies.
			ReadRow0J120( ) ;
			standaloneNotModal( ) ;
			// Only non-key fields and the Z image are cleared. The key read from the SDT is kept,
			// so the SDT written back still carries the caller's key.
			InitializeNonKey0J120( ) ;
			standaloneModal( ) ;
			// The SDT is written before the mode is forced. Its Mode property therefore keeps the
			// mode that was read, while only the internal Gx_mode becomes INS. GetMode reads the
			// SDT's value back into Gx_mode.
			AddRow0J120( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Runs after a successful operation. After an insert it copies the key into the Z image
		/// and switches to UPD, so a second Save on the same SDT updates the new row instead of
		/// inserting it again.
		/// </summary>
		protected void AfterTrn( )
		{
			// trnEnded is set to 1 only by EndLevel0J120 after an operation without errors, and it
			// is reset here. The block therefore runs once per successful operation. A second call
			// right afterwards, as SaveImpl makes after a delete, does nothing.
			if ( ( trnEnded == 1 ) )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// Only an insert moves the key into the Z image here. An update has already
				// refreshed its image through getByPrimaryKey, and a delete keeps DLT as its mode.
				if ( IsIns( ) )
				{
					Z156EmpRuc = A156EmpRuc;
					Z173CerSequencial = A173CerSequencial;
					// SetMode also writes UPD into the bound SDT, so GetMode and the SDT agree
					// even before VarsToRow120 copies the mode again.
					SetMode( "UPD") ;
				}
			}
		}

		/// <summary>
		/// Returns an empty string instead of describing the row.
		/// </summary>
		public override String ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			// No content information is offered, so callers receive null.
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		public bool Reindex( )
		{
			// Reports success without doing anything.
			return true ;
		}

		/// <summary>
		/// Validation-only pass shared by the Check paths. On delete it only runs the delete
		/// controls. Otherwise it runs the full field and foreign-key checks. IsConfirmed is set
		/// only when no error was raised.
		/// </summary>
		protected void CONFIRM_0J0( )
		{
			// BeforeValidate0J120 has an empty body, so the value of AnyError on entry decides
			// whether any check runs. Every public entry point sets AnyError to 0 before it gets
			// here.
			BeforeValidate0J120( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					// On delete only standaloneModal runs, through OnDeleteControls0J120. No field
					// rule or foreign-key lookup is applied, so a delete check on an existing key
					// raises no error here.
					OnDeleteControls0J120( ) ;
				}
				else
				{
					CheckExtendedTable0J120( ) ;
					if ( AnyError == 0 )
					{
						ZM0J120( 11) ;
						ZM0J120( 12) ;
					}
					CloseExtendedTableCursors0J120( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// When an error was found, IsConfirmed is left as it was. Callers that need it
				// cleared reset it themselves, as insert_Check does right after this call.
				IsConfirmed = 1;
			}
		}

		/// <summary>
		/// Copies current values into the Z image. 10 and 0 copy the non-key columns. -10 also
		/// copies the key, and is used after a full row load so that later concurrency checks
		/// compare against what was read.
		/// </summary>
		protected void ZM0J120( short GX_JID )
		{
			// Neither 10 nor 0 touches the key columns, so Z156EmpRuc and Z173CerSequencial keep
			// what RowToVars120 or an earlier load put there. Insert0J120 passes 0, which makes
			// the Z image equal to the values about to be inserted.
			if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
			{
				Z1061CerFchHorCambiado = A1061CerFchHorCambiado;
				Z174CerID = A174CerID;
				Z175CerType = A175CerType;
				Z176CerPath = A176CerPath;
				Z179CerX509Certificate = A179CerX509Certificate;
				Z180CerAtivoInativo = A180CerAtivoInativo;
				Z181EmpSenhaCert = A181EmpSenhaCert;
				Z182CerUsaSistemaFirma = A182CerUsaSistemaFirma;
				Z177CerHost = A177CerHost;
				Z178CerPort = A178CerPort;
				Z984CerFchVencimiento = A984CerFchVencimiento;
				Z985CerDiaNotLimite = A985CerDiaNotLimite;
				Z1066CerIssuerName = A1066CerIssuerName;
				Z1067CerSerialNumber = A1067CerSerialNumber;
				Z1524CerVerDados = A1524CerVerDados;
				Z1602CerRequerenteDoc = A1602CerRequerenteDoc;
				Z244CerRepCodigo = A244CerRepCodigo;
				Z245CerRepTipo = A245CerRepTipo;
			}
			if ( ( GX_JID == 11 ) || ( GX_JID == 0 ) )
			{
			}
			if ( ( GX_JID == 12 ) || ( GX_JID == 0 ) )
			{
			}
			// -10 adds CerSequencial and EmpRuc to the same copy. LoadKey and Load call it even
			// when no row was found, and in that case the Z image takes the cleared defaults
			// together with the requested key.
			if ( GX_JID == -10 )
			{
				Z173CerSequencial = A173CerSequencial;
				Z1061CerFchHorCambiado = A1061CerFchHorCambiado;
				Z174CerID = A174CerID;
				Z175CerType = A175CerType;
				Z176CerPath = A176CerPath;
				Z179CerX509Certificate = A179CerX509Certificate;
				Z180CerAtivoInativo = A180CerAtivoInativo;
				Z181EmpSenhaCert = A181EmpSenhaCert;
				Z182CerUsaSistemaFirma = A182CerUsaSistemaFirma;
				Z177CerHost = A177CerHost;
				Z178CerPort = A178CerPort;
				Z984CerFchVencimiento = A984CerFchVencimiento;
				Z985CerDiaNotLimite = A985CerDiaNotLimite;
				Z1066CerIssuerName = A1066CerIssuerName;
				Z1067CerSerialNumber = A1067CerSerialNumber;
				Z1524CerVerDados = A1524CerVerDados;
				Z1602CerRequerenteDoc = A1602CerRequerenteDoc;
				Z156EmpRuc = A156EmpRuc;
				Z244CerRepCodigo = A244CerRepCodigo;
				Z245CerRepTipo = A245CerRepTipo;
			}
		}

		protected void standaloneNotModal( )
		{
			// Gx_BScreen is assigned nowhere else in this class, so it stays 0 and the screen
			// condition in standaloneModal never blocks the default.
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Sets the default of 30 warning days, but only on insert, only when the value is still
		/// zero, and only when Gx_BScreen is 0. A value the caller supplied is kept.
		/// </summary>
		protected void standaloneModal( )
		{
			// Example: an insert whose SDT carries CerDiaNotLimite 0 gets 30 here and its null
			// flag cleared, while an insert carrying 15 keeps 15. In UPD, DLT or DSP mode a stored
			// 0 stays 0.
			if ( IsIns( )  && (0==A985CerDiaNotLimite) && ( Gx_BScreen == 0 ) )
			{
				A985CerDiaNotLimite = 30;
				n985CerDiaNotLimite = false;
			}
		}

		/// <summary>
		/// Loads the full row by key through cursor 4 and snapshots it into the Z image. When the
		/// row is missing, the fields keep their previous values.
		/// </summary>
		protected void Load0J120( )
		{
			/* Using cursor BC000J6 */
			pr_default.execute(4, new Object[] {A156EmpRuc, A173CerSequencial});
			// Status 101 means no row was found.
			if ( (pr_default.getStatus(4) != 101) )
			{
				// RcdFound120 is raised here but never lowered. On a miss it keeps whatever the
				// caller's earlier lookup set, which getByPrimaryKey has already set to 1.
				RcdFound120 = 1;
				A1061CerFchHorCambiado = BC000J6_A1061CerFchHorCambiado[0];
				n1061CerFchHorCambiado = BC000J6_n1061CerFchHorCambiado[0];
				A174CerID = BC000J6_A174CerID[0];
				n174CerID = BC000J6_n174CerID[0];
				A175CerType = BC000J6_A175CerType[0];
				n175CerType = BC000J6_n175CerType[0];
				A176CerPath = BC000J6_A176CerPath[0];
				n176CerPath = BC000J6_n176CerPath[0];
				A179CerX509Certificate = BC000J6_A179CerX509Certificate[0];
				n179CerX509Certificate = BC000J6_n179CerX509Certificate[0];
				A180CerAtivoInativo = BC000J6_A180CerAtivoInativo[0];
				n180CerAtivoInativo = BC000J6_n180CerAtivoInativo[0];
				A181EmpSenhaCert = BC000J6_A181EmpSenhaCert[0];
				n181EmpSenhaCert = BC000J6_n181EmpSenhaCert[0];
				A182CerUsaSistemaFirma = BC000J6_A182CerUsaSistemaFirma[0];
				// CerUsaSistemaFirma, CerHost and CerPort have no null flag and are taken as read.
				// This matches the insert and update bindings, which give these three columns no
				// NULL option.
				A177CerHost = BC000J6_A177CerHost[0];
				A178CerPort = BC000J6_A178CerPort[0];
				A984CerFchVencimiento = BC000J6_A984CerFchVencimiento[0];
				n984CerFchVencimiento = BC000J6_n984CerFchVencimiento[0];
				A985CerDiaNotLimite = BC000J6_A985CerDiaNotLimite[0];
				n985CerDiaNotLimite = BC000J6_n985CerDiaNotLimite[0];
				A1066CerIssuerName = BC000J6_A1066CerIssuerName[0];
				n1066CerIssuerName = BC000J6_n1066CerIssuerName[0];
				A1067CerSerialNumber = BC000J6_A1067CerSerialNumber[0];
				n1067CerSerialNumber = BC000J6_n1067CerSerialNumber[0];
				A1524CerVerDados = BC000J6_A1524CerVerDados[0];
				n1524CerVerDados = BC000J6_n1524CerVerDados[0];
				A1602CerRequerenteDoc = BC000J6_A1602CerRequerenteDoc[0];
				n1602CerRequerenteDoc = BC000J6_n1602CerRequerenteDoc[0];
				A244CerRepCodigo = BC000J6_A244CerRepCodigo[0];
				n244CerRepCodigo = BC000J6_n244CerRepCodigo[0];
				A245CerRepTipo = BC000J6_A245CerRepTipo[0];
				n245CerRepTipo = BC000J6_n245CerRepTipo[0];
				// The key columns are not read back from cursor 4, but ZM0J120(-10) still copies
				// them. The Z key therefore takes the key the query ran with.
				ZM0J120( -10) ;
			}
			pr_default.close(4);
			// OnLoadActions0J120 has an empty body, so nothing is derived from the loaded values
			// after the cursor closes.
			OnLoadActions0J120( ) ;
		}

		protected void OnLoadActions0J120( )
		{
		}

		/// <summary>
		/// Field and foreign-key validation for insert and update. Each failing rule adds a message
		/// and sets AnyError, and checking goes on, so one call can report several problems.
		/// </summary>
		protected void CheckExtendedTable0J120( )
		{
			nIsDirty_120 = 0;
			// standaloneModal runs before the rules, so an insert that arrives with zero warning
			// days is checked, and later written, as 30.
			standaloneModal( ) ;
			/* Using cursor BC000J4 */
			pr_default.execute(2, new Object[] {A156EmpRuc});
			// The company (EmpRuc) must exist in TNUC004Empresas.
			if ( (pr_default.getStatus(2) == 101) )
			{
				// The message is typed ForeignKeyNotFound and tied to the EMPRUC field, so a
				// caller can relate it to the company key rather than to a general error.
				GX_msglist.addItem("No existe 'Cadastro de Empresas'.", "ForeignKeyNotFound", 1, "EMPRUC");
				AnyError = 1;
			}
			pr_default.close(2);
			// The certificate alias may not contain "/" or "\". An empty alias passes this rule.
			if ( ( StringUtil.StringSearch( A174CerID, "/", 1) != 0 ) || ( StringUtil.StringSearch( A174CerID, "\\", 1) != 0 ) )
			{
				GX_msglist.addItem("Apodo del certificado no puede tener caracter \"/\' o \"\\\"", 1, "");
				AnyError = 1;
			}
			// Management type must be 1 or 2. Zero is allowed as "not set".
			if ( ! ( ( A175CerType == 1 ) || ( A175CerType == 2 ) || (0==A175CerType) ) )
			{
				GX_msglist.addItem("Campo Gestión del Certificado fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			/* Using cursor BC000J5 */
			pr_default.execute(3, new Object[] {n244CerRepCodigo, A244CerRepCodigo, n245CerRepTipo, A245CerRepTipo});
			if ( (pr_default.getStatus(3) == 101) )
			{
				// The error needs both values to be non-zero. Example: code 5 with type 0 passes
				// even though the lookup finds nothing. Code 5 with type 3 and no matching
				// TNUC005CertificadosXRepositor row fails.
				if ( ! ( (0==A244CerRepCodigo) || (0==A245CerRepTipo) ) )
				{
					GX_msglist.addItem("No existe 'Subtipo de Certificados X Repositório'.", "ForeignKeyNotFound", 1, "CERREPCODIGO");
					AnyError = 1;
				}
			}
			pr_default.close(3);
			// Repository type must be an integer from 1 to 27. Zero is allowed as "not set".
			if ( ! ( ( A245CerRepTipo == 1 ) || ( A245CerRepTipo == 2 ) || ( A245CerRepTipo == 3 ) || ( A245CerRepTipo == 4 ) || ( A245CerRepTipo == 5 ) || ( A245CerRepTipo == 6 ) || ( A245CerRepTipo == 7 ) || ( A245CerRepTipo == 8 ) || ( A245CerRepTipo == 9 ) || ( A245CerRepTipo == 10 ) || ( A245CerRepTipo == 11 ) || ( A245CerRepTipo == 12 ) || ( A245CerRepTipo == 13 ) || ( A245CerRepTipo == 14 ) || ( A245CerRepTipo == 15 ) || ( A245CerRepTipo == 16 ) || ( A245CerRepTipo == 17 ) || ( A245CerRepTipo == 18 ) || ( A245CerRepTipo == 19 ) || ( A245CerRepTipo == 20 ) || ( A245CerRepTipo == 21 ) || ( A245CerRepTipo == 22 ) || ( A245CerRepTipo == 23 ) || ( A245CerRepTipo == 24 ) || ( A245CerRepTipo == 25 ) || ( A245CerRepTipo == 26 ) || ( A245CerRepTipo == 27 ) || (0==A245CerRepTipo) ) )
			{
				GX_msglist.addItem("Campo Tipo do Repositório fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Status must be "A" or "I". Blank is accepted.
			if ( ( StringUtil.StrCmp(A180CerAtivoInativo, "A") != 0 ) && ( StringUtil.StrCmp(A180CerAtivoInativo, "I") != 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( A180CerAtivoInativo)) ) )
			{
				// A value made only of spaces passes, because RTrim reduces it to an empty string
				// before the IsNullOrEmpty test.
				GX_msglist.addItem("Campo Status fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// The signing-system flag must be exactly "S" or "N", and blank is rejected.
			// InitializeNonKey leaves it empty, so callers must set it before saving.
			if ( ( StringUtil.StrCmp(A182CerUsaSistemaFirma, "S") != 0 ) && ( StringUtil.StrCmp(A182CerUsaSistemaFirma, "N") != 0 ) )
			{
				GX_msglist.addItem("Campo Usa Sistema de Assinatura fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// DateTime.MinValue stands for an empty date and is accepted. Any other date must be
			// on or after 1753-01-01, the lowest value SQL Server's datetime type can store.
			if ( ! ( (DateTime.MinValue==A984CerFchVencimiento) || ( A984CerFchVencimiento >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
			{
				GX_msglist.addItem("Campo Fecha de Vencimiento fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( (DateTime.MinValue==A1061CerFchHorCambiado) || ( A1061CerFchHorCambiado >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
			{
				// On insert this rule sees the caller's change time, because BeforeInsert0J120
				// replaces it with the pnuc140 value only after validation has finished.
				GX_msglist.addItem("Campo Fecha y hora de la ultima modificación del certificado fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes the lookup cursors opened by CheckExtendedTable. This is safe to call even when
		/// they were already closed.
		/// </summary>
		protected void CloseExtendedTableCursors0J120( )
		{
			pr_default.close(2);
			pr_default.close(3);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Checks only whether the key exists and sets RcdFound120. Field values are not touched.
		/// </summary>
		protected void GetKey0J120( )
		{
			/* Using cursor BC000J7 */
			pr_default.execute(5, new Object[] {A156EmpRuc, A173CerSequencial});
			// Only status 101 counts as absent. Any other status returned by the existence query
			// is treated as found.
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound120 = 1;
			}
			else
			{
				RcdFound120 = 0;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Reads the row by key without locking and refreshes both the current values and the Z
		/// image. The mode is switched to DSP only for the defaulting and load steps and is then
		/// restored. When the key is missing, non-key fields are reset to defaults.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC000J3 */
			pr_default.execute(1, new Object[] {A156EmpRuc, A173CerSequencial});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// ZM0J120(10) runs before the stored values are read, so for a moment the Z image
				// holds the caller's current values. The Load0J120 call below overwrites it with
				// the stored row when the row is read again.
				ZM0J120( 10) ;
				RcdFound120 = 1;
				A173CerSequencial = BC000J3_A173CerSequencial[0];
				A1061CerFchHorCambiado = BC000J3_A1061CerFchHorCambiado[0];
				n1061CerFchHorCambiado = BC000J3_n1061CerFchHorCambiado[0];
				A174CerID = BC000J3_A174CerID[0];
				n174CerID = BC000J3_n174CerID[0];
				A175CerType = BC000J3_A175CerType[0];
				n175CerType = BC000J3_n175CerType[0];
				A176CerPath = BC000J3_A176CerPath[0];
				n176CerPath = BC000J3_n176CerPath[0];
				A179CerX509Certificate = BC000J3_A179CerX509Certificate[0];
				n179CerX509Certificate = BC000J3_n179CerX509Certificate[0];
				A180CerAtivoInativo = BC000J3_A180CerAtivoInativo[0];
				n180CerAtivoInativo = BC000J3_n180CerAtivoInativo[0];
				A181EmpSenhaCert = BC000J3_A181EmpSenhaCert[0];
				n181EmpSenhaCert = BC000J3_n181EmpSenhaCert[0];
				A182CerUsaSistemaFirma = BC000J3_A182CerUsaSistemaFirma[0];
				A177CerHost = BC000J3_A177CerHost[0];
				A178CerPort = BC000J3_A178CerPort[0];
				A984CerFchVencimiento = BC000J3_A984CerFchVencimiento[0];
				n984CerFchVencimiento = BC000J3_n984CerFchVencimiento[0];
				A985CerDiaNotLimite = BC000J3_A985CerDiaNotLimite[0];
				n985CerDiaNotLimite = BC000J3_n985CerDiaNotLimite[0];
				A1066CerIssuerName = BC000J3_A1066CerIssuerName[0];
				n1066CerIssuerName = BC000J3_n1066CerIssuerName[0];
				A1067CerSerialNumber = BC000J3_A1067CerSerialNumber[0];
				n1067CerSerialNumber = BC000J3_n1067CerSerialNumber[0];
				A1524CerVerDados = BC000J3_A1524CerVerDados[0];
				n1524CerVerDados = BC000J3_n1524CerVerDados[0];
				A1602CerRequerenteDoc = BC000J3_A1602CerRequerenteDoc[0];
				n1602CerRequerenteDoc = BC000J3_n1602CerRequerenteDoc[0];
				A156EmpRuc = BC000J3_A156EmpRuc[0];
				A244CerRepCodigo = BC000J3_A244CerRepCodigo[0];
				n244CerRepCodigo = BC000J3_n244CerRepCodigo[0];
				A245CerRepTipo = BC000J3_A245CerRepTipo[0];
				n245CerRepTipo = BC000J3_n245CerRepTipo[0];
				// The key goes into the Z image explicitly, because ZM0J120(10) does not cover the
				// key columns.
				Z156EmpRuc = A156EmpRuc;
				Z173CerSequencial = A173CerSequencial;
				sMode120 = Gx_mode;
				Gx_mode = "DSP";
				// In DSP mode IsIns is false, so standaloneModal cannot replace a stored zero
				// warning-day value with 30.
				standaloneModal( ) ;
				// The row is read again through cursor 4. That second read, not the one from
				// cursor 1, sets both the current values and the Z image.
				Load0J120( ) ;
				// A load error is treated as "not found", and the fields are cleared so stale
				// values do not remain.
				if ( AnyError == 1 )
				{
					RcdFound120 = 0;
					InitializeNonKey0J120( ) ;
				}
				Gx_mode = sMode120;
			}
			else
			{
				RcdFound120 = 0;
				// The key fields keep the searched key, so the caller can still see which key was
				// missing while every other field shows its default.
				InitializeNonKey0J120( ) ;
				sMode120 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode120;
			}
			// Cursor 1 is closed after both branches. Check and CloseOpenCursors close it again
			// later.
			pr_default.close(1);
		}

		/// <summary>
		/// Picks the mode from the existence of the key: INS when absent, UPD when present. It then
		/// loads the row.
		/// </summary>
		protected void getEqualNoModal( )
		{
			// The mode is decided before the load, so getByPrimaryKey restores INS or UPD after
			// its DSP step rather than the mode the caller had before.
			GetKey0J120( ) ;
			if ( RcdFound120 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Validation without writing. IsConfirmed is reset because the flag set by CONFIRM_0J0
		/// must not outlive a check-only call.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_0J0( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			// Update and delete checks share insert_Check. They differ only in Gx_mode, which
			// CONFIRM_0J0 reads through IsDlt to choose between the delete controls and the full
			// checks.
			insert_Check( ) ;
		}

		protected void delete_Check( )
		{
			insert_Check( ) ;
		}

		/// <summary>
		/// Optimistic concurrency check for update and delete. The row is re-read with UPDLOCK, and
		/// every non-key column is compared with the Z image captured at load time. Any difference,
		/// or a vanished row, rejects the write as "changed by someone else".
		/// </summary>
		protected void CheckOptimisticConcurrency0J120( )
		{
			// On insert nothing is compared and cursor 0 is never opened, since no stored row
			// exists yet. Insert0J120 still calls this method, and this test is what makes that
			// call do nothing.
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000J2 */
				pr_default.execute(0, new Object[] {A156EmpRuc, A173CerSequencial});
				// Status 103 means the row is locked by another transaction.
				if ( (pr_default.getStatus(0) == 103) )
				{
					// The message names the table and is typed RecordIsLocked. Setting AnyError
					// stops every later write step.
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007Certificados"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// The comparison is split over several conditions, and Gx_longc carries a
					// mismatch found by an earlier one into the next. One differing column, or
					// status 101 (row deleted meanwhile), is enough to reject.
					Gx_longc = false;
					if ( (pr_default.getStatus(0) == 101) || ( Z1061CerFchHorCambiado != BC000J2_A1061CerFchHorCambiado[0] ) || ( StringUtil.StrCmp(Z174CerID, BC000J2_A174CerID[0]) != 0 ) || ( Z175CerType != BC000J2_A175CerType[0] ) || ( StringUtil.StrCmp(Z176CerPath, BC000J2_A176CerPath[0]) != 0 ) || ( StringUtil.StrCmp(Z179CerX509Certificate, BC000J2_A179CerX509Certificate[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Example: if only CerHost differs, the first condition is false, this one
					// sets Gx_longc, and the final condition then reports RecordWasChanged.
					if ( Gx_longc || ( StringUtil.StrCmp(Z180CerAtivoInativo, BC000J2_A180CerAtivoInativo[0]) != 0 ) || ( StringUtil.StrCmp(Z181EmpSenhaCert, BC000J2_A181EmpSenhaCert[0]) != 0 ) || ( StringUtil.StrCmp(Z182CerUsaSistemaFirma, BC000J2_A182CerUsaSistemaFirma[0]) != 0 ) || ( StringUtil.StrCmp(Z177CerHost, BC000J2_A177CerHost[0]) != 0 ) || ( Z178CerPort != BC000J2_A178CerPort[0] ) )
					{
						Gx_longc = true;
					}
					// Dates and numbers are compared with != directly, while text columns go
					// through StringUtil.StrCmp.
					if ( Gx_longc || ( Z984CerFchVencimiento != BC000J2_A984CerFchVencimiento[0] ) || ( Z985CerDiaNotLimite != BC000J2_A985CerDiaNotLimite[0] ) || ( StringUtil.StrCmp(Z1066CerIssuerName, BC000J2_A1066CerIssuerName[0]) != 0 ) || ( StringUtil.StrCmp(Z1067CerSerialNumber, BC000J2_A1067CerSerialNumber[0]) != 0 ) || ( Z1524CerVerDados != BC000J2_A1524CerVerDados[0] ) )
					{
						Gx_longc = true;
					}
					// Only values are compared. The null flags that cursor 0 reads play no part in
					// the decision.
					if ( Gx_longc || ( StringUtil.StrCmp(Z1602CerRequerenteDoc, BC000J2_A1602CerRequerenteDoc[0]) != 0 ) || ( Z244CerRepCodigo != BC000J2_A244CerRepCodigo[0] ) || ( Z245CerRepTipo != BC000J2_A245CerRepTipo[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC007Certificados"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Insert pipeline: validate, check the company and ranges, stamp the change time, insert,
		/// then finish the level. Each step runs only while AnyError is still 0.
		/// </summary>
		protected void Insert0J120( )
		{
			// AnyError is not reset here. The public entry points clear it, so an error raised by
			// an earlier step keeps the whole pipeline from running.
			BeforeValidate0J120( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0J120( ) ;
			}
			if ( AnyError == 0 )
			{
				// Snapshots the values about to be written into the Z image, because the later
				// steps compare against it.
				ZM0J120( 0) ;
				// Insert0J120 is only reached in INS mode, so this call compares nothing and
				// AnyError stays 0.
				CheckOptimisticConcurrency0J120( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0J120( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0J120( ) ;
						// Inside this branch the insert's arguments must follow setParameters case
						// 6. Each nullable column's flag comes just before its value, so the 20
						// columns take 35 objects, 15 of them being null flags.
						if ( AnyError == 0 )
						{
							/* Using cursor BC000J8 */
							pr_default.execute(6, new Object[] {A173CerSequencial, n1061CerFchHorCambiado, A1061CerFchHorCambiado, n174CerID, A174CerID, n175CerType, A175CerType, n176CerPath, A176CerPath, n179CerX509Certificate, A179CerX509Certificate, n180CerAtivoInativo, A180CerAtivoInativo, n181EmpSenhaCert, A181EmpSenhaCert, A182CerUsaSistemaFirma, A177CerHost, A178CerPort, n984CerFchVencimiento, A984CerFchVencimiento, n985CerDiaNotLimite, A985CerDiaNotLimite, n1066CerIssuerName, A1066CerIssuerName, n1067CerSerialNumber, A1067CerSerialNumber, n1524CerVerDados, A1524CerVerDados, n1602CerRequerenteDoc, A1602CerRequerenteDoc, A156EmpRuc, n244CerRepCodigo, A244CerRepCodigo, n245CerRepTipo, A245CerRepTipo});
							pr_default.close(6);
							// Marks the table as changed for the smart cache so cached queries on
							// it are invalidated.
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007Certificados");
							// Status 1 from the insert means the key already exists. It is
							// reported as DuplicatePrimaryKey, and InsertOrUpdate relies on that
							// exact message id to fall back to an update.
							if ( (pr_default.getStatus(6) == 1) )
							{
								// Status 1 is the only status turned into an error at this point.
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Severity 0 marks this as information: AnyError stays 0 and
									// Errors() still returns 0.
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the stored row is reloaded so the caller
					// sees the current data.
					Load0J120( ) ;
				}
				// EndLevel0J120 runs both after success and after a failed concurrency check. It
				// is skipped when validation failed, because it sits inside the AnyError test
				// above.
				EndLevel0J120( ) ;
			}
			// The lookup cursors are closed whatever the outcome.
			CloseExtendedTableCursors0J120( ) ;
		}

		/// <summary>
		/// Update pipeline: validate, run the concurrency check against the Z image, then write all
		/// non-key columns. The change time is stamped only on insert, not here.
		/// </summary>
		protected void Update0J120( )
		{
			BeforeValidate0J120( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0J120( ) ;
			}
			if ( AnyError == 0 )
			{
				// Unlike the insert path, no ZM0J120 call comes first. The Z image compared is the
				// one that arrived with the SDT or came from the last load.
				CheckOptimisticConcurrency0J120( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0J120( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0J120( ) ;
						// In the update inside this branch the key comes last, matching
						// setParameters case 7. There EmpRuc and CerSequencial bind to parameters
						// 19 and 20 for the WHERE clause.
						if ( AnyError == 0 )
						{
							/* Using cursor BC000J9 */
							pr_default.execute(7, new Object[] {n1061CerFchHorCambiado, A1061CerFchHorCambiado, n174CerID, A174CerID, n175CerType, A175CerType, n176CerPath, A176CerPath, n179CerX509Certificate, A179CerX509Certificate, n180CerAtivoInativo, A180CerAtivoInativo, n181EmpSenhaCert, A181EmpSenhaCert, A182CerUsaSistemaFirma, A177CerHost, A178CerPort, n984CerFchVencimiento, A984CerFchVencimiento, n985CerDiaNotLimite, A985CerDiaNotLimite, n1066CerIssuerName, A1066CerIssuerName, n1067CerSerialNumber, A1067CerSerialNumber, n1524CerVerDados, A1524CerVerDados, n1602CerRequerenteDoc, A1602CerRequerenteDoc, n244CerRepCodigo, A244CerRepCodigo, n245CerRepTipo, A245CerRepTipo, A156EmpRuc, A173CerSequencial});
							pr_default.close(7);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC007Certificados");
							// Status 103 on the update means the row is locked.
							if ( (pr_default.getStatus(7) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007Certificados"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate0J120 has an empty body, so the test after it sees the
							// AnyError left by the lock check.
							DeferredUpdate0J120( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Re-reads the row after a successful update so the Z image
									// matches what is now stored. Without this, a second update on
									// the same SDT would fail the concurrency check.
									getByPrimaryKey( ) ;
									GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				// Unlike the insert path, a failed concurrency check here is not followed by a
				// reload of the stored row.
				EndLevel0J120( ) ;
			}
			CloseExtendedTableCursors0J120( ) ;
		}

		protected void DeferredUpdate0J120( )
		{
		}

		/// <summary>
		/// Deletes the row after the concurrency check. There is no cascading delete, so rows that
		/// reference this certificate are not touched here.
		/// </summary>
		protected void delete( )
		{
			// The mode is forced to DLT on entry, so EndLevel0J120 and the checks treat this as a
			// delete whatever mode the caller left.
			Gx_mode = "DLT";
			BeforeValidate0J120( ) ;
			if ( AnyError == 0 )
			{
				// No field validation runs before a delete. Only the concurrency check against the
				// Z image is made, and it re-reads the row through cursor 0.
				CheckOptimisticConcurrency0J120( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls0J120 only runs standaloneModal again, which does nothing in DLT
				// mode because IsIns is false.
				OnDeleteControls0J120( ) ;
				AfterConfirm0J120( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0J120( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						/* Using cursor BC000J10 */
						pr_default.execute(8, new Object[] {A156EmpRuc, A173CerSequencial});
						// Success below depends only on AnyError, which nothing between the
						// concurrency check and this point changes.
						pr_default.close(8);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC007Certificados");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel runs in DLT mode whatever the outcome, and the previous mode is then
			// restored.
			sMode120 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0J120( ) ;
			Gx_mode = sMode120;
		}

		protected void OnDeleteControls0J120( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Finishes one operation. It releases the UPDLOCK cursor (cursor 0, not opened on insert),
		/// marks the transaction as ended when successful, and clears any pending redirect on
		/// error.
		/// </summary>
		protected void EndLevel0J120( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0J120( ) ;
			}
			if ( AnyError == 0 )
			{
				// This flag lets the next AfterTrn call move the key into the Z image and switch
				// an insert to UPD.
				trnEnded = 1;
			}
			else
			{
			}
			// IsModified is cleared whatever the outcome.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens the scan cursor for exactly one key and copies the row into the fields when it
		/// exists. ScanKeyEnd must close cursor 9 afterwards.
		/// </summary>
		public void ScanKeyStart0J120( )
		{
			/* Scan By routine */
			/* Using cursor BC000J11 */
			pr_default.execute(9, new Object[] {A156EmpRuc, A173CerSequencial});
			// RcdFound120 is reset before the status test, so a miss reports 0 even when an
			// earlier call found a row.
			RcdFound120 = 0;
			if ( (pr_default.getStatus(9) != 101) )
			{
				// The Z image is not touched here. LoadKey and Load call ZM0J120(-10) afterwards
				// to align it with the fields.
				RcdFound120 = 1;
				A173CerSequencial = BC000J11_A173CerSequencial[0];
				A1061CerFchHorCambiado = BC000J11_A1061CerFchHorCambiado[0];
				n1061CerFchHorCambiado = BC000J11_n1061CerFchHorCambiado[0];
				A174CerID = BC000J11_A174CerID[0];
				n174CerID = BC000J11_n174CerID[0];
				A175CerType = BC000J11_A175CerType[0];
				n175CerType = BC000J11_n175CerType[0];
				A176CerPath = BC000J11_A176CerPath[0];
				n176CerPath = BC000J11_n176CerPath[0];
				A179CerX509Certificate = BC000J11_A179CerX509Certificate[0];
				n179CerX509Certificate = BC000J11_n179CerX509Certificate[0];
				A180CerAtivoInativo = BC000J11_A180CerAtivoInativo[0];
				n180CerAtivoInativo = BC000J11_n180CerAtivoInativo[0];
				A181EmpSenhaCert = BC000J11_A181EmpSenhaCert[0];
				n181EmpSenhaCert = BC000J11_n181EmpSenhaCert[0];
				A182CerUsaSistemaFirma = BC000J11_A182CerUsaSistemaFirma[0];
				A177CerHost = BC000J11_A177CerHost[0];
				A178CerPort = BC000J11_A178CerPort[0];
				A984CerFchVencimiento = BC000J11_A984CerFchVencimiento[0];
				n984CerFchVencimiento = BC000J11_n984CerFchVencimiento[0];
				A985CerDiaNotLimite = BC000J11_A985CerDiaNotLimite[0];
				n985CerDiaNotLimite = BC000J11_n985CerDiaNotLimite[0];
				A1066CerIssuerName = BC000J11_A1066CerIssuerName[0];
				n1066CerIssuerName = BC000J11_n1066CerIssuerName[0];
				A1067CerSerialNumber = BC000J11_A1067CerSerialNumber[0];
				n1067CerSerialNumber = BC000J11_n1067CerSerialNumber[0];
				A1524CerVerDados = BC000J11_A1524CerVerDados[0];
				n1524CerVerDados = BC000J11_n1524CerVerDados[0];
				A1602CerRequerenteDoc = BC000J11_A1602CerRequerenteDoc[0];
				n1602CerRequerenteDoc = BC000J11_n1602CerRequerenteDoc[0];
				A156EmpRuc = BC000J11_A156EmpRuc[0];
				A244CerRepCodigo = BC000J11_A244CerRepCodigo[0];
				n244CerRepCodigo = BC000J11_n244CerRepCodigo[0];
				A245CerRepTipo = BC000J11_A245CerRepTipo[0];
				n245CerRepTipo = BC000J11_n245CerRepTipo[0];
			}
		}

		protected void ScanKeyNext0J120( )
		{
			/* Scan next routine */
			pr_default.readNext(9);
			// RcdFound120 is cleared before ScanKeyLoad0J120, so it ends at 1 only when readNext
			// produced a row.
			RcdFound120 = 0;
			ScanKeyLoad0J120( ) ;
		}

		/// <summary>
		/// Copies the current scan row into the fields, switching to DSP mode for the duration.
		/// </summary>
		protected void ScanKeyLoad0J120( )
		{
			sMode120 = Gx_mode;
			Gx_mode = "DSP";
			// On status 101 the fields keep the previous row's values, and only RcdFound120 shows
			// that nothing new was read.
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound120 = 1;
				A173CerSequencial = BC000J11_A173CerSequencial[0];
				A1061CerFchHorCambiado = BC000J11_A1061CerFchHorCambiado[0];
				n1061CerFchHorCambiado = BC000J11_n1061CerFchHorCambiado[0];
				A174CerID = BC000J11_A174CerID[0];
				n174CerID = BC000J11_n174CerID[0];
				A175CerType = BC000J11_A175CerType[0];
				n175CerType = BC000J11_n175CerType[0];
				A176CerPath = BC000J11_A176CerPath[0];
				n176CerPath = BC000J11_n176CerPath[0];
				A179CerX509Certificate = BC000J11_A179CerX509Certificate[0];
				n179CerX509Certificate = BC000J11_n179CerX509Certificate[0];
				A180CerAtivoInativo = BC000J11_A180CerAtivoInativo[0];
				n180CerAtivoInativo = BC000J11_n180CerAtivoInativo[0];
				A181EmpSenhaCert = BC000J11_A181EmpSenhaCert[0];
				n181EmpSenhaCert = BC000J11_n181EmpSenhaCert[0];
				A182CerUsaSistemaFirma = BC000J11_A182CerUsaSistemaFirma[0];
				A177CerHost = BC000J11_A177CerHost[0];
				A178CerPort = BC000J11_A178CerPort[0];
				A984CerFchVencimiento = BC000J11_A984CerFchVencimiento[0];
				n984CerFchVencimiento = BC000J11_n984CerFchVencimiento[0];
				A985CerDiaNotLimite = BC000J11_A985CerDiaNotLimite[0];
				n985CerDiaNotLimite = BC000J11_n985CerDiaNotLimite[0];
				A1066CerIssuerName = BC000J11_A1066CerIssuerName[0];
				n1066CerIssuerName = BC000J11_n1066CerIssuerName[0];
				A1067CerSerialNumber = BC000J11_A1067CerSerialNumber[0];
				n1067CerSerialNumber = BC000J11_n1067CerSerialNumber[0];
				A1524CerVerDados = BC000J11_A1524CerVerDados[0];
				n1524CerVerDados = BC000J11_n1524CerVerDados[0];
				A1602CerRequerenteDoc = BC000J11_A1602CerRequerenteDoc[0];
				n1602CerRequerenteDoc = BC000J11_n1602CerRequerenteDoc[0];
				A156EmpRuc = BC000J11_A156EmpRuc[0];
				A244CerRepCodigo = BC000J11_A244CerRepCodigo[0];
				n244CerRepCodigo = BC000J11_n244CerRepCodigo[0];
				A245CerRepTipo = BC000J11_A245CerRepTipo[0];
				n245CerRepTipo = BC000J11_n245CerRepTipo[0];
			}
			Gx_mode = sMode120;
		}

		protected void ScanKeyEnd0J120( )
		{
			pr_default.close(9);
		}

		protected void AfterConfirm0J120( )
		{
		}

		/// <summary>
		/// Sets the last-change time on insert to the value returned by pnuc140. Any value supplied
		/// by the caller is overwritten.
		/// </summary>
		protected void BeforeInsert0J120( )
		{
			GXt_dtime1 = A1061CerFchHorCambiado;
			// The time comes back through an out parameter into the GXt_dtime1 buffer and is then
			// copied into the column value.
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			A1061CerFchHorCambiado = GXt_dtime1;
			// The null flag is cleared, so the insert always writes the change time and never
			// sends NULL for it.
			n1061CerFchHorCambiado = false;
		}

		protected void BeforeUpdate0J120( )
		{
		}

		protected void BeforeDelete0J120( )
		{
		}

		protected void BeforeComplete0J120( )
		{
		}

		protected void BeforeValidate0J120( )
		{
		}

		protected void DisableAttributes0J120( )
		{
		}

		protected void send_integrity_lvl_hashes0J120( )
		{
		}

		protected void AddRow0J120( )
		{
			// The whole SDT is overwritten from the fields, including mode, Z image and null
			// flags, so any edit made to the SDT since the last read is replaced.
			VarsToRow120( bcTNUC007Certificados) ;
		}

		protected void ReadRow0J120( )
		{
			// Mode, values, Z image and null flags are read from the bound SDT, and all fields are
			// overwritten.
			RowToVars120( bcTNUC007Certificados, 1) ;
		}

		/// <summary>
		/// Resets every non-key value to its empty default, except warning days, which start at 30.
		/// The Z image is cleared as well, so a later concurrency check sees a fresh record.
		/// </summary>
		protected void InitializeNonKey0J120( )
		{
			A1061CerFchHorCambiado = (DateTime)(DateTime.MinValue);
			n1061CerFchHorCambiado = false;
			A174CerID = "";
			n174CerID = false;
			A175CerType = 0;
			n175CerType = false;
			A244CerRepCodigo = 0;
			n244CerRepCodigo = false;
			A245CerRepTipo = 0;
			n245CerRepTipo = false;
			A176CerPath = "";
			n176CerPath = false;
			A179CerX509Certificate = "";
			n179CerX509Certificate = false;
			A180CerAtivoInativo = "";
			n180CerAtivoInativo = false;
			A181EmpSenhaCert = "";
			n181EmpSenhaCert = false;
			// CerUsaSistemaFirma, CerHost and CerPort are cleared without null flags, because
			// these columns have none.
			A182CerUsaSistemaFirma = "";
			A177CerHost = "";
			A178CerPort = 0;
			A984CerFchVencimiento = (DateTime)(DateTime.MinValue);
			n984CerFchVencimiento = false;
			A1066CerIssuerName = "";
			n1066CerIssuerName = false;
			A1067CerSerialNumber = "";
			n1067CerSerialNumber = false;
			A1524CerVerDados = 0;
			n1524CerVerDados = false;
			A1602CerRequerenteDoc = "";
			n1602CerRequerenteDoc = false;
			// Warning days start at 30 while their Z value becomes 0. After an insert default the
			// current value and the image therefore differ, and the other columns match.
			A985CerDiaNotLimite = 30;
			n985CerDiaNotLimite = false;
			Z1061CerFchHorCambiado = (DateTime)(DateTime.MinValue);
			Z174CerID = "";
			Z175CerType = 0;
			Z176CerPath = "";
			Z179CerX509Certificate = "";
			Z180CerAtivoInativo = "";
			Z181EmpSenhaCert = "";
			Z182CerUsaSistemaFirma = "";
			Z177CerHost = "";
			Z178CerPort = 0;
			Z984CerFchVencimiento = (DateTime)(DateTime.MinValue);
			Z985CerDiaNotLimite = 0;
			Z1066CerIssuerName = "";
			Z1067CerSerialNumber = "";
			Z1524CerVerDados = 0;
			Z1602CerRequerenteDoc = "";
			Z244CerRepCodigo = 0;
			Z245CerRepTipo = 0;
		}

		protected void InitAll0J120( )
		{
			// The key is cleared as well, and then every non-key field is reset. The result is a
			// blank new record with 30 warning days.
			A156EmpRuc = "";
			A173CerSequencial = 0;
			InitializeNonKey0J120( ) ;
		}

		/// <summary>
		/// Restores warning days from i985CerDiaNotLimite, which initialize sets to 30.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A985CerDiaNotLimite = i985CerDiaNotLimite;
			n985CerDiaNotLimite = false;
		}

		protected bool IsIns( )
		{
			// Mode strings are compared exactly. An empty mode matches none of the four tests,
			// which is why SetSDT turns it into INS.
			return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		/// <summary>
		/// Copies fields into the SDT: current values, the Z image and null flags as 0/1.
		/// </summary>
		public void VarsToRow120( SdtTNUC007Certificados obj120 )
		{
			// Mode is written both first and last. Both assignments carry the same value, so the
			// second only repeats the first.
			obj120.gxTpr_Mode = Gx_mode;
			obj120.gxTpr_Cerfchhorcambiado = A1061CerFchHorCambiado;
			obj120.gxTpr_Cerid = A174CerID;
			obj120.gxTpr_Certype = A175CerType;
			obj120.gxTpr_Cerrepcodigo = A244CerRepCodigo;
			obj120.gxTpr_Cerreptipo = A245CerRepTipo;
			obj120.gxTpr_Cerpath = A176CerPath;
			obj120.gxTpr_Cerx509certificate = A179CerX509Certificate;
			obj120.gxTpr_Cerativoinativo = A180CerAtivoInativo;
			obj120.gxTpr_Empsenhacert = A181EmpSenhaCert;
			obj120.gxTpr_Cerusasistemafirma = A182CerUsaSistemaFirma;
			obj120.gxTpr_Cerhost = A177CerHost;
			obj120.gxTpr_Cerport = A178CerPort;
			obj120.gxTpr_Cerfchvencimiento = A984CerFchVencimiento;
			obj120.gxTpr_Cerissuername = A1066CerIssuerName;
			obj120.gxTpr_Cerserialnumber = A1067CerSerialNumber;
			obj120.gxTpr_Cerverdados = A1524CerVerDados;
			obj120.gxTpr_Cerrequerentedoc = A1602CerRequerenteDoc;
			obj120.gxTpr_Cerdianotlimite = A985CerDiaNotLimite;
			obj120.gxTpr_Empruc = A156EmpRuc;
			obj120.gxTpr_Cersequencial = A173CerSequencial;
			// The Z image travels with the SDT, so a later RowToVars120 restores it and the
			// concurrency check compares against the values that were loaded.
			obj120.gxTpr_Empruc_Z = Z156EmpRuc;
			obj120.gxTpr_Cersequencial_Z = Z173CerSequencial;
			obj120.gxTpr_Cerid_Z = Z174CerID;
			obj120.gxTpr_Certype_Z = Z175CerType;
			obj120.gxTpr_Cerrepcodigo_Z = Z244CerRepCodigo;
			obj120.gxTpr_Cerreptipo_Z = Z245CerRepTipo;
			obj120.gxTpr_Cerpath_Z = Z176CerPath;
			obj120.gxTpr_Cerx509certificate_Z = Z179CerX509Certificate;
			obj120.gxTpr_Cerativoinativo_Z = Z180CerAtivoInativo;
			obj120.gxTpr_Empsenhacert_Z = Z181EmpSenhaCert;
			obj120.gxTpr_Cerusasistemafirma_Z = Z182CerUsaSistemaFirma;
			obj120.gxTpr_Cerhost_Z = Z177CerHost;
			obj120.gxTpr_Cerport_Z = Z178CerPort;
			obj120.gxTpr_Cerfchvencimiento_Z = Z984CerFchVencimiento;
			obj120.gxTpr_Cerdianotlimite_Z = Z985CerDiaNotLimite;
			obj120.gxTpr_Cerissuername_Z = Z1066CerIssuerName;
			obj120.gxTpr_Cerserialnumber_Z = Z1067CerSerialNumber;
			obj120.gxTpr_Cerfchhorcambiado_Z = Z1061CerFchHorCambiado;
			obj120.gxTpr_Cerverdados_Z = Z1524CerVerDados;
			obj120.gxTpr_Cerrequerentedoc_Z = Z1602CerRequerenteDoc;
			// Each bool null flag becomes 0 or 1 through Convert.ToInt16. For example, n174CerID
			// true is written as 1.
			obj120.gxTpr_Cerid_N = (short)(Convert.ToInt16(n174CerID));
			obj120.gxTpr_Certype_N = (short)(Convert.ToInt16(n175CerType));
			obj120.gxTpr_Cerrepcodigo_N = (short)(Convert.ToInt16(n244CerRepCodigo));
			obj120.gxTpr_Cerreptipo_N = (short)(Convert.ToInt16(n245CerRepTipo));
			obj120.gxTpr_Cerpath_N = (short)(Convert.ToInt16(n176CerPath));
			obj120.gxTpr_Cerx509certificate_N = (short)(Convert.ToInt16(n179CerX509Certificate));
			obj120.gxTpr_Cerativoinativo_N = (short)(Convert.ToInt16(n180CerAtivoInativo));
			obj120.gxTpr_Empsenhacert_N = (short)(Convert.ToInt16(n181EmpSenhaCert));
			obj120.gxTpr_Cerfchvencimiento_N = (short)(Convert.ToInt16(n984CerFchVencimiento));
			obj120.gxTpr_Cerdianotlimite_N = (short)(Convert.ToInt16(n985CerDiaNotLimite));
			obj120.gxTpr_Cerissuername_N = (short)(Convert.ToInt16(n1066CerIssuerName));
			obj120.gxTpr_Cerserialnumber_N = (short)(Convert.ToInt16(n1067CerSerialNumber));
			obj120.gxTpr_Cerfchhorcambiado_N = (short)(Convert.ToInt16(n1061CerFchHorCambiado));
			obj120.gxTpr_Cerverdados_N = (short)(Convert.ToInt16(n1524CerVerDados));
			obj120.gxTpr_Cerrequerentedoc_N = (short)(Convert.ToInt16(n1602CerRequerenteDoc));
			obj120.gxTpr_Mode = Gx_mode;
		}

		public void KeyVarsToRow120( SdtTNUC007Certificados obj120 )
		{
			// Only the key is written. Every other SDT property, the mode and the Z image stay as
			// they were.
			obj120.gxTpr_Empruc = A156EmpRuc;
			obj120.gxTpr_Cersequencial = A173CerSequencial;
		}

		/// <summary>
		/// Copies the SDT into fields, including the Z image and null flags. forceLoad is not read
		/// here.
		/// </summary>
		public void RowToVars120( SdtTNUC007Certificados obj120 ,
								  int forceLoad )
		{
			Gx_mode = obj120.gxTpr_Mode;
			A1061CerFchHorCambiado = obj120.gxTpr_Cerfchhorcambiado;
			// Each n-flag is first set false and then overwritten from the SDT's _N value further
			// down, so the SDT decides what is NULL.
			n1061CerFchHorCambiado = false;
			A174CerID = obj120.gxTpr_Cerid;
			n174CerID = false;
			A175CerType = obj120.gxTpr_Certype;
			n175CerType = false;
			A244CerRepCodigo = obj120.gxTpr_Cerrepcodigo;
			n244CerRepCodigo = false;
			A245CerRepTipo = obj120.gxTpr_Cerreptipo;
			n245CerRepTipo = false;
			A176CerPath = obj120.gxTpr_Cerpath;
			n176CerPath = false;
			A179CerX509Certificate = obj120.gxTpr_Cerx509certificate;
			n179CerX509Certificate = false;
			A180CerAtivoInativo = obj120.gxTpr_Cerativoinativo;
			n180CerAtivoInativo = false;
			A181EmpSenhaCert = obj120.gxTpr_Empsenhacert;
			n181EmpSenhaCert = false;
			A182CerUsaSistemaFirma = obj120.gxTpr_Cerusasistemafirma;
			A177CerHost = obj120.gxTpr_Cerhost;
			A178CerPort = obj120.gxTpr_Cerport;
			A984CerFchVencimiento = obj120.gxTpr_Cerfchvencimiento;
			n984CerFchVencimiento = false;
			A1066CerIssuerName = obj120.gxTpr_Cerissuername;
			n1066CerIssuerName = false;
			A1067CerSerialNumber = obj120.gxTpr_Cerserialnumber;
			n1067CerSerialNumber = false;
			A1524CerVerDados = obj120.gxTpr_Cerverdados;
			n1524CerVerDados = false;
			A1602CerRequerenteDoc = obj120.gxTpr_Cerrequerentedoc;
			n1602CerRequerenteDoc = false;
			A985CerDiaNotLimite = obj120.gxTpr_Cerdianotlimite;
			n985CerDiaNotLimite = false;
			// The key fields have no null flags. They are copied as given and checked later
			// against the Z key.
			A156EmpRuc = obj120.gxTpr_Empruc;
			A173CerSequencial = obj120.gxTpr_Cersequencial;
			// The Z image comes from the SDT, not from the database. The concurrency check in an
			// update therefore compares the stored row with what the caller loaded earlier.
			Z156EmpRuc = obj120.gxTpr_Empruc_Z;
			Z173CerSequencial = obj120.gxTpr_Cersequencial_Z;
			Z174CerID = obj120.gxTpr_Cerid_Z;
			Z175CerType = obj120.gxTpr_Certype_Z;
			Z244CerRepCodigo = obj120.gxTpr_Cerrepcodigo_Z;
			Z245CerRepTipo = obj120.gxTpr_Cerreptipo_Z;
			Z176CerPath = obj120.gxTpr_Cerpath_Z;
			Z179CerX509Certificate = obj120.gxTpr_Cerx509certificate_Z;
			Z180CerAtivoInativo = obj120.gxTpr_Cerativoinativo_Z;
			Z181EmpSenhaCert = obj120.gxTpr_Empsenhacert_Z;
			Z182CerUsaSistemaFirma = obj120.gxTpr_Cerusasistemafirma_Z;
			Z177CerHost = obj120.gxTpr_Cerhost_Z;
			Z178CerPort = obj120.gxTpr_Cerport_Z;
			Z984CerFchVencimiento = obj120.gxTpr_Cerfchvencimiento_Z;
			Z985CerDiaNotLimite = obj120.gxTpr_Cerdianotlimite_Z;
			Z1066CerIssuerName = obj120.gxTpr_Cerissuername_Z;
			Z1067CerSerialNumber = obj120.gxTpr_Cerserialnumber_Z;
			Z1061CerFchHorCambiado = obj120.gxTpr_Cerfchhorcambiado_Z;
			Z1524CerVerDados = obj120.gxTpr_Cerverdados_Z;
			Z1602CerRequerenteDoc = obj120.gxTpr_Cerrequerentedoc_Z;
			// Convert.ToBoolean turns any non-zero _N value into true. For example, 1 makes the
			// column NULL on the next insert or update.
			n174CerID = (bool)(Convert.ToBoolean(obj120.gxTpr_Cerid_N));
			n175CerType = (bool)(Convert.ToBoolean(obj120.gxTpr_Certype_N));
			n244CerRepCodigo = (bool)(Convert.ToBoolean(obj120.gxTpr_Cerrepcodigo_N));
			n245CerRepTipo = (bool)(Convert.ToBoolean(obj120.gxTpr_Cerreptipo_N));
			n176CerPath = (bool)(Convert.ToBoolean(obj120.gxTpr_Cerpath_N));
			n179CerX509Certificate = (bool)(Convert.ToBoolean(obj120.gxTpr_Cerx509certificate_N));
			n180CerAtivoInativo = (bool)(Convert.ToBoolean(obj120.gxTpr_Cerativoinativo_N));
			n181EmpSenhaCert = (bool)(Convert.ToBoolean(obj120.gxTpr_Empsenhacert_N));
			n984CerFchVencimiento = (bool)(Convert.ToBoolean(obj120.gxTpr_Cerfchvencimiento_N));
			n985CerDiaNotLimite = (bool)(Convert.ToBoolean(obj120.gxTpr_Cerdianotlimite_N));
			n1066CerIssuerName = (bool)(Convert.ToBoolean(obj120.gxTpr_Cerissuername_N));
			n1067CerSerialNumber = (bool)(Convert.ToBoolean(obj120.gxTpr_Cerserialnumber_N));
			n1061CerFchHorCambiado = (bool)(Convert.ToBoolean(obj120.gxTpr_Cerfchhorcambiado_N));
			n1524CerVerDados = (bool)(Convert.ToBoolean(obj120.gxTpr_Cerverdados_N));
			n1602CerRequerenteDoc = (bool)(Convert.ToBoolean(obj120.gxTpr_Cerrequerentedoc_N));
			Gx_mode = obj120.gxTpr_Mode;
		}

		/// <summary>
		/// Loads a row from an explicit key array (index 0 EmpRuc, index 1 CerSequencial). When the
		/// key is missing, the mode becomes INS, the company is checked, and PrimaryKeyNotFound is
		/// reported. Messages go to the local list, and the caller's list is restored at the end.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			// The caller's list is saved first so it can be put back at the end, even when the key
			// is missing.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			// The casts expect a string at index 0 and a long at index 1 of the key array.
			A156EmpRuc = (String)getParm(obj,0);
			A173CerSequencial = (long)getParm(obj,1);
			AnyError = 0;
			// The local list is emptied only after it is swapped in, so the caller's own messages
			// stay as they were.
			context.GX_msglist.removeAllItems();
			// Non-key fields are cleared before the scan, so a missing key leaves defaults instead
			// of values from an earlier use of this component.
			InitializeNonKey0J120( ) ;
			ScanKeyStart0J120( ) ;
			if ( RcdFound120 == 0 )
			{
				// A missing key puts the component in INS mode, so a following Save inserts a row
				// with the requested key.
				Gx_mode = "INS";
				/* Using cursor BC000J12 */
				pr_default.execute(10, new Object[] {A156EmpRuc});
				if ( (pr_default.getStatus(10) == 101) )
				{
					GX_msglist.addItem("No existe 'Cadastro de Empresas'.", "ForeignKeyNotFound", 1, "EMPRUC");
					AnyError = 1;
				}
				pr_default.close(10);
			}
			else
			{
				Gx_mode = "UPD";
				// The Z key now equals the loaded key. SaveImpl and Check compare against it to
				// detect a later change of key.
				Z156EmpRuc = A156EmpRuc;
				Z173CerSequencial = A173CerSequencial;
			}
			ZM0J120( -10) ;
			OnLoadActions0J120( ) ;
			// The loaded values and the mode are written into the bound SDT before the scan cursor
			// is closed.
			AddRow0J120( ) ;
			ScanKeyEnd0J120( ) ;
			if ( RcdFound120 == 0 )
			{
				// A missing key is reported as an error even though the mode became INS, so
				// Errors() returns 1 after loading a key that does not exist yet.
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Like LoadKey, but the key comes from the SDT. The message list active on entry is
		/// cleared before the local list is swapped in.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			// The key is taken from the bound SDT, together with its mode and Z image. The scan
			// below and ZM0J120(-10) then overwrite the mode and the image.
			RowToVars120( bcTNUC007Certificados, 0) ;
			ScanKeyStart0J120( ) ;
			if ( RcdFound120 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC000J12 */
				pr_default.execute(10, new Object[] {A156EmpRuc});
				if ( (pr_default.getStatus(10) == 101) )
				{
					GX_msglist.addItem("No existe 'Cadastro de Empresas'.", "ForeignKeyNotFound", 1, "EMPRUC");
					AnyError = 1;
				}
				pr_default.close(10);
			}
			else
			{
				Gx_mode = "UPD";
				Z156EmpRuc = A156EmpRuc;
				Z173CerSequencial = A173CerSequencial;
			}
			ZM0J120( -10) ;
			OnLoadActions0J120( ) ;
			AddRow0J120( ) ;
			ScanKeyEnd0J120( ) ;
			if ( RcdFound120 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Decides between insert, update and delete from the mode and from whether the key exists.
		/// A key differing from the Z image is treated as an attempt to change the primary key and
		/// is rejected on update and delete.
		/// </summary>
		protected void SaveImpl( )
		{
			// A save sets 1 here, while Check sets 3.
			nKeyPressed = 1;
			// The existence check runs in every mode. In INS mode its result is not used.
			GetKey0J120( ) ;
			// INS mode goes straight to the insert without looking at RcdFound120. A key that
			// already exists then shows up as DuplicatePrimaryKey from the insert itself.
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert0J120( ) ;
			}
			else
			{
				if ( RcdFound120 == 1 )
				{
					// An existing row whose key differs from the loaded one: the key is restored
					// from the Z image and the save is refused.
					if ( ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 ) || ( A173CerSequencial != Z173CerSequencial ) )
					{
						A156EmpRuc = Z156EmpRuc;
						A173CerSequencial = Z173CerSequencial;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						// AfterTrn runs here and again at the end of this method. The second call
						// finds trnEnded already 0 and does nothing.
						AfterTrn( ) ;
					}
					else
					{
						// Any mode other than INS and DLT, such as DSP or an empty string, becomes
						// an update when the row exists and the key is unchanged.
						Gx_mode = "UPD";
						Update0J120( ) ;
					}
				}
				else
				{
					// Deleting a key that does not exist is refused.
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						// Example: an SDT loaded with key X/1 in UPD mode and changed to X/2,
						// which does not exist, fails with DuplicatePrimaryKey. The same change in
						// a mode other than UPD and DLT inserts X/2.
						if ( ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 ) || ( A173CerSequencial != Z173CerSequencial ) )
						{
							if ( IsUpd( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert0J120( ) ;
							}
						}
						else
						{
							// Same key as loaded but the row is gone: in UPD mode it was deleted
							// by someone else, so the save fails instead of silently re-inserting.
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert0J120( ) ;
							}
						}
					}
				}
			}
			// This runs for every branch but only acts when EndLevel0J120 marked success.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Public save. It routes through SaveImpl using the SDT's mode and writes the result,
		/// including the new mode, back to the SDT.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			// The SDT's mode drives SaveImpl, so a caller sets INS, UPD or DLT on the SDT before
			// calling Save.
			RowToVars120( bcTNUC007Certificados, 0) ;
			SaveImpl( ) ;
			// Writing back after the save gives the SDT the stamped change time of an insert, the
			// refreshed Z image and the new mode.
			VarsToRow120( bcTNUC007Certificados) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces an insert whatever the SDT's mode. Returns true only when no error occurred.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars120( bcTNUC007Certificados, 0) ;
			// The SDT's mode is overridden, so even an SDT in UPD mode is inserted. If the key
			// already exists, the insert reports DuplicatePrimaryKey.
			Gx_mode = "INS";
			Insert0J120( ) ;
			// After a successful insert AfterTrn moves the key into the Z image and switches to
			// UPD, which the SDT receives just below.
			AfterTrn( ) ;
			VarsToRow120( bcTNUC007Certificados) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode this saves directly. Otherwise it loads the stored row into a separate
		/// component, applies only the fields marked dirty on this SDT, and saves that copy. Its
		/// messages, error state and mode are then taken over.
		/// </summary>
		protected void UpdateImpl( )
		{
			// In UPD mode SaveImpl's concurrency check compares against the Z image already in the
			// SDT.
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
			}
			else
			{
				// Outside UPD mode, as when InsertOrUpdate falls back after a duplicate insert, a
				// second component loads the stored row. Its Z image therefore comes from the
				// database and not from this SDT.
				SdtTNUC007Certificados auxBC = new SdtTNUC007Certificados(context);
				IGxSilentTrn auxTrn = auxBC.getTransaction();
				auxBC.Load(A156EmpRuc, A173CerSequencial);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcTNUC007Certificados);
					auxBC.Save();
				}
				// This component's local list is replaced by the other component's list, so
				// GetMessages afterwards returns the messages of that save.
				LclMsgLst = (msglist)(auxTrn.GetMessages());
				AnyError = (short)(auxTrn.Errors());
				// context.GX_msglist now points at that list as well. The public entry point then
				// puts the caller's list back.
				context.GX_msglist = LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					// On success the mode is taken from the other component's GetMode, which reads
					// that component's own SDT.
					Gx_mode = auxTrn.GetMode();
					AfterTrn( ) ;
				}
			}
		}

		/// <summary>
		/// Public update. Returns true only when no error occurred.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			// The mode read from the SDT decides, inside UpdateImpl, between a direct save and the
			// path that loads the stored row first.
			RowToVars120( bcTNUC007Certificados, 0) ;
			UpdateImpl( ) ;
			// The SDT receives this component's fields and mode. When the fallback path ran, only
			// AnyError, the messages and the mode came from the other component.
			VarsToRow120( bcTNUC007Certificados) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. Only when the first message id is DuplicatePrimaryKey are the
		/// errors cleared and an update run instead. Any other insert failure is returned as is.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars120( bcTNUC007Certificados, 0) ;
			// The insert is tried first whatever mode the SDT carries.
			Gx_mode = "INS";
			Insert0J120( ) ;
			if ( AnyError == 1 )
			{
				// Example: a valid SDT whose key already exists passes every check, and the insert
				// adds only DuplicatePrimaryKey, so the update runs. With a blank
				// CerUsaSistemaFirma the range error stops the pipeline first, no insert is tried,
				// and no update follows.
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					// UpdateImpl is entered in INS mode here, so it always loads a fresh copy of
					// the stored row rather than saving directly.
					UpdateImpl( ) ;
				}
			}
			else
			{
				// The update path gets no AfterTrn call here, because UpdateImpl already calls it
				// after a successful save.
				AfterTrn( ) ;
			}
			VarsToRow120( bcTNUC007Certificados) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Validates the SDT as Save would, without writing. Data stores are rolled back at the
		/// end, so nothing done during the check is kept.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars120( bcTNUC007Certificados, 0) ;
			// 3 marks a check, as opposed to the 1 set by SaveImpl.
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey0J120( ) ;
			if ( RcdFound120 == 1 )
			{
				// Unlike SaveImpl, an INS check on a key that exists is rejected at once instead
				// of being left to the insert.
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 ) || ( A173CerSequencial != Z173CerSequencial ) )
				{
					A156EmpRuc = Z156EmpRuc;
					A173CerSequencial = Z173CerSequencial;
					// SaveImpl types the same situation as CandidateKeyNotFound, but here it is
					// DuplicatePrimaryKey.
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( IsDlt( ) )
				{
					delete_Check( ) ;
				}
				else
				{
					Gx_mode = "UPD";
					update_Check( ) ;
				}
			}
			else
			{
				// When the row is missing and the key differs from the loaded one, an insert check
				// runs even in UPD mode, whereas SaveImpl refuses such an update.
				if ( ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 ) || ( A173CerSequencial != Z173CerSequencial ) )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( IsUpd( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						Gx_mode = "INS";
						insert_Check( ) ;
					}
				}
			}
			// Cursors 1 and 10 are closed here. The checks open and close their own lookup
			// cursors.
			pr_default.close(1);
			pr_default.close(10);
			// The rollback runs whether or not the check passed.
			context.RollbackDataStores("tnuc007certificados_bc",pr_default);
			// The SDT receives any mode chosen above, such as UPD or INS, and the restored key
			// when a key change was refused.
			VarsToRow120( bcTNUC007Certificados) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Returns 0 or 1, not a count of errors.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
				return 0 ;
			return 1 ;
		}

		public GeneXus.Application.msglist GetMessages( )
		{
			// Returns the local list. After UpdateImpl's fallback this is the list produced by the
			// other component.
			return LclMsgLst ;
		}

		/// <summary>
		/// Reads the mode from the SDT, which may differ from the internal field after an external
		/// change.
		/// </summary>
		public String GetMode( )
		{
			Gx_mode = bcTNUC007Certificados.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( String lMode )
		{
			Gx_mode = lMode;
			// Writing the mode into the SDT as well keeps GetMode, which reads the SDT, consistent
			// with Gx_mode.
			bcTNUC007Certificados.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds a new SDT. sdtToBc 1 pushes the current fields into it; any other value loads the
		/// fields from it. An empty mode is normalised to INS.
		/// </summary>
		public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			// Binding the SDT that is already bound copies nothing in either direction. Only an
			// empty mode is corrected.
			if ( sdt != bcTNUC007Certificados )
			{
				bcTNUC007Certificados = (SdtTNUC007Certificados)(sdt);
				// The mode is corrected before the copy. With sdtToBc other than 1, RowToVars120
				// then reads INS into Gx_mode. With sdtToBc 1, VarsToRow120 overwrites that INS
				// with the component's own mode.
				if ( StringUtil.StrCmp(bcTNUC007Certificados.gxTpr_Mode, "") == 0 )
				{
					bcTNUC007Certificados.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow120( bcTNUC007Certificados) ;
				}
				else
				{
					RowToVars120( bcTNUC007Certificados, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcTNUC007Certificados.gxTpr_Mode, "") == 0 )
				{
					bcTNUC007Certificados.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			// Pulls the SDT into the fields without any database access, overwriting values, Z
			// image, null flags and mode.
			RowToVars120( bcTNUC007Certificados, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			mustCommit = true;
		}

		public SdtTNUC007Certificados TNUC007Certificados_BC
		{
			get {
				// Returns the bound SDT itself, so changes made through it are seen by the next
				// Save, Update or Check.
				return bcTNUC007Certificados ;
			}

		}

		public override void webExecute( )
		{
			// createObjects has an empty body, so this call amounts to resetting every buffer
			// through initialize.
			createObjects();
			initialize();
		}

		protected override void createObjects( )
		{
		}

		protected void Process( )
		{
		}

		/// <summary>
		/// Closes cursors, and closes connections only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
			// Only cursors 1 and 10 are closed here. The other cursors are closed by the methods
			// that open them.
			pr_default.close(1);
			pr_default.close(10);
		}

		/// <summary>
		/// Sets every buffer to its empty value and builds the data store provider. Each inner
		/// array in the provider maps, by position, to the cursor with the same index in
		/// getCursors.
		/// </summary>
		public override void initialize( )
		{
			// All buffers are created before pr_default is built, because the provider receives
			// these same arrays and the cursor reads write into them.
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			Z156EmpRuc = "";
			A156EmpRuc = "";
			Z1061CerFchHorCambiado = (DateTime)(DateTime.MinValue);
			A1061CerFchHorCambiado = (DateTime)(DateTime.MinValue);
			Z174CerID = "";
			A174CerID = "";
			Z176CerPath = "";
			A176CerPath = "";
			Z179CerX509Certificate = "";
			A179CerX509Certificate = "";
			Z180CerAtivoInativo = "";
			A180CerAtivoInativo = "";
			Z181EmpSenhaCert = "";
			A181EmpSenhaCert = "";
			Z182CerUsaSistemaFirma = "";
			A182CerUsaSistemaFirma = "";
			Z177CerHost = "";
			A177CerHost = "";
			Z984CerFchVencimiento = (DateTime)(DateTime.MinValue);
			A984CerFchVencimiento = (DateTime)(DateTime.MinValue);
			Z1066CerIssuerName = "";
			A1066CerIssuerName = "";
			Z1067CerSerialNumber = "";
			A1067CerSerialNumber = "";
			Z1602CerRequerenteDoc = "";
			A1602CerRequerenteDoc = "";
			// Each buffer is an array of one element. getResults always writes index 0, and the
			// component always reads [0].
			BC000J6_A173CerSequencial = new long[1] ;
			BC000J6_A1061CerFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			BC000J6_n1061CerFchHorCambiado = new bool[] {false} ;
			BC000J6_A174CerID = new String[] {""} ;
			BC000J6_n174CerID = new bool[] {false} ;
			BC000J6_A175CerType = new short[1] ;
			BC000J6_n175CerType = new bool[] {false} ;
			BC000J6_A176CerPath = new String[] {""} ;
			BC000J6_n176CerPath = new bool[] {false} ;
			BC000J6_A179CerX509Certificate = new String[] {""} ;
			BC000J6_n179CerX509Certificate = new bool[] {false} ;
			BC000J6_A180CerAtivoInativo = new String[] {""} ;
			BC000J6_n180CerAtivoInativo = new bool[] {false} ;
			BC000J6_A181EmpSenhaCert = new String[] {""} ;
			BC000J6_n181EmpSenhaCert = new bool[] {false} ;
			BC000J6_A182CerUsaSistemaFirma = new String[] {""} ;
			BC000J6_A177CerHost = new String[] {""} ;
			BC000J6_A178CerPort = new int[1] ;
			BC000J6_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			BC000J6_n984CerFchVencimiento = new bool[] {false} ;
			BC000J6_A985CerDiaNotLimite = new short[1] ;
			BC000J6_n985CerDiaNotLimite = new bool[] {false} ;
			BC000J6_A1066CerIssuerName = new String[] {""} ;
			BC000J6_n1066CerIssuerName = new bool[] {false} ;
			BC000J6_A1067CerSerialNumber = new String[] {""} ;
			BC000J6_n1067CerSerialNumber = new bool[] {false} ;
			BC000J6_A1524CerVerDados = new long[1] ;
			BC000J6_n1524CerVerDados = new bool[] {false} ;
			BC000J6_A1602CerRequerenteDoc = new String[] {""} ;
			BC000J6_n1602CerRequerenteDoc = new bool[] {false} ;
			BC000J6_A156EmpRuc = new String[] {""} ;
			BC000J6_A244CerRepCodigo = new long[1] ;
			BC000J6_n244CerRepCodigo = new bool[] {false} ;
			BC000J6_A245CerRepTipo = new short[1] ;
			BC000J6_n245CerRepTipo = new bool[] {false} ;
			BC000J4_A156EmpRuc = new String[] {""} ;
			BC000J5_A244CerRepCodigo = new long[1] ;
			BC000J5_n244CerRepCodigo = new bool[] {false} ;
			BC000J7_A156EmpRuc = new String[] {""} ;
			BC000J7_A173CerSequencial = new long[1] ;
			BC000J3_A173CerSequencial = new long[1] ;
			BC000J3_A1061CerFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			BC000J3_n1061CerFchHorCambiado = new bool[] {false} ;
			BC000J3_A174CerID = new String[] {""} ;
			BC000J3_n174CerID = new bool[] {false} ;
			BC000J3_A175CerType = new short[1] ;
			BC000J3_n175CerType = new bool[] {false} ;
			BC000J3_A176CerPath = new String[] {""} ;
			BC000J3_n176CerPath = new bool[] {false} ;
			BC000J3_A179CerX509Certificate = new String[] {""} ;
			BC000J3_n179CerX509Certificate = new bool[] {false} ;
			BC000J3_A180CerAtivoInativo = new String[] {""} ;
			BC000J3_n180CerAtivoInativo = new bool[] {false} ;
			BC000J3_A181EmpSenhaCert = new String[] {""} ;
			BC000J3_n181EmpSenhaCert = new bool[] {false} ;
			BC000J3_A182CerUsaSistemaFirma = new String[] {""} ;
			BC000J3_A177CerHost = new String[] {""} ;
			BC000J3_A178CerPort = new int[1] ;
			BC000J3_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			BC000J3_n984CerFchVencimiento = new bool[] {false} ;
			BC000J3_A985CerDiaNotLimite = new short[1] ;
			BC000J3_n985CerDiaNotLimite = new bool[] {false} ;
			BC000J3_A1066CerIssuerName = new String[] {""} ;
			BC000J3_n1066CerIssuerName = new bool[] {false} ;
			BC000J3_A1067CerSerialNumber = new String[] {""} ;
			BC000J3_n1067CerSerialNumber = new bool[] {false} ;
			BC000J3_A1524CerVerDados = new long[1] ;
			BC000J3_n1524CerVerDados = new bool[] {false} ;
			BC000J3_A1602CerRequerenteDoc = new String[] {""} ;
			BC000J3_n1602CerRequerenteDoc = new bool[] {false} ;
			BC000J3_A156EmpRuc = new String[] {""} ;
			BC000J3_A244CerRepCodigo = new long[1] ;
			BC000J3_n244CerRepCodigo = new bool[] {false} ;
			BC000J3_A245CerRepTipo = new short[1] ;
			BC000J3_n245CerRepTipo = new bool[] {false} ;
			sMode120 = "";
			BC000J2_A173CerSequencial = new long[1] ;
			BC000J2_A1061CerFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			BC000J2_n1061CerFchHorCambiado = new bool[] {false} ;
			BC000J2_A174CerID = new String[] {""} ;
			BC000J2_n174CerID = new bool[] {false} ;
			BC000J2_A175CerType = new short[1] ;
			BC000J2_n175CerType = new bool[] {false} ;
			BC000J2_A176CerPath = new String[] {""} ;
			BC000J2_n176CerPath = new bool[] {false} ;
			BC000J2_A179CerX509Certificate = new String[] {""} ;
			BC000J2_n179CerX509Certificate = new bool[] {false} ;
			BC000J2_A180CerAtivoInativo = new String[] {""} ;
			BC000J2_n180CerAtivoInativo = new bool[] {false} ;
			BC000J2_A181EmpSenhaCert = new String[] {""} ;
			BC000J2_n181EmpSenhaCert = new bool[] {false} ;
			BC000J2_A182CerUsaSistemaFirma = new String[] {""} ;
			BC000J2_A177CerHost = new String[] {""} ;
			BC000J2_A178CerPort = new int[1] ;
			BC000J2_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			BC000J2_n984CerFchVencimiento = new bool[] {false} ;
			BC000J2_A985CerDiaNotLimite = new short[1] ;
			BC000J2_n985CerDiaNotLimite = new bool[] {false} ;
			BC000J2_A1066CerIssuerName = new String[] {""} ;
			BC000J2_n1066CerIssuerName = new bool[] {false} ;
			BC000J2_A1067CerSerialNumber = new String[] {""} ;
			BC000J2_n1067CerSerialNumber = new bool[] {false} ;
			BC000J2_A1524CerVerDados = new long[1] ;
			BC000J2_n1524CerVerDados = new bool[] {false} ;
			BC000J2_A1602CerRequerenteDoc = new String[] {""} ;
			BC000J2_n1602CerRequerenteDoc = new bool[] {false} ;
			BC000J2_A156EmpRuc = new String[] {""} ;
			BC000J2_A244CerRepCodigo = new long[1] ;
			BC000J2_n244CerRepCodigo = new bool[] {false} ;
			BC000J2_A245CerRepTipo = new short[1] ;
			BC000J2_n245CerRepTipo = new bool[] {false} ;
			BC000J11_A173CerSequencial = new long[1] ;
			BC000J11_A1061CerFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			BC000J11_n1061CerFchHorCambiado = new bool[] {false} ;
			BC000J11_A174CerID = new String[] {""} ;
			BC000J11_n174CerID = new bool[] {false} ;
			BC000J11_A175CerType = new short[1] ;
			BC000J11_n175CerType = new bool[] {false} ;
			BC000J11_A176CerPath = new String[] {""} ;
			BC000J11_n176CerPath = new bool[] {false} ;
			BC000J11_A179CerX509Certificate = new String[] {""} ;
			BC000J11_n179CerX509Certificate = new bool[] {false} ;
			BC000J11_A180CerAtivoInativo = new String[] {""} ;
			BC000J11_n180CerAtivoInativo = new bool[] {false} ;
			BC000J11_A181EmpSenhaCert = new String[] {""} ;
			BC000J11_n181EmpSenhaCert = new bool[] {false} ;
			BC000J11_A182CerUsaSistemaFirma = new String[] {""} ;
			BC000J11_A177CerHost = new String[] {""} ;
			BC000J11_A178CerPort = new int[1] ;
			BC000J11_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			BC000J11_n984CerFchVencimiento = new bool[] {false} ;
			BC000J11_A985CerDiaNotLimite = new short[1] ;
			BC000J11_n985CerDiaNotLimite = new bool[] {false} ;
			BC000J11_A1066CerIssuerName = new String[] {""} ;
			BC000J11_n1066CerIssuerName = new bool[] {false} ;
			BC000J11_A1067CerSerialNumber = new String[] {""} ;
			BC000J11_n1067CerSerialNumber = new bool[] {false} ;
			BC000J11_A1524CerVerDados = new long[1] ;
			BC000J11_n1524CerVerDados = new bool[] {false} ;
			BC000J11_A1602CerRequerenteDoc = new String[] {""} ;
			BC000J11_n1602CerRequerenteDoc = new bool[] {false} ;
			BC000J11_A156EmpRuc = new String[] {""} ;
			BC000J11_A244CerRepCodigo = new long[1] ;
			BC000J11_n244CerRepCodigo = new bool[] {false} ;
			BC000J11_A245CerRepTipo = new short[1] ;
			BC000J11_n245CerRepTipo = new bool[] {false} ;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			BackMsgLst = new GeneXus.Application.msglist() ;
			LclMsgLst = new GeneXus.Application.msglist() ;
			BC000J12_A156EmpRuc = new String[] {""} ;
			// Positions in each inner array must match the buf indexes used in getResults. For
			// example, cursor 0 puts CerSequencial at buf[0] and EmpRuc at buf[30], so moving one
			// entry shifts every later column.
			pr_default = new DataStoreProvider(context, new tnuc007certificados_bc__default(),
				new Object[][] {
					new Object[] {
					BC000J2_A173CerSequencial, BC000J2_A1061CerFchHorCambiado, BC000J2_n1061CerFchHorCambiado, BC000J2_A174CerID, BC000J2_n174CerID, BC000J2_A175CerType, BC000J2_n175CerType, BC000J2_A176CerPath, BC000J2_n176CerPath, BC000J2_A179CerX509Certificate,
					BC000J2_n179CerX509Certificate, BC000J2_A180CerAtivoInativo, BC000J2_n180CerAtivoInativo, BC000J2_A181EmpSenhaCert, BC000J2_n181EmpSenhaCert, BC000J2_A182CerUsaSistemaFirma, BC000J2_A177CerHost, BC000J2_A178CerPort, BC000J2_A984CerFchVencimiento, BC000J2_n984CerFchVencimiento,
					BC000J2_A985CerDiaNotLimite, BC000J2_n985CerDiaNotLimite, BC000J2_A1066CerIssuerName, BC000J2_n1066CerIssuerName, BC000J2_A1067CerSerialNumber, BC000J2_n1067CerSerialNumber, BC000J2_A1524CerVerDados, BC000J2_n1524CerVerDados, BC000J2_A1602CerRequerenteDoc, BC000J2_n1602CerRequerenteDoc,
					BC000J2_A156EmpRuc, BC000J2_A244CerRepCodigo, BC000J2_n244CerRepCodigo, BC000J2_A245CerRepTipo, BC000J2_n245CerRepTipo
					}
					, new Object[] {
					BC000J3_A173CerSequencial, BC000J3_A1061CerFchHorCambiado, BC000J3_n1061CerFchHorCambiado, BC000J3_A174CerID, BC000J3_n174CerID, BC000J3_A175CerType, BC000J3_n175CerType, BC000J3_A176CerPath, BC000J3_n176CerPath, BC000J3_A179CerX509Certificate,
					BC000J3_n179CerX509Certificate, BC000J3_A180CerAtivoInativo, BC000J3_n180CerAtivoInativo, BC000J3_A181EmpSenhaCert, BC000J3_n181EmpSenhaCert, BC000J3_A182CerUsaSistemaFirma, BC000J3_A177CerHost, BC000J3_A178CerPort, BC000J3_A984CerFchVencimiento, BC000J3_n984CerFchVencimiento,
					BC000J3_A985CerDiaNotLimite, BC000J3_n985CerDiaNotLimite, BC000J3_A1066CerIssuerName, BC000J3_n1066CerIssuerName, BC000J3_A1067CerSerialNumber, BC000J3_n1067CerSerialNumber, BC000J3_A1524CerVerDados, BC000J3_n1524CerVerDados, BC000J3_A1602CerRequerenteDoc, BC000J3_n1602CerRequerenteDoc,
					BC000J3_A156EmpRuc, BC000J3_A244CerRepCodigo, BC000J3_n244CerRepCodigo, BC000J3_A245CerRepTipo, BC000J3_n245CerRepTipo
					}
					, new Object[] {
					BC000J4_A156EmpRuc
					}
					, new Object[] {
					BC000J5_A244CerRepCodigo
					}
					, new Object[] {
					BC000J6_A173CerSequencial, BC000J6_A1061CerFchHorCambiado, BC000J6_n1061CerFchHorCambiado, BC000J6_A174CerID, BC000J6_n174CerID, BC000J6_A175CerType, BC000J6_n175CerType, BC000J6_A176CerPath, BC000J6_n176CerPath, BC000J6_A179CerX509Certificate,
					BC000J6_n179CerX509Certificate, BC000J6_A180CerAtivoInativo, BC000J6_n180CerAtivoInativo, BC000J6_A181EmpSenhaCert, BC000J6_n181EmpSenhaCert, BC000J6_A182CerUsaSistemaFirma, BC000J6_A177CerHost, BC000J6_A178CerPort, BC000J6_A984CerFchVencimiento, BC000J6_n984CerFchVencimiento,
					BC000J6_A985CerDiaNotLimite, BC000J6_n985CerDiaNotLimite, BC000J6_A1066CerIssuerName, BC000J6_n1066CerIssuerName, BC000J6_A1067CerSerialNumber, BC000J6_n1067CerSerialNumber, BC000J6_A1524CerVerDados, BC000J6_n1524CerVerDados, BC000J6_A1602CerRequerenteDoc, BC000J6_n1602CerRequerenteDoc,
					BC000J6_A156EmpRuc, BC000J6_A244CerRepCodigo, BC000J6_n244CerRepCodigo, BC000J6_A245CerRepTipo, BC000J6_n245CerRepTipo
					}
					, new Object[] {
					BC000J7_A156EmpRuc, BC000J7_A173CerSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000J11_A173CerSequencial, BC000J11_A1061CerFchHorCambiado, BC000J11_n1061CerFchHorCambiado, BC000J11_A174CerID, BC000J11_n174CerID, BC000J11_A175CerType, BC000J11_n175CerType, BC000J11_A176CerPath, BC000J11_n176CerPath, BC000J11_A179CerX509Certificate,
					BC000J11_n179CerX509Certificate, BC000J11_A180CerAtivoInativo, BC000J11_n180CerAtivoInativo, BC000J11_A181EmpSenhaCert, BC000J11_n181EmpSenhaCert, BC000J11_A182CerUsaSistemaFirma, BC000J11_A177CerHost, BC000J11_A178CerPort, BC000J11_A984CerFchVencimiento, BC000J11_n984CerFchVencimiento,
					BC000J11_A985CerDiaNotLimite, BC000J11_n985CerDiaNotLimite, BC000J11_A1066CerIssuerName, BC000J11_n1066CerIssuerName, BC000J11_A1067CerSerialNumber, BC000J11_n1067CerSerialNumber, BC000J11_A1524CerVerDados, BC000J11_n1524CerVerDados, BC000J11_A1602CerRequerenteDoc, BC000J11_n1602CerRequerenteDoc,
					BC000J11_A156EmpRuc, BC000J11_A244CerRepCodigo, BC000J11_n244CerRepCodigo, BC000J11_A245CerRepTipo, BC000J11_n245CerRepTipo
					}
					, new Object[] {
					BC000J12_A156EmpRuc
					}
				}
			);
			// Warning days default to 30, both for new rows and for StandaloneModalInsert.
			Z985CerDiaNotLimite = 30;
			n985CerDiaNotLimite = false;
			A985CerDiaNotLimite = 30;
			n985CerDiaNotLimite = false;
			i985CerDiaNotLimite = 30;
			n985CerDiaNotLimite = false;
			// INITTRN and standaloneNotModal run last, after every buffer exists, and leave
			// Gx_BScreen at 0.
			INITTRN();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Set to 1 by the write entry points and by CONFIRM_0J0 on success. insert_Check and Check
		/// reset it to 0.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Holds only 0 or 1. Every pipeline step tests it, and Errors() reports it.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short GX_JID ;
		private short Z175CerType ;
		private short A175CerType ;
		private short Z985CerDiaNotLimite ;
		private short A985CerDiaNotLimite ;
		private short Z245CerRepTipo ;
		private short A245CerRepTipo ;
		private short Gx_BScreen ;
		/// <summary>
		/// 1 when the last key lookup, load or scan found a row, and 0 otherwise. SaveImpl, Check,
		/// LoadKey and Load branch on it.
		/// </summary>
		private short RcdFound120 ;
		private short nIsDirty_120 ;
		/// <summary>
		/// Starting value for warning days, set to 30 by initialize and copied back by
		/// StandaloneModalInsert.
		/// </summary>
		private short i985CerDiaNotLimite ;
		/// <summary>
		/// Passes success from EndLevel0J120 to AfterTrn, which resets it.
		/// </summary>
		private int trnEnded ;
		private int Z178CerPort ;
		private int A178CerPort ;
		private long Z173CerSequencial ;
		private long A173CerSequencial ;
		private long Z1524CerVerDados ;
		private long A1524CerVerDados ;
		private long Z244CerRepCodigo ;
		private long A244CerRepCodigo ;
		private String scmdbuf ;
		private String PreviousTooltip ;
		private String PreviousCaption ;
		/// <summary>
		/// Holds INS, UPD, DLT or DSP, or an empty string before an SDT is bound. It is mirrored in
		/// the SDT's Mode property.
		/// </summary>
		private String Gx_mode ;
		private String Z156EmpRuc ;
		private String A156EmpRuc ;
		/// <summary>
		/// Keeps the mode while it is switched to DSP or DLT for a step, so the step can restore
		/// it.
		/// </summary>
		private String sMode120 ;
		private DateTime Z1061CerFchHorCambiado ;
		private DateTime A1061CerFchHorCambiado ;
		private DateTime Z984CerFchVencimiento ;
		private DateTime A984CerFchVencimiento ;
		/// <summary>
		/// Out-parameter buffer that receives the change time from pnuc140 during an insert.
		/// </summary>
		private DateTime GXt_dtime1 ;
		private bool n985CerDiaNotLimite ;
		private bool n1061CerFchHorCambiado ;
		private bool n174CerID ;
		private bool n175CerType ;
		private bool n176CerPath ;
		private bool n179CerX509Certificate ;
		private bool n180CerAtivoInativo ;
		private bool n181EmpSenhaCert ;
		private bool n984CerFchVencimiento ;
		private bool n1066CerIssuerName ;
		private bool n1067CerSerialNumber ;
		private bool n1524CerVerDados ;
		private bool n1602CerRequerenteDoc ;
		private bool n244CerRepCodigo ;
		private bool n245CerRepTipo ;
		private bool Gx_longc ;
		private bool mustCommit ;
		private String Z174CerID ;
		private String A174CerID ;
		private String Z176CerPath ;
		private String A176CerPath ;
		private String Z179CerX509Certificate ;
		private String A179CerX509Certificate ;
		private String Z180CerAtivoInativo ;
		private String A180CerAtivoInativo ;
		private String Z181EmpSenhaCert ;
		private String A181EmpSenhaCert ;
		private String Z182CerUsaSistemaFirma ;
		private String A182CerUsaSistemaFirma ;
		private String Z177CerHost ;
		private String A177CerHost ;
		private String Z1066CerIssuerName ;
		private String A1066CerIssuerName ;
		private String Z1067CerSerialNumber ;
		private String A1067CerSerialNumber ;
		private String Z1602CerRequerenteDoc ;
		private String A1602CerRequerenteDoc ;
		/// <summary>
		/// The SDT that every public operation reads from and writes to. Only SetSDT assigns it, so
		/// it must be bound before Load, Save or Check is called.
		/// </summary>
		private SdtTNUC007Certificados bcTNUC007Certificados ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs cursors by their index in tnuc007certificados_bc__default.getCursors.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] BC000J6_A173CerSequencial ;
		private DateTime[] BC000J6_A1061CerFchHorCambiado ;
		private bool[] BC000J6_n1061CerFchHorCambiado ;
		private String[] BC000J6_A174CerID ;
		private bool[] BC000J6_n174CerID ;
		private short[] BC000J6_A175CerType ;
		private bool[] BC000J6_n175CerType ;
		private String[] BC000J6_A176CerPath ;
		private bool[] BC000J6_n176CerPath ;
		private String[] BC000J6_A179CerX509Certificate ;
		private bool[] BC000J6_n179CerX509Certificate ;
		private String[] BC000J6_A180CerAtivoInativo ;
		private bool[] BC000J6_n180CerAtivoInativo ;
		private String[] BC000J6_A181EmpSenhaCert ;
		private bool[] BC000J6_n181EmpSenhaCert ;
		private String[] BC000J6_A182CerUsaSistemaFirma ;
		private String[] BC000J6_A177CerHost ;
		private int[] BC000J6_A178CerPort ;
		private DateTime[] BC000J6_A984CerFchVencimiento ;
		private bool[] BC000J6_n984CerFchVencimiento ;
		private short[] BC000J6_A985CerDiaNotLimite ;
		private bool[] BC000J6_n985CerDiaNotLimite ;
		private String[] BC000J6_A1066CerIssuerName ;
		private bool[] BC000J6_n1066CerIssuerName ;
		private String[] BC000J6_A1067CerSerialNumber ;
		private bool[] BC000J6_n1067CerSerialNumber ;
		private long[] BC000J6_A1524CerVerDados ;
		private bool[] BC000J6_n1524CerVerDados ;
		private String[] BC000J6_A1602CerRequerenteDoc ;
		private bool[] BC000J6_n1602CerRequerenteDoc ;
		private String[] BC000J6_A156EmpRuc ;
		private long[] BC000J6_A244CerRepCodigo ;
		private bool[] BC000J6_n244CerRepCodigo ;
		private short[] BC000J6_A245CerRepTipo ;
		private bool[] BC000J6_n245CerRepTipo ;
		private String[] BC000J4_A156EmpRuc ;
		private long[] BC000J5_A244CerRepCodigo ;
		private bool[] BC000J5_n244CerRepCodigo ;
		private String[] BC000J7_A156EmpRuc ;
		private long[] BC000J7_A173CerSequencial ;
		private long[] BC000J3_A173CerSequencial ;
		private DateTime[] BC000J3_A1061CerFchHorCambiado ;
		private bool[] BC000J3_n1061CerFchHorCambiado ;
		private String[] BC000J3_A174CerID ;
		private bool[] BC000J3_n174CerID ;
		private short[] BC000J3_A175CerType ;
		private bool[] BC000J3_n175CerType ;
		private String[] BC000J3_A176CerPath ;
		private bool[] BC000J3_n176CerPath ;
		private String[] BC000J3_A179CerX509Certificate ;
		private bool[] BC000J3_n179CerX509Certificate ;
		private String[] BC000J3_A180CerAtivoInativo ;
		private bool[] BC000J3_n180CerAtivoInativo ;
		private String[] BC000J3_A181EmpSenhaCert ;
		private bool[] BC000J3_n181EmpSenhaCert ;
		private String[] BC000J3_A182CerUsaSistemaFirma ;
		private String[] BC000J3_A177CerHost ;
		private int[] BC000J3_A178CerPort ;
		private DateTime[] BC000J3_A984CerFchVencimiento ;
		private bool[] BC000J3_n984CerFchVencimiento ;
		private short[] BC000J3_A985CerDiaNotLimite ;
		private bool[] BC000J3_n985CerDiaNotLimite ;
		private String[] BC000J3_A1066CerIssuerName ;
		private bool[] BC000J3_n1066CerIssuerName ;
		private String[] BC000J3_A1067CerSerialNumber ;
		private bool[] BC000J3_n1067CerSerialNumber ;
		private long[] BC000J3_A1524CerVerDados ;
		private bool[] BC000J3_n1524CerVerDados ;
		private String[] BC000J3_A1602CerRequerenteDoc ;
		private bool[] BC000J3_n1602CerRequerenteDoc ;
		private String[] BC000J3_A156EmpRuc ;
		private long[] BC000J3_A244CerRepCodigo ;
		private bool[] BC000J3_n244CerRepCodigo ;
		private short[] BC000J3_A245CerRepTipo ;
		private bool[] BC000J3_n245CerRepTipo ;
		private long[] BC000J2_A173CerSequencial ;
		private DateTime[] BC000J2_A1061CerFchHorCambiado ;
		private bool[] BC000J2_n1061CerFchHorCambiado ;
		private String[] BC000J2_A174CerID ;
		private bool[] BC000J2_n174CerID ;
		private short[] BC000J2_A175CerType ;
		private bool[] BC000J2_n175CerType ;
		private String[] BC000J2_A176CerPath ;
		private bool[] BC000J2_n176CerPath ;
		private String[] BC000J2_A179CerX509Certificate ;
		private bool[] BC000J2_n179CerX509Certificate ;
		private String[] BC000J2_A180CerAtivoInativo ;
		private bool[] BC000J2_n180CerAtivoInativo ;
		private String[] BC000J2_A181EmpSenhaCert ;
		private bool[] BC000J2_n181EmpSenhaCert ;
		private String[] BC000J2_A182CerUsaSistemaFirma ;
		private String[] BC000J2_A177CerHost ;
		private int[] BC000J2_A178CerPort ;
		private DateTime[] BC000J2_A984CerFchVencimiento ;
		private bool[] BC000J2_n984CerFchVencimiento ;
		private short[] BC000J2_A985CerDiaNotLimite ;
		private bool[] BC000J2_n985CerDiaNotLimite ;
		private String[] BC000J2_A1066CerIssuerName ;
		private bool[] BC000J2_n1066CerIssuerName ;
		private String[] BC000J2_A1067CerSerialNumber ;
		private bool[] BC000J2_n1067CerSerialNumber ;
		private long[] BC000J2_A1524CerVerDados ;
		private bool[] BC000J2_n1524CerVerDados ;
		private String[] BC000J2_A1602CerRequerenteDoc ;
		private bool[] BC000J2_n1602CerRequerenteDoc ;
		private String[] BC000J2_A156EmpRuc ;
		private long[] BC000J2_A244CerRepCodigo ;
		private bool[] BC000J2_n244CerRepCodigo ;
		private short[] BC000J2_A245CerRepTipo ;
		private bool[] BC000J2_n245CerRepTipo ;
		private long[] BC000J11_A173CerSequencial ;
		private DateTime[] BC000J11_A1061CerFchHorCambiado ;
		private bool[] BC000J11_n1061CerFchHorCambiado ;
		private String[] BC000J11_A174CerID ;
		private bool[] BC000J11_n174CerID ;
		private short[] BC000J11_A175CerType ;
		private bool[] BC000J11_n175CerType ;
		private String[] BC000J11_A176CerPath ;
		private bool[] BC000J11_n176CerPath ;
		private String[] BC000J11_A179CerX509Certificate ;
		private bool[] BC000J11_n179CerX509Certificate ;
		private String[] BC000J11_A180CerAtivoInativo ;
		private bool[] BC000J11_n180CerAtivoInativo ;
		private String[] BC000J11_A181EmpSenhaCert ;
		private bool[] BC000J11_n181EmpSenhaCert ;
		private String[] BC000J11_A182CerUsaSistemaFirma ;
		private String[] BC000J11_A177CerHost ;
		private int[] BC000J11_A178CerPort ;
		private DateTime[] BC000J11_A984CerFchVencimiento ;
		private bool[] BC000J11_n984CerFchVencimiento ;
		private short[] BC000J11_A985CerDiaNotLimite ;
		private bool[] BC000J11_n985CerDiaNotLimite ;
		private String[] BC000J11_A1066CerIssuerName ;
		private bool[] BC000J11_n1066CerIssuerName ;
		private String[] BC000J11_A1067CerSerialNumber ;
		private bool[] BC000J11_n1067CerSerialNumber ;
		private long[] BC000J11_A1524CerVerDados ;
		private bool[] BC000J11_n1524CerVerDados ;
		private String[] BC000J11_A1602CerRequerenteDoc ;
		private bool[] BC000J11_n1602CerRequerenteDoc ;
		private String[] BC000J11_A156EmpRuc ;
		private long[] BC000J11_A244CerRepCodigo ;
		private bool[] BC000J11_n244CerRepCodigo ;
		private short[] BC000J11_A245CerRepTipo ;
		private bool[] BC000J11_n245CerRepTipo ;
		/// <summary>
		/// Keeps the caller's message list while an entry point runs, so the list can be put back
		/// at the end.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		/// <summary>
		/// Collects this component's messages. GetMessages returns it, and UpdateImpl may replace
		/// it.
		/// </summary>
		private GeneXus.Application.msglist LclMsgLst ;
		private String[] BC000J12_A156EmpRuc ;
	}

	/// <summary>
	/// Cursor definitions for the component. Index 0 is the UPDLOCK read, 1 the plain key read, 2
	/// the company lookup, 3 the repository subtype lookup, 4 the full load, 5 the existence check,
	/// 6 to 8 insert, update and delete, 9 the key scan, and 10 the company lookup used by Load.
	/// </summary>
	public class tnuc007certificados_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The order of this array fixes the indexes passed to pr_default.execute. Inserting a
		/// cursor would shift every later index in both classes.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// cursorDefinitions must run first so def is filled before the cursors are built from
			// it.
			cursorDefinitions();
			return new Cursor[] {
					 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new UpdateCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
				,new ForEachCursor(def[9])
				,new ForEachCursor(def[10])
			};
		}

		/// <summary>
		/// Built once and shared by all instances, because cursorDefinitions fills it only while it
		/// is still null.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Copies one result row into the buffers. Column order follows the SELECT lists, and each
		/// nullable column is followed by its wasNull flag. Fixed widths: EmpRuc 20, path 255,
		/// status 1, password 32, flag 1, host 80.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Cursors 6 to 8 return no rows and so have no case here.
			switch ( cursor )
			{
					// Buffer index and result column differ. Column 2 fills buf[1] and its null
					// flag buf[2], while the non-nullable column 9 fills only buf[15].
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((String[]) buf[3])[0] = rslt.getVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((short[]) buf[5])[0] = rslt.getShort(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((String[]) buf[7])[0] = rslt.getString(5, 255);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((String[]) buf[9])[0] = rslt.getLongVarchar(6);
						((bool[]) buf[10])[0] = rslt.wasNull(6);
						((String[]) buf[11])[0] = rslt.getString(7, 1);
						((bool[]) buf[12])[0] = rslt.wasNull(7);
						((String[]) buf[13])[0] = rslt.getString(8, 32);
						((bool[]) buf[14])[0] = rslt.wasNull(8);
						((String[]) buf[15])[0] = rslt.getString(9, 1);
						((String[]) buf[16])[0] = rslt.getString(10, 80);
						((int[]) buf[17])[0] = rslt.getInt(11);
						((DateTime[]) buf[18])[0] = rslt.getGXDate(12);
						((bool[]) buf[19])[0] = rslt.wasNull(12);
						((short[]) buf[20])[0] = rslt.getShort(13);
						((bool[]) buf[21])[0] = rslt.wasNull(13);
						((String[]) buf[22])[0] = rslt.getVarchar(14);
						((bool[]) buf[23])[0] = rslt.wasNull(14);
						((String[]) buf[24])[0] = rslt.getVarchar(15);
						((bool[]) buf[25])[0] = rslt.wasNull(15);
						((long[]) buf[26])[0] = rslt.getLong(16);
						((bool[]) buf[27])[0] = rslt.wasNull(16);
						((String[]) buf[28])[0] = rslt.getVarchar(17);
						((bool[]) buf[29])[0] = rslt.wasNull(17);
						((String[]) buf[30])[0] = rslt.getString(18, 20);
						((long[]) buf[31])[0] = rslt.getLong(19);
						((bool[]) buf[32])[0] = rslt.wasNull(19);
						((short[]) buf[33])[0] = rslt.getShort(20);
						((bool[]) buf[34])[0] = rslt.wasNull(20);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((String[]) buf[3])[0] = rslt.getVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((short[]) buf[5])[0] = rslt.getShort(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((String[]) buf[7])[0] = rslt.getString(5, 255);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((String[]) buf[9])[0] = rslt.getLongVarchar(6);
						((bool[]) buf[10])[0] = rslt.wasNull(6);
						((String[]) buf[11])[0] = rslt.getString(7, 1);
						((bool[]) buf[12])[0] = rslt.wasNull(7);
						((String[]) buf[13])[0] = rslt.getString(8, 32);
						((bool[]) buf[14])[0] = rslt.wasNull(8);
						((String[]) buf[15])[0] = rslt.getString(9, 1);
						((String[]) buf[16])[0] = rslt.getString(10, 80);
						((int[]) buf[17])[0] = rslt.getInt(11);
						((DateTime[]) buf[18])[0] = rslt.getGXDate(12);
						((bool[]) buf[19])[0] = rslt.wasNull(12);
						((short[]) buf[20])[0] = rslt.getShort(13);
						((bool[]) buf[21])[0] = rslt.wasNull(13);
						((String[]) buf[22])[0] = rslt.getVarchar(14);
						((bool[]) buf[23])[0] = rslt.wasNull(14);
						((String[]) buf[24])[0] = rslt.getVarchar(15);
						((bool[]) buf[25])[0] = rslt.wasNull(15);
						((long[]) buf[26])[0] = rslt.getLong(16);
						((bool[]) buf[27])[0] = rslt.wasNull(16);
						((String[]) buf[28])[0] = rslt.getVarchar(17);
						((bool[]) buf[29])[0] = rslt.wasNull(17);
						((String[]) buf[30])[0] = rslt.getString(18, 20);
						((long[]) buf[31])[0] = rslt.getLong(19);
						((bool[]) buf[32])[0] = rslt.wasNull(19);
						((short[]) buf[33])[0] = rslt.getShort(20);
						((bool[]) buf[34])[0] = rslt.wasNull(20);
						return;
					// Cursors 2 and 10 read only EmpRuc as a 20-character string. Their callers
					// use just the status to decide whether the company exists.
					case 2 :
						((String[]) buf[0])[0] = rslt.getString(1, 20);
						return;
					// Only CerRepCodigo is read back. CheckExtendedTable0J120 uses just the status
					// of this lookup.
					case 3 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
					case 4 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((String[]) buf[3])[0] = rslt.getVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((short[]) buf[5])[0] = rslt.getShort(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((String[]) buf[7])[0] = rslt.getString(5, 255);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((String[]) buf[9])[0] = rslt.getLongVarchar(6);
						((bool[]) buf[10])[0] = rslt.wasNull(6);
						((String[]) buf[11])[0] = rslt.getString(7, 1);
						((bool[]) buf[12])[0] = rslt.wasNull(7);
						((String[]) buf[13])[0] = rslt.getString(8, 32);
						((bool[]) buf[14])[0] = rslt.wasNull(8);
						((String[]) buf[15])[0] = rslt.getString(9, 1);
						((String[]) buf[16])[0] = rslt.getString(10, 80);
						((int[]) buf[17])[0] = rslt.getInt(11);
						((DateTime[]) buf[18])[0] = rslt.getGXDate(12);
						((bool[]) buf[19])[0] = rslt.wasNull(12);
						((short[]) buf[20])[0] = rslt.getShort(13);
						((bool[]) buf[21])[0] = rslt.wasNull(13);
						((String[]) buf[22])[0] = rslt.getVarchar(14);
						((bool[]) buf[23])[0] = rslt.wasNull(14);
						((String[]) buf[24])[0] = rslt.getVarchar(15);
						((bool[]) buf[25])[0] = rslt.wasNull(15);
						((long[]) buf[26])[0] = rslt.getLong(16);
						((bool[]) buf[27])[0] = rslt.wasNull(16);
						((String[]) buf[28])[0] = rslt.getVarchar(17);
						((bool[]) buf[29])[0] = rslt.wasNull(17);
						((String[]) buf[30])[0] = rslt.getString(18, 20);
						((long[]) buf[31])[0] = rslt.getLong(19);
						((bool[]) buf[32])[0] = rslt.wasNull(19);
						((short[]) buf[33])[0] = rslt.getShort(20);
						((bool[]) buf[34])[0] = rslt.wasNull(20);
						return;
					// The existence check reads back the two key columns, and GetKey0J120 uses
					// only the status.
					case 5 :
						((String[]) buf[0])[0] = rslt.getString(1, 20);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					case 9 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((String[]) buf[3])[0] = rslt.getVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((short[]) buf[5])[0] = rslt.getShort(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((String[]) buf[7])[0] = rslt.getString(5, 255);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((String[]) buf[9])[0] = rslt.getLongVarchar(6);
						((bool[]) buf[10])[0] = rslt.wasNull(6);
						((String[]) buf[11])[0] = rslt.getString(7, 1);
						((bool[]) buf[12])[0] = rslt.wasNull(7);
						((String[]) buf[13])[0] = rslt.getString(8, 32);
						((bool[]) buf[14])[0] = rslt.wasNull(8);
						((String[]) buf[15])[0] = rslt.getString(9, 1);
						((String[]) buf[16])[0] = rslt.getString(10, 80);
						((int[]) buf[17])[0] = rslt.getInt(11);
						((DateTime[]) buf[18])[0] = rslt.getGXDate(12);
						((bool[]) buf[19])[0] = rslt.wasNull(12);
						((short[]) buf[20])[0] = rslt.getShort(13);
						((bool[]) buf[21])[0] = rslt.wasNull(13);
						((String[]) buf[22])[0] = rslt.getVarchar(14);
						((bool[]) buf[23])[0] = rslt.wasNull(14);
						((String[]) buf[24])[0] = rslt.getVarchar(15);
						((bool[]) buf[25])[0] = rslt.wasNull(15);
						((long[]) buf[26])[0] = rslt.getLong(16);
						((bool[]) buf[27])[0] = rslt.wasNull(16);
						((String[]) buf[28])[0] = rslt.getVarchar(17);
						((bool[]) buf[29])[0] = rslt.wasNull(17);
						((String[]) buf[30])[0] = rslt.getString(18, 20);
						((long[]) buf[31])[0] = rslt.getLong(19);
						((bool[]) buf[32])[0] = rslt.wasNull(19);
						((short[]) buf[33])[0] = rslt.getShort(20);
						((bool[]) buf[34])[0] = rslt.wasNull(20);
						return;
					case 10 :
						((String[]) buf[0])[0] = rslt.getString(1, 20);
						return;
			}
		}

		/// <summary>
		/// Binds parameters in the order declared for each cursor. Where a null flag is passed, it
		/// comes just before its value and sends SQL NULL when true.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					// Key-only cursors bind EmpRuc as parameter 1 and CerSequencial as parameter
					// 2, in the order of their WHERE clause.
					case 0 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					case 1 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					case 2 :
						stmt.SetParameter(1, (String)parms[0]);
						return;
					case 3 :
						// An unset repository code or type is sent as NULL, so the lookup cannot
						// match. CheckExtendedTable then skips the error when either is zero.
						if ( (bool)parms[0] ) { stmt.setNull( 1 , SqlDbType.Decimal ); } else { stmt.SetParameter(1, (long)parms[1]); }
						if ( (bool)parms[2] ) { stmt.setNull( 2 , SqlDbType.SmallInt ); } else { stmt.SetParameter(2, (short)parms[3]); }
						return;
					case 4 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					case 5 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					// Insert binding: parms index and parameter position differ because each
					// nullable value takes two slots. For example, parameter 3, CerID, reads its
					// flag from parms[3] and its value from parms[4].
					case 6 :
						stmt.SetParameter(1, (long)parms[0]);
						// The change time binds through SetParameterDatetime, and the expiry date
						// at position 12 through SetParameter. Their declarations give scales 5
						// and 0.
						if ( (bool)parms[1] ) { stmt.setNull( 2 , SqlDbType.DateTime ); } else { stmt.SetParameterDatetime(2, (DateTime)parms[2]); }
						if ( (bool)parms[3] ) { stmt.setNull( 3 , SqlDbType.VarChar ); } else { stmt.SetParameter(3, (String)parms[4]); }
						if ( (bool)parms[5] ) { stmt.setNull( 4 , SqlDbType.SmallInt ); } else { stmt.SetParameter(4, (short)parms[6]); }
						if ( (bool)parms[7] ) { stmt.setNull( 5 , SqlDbType.Char ); } else { stmt.SetParameter(5, (String)parms[8]); }
						if ( (bool)parms[9] ) { stmt.setNull( 6 , SqlDbType.VarChar ); } else { stmt.SetParameter(6, (String)parms[10]); }
						if ( (bool)parms[11] ) { stmt.setNull( 7 , SqlDbType.Char ); } else { stmt.SetParameter(7, (String)parms[12]); }
						if ( (bool)parms[13] ) { stmt.setNull( 8 , SqlDbType.Char ); } else { stmt.SetParameter(8, (String)parms[14]); }
						stmt.SetParameter(9, (String)parms[15]);
						stmt.SetParameter(10, (String)parms[16]);
						stmt.SetParameter(11, (int)parms[17]);
						if ( (bool)parms[18] ) { stmt.setNull( 12 , SqlDbType.DateTime ); } else { stmt.SetParameter(12, (DateTime)parms[19]); }
						if ( (bool)parms[20] ) { stmt.setNull( 13 , SqlDbType.SmallInt ); } else { stmt.SetParameter(13, (short)parms[21]); }
						if ( (bool)parms[22] ) { stmt.setNull( 14 , SqlDbType.VarChar ); } else { stmt.SetParameter(14, (String)parms[23]); }
						if ( (bool)parms[24] ) { stmt.setNull( 15 , SqlDbType.VarChar ); } else { stmt.SetParameter(15, (String)parms[25]); }
						if ( (bool)parms[26] ) { stmt.setNull( 16 , SqlDbType.Decimal ); } else { stmt.SetParameter(16, (long)parms[27]); }
						if ( (bool)parms[28] ) { stmt.setNull( 17 , SqlDbType.VarChar ); } else { stmt.SetParameter(17, (String)parms[29]); }
						stmt.SetParameter(18, (String)parms[30]);
						if ( (bool)parms[31] ) { stmt.setNull( 19 , SqlDbType.Decimal ); } else { stmt.SetParameter(19, (long)parms[32]); }
						if ( (bool)parms[33] ) { stmt.setNull( 20 , SqlDbType.SmallInt ); } else { stmt.SetParameter(20, (short)parms[34]); }
						return;
					// Update binding: the SET columns come first and EmpRuc and CerSequencial last
					// for the WHERE. Up to CerRequerenteDoc, each column's position is one lower
					// than in the insert.
					case 7 :
						if ( (bool)parms[0] ) { stmt.setNull( 1 , SqlDbType.DateTime ); } else { stmt.SetParameterDatetime(1, (DateTime)parms[1]); }
						if ( (bool)parms[2] ) { stmt.setNull( 2 , SqlDbType.VarChar ); } else { stmt.SetParameter(2, (String)parms[3]); }
						if ( (bool)parms[4] ) { stmt.setNull( 3 , SqlDbType.SmallInt ); } else { stmt.SetParameter(3, (short)parms[5]); }
						if ( (bool)parms[6] ) { stmt.setNull( 4 , SqlDbType.Char ); } else { stmt.SetParameter(4, (String)parms[7]); }
						if ( (bool)parms[8] ) { stmt.setNull( 5 , SqlDbType.VarChar ); } else { stmt.SetParameter(5, (String)parms[9]); }
						if ( (bool)parms[10] ) { stmt.setNull( 6 , SqlDbType.Char ); } else { stmt.SetParameter(6, (String)parms[11]); }
						if ( (bool)parms[12] ) { stmt.setNull( 7 , SqlDbType.Char ); } else { stmt.SetParameter(7, (String)parms[13]); }
						stmt.SetParameter(8, (String)parms[14]);
						stmt.SetParameter(9, (String)parms[15]);
						stmt.SetParameter(10, (int)parms[16]);
						if ( (bool)parms[17] ) { stmt.setNull( 11 , SqlDbType.DateTime ); } else { stmt.SetParameter(11, (DateTime)parms[18]); }
						if ( (bool)parms[19] ) { stmt.setNull( 12 , SqlDbType.SmallInt ); } else { stmt.SetParameter(12, (short)parms[20]); }
						if ( (bool)parms[21] ) { stmt.setNull( 13 , SqlDbType.VarChar ); } else { stmt.SetParameter(13, (String)parms[22]); }
						if ( (bool)parms[23] ) { stmt.setNull( 14 , SqlDbType.VarChar ); } else { stmt.SetParameter(14, (String)parms[24]); }
						if ( (bool)parms[25] ) { stmt.setNull( 15 , SqlDbType.Decimal ); } else { stmt.SetParameter(15, (long)parms[26]); }
						if ( (bool)parms[27] ) { stmt.setNull( 16 , SqlDbType.VarChar ); } else { stmt.SetParameter(16, (String)parms[28]); }
						if ( (bool)parms[29] ) { stmt.setNull( 17 , SqlDbType.Decimal ); } else { stmt.SetParameter(17, (long)parms[30]); }
						if ( (bool)parms[31] ) { stmt.setNull( 18 , SqlDbType.SmallInt ); } else { stmt.SetParameter(18, (short)parms[32]); }
						stmt.SetParameter(19, (String)parms[33]);
						stmt.SetParameter(20, (long)parms[34]);
						return;
					// The delete binds only the key, in the same order as the reads.
					case 8 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					case 9 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					// The company lookup used by LoadKey and Load binds only EmpRuc.
					case 10 :
						stmt.SetParameter(1, (String)parms[0]);
						return;
			}
		}

		/// <summary>
		/// Parameter declarations give SQL types and sizes. The key is CHAR(20) plus DECIMAL(10),
		/// and the certificate text is VARCHAR of up to 2097152 characters.
		/// </summary>
		public virtual void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmBC000J2;
				prmBC000J2 = new Object[] {
				new Object[] {"@EmpRuc",SqlDbType.Char,20,0} ,
				new Object[] {"@CerSequencial",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmBC000J3;
				prmBC000J3 = new Object[] {
				new Object[] {"@EmpRuc",SqlDbType.Char,20,0} ,
				new Object[] {"@CerSequencial",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmBC000J4;
				prmBC000J4 = new Object[] {
				new Object[] {"@EmpRuc",SqlDbType.Char,20,0}
				} ;
				// The repository lookup declares Decimal 10 and SmallInt 2, the same SQL types
				// setParameters uses when it sends these two as NULL.
				Object[] prmBC000J5;
				prmBC000J5 = new Object[] {
				new Object[] {"@CerRepCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CerRepTipo",SqlDbType.SmallInt,2,0}
				} ;
				Object[] prmBC000J6;
				prmBC000J6 = new Object[] {
				new Object[] {"@EmpRuc",SqlDbType.Char,20,0} ,
				new Object[] {"@CerSequencial",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmBC000J7;
				prmBC000J7 = new Object[] {
				new Object[] {"@EmpRuc",SqlDbType.Char,20,0} ,
				new Object[] {"@CerSequencial",SqlDbType.Decimal,10,0}
				} ;
				// The insert declarations list CerSequencial first and EmpRuc eighteenth, the same
				// order as the INSERT column list and the parms array of Insert0J120.
				Object[] prmBC000J8;
				prmBC000J8 = new Object[] {
				new Object[] {"@CerSequencial",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CerFchHorCambiado",SqlDbType.DateTime,8,5} ,
				new Object[] {"@CerID",SqlDbType.VarChar,100,0} ,
				new Object[] {"@CerType",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@CerPath",SqlDbType.Char,255,0} ,
				new Object[] {"@CerX509Certificate",SqlDbType.VarChar,2097152,0} ,
				new Object[] {"@CerAtivoInativo",SqlDbType.Char,1,0} ,
				new Object[] {"@EmpSenhaCert",SqlDbType.Char,32,0} ,
				new Object[] {"@CerUsaSistemaFirma",SqlDbType.Char,1,0} ,
				new Object[] {"@CerHost",SqlDbType.Char,80,0} ,
				new Object[] {"@CerPort",SqlDbType.Int,6,0} ,
				new Object[] {"@CerFchVencimiento",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CerDiaNotLimite",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CerIssuerName",SqlDbType.VarChar,1024,0} ,
				new Object[] {"@CerSerialNumber",SqlDbType.VarChar,100,0} ,
				new Object[] {"@CerVerDados",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CerRequerenteDoc",SqlDbType.VarChar,20,0} ,
				new Object[] {"@EmpRuc",SqlDbType.Char,20,0} ,
				new Object[] {"@CerRepCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CerRepTipo",SqlDbType.SmallInt,2,0}
				} ;
				// The update declarations end with EmpRuc and CerSequencial, which feed the WHERE
				// clause after the eighteen SET columns.
				Object[] prmBC000J9;
				prmBC000J9 = new Object[] {
				new Object[] {"@CerFchHorCambiado",SqlDbType.DateTime,8,5} ,
				new Object[] {"@CerID",SqlDbType.VarChar,100,0} ,
				new Object[] {"@CerType",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@CerPath",SqlDbType.Char,255,0} ,
				new Object[] {"@CerX509Certificate",SqlDbType.VarChar,2097152,0} ,
				new Object[] {"@CerAtivoInativo",SqlDbType.Char,1,0} ,
				new Object[] {"@EmpSenhaCert",SqlDbType.Char,32,0} ,
				new Object[] {"@CerUsaSistemaFirma",SqlDbType.Char,1,0} ,
				new Object[] {"@CerHost",SqlDbType.Char,80,0} ,
				new Object[] {"@CerPort",SqlDbType.Int,6,0} ,
				new Object[] {"@CerFchVencimiento",SqlDbType.DateTime,8,0} ,
				new Object[] {"@CerDiaNotLimite",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@CerIssuerName",SqlDbType.VarChar,1024,0} ,
				new Object[] {"@CerSerialNumber",SqlDbType.VarChar,100,0} ,
				new Object[] {"@CerVerDados",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CerRequerenteDoc",SqlDbType.VarChar,20,0} ,
				new Object[] {"@CerRepCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CerRepTipo",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@EmpRuc",SqlDbType.Char,20,0} ,
				new Object[] {"@CerSequencial",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmBC000J10;
				prmBC000J10 = new Object[] {
				new Object[] {"@EmpRuc",SqlDbType.Char,20,0} ,
				new Object[] {"@CerSequencial",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmBC000J11;
				prmBC000J11 = new Object[] {
				new Object[] {"@EmpRuc",SqlDbType.Char,20,0} ,
				new Object[] {"@CerSequencial",SqlDbType.Decimal,10,0}
				} ;
				// Same query as BC000J4, kept as its own cursor so that LoadKey and Load can run
				// it at index 10.
				Object[] prmBC000J12;
				prmBC000J12 = new Object[] {
				new Object[] {"@EmpRuc",SqlDbType.Char,20,0}
				} ;
				// Array position is the cursor index, from BC000J2 at 0 to BC000J12 at 10. Cursor
				// 0 reads WITH (UPDLOCK) and every other read WITH (NOLOCK), so only the
				// concurrency check asks for an update lock. BC000J6 and BC000J11 add a table
				// alias and an ORDER BY on the key, and pass 100 where the single-row reads pass
				// 1.
				def = new CursorDef[] {
					new CursorDef("BC000J2", "SELECT [CerSequencial], [CerFchHorCambiado], [CerID], [CerType], [CerPath], [CerX509Certificate], [CerAtivoInativo], [EmpSenhaCert], [CerUsaSistemaFirma], [CerHost], [CerPort], [CerFchVencimiento], [CerDiaNotLimite], [CerIssuerName], [CerSerialNumber], [CerVerDados], [CerRequerenteDoc], [EmpRuc], [CerRepCodigo], [CerRepTipo] FROM [TNUC007Certificados] WITH (UPDLOCK) WHERE [EmpRuc] = @EmpRuc AND [CerSequencial] = @CerSequencial ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J2,1,0,true,false )
					,new CursorDef("BC000J3", "SELECT [CerSequencial], [CerFchHorCambiado], [CerID], [CerType], [CerPath], [CerX509Certificate], [CerAtivoInativo], [EmpSenhaCert], [CerUsaSistemaFirma], [CerHost], [CerPort], [CerFchVencimiento], [CerDiaNotLimite], [CerIssuerName], [CerSerialNumber], [CerVerDados], [CerRequerenteDoc], [EmpRuc], [CerRepCodigo], [CerRepTipo] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [CerSequencial] = @CerSequencial ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J3,1,0,true,false )
					,new CursorDef("BC000J4", "SELECT [EmpRuc] FROM [TNUC004Empresas] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J4,1,0,true,false )
					,new CursorDef("BC000J5", "SELECT [CerRepCodigo] FROM [TNUC005CertificadosXRepositor] WITH (NOLOCK) WHERE [CerRepCodigo] = @CerRepCodigo and [CerRepTipo] = @CerRepTipo ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J5,1,0,true,false )
					,new CursorDef("BC000J6", "SELECT TM1.[CerSequencial], TM1.[CerFchHorCambiado], TM1.[CerID], TM1.[CerType], TM1.[CerPath], TM1.[CerX509Certificate], TM1.[CerAtivoInativo], TM1.[EmpSenhaCert], TM1.[CerUsaSistemaFirma], TM1.[CerHost], TM1.[CerPort], TM1.[CerFchVencimiento], TM1.[CerDiaNotLimite], TM1.[CerIssuerName], TM1.[CerSerialNumber], TM1.[CerVerDados], TM1.[CerRequerenteDoc], TM1.[EmpRuc], TM1.[CerRepCodigo], TM1.[CerRepTipo] FROM [TNUC007Certificados] TM1 WITH (NOLOCK) WHERE TM1.[EmpRuc] = @EmpRuc and TM1.[CerSequencial] = @CerSequencial ORDER BY TM1.[EmpRuc], TM1.[CerSequencial] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J6,100,0,true,false )
					,new CursorDef("BC000J7", "SELECT [EmpRuc], [CerSequencial] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc AND [CerSequencial] = @CerSequencial  ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J7,1,0,true,false )
					,new CursorDef("BC000J8", "INSERT INTO [TNUC007Certificados]([CerSequencial], [CerFchHorCambiado], [CerID], [CerType], [CerPath], [CerX509Certificate], [CerAtivoInativo], [EmpSenhaCert], [CerUsaSistemaFirma], [CerHost], [CerPort], [CerFchVencimiento], [CerDiaNotLimite], [CerIssuerName], [CerSerialNumber], [CerVerDados], [CerRequerenteDoc], [EmpRuc], [CerRepCodigo], [CerRepTipo]) VALUES(@CerSequencial, @CerFchHorCambiado, @CerID, @CerType, @CerPath, @CerX509Certificate, @CerAtivoInativo, @EmpSenhaCert, @CerUsaSistemaFirma, @CerHost, @CerPort, @CerFchVencimiento, @CerDiaNotLimite, @CerIssuerName, @CerSerialNumber, @CerVerDados, @CerRequerenteDoc, @EmpRuc, @CerRepCodigo, @CerRepTipo)", GxErrorMask.GX_NOMASK,prmBC000J8)
					,new CursorDef("BC000J9", "UPDATE [TNUC007Certificados] SET [CerFchHorCambiado]=@CerFchHorCambiado, [CerID]=@CerID, [CerType]=@CerType, [CerPath]=@CerPath, [CerX509Certificate]=@CerX509Certificate, [CerAtivoInativo]=@CerAtivoInativo, [EmpSenhaCert]=@EmpSenhaCert, [CerUsaSistemaFirma]=@CerUsaSistemaFirma, [CerHost]=@CerHost, [CerPort]=@CerPort, [CerFchVencimiento]=@CerFchVencimiento, [CerDiaNotLimite]=@CerDiaNotLimite, [CerIssuerName]=@CerIssuerName, [CerSerialNumber]=@CerSerialNumber, [CerVerDados]=@CerVerDados, [CerRequerenteDoc]=@CerRequerenteDoc, [CerRepCodigo]=@CerRepCodigo, [CerRepTipo]=@CerRepTipo  WHERE [EmpRuc] = @EmpRuc AND [CerSequencial] = @CerSequencial", GxErrorMask.GX_NOMASK,prmBC000J9)
					,new CursorDef("BC000J10", "DELETE FROM [TNUC007Certificados]  WHERE [EmpRuc] = @EmpRuc AND [CerSequencial] = @CerSequencial ", GxErrorMask.GX_NOMASK,prmBC000J10)
					,new CursorDef("BC000J11", "SELECT TM1.[CerSequencial], TM1.[CerFchHorCambiado], TM1.[CerID], TM1.[CerType], TM1.[CerPath], TM1.[CerX509Certificate], TM1.[CerAtivoInativo], TM1.[EmpSenhaCert], TM1.[CerUsaSistemaFirma], TM1.[CerHost], TM1.[CerPort], TM1.[CerFchVencimiento], TM1.[CerDiaNotLimite], TM1.[CerIssuerName], TM1.[CerSerialNumber], TM1.[CerVerDados], TM1.[CerRequerenteDoc], TM1.[EmpRuc], TM1.[CerRepCodigo], TM1.[CerRepTipo] FROM [TNUC007Certificados] TM1 WITH (NOLOCK) WHERE TM1.[EmpRuc] = @EmpRuc and TM1.[CerSequencial] = @CerSequencial ORDER BY TM1.[EmpRuc], TM1.[CerSequencial] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J11,100,0,true,false )
					,new CursorDef("BC000J12", "SELECT [EmpRuc] FROM [TNUC004Empresas] WITH (NOLOCK) WHERE [EmpRuc] = @EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J12,1,0,true,false )
				};
			}
		}
	}

}
