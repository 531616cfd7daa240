/*
 * Runs a silent transaction (it implements IGxSilentTrn) over one table of records keyed by
 * A184EsqCodigo. It loads a row into its private A fields, validates them, and inserts, updates or
 * deletes the row through the pr_default data store, copying the fields to and from an SdtTNUC008
 * object. Most public entry points swap in a local message list, copy the SDT into the fields with
 * RowToVars26, do the work, copy the fields back with VarsToRow26 and restore the caller's list.
 * Three field sets are shared across methods: A holds current values, Z holds the values last read
 * from the database for the concurrency check, and O holds the old values that BeforeUpdate0B26
 * compares to report each change to pnuc052. Gx_mode selects the path, AnyError stops later steps
 * once any step sets it, and cursor numbers passed to pr_default index the buffer table built in
 * initialize.
 */
using System;
using System.Diagnostics;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Reorganization;
using GeneXus.Programs;
using GeneXus.Programs.funcionalidades;
namespace GeneXus.Programs
{
	/// <summary>
	/// Inherits GXHttpHandler for its lifecycle hooks (webExecute, cleanup) and exposes
	/// IGxSilentTrn, so callers drive it without a user interface; bcTNUC008 is the bound SDT whose
	/// properties carry values in and out of every public call.
	/// </summary>
	public class tnuc008_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Standalone construction: creates and owns a fresh GxContext, loads its data stores and
		/// sets IsMain, so cleanup later closes the connections. The Default data store is fetched
		/// only after LoadDataStores has run. pr_default is not built here, so initialize must run
		/// before any cursor is used.
		/// </summary>
		public tnuc008_bc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}
		/// <summary>
		/// Shares the caller's context, so work runs on the caller's connections; IsMain false
		/// keeps cleanup from closing them.
		/// </summary>
		public tnuc008_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Resets the bound SDT to insert defaults while keeping its key. ReadRow0B26 pulls every
		/// SDT value into the fields, InitializeNonKey0B26 blanks every non-key field and its O and
		/// Z copies, and AddRow0B26 writes the result back. Example: an SDT with EsqCodigo 5 and a
		/// description comes back with EsqCodigo 5 and an empty EsqDescricao. Gx_mode becomes INS
		/// only after AddRow0B26 has run, so the SDT's Mode property keeps the mode it carried in.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow0B26( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey0B26( ) ;
			standaloneModal( ) ;
			AddRow0B26( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Consumes the trnEnded flag, which EndLevel0B26 raises only after an error-free
		/// operation, so this acts once per completed operation. After a successful insert it
		/// records the key in Z184EsqCodigo and switches to UPD through SetMode, which also updates
		/// the SDT. A later Save on the same object then takes the update branch of SaveImpl
		/// instead of inserting the same key again.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					Z184EsqCodigo = A184EsqCodigo;
					SetMode( "UPD") ;
				}
			}
		}

		public override string ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validation pass without writes, reached from Check through insert_Check. In DLT mode it
		/// runs only the delete-time reference checks. In other modes it runs the range and
		/// foreign-key checks and, only when they pass, copies the looked-up descriptions into the
		/// Z fields through ZM0B26 groups 24 to 29. The lookup cursors are closed on that path
		/// whether or not the checks passed. IsConfirmed becomes 1 only if AnyError is still 0 at
		/// the end.
		/// </summary>
		protected void CONFIRM_0B0( )
		{
			BeforeValidate0B26( ) ;
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					OnDeleteControls0B26( ) ;
				}
				else
				{
					CheckExtendedTable0B26( ) ;
					if ( AnyError == 0 )
					{
						ZM0B26( 24) ;
						ZM0B26( 25) ;
						ZM0B26( 26) ;
						ZM0B26( 27) ;
						ZM0B26( 28) ;
						ZM0B26( 29) ;
					}
					CloseExtendedTableCursors0B26( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
		}

		/// <summary>
		/// Copies A fields into Z fields by group number. Group 23 copies the stored columns except
		/// the key, groups 24 to 28 each copy one lookup's description fields, and group 29 copies
		/// nothing. Group 0 runs every positive group at once. Group -23 copies the key, every
		/// stored column and every description, and runs right after a row is read, so that Z
		/// matches the database. Example: after ZM0B26(0), Z497EsqAmbiente equals A497EsqAmbiente,
		/// but Z184EsqCodigo keeps its earlier value because only -23 touches the key.
		/// </summary>
		protected void ZM0B26( short GX_JID )
		{
			if ( ( GX_JID == 23 ) || ( GX_JID == 0 ) )
			{
				Z187EsqVerCFE = A187EsqVerCFE;
				Z185EsqAtivoInativo = A185EsqAtivoInativo;
				Z450EsqDescricao = A450EsqDescricao;
				Z497EsqAmbiente = A497EsqAmbiente;
				Z186EsqVerSobre = A186EsqVerSobre;
				Z188EsqVerConsulta = A188EsqVerConsulta;
				Z189EsqVerReporte = A189EsqVerReporte;
				Z559EsqVerAnulacao = A559EsqVerAnulacao;
				Z190EsqArquivoSobre = A190EsqArquivoSobre;
				Z191EsqArquivoReporte = A191EsqArquivoReporte;
				Z192EsqArquivoCFE = A192EsqArquivoCFE;
				Z489EsqArquivoCAE = A489EsqArquivoCAE;
				Z558EsqArquivoAnulacao = A558EsqArquivoAnulacao;
				Z826EsqArquivoAceitacao = A826EsqArquivoAceitacao;
				Z250EsqWsvCodigo = A250EsqWsvCodigo;
				Z465WsvAssAdmin = A465WsvAssAdmin;
				Z466WsvAssGestao = A466WsvAssGestao;
				Z467WsvAssFirma = A467WsvAssFirma;
				Z1177EsqDgiCnsWsvCodigo = A1177EsqDgiCnsWsvCodigo;
				Z1366EsqDgiCnRWsvCodigo = A1366EsqDgiCnRWsvCodigo;
			}
			if ( ( GX_JID == 24 ) || ( GX_JID == 0 ) )
			{
				Z515EsqWsvDescricao = A515EsqWsvDescricao;
				Z1181EsqWsvDireccion = A1181EsqWsvDireccion;
			}
			if ( ( GX_JID == 25 ) || ( GX_JID == 0 ) )
			{
				Z516WsvAssAdminDescricao = A516WsvAssAdminDescricao;
			}
			if ( ( GX_JID == 26 ) || ( GX_JID == 0 ) )
			{
				Z517WsvAssGestaoDescricao = A517WsvAssGestaoDescricao;
			}
			if ( ( GX_JID == 27 ) || ( GX_JID == 0 ) )
			{
				Z518WsvAssFirmaDescricao = A518WsvAssFirmaDescricao;
			}
			if ( ( GX_JID == 28 ) || ( GX_JID == 0 ) )
			{
				Z1178EsqDgiCnsWsvDescricao = A1178EsqDgiCnsWsvDescricao;
				Z1182EsqDgiCnsWsvDireccion = A1182EsqDgiCnsWsvDireccion;
			}
			if ( ( GX_JID == 29 ) || ( GX_JID == 0 ) )
			{
			}
			if ( GX_JID == -23 )
			{
				Z184EsqCodigo = A184EsqCodigo;
				Z187EsqVerCFE = A187EsqVerCFE;
				Z185EsqAtivoInativo = A185EsqAtivoInativo;
				Z450EsqDescricao = A450EsqDescricao;
				Z497EsqAmbiente = A497EsqAmbiente;
				Z186EsqVerSobre = A186EsqVerSobre;
				Z188EsqVerConsulta = A188EsqVerConsulta;
				Z189EsqVerReporte = A189EsqVerReporte;
				Z559EsqVerAnulacao = A559EsqVerAnulacao;
				Z190EsqArquivoSobre = A190EsqArquivoSobre;
				Z191EsqArquivoReporte = A191EsqArquivoReporte;
				Z192EsqArquivoCFE = A192EsqArquivoCFE;
				Z489EsqArquivoCAE = A489EsqArquivoCAE;
				Z558EsqArquivoAnulacao = A558EsqArquivoAnulacao;
				Z826EsqArquivoAceitacao = A826EsqArquivoAceitacao;
				Z250EsqWsvCodigo = A250EsqWsvCodigo;
				Z465WsvAssAdmin = A465WsvAssAdmin;
				Z466WsvAssGestao = A466WsvAssGestao;
				Z467WsvAssFirma = A467WsvAssFirma;
				Z1177EsqDgiCnsWsvCodigo = A1177EsqDgiCnsWsvCodigo;
				Z1366EsqDgiCnRWsvCodigo = A1366EsqDgiCnRWsvCodigo;
				Z515EsqWsvDescricao = A515EsqWsvDescricao;
				Z1181EsqWsvDireccion = A1181EsqWsvDireccion;
				Z1178EsqDgiCnsWsvDescricao = A1178EsqDgiCnsWsvDescricao;
				Z1182EsqDgiCnsWsvDireccion = A1182EsqDgiCnsWsvDireccion;
				Z516WsvAssAdminDescricao = A516WsvAssAdminDescricao;
				Z517WsvAssGestaoDescricao = A517WsvAssGestaoDescricao;
				Z518WsvAssFirmaDescricao = A518WsvAssFirmaDescricao;
			}
		}

		/// <summary>
		/// Sets the program name that BeforeUpdate0B26 passes to pnuc052 with every change message.
		/// initialize also sets it, and GetInsDefault and AfterTrn call this method again.
		/// </summary>
		protected void standaloneNotModal( )
		{
			AV19Pgmname = "TNUC008_BC";
		}

		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Reads the row for A184EsqCodigo through cursor 8, whose buffers also carry the
		/// descriptions of the related records, and fills every A field and null flag. The code
		/// treats status 101 as no row: the fields keep their values and RcdFound26 is not changed
		/// here. On a hit, ZM0B26(-23) aligns every Z field with what was read. OnLoadActions0B26
		/// runs in both cases.
		/// </summary>
		protected void Load0B26( )
		{
			/* Using cursor BC000B10 */
			pr_default.execute(8, new Object[] {A184EsqCodigo});
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound26 = 1;
				A187EsqVerCFE = BC000B10_A187EsqVerCFE[0];
				A185EsqAtivoInativo = BC000B10_A185EsqAtivoInativo[0];
				A450EsqDescricao = BC000B10_A450EsqDescricao[0];
				A497EsqAmbiente = BC000B10_A497EsqAmbiente[0];
				A186EsqVerSobre = BC000B10_A186EsqVerSobre[0];
				A188EsqVerConsulta = BC000B10_A188EsqVerConsulta[0];
				A189EsqVerReporte = BC000B10_A189EsqVerReporte[0];
				A559EsqVerAnulacao = BC000B10_A559EsqVerAnulacao[0];
				A190EsqArquivoSobre = BC000B10_A190EsqArquivoSobre[0];
				A191EsqArquivoReporte = BC000B10_A191EsqArquivoReporte[0];
				A192EsqArquivoCFE = BC000B10_A192EsqArquivoCFE[0];
				A489EsqArquivoCAE = BC000B10_A489EsqArquivoCAE[0];
				A558EsqArquivoAnulacao = BC000B10_A558EsqArquivoAnulacao[0];
				A826EsqArquivoAceitacao = BC000B10_A826EsqArquivoAceitacao[0];
				A515EsqWsvDescricao = BC000B10_A515EsqWsvDescricao[0];
				n515EsqWsvDescricao = BC000B10_n515EsqWsvDescricao[0];
				A1181EsqWsvDireccion = BC000B10_A1181EsqWsvDireccion[0];
				n1181EsqWsvDireccion = BC000B10_n1181EsqWsvDireccion[0];
				A1178EsqDgiCnsWsvDescricao = BC000B10_A1178EsqDgiCnsWsvDescricao[0];
				n1178EsqDgiCnsWsvDescricao = BC000B10_n1178EsqDgiCnsWsvDescricao[0];
				A1182EsqDgiCnsWsvDireccion = BC000B10_A1182EsqDgiCnsWsvDireccion[0];
				n1182EsqDgiCnsWsvDireccion = BC000B10_n1182EsqDgiCnsWsvDireccion[0];
				A516WsvAssAdminDescricao = BC000B10_A516WsvAssAdminDescricao[0];
				n516WsvAssAdminDescricao = BC000B10_n516WsvAssAdminDescricao[0];
				A517WsvAssGestaoDescricao = BC000B10_A517WsvAssGestaoDescricao[0];
				n517WsvAssGestaoDescricao = BC000B10_n517WsvAssGestaoDescricao[0];
				A518WsvAssFirmaDescricao = BC000B10_A518WsvAssFirmaDescricao[0];
				n518WsvAssFirmaDescricao = BC000B10_n518WsvAssFirmaDescricao[0];
				A250EsqWsvCodigo = BC000B10_A250EsqWsvCodigo[0];
				A465WsvAssAdmin = BC000B10_A465WsvAssAdmin[0];
				n465WsvAssAdmin = BC000B10_n465WsvAssAdmin[0];
				A466WsvAssGestao = BC000B10_A466WsvAssGestao[0];
				n466WsvAssGestao = BC000B10_n466WsvAssGestao[0];
				A467WsvAssFirma = BC000B10_A467WsvAssFirma[0];
				n467WsvAssFirma = BC000B10_n467WsvAssFirma[0];
				A1177EsqDgiCnsWsvCodigo = BC000B10_A1177EsqDgiCnsWsvCodigo[0];
				n1177EsqDgiCnsWsvCodigo = BC000B10_n1177EsqDgiCnsWsvCodigo[0];
				A1366EsqDgiCnRWsvCodigo = BC000B10_A1366EsqDgiCnRWsvCodigo[0];
				n1366EsqDgiCnRWsvCodigo = BC000B10_n1366EsqDgiCnRWsvCodigo[0];
				ZM0B26( -23) ;
			}
			pr_default.close(8);
			OnLoadActions0B26( ) ;
		}

		/// <summary>
		/// Copies the O version values into AV14 to AV17. BeforeUpdate0B26 prints these AV copies,
		/// not the O fields, as the "from" value in its version-change messages, so this must run
		/// after the O fields are set. CheckExtendedTable0B26 and OnDeleteControls0B26 repeat the
		/// same four assignments.
		/// </summary>
		protected void OnLoadActions0B26( )
		{
			AV14OldEsqVerSobre = O186EsqVerSobre;
			AV15OldEsqVerCFE = O187EsqVerCFE;
			AV16OldEsqVerConsulta = O188EsqVerConsulta;
			AV17OldEsqVerReporte = O189EsqVerReporte;
		}

		/// <summary>
		/// Checks the fields against domain ranges and foreign keys. Each failure adds a message
		/// and sets AnyError, but checking continues, so one call can report several errors. The
		/// status field accepts only "A" or "I", and the environment field accepts only 1, 2 or 3.
		/// A freshly initialized row, holding "" and 0 from InitializeNonKey0B26, fails both
		/// checks. Each lookup also copies the related description fields into A fields, which
		/// later feed BeforeUpdate0B26's messages and the SDT.
		/// </summary>
		protected void CheckExtendedTable0B26( )
		{
			standaloneModal( ) ;
			if (!( ( StringUtil.StrCmp(A185EsqAtivoInativo, "A") == 0 ) || ( StringUtil.StrCmp(A185EsqAtivoInativo, "I") == 0 ) ))
			{
				GX_msglist.addItem("Campo Status fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Example: A497EsqAmbiente 4 adds "Campo Ambiente fuera de rango" and sets AnyError,
			// yet the foreign-key lookups below still run and can add more messages to the same
			// list.
			if (!( ( A497EsqAmbiente == 1 ) || ( A497EsqAmbiente == 2 ) || ( A497EsqAmbiente == 3 ) ))
			{
				GX_msglist.addItem("Campo Ambiente fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			AV14OldEsqVerSobre = O186EsqVerSobre;
			AV15OldEsqVerCFE = O187EsqVerCFE;
			AV16OldEsqVerConsulta = O188EsqVerConsulta;
			AV17OldEsqVerReporte = O189EsqVerReporte;
			/* Using cursor BC000B4 */
			pr_default.execute(2, new Object[] {A250EsqWsvCodigo});
			// A250EsqWsvCodigo is mandatory: status 101 from cursor 2 is an error even when the
			// code is 0, unlike the optional lookups that follow.
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'Subtipo de Web Services apra Esquemas'.", "ForeignKeyNotFound", 1, "ESQWSVCODIGO");
				AnyError = 1;
			}
			A515EsqWsvDescricao = BC000B4_A515EsqWsvDescricao[0];
			n515EsqWsvDescricao = BC000B4_n515EsqWsvDescricao[0];
			A1181EsqWsvDireccion = BC000B4_A1181EsqWsvDireccion[0];
			n1181EsqWsvDireccion = BC000B4_n1181EsqWsvDireccion[0];
			pr_default.close(2);
			/* Using cursor BC000B8 */
			pr_default.execute(6, new Object[] {n1177EsqDgiCnsWsvCodigo, A1177EsqDgiCnsWsvCodigo});
			// The remaining lookups are optional, and a missing row is an error only for a nonzero
			// code. Example: A1177EsqDgiCnsWsvCodigo 0 with no match passes silently, while 12
			// with no match adds ForeignKeyNotFound on ESQDGICNSWSVCODIGO. Each of these cursors
			// receives the null flag first, then the code.
			if ( (pr_default.getStatus(6) == 101) )
			{
				if ( ! ( (0==A1177EsqDgiCnsWsvCodigo) ) )
				{
					GX_msglist.addItem("No existe 'Web Service_ X_ Esquema_ Consulta DGI'.", "ForeignKeyNotFound", 1, "ESQDGICNSWSVCODIGO");
					AnyError = 1;
				}
			}
			A1178EsqDgiCnsWsvDescricao = BC000B8_A1178EsqDgiCnsWsvDescricao[0];
			n1178EsqDgiCnsWsvDescricao = BC000B8_n1178EsqDgiCnsWsvDescricao[0];
			A1182EsqDgiCnsWsvDireccion = BC000B8_A1182EsqDgiCnsWsvDireccion[0];
			n1182EsqDgiCnsWsvDireccion = BC000B8_n1182EsqDgiCnsWsvDireccion[0];
			pr_default.close(6);
			/* Using cursor BC000B5 */
			pr_default.execute(3, new Object[] {n465WsvAssAdmin, A465WsvAssAdmin});
			if ( (pr_default.getStatus(3) == 101) )
			{
				if ( ! ( (0==A465WsvAssAdmin) ) )
				{
					GX_msglist.addItem("No existe 'WS_ X_ Esq ADM'.", "ForeignKeyNotFound", 1, "WSVASSADMIN");
					AnyError = 1;
				}
			}
			A516WsvAssAdminDescricao = BC000B5_A516WsvAssAdminDescricao[0];
			n516WsvAssAdminDescricao = BC000B5_n516WsvAssAdminDescricao[0];
			pr_default.close(3);
			/* Using cursor BC000B6 */
			pr_default.execute(4, new Object[] {n466WsvAssGestao, A466WsvAssGestao});
			if ( (pr_default.getStatus(4) == 101) )
			{
				if ( ! ( (0==A466WsvAssGestao) ) )
				{
					GX_msglist.addItem("No existe 'WS_ X_ Esq Claves'.", "ForeignKeyNotFound", 1, "WSVASSGESTAO");
					AnyError = 1;
				}
			}
			A517WsvAssGestaoDescricao = BC000B6_A517WsvAssGestaoDescricao[0];
			n517WsvAssGestaoDescricao = BC000B6_n517WsvAssGestaoDescricao[0];
			pr_default.close(4);
			/* Using cursor BC000B7 */
			pr_default.execute(5, new Object[] {n467WsvAssFirma, A467WsvAssFirma});
			if ( (pr_default.getStatus(5) == 101) )
			{
				if ( ! ( (0==A467WsvAssFirma) ) )
				{
					GX_msglist.addItem("No existe 'WS_ X_ Esq Firma'.", "ForeignKeyNotFound", 1, "WSVASSFIRMA");
					AnyError = 1;
				}
			}
			A518WsvAssFirmaDescricao = BC000B7_A518WsvAssFirmaDescricao[0];
			n518WsvAssFirmaDescricao = BC000B7_n518WsvAssFirmaDescricao[0];
			pr_default.close(5);
			/* Using cursor BC000B9 */
			pr_default.execute(7, new Object[] {n1366EsqDgiCnRWsvCodigo, A1366EsqDgiCnRWsvCodigo});
			// Cursor 7 serves only as an existence check: nothing from its buffer is copied into
			// the fields.
			if ( (pr_default.getStatus(7) == 101) )
			{
				if ( ! ( (0==A1366EsqDgiCnRWsvCodigo) ) )
				{
					GX_msglist.addItem("No existe 'Esquema_x_Web Services'.", "ForeignKeyNotFound", 1, "ESQDGICNRWSVCODIGO");
					AnyError = 1;
				}
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Closes the six lookup cursors (2 to 7) that CheckExtendedTable0B26 opens. Insert0B26,
		/// Update0B26 and CONFIRM_0B0 call it on their way out, including when validation never ran
		/// because of an earlier error.
		/// </summary>
		protected void CloseExtendedTableCursors0B26( )
		{
			pr_default.close(2);
			pr_default.close(6);
			pr_default.close(3);
			pr_default.close(4);
			pr_default.close(5);
			pr_default.close(7);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Probes whether the key exists. Cursor 9 returns only the key, and the answer is kept
		/// solely in RcdFound26: 1 when found, 0 when the status is 101. SaveImpl and Check call
		/// this first and branch on RcdFound26 together with Gx_mode.
		/// </summary>
		protected void GetKey0B26( )
		{
			/* Using cursor BC000B11 */
			pr_default.execute(9, new Object[] {A184EsqCodigo});
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound26 = 1;
			}
			else
			{
				RcdFound26 = 0;
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Re-reads the stored row for A184EsqCodigo through cursor 1 and resets the O fields to
		/// the stored values, so that a later BeforeUpdate0B26 compares against the database.
		/// Load0B26 then refreshes the descriptions and the Z fields. If the row is missing, or
		/// Load0B26 ends with AnyError at 1, the non-key fields are cleared and RcdFound26 is 0.
		/// Update0B26 calls this after a successful write, so the fields and the SDT reflect the
		/// saved row.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC000B3 */
			pr_default.execute(1, new Object[] {A184EsqCodigo});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// This runs before the A fields are overwritten, so Z first receives the caller's
				// values; the ZM0B26(-23) inside Load0B26 replaces them with the stored values
				// when its own read succeeds.
				ZM0B26( 23) ;
				RcdFound26 = 1;
				A184EsqCodigo = BC000B3_A184EsqCodigo[0];
				A187EsqVerCFE = BC000B3_A187EsqVerCFE[0];
				A185EsqAtivoInativo = BC000B3_A185EsqAtivoInativo[0];
				A450EsqDescricao = BC000B3_A450EsqDescricao[0];
				A497EsqAmbiente = BC000B3_A497EsqAmbiente[0];
				A186EsqVerSobre = BC000B3_A186EsqVerSobre[0];
				A188EsqVerConsulta = BC000B3_A188EsqVerConsulta[0];
				A189EsqVerReporte = BC000B3_A189EsqVerReporte[0];
				A559EsqVerAnulacao = BC000B3_A559EsqVerAnulacao[0];
				A190EsqArquivoSobre = BC000B3_A190EsqArquivoSobre[0];
				A191EsqArquivoReporte = BC000B3_A191EsqArquivoReporte[0];
				A192EsqArquivoCFE = BC000B3_A192EsqArquivoCFE[0];
				A489EsqArquivoCAE = BC000B3_A489EsqArquivoCAE[0];
				A558EsqArquivoAnulacao = BC000B3_A558EsqArquivoAnulacao[0];
				A826EsqArquivoAceitacao = BC000B3_A826EsqArquivoAceitacao[0];
				A250EsqWsvCodigo = BC000B3_A250EsqWsvCodigo[0];
				A465WsvAssAdmin = BC000B3_A465WsvAssAdmin[0];
				n465WsvAssAdmin = BC000B3_n465WsvAssAdmin[0];
				A466WsvAssGestao = BC000B3_A466WsvAssGestao[0];
				n466WsvAssGestao = BC000B3_n466WsvAssGestao[0];
				A467WsvAssFirma = BC000B3_A467WsvAssFirma[0];
				n467WsvAssFirma = BC000B3_n467WsvAssFirma[0];
				A1177EsqDgiCnsWsvCodigo = BC000B3_A1177EsqDgiCnsWsvCodigo[0];
				n1177EsqDgiCnsWsvCodigo = BC000B3_n1177EsqDgiCnsWsvCodigo[0];
				A1366EsqDgiCnRWsvCodigo = BC000B3_A1366EsqDgiCnRWsvCodigo[0];
				n1366EsqDgiCnRWsvCodigo = BC000B3_n1366EsqDgiCnRWsvCodigo[0];
				O189EsqVerReporte = A189EsqVerReporte;
				O188EsqVerConsulta = A188EsqVerConsulta;
				O187EsqVerCFE = A187EsqVerCFE;
				O186EsqVerSobre = A186EsqVerSobre;
				O185EsqAtivoInativo = A185EsqAtivoInativo;
				O450EsqDescricao = A450EsqDescricao;
				O497EsqAmbiente = A497EsqAmbiente;
				O190EsqArquivoSobre = A190EsqArquivoSobre;
				O191EsqArquivoReporte = A191EsqArquivoReporte;
				O192EsqArquivoCFE = A192EsqArquivoCFE;
				O489EsqArquivoCAE = A489EsqArquivoCAE;
				O250EsqWsvCodigo = A250EsqWsvCodigo;
				O465WsvAssAdmin = A465WsvAssAdmin;
				// The three null flags are cleared here, overriding what cursor 1 returned for
				// them.
				n465WsvAssAdmin = false;
				O466WsvAssGestao = A466WsvAssGestao;
				n466WsvAssGestao = false;
				O467WsvAssFirma = A467WsvAssFirma;
				n467WsvAssFirma = false;
				Z184EsqCodigo = A184EsqCodigo;
				// Load0B26 runs with the mode set to DSP, and the caller's mode comes back from
				// sMode26 whether or not the load succeeded.
				sMode26 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load0B26( ) ;
				if ( AnyError == 1 )
				{
					RcdFound26 = 0;
					InitializeNonKey0B26( ) ;
				}
				Gx_mode = sMode26;
			}
			else
			{
				RcdFound26 = 0;
				InitializeNonKey0B26( ) ;
				sMode26 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode26;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Sets the mode from existence alone, INS when GetKey0B26 finds nothing and UPD otherwise,
		/// and then loads the row with getByPrimaryKey.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0B26( ) ;
			if ( RcdFound26 == 0 )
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
		/// Runs CONFIRM_0B0 and then resets IsConfirmed to 0, so a check never leaves the
		/// transaction marked confirmed. update_Check and delete_Check do the same work, and
		/// CONFIRM_0B0 tells a delete from the other modes through Gx_mode.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_0B0( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			insert_Check( ) ;
		}

		protected void delete_Check( )
		{
			insert_Check( ) ;
		}

		/// <summary>
		/// Skipped in INS mode. Otherwise cursor 0 reads the stored row, and status 103 is reported
		/// as RecordIsLocked. A missing row (status 101), or any stored column that differs from
		/// its Z value, is reported as RecordWasChanged. Gx_longc carries a mismatch through the
		/// four chained conditions, so a difference found in any of them reaches the final error.
		/// Example: the row was read with Ambiente 1 and 2 was stored meanwhile; the first
		/// condition sets Gx_longc and the fourth reports it. Description fields are not compared.
		/// EndLevel0B26 closes cursor 0.
		/// </summary>
		protected void CheckOptimisticConcurrency0B26( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor BC000B2 */
				pr_default.execute(0, new Object[] {A184EsqCodigo});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC008"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					if ( (pr_default.getStatus(0) == 101) || ( Z187EsqVerCFE != BC000B2_A187EsqVerCFE[0] ) || ( StringUtil.StrCmp(Z185EsqAtivoInativo, BC000B2_A185EsqAtivoInativo[0]) != 0 ) || ( StringUtil.StrCmp(Z450EsqDescricao, BC000B2_A450EsqDescricao[0]) != 0 ) || ( Z497EsqAmbiente != BC000B2_A497EsqAmbiente[0] ) || ( Z186EsqVerSobre != BC000B2_A186EsqVerSobre[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z188EsqVerConsulta != BC000B2_A188EsqVerConsulta[0] ) || ( Z189EsqVerReporte != BC000B2_A189EsqVerReporte[0] ) || ( Z559EsqVerAnulacao != BC000B2_A559EsqVerAnulacao[0] ) || ( StringUtil.StrCmp(Z190EsqArquivoSobre, BC000B2_A190EsqArquivoSobre[0]) != 0 ) || ( StringUtil.StrCmp(Z191EsqArquivoReporte, BC000B2_A191EsqArquivoReporte[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z192EsqArquivoCFE, BC000B2_A192EsqArquivoCFE[0]) != 0 ) || ( StringUtil.StrCmp(Z489EsqArquivoCAE, BC000B2_A489EsqArquivoCAE[0]) != 0 ) || ( StringUtil.StrCmp(Z558EsqArquivoAnulacao, BC000B2_A558EsqArquivoAnulacao[0]) != 0 ) || ( StringUtil.StrCmp(Z826EsqArquivoAceitacao, BC000B2_A826EsqArquivoAceitacao[0]) != 0 ) || ( Z250EsqWsvCodigo != BC000B2_A250EsqWsvCodigo[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z465WsvAssAdmin != BC000B2_A465WsvAssAdmin[0] ) || ( Z466WsvAssGestao != BC000B2_A466WsvAssGestao[0] ) || ( Z467WsvAssFirma != BC000B2_A467WsvAssFirma[0] ) || ( Z1177EsqDgiCnsWsvCodigo != BC000B2_A1177EsqDgiCnsWsvCodigo[0] ) || ( Z1366EsqDgiCnRWsvCodigo != BC000B2_A1366EsqDgiCnRWsvCodigo[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC008"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Write path for a new row, in a fixed order: validation, ZM0B26(0) to align Z with the
		/// current values, the concurrency check (a no-op in INS mode), BeforeInsert0B26, then the
		/// insert through cursor 10. Any error stops the chain. After the write, the TNUC008 table
		/// is marked updated in the data store's SmartCacheProvider. EndLevel0B26 runs whenever
		/// validation passed, and the lookup cursors are closed in every case.
		/// </summary>
		protected void Insert0B26( )
		{
			BeforeValidate0B26( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0B26( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0B26( 0) ;
				CheckOptimisticConcurrency0B26( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0B26( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0B26( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000B12 */
							pr_default.execute(10, new Object[] {A184EsqCodigo, A187EsqVerCFE, A185EsqAtivoInativo, A450EsqDescricao, A497EsqAmbiente, A186EsqVerSobre, A188EsqVerConsulta, A189EsqVerReporte, A559EsqVerAnulacao, A190EsqArquivoSobre, A191EsqArquivoReporte, A192EsqArquivoCFE, A489EsqArquivoCAE, A558EsqArquivoAnulacao, A826EsqArquivoAceitacao, A250EsqWsvCodigo, n465WsvAssAdmin, A465WsvAssAdmin, n466WsvAssGestao, A466WsvAssGestao, n467WsvAssFirma, A467WsvAssFirma, n1177EsqDgiCnsWsvCodigo, A1177EsqDgiCnsWsvCodigo, n1366EsqDgiCnRWsvCodigo, A1366EsqDgiCnRWsvCodigo});
							pr_default.close(10);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC008") ;
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key, and no success message is added.
							if ( (pr_default.getStatus(10) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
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
					// When the concurrency check fails, the row is reloaded, so the fields show
					// the stored values alongside the error.
					Load0B26( ) ;
				}
				EndLevel0B26( ) ;
			}
			CloseExtendedTableCursors0B26( ) ;
		}

		/// <summary>
		/// Same order as Insert0B26 but without the ZM0B26(0) step, so the Z fields keep the values
		/// read earlier and the concurrency check compares against them. BeforeUpdate0B26 logs each
		/// changed field before cursor 11 writes every stored column; the key goes last, as the
		/// value that selects the row. On success, getByPrimaryKey reloads the row and refreshes
		/// the O and Z fields for further edits.
		/// </summary>
		protected void Update0B26( )
		{
			BeforeValidate0B26( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0B26( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0B26( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0B26( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0B26( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000B13 */
							pr_default.execute(11, new Object[] {A187EsqVerCFE, A185EsqAtivoInativo, A450EsqDescricao, A497EsqAmbiente, A186EsqVerSobre, A188EsqVerConsulta, A189EsqVerReporte, A559EsqVerAnulacao, A190EsqArquivoSobre, A191EsqArquivoReporte, A192EsqArquivoCFE, A489EsqArquivoCAE, A558EsqArquivoAnulacao, A826EsqArquivoAceitacao, A250EsqWsvCodigo, n465WsvAssAdmin, A465WsvAssAdmin, n466WsvAssGestao, A466WsvAssGestao, n467WsvAssFirma, A467WsvAssFirma, n1177EsqDgiCnsWsvCodigo, A1177EsqDgiCnsWsvCodigo, n1366EsqDgiCnRWsvCodigo, A1366EsqDgiCnRWsvCodigo, A184EsqCodigo});
							pr_default.close(11);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC008") ;
							// Status 103 after the update is reported as a lock, with the same
							// message as in CheckOptimisticConcurrency0B26.
							if ( (pr_default.getStatus(11) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC008"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0B26( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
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
				EndLevel0B26( ) ;
			}
			CloseExtendedTableCursors0B26( ) ;
		}

		protected void DeferredUpdate0B26( )
		{
		}

		/// <summary>
		/// Delete path: forces mode DLT, checks concurrency, runs the reference checks in
		/// OnDeleteControls0B26, and deletes through cursor 12 only if no error was raised. Field
		/// ranges and foreign keys are not checked for deletes. EndLevel0B26 runs with mode DLT so
		/// that it closes cursor 0. The mode kept in sMode26 is restored afterwards, and here that
		/// mode is DLT again.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate0B26( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0B26( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0B26( ) ;
				AfterConfirm0B26( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0B26( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000B14 */
						pr_default.execute(12, new Object[] {A184EsqCodigo});
						pr_default.close(12);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC008") ;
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
			sMode26 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0B26( ) ;
			Gx_mode = sMode26;
		}

		/// <summary>
		/// Loads the related descriptions through cursors 13 to 17 without checking whether those
		/// rows exist. It then refuses the delete if any dependent row still points at this key:
		/// cursors 18, 19 and 20 each add a CannotDeleteReferencedRecord message naming the
		/// dependent entity when they return a row. All three are checked, so one call can report
		/// several blockers.
		/// </summary>
		protected void OnDeleteControls0B26( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				AV14OldEsqVerSobre = O186EsqVerSobre;
				AV15OldEsqVerCFE = O187EsqVerCFE;
				AV16OldEsqVerConsulta = O188EsqVerConsulta;
				AV17OldEsqVerReporte = O189EsqVerReporte;
				/* Using cursor BC000B15 */
				pr_default.execute(13, new Object[] {A250EsqWsvCodigo});
				A515EsqWsvDescricao = BC000B15_A515EsqWsvDescricao[0];
				n515EsqWsvDescricao = BC000B15_n515EsqWsvDescricao[0];
				A1181EsqWsvDireccion = BC000B15_A1181EsqWsvDireccion[0];
				n1181EsqWsvDireccion = BC000B15_n1181EsqWsvDireccion[0];
				pr_default.close(13);
				/* Using cursor BC000B16 */
				pr_default.execute(14, new Object[] {n1177EsqDgiCnsWsvCodigo, A1177EsqDgiCnsWsvCodigo});
				A1178EsqDgiCnsWsvDescricao = BC000B16_A1178EsqDgiCnsWsvDescricao[0];
				n1178EsqDgiCnsWsvDescricao = BC000B16_n1178EsqDgiCnsWsvDescricao[0];
				A1182EsqDgiCnsWsvDireccion = BC000B16_A1182EsqDgiCnsWsvDireccion[0];
				n1182EsqDgiCnsWsvDireccion = BC000B16_n1182EsqDgiCnsWsvDireccion[0];
				pr_default.close(14);
				/* Using cursor BC000B17 */
				pr_default.execute(15, new Object[] {n465WsvAssAdmin, A465WsvAssAdmin});
				A516WsvAssAdminDescricao = BC000B17_A516WsvAssAdminDescricao[0];
				n516WsvAssAdminDescricao = BC000B17_n516WsvAssAdminDescricao[0];
				pr_default.close(15);
				/* Using cursor BC000B18 */
				pr_default.execute(16, new Object[] {n466WsvAssGestao, A466WsvAssGestao});
				A517WsvAssGestaoDescricao = BC000B18_A517WsvAssGestaoDescricao[0];
				n517WsvAssGestaoDescricao = BC000B18_n517WsvAssGestaoDescricao[0];
				pr_default.close(16);
				/* Using cursor BC000B19 */
				pr_default.execute(17, new Object[] {n467WsvAssFirma, A467WsvAssFirma});
				A518WsvAssFirmaDescricao = BC000B19_A518WsvAssFirmaDescricao[0];
				n518WsvAssFirmaDescricao = BC000B19_n518WsvAssFirmaDescricao[0];
				pr_default.close(17);
			}
			if ( AnyError == 0 )
			{
				/* Using cursor BC000B20 */
				pr_default.execute(18, new Object[] {A184EsqCodigo});
				if ( (pr_default.getStatus(18) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Cadastro de Empresas"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(18);
				/* Using cursor BC000B21 */
				pr_default.execute(19, new Object[] {A184EsqCodigo});
				if ( (pr_default.getStatus(19) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Campo para validación"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(19);
				/* Using cursor BC000B22 */
				pr_default.execute(20, new Object[] {A184EsqCodigo});
				if ( (pr_default.getStatus(20) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Regras"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(20);
			}
		}

		/// <summary>
		/// Closes cursor 0 except when inserting, because only the non-insert paths open it, in
		/// CheckOptimisticConcurrency0B26. On success it runs BeforeComplete0B26 and sets trnEnded,
		/// which AfterTrn consumes later. IsModified is cleared either way; on error, context.wjLoc
		/// and context.nUserReturn are also reset.
		/// </summary>
		protected void EndLevel0B26( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0B26( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			else
			{
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 21 for A184EsqCodigo and, if a row comes back, fills every field including
		/// the descriptions. RcdFound26 is reset to 0 first, so a miss is reported. The cursor
		/// stays open until ScanKeyEnd0B26, and LoadKey and Load pair the two calls around their
		/// work.
		/// </summary>
		public void ScanKeyStart0B26( )
		{
			/* Using cursor BC000B23 */
			pr_default.execute(21, new Object[] {A184EsqCodigo});
			RcdFound26 = 0;
			if ( (pr_default.getStatus(21) != 101) )
			{
				RcdFound26 = 1;
				A184EsqCodigo = BC000B23_A184EsqCodigo[0];
				A187EsqVerCFE = BC000B23_A187EsqVerCFE[0];
				A185EsqAtivoInativo = BC000B23_A185EsqAtivoInativo[0];
				A450EsqDescricao = BC000B23_A450EsqDescricao[0];
				A497EsqAmbiente = BC000B23_A497EsqAmbiente[0];
				A186EsqVerSobre = BC000B23_A186EsqVerSobre[0];
				A188EsqVerConsulta = BC000B23_A188EsqVerConsulta[0];
				A189EsqVerReporte = BC000B23_A189EsqVerReporte[0];
				A559EsqVerAnulacao = BC000B23_A559EsqVerAnulacao[0];
				A190EsqArquivoSobre = BC000B23_A190EsqArquivoSobre[0];
				A191EsqArquivoReporte = BC000B23_A191EsqArquivoReporte[0];
				A192EsqArquivoCFE = BC000B23_A192EsqArquivoCFE[0];
				A489EsqArquivoCAE = BC000B23_A489EsqArquivoCAE[0];
				A558EsqArquivoAnulacao = BC000B23_A558EsqArquivoAnulacao[0];
				A826EsqArquivoAceitacao = BC000B23_A826EsqArquivoAceitacao[0];
				A515EsqWsvDescricao = BC000B23_A515EsqWsvDescricao[0];
				n515EsqWsvDescricao = BC000B23_n515EsqWsvDescricao[0];
				A1181EsqWsvDireccion = BC000B23_A1181EsqWsvDireccion[0];
				n1181EsqWsvDireccion = BC000B23_n1181EsqWsvDireccion[0];
				A1178EsqDgiCnsWsvDescricao = BC000B23_A1178EsqDgiCnsWsvDescricao[0];
				n1178EsqDgiCnsWsvDescricao = BC000B23_n1178EsqDgiCnsWsvDescricao[0];
				A1182EsqDgiCnsWsvDireccion = BC000B23_A1182EsqDgiCnsWsvDireccion[0];
				n1182EsqDgiCnsWsvDireccion = BC000B23_n1182EsqDgiCnsWsvDireccion[0];
				A516WsvAssAdminDescricao = BC000B23_A516WsvAssAdminDescricao[0];
				n516WsvAssAdminDescricao = BC000B23_n516WsvAssAdminDescricao[0];
				A517WsvAssGestaoDescricao = BC000B23_A517WsvAssGestaoDescricao[0];
				n517WsvAssGestaoDescricao = BC000B23_n517WsvAssGestaoDescricao[0];
				A518WsvAssFirmaDescricao = BC000B23_A518WsvAssFirmaDescricao[0];
				n518WsvAssFirmaDescricao = BC000B23_n518WsvAssFirmaDescricao[0];
				A250EsqWsvCodigo = BC000B23_A250EsqWsvCodigo[0];
				A465WsvAssAdmin = BC000B23_A465WsvAssAdmin[0];
				n465WsvAssAdmin = BC000B23_n465WsvAssAdmin[0];
				A466WsvAssGestao = BC000B23_A466WsvAssGestao[0];
				n466WsvAssGestao = BC000B23_n466WsvAssGestao[0];
				A467WsvAssFirma = BC000B23_A467WsvAssFirma[0];
				n467WsvAssFirma = BC000B23_n467WsvAssFirma[0];
				A1177EsqDgiCnsWsvCodigo = BC000B23_A1177EsqDgiCnsWsvCodigo[0];
				n1177EsqDgiCnsWsvCodigo = BC000B23_n1177EsqDgiCnsWsvCodigo[0];
				A1366EsqDgiCnRWsvCodigo = BC000B23_A1366EsqDgiCnRWsvCodigo[0];
				n1366EsqDgiCnRWsvCodigo = BC000B23_n1366EsqDgiCnRWsvCodigo[0];
			}
		}

		/// <summary>
		/// Advances cursor 21 and reloads the fields through ScanKeyLoad0B26; RcdFound26 is 1 only
		/// if another row came back.
		/// </summary>
		protected void ScanKeyNext0B26( )
		{
			pr_default.readNext(21);
			RcdFound26 = 0;
			ScanKeyLoad0B26( ) ;
		}

		/// <summary>
		/// Same field copy as ScanKeyStart0B26, done with the mode held at DSP and restored from
		/// sMode26 afterwards.
		/// </summary>
		protected void ScanKeyLoad0B26( )
		{
			sMode26 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(21) != 101) )
			{
				RcdFound26 = 1;
				A184EsqCodigo = BC000B23_A184EsqCodigo[0];
				A187EsqVerCFE = BC000B23_A187EsqVerCFE[0];
				A185EsqAtivoInativo = BC000B23_A185EsqAtivoInativo[0];
				A450EsqDescricao = BC000B23_A450EsqDescricao[0];
				A497EsqAmbiente = BC000B23_A497EsqAmbiente[0];
				A186EsqVerSobre = BC000B23_A186EsqVerSobre[0];
				A188EsqVerConsulta = BC000B23_A188EsqVerConsulta[0];
				A189EsqVerReporte = BC000B23_A189EsqVerReporte[0];
				A559EsqVerAnulacao = BC000B23_A559EsqVerAnulacao[0];
				A190EsqArquivoSobre = BC000B23_A190EsqArquivoSobre[0];
				A191EsqArquivoReporte = BC000B23_A191EsqArquivoReporte[0];
				A192EsqArquivoCFE = BC000B23_A192EsqArquivoCFE[0];
				A489EsqArquivoCAE = BC000B23_A489EsqArquivoCAE[0];
				A558EsqArquivoAnulacao = BC000B23_A558EsqArquivoAnulacao[0];
				A826EsqArquivoAceitacao = BC000B23_A826EsqArquivoAceitacao[0];
				A515EsqWsvDescricao = BC000B23_A515EsqWsvDescricao[0];
				n515EsqWsvDescricao = BC000B23_n515EsqWsvDescricao[0];
				A1181EsqWsvDireccion = BC000B23_A1181EsqWsvDireccion[0];
				n1181EsqWsvDireccion = BC000B23_n1181EsqWsvDireccion[0];
				A1178EsqDgiCnsWsvDescricao = BC000B23_A1178EsqDgiCnsWsvDescricao[0];
				n1178EsqDgiCnsWsvDescricao = BC000B23_n1178EsqDgiCnsWsvDescricao[0];
				A1182EsqDgiCnsWsvDireccion = BC000B23_A1182EsqDgiCnsWsvDireccion[0];
				n1182EsqDgiCnsWsvDireccion = BC000B23_n1182EsqDgiCnsWsvDireccion[0];
				A516WsvAssAdminDescricao = BC000B23_A516WsvAssAdminDescricao[0];
				n516WsvAssAdminDescricao = BC000B23_n516WsvAssAdminDescricao[0];
				A517WsvAssGestaoDescricao = BC000B23_A517WsvAssGestaoDescricao[0];
				n517WsvAssGestaoDescricao = BC000B23_n517WsvAssGestaoDescricao[0];
				A518WsvAssFirmaDescricao = BC000B23_A518WsvAssFirmaDescricao[0];
				n518WsvAssFirmaDescricao = BC000B23_n518WsvAssFirmaDescricao[0];
				A250EsqWsvCodigo = BC000B23_A250EsqWsvCodigo[0];
				A465WsvAssAdmin = BC000B23_A465WsvAssAdmin[0];
				n465WsvAssAdmin = BC000B23_n465WsvAssAdmin[0];
				A466WsvAssGestao = BC000B23_A466WsvAssGestao[0];
				n466WsvAssGestao = BC000B23_n466WsvAssGestao[0];
				A467WsvAssFirma = BC000B23_A467WsvAssFirma[0];
				n467WsvAssFirma = BC000B23_n467WsvAssFirma[0];
				A1177EsqDgiCnsWsvCodigo = BC000B23_A1177EsqDgiCnsWsvCodigo[0];
				n1177EsqDgiCnsWsvCodigo = BC000B23_n1177EsqDgiCnsWsvCodigo[0];
				A1366EsqDgiCnRWsvCodigo = BC000B23_A1366EsqDgiCnRWsvCodigo[0];
				n1366EsqDgiCnRWsvCodigo = BC000B23_n1366EsqDgiCnRWsvCodigo[0];
			}
			Gx_mode = sMode26;
		}

		protected void ScanKeyEnd0B26( )
		{
			pr_default.close(21);
		}

		protected void AfterConfirm0B26( )
		{
		}

		/// <summary>
		/// Every inserted row gets EsqVerCFE 1, whatever the caller set. Example: an SDT with
		/// EsqVerCFE 3 passed to Insert comes back with 1, because the field is overwritten before
		/// cursor 10 runs and VarsToRow26 then copies it out.
		/// </summary>
		protected void BeforeInsert0B26( )
		{
			/* Before Insert Rules */
			A187EsqVerCFE = (decimal)(1);
		}

		/// <summary>
		/// Compares each O field with its A field. For each difference it passes a Spanish
		/// description of the change to pnuc052, together with AV19Pgmname, before the update
		/// cursor runs. Domain values are shown through the gxdomain description helpers. File
		/// paths and related codes show only the new value, using the description looked up during
		/// validation. Fields without an O copy, such as EsqVerAnulacao, are never compared here.
		/// </summary>
		protected void BeforeUpdate0B26( )
		{
			if ( O187EsqVerCFE != A187EsqVerCFE )
			{
				// The Str formatting differs by field: length 3 with 1 decimal here, length 5 with
				// 2 decimals for the sobre and consulta versions, and length 5 with 1 decimal for
				// the reporte version, each then trimmed.
				new pnuc052(context ).execute(  0, "Versión del archivo de CFE del esquema cambiado de " + StringUtil.Trim( StringUtil.Str( AV15OldEsqVerCFE, 3, 1))+" para "+StringUtil.Trim( StringUtil.Str( A187EsqVerCFE, 3, 1)), AV19Pgmname, 0L) ;
			}
			if ( StringUtil.StrCmp(O185EsqAtivoInativo, A185EsqAtivoInativo) != 0 )
			{
				new pnuc052(context ).execute(  0, "Estado del esquema cambiado de " + gxdomainativoinativo.getDescription(context,O185EsqAtivoInativo)+" para "+gxdomainativoinativo.getDescription(context,A185EsqAtivoInativo), AV19Pgmname, 0L) ;
			}
			if ( StringUtil.StrCmp(O450EsqDescricao, A450EsqDescricao) != 0 )
			{
				new pnuc052(context ).execute(  0, "Descripción del esquema cambiado de " + O450EsqDescricao+" para "+A450EsqDescricao, AV19Pgmname, 0L) ;
			}
			if ( O497EsqAmbiente != A497EsqAmbiente )
			{
				new pnuc052(context ).execute(  0, "Ambiente del esquema cambiado de " + gxdomainambientelicenca.getDescription(context,O497EsqAmbiente)+" para "+gxdomainambientelicenca.getDescription(context,A497EsqAmbiente), AV19Pgmname, 0L) ;
			}
			if ( O186EsqVerSobre != A186EsqVerSobre )
			{
				new pnuc052(context ).execute(  0, "Versión del archivo del sobre del esquema cambiado de " + StringUtil.Trim( StringUtil.Str( AV14OldEsqVerSobre, 5, 2))+" para "+StringUtil.Trim( StringUtil.Str( A186EsqVerSobre, 5, 2)), AV19Pgmname, 0L) ;
			}
			if ( O188EsqVerConsulta != A188EsqVerConsulta )
			{
				new pnuc052(context ).execute(  0, "Versión del archivo de consulta del esquema cambiado de " + StringUtil.Trim( StringUtil.Str( AV16OldEsqVerConsulta, 5, 2))+" para "+StringUtil.Trim( StringUtil.Str( A188EsqVerConsulta, 5, 2)), AV19Pgmname, 0L) ;
			}
			if ( O189EsqVerReporte != A189EsqVerReporte )
			{
				new pnuc052(context ).execute(  0, "Versión del archivo de reporte diario del esquema cambiado de " + StringUtil.Trim( StringUtil.Str( AV17OldEsqVerReporte, 5, 1))+" para "+StringUtil.Trim( StringUtil.Str( A189EsqVerReporte, 5, 1)), AV19Pgmname, 0L) ;
			}
			if ( StringUtil.StrCmp(O190EsqArquivoSobre, A190EsqArquivoSobre) != 0 )
			{
				new pnuc052(context ).execute(  0, "Ruta del archivo XSD del sobre de los esquemas cambiado para: "+A190EsqArquivoSobre, AV19Pgmname, 0L) ;
			}
			if ( StringUtil.StrCmp(O191EsqArquivoReporte, A191EsqArquivoReporte) != 0 )
			{
				new pnuc052(context ).execute(  0, "Ruta del archivo XSD del reporte diario en los esquemas cambiado para: "+A191EsqArquivoReporte, AV19Pgmname, 0L) ;
			}
			if ( StringUtil.StrCmp(O192EsqArquivoCFE, A192EsqArquivoCFE) != 0 )
			{
				new pnuc052(context ).execute(  0, "Ruta del archivo XSD del CFE en los esquemas cambiado para: "+A192EsqArquivoCFE, AV19Pgmname, 0L) ;
			}
			if ( StringUtil.StrCmp(O489EsqArquivoCAE, A489EsqArquivoCAE) != 0 )
			{
				new pnuc052(context ).execute(  0, "Ruta del archivo XSD de la CAE en los esquemas cambiado para: "+A489EsqArquivoCAE, AV19Pgmname, 0L) ;
			}
			if ( O250EsqWsvCodigo != A250EsqWsvCodigo )
			{
				new pnuc052(context ).execute(  0, "Web Service de la DGI en los esquemas fue cambiado para "+A515EsqWsvDescricao, AV19Pgmname, 0L) ;
			}
			if ( O465WsvAssAdmin != A465WsvAssAdmin )
			{
				new pnuc052(context ).execute(  0, "Web Service de administración de IXDAVEL en los esquemas fue cambiado para "+A516WsvAssAdminDescricao, AV19Pgmname, 0L) ;
			}
			if ( O466WsvAssGestao != A466WsvAssGestao )
			{
				new pnuc052(context ).execute(  0, "Web Service de gestión de claves de IXDAVEL en los esquemas fue cambiado para "+A517WsvAssGestaoDescricao, AV19Pgmname, 0L) ;
			}
			if ( O467WsvAssFirma != A467WsvAssFirma )
			{
				new pnuc052(context ).execute(  0, "Web Service de firma de IXDAVEL en los esquemas fue cambiado para "+A518WsvAssFirmaDescricao, AV19Pgmname, 0L) ;
			}
		}

		protected void BeforeDelete0B26( )
		{
		}

		protected void BeforeComplete0B26( )
		{
		}

		protected void BeforeValidate0B26( )
		{
		}

		protected void DisableAttributes0B26( )
		{
		}

		protected void send_integrity_lvl_hashes0B26( )
		{
		}

		/// <summary>
		/// Writes the current fields into the bound SDT.
		/// </summary>
		protected void AddRow0B26( )
		{
			VarsToRow26( bcTNUC008) ;
		}

		/// <summary>
		/// Reads the bound SDT into the fields, passing 1 as the forceLoad argument.
		/// </summary>
		protected void ReadRow0B26( )
		{
			RowToVars26( bcTNUC008, 1) ;
		}

		/// <summary>
		/// Returns every non-key field to its empty value: 0 for numbers, "" for strings and false
		/// for null flags, including the AV version copies. The O fields are then copied from these
		/// empty values and the stored-column Z fields are zeroed, so change detection and the
		/// concurrency check start from an empty row. The key fields A184EsqCodigo and
		/// Z184EsqCodigo are left untouched.
		/// </summary>
		protected void InitializeNonKey0B26( )
		{
			A187EsqVerCFE = 0;
			AV14OldEsqVerSobre = 0;
			AV15OldEsqVerCFE = 0;
			AV16OldEsqVerConsulta = 0;
			AV17OldEsqVerReporte = 0;
			A185EsqAtivoInativo = "";
			A450EsqDescricao = "";
			A497EsqAmbiente = 0;
			A186EsqVerSobre = 0;
			A188EsqVerConsulta = 0;
			A189EsqVerReporte = 0;
			A559EsqVerAnulacao = 0;
			A190EsqArquivoSobre = "";
			A191EsqArquivoReporte = "";
			A192EsqArquivoCFE = "";
			A489EsqArquivoCAE = "";
			A558EsqArquivoAnulacao = "";
			A826EsqArquivoAceitacao = "";
			A250EsqWsvCodigo = 0;
			A515EsqWsvDescricao = "";
			n515EsqWsvDescricao = false;
			A1181EsqWsvDireccion = "";
			n1181EsqWsvDireccion = false;
			A1177EsqDgiCnsWsvCodigo = 0;
			n1177EsqDgiCnsWsvCodigo = false;
			A1178EsqDgiCnsWsvDescricao = "";
			n1178EsqDgiCnsWsvDescricao = false;
			A1182EsqDgiCnsWsvDireccion = "";
			n1182EsqDgiCnsWsvDireccion = false;
			A465WsvAssAdmin = 0;
			n465WsvAssAdmin = false;
			A516WsvAssAdminDescricao = "";
			n516WsvAssAdminDescricao = false;
			A466WsvAssGestao = 0;
			n466WsvAssGestao = false;
			A517WsvAssGestaoDescricao = "";
			n517WsvAssGestaoDescricao = false;
			A467WsvAssFirma = 0;
			n467WsvAssFirma = false;
			A518WsvAssFirmaDescricao = "";
			n518WsvAssFirmaDescricao = false;
			A1366EsqDgiCnRWsvCodigo = 0;
			n1366EsqDgiCnRWsvCodigo = false;
			O189EsqVerReporte = A189EsqVerReporte;
			O188EsqVerConsulta = A188EsqVerConsulta;
			O187EsqVerCFE = A187EsqVerCFE;
			O186EsqVerSobre = A186EsqVerSobre;
			O185EsqAtivoInativo = A185EsqAtivoInativo;
			O450EsqDescricao = A450EsqDescricao;
			O497EsqAmbiente = A497EsqAmbiente;
			O190EsqArquivoSobre = A190EsqArquivoSobre;
			O191EsqArquivoReporte = A191EsqArquivoReporte;
			O192EsqArquivoCFE = A192EsqArquivoCFE;
			O489EsqArquivoCAE = A489EsqArquivoCAE;
			O250EsqWsvCodigo = A250EsqWsvCodigo;
			O465WsvAssAdmin = A465WsvAssAdmin;
			n465WsvAssAdmin = false;
			O466WsvAssGestao = A466WsvAssGestao;
			n466WsvAssGestao = false;
			O467WsvAssFirma = A467WsvAssFirma;
			n467WsvAssFirma = false;
			Z187EsqVerCFE = 0;
			Z185EsqAtivoInativo = "";
			Z450EsqDescricao = "";
			Z497EsqAmbiente = 0;
			Z186EsqVerSobre = 0;
			Z188EsqVerConsulta = 0;
			Z189EsqVerReporte = 0;
			Z559EsqVerAnulacao = 0;
			Z190EsqArquivoSobre = "";
			Z191EsqArquivoReporte = "";
			Z192EsqArquivoCFE = "";
			Z489EsqArquivoCAE = "";
			Z558EsqArquivoAnulacao = "";
			Z826EsqArquivoAceitacao = "";
			Z250EsqWsvCodigo = 0;
			Z465WsvAssAdmin = 0;
			Z466WsvAssGestao = 0;
			Z467WsvAssFirma = 0;
			Z1177EsqDgiCnsWsvCodigo = 0;
			Z1366EsqDgiCnRWsvCodigo = 0;
		}

		/// <summary>
		/// Zeroes the key as well, then clears every non-key field through InitializeNonKey0B26.
		/// </summary>
		protected void InitAll0B26( )
		{
			A184EsqCodigo = 0;
			InitializeNonKey0B26( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Copies the current (A), original (Z) and null-flag (n) fields into the SDT's gxTpr
		/// properties. Null flags become shorts through Convert.ToInt16, so true gives 1 and false
		/// gives 0. The mode is written both before and after the field copies.
		/// </summary>
		public void VarsToRow26( SdtTNUC008 obj26 )
		{
			obj26.gxTpr_Mode = Gx_mode;
			obj26.gxTpr_Esqvercfe = A187EsqVerCFE;
			obj26.gxTpr_Esqativoinativo = A185EsqAtivoInativo;
			obj26.gxTpr_Esqdescricao = A450EsqDescricao;
			obj26.gxTpr_Esqambiente = A497EsqAmbiente;
			obj26.gxTpr_Esqversobre = A186EsqVerSobre;
			obj26.gxTpr_Esqverconsulta = A188EsqVerConsulta;
			obj26.gxTpr_Esqverreporte = A189EsqVerReporte;
			obj26.gxTpr_Esqveranulacao = A559EsqVerAnulacao;
			obj26.gxTpr_Esqarquivosobre = A190EsqArquivoSobre;
			obj26.gxTpr_Esqarquivoreporte = A191EsqArquivoReporte;
			obj26.gxTpr_Esqarquivocfe = A192EsqArquivoCFE;
			obj26.gxTpr_Esqarquivocae = A489EsqArquivoCAE;
			obj26.gxTpr_Esqarquivoanulacao = A558EsqArquivoAnulacao;
			obj26.gxTpr_Esqarquivoaceitacao = A826EsqArquivoAceitacao;
			obj26.gxTpr_Esqwsvcodigo = A250EsqWsvCodigo;
			obj26.gxTpr_Esqwsvdescricao = A515EsqWsvDescricao;
			obj26.gxTpr_Esqwsvdireccion = A1181EsqWsvDireccion;
			obj26.gxTpr_Esqdgicnswsvcodigo = A1177EsqDgiCnsWsvCodigo;
			obj26.gxTpr_Esqdgicnswsvdescricao = A1178EsqDgiCnsWsvDescricao;
			obj26.gxTpr_Esqdgicnswsvdireccion = A1182EsqDgiCnsWsvDireccion;
			obj26.gxTpr_Wsvassadmin = A465WsvAssAdmin;
			obj26.gxTpr_Wsvassadmindescricao = A516WsvAssAdminDescricao;
			obj26.gxTpr_Wsvassgestao = A466WsvAssGestao;
			obj26.gxTpr_Wsvassgestaodescricao = A517WsvAssGestaoDescricao;
			obj26.gxTpr_Wsvassfirma = A467WsvAssFirma;
			obj26.gxTpr_Wsvassfirmadescricao = A518WsvAssFirmaDescricao;
			obj26.gxTpr_Esqdgicnrwsvcodigo = A1366EsqDgiCnRWsvCodigo;
			obj26.gxTpr_Esqcodigo = A184EsqCodigo;
			obj26.gxTpr_Esqcodigo_Z = Z184EsqCodigo;
			obj26.gxTpr_Esqativoinativo_Z = Z185EsqAtivoInativo;
			obj26.gxTpr_Esqdescricao_Z = Z450EsqDescricao;
			obj26.gxTpr_Esqambiente_Z = Z497EsqAmbiente;
			obj26.gxTpr_Esqversobre_Z = Z186EsqVerSobre;
			obj26.gxTpr_Esqvercfe_Z = Z187EsqVerCFE;
			obj26.gxTpr_Esqverconsulta_Z = Z188EsqVerConsulta;
			obj26.gxTpr_Esqverreporte_Z = Z189EsqVerReporte;
			obj26.gxTpr_Esqveranulacao_Z = Z559EsqVerAnulacao;
			obj26.gxTpr_Esqarquivosobre_Z = Z190EsqArquivoSobre;
			obj26.gxTpr_Esqarquivoreporte_Z = Z191EsqArquivoReporte;
			obj26.gxTpr_Esqarquivocfe_Z = Z192EsqArquivoCFE;
			obj26.gxTpr_Esqarquivocae_Z = Z489EsqArquivoCAE;
			obj26.gxTpr_Esqarquivoanulacao_Z = Z558EsqArquivoAnulacao;
			obj26.gxTpr_Esqarquivoaceitacao_Z = Z826EsqArquivoAceitacao;
			obj26.gxTpr_Esqwsvcodigo_Z = Z250EsqWsvCodigo;
			obj26.gxTpr_Esqwsvdescricao_Z = Z515EsqWsvDescricao;
			obj26.gxTpr_Esqwsvdireccion_Z = Z1181EsqWsvDireccion;
			obj26.gxTpr_Esqdgicnswsvcodigo_Z = Z1177EsqDgiCnsWsvCodigo;
			obj26.gxTpr_Esqdgicnswsvdescricao_Z = Z1178EsqDgiCnsWsvDescricao;
			obj26.gxTpr_Esqdgicnswsvdireccion_Z = Z1182EsqDgiCnsWsvDireccion;
			obj26.gxTpr_Wsvassadmin_Z = Z465WsvAssAdmin;
			obj26.gxTpr_Wsvassadmindescricao_Z = Z516WsvAssAdminDescricao;
			obj26.gxTpr_Wsvassgestao_Z = Z466WsvAssGestao;
			obj26.gxTpr_Wsvassgestaodescricao_Z = Z517WsvAssGestaoDescricao;
			obj26.gxTpr_Wsvassfirma_Z = Z467WsvAssFirma;
			obj26.gxTpr_Wsvassfirmadescricao_Z = Z518WsvAssFirmaDescricao;
			obj26.gxTpr_Esqdgicnrwsvcodigo_Z = Z1366EsqDgiCnRWsvCodigo;
			obj26.gxTpr_Esqwsvdescricao_N = (short)(Convert.ToInt16(n515EsqWsvDescricao));
			obj26.gxTpr_Esqwsvdireccion_N = (short)(Convert.ToInt16(n1181EsqWsvDireccion));
			obj26.gxTpr_Esqdgicnswsvcodigo_N = (short)(Convert.ToInt16(n1177EsqDgiCnsWsvCodigo));
			obj26.gxTpr_Esqdgicnswsvdescricao_N = (short)(Convert.ToInt16(n1178EsqDgiCnsWsvDescricao));
			obj26.gxTpr_Esqdgicnswsvdireccion_N = (short)(Convert.ToInt16(n1182EsqDgiCnsWsvDireccion));
			obj26.gxTpr_Wsvassadmin_N = (short)(Convert.ToInt16(n465WsvAssAdmin));
			obj26.gxTpr_Wsvassadmindescricao_N = (short)(Convert.ToInt16(n516WsvAssAdminDescricao));
			obj26.gxTpr_Wsvassgestao_N = (short)(Convert.ToInt16(n466WsvAssGestao));
			obj26.gxTpr_Wsvassgestaodescricao_N = (short)(Convert.ToInt16(n517WsvAssGestaoDescricao));
			obj26.gxTpr_Wsvassfirma_N = (short)(Convert.ToInt16(n467WsvAssFirma));
			obj26.gxTpr_Wsvassfirmadescricao_N = (short)(Convert.ToInt16(n518WsvAssFirmaDescricao));
			obj26.gxTpr_Esqdgicnrwsvcodigo_N = (short)(Convert.ToInt16(n1366EsqDgiCnRWsvCodigo));
			obj26.gxTpr_Mode = Gx_mode;
			return  ;
		}

		/// <summary>
		/// Writes only the key into the SDT and leaves every other property as it is.
		/// </summary>
		public void KeyVarsToRow26( SdtTNUC008 obj26 )
		{
			obj26.gxTpr_Esqcodigo = A184EsqCodigo;
			return  ;
		}

		/// <summary>
		/// Reverse of VarsToRow26. A fields come from the plain properties. Each _Z property loads
		/// both the Z field and, where one exists, the O field, so BeforeUpdate0B26 compares
		/// against the values the SDT records as originally read. The null flags are first cleared
		/// alongside their values and then set from the _N properties at the end, where
		/// Convert.ToBoolean turns any nonzero short into true.
		/// </summary>
		public void RowToVars26( SdtTNUC008 obj26 ,
		                         int forceLoad )
		{
			Gx_mode = obj26.gxTpr_Mode;
			A187EsqVerCFE = obj26.gxTpr_Esqvercfe;
			A185EsqAtivoInativo = obj26.gxTpr_Esqativoinativo;
			A450EsqDescricao = obj26.gxTpr_Esqdescricao;
			A497EsqAmbiente = obj26.gxTpr_Esqambiente;
			A186EsqVerSobre = obj26.gxTpr_Esqversobre;
			A188EsqVerConsulta = obj26.gxTpr_Esqverconsulta;
			A189EsqVerReporte = obj26.gxTpr_Esqverreporte;
			A559EsqVerAnulacao = obj26.gxTpr_Esqveranulacao;
			A190EsqArquivoSobre = obj26.gxTpr_Esqarquivosobre;
			A191EsqArquivoReporte = obj26.gxTpr_Esqarquivoreporte;
			A192EsqArquivoCFE = obj26.gxTpr_Esqarquivocfe;
			A489EsqArquivoCAE = obj26.gxTpr_Esqarquivocae;
			A558EsqArquivoAnulacao = obj26.gxTpr_Esqarquivoanulacao;
			A826EsqArquivoAceitacao = obj26.gxTpr_Esqarquivoaceitacao;
			A250EsqWsvCodigo = obj26.gxTpr_Esqwsvcodigo;
			A515EsqWsvDescricao = obj26.gxTpr_Esqwsvdescricao;
			n515EsqWsvDescricao = false;
			A1181EsqWsvDireccion = obj26.gxTpr_Esqwsvdireccion;
			n1181EsqWsvDireccion = false;
			A1177EsqDgiCnsWsvCodigo = obj26.gxTpr_Esqdgicnswsvcodigo;
			n1177EsqDgiCnsWsvCodigo = false;
			A1178EsqDgiCnsWsvDescricao = obj26.gxTpr_Esqdgicnswsvdescricao;
			n1178EsqDgiCnsWsvDescricao = false;
			A1182EsqDgiCnsWsvDireccion = obj26.gxTpr_Esqdgicnswsvdireccion;
			n1182EsqDgiCnsWsvDireccion = false;
			A465WsvAssAdmin = obj26.gxTpr_Wsvassadmin;
			n465WsvAssAdmin = false;
			A516WsvAssAdminDescricao = obj26.gxTpr_Wsvassadmindescricao;
			n516WsvAssAdminDescricao = false;
			A466WsvAssGestao = obj26.gxTpr_Wsvassgestao;
			n466WsvAssGestao = false;
			A517WsvAssGestaoDescricao = obj26.gxTpr_Wsvassgestaodescricao;
			n517WsvAssGestaoDescricao = false;
			A467WsvAssFirma = obj26.gxTpr_Wsvassfirma;
			n467WsvAssFirma = false;
			A518WsvAssFirmaDescricao = obj26.gxTpr_Wsvassfirmadescricao;
			n518WsvAssFirmaDescricao = false;
			A1366EsqDgiCnRWsvCodigo = obj26.gxTpr_Esqdgicnrwsvcodigo;
			n1366EsqDgiCnRWsvCodigo = false;
			A184EsqCodigo = obj26.gxTpr_Esqcodigo;
			Z184EsqCodigo = obj26.gxTpr_Esqcodigo_Z;
			Z185EsqAtivoInativo = obj26.gxTpr_Esqativoinativo_Z;
			O185EsqAtivoInativo = obj26.gxTpr_Esqativoinativo_Z;
			Z450EsqDescricao = obj26.gxTpr_Esqdescricao_Z;
			O450EsqDescricao = obj26.gxTpr_Esqdescricao_Z;
			Z497EsqAmbiente = obj26.gxTpr_Esqambiente_Z;
			O497EsqAmbiente = obj26.gxTpr_Esqambiente_Z;
			Z186EsqVerSobre = obj26.gxTpr_Esqversobre_Z;
			O186EsqVerSobre = obj26.gxTpr_Esqversobre_Z;
			Z187EsqVerCFE = obj26.gxTpr_Esqvercfe_Z;
			O187EsqVerCFE = obj26.gxTpr_Esqvercfe_Z;
			Z188EsqVerConsulta = obj26.gxTpr_Esqverconsulta_Z;
			O188EsqVerConsulta = obj26.gxTpr_Esqverconsulta_Z;
			Z189EsqVerReporte = obj26.gxTpr_Esqverreporte_Z;
			O189EsqVerReporte = obj26.gxTpr_Esqverreporte_Z;
			Z559EsqVerAnulacao = obj26.gxTpr_Esqveranulacao_Z;
			Z190EsqArquivoSobre = obj26.gxTpr_Esqarquivosobre_Z;
			O190EsqArquivoSobre = obj26.gxTpr_Esqarquivosobre_Z;
			Z191EsqArquivoReporte = obj26.gxTpr_Esqarquivoreporte_Z;
			O191EsqArquivoReporte = obj26.gxTpr_Esqarquivoreporte_Z;
			Z192EsqArquivoCFE = obj26.gxTpr_Esqarquivocfe_Z;
			O192EsqArquivoCFE = obj26.gxTpr_Esqarquivocfe_Z;
			Z489EsqArquivoCAE = obj26.gxTpr_Esqarquivocae_Z;
			O489EsqArquivoCAE = obj26.gxTpr_Esqarquivocae_Z;
			Z558EsqArquivoAnulacao = obj26.gxTpr_Esqarquivoanulacao_Z;
			Z826EsqArquivoAceitacao = obj26.gxTpr_Esqarquivoaceitacao_Z;
			Z250EsqWsvCodigo = obj26.gxTpr_Esqwsvcodigo_Z;
			O250EsqWsvCodigo = obj26.gxTpr_Esqwsvcodigo_Z;
			Z515EsqWsvDescricao = obj26.gxTpr_Esqwsvdescricao_Z;
			Z1181EsqWsvDireccion = obj26.gxTpr_Esqwsvdireccion_Z;
			Z1177EsqDgiCnsWsvCodigo = obj26.gxTpr_Esqdgicnswsvcodigo_Z;
			Z1178EsqDgiCnsWsvDescricao = obj26.gxTpr_Esqdgicnswsvdescricao_Z;
			Z1182EsqDgiCnsWsvDireccion = obj26.gxTpr_Esqdgicnswsvdireccion_Z;
			Z465WsvAssAdmin = obj26.gxTpr_Wsvassadmin_Z;
			O465WsvAssAdmin = obj26.gxTpr_Wsvassadmin_Z;
			Z516WsvAssAdminDescricao = obj26.gxTpr_Wsvassadmindescricao_Z;
			Z466WsvAssGestao = obj26.gxTpr_Wsvassgestao_Z;
			O466WsvAssGestao = obj26.gxTpr_Wsvassgestao_Z;
			Z517WsvAssGestaoDescricao = obj26.gxTpr_Wsvassgestaodescricao_Z;
			Z467WsvAssFirma = obj26.gxTpr_Wsvassfirma_Z;
			O467WsvAssFirma = obj26.gxTpr_Wsvassfirma_Z;
			Z518WsvAssFirmaDescricao = obj26.gxTpr_Wsvassfirmadescricao_Z;
			Z1366EsqDgiCnRWsvCodigo = obj26.gxTpr_Esqdgicnrwsvcodigo_Z;
			n515EsqWsvDescricao = (bool)(Convert.ToBoolean(obj26.gxTpr_Esqwsvdescricao_N));
			n1181EsqWsvDireccion = (bool)(Convert.ToBoolean(obj26.gxTpr_Esqwsvdireccion_N));
			n1177EsqDgiCnsWsvCodigo = (bool)(Convert.ToBoolean(obj26.gxTpr_Esqdgicnswsvcodigo_N));
			n1178EsqDgiCnsWsvDescricao = (bool)(Convert.ToBoolean(obj26.gxTpr_Esqdgicnswsvdescricao_N));
			n1182EsqDgiCnsWsvDireccion = (bool)(Convert.ToBoolean(obj26.gxTpr_Esqdgicnswsvdireccion_N));
			n465WsvAssAdmin = (bool)(Convert.ToBoolean(obj26.gxTpr_Wsvassadmin_N));
			n516WsvAssAdminDescricao = (bool)(Convert.ToBoolean(obj26.gxTpr_Wsvassadmindescricao_N));
			n466WsvAssGestao = (bool)(Convert.ToBoolean(obj26.gxTpr_Wsvassgestao_N));
			n517WsvAssGestaoDescricao = (bool)(Convert.ToBoolean(obj26.gxTpr_Wsvassgestaodescricao_N));
			n467WsvAssFirma = (bool)(Convert.ToBoolean(obj26.gxTpr_Wsvassfirma_N));
			n518WsvAssFirmaDescricao = (bool)(Convert.ToBoolean(obj26.gxTpr_Wsvassfirmadescricao_N));
			n1366EsqDgiCnRWsvCodigo = (bool)(Convert.ToBoolean(obj26.gxTpr_Esqdgicnrwsvcodigo_N));
			Gx_mode = obj26.gxTpr_Mode;
			return  ;
		}

		/// <summary>
		/// Loads a row by a key taken from the first element of obj. The caller's message list is
		/// parked in BackMsgLst while LclMsgLst is installed and emptied for this call. On a hit
		/// the mode becomes UPD and the O fields take the row's values. On a miss the mode is INS,
		/// the fields stay empty from InitializeNonKey0B26, and a PrimaryKeyNotFound error is
		/// added. In both cases AddRow0B26 copies the result into the SDT.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A184EsqCodigo = (long)getParm(obj,0);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey0B26( ) ;
			ScanKeyStart0B26( ) ;
			if ( RcdFound26 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z184EsqCodigo = A184EsqCodigo;
				O189EsqVerReporte = A189EsqVerReporte;
				O188EsqVerConsulta = A188EsqVerConsulta;
				O187EsqVerCFE = A187EsqVerCFE;
				O186EsqVerSobre = A186EsqVerSobre;
				O185EsqAtivoInativo = A185EsqAtivoInativo;
				O450EsqDescricao = A450EsqDescricao;
				O497EsqAmbiente = A497EsqAmbiente;
				O190EsqArquivoSobre = A190EsqArquivoSobre;
				O191EsqArquivoReporte = A191EsqArquivoReporte;
				O192EsqArquivoCFE = A192EsqArquivoCFE;
				O489EsqArquivoCAE = A489EsqArquivoCAE;
				O250EsqWsvCodigo = A250EsqWsvCodigo;
				O465WsvAssAdmin = A465WsvAssAdmin;
				n465WsvAssAdmin = false;
				O466WsvAssGestao = A466WsvAssGestao;
				n466WsvAssGestao = false;
				O467WsvAssFirma = A467WsvAssFirma;
				n467WsvAssFirma = false;
			}
			// This runs on a miss as well, so the Z fields then hold the key and the empty values
			// left by InitializeNonKey0B26.
			ZM0B26( -23) ;
			OnLoadActions0B26( ) ;
			AddRow0B26( ) ;
			ScanKeyEnd0B26( ) ;
			if ( RcdFound26 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Works like LoadKey, but the key comes from the SDT through RowToVars26, which also
		/// brings in every other SDT value; fields returned by the scan overwrite them. Here
		/// removeAllItems runs on context.GX_msglist before that list is swapped for LclMsgLst, so
		/// it empties the caller's list rather than the local one.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars26( bcTNUC008, 0) ;
			ScanKeyStart0B26( ) ;
			if ( RcdFound26 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z184EsqCodigo = A184EsqCodigo;
				O189EsqVerReporte = A189EsqVerReporte;
				O188EsqVerConsulta = A188EsqVerConsulta;
				O187EsqVerCFE = A187EsqVerCFE;
				O186EsqVerSobre = A186EsqVerSobre;
				O185EsqAtivoInativo = A185EsqAtivoInativo;
				O450EsqDescricao = A450EsqDescricao;
				O497EsqAmbiente = A497EsqAmbiente;
				O190EsqArquivoSobre = A190EsqArquivoSobre;
				O191EsqArquivoReporte = A191EsqArquivoReporte;
				O192EsqArquivoCFE = A192EsqArquivoCFE;
				O489EsqArquivoCAE = A489EsqArquivoCAE;
				O250EsqWsvCodigo = A250EsqWsvCodigo;
				O465WsvAssAdmin = A465WsvAssAdmin;
				n465WsvAssAdmin = false;
				O466WsvAssGestao = A466WsvAssGestao;
				n466WsvAssGestao = false;
				O467WsvAssFirma = A467WsvAssFirma;
				n467WsvAssFirma = false;
			}
			ZM0B26( -23) ;
			OnLoadActions0B26( ) ;
			AddRow0B26( ) ;
			ScanKeyEnd0B26( ) ;
			if ( RcdFound26 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses the operation from Gx_mode, from whether the key exists (GetKey0B26), and from
		/// whether the key was edited (A184EsqCodigo compared with Z184EsqCodigo). INS always
		/// inserts. For an existing row, an edited key is refused and set back, DLT deletes, and
		/// anything else updates. For a missing row, DLT is refused. Example: mode UPD, key 10
		/// loaded (Z 10), row deleted elsewhere; GetKey0B26 gives 0 and the keys match, so
		/// GXM_recdeleted is reported. AfterTrn runs at the end.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey0B26( ) ;
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				Insert0B26( ) ;
			}
			else
			{
				if ( RcdFound26 == 1 )
				{
					if ( A184EsqCodigo != Z184EsqCodigo )
					{
						A184EsqCodigo = Z184EsqCodigo;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						delete( ) ;
						AfterTrn( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						Update0B26( ) ;
					}
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						// With no stored row, an edited key is refused in UPD mode; in any other
						// mode the new key is inserted.
						if ( A184EsqCodigo != Z184EsqCodigo )
						{
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert0B26( ) ;
							}
						}
						else
						{
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								Insert0B26( ) ;
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Public save: installs the local message list, marks the call confirmed, reads the SDT
		/// into the fields and runs SaveImpl. It then writes the outcome back into the SDT,
		/// including a mode change from AfterTrn and fields reloaded after an update. It returns
		/// nothing, so callers read Errors and GetMessages.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars26( bcTNUC008, 0) ;
			SaveImpl( ) ;
			VarsToRow26( bcTNUC008) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces an insert whatever mode the SDT carried, so a key that already exists fails with
		/// the duplicate-key message from Insert0B26. Returns true when AnyError is 0.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars26( bcTNUC008, 0) ;
			Gx_mode = "INS";
			Insert0B26( ) ;
			AfterTrn( ) ;
			VarsToRow26( bcTNUC008) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode this goes through SaveImpl. In any other mode it loads a fresh SdtTNUC008 by
		/// the current key, applies this SDT's changed properties to it through UpdateDirties, and
		/// saves that copy. The copy's messages, error state and mode are then taken over here, and
		/// its message list is installed as context.GX_msglist until the caller restores
		/// BackMsgLst.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				SaveImpl( ) ;
			}
			else
			{
				SdtTNUC008 auxBC = new SdtTNUC008(context);
				auxBC.Load(A184EsqCodigo);
				auxBC.UpdateDirties(bcTNUC008);
				auxBC.Save();
				IGxSilentTrn auxTrn = auxBC.getTransaction();
				// The inner transaction's message list replaces LclMsgLst, so GetMessages
				// afterwards returns those messages.
				LclMsgLst = (GeneXus.Application.msglist)(auxTrn.GetMessages());
				AnyError = (short)(auxTrn.Errors());
				Gx_mode = auxTrn.GetMode();
				context.GX_msglist = LclMsgLst;
				AfterTrn( );
			}
		}

		/// <summary>
		/// Returns true when AnyError is 0. When the SDT is not in UPD mode, UpdateImpl loads the
		/// stored row first, so only the properties marked dirty are applied to it.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars26( bcTNUC008, 0) ;
			UpdateImpl( ) ;
			VarsToRow26( bcTNUC008) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. If that raises any error, not only a duplicate key, the errors
		/// and messages are discarded and UpdateImpl runs with the mode still INS, which takes the
		/// load-then-apply path. Example: key 10 exists, the insert reports DuplicatePrimaryKey,
		/// the list is cleared, and row 10 is updated with the SDT's dirty properties. AfterTrn
		/// runs here only after a successful insert, because UpdateImpl handles it on the other
		/// path.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars26( bcTNUC008, 0) ;
			Gx_mode = "INS";
			Insert0B26( ) ;
			if ( AnyError == 1 )
			{
				AnyError = 0;
				context.GX_msglist.removeAllItems();
				UpdateImpl( ) ;
			}
			else
			{
				AfterTrn( ) ;
			}
			VarsToRow26( bcTNUC008) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Dry run: applies nearly the same decision table as SaveImpl but calls the *_Check
		/// methods, which validate without writing. It then closes the cursors that may be open and
		/// calls context.RollbackDataStores. In INS mode an existing key is a duplicate error, and
		/// an existing key that was edited is set back to Z184EsqCodigo and refused. The outcome is
		/// copied back into the SDT.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars26( bcTNUC008, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey0B26( ) ;
			if ( RcdFound26 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( A184EsqCodigo != Z184EsqCodigo )
				{
					A184EsqCodigo = Z184EsqCodigo;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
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
				// With no stored row, a key that differs from Z184EsqCodigo is checked as an
				// insert in any mode, DLT included, whereas SaveImpl refuses DLT for a missing
				// row.
				if ( A184EsqCodigo != Z184EsqCodigo )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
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
			pr_default.close(1);
			pr_default.close(13);
			pr_default.close(15);
			pr_default.close(16);
			pr_default.close(17);
			pr_default.close(14);
			context.RollbackDataStores("tnuc008_bc",pr_default);
			VarsToRow26( bcTNUC008) ;
			context.GX_msglist = BackMsgLst;
			return  ;
		}

		/// <summary>
		/// Collapses AnyError into 0 or 1; any nonzero value reports 1.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (0) ;
			}
			return (1) ;
		}

		/// <summary>
		/// Returns the list that collected messages during the last public call; UpdateImpl may
		/// have replaced it with the inner transaction's list.
		/// </summary>
		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// The SDT's Mode property wins: it overwrites Gx_mode before being returned.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcTNUC008.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Keeps Gx_mode and the SDT's Mode property in step; AfterTrn uses this to switch to UPD
		/// after an insert.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcTNUC008.gxTpr_Mode = Gx_mode;
			return  ;
		}

		/// <summary>
		/// Binds a new SDT when it differs from the current one, and sets an empty Mode on the SDT
		/// to INS in both branches. With sdtToBc equal to 1, the current fields are written into
		/// the new SDT through VarsToRow26. With any other value, the fields are loaded from the
		/// SDT through RowToVars26.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
		                    short sdtToBc )
		{
			if ( sdt != bcTNUC008 )
			{
				bcTNUC008 = (SdtTNUC008)(sdt);
				if ( StringUtil.StrCmp(bcTNUC008.gxTpr_Mode, "") == 0 )
				{
					bcTNUC008.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow26( bcTNUC008) ;
				}
				else
				{
					RowToVars26( bcTNUC008, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcTNUC008.gxTpr_Mode, "") == 0 )
				{
					bcTNUC008.gxTpr_Mode = "INS";
				}
			}
		}

		/// <summary>
		/// Re-reads every SDT property, including the _Z and _N ones, into the fields.
		/// </summary>
		public void ReloadFromSDT( )
		{
			RowToVars26( bcTNUC008, 1) ;
			return  ;
		}

		public SdtTNUC008 TNUC008_BC
		{
			get {
				return bcTNUC008 ;
			}

		}

		/// <summary>
		/// Only builds objects and runs initialize; no other processing happens here.
		/// </summary>
		public override void webExecute( )
		{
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
		/// Flushes output and closes the cursors that may still be open. Connections are closed
		/// only when IsMain is set, that is, when the parameterless constructor created this
		/// object's own context.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer() ;
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// Closes cursor 1 and the description cursors 13 to 17; Check closes the same set before
		/// rolling back.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(13);
			pr_default.close(15);
			pr_default.close(16);
			pr_default.close(17);
			pr_default.close(14);
		}

		/// <summary>
		/// Resets the string fields to empty, allocates the one-element buffers that each cursor
		/// fills, and builds pr_default. Must run before any method that uses pr_default.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			Z185EsqAtivoInativo = "";
			A185EsqAtivoInativo = "";
			Z450EsqDescricao = "";
			A450EsqDescricao = "";
			Z190EsqArquivoSobre = "";
			A190EsqArquivoSobre = "";
			Z191EsqArquivoReporte = "";
			A191EsqArquivoReporte = "";
			Z192EsqArquivoCFE = "";
			A192EsqArquivoCFE = "";
			Z489EsqArquivoCAE = "";
			A489EsqArquivoCAE = "";
			Z558EsqArquivoAnulacao = "";
			A558EsqArquivoAnulacao = "";
			Z826EsqArquivoAceitacao = "";
			A826EsqArquivoAceitacao = "";
			Z515EsqWsvDescricao = "";
			A515EsqWsvDescricao = "";
			Z1181EsqWsvDireccion = "";
			A1181EsqWsvDireccion = "";
			Z516WsvAssAdminDescricao = "";
			A516WsvAssAdminDescricao = "";
			Z517WsvAssGestaoDescricao = "";
			A517WsvAssGestaoDescricao = "";
			Z518WsvAssFirmaDescricao = "";
			A518WsvAssFirmaDescricao = "";
			Z1178EsqDgiCnsWsvDescricao = "";
			A1178EsqDgiCnsWsvDescricao = "";
			Z1182EsqDgiCnsWsvDireccion = "";
			A1182EsqDgiCnsWsvDireccion = "";
			AV19Pgmname = "";
			BC000B10_A184EsqCodigo = new long[1] ;
			BC000B10_A187EsqVerCFE = new decimal[1] ;
			BC000B10_A185EsqAtivoInativo = new string[] {""} ;
			BC000B10_A450EsqDescricao = new string[] {""} ;
			BC000B10_A497EsqAmbiente = new short[1] ;
			BC000B10_A186EsqVerSobre = new decimal[1] ;
			BC000B10_A188EsqVerConsulta = new decimal[1] ;
			BC000B10_A189EsqVerReporte = new decimal[1] ;
			BC000B10_A559EsqVerAnulacao = new decimal[1] ;
			BC000B10_A190EsqArquivoSobre = new string[] {""} ;
			BC000B10_A191EsqArquivoReporte = new string[] {""} ;
			BC000B10_A192EsqArquivoCFE = new string[] {""} ;
			BC000B10_A489EsqArquivoCAE = new string[] {""} ;
			BC000B10_A558EsqArquivoAnulacao = new string[] {""} ;
			BC000B10_A826EsqArquivoAceitacao = new string[] {""} ;
			BC000B10_A515EsqWsvDescricao = new string[] {""} ;
			BC000B10_n515EsqWsvDescricao = new bool[] {false} ;
			BC000B10_A1181EsqWsvDireccion = new string[] {""} ;
			BC000B10_n1181EsqWsvDireccion = new bool[] {false} ;
			BC000B10_A1178EsqDgiCnsWsvDescricao = new string[] {""} ;
			BC000B10_n1178EsqDgiCnsWsvDescricao = new bool[] {false} ;
			BC000B10_A1182EsqDgiCnsWsvDireccion = new string[] {""} ;
			BC000B10_n1182EsqDgiCnsWsvDireccion = new bool[] {false} ;
			BC000B10_A516WsvAssAdminDescricao = new string[] {""} ;
			BC000B10_n516WsvAssAdminDescricao = new bool[] {false} ;
			BC000B10_A517WsvAssGestaoDescricao = new string[] {""} ;
			BC000B10_n517WsvAssGestaoDescricao = new bool[] {false} ;
			BC000B10_A518WsvAssFirmaDescricao = new string[] {""} ;
			BC000B10_n518WsvAssFirmaDescricao = new bool[] {false} ;
			BC000B10_A250EsqWsvCodigo = new long[1] ;
			BC000B10_A465WsvAssAdmin = new long[1] ;
			BC000B10_n465WsvAssAdmin = new bool[] {false} ;
			BC000B10_A466WsvAssGestao = new long[1] ;
			BC000B10_n466WsvAssGestao = new bool[] {false} ;
			BC000B10_A467WsvAssFirma = new long[1] ;
			BC000B10_n467WsvAssFirma = new bool[] {false} ;
			BC000B10_A1177EsqDgiCnsWsvCodigo = new long[1] ;
			BC000B10_n1177EsqDgiCnsWsvCodigo = new bool[] {false} ;
			BC000B10_A1366EsqDgiCnRWsvCodigo = new long[1] ;
			BC000B10_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
			BC000B4_A515EsqWsvDescricao = new string[] {""} ;
			BC000B4_n515EsqWsvDescricao = new bool[] {false} ;
			BC000B4_A1181EsqWsvDireccion = new string[] {""} ;
			BC000B4_n1181EsqWsvDireccion = new bool[] {false} ;
			BC000B8_A1178EsqDgiCnsWsvDescricao = new string[] {""} ;
			BC000B8_n1178EsqDgiCnsWsvDescricao = new bool[] {false} ;
			BC000B8_A1182EsqDgiCnsWsvDireccion = new string[] {""} ;
			BC000B8_n1182EsqDgiCnsWsvDireccion = new bool[] {false} ;
			BC000B5_A516WsvAssAdminDescricao = new string[] {""} ;
			BC000B5_n516WsvAssAdminDescricao = new bool[] {false} ;
			BC000B6_A517WsvAssGestaoDescricao = new string[] {""} ;
			BC000B6_n517WsvAssGestaoDescricao = new bool[] {false} ;
			BC000B7_A518WsvAssFirmaDescricao = new string[] {""} ;
			BC000B7_n518WsvAssFirmaDescricao = new bool[] {false} ;
			BC000B9_A1366EsqDgiCnRWsvCodigo = new long[1] ;
			BC000B9_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
			BC000B11_A184EsqCodigo = new long[1] ;
			BC000B3_A184EsqCodigo = new long[1] ;
			BC000B3_A187EsqVerCFE = new decimal[1] ;
			BC000B3_A185EsqAtivoInativo = new string[] {""} ;
			BC000B3_A450EsqDescricao = new string[] {""} ;
			BC000B3_A497EsqAmbiente = new short[1] ;
			BC000B3_A186EsqVerSobre = new decimal[1] ;
			BC000B3_A188EsqVerConsulta = new decimal[1] ;
			BC000B3_A189EsqVerReporte = new decimal[1] ;
			BC000B3_A559EsqVerAnulacao = new decimal[1] ;
			BC000B3_A190EsqArquivoSobre = new string[] {""} ;
			BC000B3_A191EsqArquivoReporte = new string[] {""} ;
			BC000B3_A192EsqArquivoCFE = new string[] {""} ;
			BC000B3_A489EsqArquivoCAE = new string[] {""} ;
			BC000B3_A558EsqArquivoAnulacao = new string[] {""} ;
			BC000B3_A826EsqArquivoAceitacao = new string[] {""} ;
			BC000B3_A250EsqWsvCodigo = new long[1] ;
			BC000B3_A465WsvAssAdmin = new long[1] ;
			BC000B3_n465WsvAssAdmin = new bool[] {false} ;
			BC000B3_A466WsvAssGestao = new long[1] ;
			BC000B3_n466WsvAssGestao = new bool[] {false} ;
			BC000B3_A467WsvAssFirma = new long[1] ;
			BC000B3_n467WsvAssFirma = new bool[] {false} ;
			BC000B3_A1177EsqDgiCnsWsvCodigo = new long[1] ;
			BC000B3_n1177EsqDgiCnsWsvCodigo = new bool[] {false} ;
			BC000B3_A1366EsqDgiCnRWsvCodigo = new long[1] ;
			BC000B3_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
			O185EsqAtivoInativo = "";
			O450EsqDescricao = "";
			O190EsqArquivoSobre = "";
			O191EsqArquivoReporte = "";
			O192EsqArquivoCFE = "";
			O489EsqArquivoCAE = "";
			sMode26 = "";
			BC000B2_A184EsqCodigo = new long[1] ;
			BC000B2_A187EsqVerCFE = new decimal[1] ;
			BC000B2_A185EsqAtivoInativo = new string[] {""} ;
			BC000B2_A450EsqDescricao = new string[] {""} ;
			BC000B2_A497EsqAmbiente = new short[1] ;
			BC000B2_A186EsqVerSobre = new decimal[1] ;
			BC000B2_A188EsqVerConsulta = new decimal[1] ;
			BC000B2_A189EsqVerReporte = new decimal[1] ;
			BC000B2_A559EsqVerAnulacao = new decimal[1] ;
			BC000B2_A190EsqArquivoSobre = new string[] {""} ;
			BC000B2_A191EsqArquivoReporte = new string[] {""} ;
			BC000B2_A192EsqArquivoCFE = new string[] {""} ;
			BC000B2_A489EsqArquivoCAE = new string[] {""} ;
			BC000B2_A558EsqArquivoAnulacao = new string[] {""} ;
			BC000B2_A826EsqArquivoAceitacao = new string[] {""} ;
			BC000B2_A250EsqWsvCodigo = new long[1] ;
			BC000B2_A465WsvAssAdmin = new long[1] ;
			BC000B2_n465WsvAssAdmin = new bool[] {false} ;
			BC000B2_A466WsvAssGestao = new long[1] ;
			BC000B2_n466WsvAssGestao = new bool[] {false} ;
			BC000B2_A467WsvAssFirma = new long[1] ;
			BC000B2_n467WsvAssFirma = new bool[] {false} ;
			BC000B2_A1177EsqDgiCnsWsvCodigo = new long[1] ;
			BC000B2_n1177EsqDgiCnsWsvCodigo = new bool[] {false} ;
			BC000B2_A1366EsqDgiCnRWsvCodigo = new long[1] ;
			BC000B2_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
			BC000B15_A515EsqWsvDescricao = new string[] {""} ;
			BC000B15_n515EsqWsvDescricao = new bool[] {false} ;
			BC000B15_A1181EsqWsvDireccion = new string[] {""} ;
			BC000B15_n1181EsqWsvDireccion = new bool[] {false} ;
			BC000B16_A1178EsqDgiCnsWsvDescricao = new string[] {""} ;
			BC000B16_n1178EsqDgiCnsWsvDescricao = new bool[] {false} ;
			BC000B16_A1182EsqDgiCnsWsvDireccion = new string[] {""} ;
			BC000B16_n1182EsqDgiCnsWsvDireccion = new bool[] {false} ;
			BC000B17_A516WsvAssAdminDescricao = new string[] {""} ;
			BC000B17_n516WsvAssAdminDescricao = new bool[] {false} ;
			BC000B18_A517WsvAssGestaoDescricao = new string[] {""} ;
			BC000B18_n517WsvAssGestaoDescricao = new bool[] {false} ;
			BC000B19_A518WsvAssFirmaDescricao = new string[] {""} ;
			BC000B19_n518WsvAssFirmaDescricao = new bool[] {false} ;
			BC000B20_A156EmpRuc = new string[] {""} ;
			BC000B21_A184EsqCodigo = new long[1] ;
			BC000B21_A227CamCodigo = new long[1] ;
			BC000B22_A184EsqCodigo = new long[1] ;
			BC000B22_A247EsqRegCodigo = new long[1] ;
			BC000B23_A184EsqCodigo = new long[1] ;
			BC000B23_A187EsqVerCFE = new decimal[1] ;
			BC000B23_A185EsqAtivoInativo = new string[] {""} ;
			BC000B23_A450EsqDescricao = new string[] {""} ;
			BC000B23_A497EsqAmbiente = new short[1] ;
			BC000B23_A186EsqVerSobre = new decimal[1] ;
			BC000B23_A188EsqVerConsulta = new decimal[1] ;
			BC000B23_A189EsqVerReporte = new decimal[1] ;
			BC000B23_A559EsqVerAnulacao = new decimal[1] ;
			BC000B23_A190EsqArquivoSobre = new string[] {""} ;
			BC000B23_A191EsqArquivoReporte = new string[] {""} ;
			BC000B23_A192EsqArquivoCFE = new string[] {""} ;
			BC000B23_A489EsqArquivoCAE = new string[] {""} ;
			BC000B23_A558EsqArquivoAnulacao = new string[] {""} ;
			BC000B23_A826EsqArquivoAceitacao = new string[] {""} ;
			BC000B23_A515EsqWsvDescricao = new string[] {""} ;
			BC000B23_n515EsqWsvDescricao = new bool[] {false} ;
			BC000B23_A1181EsqWsvDireccion = new string[] {""} ;
			BC000B23_n1181EsqWsvDireccion = new bool[] {false} ;
			BC000B23_A1178EsqDgiCnsWsvDescricao = new string[] {""} ;
			BC000B23_n1178EsqDgiCnsWsvDescricao = new bool[] {false} ;
			BC000B23_A1182EsqDgiCnsWsvDireccion = new string[] {""} ;
			BC000B23_n1182EsqDgiCnsWsvDireccion = new bool[] {false} ;
			BC000B23_A516WsvAssAdminDescricao = new string[] {""} ;
			BC000B23_n516WsvAssAdminDescricao = new bool[] {false} ;
			BC000B23_A517WsvAssGestaoDescricao = new string[] {""} ;
			BC000B23_n517WsvAssGestaoDescricao = new bool[] {false} ;
			BC000B23_A518WsvAssFirmaDescricao = new string[] {""} ;
			BC000B23_n518WsvAssFirmaDescricao = new bool[] {false} ;
			BC000B23_A250EsqWsvCodigo = new long[1] ;
			BC000B23_A465WsvAssAdmin = new long[1] ;
			BC000B23_n465WsvAssAdmin = new bool[] {false} ;
			BC000B23_A466WsvAssGestao = new long[1] ;
			BC000B23_n466WsvAssGestao = new bool[] {false} ;
			BC000B23_A467WsvAssFirma = new long[1] ;
			BC000B23_n467WsvAssFirma = new bool[] {false} ;
			BC000B23_A1177EsqDgiCnsWsvCodigo = new long[1] ;
			BC000B23_n1177EsqDgiCnsWsvCodigo = new bool[] {false} ;
			BC000B23_A1366EsqDgiCnRWsvCodigo = new long[1] ;
			BC000B23_n1366EsqDgiCnRWsvCodigo = new bool[] {false} ;
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			// The position in the outer array is the cursor index passed to execute. Positions 0
			// to 9 hold the buffers of BC000B2 to BC000B11, positions 10 to 12 are empty because
			// the insert, update and delete cursors return nothing, and positions 13 to 21 hold
			// BC000B15 to BC000B23. Inserting or reordering an entry shifts every later index and
			// makes the code read the wrong buffers. Each buffer is a one-element array filled by
			// its cursor, which is why the code reads element [0].
			this.pr_default = new DataStoreProvider(context, new tnuc008_bc__default(),
				new Object[][] {
				new Object[] {
				BC000B2_A184EsqCodigo, BC000B2_A187EsqVerCFE, BC000B2_A185EsqAtivoInativo, BC000B2_A450EsqDescricao, BC000B2_A497EsqAmbiente, BC000B2_A186EsqVerSobre, BC000B2_A188EsqVerConsulta, BC000B2_A189EsqVerReporte, BC000B2_A559EsqVerAnulacao, BC000B2_A190EsqArquivoSobre,
				BC000B2_A191EsqArquivoReporte, BC000B2_A192EsqArquivoCFE, BC000B2_A489EsqArquivoCAE, BC000B2_A558EsqArquivoAnulacao, BC000B2_A826EsqArquivoAceitacao, BC000B2_A250EsqWsvCodigo, BC000B2_A465WsvAssAdmin, BC000B2_n465WsvAssAdmin, BC000B2_A466WsvAssGestao, BC000B2_n466WsvAssGestao,
				BC000B2_A467WsvAssFirma, BC000B2_n467WsvAssFirma, BC000B2_A1177EsqDgiCnsWsvCodigo, BC000B2_n1177EsqDgiCnsWsvCodigo, BC000B2_A1366EsqDgiCnRWsvCodigo, BC000B2_n1366EsqDgiCnRWsvCodigo
				}
				, new Object[] {
				BC000B3_A184EsqCodigo, BC000B3_A187EsqVerCFE, BC000B3_A185EsqAtivoInativo, BC000B3_A450EsqDescricao, BC000B3_A497EsqAmbiente, BC000B3_A186EsqVerSobre, BC000B3_A188EsqVerConsulta, BC000B3_A189EsqVerReporte, BC000B3_A559EsqVerAnulacao, BC000B3_A190EsqArquivoSobre,
				BC000B3_A191EsqArquivoReporte, BC000B3_A192EsqArquivoCFE, BC000B3_A489EsqArquivoCAE, BC000B3_A558EsqArquivoAnulacao, BC000B3_A826EsqArquivoAceitacao, BC000B3_A250EsqWsvCodigo, BC000B3_A465WsvAssAdmin, BC000B3_n465WsvAssAdmin, BC000B3_A466WsvAssGestao, BC000B3_n466WsvAssGestao,
				BC000B3_A467WsvAssFirma, BC000B3_n467WsvAssFirma, BC000B3_A1177EsqDgiCnsWsvCodigo, BC000B3_n1177EsqDgiCnsWsvCodigo, BC000B3_A1366EsqDgiCnRWsvCodigo, BC000B3_n1366EsqDgiCnRWsvCodigo
				}
				, new Object[] {
				BC000B4_A515EsqWsvDescricao, BC000B4_n515EsqWsvDescricao, BC000B4_A1181EsqWsvDireccion, BC000B4_n1181EsqWsvDireccion
				}
				, new Object[] {
				BC000B5_A516WsvAssAdminDescricao, BC000B5_n516WsvAssAdminDescricao
				}
				, new Object[] {
				BC000B6_A517WsvAssGestaoDescricao, BC000B6_n517WsvAssGestaoDescricao
				}
				, new Object[] {
				BC000B7_A518WsvAssFirmaDescricao, BC000B7_n518WsvAssFirmaDescricao
				}
				, new Object[] {
				BC000B8_A1178EsqDgiCnsWsvDescricao, BC000B8_n1178EsqDgiCnsWsvDescricao, BC000B8_A1182EsqDgiCnsWsvDireccion, BC000B8_n1182EsqDgiCnsWsvDireccion
				}
				, new Object[] {
				BC000B9_A1366EsqDgiCnRWsvCodigo
				}
				, new Object[] {
				BC000B10_A184EsqCodigo, BC000B10_A187EsqVerCFE, BC000B10_A185EsqAtivoInativo, BC000B10_A450EsqDescricao, BC000B10_A497EsqAmbiente, BC000B10_A186EsqVerSobre, BC000B10_A188EsqVerConsulta, BC000B10_A189EsqVerReporte, BC000B10_A559EsqVerAnulacao, BC000B10_A190EsqArquivoSobre,
				BC000B10_A191EsqArquivoReporte, BC000B10_A192EsqArquivoCFE, BC000B10_A489EsqArquivoCAE, BC000B10_A558EsqArquivoAnulacao, BC000B10_A826EsqArquivoAceitacao, BC000B10_A515EsqWsvDescricao, BC000B10_n515EsqWsvDescricao, BC000B10_A1181EsqWsvDireccion, BC000B10_n1181EsqWsvDireccion, BC000B10_A1178EsqDgiCnsWsvDescricao,
				BC000B10_n1178EsqDgiCnsWsvDescricao, BC000B10_A1182EsqDgiCnsWsvDireccion, BC000B10_n1182EsqDgiCnsWsvDireccion, BC000B10_A516WsvAssAdminDescricao, BC000B10_n516WsvAssAdminDescricao, BC000B10_A517WsvAssGestaoDescricao, BC000B10_n517WsvAssGestaoDescricao, BC000B10_A518WsvAssFirmaDescricao, BC000B10_n518WsvAssFirmaDescricao, BC000B10_A250EsqWsvCodigo,
				BC000B10_A465WsvAssAdmin, BC000B10_n465WsvAssAdmin, BC000B10_A466WsvAssGestao, BC000B10_n466WsvAssGestao, BC000B10_A467WsvAssFirma, BC000B10_n467WsvAssFirma, BC000B10_A1177EsqDgiCnsWsvCodigo, BC000B10_n1177EsqDgiCnsWsvCodigo, BC000B10_A1366EsqDgiCnRWsvCodigo, BC000B10_n1366EsqDgiCnRWsvCodigo
				}
				, new Object[] {
				BC000B11_A184EsqCodigo
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				BC000B15_A515EsqWsvDescricao, BC000B15_n515EsqWsvDescricao, BC000B15_A1181EsqWsvDireccion, BC000B15_n1181EsqWsvDireccion
				}
				, new Object[] {
				BC000B16_A1178EsqDgiCnsWsvDescricao, BC000B16_n1178EsqDgiCnsWsvDescricao, BC000B16_A1182EsqDgiCnsWsvDireccion, BC000B16_n1182EsqDgiCnsWsvDireccion
				}
				, new Object[] {
				BC000B17_A516WsvAssAdminDescricao, BC000B17_n516WsvAssAdminDescricao
				}
				, new Object[] {
				BC000B18_A517WsvAssGestaoDescricao, BC000B18_n517WsvAssGestaoDescricao
				}
				, new Object[] {
				BC000B19_A518WsvAssFirmaDescricao, BC000B19_n518WsvAssFirmaDescricao
				}
				, new Object[] {
				BC000B20_A156EmpRuc
				}
				, new Object[] {
				BC000B21_A184EsqCodigo, BC000B21_A227CamCodigo
				}
				, new Object[] {
				BC000B22_A184EsqCodigo, BC000B22_A247EsqRegCodigo
				}
				, new Object[] {
				BC000B23_A184EsqCodigo, BC000B23_A187EsqVerCFE, BC000B23_A185EsqAtivoInativo, BC000B23_A450EsqDescricao, BC000B23_A497EsqAmbiente, BC000B23_A186EsqVerSobre, BC000B23_A188EsqVerConsulta, BC000B23_A189EsqVerReporte, BC000B23_A559EsqVerAnulacao, BC000B23_A190EsqArquivoSobre,
				BC000B23_A191EsqArquivoReporte, BC000B23_A192EsqArquivoCFE, BC000B23_A489EsqArquivoCAE, BC000B23_A558EsqArquivoAnulacao, BC000B23_A826EsqArquivoAceitacao, BC000B23_A515EsqWsvDescricao, BC000B23_n515EsqWsvDescricao, BC000B23_A1181EsqWsvDireccion, BC000B23_n1181EsqWsvDireccion, BC000B23_A1178EsqDgiCnsWsvDescricao,
				BC000B23_n1178EsqDgiCnsWsvDescricao, BC000B23_A1182EsqDgiCnsWsvDireccion, BC000B23_n1182EsqDgiCnsWsvDireccion, BC000B23_A516WsvAssAdminDescricao, BC000B23_n516WsvAssAdminDescricao, BC000B23_A517WsvAssGestaoDescricao, BC000B23_n517WsvAssGestaoDescricao, BC000B23_A518WsvAssFirmaDescricao, BC000B23_n518WsvAssFirmaDescricao, BC000B23_A250EsqWsvCodigo,
				BC000B23_A465WsvAssAdmin, BC000B23_n465WsvAssAdmin, BC000B23_A466WsvAssGestao, BC000B23_n466WsvAssGestao, BC000B23_A467WsvAssFirma, BC000B23_n467WsvAssFirma, BC000B23_A1177EsqDgiCnsWsvCodigo, BC000B23_n1177EsqDgiCnsWsvCodigo, BC000B23_A1366EsqDgiCnRWsvCodigo, BC000B23_n1366EsqDgiCnRWsvCodigo
				}
			}
			);
			// Sets AV19Pgmname again after the data store is built; INITTRN and standaloneNotModal
			// then finish the setup.
			AV19Pgmname = "TNUC008_BC";
			INITTRN();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Explicit IGxSilentTrn implementation, so code holding the interface reads and replaces
		/// the same context field the class uses.
		/// </summary>
		GeneXus.Application.IGxContext IGxSilentTrn.context
		{
			get {
				return this.context;
			}
			set {
				context = (GeneXus.Application.IGxContext)value;
			}
		}

		/// <summary>
		/// Set to 1 by the public write calls and by CONFIRM_0B0 when validation passes;
		/// insert_Check and Check reset it to 0.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Holds 0 or 1. Each step checks it and skips its work once it is 1, and the public calls
		/// reset it at their start.
		/// </summary>
		private short AnyError ;
		/// <summary>
		/// Set to 1 by SaveImpl and to 3 by Check.
		/// </summary>
		private short nKeyPressed ;
		private short GX_JID ;
		private short Z497EsqAmbiente ;
		private short A497EsqAmbiente ;
		/// <summary>
		/// Holds 1 when the last probe or read found the row and 0 otherwise; written by
		/// GetKey0B26, getByPrimaryKey, Load0B26 and the scan methods.
		/// </summary>
		private short RcdFound26 ;
		private short O497EsqAmbiente ;
		/// <summary>
		/// Handshake between EndLevel0B26, which sets it to 1 on success, and AfterTrn, which
		/// clears it.
		/// </summary>
		private int trnEnded ;
		/// <summary>
		/// The key the SDT or the database last reported; SaveImpl and Check compare it with
		/// A184EsqCodigo to detect an edited key.
		/// </summary>
		private long Z184EsqCodigo ;
		private long A184EsqCodigo ;
		private long Z250EsqWsvCodigo ;
		private long A250EsqWsvCodigo ;
		private long Z465WsvAssAdmin ;
		private long A465WsvAssAdmin ;
		private long Z466WsvAssGestao ;
		private long A466WsvAssGestao ;
		private long Z467WsvAssFirma ;
		private long A467WsvAssFirma ;
		private long Z1177EsqDgiCnsWsvCodigo ;
		private long A1177EsqDgiCnsWsvCodigo ;
		private long Z1366EsqDgiCnRWsvCodigo ;
		private long A1366EsqDgiCnRWsvCodigo ;
		/// <summary>
		/// Old values of the related codes, compared in BeforeUpdate0B26 to decide whether to log a
		/// change.
		/// </summary>
		private long O250EsqWsvCodigo ;
		private long O465WsvAssAdmin ;
		private long O466WsvAssGestao ;
		private long O467WsvAssFirma ;
		private decimal Z187EsqVerCFE ;
		private decimal A187EsqVerCFE ;
		private decimal Z186EsqVerSobre ;
		private decimal A186EsqVerSobre ;
		private decimal Z188EsqVerConsulta ;
		private decimal A188EsqVerConsulta ;
		private decimal Z189EsqVerReporte ;
		private decimal A189EsqVerReporte ;
		private decimal Z559EsqVerAnulacao ;
		private decimal A559EsqVerAnulacao ;
		/// <summary>
		/// AV14 to AV17 copy the O version fields and supply the "from" value in BeforeUpdate0B26's
		/// version messages.
		/// </summary>
		private decimal AV14OldEsqVerSobre ;
		private decimal O186EsqVerSobre ;
		private decimal AV15OldEsqVerCFE ;
		private decimal O187EsqVerCFE ;
		private decimal AV16OldEsqVerConsulta ;
		private decimal O188EsqVerConsulta ;
		private decimal AV17OldEsqVerReporte ;
		private decimal O189EsqVerReporte ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Current operation mode: INS, UPD, DLT or DSP in this class, mirrored to the SDT by
		/// VarsToRow26 and SetMode.
		/// </summary>
		private string Gx_mode ;
		private string AV19Pgmname ;
		/// <summary>
		/// Holds Gx_mode while a method runs under DSP or a forced DLT, so the mode can be restored
		/// afterwards.
		/// </summary>
		private string sMode26 ;
		/// <summary>
		/// Null flags paired with the optional fields. They are sent to the write and lookup
		/// cursors ahead of each code and round-tripped through the SDT's _N properties.
		/// </summary>
		private bool n515EsqWsvDescricao ;
		private bool n1181EsqWsvDireccion ;
		private bool n1178EsqDgiCnsWsvDescricao ;
		private bool n1182EsqDgiCnsWsvDireccion ;
		private bool n516WsvAssAdminDescricao ;
		private bool n517WsvAssGestaoDescricao ;
		private bool n518WsvAssFirmaDescricao ;
		private bool n465WsvAssAdmin ;
		private bool n466WsvAssGestao ;
		private bool n467WsvAssFirma ;
		private bool n1177EsqDgiCnsWsvCodigo ;
		private bool n1366EsqDgiCnRWsvCodigo ;
		/// <summary>
		/// Carries a detected mismatch between the chained conditions in
		/// CheckOptimisticConcurrency0B26; reset to false at each check.
		/// </summary>
		private bool Gx_longc ;
		private string Z185EsqAtivoInativo ;
		private string A185EsqAtivoInativo ;
		private string Z450EsqDescricao ;
		private string A450EsqDescricao ;
		private string Z190EsqArquivoSobre ;
		private string A190EsqArquivoSobre ;
		private string Z191EsqArquivoReporte ;
		private string A191EsqArquivoReporte ;
		private string Z192EsqArquivoCFE ;
		private string A192EsqArquivoCFE ;
		private string Z489EsqArquivoCAE ;
		private string A489EsqArquivoCAE ;
		private string Z558EsqArquivoAnulacao ;
		private string A558EsqArquivoAnulacao ;
		private string Z826EsqArquivoAceitacao ;
		private string A826EsqArquivoAceitacao ;
		private string Z515EsqWsvDescricao ;
		private string A515EsqWsvDescricao ;
		private string Z1181EsqWsvDireccion ;
		private string A1181EsqWsvDireccion ;
		private string Z516WsvAssAdminDescricao ;
		private string A516WsvAssAdminDescricao ;
		private string Z517WsvAssGestaoDescricao ;
		private string A517WsvAssGestaoDescricao ;
		private string Z518WsvAssFirmaDescricao ;
		private string A518WsvAssFirmaDescricao ;
		private string Z1178EsqDgiCnsWsvDescricao ;
		private string A1178EsqDgiCnsWsvDescricao ;
		private string Z1182EsqDgiCnsWsvDireccion ;
		private string A1182EsqDgiCnsWsvDireccion ;
		private string O185EsqAtivoInativo ;
		private string O450EsqDescricao ;
		private string O190EsqArquivoSobre ;
		private string O191EsqArquivoReporte ;
		private string O192EsqArquivoCFE ;
		private string O489EsqArquivoCAE ;
		/// <summary>
		/// SDT bound through SetSDT; every public call reads from it and writes back to it.
		/// </summary>
		private SdtTNUC008 bcTNUC008 ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider built in initialize; cursor numbers index the buffer table given there.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element result buffers for cursor 8 (BC000B10), read at [0] after execute.
		/// </summary>
		private long[] BC000B10_A184EsqCodigo ;
		private decimal[] BC000B10_A187EsqVerCFE ;
		private string[] BC000B10_A185EsqAtivoInativo ;
		private string[] BC000B10_A450EsqDescricao ;
		private short[] BC000B10_A497EsqAmbiente ;
		private decimal[] BC000B10_A186EsqVerSobre ;
		private decimal[] BC000B10_A188EsqVerConsulta ;
		private decimal[] BC000B10_A189EsqVerReporte ;
		private decimal[] BC000B10_A559EsqVerAnulacao ;
		private string[] BC000B10_A190EsqArquivoSobre ;
		private string[] BC000B10_A191EsqArquivoReporte ;
		private string[] BC000B10_A192EsqArquivoCFE ;
		private string[] BC000B10_A489EsqArquivoCAE ;
		private string[] BC000B10_A558EsqArquivoAnulacao ;
		private string[] BC000B10_A826EsqArquivoAceitacao ;
		private string[] BC000B10_A515EsqWsvDescricao ;
		private bool[] BC000B10_n515EsqWsvDescricao ;
		private string[] BC000B10_A1181EsqWsvDireccion ;
		private bool[] BC000B10_n1181EsqWsvDireccion ;
		private string[] BC000B10_A1178EsqDgiCnsWsvDescricao ;
		private bool[] BC000B10_n1178EsqDgiCnsWsvDescricao ;
		private string[] BC000B10_A1182EsqDgiCnsWsvDireccion ;
		private bool[] BC000B10_n1182EsqDgiCnsWsvDireccion ;
		private string[] BC000B10_A516WsvAssAdminDescricao ;
		private bool[] BC000B10_n516WsvAssAdminDescricao ;
		private string[] BC000B10_A517WsvAssGestaoDescricao ;
		private bool[] BC000B10_n517WsvAssGestaoDescricao ;
		private string[] BC000B10_A518WsvAssFirmaDescricao ;
		private bool[] BC000B10_n518WsvAssFirmaDescricao ;
		private long[] BC000B10_A250EsqWsvCodigo ;
		private long[] BC000B10_A465WsvAssAdmin ;
		private bool[] BC000B10_n465WsvAssAdmin ;
		private long[] BC000B10_A466WsvAssGestao ;
		private bool[] BC000B10_n466WsvAssGestao ;
		private long[] BC000B10_A467WsvAssFirma ;
		private bool[] BC000B10_n467WsvAssFirma ;
		private long[] BC000B10_A1177EsqDgiCnsWsvCodigo ;
		private bool[] BC000B10_n1177EsqDgiCnsWsvCodigo ;
		private long[] BC000B10_A1366EsqDgiCnRWsvCodigo ;
		private bool[] BC000B10_n1366EsqDgiCnRWsvCodigo ;
		private string[] BC000B4_A515EsqWsvDescricao ;
		private bool[] BC000B4_n515EsqWsvDescricao ;
		private string[] BC000B4_A1181EsqWsvDireccion ;
		private bool[] BC000B4_n1181EsqWsvDireccion ;
		private string[] BC000B8_A1178EsqDgiCnsWsvDescricao ;
		private bool[] BC000B8_n1178EsqDgiCnsWsvDescricao ;
		private string[] BC000B8_A1182EsqDgiCnsWsvDireccion ;
		private bool[] BC000B8_n1182EsqDgiCnsWsvDireccion ;
		private string[] BC000B5_A516WsvAssAdminDescricao ;
		private bool[] BC000B5_n516WsvAssAdminDescricao ;
		private string[] BC000B6_A517WsvAssGestaoDescricao ;
		private bool[] BC000B6_n517WsvAssGestaoDescricao ;
		private string[] BC000B7_A518WsvAssFirmaDescricao ;
		private bool[] BC000B7_n518WsvAssFirmaDescricao ;
		private long[] BC000B9_A1366EsqDgiCnRWsvCodigo ;
		private bool[] BC000B9_n1366EsqDgiCnRWsvCodigo ;
		private long[] BC000B11_A184EsqCodigo ;
		private long[] BC000B3_A184EsqCodigo ;
		private decimal[] BC000B3_A187EsqVerCFE ;
		private string[] BC000B3_A185EsqAtivoInativo ;
		private string[] BC000B3_A450EsqDescricao ;
		private short[] BC000B3_A497EsqAmbiente ;
		private decimal[] BC000B3_A186EsqVerSobre ;
		private decimal[] BC000B3_A188EsqVerConsulta ;
		private decimal[] BC000B3_A189EsqVerReporte ;
		private decimal[] BC000B3_A559EsqVerAnulacao ;
		private string[] BC000B3_A190EsqArquivoSobre ;
		private string[] BC000B3_A191EsqArquivoReporte ;
		private string[] BC000B3_A192EsqArquivoCFE ;
		private string[] BC000B3_A489EsqArquivoCAE ;
		private string[] BC000B3_A558EsqArquivoAnulacao ;
		private string[] BC000B3_A826EsqArquivoAceitacao ;
		private long[] BC000B3_A250EsqWsvCodigo ;
		private long[] BC000B3_A465WsvAssAdmin ;
		private bool[] BC000B3_n465WsvAssAdmin ;
		private long[] BC000B3_A466WsvAssGestao ;
		private bool[] BC000B3_n466WsvAssGestao ;
		private long[] BC000B3_A467WsvAssFirma ;
		private bool[] BC000B3_n467WsvAssFirma ;
		private long[] BC000B3_A1177EsqDgiCnsWsvCodigo ;
		private bool[] BC000B3_n1177EsqDgiCnsWsvCodigo ;
		private long[] BC000B3_A1366EsqDgiCnRWsvCodigo ;
		private bool[] BC000B3_n1366EsqDgiCnRWsvCodigo ;
		private long[] BC000B2_A184EsqCodigo ;
		private decimal[] BC000B2_A187EsqVerCFE ;
		private string[] BC000B2_A185EsqAtivoInativo ;
		private string[] BC000B2_A450EsqDescricao ;
		private short[] BC000B2_A497EsqAmbiente ;
		private decimal[] BC000B2_A186EsqVerSobre ;
		private decimal[] BC000B2_A188EsqVerConsulta ;
		private decimal[] BC000B2_A189EsqVerReporte ;
		private decimal[] BC000B2_A559EsqVerAnulacao ;
		private string[] BC000B2_A190EsqArquivoSobre ;
		private string[] BC000B2_A191EsqArquivoReporte ;
		private string[] BC000B2_A192EsqArquivoCFE ;
		private string[] BC000B2_A489EsqArquivoCAE ;
		private string[] BC000B2_A558EsqArquivoAnulacao ;
		private string[] BC000B2_A826EsqArquivoAceitacao ;
		private long[] BC000B2_A250EsqWsvCodigo ;
		private long[] BC000B2_A465WsvAssAdmin ;
		private bool[] BC000B2_n465WsvAssAdmin ;
		private long[] BC000B2_A466WsvAssGestao ;
		private bool[] BC000B2_n466WsvAssGestao ;
		private long[] BC000B2_A467WsvAssFirma ;
		private bool[] BC000B2_n467WsvAssFirma ;
		private long[] BC000B2_A1177EsqDgiCnsWsvCodigo ;
		private bool[] BC000B2_n1177EsqDgiCnsWsvCodigo ;
		private long[] BC000B2_A1366EsqDgiCnRWsvCodigo ;
		private bool[] BC000B2_n1366EsqDgiCnRWsvCodigo ;
		private string[] BC000B15_A515EsqWsvDescricao ;
		private bool[] BC000B15_n515EsqWsvDescricao ;
		private string[] BC000B15_A1181EsqWsvDireccion ;
		private bool[] BC000B15_n1181EsqWsvDireccion ;
		private string[] BC000B16_A1178EsqDgiCnsWsvDescricao ;
		private bool[] BC000B16_n1178EsqDgiCnsWsvDescricao ;
		private string[] BC000B16_A1182EsqDgiCnsWsvDireccion ;
		private bool[] BC000B16_n1182EsqDgiCnsWsvDireccion ;
		private string[] BC000B17_A516WsvAssAdminDescricao ;
		private bool[] BC000B17_n516WsvAssAdminDescricao ;
		private string[] BC000B18_A517WsvAssGestaoDescricao ;
		private bool[] BC000B18_n517WsvAssGestaoDescricao ;
		private string[] BC000B19_A518WsvAssFirmaDescricao ;
		private bool[] BC000B19_n518WsvAssFirmaDescricao ;
		private string[] BC000B20_A156EmpRuc ;
		private long[] BC000B21_A184EsqCodigo ;
		private long[] BC000B21_A227CamCodigo ;
		private long[] BC000B22_A184EsqCodigo ;
		private long[] BC000B22_A247EsqRegCodigo ;
		private long[] BC000B23_A184EsqCodigo ;
		private decimal[] BC000B23_A187EsqVerCFE ;
		private string[] BC000B23_A185EsqAtivoInativo ;
		private string[] BC000B23_A450EsqDescricao ;
		private short[] BC000B23_A497EsqAmbiente ;
		private decimal[] BC000B23_A186EsqVerSobre ;
		private decimal[] BC000B23_A188EsqVerConsulta ;
		private decimal[] BC000B23_A189EsqVerReporte ;
		private decimal[] BC000B23_A559EsqVerAnulacao ;
		private string[] BC000B23_A190EsqArquivoSobre ;
		private string[] BC000B23_A191EsqArquivoReporte ;
		private string[] BC000B23_A192EsqArquivoCFE ;
		private string[] BC000B23_A489EsqArquivoCAE ;
		private string[] BC000B23_A558EsqArquivoAnulacao ;
		private string[] BC000B23_A826EsqArquivoAceitacao ;
		private string[] BC000B23_A515EsqWsvDescricao ;
		private bool[] BC000B23_n515EsqWsvDescricao ;
		private string[] BC000B23_A1181EsqWsvDireccion ;
		private bool[] BC000B23_n1181EsqWsvDireccion ;
		private string[] BC000B23_A1178EsqDgiCnsWsvDescricao ;
		private bool[] BC000B23_n1178EsqDgiCnsWsvDescricao ;
		private string[] BC000B23_A1182EsqDgiCnsWsvDireccion ;
		private bool[] BC000B23_n1182EsqDgiCnsWsvDireccion ;
		private string[] BC000B23_A516WsvAssAdminDescricao ;
		private bool[] BC000B23_n516WsvAssAdminDescricao ;
		private string[] BC000B23_A517WsvAssGestaoDescricao ;
		private bool[] BC000B23_n517WsvAssGestaoDescricao ;
		private string[] BC000B23_A518WsvAssFirmaDescricao ;
		private bool[] BC000B23_n518WsvAssFirmaDescricao ;
		private long[] BC000B23_A250EsqWsvCodigo ;
		private long[] BC000B23_A465WsvAssAdmin ;
		private bool[] BC000B23_n465WsvAssAdmin ;
		private long[] BC000B23_A466WsvAssGestao ;
		private bool[] BC000B23_n466WsvAssGestao ;
		private long[] BC000B23_A467WsvAssFirma ;
		private bool[] BC000B23_n467WsvAssFirma ;
		private long[] BC000B23_A1177EsqDgiCnsWsvCodigo ;
		private bool[] BC000B23_n1177EsqDgiCnsWsvCodigo ;
		private long[] BC000B23_A1366EsqDgiCnRWsvCodigo ;
		private bool[] BC000B23_n1366EsqDgiCnRWsvCodigo ;
		/// <summary>
		/// The caller's message list, parked while a public call runs and restored at its end.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		/// <summary>
		/// Receives this transaction's messages and is returned by GetMessages.
		/// </summary>
		private GeneXus.Application.msglist LclMsgLst ;
	}
}
