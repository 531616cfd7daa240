/*
 * Loads a paged grid of company branches with their licence status, and submits licence requests
 * for the branches the user has selected. E204G2 restores the selection from the web session and
 * runs cursor 2 with dynamic filters. For each row it makes sure an encryption key exists, works
 * out the licence status and drops rows that fail the status filter. It then sends rows on the
 * current page to the grid. E184G2 reloads the same session selection and validates it, builds one
 * licence item per selected company, submits the request, and on success runs follow-up
 * subroutines picked from the production, single-RUT and environment values.
 */
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;

using System.Xml.Serialization;
using GeneXus.Programs.funcionalidades;
namespace GeneXus.Programs
{
	public partial class velsadex : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/* Load Method */
		private void E204G2( )
		{
			// The selection is restored from the session only while the collection is empty, so a
			// collection already filled is kept as it is.
			if ( AV37SDTEmpresasSelecionadasCollection.Count == 0 )
			{
				// A blank session entry is skipped, which leaves the collection empty and every
				// grid row unselected.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV26WebSession.Get("VELSADEXEmpresasSelecionadas")), "")!=0 )
				{
					AV37SDTEmpresasSelecionadasCollection.FromXml(AV26WebSession.Get("VELSADEXEmpresasSelecionadas"), "SDTEmpresasSelecionadasCollection");
				}
			}
			// Registers the current filter variables and row attributes for cursor 2, so the data
			// layer can decide which optional conditions to apply. It has to happen before
			// execute(2) below.
			pr_default.dynParam(2, new Object[]{ new Object[]{
			                                     A1EmpCodigo ,
			                                     AV11VariaveisGlobais.gxTpr_Usrtipo ,
			                                     AV19EmpCodigo ,
			                                     AV60EmpNomSucursal ,
			                                     AV44isFiltrarRUC ,
			                                     AV68EmpRuc ,
			                                     AV65EmpCodDGISucursal ,
			                                     AV73EmpSucStatus ,
			                                     AV75isParceiro ,
			                                     AV55SDTContagemEmpresasLicenciamento.gxTpr_Usuempcodigo ,
			                                     A563EmpNomSucursal ,
			                                     A156EmpRuc ,
			                                     AV11VariaveisGlobais.gxTpr_Rucempresa ,
			                                     A157EmpCodDGISucursal ,
			                                     A1285EmpSucStatus ,
			                                     A508EmpChaveParceiro ,
			                                     AV11VariaveisGlobais.gxTpr_Usrchaveparceiro } ,
			                                     new int[]{
			                                     4, 7, 4, 7, 10, 7, 2, 2, 10, 7, 7, 7, 2, 2, 7, 7
			                                     }
			});
			// The name filter becomes a prefix LIKE pattern, for example "CENTRO " becomes
			// "CENTRO%".
			lV60EmpNomSucursal = StringUtil.Concat( StringUtil.RTrim( AV60EmpNomSucursal), "%", "");
			// The client gets the unpadded filter value back; only the lV copy with wildcards goes
			// to the query.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60EmpNomSucursal", AV60EmpNomSucursal);
			// The RUC filter is right-padded with "%" to 12 characters, for example "2145" becomes
			// "2145%%%%%%%%".
			lV68EmpRuc = StringUtil.PadR( StringUtil.RTrim( AV68EmpRuc), 12, "%");
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68EmpRuc", AV68EmpRuc);
			/* Using cursor H004G4 */
			pr_default.execute(2, new Object[] {AV19EmpCodigo, lV60EmpNomSucursal, AV11VariaveisGlobais.gxTpr_Rucempresa, lV68EmpRuc, AV65EmpCodDGISucursal, AV73EmpSucStatus, AV11VariaveisGlobais.gxTpr_Usrchaveparceiro});
			// Status 101 marks the end of the cursor, so the loop reads one row per pass until the
			// result set is used up.
			while ( (pr_default.getStatus(2) != 101) )
			{
				// Each fetched column is copied into its attribute and echoed to the Ajax
				// response.
				A508EmpChaveParceiro = H004G4_A508EmpChaveParceiro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A508EmpChaveParceiro", A508EmpChaveParceiro);
				A1285EmpSucStatus = H004G4_A1285EmpSucStatus[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1285EmpSucStatus", StringUtil.Str( (decimal)(A1285EmpSucStatus), 1, 0));
				A157EmpCodDGISucursal = H004G4_A157EmpCodDGISucursal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A157EmpCodDGISucursal", StringUtil.LTrim( StringUtil.Str( (decimal)(A157EmpCodDGISucursal), 4, 0)));
				A156EmpRuc = H004G4_A156EmpRuc[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156EmpRuc", A156EmpRuc);
				A563EmpNomSucursal = H004G4_A563EmpNomSucursal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A563EmpNomSucursal", A563EmpNomSucursal);
				A1EmpCodigo = H004G4_A1EmpCodigo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)));
				A170EmpChvCript = H004G4_A170EmpChvCript[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A170EmpChvCript", A170EmpChvCript);
				A1435EmpStatusLicenca = H004G4_A1435EmpStatusLicenca[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1435EmpStatusLicenca", A1435EmpStatusLicenca);
				A451EmpAmbiente = H004G4_A451EmpAmbiente[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A451EmpAmbiente", StringUtil.Str( (decimal)(A451EmpAmbiente), 1, 0));
				A1285EmpSucStatus = H004G4_A1285EmpSucStatus[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1285EmpSucStatus", StringUtil.Str( (decimal)(A1285EmpSucStatus), 1, 0));
				A157EmpCodDGISucursal = H004G4_A157EmpCodDGISucursal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A157EmpCodDGISucursal", StringUtil.LTrim( StringUtil.Str( (decimal)(A157EmpCodDGISucursal), 4, 0)));
				A156EmpRuc = H004G4_A156EmpRuc[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156EmpRuc", A156EmpRuc);
				A563EmpNomSucursal = H004G4_A563EmpNomSucursal[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A563EmpNomSucursal", A563EmpNomSucursal);
				// A right-trimmed blank stored key means the company has none. A fresh encryption
				// key is generated and handed to plic009 with the trimmed partner key, and
				// AV52NullAmbienteWS is reset to 0 before being passed by reference.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A170EmpChvCript)) )
				{
					AV22EmpChvCript = Crypto.GetEncryptionKey( );
					AV52NullAmbienteWS = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52NullAmbienteWS", StringUtil.Str( (decimal)(AV52NullAmbienteWS), 1, 0));
					new plic009(context ).execute(  A1EmpCodigo,  AV22EmpChvCript,  StringUtil.Trim( A508EmpChaveParceiro), ref  AV52NullAmbienteWS) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52NullAmbienteWS", StringUtil.Str( (decimal)(AV52NullAmbienteWS), 1, 0));
				}
				else
				{
					// An existing stored key is reused unchanged.
					AV22EmpChvCript = A170EmpChvCript;
				}
				// plic012 turns the company code and stored status text into a numeric status id
				// and a validity flag, which the status filter and colouring below use.
				new plic012(context ).execute(  A1EmpCodigo,  A1435EmpStatusLicenca, out  AV83StatusIdLicenca, out  AV85isLicencaValida) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1435EmpStatusLicenca", A1435EmpStatusLicenca);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83StatusIdLicenca", StringUtil.Str( (decimal)(AV83StatusIdLicenca), 1, 0));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV85isLicencaValida", AV85isLicencaValida);
				AV82AmbienteLicenca = A451EmpAmbiente;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV82AmbienteLicenca", StringUtil.Str( (decimal)(AV82AmbienteLicenca), 1, 0));
				// A row is kept when the requested status AV67StatusSolLicenca equals the row's
				// status id, or is 9, or matches one of three pairs on status id 3: environment 3
				// with request 6, environment 2 with request 7, or environment 1 with request 8.
				// For example, request 7 keeps a row with status 3 and environment 2 but skips one
				// with status 3 and environment 1.
				if ( ! ( ( AV67StatusSolLicenca != AV83StatusIdLicenca ) && ( AV67StatusSolLicenca != 9 ) && ! ( ( AV83StatusIdLicenca == 3 ) && ( AV82AmbienteLicenca == 3 ) && ( AV67StatusSolLicenca == 6 ) ) && ! ( ( AV83StatusIdLicenca == 3 ) && ( AV82AmbienteLicenca == 2 ) && ( AV67StatusSolLicenca == 7 ) ) && ! ( ( AV83StatusIdLicenca == 3 ) && ( AV82AmbienteLicenca == 1 ) && ( AV67StatusSolLicenca == 8 ) ) ) )
				{
					// Status id 3 also appends the environment description and shows in green,
					// status 2 shows in red, and any other status shows in black.
					AV24StatusLicenca = gxdomainstatussollicenca.getDescription(context,AV83StatusIdLicenca);
					if ( AV83StatusIdLicenca == 3 )
					{
						AV24StatusLicenca = AV24StatusLicenca + " " + gxdomainambientelicenca.getDescription(context,AV82AmbienteLicenca);
						edtavStatuslicenca_Forecolor = GXUtil.RGB( 0, 139, 49);
					}
					else if ( AV83StatusIdLicenca == 2 )
					{
						edtavStatuslicenca_Forecolor = GXUtil.RGB( 255, 0, 0);
					}
					else
					{
						edtavStatuslicenca_Forecolor = GXUtil.RGB( 0, 0, 0);
					}
					// Solicitar becomes true only when this company code is in the session
					// selection. The scan is linear and stops at the first match.
					AV21Solicitar = false;
					AV103GXV4 = 1;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV103GXV4", StringUtil.LTrim( StringUtil.Str( (decimal)(AV103GXV4), 8, 0)));
					while ( AV103GXV4 <= AV37SDTEmpresasSelecionadasCollection.Count )
					{
						AV36SDTEmpresasSelecionadas = ((SdtSDTEmpresasSelecionadas)AV37SDTEmpresasSelecionadasCollection.Item(AV103GXV4));
						if ( AV36SDTEmpresasSelecionadas.gxTpr_Empcodigo == A1EmpCodigo )
						{
							AV21Solicitar = true;
							if (true) break;
						}
						AV103GXV4 = (int)(AV103GXV4+1);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV103GXV4", StringUtil.LTrim( StringUtil.Str( (decimal)(AV103GXV4), 8, 0)));
					}
					// These grid-row variables are filled from the current record before the row
					// is sent. The status is shown as its domain description rather than the raw
					// code.
					AV45gridEmpCodigo = A1EmpCodigo;
					AV63gridEmpNomSucursal = A563EmpNomSucursal;
					AV47gridEmpCodDGISucursal = A157EmpCodDGISucursal;
					AV46gridEmpRuc = A156EmpRuc;
					AV74gridEmpSucStatus = gxdomainstatusempresa.getDescription(context,A1285EmpSucStatus);
					AV79gridAmbiente = A451EmpAmbiente;
					// wbStart is set to 66 unless it is already -1.
					if ( ! ( ( wbStart == -1 ) ) )
					{
						wbStart = 66;
					}
					// A row is sent when the grid is in last-page mode, when Rows is 0, or when
					// the record number falls in [first, first + per page). For example, with
					// first 10 and 10 per page, records 10 to 19 are sent.
					if ( ( subTblsucursais_Islastpage == 1 ) || ( subTblsucursais_Rows == 0 ) || ( ( TBLSUCURSAIS_nCurrentRecord >= TBLSUCURSAIS_nFirstRecordOnPage ) && ( TBLSUCURSAIS_nCurrentRecord < TBLSUCURSAIS_nFirstRecordOnPage + subTblsucursais_Recordsperpage( ) ) ) )
					{
						sendrow_662( ) ;
						TBLSUCURSAIS_nEOF = 1;
						// In last-page mode the page start moves to each record that is a multiple
						// of the page size. For example, with 10 per page, record 20 becomes the
						// first record on the page.
						if ( ( subTblsucursais_Islastpage == 1 ) && ( ((int)((TBLSUCURSAIS_nCurrentRecord) % (subTblsucursais_Recordsperpage( )))) == 0 ) )
						{
							TBLSUCURSAIS_nFirstRecordOnPage = TBLSUCURSAIS_nCurrentRecord;
						}
					}
					// A record past the end of the page sets nEOF back to 0, which signals that
					// more rows exist beyond this page.
					if ( TBLSUCURSAIS_nCurrentRecord >= TBLSUCURSAIS_nFirstRecordOnPage + subTblsucursais_Recordsperpage( ) )
					{
						TBLSUCURSAIS_nEOF = 0;
					}
					// The counter only advances for rows that pass the status filter, so paging
					// counts filtered rows and not raw cursor rows.
					TBLSUCURSAIS_nCurrentRecord = (long)(TBLSUCURSAIS_nCurrentRecord+1);
				}
				pr_default.readNext(2);
			}
			// The cursor is closed after the loop, whether it read zero rows or many.
			pr_default.close(2);
		}

		protected void E184G2( )
		{
			// Unlike the load event, this always reloads the selection from the session, so the
			// submission uses the latest stored selection.
			AV37SDTEmpresasSelecionadasCollection.FromXml(AV26WebSession.Get("VELSADEXEmpresasSelecionadas"), "SDTEmpresasSelecionadasCollection");
			// Licence items are cleared first, so repeated submissions do not keep items from an
			// earlier attempt. S112 then runs, and returnInSub set by it ends the event at once.
			AV13PRD004SolicitaLicenca.gxTpr_License.gxTpr_Licenseitems.Clear();
			S112 ();
			if (returnInSub) return;
			// The checks run in order and the first failure stops the request. Each message is
			// formatted by pnuc037 and shown in lblTxbmensagem.
			if ( AV37SDTEmpresasSelecionadasCollection.Count == 0 )
			{
				GXt_char1 = "";
				new pnuc037(context ).execute( "¡Seleccione las empresas/sucursales para solicitar licencia!",  4,  "", out  GXt_char1) ;
				lblTxbmensagem_Caption = GXt_char1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption);
			}
			else
			{
				// A selection of up to 15 companies is allowed; 16 or more is rejected.
				if ( AV37SDTEmpresasSelecionadasCollection.Count > 15 )
				{
					GXt_char1 = "";
					new pnuc037(context ).execute( "¡Seleccione un máximo de 15 empresas para soliciud de la licencia!",  4,  "", out  GXt_char1) ;
					lblTxbmensagem_Caption = GXt_char1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption);
				}
				else
				{
					// Partner id, person e-mail and person name are all required. A value that is
					// blank after right-trimming counts as missing.
					if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV13PRD004SolicitaLicenca.gxTpr_Partnerid)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV13PRD004SolicitaLicenca.gxTpr_Personemail)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV13PRD004SolicitaLicenca.gxTpr_Personname)) ) )
					{
						GXt_char1 = "";
						new pnuc037(context ).execute( "Todos los datos anteriores son obligatorios.",  4,  "", out  GXt_char1) ;
						lblTxbmensagem_Caption = GXt_char1;
						context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption);
					}
					else
					{
						// The request is blocked when AV86isTemProducao is set and the environment
						// is 1 or 2. Only the wording of the message depends on whether a single
						// RUT is selected.
						if ( AV86isTemProducao && ( ( AV17Ambiente == 1 ) || ( AV17Ambiente == 2 ) ) )
						{
							if ( AV87isSomenteUmRUTSelecionado )
							{
								GXt_char1 = "";
								new pnuc037(context ).execute( "No es permitido hacer la solicitud de la licencia en Testing/Homologación cuando hay una o más sucursales del RUT con licencia en PRODUCCIÓN.",  2,  "", out  GXt_char1) ;
								lblTxbmensagem_Caption = GXt_char1;
								context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption);
							}
							else
							{
								GXt_char1 = "";
								new pnuc037(context ).execute( "No es permitido solicitar la licencia en Testing/Homologación cuando hay una o más sucursales, entre los RUT seleccionados con licencia en PRODUCCIÓN.",  2,  "", out  GXt_char1) ;
								lblTxbmensagem_Caption = GXt_char1;
								context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption);
							}
						}
						else
						{
							// The workstation name and product id 24 are set once on the request
							// header before the items are built.
							AV13PRD004SolicitaLicenca.gxTpr_Machinename = GXUtil.WrkSt( context);
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13PRD004SolicitaLicenca", AV13PRD004SolicitaLicenca);
							AV13PRD004SolicitaLicenca.gxTpr_Productid = 24;
							context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13PRD004SolicitaLicenca", AV13PRD004SolicitaLicenca);
							// This loop adds one licence item per selected company, in selection
							// order.
							AV104GXV5 = 1;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV104GXV5", StringUtil.LTrim( StringUtil.Str( (decimal)(AV104GXV5), 8, 0)));
							while ( AV104GXV5 <= AV37SDTEmpresasSelecionadasCollection.Count )
							{
								AV36SDTEmpresasSelecionadas = ((SdtSDTEmpresasSelecionadas)AV37SDTEmpresasSelecionadasCollection.Item(AV104GXV5));
								AV12LicenceItem = new SdtPRD004SolicitaLicenca_LicenseItem(context);
								// The customer identifier is the trimmed RUC left-padded with
								// zeros to 12 characters, followed by the branch code left-padded
								// to 4. For example, RUC "2145" and branch 7 give "000000002145"
								// plus "0007", which is "0000000021450007".
								AV38RUCAux = (string)(StringUtil.Trim( AV36SDTEmpresasSelecionadas.gxTpr_Empruc));
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38RUCAux", AV38RUCAux);
								AV38RUCAux = StringUtil.PadL( AV38RUCAux, 12, "0");
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38RUCAux", AV38RUCAux);
								AV39DGISucursalAux = (string)(StringUtil.Trim( StringUtil.Str( (decimal)(AV36SDTEmpresasSelecionadas.gxTpr_Empcoddgisucursal), 4, 0)));
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39DGISucursalAux", AV39DGISucursalAux);
								AV39DGISucursalAux = StringUtil.PadL( AV39DGISucursalAux, 4, "0");
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39DGISucursalAux", AV39DGISucursalAux);
								AV12LicenceItem.gxTpr_Customercnpj = AV38RUCAux+AV39DGISucursalAux;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12LicenceItem", AV12LicenceItem);
								AV12LicenceItem.gxTpr_Customername = AV36SDTEmpresasSelecionadas.gxTpr_Empnomsucursal;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12LicenceItem", AV12LicenceItem);
								// Each item asks for quantity "1". Its customer id is the
								// company's stored encrypted key and its licence type is the
								// single-digit environment.
								AV12LicenceItem.gxTpr_Licenseqtd = "1";
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12LicenceItem", AV12LicenceItem);
								AV12LicenceItem.gxTpr_Customerid = AV36SDTEmpresasSelecionadas.gxTpr_Empchvcript;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12LicenceItem", AV12LicenceItem);
								AV12LicenceItem.gxTpr_Licensetype = StringUtil.Trim( StringUtil.Str( (decimal)(AV17Ambiente), 1, 0));
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12LicenceItem", AV12LicenceItem);
								AV12LicenceItem.gxTpr_Licensekey = AV23EmpChvLicenca;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12LicenceItem", AV12LicenceItem);
								// When white label applies, "WHITE LABEL: " and the flag's
								// description are appended to the licence key, after a " - "
								// separator if the key is not blank. A flag of "S" also runs
								// pnuc234 for the company and partner.
								if ( AV78isTemWL )
								{
									if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12LicenceItem.gxTpr_Licensekey)) )
									{
										AV12LicenceItem.gxTpr_Licensekey = "WHITE LABEL: " + gxdomainsimnao.getDescription(context,AV77EmpWLAtivo);
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12LicenceItem", AV12LicenceItem);
									}
									else
									{
										AV12LicenceItem.gxTpr_Licensekey = AV12LicenceItem.gxTpr_Licensekey + " - WHITE LABEL: " + gxdomainsimnao.getDescription(context,AV77EmpWLAtivo);
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV12LicenceItem", AV12LicenceItem);
									}
									if ( StringUtil.StrCmp(AV77EmpWLAtivo, "S") == 0 )
									{
										new pnuc234(context ).execute(  AV36SDTEmpresasSelecionadas.gxTpr_Empcodigo,  AV13PRD004SolicitaLicenca.gxTpr_Partnerid) ;
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTEmpresasSelecionadas", AV36SDTEmpresasSelecionadas);
										context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13PRD004SolicitaLicenca", AV13PRD004SolicitaLicenca);
									}
								}
								// plic009 is called with an empty key, and AV17Ambiente is passed
								// by reference. Any value it writes there becomes the licence type
								// of the following items and feeds the follow-up choice after
								// submission.
								new plic009(context ).execute(  AV36SDTEmpresasSelecionadas.gxTpr_Empcodigo,  "",  StringUtil.Trim( AV13PRD004SolicitaLicenca.gxTpr_Partnerid), ref  AV17Ambiente) ;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTEmpresasSelecionadas", AV36SDTEmpresasSelecionadas);
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17Ambiente", StringUtil.Str( (decimal)(AV17Ambiente), 1, 0));
								AV13PRD004SolicitaLicenca.gxTpr_License.gxTpr_Licenseitems.Add(AV12LicenceItem, 0);
								// pnuc213 is run per company with the white-label flag after the
								// item has been added to the request.
								new pnuc213(context ).execute(  AV36SDTEmpresasSelecionadas.gxTpr_Empcodigo,  AV77EmpWLAtivo) ;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTEmpresasSelecionadas", AV36SDTEmpresasSelecionadas);
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77EmpWLAtivo", AV77EmpWLAtivo);
								AV104GXV5 = (int)(AV104GXV5+1);
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV104GXV5", StringUtil.LTrim( StringUtil.Str( (decimal)(AV104GXV5), 8, 0)));
							}
							// plic002 sends the whole request and returns the response, an error
							// code and a description. Code 100 is treated as success here.
							new plic002(context ).execute(  0L,  AV13PRD004SolicitaLicenca, out  AV14PRD004RetornoLicenca, out  AV15ErrorCode, out  AV16LogErrDescricao) ;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15ErrorCode", StringUtil.LTrim( StringUtil.Str( (decimal)(AV15ErrorCode), 3, 0)));
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16LogErrDescricao", AV16LogErrDescricao);
							if ( AV15ErrorCode == 100 )
							{
								GXt_char1 = "";
								new pnuc037(context ).execute( "¡Solicitud de licencia realizada correctamente!",  1,  "", out  GXt_char1) ;
								lblTxbmensagem_Caption = GXt_char1;
								context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption);
								// On success S122 runs first, then pnuc192 for the whole selection
								// with the trimmed partner id, then pnuc063 for each company.
								S122 ();
								if (returnInSub) return;
								new pnuc192(context ).execute( AV37SDTEmpresasSelecionadasCollection,  StringUtil.Trim( AV13PRD004SolicitaLicenca.gxTpr_Partnerid)) ;
								AV105GXV6 = 1;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV105GXV6", StringUtil.LTrim( StringUtil.Str( (decimal)(AV105GXV6), 8, 0)));
								while ( AV105GXV6 <= AV37SDTEmpresasSelecionadasCollection.Count )
								{
									AV36SDTEmpresasSelecionadas = ((SdtSDTEmpresasSelecionadas)AV37SDTEmpresasSelecionadasCollection.Item(AV105GXV6));
									new pnuc063(context ).execute(  AV36SDTEmpresasSelecionadas.gxTpr_Empcodigo) ;
									context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36SDTEmpresasSelecionadas", AV36SDTEmpresasSelecionadas);
									AV105GXV6 = (int)(AV105GXV6+1);
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV105GXV6", StringUtil.LTrim( StringUtil.Str( (decimal)(AV105GXV6), 8, 0)));
								}
								// The environment used is stored in the session under
								// HLIC003_AmbienteLicenca.
								AV26WebSession.Set("HLIC003_AmbienteLicenca", StringUtil.Str( (decimal)(AV17Ambiente), 1, 0));
								// The follow-up depends on the flags. Production runs S132.
								// Otherwise, several RUTs run S142, a single RUT with environment
								// other than 3 runs S142, and a single RUT with environment 3 runs
								// S152 then S142.
								if ( AV86isTemProducao )
								{
									S132 ();
									if (returnInSub) return;
								}
								else
								{
									if ( ! AV86isTemProducao && ! AV87isSomenteUmRUTSelecionado )
									{
										S142 ();
										if (returnInSub) return;
									}
									else
									{
										if ( ! AV86isTemProducao && AV87isSomenteUmRUTSelecionado && AV17Ambiente != 3 )
										{
											S142 ();
											if (returnInSub) return;
										}
										else
										{
											if ( ! AV86isTemProducao && AV87isSomenteUmRUTSelecionado && AV17Ambiente == 3 )
											{
												S152 ();
												if (returnInSub) return;
												S142 ();
												if (returnInSub) return;
											}
											else
											{
												S132 ();
												if (returnInSub) return;
											}
										}
									}
								}
							}
							else
							{
								GXt_char1 = "";
								// A failure shows the code in brackets before the description, for
								// example code 5 gives "[5] - " followed by the returned text.
								new pnuc037(context ).execute( "[" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15ErrorCode), 3, 0)) + "] - " + AV16LogErrDescricao,  3,  "", out  GXt_char1) ;
								lblTxbmensagem_Caption = GXt_char1;
								context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption);
							}
						}
					}
				}
			}
			// The second message label always mirrors the first, whichever branch set it, and
			// DoAjaxRefresh then refreshes the page.
			lblTxbmensagem2_Caption = lblTxbmensagem_Caption;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem2_Internalname, "Caption", lblTxbmensagem2_Caption);
			context.DoAjaxRefresh();
		}
	}

}
