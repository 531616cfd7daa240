/*
 * Loads, validates and navigates records of a table keyed by the pair A257RecCodigo and
 * A258RecRUC, for a web form built on GXDataArea. Each database access runs a numbered pr_default
 * cursor, checks its status and then closes it; status 101 means the cursor has no row.
 * getByPrimaryKey reads the row into the A-fields, keeps its key in Z257RecCodigo and Z258RecRUC,
 * and runs Load0K300 and OnLoadActions0K300 under a temporary "DSP" mode. CheckExtendedTable0K300
 * validates fields and looks up two web-service descriptions. btn_enter and btn_delete compare the
 * current key with the kept one to choose insert, update, delete or an error, and every failure
 * goes to GX_msglist with AnyError set to 1.
 */
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class tnuc016 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the key lookup again through cursor 4 to fill the non-key fields, including the two
		/// description fields that getByPrimaryKey does not read, and sends the displayed ones to
		/// the client with AssignAttri. OnLoadActions0K300 runs whether or not a row came back, so
		/// the display rules are applied even on a miss.
		/// </summary>
		protected void Load0K300( )
		{
			/* Using cursor T000K6 */
			pr_default.execute(4, new Object[] {A257RecCodigo, A258RecRUC});
			// Any status other than 101 means a row was found, and index 0 of each T000K6 array
			// holds its columns.
			if ( (pr_default.getStatus(4) != 101) )
			{
				RcdFound300 = 1;
				A264RecTipoLayout = T000K6_A264RecTipoLayout[0];
				A269WsvAcuseEnvioDescricao = T000K6_A269WsvAcuseEnvioDescricao[0];
				A261WsvAcuseEnvioMetodo = T000K6_A261WsvAcuseEnvioMetodo[0];
				// Each n-prefixed flag is copied together with its value and carries the column's
				// null marker, so new columns need both assignments.
				n261WsvAcuseEnvioMetodo = T000K6_n261WsvAcuseEnvioMetodo[0];
				A270WsvAceitacaoCFEDescricao = T000K6_A270WsvAceitacaoCFEDescricao[0];
				A263WsvAceitacaoCFEMetodo = T000K6_A263WsvAceitacaoCFEMetodo[0];
				n263WsvAceitacaoCFEMetodo = T000K6_n263WsvAceitacaoCFEMetodo[0];
				A265RecAtivo = T000K6_A265RecAtivo[0];
				AssignAttri("", false, "A265RecAtivo", A265RecAtivo);
				A494RecVerAcuse = T000K6_A494RecVerAcuse[0];
				n494RecVerAcuse = T000K6_n494RecVerAcuse[0];
				A495RecVerAceptacion = T000K6_A495RecVerAceptacion[0];
				n495RecVerAceptacion = T000K6_n495RecVerAceptacion[0];
				A557RecVerAcuseAnulacao = T000K6_A557RecVerAcuseAnulacao[0];
				n557RecVerAcuseAnulacao = T000K6_n557RecVerAcuseAnulacao[0];
				A973RecRazSocial = T000K6_A973RecRazSocial[0];
				n973RecRazSocial = T000K6_n973RecRazSocial[0];
				AssignAttri("", false, "A973RecRazSocial", A973RecRazSocial);
				A972RecEmail = T000K6_A972RecEmail[0];
				n972RecEmail = T000K6_n972RecEmail[0];
				AssignAttri("", false, "A972RecEmail", A972RecEmail);
				A1179RecFchInicio = T000K6_A1179RecFchInicio[0];
				n1179RecFchInicio = T000K6_n1179RecFchInicio[0];
				// The start date goes to the client with a four-digit-year mask, while the two end
				// dates below use a two-digit-year mask.
				AssignAttri("", false, "A1179RecFchInicio", context.localUtil.Format(A1179RecFchInicio, "99/99/9999"));
				A2065RecFchFinTransicion = T000K6_A2065RecFchFinTransicion[0];
				n2065RecFchFinTransicion = T000K6_n2065RecFchFinTransicion[0];
				AssignAttri("", false, "A2065RecFchFinTransicion", context.localUtil.Format(A2065RecFchFinTransicion, "99/99/99"));
				A1593RecFchFin = T000K6_A1593RecFchFin[0];
				n1593RecFchFin = T000K6_n1593RecFchFin[0];
				AssignAttri("", false, "A1593RecFchFin", context.localUtil.Format(A1593RecFchFin, "99/99/99"));
				A1596RecDatHorActualizacionCorreo = T000K6_A1596RecDatHorActualizacionCorreo[0];
				n1596RecDatHorActualizacionCorreo = T000K6_n1596RecDatHorActualizacionCorreo[0];
				AssignAttri("", false, "A1596RecDatHorActualizacionCorreo", context.localUtil.TToC( A1596RecDatHorActualizacionCorreo, 8, 5, 0, 3, "/", ":", " "));
				A2316RecWsvURL = T000K6_A2316RecWsvURL[0];
				n2316RecWsvURL = T000K6_n2316RecWsvURL[0];
				AssignAttri("", false, "A2316RecWsvURL", A2316RecWsvURL);
				A2317RecRespTecEmail = T000K6_A2317RecRespTecEmail[0];
				n2317RecRespTecEmail = T000K6_n2317RecRespTecEmail[0];
				AssignAttri("", false, "A2317RecRespTecEmail", A2317RecRespTecEmail);
				A260WsvAcuseEnvio = T000K6_A260WsvAcuseEnvio[0];
				n260WsvAcuseEnvio = T000K6_n260WsvAcuseEnvio[0];
				A262WsvAceitacaoCFE = T000K6_A262WsvAceitacaoCFE[0];
				n262WsvAceitacaoCFE = T000K6_n262WsvAceitacaoCFE[0];
				ZM0K300( -19) ;
			}
			// Cursor 4 is closed before OnLoadActions0K300 runs, on both the found and the
			// not-found path.
			pr_default.close(4);
			OnLoadActions0K300 ();
		}

		/// <summary>
		/// Applies display rules after a load. In insert mode it moves focus to the RUC field and
		/// sends its value again, then sets the program name. Each optional date field is hidden
		/// together with its label when the date is DateTime.MinValue or flagged null. This method
		/// only ever sets Visible to 0, and nothing here turns a control back on.
		/// </summary>
		protected void OnLoadActions0K300( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				GX_FocusControl = edtRecRUC_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				context.DoAjaxSetFocus(GX_FocusControl);
				AssignAttri("", false, "A258RecRUC", A258RecRUC);
			}
			// AV27Pgmname is reset to the fixed program name on every call and also sent to the
			// client.
			AV27Pgmname = "TNUC016";
			AssignAttri("", false, "AV27Pgmname", AV27Pgmname);
			if ( (DateTime.MinValue==A2065RecFchFinTransicion) || (T000K3_n2065RecFchFinTransicion[0]) )
			{
				lblTxbrecfchfintransicion_Visible = 0;
				// The visibility number is sent as text through LTrimStr with width 5 and no
				// decimals, so 0 goes out as "0".
				AssignProp("", false, lblTxbrecfchfintransicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrecfchfintransicion_Visible), 5, 0), true);
			}
			if ( (DateTime.MinValue==A2065RecFchFinTransicion) || (T000K3_n2065RecFchFinTransicion[0]) )
			{
				edtRecFchFinTransicion_Visible = 0;
				AssignProp("", false, edtRecFchFinTransicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtRecFchFinTransicion_Visible), 5, 0), true);
			}
			if ( (DateTime.MinValue==A1593RecFchFin) || (T000K3_n1593RecFchFin[0]) )
			{
				edtRecFchFin_Visible = 0;
				AssignProp("", false, edtRecFchFin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtRecFchFin_Visible), 5, 0), true);
			}
			if ( (DateTime.MinValue==A1593RecFchFin) || (T000K3_n1593RecFchFin[0]) )
			{
				lblTxbrecfchfin_Visible = 0;
				AssignProp("", false, lblTxbrecfchfin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrecfchfin_Visible), 5, 0), true);
			}
			if ( (DateTime.MinValue==A1596RecDatHorActualizacionCorreo) || (T000K3_n1596RecDatHorActualizacionCorreo[0]) )
			{
				edtRecDatHorActualizacionCorreo_Visible = 0;
				AssignProp("", false, edtRecDatHorActualizacionCorreo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtRecDatHorActualizacionCorreo_Visible), 5, 0), true);
			}
			if ( (DateTime.MinValue==A1596RecDatHorActualizacionCorreo) || (T000K3_n1596RecDatHorActualizacionCorreo[0]) )
			{
				lblTxbrecdathoractualizacioncorreo_Visible = 0;
				AssignProp("", false, lblTxbrecdathoractualizacioncorreo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrecdathoractualizacioncorreo_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Validates a record before it is saved. It sets Gx_BScreen to 1, runs standaloneModal,
		/// and repeats the insert-mode focus and program-name setup. It then checks each field and
		/// finally looks up the two referenced web-service rows. A failed check adds a message
		/// tagged with the field, sets AnyError to 1 and moves focus, but checking goes on, so
		/// every problem is reported in one pass.
		/// </summary>
		protected void CheckExtendedTable0K300( )
		{
			Gx_BScreen = 1;
			standaloneModal( ) ;
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				GX_FocusControl = edtRecRUC_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				context.DoAjaxSetFocus(GX_FocusControl);
				AssignAttri("", false, "A258RecRUC", A258RecRUC);
			}
			AV27Pgmname = "TNUC016";
			AssignAttri("", false, "AV27Pgmname", AV27Pgmname);
			// The active flag accepts exactly "S" or "N"; any other value adds the OutOfRange
			// message.
			if ( ! ( ( StringUtil.StrCmp(A265RecAtivo, "S") == 0 ) || ( StringUtil.StrCmp(A265RecAtivo, "N") == 0 ) ) )
			{
				GX_msglist.addItem("Campo Ativo fuera de rango", "OutOfRange", 1, "RECATIVO");
				AnyError = 1;
				GX_FocusControl = cmbRecAtivo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( GxRegex.IsMatch(A972RecEmail,"^(([a-zA-Z0-9.!#$%&'*+/=?^_{|}~-]+@[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?(?:\\.[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?)*)(\\s*(;)\\s*|\\s*$))*$") || String.IsNullOrEmpty(StringUtil.RTrim( A972RecEmail)) ) )
			{
				GX_msglist.addItem("El valor de E-mail del receptor no coincide con el patrón especificado", "OutOfRange", 1, "RECEMAIL");
				AnyError = 1;
				GX_FocusControl = edtRecEmail_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// A date is valid when it equals DateTime.MinValue or, with the time part dropped,
			// falls on or after 1 Jan 1753. For example, 31 Dec 1752 fails and 1 Jan 1753 passes;
			// the two end dates below use the same rule.
			if ( ! ( (DateTime.MinValue==A1179RecFchInicio) || ( DateTimeUtil.ResetTime ( A1179RecFchInicio ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha de inicio en producción fuera de rango", "OutOfRange", 1, "RECFCHINICIO");
				AnyError = 1;
				GX_FocusControl = edtRecFchInicio_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A2065RecFchFinTransicion) || ( DateTimeUtil.ResetTime ( A2065RecFchFinTransicion ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha fin del periodo de transición fuera de rango", "OutOfRange", 1, "RECFCHFINTRANSICION");
				AnyError = 1;
				GX_FocusControl = edtRecFchFinTransicion_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The same hide rules as in OnLoadActions0K300 run here, so a date that is empty or
			// flagged null also hides its field and label during validation.
			if ( (DateTime.MinValue==A2065RecFchFinTransicion) || (T000K3_n2065RecFchFinTransicion[0]) )
			{
				lblTxbrecfchfintransicion_Visible = 0;
				AssignProp("", false, lblTxbrecfchfintransicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrecfchfintransicion_Visible), 5, 0), true);
			}
			if ( (DateTime.MinValue==A2065RecFchFinTransicion) || (T000K3_n2065RecFchFinTransicion[0]) )
			{
				edtRecFchFinTransicion_Visible = 0;
				AssignProp("", false, edtRecFchFinTransicion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtRecFchFinTransicion_Visible), 5, 0), true);
			}
			if ( ! ( (DateTime.MinValue==A1593RecFchFin) || ( DateTimeUtil.ResetTime ( A1593RecFchFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Fecha fin de producción (Cuando empresa cerra) fuera de rango", "OutOfRange", 1, "RECFCHFIN");
				AnyError = 1;
				GX_FocusControl = edtRecFchFin_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (DateTime.MinValue==A1593RecFchFin) || (T000K3_n1593RecFchFin[0]) )
			{
				edtRecFchFin_Visible = 0;
				AssignProp("", false, edtRecFchFin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtRecFchFin_Visible), 5, 0), true);
			}
			if ( (DateTime.MinValue==A1593RecFchFin) || (T000K3_n1593RecFchFin[0]) )
			{
				lblTxbrecfchfin_Visible = 0;
				AssignProp("", false, lblTxbrecfchfin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrecfchfin_Visible), 5, 0), true);
			}
			if ( (DateTime.MinValue==A1596RecDatHorActualizacionCorreo) || (T000K3_n1596RecDatHorActualizacionCorreo[0]) )
			{
				edtRecDatHorActualizacionCorreo_Visible = 0;
				AssignProp("", false, edtRecDatHorActualizacionCorreo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtRecDatHorActualizacionCorreo_Visible), 5, 0), true);
			}
			if ( (DateTime.MinValue==A1596RecDatHorActualizacionCorreo) || (T000K3_n1596RecDatHorActualizacionCorreo[0]) )
			{
				lblTxbrecdathoractualizacioncorreo_Visible = 0;
				AssignProp("", false, lblTxbrecdathoractualizacioncorreo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbrecdathoractualizacioncorreo_Visible), 5, 0), true);
			}
			/* Using cursor T000K4 */
			pr_default.execute(2, new Object[] {n260WsvAcuseEnvio, A260WsvAcuseEnvio});
			// A missing referenced row is an error only when the key is nonzero, so 0 means not
			// set and passes. For example, A260WsvAcuseEnvio = 0 with no row adds nothing, while 7
			// with no row adds ForeignKeyNotFound.
			if ( (pr_default.getStatus(2) == 101) )
			{
				if ( ! ( (0==A260WsvAcuseEnvio) ) )
				{
					GX_msglist.addItem("No existe 'Recebedores WS Acuse Envio  X  Web Services'.", "ForeignKeyNotFound", 1, "WSVACUSEENVIO");
					AnyError = 1;
				}
			}
			// The description is copied from the cursor result right after the existence check,
			// before cursor 2 is closed.
			A269WsvAcuseEnvioDescricao = T000K4_A269WsvAcuseEnvioDescricao[0];
			pr_default.close(2);
			/* Using cursor T000K5 */
			pr_default.execute(3, new Object[] {n262WsvAceitacaoCFE, A262WsvAceitacaoCFE});
			if ( (pr_default.getStatus(3) == 101) )
			{
				if ( ! ( (0==A262WsvAceitacaoCFE) ) )
				{
					GX_msglist.addItem("No existe 'Recebimento WS Aceitacao CFE x Web Services'.", "ForeignKeyNotFound", 1, "WSVACEITACAOCFE");
					AnyError = 1;
				}
			}
			A270WsvAceitacaoCFEDescricao = T000K5_A270WsvAceitacaoCFEDescricao[0];
			pr_default.close(3);
		}

		/// <summary>
		/// Closes cursors 2 and 3, the same pair that CheckExtendedTable0K300 opens.
		/// </summary>
		protected void CloseExtendedTableCursors0K300( )
		{
			pr_default.close(2);
			pr_default.close(3);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers an Ajax lookup for the acknowledgment-service description through cursor 5 and
		/// writes a JSON array after setting the headers. When a row is found with description "X",
		/// the output is [["X"]]. When no row exists, it is [["..."],101], where the trailing 101
		/// tells the caller the lookup missed. A nonzero key with no row also queues
		/// ForeignKeyNotFound.
		/// </summary>
		protected void gxLoad_20( long A260WsvAcuseEnvio )
		{
			/* Using cursor T000K7 */
			pr_default.execute(5, new Object[] {n260WsvAcuseEnvio, A260WsvAcuseEnvio});
			if ( (pr_default.getStatus(5) == 101) )
			{
				if ( ! ( (0==A260WsvAcuseEnvio) ) )
				{
					GX_msglist.addItem("No existe 'Recebedores WS Acuse Envio  X  Web Services'.", "ForeignKeyNotFound", 1, "WSVACUSEENVIO");
					AnyError = 1;
				}
			}
			A269WsvAcuseEnvioDescricao = T000K7_A269WsvAcuseEnvioDescricao[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")  ;
			AddString( "\"" + GXUtil.EncodeJSConstant( A269WsvAcuseEnvioDescricao)+"\"");
			AddString( "]")  ;
			if ( (pr_default.getStatus(5) == 101) )
			{
				AddString( ",")  ;
				AddString( "101")  ;
			}
			AddString( "]");
			pr_default.close(5);
		}

		/// <summary>
		/// Same as gxLoad_20, but for the acceptance-service description through cursor 6, with the
		/// same output shape and trailing 101 on a miss.
		/// </summary>
		protected void gxLoad_21( long A262WsvAceitacaoCFE )
		{
			/* Using cursor T000K8 */
			pr_default.execute(6, new Object[] {n262WsvAceitacaoCFE, A262WsvAceitacaoCFE});
			if ( (pr_default.getStatus(6) == 101) )
			{
				if ( ! ( (0==A262WsvAceitacaoCFE) ) )
				{
					GX_msglist.addItem("No existe 'Recebimento WS Aceitacao CFE x Web Services'.", "ForeignKeyNotFound", 1, "WSVACEITACAOCFE");
					AnyError = 1;
				}
			}
			A270WsvAceitacaoCFEDescricao = T000K8_A270WsvAceitacaoCFEDescricao[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[")  ;
			AddString( "\"" + GXUtil.EncodeJSConstant( A270WsvAceitacaoCFEDescricao)+"\"");
			AddString( "]")  ;
			if ( (pr_default.getStatus(6) == 101) )
			{
				AddString( ",")  ;
				AddString( "101")  ;
			}
			AddString( "]");
			pr_default.close(6);
		}

		/// <summary>
		/// Sets RcdFound300 to 1 when cursor 7 finds a row for the current key pair, and to 0
		/// otherwise, without loading any field. btn_enter uses it to choose between the found and
		/// not-found branches.
		/// </summary>
		protected void GetKey0K300( )
		{
			/* Using cursor T000K9 */
			pr_default.execute(7, new Object[] {A257RecCodigo, A258RecRUC});
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound300 = 1;
			}
			else
			{
				RcdFound300 = 0;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Reads the full row through cursor 1. A hit needs both a row and an exact match of both
		/// key parts, so a cursor that lands on a different key counts as a miss. On a hit, the key
		/// is kept in the Z fields and Load0K300 runs under "DSP" mode. If that load raises an
		/// error, the record is treated as not found and its non-key fields are cleared.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000K3 */
			pr_default.execute(1, new Object[] {A257RecCodigo, A258RecRUC});
			if ( (pr_default.getStatus(1) != 101) && ( T000K3_A257RecCodigo[0] == A257RecCodigo ) && ( StringUtil.StrCmp(T000K3_A258RecRUC[0], A258RecRUC) == 0 ) )
			{
				ZM0K300( 19) ;
				RcdFound300 = 1;
				A264RecTipoLayout = T000K3_A264RecTipoLayout[0];
				A261WsvAcuseEnvioMetodo = T000K3_A261WsvAcuseEnvioMetodo[0];
				n261WsvAcuseEnvioMetodo = T000K3_n261WsvAcuseEnvioMetodo[0];
				A263WsvAceitacaoCFEMetodo = T000K3_A263WsvAceitacaoCFEMetodo[0];
				n263WsvAceitacaoCFEMetodo = T000K3_n263WsvAceitacaoCFEMetodo[0];
				A265RecAtivo = T000K3_A265RecAtivo[0];
				AssignAttri("", false, "A265RecAtivo", A265RecAtivo);
				A494RecVerAcuse = T000K3_A494RecVerAcuse[0];
				n494RecVerAcuse = T000K3_n494RecVerAcuse[0];
				A495RecVerAceptacion = T000K3_A495RecVerAceptacion[0];
				n495RecVerAceptacion = T000K3_n495RecVerAceptacion[0];
				A557RecVerAcuseAnulacao = T000K3_A557RecVerAcuseAnulacao[0];
				n557RecVerAcuseAnulacao = T000K3_n557RecVerAcuseAnulacao[0];
				A973RecRazSocial = T000K3_A973RecRazSocial[0];
				n973RecRazSocial = T000K3_n973RecRazSocial[0];
				AssignAttri("", false, "A973RecRazSocial", A973RecRazSocial);
				A972RecEmail = T000K3_A972RecEmail[0];
				n972RecEmail = T000K3_n972RecEmail[0];
				AssignAttri("", false, "A972RecEmail", A972RecEmail);
				A1179RecFchInicio = T000K3_A1179RecFchInicio[0];
				n1179RecFchInicio = T000K3_n1179RecFchInicio[0];
				AssignAttri("", false, "A1179RecFchInicio", context.localUtil.Format(A1179RecFchInicio, "99/99/9999"));
				A2065RecFchFinTransicion = T000K3_A2065RecFchFinTransicion[0];
				n2065RecFchFinTransicion = T000K3_n2065RecFchFinTransicion[0];
				AssignAttri("", false, "A2065RecFchFinTransicion", context.localUtil.Format(A2065RecFchFinTransicion, "99/99/99"));
				A1593RecFchFin = T000K3_A1593RecFchFin[0];
				n1593RecFchFin = T000K3_n1593RecFchFin[0];
				AssignAttri("", false, "A1593RecFchFin", context.localUtil.Format(A1593RecFchFin, "99/99/99"));
				A1596RecDatHorActualizacionCorreo = T000K3_A1596RecDatHorActualizacionCorreo[0];
				n1596RecDatHorActualizacionCorreo = T000K3_n1596RecDatHorActualizacionCorreo[0];
				AssignAttri("", false, "A1596RecDatHorActualizacionCorreo", context.localUtil.TToC( A1596RecDatHorActualizacionCorreo, 8, 5, 0, 3, "/", ":", " "));
				A2316RecWsvURL = T000K3_A2316RecWsvURL[0];
				n2316RecWsvURL = T000K3_n2316RecWsvURL[0];
				AssignAttri("", false, "A2316RecWsvURL", A2316RecWsvURL);
				A2317RecRespTecEmail = T000K3_A2317RecRespTecEmail[0];
				n2317RecRespTecEmail = T000K3_n2317RecRespTecEmail[0];
				AssignAttri("", false, "A2317RecRespTecEmail", A2317RecRespTecEmail);
				A260WsvAcuseEnvio = T000K3_A260WsvAcuseEnvio[0];
				n260WsvAcuseEnvio = T000K3_n260WsvAcuseEnvio[0];
				A262WsvAceitacaoCFE = T000K3_A262WsvAceitacaoCFE[0];
				n262WsvAceitacaoCFE = T000K3_n262WsvAceitacaoCFE[0];
				// These Z values are the baseline that btn_enter and btn_delete compare with the
				// on-screen key to detect a key changed after loading.
				Z257RecCodigo = A257RecCodigo;
				Z258RecRUC = A258RecRUC;
				// The caller's mode is saved in sMode300 and must be restored afterwards, or the
				// form would stay in display mode.
				sMode300 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0K300( ) ;
				if ( AnyError == 1 )
				{
					RcdFound300 = 0;
					InitializeNonKey0K300( ) ;
				}
				Gx_mode = sMode300;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss, the non-key fields are cleared and standaloneModal runs under the
				// same temporary "DSP" mode before the previous mode is restored.
				RcdFound300 = 0;
				InitializeNonKey0K300( ) ;
				sMode300 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode300;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Checks existence and then loads. Both branches are empty, so the outcome comes only from
		/// getByPrimaryKey, which sets RcdFound300 again.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0K300( ) ;
			if ( RcdFound300 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the neighbouring record through cursor 8, starting from the current key. If
		/// there is none, RcdFound300 stays 0 and the key is left unchanged.
		/// </summary>
		protected void move_next( )
		{
			RcdFound300 = 0;
			/* Using cursor T000K10 */
			pr_default.execute(8, new Object[] {A257RecCodigo, A258RecRUC});
			if ( (pr_default.getStatus(8) != 101) )
			{
				// Rows that still carry the current key are skipped, so navigation never stops on
				// the record already shown.
				while ( (pr_default.getStatus(8) != 101) && ( T000K10_A257RecCodigo[0] == A257RecCodigo ) && ( StringUtil.StrCmp(T000K10_A258RecRUC[0], A258RecRUC) == 0 ) )
				{
					pr_default.readNext(8);
				}
				// After the skip, this check passes when the loop stopped on a row with another
				// key; that row's key becomes the current one and RcdFound300 is set.
				if ( (pr_default.getStatus(8) != 101) )
				{
					A257RecCodigo = T000K10_A257RecCodigo[0];
					A258RecRUC = T000K10_A258RecRUC[0];
					RcdFound300 = 1;
				}
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Mirror of move_next using cursor 9. It starts from the current key, skips rows equal to
		/// it, and adopts the next differing key found.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound300 = 0;
			/* Using cursor T000K11 */
			pr_default.execute(9, new Object[] {A257RecCodigo, A258RecRUC});
			if ( (pr_default.getStatus(9) != 101) )
			{
				while ( (pr_default.getStatus(9) != 101) && ( T000K11_A257RecCodigo[0] == A257RecCodigo ) && ( StringUtil.StrCmp(T000K11_A258RecRUC[0], A258RecRUC) == 0 ) )
				{
					pr_default.readNext(9);
				}
				// When the skip loop ends on a different key, that key becomes current and
				// RcdFound300 is set to 1.
				if ( (pr_default.getStatus(9) != 101) )
				{
					A257RecCodigo = T000K11_A257RecCodigo[0];
					A258RecRUC = T000K11_A258RecRUC[0];
					RcdFound300 = 1;
				}
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Handles the confirm action. In insert mode it always inserts. Otherwise, if the row
		/// exists, a key that differs from the loaded Z key is an error, delete mode deletes, and
		/// any other mode updates. If the row does not exist, a changed key inserts, an unchanged
		/// key in "UPD" mode reports the record as deleted, and other modes insert. For example,
		/// with Z key (5,"X") and on-screen key (6,"Y") that does not exist, the record is
		/// inserted.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey0K300( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edtRecFchInicio_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0K300( ) ;
				// After a failed insert, focus is cleared instead of being left on the start-date
				// field.
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound300 == 1 )
				{
					if ( ( A257RecCodigo != Z257RecCodigo ) || ( StringUtil.StrCmp(A258RecRUC, Z258RecRUC) != 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "RECCODIGO");
						AnyError = 1;
						GX_FocusControl = edtRecCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( )  )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtRecFchInicio_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update0K300( ) ;
						GX_FocusControl = edtRecFchInicio_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					if ( ( A257RecCodigo != Z257RecCodigo ) || ( StringUtil.StrCmp(A258RecRUC, Z258RecRUC) != 0 ) )
					{
						/* Insert record */
						GX_FocusControl = edtRecFchInicio_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0K300( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							// The key still matches what was loaded but the row is gone, so the
							// update cannot proceed.
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "RECCODIGO");
							AnyError = 1;
							GX_FocusControl = edtRecCodigo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							GX_FocusControl = edtRecFchInicio_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0K300( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			AfterTrn( ) ;
			// nUserReturn is set only when an insert, update or delete mode finished with no
			// error.
			if ( ( IsIns( ) || IsUpd( ) || IsDlt( ) ) && ( AnyError == 0 ) )
			{
				context.nUserReturn = 1;
			}
		}

		/// <summary>
		/// Deletes only when the on-screen key equals the key last loaded into the Z fields;
		/// otherwise it reports GXM_getbeforedlt and moves focus to the code field.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( A257RecCodigo != Z257RecCodigo ) || ( StringUtil.StrCmp(A258RecRUC, Z258RecRUC) != 0 ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "RECCODIGO");
				AnyError = 1;
				GX_FocusControl = edtRecCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtRecFchInicio_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
			}
		}

	}

}
