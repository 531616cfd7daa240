/*
 * Sets up and maintains the filter panel of the pelnora010 page and carries its filter values
 * between requests through the web session. S112 fills the license-status and commercial-model
 * combos and sets which partner-search controls are visible, depending on whether the user's type
 * is "P" and on the pnuc308 flag. S122 calls S212 to restore filters from the session JSON stored
 * under "SDTFiltrosGestionDeEmpresas", and S142 writes that same key. S152 completes half-filled
 * date ranges and checks the dates, so calling it before S142 gives the saved filter both ends of
 * each range. All routines share the page's AV variables and reset the returnInSub flag on entry.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Security;
using GeneXus.HttpHandlerFactory;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebServices;
using GeneXus.WebServices.WSSecurity;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
	public partial class pelnora010 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds the initial state of the filter controls: status combo entries, defaults for
		/// status, message and page size, and the partner and commercial-model controls for either
		/// a partner user or any other user.
		/// </summary>
		protected void S112( )
		{
			// Cleared on entry so a caller testing returnInSub after this call does not see a
			// value left over from an earlier routine.
			returnInSub = false;
			// The out argument goes through the temporary GXt_boolean4, and the result is then
			// copied into AV127isNuvem.
			GXt_boolean4 = AV127isNuvem;
			new pnuc308(context).execute( out  GXt_boolean4) ;
			AV127isNuvem = GXt_boolean4;
			AssignAttri("", false, "AV127isNuvem", AV127isNuvem);
			// Emits a hidden field holding a signed token computed from the current AV127isNuvem,
			// so the token always matches the value just assigned.
			GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM"+"", GetSecureSignedToken( "", AV127isNuvem, context));
			cmbavStatussollicenca.addItem("9", "", 1);
			AV170GXV3 = 1;
			AV169GXV2 = gxdomainstatussollicenca.getValues();
			// Walks the domain values with a 1-based index up to Count. Each key is the value's
			// integer part, formatted to width 4 and trimmed, so the value 2 gives the key "2" and
			// its domain description as text.
			while ( ( AV170GXV3 <= AV169GXV2.Count ) )
			{
				AV157auxStatusSolLicenca = AV169GXV2.GetNumeric(AV170GXV3);
				cmbavStatussollicenca.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(NumberUtil.Int( (int)(AV157auxStatusSolLicenca))), 4, 0)), gxdomainstatussollicenca.getDescription(context,AV157auxStatusSolLicenca), 0);
				AV170GXV3 = (int)(AV170GXV3+1);
			}
			// Three combined entries with keys "1", "4" and "5" show the status-3 description
			// followed by the environment description for 3, 2 and 1.
			cmbavStatussollicenca.addItem("1", gxdomainstatussollicenca.getDescription(context,(short)3)+" "+gxdomainambientelicenca.getDescription(context,(short)3), 0);
			cmbavStatussollicenca.addItem("4", gxdomainstatussollicenca.getDescription(context,(short)3)+" "+gxdomainambientelicenca.getDescription(context,(short)2), 0);
			cmbavStatussollicenca.addItem("5", gxdomainstatussollicenca.getDescription(context,(short)3)+" "+gxdomainambientelicenca.getDescription(context,(short)1), 0);
			AV41StatusSolLicenca = 9;
			AssignAttri("", false, "AV41StatusSolLicenca", StringUtil.LTrimStr( (decimal)(AV41StatusSolLicenca), 4, 0));
			lblTxtmensagem_Caption = "";
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			AV39EmpSucStatus = 0;
			AssignAttri("", false, "AV39EmpSucStatus", StringUtil.Str( (decimal)(AV39EmpSucStatus), 1, 0));
			AV56EmpWLAtivo = "";
			// The page size is fixed at 50 and its combo is disabled, so the user cannot change it
			// from this screen.
			AV23Mostrando2 = 50;
			AssignAttri("", false, "AV23Mostrando2", StringUtil.LTrimStr( (decimal)(AV23Mostrando2), 4, 0));
			cmbavMostrando2.Enabled = 0;
			AssignProp("", false, cmbavMostrando2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavMostrando2.Enabled), 5, 0), true);
			// Users of type "P" are treated as partners: their own partner key from the global
			// variables becomes the filter, and every control for choosing a partner is hidden.
			if ( StringUtil.StrCmp(AV18VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
			{
				AV49isParceiro = true;
				AssignAttri("", false, "AV49isParceiro", AV49isParceiro);
				GxWebStd.gx_hidden_field( context, "gxhash_vISPARCEIRO"+"", GetSecureSignedToken( "", AV49isParceiro, context));
				AV37EmpChaveParceiro = AV18VariaveisGlobais.gxTpr_Usrchaveparceiro;
				AssignAttri("", false, "AV37EmpChaveParceiro", AV37EmpChaveParceiro);
				dynavSocclavesocio.removeAllItems();
				lblTxbsociodesc_Visible = 0;
				AssignProp("", false, lblTxbsociodesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbsociodesc_Visible), 5, 0), true);
				cmbavTipobuscasocio.Visible = 0;
				AssignProp("", false, cmbavTipobuscasocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTipobuscasocio.Visible), 5, 0), true);
				dynavSocclavesocio.Visible = 0;
				AssignProp("", false, dynavSocclavesocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavSocclavesocio.Visible), 5, 0), true);
				edtavEmpchaveparceiro_Visible = 0;
				AssignProp("", false, edtavEmpchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpchaveparceiro_Visible), 5, 0), true);
				edtavEmpchaveparceirogrid_Visible = 0;
				cmbavFilempmodcomercial.removeAllItems();
				cmbavFilempmodcomercial.addItem("0", "", 0);
				/* Using cursor H000H3 */
				pr_default.execute(1, new Object[] {AV18VariaveisGlobais.gxTpr_Usrchaveparceiro});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1574SocSequencial = H000H3_A1574SocSequencial[0];
					A1572ModComAtivo = H000H3_A1572ModComAtivo[0];
					A1575SocClaveSocio = H000H3_A1575SocClaveSocio[0];
					A1569ModComNome = H000H3_A1569ModComNome[0];
					A1568ModComSequencial = H000H3_A1568ModComSequencial[0];
					A1575SocClaveSocio = H000H3_A1575SocClaveSocio[0];
					A1572ModComAtivo = H000H3_A1572ModComAtivo[0];
					A1569ModComNome = H000H3_A1569ModComNome[0];
					cmbavFilempmodcomercial.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1568ModComSequencial), 10, 0)), A1569ModComNome, 0);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// The list starts with only the blank "0" item, so a count below 2 means the
				// cursor returned no rows. For example, one model gives a count of 2 and the
				// filter is shown; none gives 1, and the filter is hidden and reset to the lone
				// blank item.
				if ( cmbavFilempmodcomercial.ItemCount < 2 )
				{
					edtavEmpmodcomercial_Visible = 0;
					lblFilmodcomercial_Visible = 0;
					AssignProp("", false, lblFilmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblFilmodcomercial_Visible), 5, 0), true);
					cmbavFilempmodcomercial.Visible = 0;
					AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavFilempmodcomercial.Visible), 5, 0), true);
					cmbavFilempmodcomercial.removeAllItems();
					cmbavFilempmodcomercial.addItem("0", "", 0);
				}
				else
				{
					edtavEmpmodcomercial_Visible = 1;
					lblFilmodcomercial_Visible = 1;
					AssignProp("", false, lblFilmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblFilmodcomercial_Visible), 5, 0), true);
					cmbavFilempmodcomercial.Visible = 1;
					AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavFilempmodcomercial.Visible), 5, 0), true);
				}
			}
			else
			{
				AV49isParceiro = false;
				AssignAttri("", false, "AV49isParceiro", AV49isParceiro);
				GxWebStd.gx_hidden_field( context, "gxhash_vISPARCEIRO"+"", GetSecureSignedToken( "", AV49isParceiro, context));
				// The partner-presence check runs only when AV127isNuvem is false.
				if ( ! AV127isNuvem )
				{
					AV155isTemSocio = false;
					/* Using cursor H000H4 */
					pr_default.execute(2);
					// The loop stops at the first row, so it only tests whether cursor 2 returns
					// any row at all.
					while ( (pr_default.getStatus(2) != 101) )
					{
						AV155isTemSocio = true;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(2);
					if ( ! AV155isTemSocio )
					{
						// StringUtil.Str(1, 1, 0) gives "1", so the search-type option with key
						// "1" is removed when no row was found.
						cmbavTipobuscasocio.removeItem(StringUtil.Str( (decimal)(1), 1, 0));
					}
				}
				cmbavFilempmodcomercial.removeAllItems();
				cmbavFilempmodcomercial.addItem("0", "", 0);
				AV154isTemModeloComercial = false;
				/* Using cursor H000H5 */
				pr_default.execute(3);
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1569ModComNome = H000H5_A1569ModComNome[0];
					A1568ModComSequencial = H000H5_A1568ModComSequencial[0];
					AV154isTemModeloComercial = true;
					cmbavFilempmodcomercial.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1568ModComSequencial), 10, 0)), A1569ModComNome, 0);
					pr_default.readNext(3);
				}
				pr_default.close(3);
				if ( AV154isTemModeloComercial )
				{
					edtavEmpmodcomercial_Visible = 1;
					lblFilmodcomercial_Visible = 1;
					AssignProp("", false, lblFilmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblFilmodcomercial_Visible), 5, 0), true);
					cmbavFilempmodcomercial.Visible = 1;
					AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavFilempmodcomercial.Visible), 5, 0), true);
				}
				else
				{
					edtavEmpmodcomercial_Visible = 0;
					lblFilmodcomercial_Visible = 0;
					AssignProp("", false, lblFilmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblFilmodcomercial_Visible), 5, 0), true);
					cmbavFilempmodcomercial.Visible = 0;
					AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavFilempmodcomercial.Visible), 5, 0), true);
				}
			}
			// The full request URL is trimmed and lower-cased before the substring test. When the
			// marker text is absent, the environment combo is hidden; this routine never makes it
			// visible again.
			AV164url = System.Web.HttpContext.Current.Request.Url.AbsoluteUri;
			if ( ! StringUtil.Contains( StringUtil.Trim( StringUtil.Lower( AV164url)), "veldavio-dsv") )
			{
				cmbavAuxempambiente.Visible = 0;
			}
		}

		/// <summary>
		/// Restores the stored filters only when AV144isVeioDaMesmaTela is false and the session
		/// entry is not blank after right-trimming.
		/// </summary>
		protected void S122( )
		{
			returnInSub = false;
			if ( ! AV144isVeioDaMesmaTela && ! string.IsNullOrEmpty(StringUtil.RTrim( AV19WebSession.Get("SDTFiltrosGestionDeEmpresas"))) )
			{
				S212 ();
				// Passes an early exit requested inside S212 on to whoever called this routine.
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Parses the session JSON into AV136SDTFiltrosGestionDeEmpresas and copies each filter
		/// into its page variable. Each AssignAttri call pushes the new value to the client.
		/// </summary>
		protected void S212( )
		{
			returnInSub = false;
			// The JSON is read from the same key that S142 writes, so the fields read below match
			// the ones S142 fills.
			AV136SDTFiltrosGestionDeEmpresas.FromJSonString( AV19WebSession.Get("SDTFiltrosGestionDeEmpresas"), null);
			AV7FiltroCod = AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empcodigo;
			AssignAttri("", false, "AV7FiltroCod", StringUtil.LTrimStr( (decimal)(AV7FiltroCod), 10, 0));
			AV8FiltroDesc = AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Apodosucursal;
			AssignAttri("", false, "AV8FiltroDesc", AV8FiltroDesc);
			AV35EmpRUC = AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empruc;
			AssignAttri("", false, "AV35EmpRUC", AV35EmpRUC);
			AV36EmpCodDGISucursal = AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empcoddgisucursal;
			AssignAttri("", false, "AV36EmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV36EmpCodDGISucursal), 4, 0));
			AV115FilEmpModComercial = AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empmodcomercial;
			AssignAttri("", false, "AV115FilEmpModComercial", StringUtil.LTrimStr( (decimal)(AV115FilEmpModComercial), 10, 0));
			AV39EmpSucStatus = AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empsucstatus;
			AssignAttri("", false, "AV39EmpSucStatus", StringUtil.Str( (decimal)(AV39EmpSucStatus), 1, 0));
			AV41StatusSolLicenca = AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Statussollicenca;
			AssignAttri("", false, "AV41StatusSolLicenca", StringUtil.LTrimStr( (decimal)(AV41StatusSolLicenca), 4, 0));
			// The value is stored a second time after its integer part is taken and cast to short,
			// and is then sent to the client again.
			AV41StatusSolLicenca = (short)(NumberUtil.Int( (int)(AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Statussollicenca)));
			AssignAttri("", false, "AV41StatusSolLicenca", StringUtil.LTrimStr( (decimal)(AV41StatusSolLicenca), 4, 0));
			// ResetTime removes the time part. An end date that S142 saved as 23:59:59 therefore
			// comes back as the plain date, for example 15/03/2024 23:59:59 becomes 15/03/2024.
			AV76DtaIni = DateTimeUtil.ResetTime( AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datavencimentocertinicio ) ;
			AssignAttri("", false, "AV76DtaIni", context.localUtil.Format(AV76DtaIni, "99/99/9999"));
			AV77dtaFim = DateTimeUtil.ResetTime( AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datavencimentocertfim ) ;
			AssignAttri("", false, "AV77dtaFim", context.localUtil.Format(AV77dtaFim, "99/99/9999"));
			AV116DtaSolIni = DateTimeUtil.ResetTime( AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datasolicitacaolicencainicio ) ;
			AssignAttri("", false, "AV116DtaSolIni", context.localUtil.Format(AV116DtaSolIni, "99/99/9999"));
			AV117DtaSolFim = DateTimeUtil.ResetTime( AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datasolicitacaolicencafim ) ;
			AssignAttri("", false, "AV117DtaSolFim", context.localUtil.Format(AV117DtaSolFim, "99/99/9999"));
			AV125TipoBuscaSocio = AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Tipobuscasocio;
			AssignAttri("", false, "AV125TipoBuscaSocio", StringUtil.Str( (decimal)(AV125TipoBuscaSocio), 1, 0));
			AV37EmpChaveParceiro = AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empchaveparceiro;
			AssignAttri("", false, "AV37EmpChaveParceiro", AV37EmpChaveParceiro);
			AV128SocClaveSocio = AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Socclavesocio;
			AssignAttri("", false, "AV128SocClaveSocio", AV128SocClaveSocio);
			AV146FchUltAltLicIni = DateTimeUtil.ResetTime( AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Fchultaltlicini ) ;
			AssignAttri("", false, "AV146FchUltAltLicIni", context.localUtil.Format(AV146FchUltAltLicIni, "99/99/9999"));
			AV147FchUltAltLicFin = DateTimeUtil.ResetTime( AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Fchultaltlicfin ) ;
			AssignAttri("", false, "AV147FchUltAltLicFin", context.localUtil.Format(AV147FchUltAltLicFin, "99/99/9999"));
			// The page size is forced back to 50 whatever the session held, because S142 never
			// stores it.
			AV23Mostrando2 = 50;
			AssignAttri("", false, "AV23Mostrando2", StringUtil.LTrimStr( (decimal)(AV23Mostrando2), 4, 0));
		}

		/// <summary>
		/// Switches the partner-search controls by search type: 1 shows the partner combo, 2 shows
		/// the partner-key edit, and any other value hides both. At most one of the two is ever
		/// visible.
		/// </summary>
		protected void S132( )
		{
			returnInSub = false;
			if ( AV125TipoBuscaSocio == 1 )
			{
				edtavEmpchaveparceiro_Visible = 0;
				AssignProp("", false, edtavEmpchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpchaveparceiro_Visible), 5, 0), true);
				dynavSocclavesocio.Visible = 1;
				AssignProp("", false, dynavSocclavesocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavSocclavesocio.Visible), 5, 0), true);
			}
			else if ( AV125TipoBuscaSocio == 2 )
			{
				edtavEmpchaveparceiro_Visible = 1;
				AssignProp("", false, edtavEmpchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpchaveparceiro_Visible), 5, 0), true);
				dynavSocclavesocio.Visible = 0;
				AssignProp("", false, dynavSocclavesocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavSocclavesocio.Visible), 5, 0), true);
			}
			else
			{
				edtavEmpchaveparceiro_Visible = 0;
				AssignProp("", false, edtavEmpchaveparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpchaveparceiro_Visible), 5, 0), true);
				dynavSocclavesocio.Visible = 0;
				AssignProp("", false, dynavSocclavesocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavSocclavesocio.Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Serialises the current filter variables into the session so that S212 can restore them
		/// later.
		/// </summary>
		protected void S142( )
		{
			returnInSub = false;
			// A new object is created on each call, so fields that are not set below keep their
			// defaults instead of values saved earlier.
			AV136SDTFiltrosGestionDeEmpresas = new SdtSDTFiltrosGestionDeEmpresas(context);
			AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empcodigo = AV7FiltroCod;
			AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Apodosucursal = AV8FiltroDesc;
			AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empruc = AV35EmpRUC;
			AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empcoddgisucursal = AV36EmpCodDGISucursal;
			AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empmodcomercial = AV115FilEmpModComercial;
			AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empsucstatus = AV39EmpSucStatus;
			AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Statussollicenca = AV41StatusSolLicenca;
			// Empty dates (DateTime.MinValue) are left unset. A start date is stored at 00:00:00,
			// and AV145AuxData is cleared after each use.
			if ( ! (DateTime.MinValue==AV76DtaIni) )
			{
				AV145AuxData = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV76DtaIni)), (short)(DateTimeUtil.Month( AV76DtaIni)), (short)(DateTimeUtil.Day( AV76DtaIni)), 0, 0, 0);
				AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datavencimentocertinicio = AV145AuxData;
				AV145AuxData = (DateTime)(DateTime.MinValue);
			}
			if ( ! (DateTime.MinValue==AV77dtaFim) )
			{
				// An end date is stored at 23:59:59 so the whole last day falls inside the range.
				// For example, 15/03/2024 becomes 15/03/2024 23:59:59.
				AV145AuxData = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV77dtaFim)), (short)(DateTimeUtil.Month( AV77dtaFim)), (short)(DateTimeUtil.Day( AV77dtaFim)), 23, 59, 59);
				AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datavencimentocertfim = AV145AuxData;
				AV145AuxData = (DateTime)(DateTime.MinValue);
			}
			if ( ! (DateTime.MinValue==AV116DtaSolIni) )
			{
				AV145AuxData = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV116DtaSolIni)), (short)(DateTimeUtil.Month( AV116DtaSolIni)), (short)(DateTimeUtil.Day( AV116DtaSolIni)), 0, 0, 0);
				AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datasolicitacaolicencainicio = AV145AuxData;
				AV145AuxData = (DateTime)(DateTime.MinValue);
			}
			if ( ! (DateTime.MinValue==AV117DtaSolFim) )
			{
				AV145AuxData = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV117DtaSolFim)), (short)(DateTimeUtil.Month( AV117DtaSolFim)), (short)(DateTimeUtil.Day( AV117DtaSolFim)), 23, 59, 59);
				AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Datasolicitacaolicencafim = AV145AuxData;
				AV145AuxData = (DateTime)(DateTime.MinValue);
			}
			if ( ! (DateTime.MinValue==AV146FchUltAltLicIni) )
			{
				AV145AuxData = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV146FchUltAltLicIni)), (short)(DateTimeUtil.Month( AV146FchUltAltLicIni)), (short)(DateTimeUtil.Day( AV146FchUltAltLicIni)), 0, 0, 0);
				AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Fchultaltlicini = AV145AuxData;
				AV145AuxData = (DateTime)(DateTime.MinValue);
			}
			if ( ! (DateTime.MinValue==AV147FchUltAltLicFin) )
			{
				AV145AuxData = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV147FchUltAltLicFin)), (short)(DateTimeUtil.Month( AV147FchUltAltLicFin)), (short)(DateTimeUtil.Day( AV147FchUltAltLicFin)), 23, 59, 59);
				AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Fchultaltlicfin = AV145AuxData;
				AV145AuxData = (DateTime)(DateTime.MinValue);
			}
			AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Tipobuscasocio = AV125TipoBuscaSocio;
			AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Empchaveparceiro = AV37EmpChaveParceiro;
			AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Socclavesocio = AV128SocClaveSocio;
			// The effective partner key is chosen in order. A partner user always gets their own
			// key. Otherwise search type 2 with a non-blank key uses AV37EmpChaveParceiro, and
			// type 1 with a non-blank partner choice uses AV128SocClaveSocio. In any other case
			// the field is left unset.
			if ( AV49isParceiro )
			{
				AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Auxempchaveparceiro = AV37EmpChaveParceiro;
			}
			else if ( ! AV49isParceiro && ! String.IsNullOrEmpty(StringUtil.RTrim( AV37EmpChaveParceiro)) && ( AV125TipoBuscaSocio == 2 ) )
			{
				AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Auxempchaveparceiro = AV37EmpChaveParceiro;
			}
			else if ( ! AV49isParceiro && ! String.IsNullOrEmpty(StringUtil.RTrim( AV128SocClaveSocio)) && ( AV125TipoBuscaSocio == 1 ) )
			{
				AV136SDTFiltrosGestionDeEmpresas.gxTpr_Filtros.gxTpr_Auxempchaveparceiro = AV128SocClaveSocio;
			}
			// The JSON is written under the key that S122 checks and S212 reads.
			AV19WebSession.Set("SDTFiltrosGestionDeEmpresas", AV136SDTFiltrosGestionDeEmpresas.ToJSonString(false, true));
		}

		/// <summary>
		/// Fills in each date pair with only one end set, then checks that the solicitation range
		/// and the last-change range are not both in use, and prepares the caption text.
		/// </summary>
		protected void S152( )
		{
			returnInSub = false;
			// When only one end of a pair is set, the other end takes its value, giving a one-day
			// range. For example, a start of 10/05/2024 with no end becomes 10/05/2024 to
			// 10/05/2024.
			if ( ( DateTime.MinValue == AV76DtaIni ) && ! ( DateTime.MinValue == AV77dtaFim ) )
			{
				AV76DtaIni = AV77dtaFim;
				AssignAttri("", false, "AV76DtaIni", context.localUtil.Format(AV76DtaIni, "99/99/9999"));
			}
			if ( ( DateTime.MinValue == AV77dtaFim ) && ! ( DateTime.MinValue == AV76DtaIni ) )
			{
				AV77dtaFim = AV76DtaIni;
				AssignAttri("", false, "AV77dtaFim", context.localUtil.Format(AV77dtaFim, "99/99/9999"));
			}
			if ( ( DateTime.MinValue == AV116DtaSolIni ) && ! ( DateTime.MinValue == AV117DtaSolFim ) )
			{
				AV116DtaSolIni = AV117DtaSolFim;
				AssignAttri("", false, "AV116DtaSolIni", context.localUtil.Format(AV116DtaSolIni, "99/99/9999"));
			}
			if ( ( DateTime.MinValue == AV117DtaSolFim ) && ! ( DateTime.MinValue == AV116DtaSolIni ) )
			{
				AV117DtaSolFim = AV116DtaSolIni;
				AssignAttri("", false, "AV117DtaSolFim", context.localUtil.Format(AV117DtaSolFim, "99/99/9999"));
			}
			if ( (DateTime.MinValue==AV146FchUltAltLicIni) && ! ( DateTime.MinValue == AV147FchUltAltLicFin ) )
			{
				AV146FchUltAltLicIni = AV147FchUltAltLicFin;
				AssignAttri("", false, "AV146FchUltAltLicIni", context.localUtil.Format(AV146FchUltAltLicIni, "99/99/9999"));
			}
			if ( (DateTime.MinValue==AV147FchUltAltLicFin) && ! ( DateTime.MinValue == AV146FchUltAltLicIni ) )
			{
				AV147FchUltAltLicFin = AV146FchUltAltLicIni;
				AssignAttri("", false, "AV147FchUltAltLicFin", context.localUtil.Format(AV147FchUltAltLicFin, "99/99/9999"));
			}
			// The two pairs were already completed above, so testing the start dates alone is
			// enough to tell whether each range is in use. When both are in use, the caption shows
			// the message formatted by pnuc037 and AV151isErro is set to true.
			if ( ! ( DateTime.MinValue == AV116DtaSolIni ) && ! ( DateTime.MinValue == AV146FchUltAltLicIni ) )
			{
				GXt_char3 = "";
				new pnuc037(context).execute(  "No es permitido filtrar por “Fecha activación licencia” y” Fecha último cambio licencia” al mismo tiempo.", 3, "", out  GXt_char3) ;
				lblTxtmensagem_Caption = GXt_char3;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				AV151isErro = true;
				AssignAttri("", false, "AV151isErro", AV151isErro);
				GxWebStd.gx_hidden_field( context, "gxhash_vISERRO"+"", GetSecureSignedToken( "", AV151isErro, context));
			}
			else
			{
				// AV150isFilPorData is reset first, so it ends true only when exactly one of the
				// two ranges is set.
				AV150isFilPorData = false;
				AssignAttri("", false, "AV150isFilPorData", AV150isFilPorData);
				if ( ! ( DateTime.MinValue == AV116DtaSolIni ) || ! ( DateTime.MinValue == AV146FchUltAltLicIni ) )
				{
					AV150isFilPorData = true;
					AssignAttri("", false, "AV150isFilPorData", AV150isFilPorData);
					// %1 and %2 are replaced by the range's start and end dates through
					// StringUtil.Format. The remaining arguments are empty.
					AV149auxMsg = "Las informaciones de Estado de la Sucursal, Estado de la licencia, Modelo Comercial y Clave de Socio son los datos correspondientes a la empresa en el período de %1 al %2.";
					// Only one of the two ranges can be set here, so this test picks that range.
					// The filling above guarantees that its end date is not empty.
					if ( ! ( DateTime.MinValue == AV116DtaSolIni ) )
					{
						AV149auxMsg = StringUtil.Format( AV149auxMsg, context.localUtil.DToC( AV116DtaSolIni, 2, "/"), context.localUtil.DToC( AV117DtaSolFim, 2, "/"), "", "", "", "", "", "", "");
					}
					else
					{
						AV149auxMsg = StringUtil.Format( AV149auxMsg, context.localUtil.DToC( AV146FchUltAltLicIni, 2, "/"), context.localUtil.DToC( AV147FchUltAltLicFin, 2, "/"), "", "", "", "", "", "", "");
					}
					GXt_char3 = "";
					// The caption receives the string that pnuc037 returns for the filled-in
					// message.
					new pnuc037(context).execute(  AV149auxMsg, 4, "", out  GXt_char3) ;
					lblTxtmensagem_Caption = GXt_char3;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
			}
		}

	}

}
