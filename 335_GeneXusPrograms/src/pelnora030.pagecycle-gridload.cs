/*
 * Part of the pelnora030 web panel that sets the start-up state of its controls, reads and checks
 * a posted form, and redraws the Grid1 grid. STRUP4M0 is the start-up path: it resets control
 * visibility and enablement through before_start_formulas, runs user event E164M2, and then either
 * reads the POST body into shared fields or runs dynload_actions. On POST it checks numeric fields
 * against their ranges and the date field for validity, and copies the text fields into the
 * AV28Empresa object. It then checks a hash of EmpCodigo and EmpRUC against the posted "hsh" value
 * and answers 403 if they do not match. RF4M2 sets up Grid1's properties around user events E174M2
 * and E184M2, and then WB4M0 writes the grid out.
 */
using GeneXus.Http.Client;
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Encryption;
using System.Web.UI;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class pelnora030 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Hides or disables a fixed set of controls and sends each change to the client with
		/// AssignProp; before_start_formulas repeats the same steps, so a change made here usually
		/// has to be made there too.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			AV123Pgmname = "PELNORA030";
			// Clears the error code on the shared context before any control state is set.
			context.Gx_err = 0;
			// Each pair of lines sets the server-side flag and then sends the same value to the
			// client as a left-trimmed string, so 0 goes out as "0".
			edtavEmpruc_Visible = 0;
			AssignProp("", false, edtavEmpruc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpruc_Visible), 5, 0), true);
			chkavIsonce.Visible = 0;
			AssignProp("", false, chkavIsonce_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsonce.Visible), 5, 0), true);
			lblJs_Visible = 0;
			AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
			lblJs2_Visible = 0;
			AssignProp("", false, lblJs2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs2_Visible), 5, 0), true);
			lblTopojs_Visible = 0;
			AssignProp("", false, lblTopojs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTopojs_Visible), 5, 0), true);
			bttDelcodigosuc_Visible = 0;
			AssignProp("", false, bttDelcodigosuc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttDelcodigosuc_Visible), 5, 0), true);
			edtavId_Visible = 0;
			AssignProp("", false, edtavId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavId_Visible), 5, 0), true);
			edtavSeq_Visible = 0;
			AssignProp("", false, edtavSeq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSeq_Visible), 5, 0), true);
			edtavGridempsucfechavigencia_Enabled = 1;
			edtavIsedit_Visible = 0;
			AssignProp("", false, edtavIsedit_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIsedit_Visible), 5, 0), true);
			edtavEmpcodigo_Enabled = 0;
			AssignProp("", false, edtavEmpcodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpcodigo_Enabled), 5, 0), true);
			edtavEmpwebcodigo_Enabled = 0;
			AssignProp("", false, edtavEmpwebcodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpwebcodigo_Enabled), 5, 0), true);
			edtavCtlempruc_Enabled = 0;
			AssignProp("", false, edtavCtlempruc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempruc_Enabled), 5, 0), true);
			edtavEmpsuccoddgi_Enabled = 0;
			AssignProp("", false, edtavEmpsuccoddgi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpsuccoddgi_Enabled), 5, 0), true);
			// These flags belong to grid-column and other controls and get no AssignProp call
			// here, so the change only takes effect when the page or grid is drawn again.
			edtavEmpsucsequencial_Enabled = 0;
			edtavDelcod_Enabled = 0;
			edtavEdit_Enabled = 0;
			edtavGridempcoddgisucursal_Enabled = 0;
			edtavGridempsucfechavigencia_Enabled = 0;
			edtavEmpruc_Enabled = 0;
			AssignProp("", false, edtavEmpruc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpruc_Enabled), 5, 0), true);
			chkavIsonce.Enabled = 0;
			AssignProp("", false, chkavIsonce_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsonce.Enabled), 5, 0), true);
		}

		/// <summary>
		/// Redraws Grid1. It runs user event E174M2 before the grid properties are set, and E184M2
		/// and WB4M0 after them, but only when the request is not being redirected and nUserReturn
		/// is not 1.
		/// </summary>
		protected void RF4M2( )
		{
			// In an AJAX call the container is reused, so its old rows are cleared first so they
			// are not sent a second time.
			if ( isAjaxCallMode( ) )
			{
				Grid1Container.ClearRows();
			}
			// wbStart and, later, wbEnd are set to 124, the same number used in the grid's index
			// and row-count names such as nGXsfl_124_idx.
			wbStart = 124;
			/* Execute user event: E174M2 */
			E174M2 ();
			// The row index starts at 1 and sGXsfl_124_idx holds it as a four-digit, zero-padded
			// string, so 1 becomes "0001".
			nGXsfl_124_idx = 1;
			sGXsfl_124_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_124_idx), 4, 0), 4, "0");
			SubsflControlProps_1242( ) ;
			bGXsfl_124_Refreshing = true;
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("CmpContext", "");
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			Grid1Container.AddObjectProperty("Class", "Grid tab_master");
			Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
			// subGrid1_fnc_Recordsperpage always returns -1, so the page size assigned here is -1.
			Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
			if ( subGrid1_Islastpage != 0 )
			{
				// Both helpers return -1, so the first record on the last page works out to -1 -
				// (-1) = 0. It is written to a hidden field and to the container so the client
				// gets the same value.
				GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordcount( )-subGrid1_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
				Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
			}
			// The flag is true only while fix_multi_value_controls runs, and is reset straight
			// after.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// Nothing more is drawn when a redirect is pending or nUserReturn is 1, so E184M2 and
			// WB4M0 are skipped in those cases.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_1242( ) ;
				/* Execute user event: E184M2 */
				E184M2 ();
				wbEnd = 124;
				WB4M0( ) ;
			}
			// The refreshing flag is left true whichever branch above was taken.
			bGXsfl_124_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes4M2( )
		{
		}

		/// <summary>
		/// Only loads the site key into the shared GXKey field; the row index passed in is not
		/// read.
		/// </summary>
		protected void CheckSecurityRow4M124( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( ) ;
		}

		/// <summary>
		/// Each of these four paging helpers returns the constant -1, whatever the grid holds;
		/// RF4M2 relies on that for the page size and the first-record number.
		/// </summary>
		protected int subGrid1_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrid1_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrid1_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrid1_fnc_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Sets the same values as initialize_formulas; STRUP4M0 calls it first, so control state
		/// is reset before E164M2 runs.
		/// </summary>
		protected void before_start_formulas( )
		{
			AV123Pgmname = "PELNORA030";
			context.Gx_err = 0;
			edtavEmpruc_Visible = 0;
			AssignProp("", false, edtavEmpruc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpruc_Visible), 5, 0), true);
			chkavIsonce.Visible = 0;
			AssignProp("", false, chkavIsonce_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsonce.Visible), 5, 0), true);
			lblJs_Visible = 0;
			AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
			lblJs2_Visible = 0;
			AssignProp("", false, lblJs2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs2_Visible), 5, 0), true);
			lblTopojs_Visible = 0;
			AssignProp("", false, lblTopojs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTopojs_Visible), 5, 0), true);
			bttDelcodigosuc_Visible = 0;
			AssignProp("", false, bttDelcodigosuc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttDelcodigosuc_Visible), 5, 0), true);
			edtavId_Visible = 0;
			AssignProp("", false, edtavId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavId_Visible), 5, 0), true);
			edtavSeq_Visible = 0;
			AssignProp("", false, edtavSeq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSeq_Visible), 5, 0), true);
			edtavGridempsucfechavigencia_Enabled = 1;
			edtavIsedit_Visible = 0;
			AssignProp("", false, edtavIsedit_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIsedit_Visible), 5, 0), true);
			edtavEmpcodigo_Enabled = 0;
			AssignProp("", false, edtavEmpcodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpcodigo_Enabled), 5, 0), true);
			edtavEmpwebcodigo_Enabled = 0;
			AssignProp("", false, edtavEmpwebcodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpwebcodigo_Enabled), 5, 0), true);
			edtavCtlempruc_Enabled = 0;
			AssignProp("", false, edtavCtlempruc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlempruc_Enabled), 5, 0), true);
			edtavEmpsuccoddgi_Enabled = 0;
			AssignProp("", false, edtavEmpsuccoddgi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpsuccoddgi_Enabled), 5, 0), true);
			edtavEmpsucsequencial_Enabled = 0;
			edtavDelcod_Enabled = 0;
			edtavEdit_Enabled = 0;
			edtavGridempcoddgisucursal_Enabled = 0;
			edtavGridempsucfechavigencia_Enabled = 0;
			edtavEmpruc_Enabled = 0;
			AssignProp("", false, edtavEmpruc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEmpruc_Enabled), 5, 0), true);
			chkavIsonce.Enabled = 0;
			AssignProp("", false, chkavIsonce_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsonce.Enabled), 5, 0), true);
		}

		/// <summary>
		/// Start-up step for a request. Control state is reset, E164M2 runs with wbGlbDoneStart at
		/// 0, and then a POST has its fields read and its hash checked, while any other method goes
		/// to dynload_actions.
		/// </summary>
		protected void STRUP4M0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 while E164M2 runs and is set to 1 straight after it.
			context.wbGlbDoneStart = 0;
			/* Execute user event: E164M2 */
			E164M2 ();
			context.wbGlbDoneStart = 1;
			// Only a POST carries form values; the string compare returns 0 when the method is
			// exactly "POST".
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Loads the hidden "Empresa" value into AV28Empresa before the visible fields
				// overwrite some of its members.
				ajax_req_read_hidden_sdt(cgiGet( "Empresa"), AV28Empresa);
				/* Read saved SDTs. */
				nRC_GXsfl_124 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_124"), ",", "."));
				// A value below 0 or above 9999999999 adds a GXM_badnum message for vEMPCODIGO,
				// moves focus to the field, sets wbErr and resets the value to 0; for example,
				// "-5" leaves AV9EmpCodigo at 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") < 0 ) || ( context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", ".") > 9999999999m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPCODIGO");
					GX_FocusControl = edtavEmpcodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV9EmpCodigo = 0;
					AssignAttri("", false, "AV9EmpCodigo", StringUtil.LTrimStr( (decimal)(AV9EmpCodigo), 10, 0));
				}
				else
				{
					// An in-range value is cast to long and sent back to the client as a ten-digit
					// left-trimmed string.
					AV9EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."));
					AssignAttri("", false, "AV9EmpCodigo", StringUtil.LTrimStr( (decimal)(AV9EmpCodigo), 10, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavEmpwebcodigo_Internalname), ",", ".") < 0 ) || ( context.localUtil.CToN( cgiGet( edtavEmpwebcodigo_Internalname), ",", ".") > 9999999999m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPWEBCODIGO");
					GX_FocusControl = edtavEmpwebcodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV48EmpWebCodigo = 0;
					AssignAttri("", false, "AV48EmpWebCodigo", StringUtil.LTrimStr( (decimal)(AV48EmpWebCodigo), 10, 0));
				}
				else
				{
					AV48EmpWebCodigo = (long)(context.localUtil.CToN( cgiGet( edtavEmpwebcodigo_Internalname), ",", "."));
					AssignAttri("", false, "AV48EmpWebCodigo", StringUtil.LTrimStr( (decimal)(AV48EmpWebCodigo), 10, 0));
				}
				// The text fields are copied into AV28Empresa as posted, with no check on length
				// or content.
				AV28Empresa.gxTpr_Empruc = cgiGet( edtavCtlempruc_Internalname);
				// The branch code is limited to 0 through 9999, the range that fits its four-digit
				// format; 10000 would fail and be reset to 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavEmpsuccoddgi_Internalname), ",", ".") < 0 ) || ( context.localUtil.CToN( cgiGet( edtavEmpsuccoddgi_Internalname), ",", ".") > 9999m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPSUCCODDGI");
					GX_FocusControl = edtavEmpsuccoddgi_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV100EmpSucCodDGI = 0;
					AssignAttri("", false, "AV100EmpSucCodDGI", StringUtil.LTrimStr( (decimal)(AV100EmpSucCodDGI), 4, 0));
				}
				else
				{
					// The cast to short is safe here because the check above caps the value at
					// 9999.
					AV100EmpSucCodDGI = (short)(context.localUtil.CToN( cgiGet( edtavEmpsuccoddgi_Internalname), ",", "."));
					AssignAttri("", false, "AV100EmpSucCodDGI", StringUtil.LTrimStr( (decimal)(AV100EmpSucCodDGI), 4, 0));
				}
				AV28Empresa.gxTpr_Empnomcomercial = cgiGet( edtavCtlempnomcomercial_Internalname);
				AV28Empresa.gxTpr_Empnomsucursal = cgiGet( edtavCtlempnomsucursal_Internalname);
				AV28Empresa.gxTpr_Empdomfiscal = cgiGet( edtavCtlempdomfiscal_Internalname);
				AV28Empresa.gxTpr_Empdepartamento = cgiGet( edtavCtlempdepartamento_Internalname);
				AV28Empresa.gxTpr_Empcidade = cgiGet( edtavCtlempcidade_Internalname);
				AV28Empresa.gxTpr_Emptelefone = cgiGet( edtavCtlemptelefone_Internalname);
				AV28Empresa.gxTpr_Empemailresponsavel = cgiGet( edtavCtlempemailresponsavel_Internalname);
				AV28Empresa.gxTpr_Emptelefone2 = cgiGet( edtavCtlemptelefone2_Internalname);
				AV28Empresa.gxTpr_Empsucemlimpressao = cgiGet( edtavCtlempsucemlimpressao_Internalname);
				// The CAE limit accepts 0 through 9999999; a bad value sets the member to 0 and,
				// unlike the fields above, is not sent back with AssignAttri.
				if ( ( context.localUtil.CToN( cgiGet( edtavCtlemplimitecae_Internalname), ",", ".") < 0 ) || ( context.localUtil.CToN( cgiGet( edtavCtlemplimitecae_Internalname), ",", ".") > 9999999m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "CTLEMPLIMITECAE");
					GX_FocusControl = edtavCtlemplimitecae_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV28Empresa.gxTpr_Emplimitecae = 0;
				}
				else
				{
					AV28Empresa.gxTpr_Emplimitecae = (int)(context.localUtil.CToN( cgiGet( edtavCtlemplimitecae_Internalname), ",", "."));
				}
				AV28Empresa.gxTpr_Empemiinfadicional = cgiGet( edtavCtlempemiinfadicional_Internalname);
				if ( ( context.localUtil.CToN( cgiGet( edtavNewempcoddgisucursal_Internalname), ",", ".") < 0 ) || ( context.localUtil.CToN( cgiGet( edtavNewempcoddgisucursal_Internalname), ",", ".") > 9999m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vNEWEMPCODDGISUCURSAL");
					GX_FocusControl = edtavNewempcoddgisucursal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV68newEmpCodDGISucursal = 0;
					AssignAttri("", false, "AV68newEmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV68newEmpCodDGISucursal), 4, 0));
				}
				else
				{
					AV68newEmpCodDGISucursal = (short)(context.localUtil.CToN( cgiGet( edtavNewempcoddgisucursal_Internalname), ",", "."));
					AssignAttri("", false, "AV68newEmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV68newEmpCodDGISucursal), 4, 0));
				}
				// VCDate returns 0 for text that is not a valid date in format 2; the field is
				// then set to DateTime.MinValue and a GXM_faildate message names it.
				if ( context.localUtil.VCDate( cgiGet( edtavNewempsucfechavigencia_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"new Emp Suc Fecha Vigencia"}), 1, "vNEWEMPSUCFECHAVIGENCIA");
					GX_FocusControl = edtavNewempsucfechavigencia_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV69newEmpSucFechaVigencia = DateTime.MinValue;
					AssignAttri("", false, "AV69newEmpSucFechaVigencia", context.localUtil.Format(AV69newEmpSucFechaVigencia, "99/99/9999"));
				}
				else
				{
					AV69newEmpSucFechaVigencia = context.localUtil.CToD( cgiGet( edtavNewempsucfechavigencia_Internalname), 2);
					AssignAttri("", false, "AV69newEmpSucFechaVigencia", context.localUtil.Format(AV69newEmpSucFechaVigencia, "99/99/9999"));
				}
				// The sequence field gets the same 0 through 9999 check as the branch codes.
				if ( ( context.localUtil.CToN( cgiGet( edtavSeq_Internalname), ",", ".") < 0 ) || ( context.localUtil.CToN( cgiGet( edtavSeq_Internalname), ",", ".") > 9999m ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSEQ");
					GX_FocusControl = edtavSeq_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV97seq = 0;
					AssignAttri("", false, "AV97seq", StringUtil.LTrimStr( (decimal)(AV97seq), 4, 0));
				}
				else
				{
					AV97seq = (short)(context.localUtil.CToN( cgiGet( edtavSeq_Internalname), ",", "."));
					AssignAttri("", false, "AV97seq", StringUtil.LTrimStr( (decimal)(AV97seq), 4, 0));
				}
				// The RUC, once flag, id and edit flag are read without any check; the once flag
				// goes through StrToBool.
				AV10EmpRUC = cgiGet( edtavEmpruc_Internalname);
				AssignAttri("", false, "AV10EmpRUC", AV10EmpRUC);
				AV75isOnce = StringUtil.StrToBool( cgiGet( chkavIsonce_Internalname));
				AssignAttri("", false, "AV75isOnce", AV75isOnce);
				AV77id = cgiGet( edtavId_Internalname);
				AssignAttri("", false, "AV77id", AV77id);
				AV99isEdit = cgiGet( edtavIsedit_Internalname);
				AssignAttri("", false, "AV99isEdit", AV99isEdit);
				/* Read hidden variables. */
				GXKey = Crypto.GetSiteKey( ) ;
				// The values to be hashed start with a fixed salt entry, so the hash also depends
				// on this panel's name.
				forbiddenHiddens = new GXProperties() ;
				forbiddenHiddens.Add("hshsalt", "hshPELNORA030");
				// EmpCodigo is read from the post again here, which replaces any 0 left by the
				// range check above, and that value is the one placed in the hash.
				AV9EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavEmpcodigo_Internalname), ",", "."));
				AssignAttri("", false, "AV9EmpCodigo", StringUtil.LTrimStr( (decimal)(AV9EmpCodigo), 10, 0));
				// The code is formatted with "ZZZZZZZZZ9" before hashing, so the text must match
				// the form used when the hash was made.
				forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(AV9EmpCodigo), "ZZZZZZZZZ9"));
				AV10EmpRUC = cgiGet( edtavEmpruc_Internalname);
				AssignAttri("", false, "AV10EmpRUC", AV10EmpRUC);
				forbiddenHiddens.Add("EmpRUC", StringUtil.RTrim( context.localUtil.Format( AV10EmpRUC, "")));
				// "hsh" is the hash the client sent back with the form.
				hsh = cgiGet( "hsh") ;
				// The hash is checked against the salt, EmpCodigo and EmpRUC, using the site key
				// in GXKey. If either value was changed on the client, the check fails.
				if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
				{
					// On failure the checked values are logged as JSON, GxWebError is set to 1,
					// and a short 403 page is written.
					GXUtil.WriteLogError("pelnora030:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1 ;
					// The status description and the status code are both set to 403 before the
					// error body is written.
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
			}
			else
			{
				// A request that is not a POST skips all field reading and hash checks and only
				// runs dynload_actions.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs user event E164M2 and returns; the returnInSub check comes at the end, so the
		/// method returns there in either case.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E164M2 */
			E164M2 ();
			if (returnInSub) return;
		}

	}
}
