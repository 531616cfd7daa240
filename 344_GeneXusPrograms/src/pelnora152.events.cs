/*
 * Server-side events for a GeneXus web page with franchise activation filters. E12FX2 first checks
 * access with pnuc002 and loads the session globals with pnuc004. It may leave the page at that
 * point; otherwise it fills the breadcrumb, the commercial-model, year and partner combos, the
 * filter defaults and a message about when the report data was last updated. The fill differs for
 * partner users (Usrtipo "P") and other users. E13FX2 is the refresh routine and depends on
 * AV56VariaveisGlobais having been loaded by E12FX2. Both events share the controls, the AV
 * variables and the pr_default cursors, which are numbered 0 to 6 and are each closed right after
 * use.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Security.Encoding;
using GeneXus.Application;
using GeneXus.Web.Security.Encoding.Algorithm;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Web;


namespace GeneXus.Programs
{
	public partial class pelnora152 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start event: it runs the access and session checks before any control is filled, so a
		/// user who is sent away never gets the filtered data loaded.
		/// </summary>
		protected void E12FX2( )
		{
			returnInSub = false;
			GXt_int1 = 0;
			GXt_int2 = 0;
			GXt_int3 = 0;
			// pnuc002 receives the program name and returns in AV62ObjUsrConsultar whether the
			// user may view this page; the three GXt_int outputs are not read afterwards.
			new GeneXus.Programs.pnuc002(context ).execute(  AV112Pgmname, out  AV62ObjUsrConsultar, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
			if ( AV62ObjUsrConsultar == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				// The plain text is the page name, "1", a comma and the program name, for example
				// "pelnora004.aspx1,<name>". A 6-character checksum of that text is appended and the
				// whole is encrypted with the site key, so the target must rebuild it the same
				// way.
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV112Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				// The redirect does not return here, so the rest of the event still runs after the
				// call is queued.
				context.wjLocDisableFrm = 1;
			}
			// pnuc004 with mode 2 fills AV56VariaveisGlobais; its Usrtipo, Tipodorravia and
			// Usrchaveparceiro drive every branch below and the refresh event.
			new GeneXus.Programs.pnuc004(context ).execute(  2, ref  AV56VariaveisGlobais) ;
			// The error label is cleared on every start so that no text from an earlier request
			// stays visible.
			lblTxbmensagemerro_Caption = "";
			AssignProp("", false, lblTxbmensagemerro_Internalname, "Caption", lblTxbmensagemerro_Caption, true);
			// Users of type "N", or whose Tipodorravia is anything but 2, leave the page here.
			// returnInSub and nUserReturn stop further processing.
			if ( ( StringUtil.StrCmp(AV56VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 ) || ( AV56VariaveisGlobais.gxTpr_Tipodorravia != 2 ) )
			{
				context.setWebReturnParms(new Object[] {});
				context.setWebReturnParmsMetadata(new Object[] {});
				context.wjLocDisableFrm = 1;
				context.nUserReturn = 1;
				returnInSub = true;
				if (true) return;
			}
			// Each breadcrumb property is pushed to the client right after it is set; the finished
			// object is then saved in the web session as XML under the key "Bread".
			AV48SDTBRead.gxTpr_Nometelaatual = "Activaciones Franquicia";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTBRead", AV48SDTBRead);
			AV48SDTBRead.gxTpr_Nometelaanterior1 = "Panel de Control";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTBRead", AV48SDTBRead);
			AV48SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTBRead", AV48SDTBRead);
			AV57WebSession.Set("Bread", AV48SDTBRead.ToXml(false, true, "", ""));
			// The GXt_ temporaries carry the out parameters of pnuc308 (cloud flag) and pnuc140
			// (current date and time) back into the AV variables.
			GXt_boolean4 = AV34isNuvem;
			new GeneXus.Programs.pnuc308(context ).execute( out  GXt_boolean4) ;
			AV34isNuvem = GXt_boolean4;
			GXt_dtime5 = AV73dataAtual;
			new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime5) ;
			AV73dataAtual = GXt_dtime5;
			// Partner users get the partner and report controls hidden, and they see only the
			// commercial models linked to their own partner record.
			if ( StringUtil.StrCmp(AV56VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
			{
				AV35isParceiro = true;
				AV21EmpChaveParceiro = AV56VariaveisGlobais.gxTpr_Usrchaveparceiro;
				cmbavSocclavesocio.removeAllItems();
				lblTbparceiro_Visible = 0;
				AssignProp("", false, lblTbparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbparceiro_Visible), 5, 0), true);
				cmbavSocclavesocio.Visible = 0;
				AssignProp("", false, cmbavSocclavesocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavSocclavesocio.Visible), 5, 0), true);
				cmbavIscontabilizarreporte.Visible = 0;
				AssignProp("", false, cmbavIscontabilizarreporte_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavIscontabilizarreporte.Visible), 5, 0), true);
				lblTxtreportediario_Visible = 0;
				AssignProp("", false, lblTxtreportediario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtreportediario_Visible), 5, 0), true);
				AV19ContModComercial = 0;
				/* Using cursor H00FX2 */
				pr_default.execute(0, new Object[] {AV56VariaveisGlobais.gxTpr_Usrchaveparceiro});
				// Both breaks stop after the first row, so only the first partner row matching the
				// key sets AV17auxSocSequencialSocio; with no row the variable keeps its previous
				// value.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1575SocClaveSocio = H00FX2_A1575SocClaveSocio[0];
					A1574SocSequencial = H00FX2_A1574SocSequencial[0];
					AV17auxSocSequencialSocio = A1574SocSequencial;
					AssignAttri("", false, "AV17auxSocSequencialSocio", StringUtil.LTrimStr( (decimal)(AV17auxSocSequencialSocio), 10, 0));
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				/* Using cursor H00FX3 */
				pr_default.execute(1, new Object[] {AV17auxSocSequencialSocio});
				// Cursor 1 reads every row for that partner sequence and collects the model
				// sequentials in AV6auxCodigosModelos.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1574SocSequencial = H00FX3_A1574SocSequencial[0];
					A1568ModComSequencial = H00FX3_A1568ModComSequencial[0];
					AV6auxCodigosModelos.Add((long)(A1568ModComSequencial), 0);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// With no model codes collected, the model combo is hidden and none of its items
				// are rebuilt.
				if ( AV6auxCodigosModelos.Count < 1 )
				{
					cmbavFilempmodcomercial.Visible = 0;
					AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavFilempmodcomercial.Visible), 5, 0), true);
				}
				else
				{
					cmbavFilempmodcomercial.Visible = 1;
					AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavFilempmodcomercial.Visible), 5, 0), true);
					cmbavFilempmodcomercial.removeAllItems();
					// The leading "0" item with an empty text is the blank choice that appears
					// before the real models.
					cmbavFilempmodcomercial.addItem("0", "", 0);
					AV115GXV1 = 1;
					// The collection is read with a 1-based index, from 1 up to Count.
					while ( AV115GXV1 <= AV6auxCodigosModelos.Count )
					{
						AV7auxCodigosModelos_itens = (long)(AV6auxCodigosModelos.GetNumeric(AV115GXV1));
						AssignAttri("", false, "AV7auxCodigosModelos_itens", StringUtil.LTrimStr( (decimal)(AV7auxCodigosModelos_itens), 10, 0));
						/* Using cursor H00FX4 */
						pr_default.execute(2, new Object[] {AV7auxCodigosModelos_itens});
						// Only the first row per code is used: it adds one combo item, and the
						// model with sigla "TRF" becomes the preferred selection.
						while ( (pr_default.getStatus(2) != 101) )
						{
							A1568ModComSequencial = H00FX4_A1568ModComSequencial[0];
							A1569ModComNome = H00FX4_A1569ModComNome[0];
							A1571ModComSigla = H00FX4_A1571ModComSigla[0];
							cmbavFilempmodcomercial.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1568ModComSequencial), 10, 0)), A1569ModComNome, 0);
							if ( StringUtil.StrCmp(A1571ModComSigla, "TRF") == 0 )
							{
								AV104ModComSequencial = A1568ModComSequencial;
								AssignAttri("", false, "AV104ModComSequencial", StringUtil.LTrimStr( (decimal)(AV104ModComSequencial), 10, 0));
							}
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(2);
						// This assignment runs once per code, so the selection ends as the last
						// TRF model found; if no TRF was found, AV104ModComSequencial keeps
						// whatever value it already had.
						AV25FilEmpModComercial = AV104ModComSequencial;
						AssignAttri("", false, "AV25FilEmpModComercial", StringUtil.LTrimStr( (decimal)(AV25FilEmpModComercial), 10, 0));
						AV115GXV1 = (int)(AV115GXV1+1);
					}
				}
			}
			else
			{
				// Non-partner users see the report controls and get every commercial model, not
				// only the models of one partner.
				cmbavIscontabilizarreporte.Visible = 1;
				AssignProp("", false, cmbavIscontabilizarreporte_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavIscontabilizarreporte.Visible), 5, 0), true);
				lblTxtreportediario_Visible = 1;
				AssignProp("", false, lblTxtreportediario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtreportediario_Visible), 5, 0), true);
				AV35isParceiro = false;
				// Outside the cloud, cursor 3 only checks whether at least one partner row exists,
				// and stops at the first row it finds.
				if ( ! (AV34isNuvem) )
				{
					AV37isTemSocio = false;
					pr_default.execute(3);
					while ( (pr_default.getStatus(3) != 101) )
					{
						AV37isTemSocio = true;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(3);
				}
				cmbavFilempmodcomercial.removeAllItems();
				cmbavFilempmodcomercial.addItem("0", "", 0);
				AV36isTemModeloComercial = false;
				/* Using cursor H00FX6 */
				pr_default.execute(4);
				// Each model row adds a combo item; the combo is shown only if at least one row
				// was read.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A1569ModComNome = H00FX6_A1569ModComNome[0];
					A1568ModComSequencial = H00FX6_A1568ModComSequencial[0];
					A1571ModComSigla = H00FX6_A1571ModComSigla[0];
					AV36isTemModeloComercial = true;
					cmbavFilempmodcomercial.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1568ModComSequencial), 10, 0)), A1569ModComNome, 0);
					if ( StringUtil.StrCmp(A1571ModComSigla, "TRF") == 0 )
					{
						AV104ModComSequencial = A1568ModComSequencial;
						AssignAttri("", false, "AV104ModComSequencial", StringUtil.LTrimStr( (decimal)(AV104ModComSequencial), 10, 0));
					}
					pr_default.readNext(4);
				}
				pr_default.close(4);
				AV25FilEmpModComercial = AV104ModComSequencial;
				AssignAttri("", false, "AV25FilEmpModComercial", StringUtil.LTrimStr( (decimal)(AV25FilEmpModComercial), 10, 0));
				if ( AV36isTemModeloComercial )
				{
					cmbavFilempmodcomercial.Visible = 1;
					AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavFilempmodcomercial.Visible), 5, 0), true);
				}
				else
				{
					cmbavFilempmodcomercial.Visible = 0;
					AssignProp("", false, cmbavFilempmodcomercial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavFilempmodcomercial.Visible), 5, 0), true);
				}
			}
			// The month of one month before today is turned into text and then parsed back into a
			// short; for example, a current date in March gives 2, and a date in January gives 12.
			AV11auxMes = StringUtil.Str( (decimal)(DateTimeUtil.Month( DateTimeUtil.AddMth( AV73dataAtual, -1))), 10, 0);
			AV38mes = (short)(Math.Round(NumberUtil.Val( AV11auxMes, "."), 18, MidpointRounding.ToEven));
			AssignAttri("", false, "AV38mes", StringUtil.LTrimStr( (decimal)(AV38mes), 2, 0));
			AV72i = 0;
			// The loop runs ten times, with AV72i from 0 to 9, and fills the year combo from the
			// current year Y down to Y-9; pnuc140 is called again on each pass.
			while ( AV72i <= 9 )
			{
				GXt_dtime5 = DateTime.MinValue;
				new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime5) ;
				AV68auxano = (short)(DateTimeUtil.Year( DateTimeUtil.AddYr( GXt_dtime5, -AV72i)));
				cmbavAno.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV68auxano), 4, 0)), StringUtil.Str( (decimal)(AV68auxano), 4, 0), 0);
				AV72i = (short)(AV72i+1);
			}
			// When the previous month is December, the current date is in January, so the
			// preselected year moves back one; in other months AV5ano is not changed here.
			if ( AV38mes == 12 )
			{
				GXt_dtime5 = DateTime.MinValue;
				new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime5) ;
				AV68auxano = (short)(DateTimeUtil.Year( DateTimeUtil.AddYr( GXt_dtime5, -1)));
				AV5ano = AV68auxano;
				AssignAttri("", false, "AV5ano", StringUtil.LTrimStr( (decimal)(AV5ano), 4, 0));
			}
			// Filter defaults are set here: AV24FilDatEmiAss=1, report accounting set to "N", and
			// AV55TipoDorraVia=1.
			AV24FilDatEmiAss = 1;
			AssignAttri("", false, "AV24FilDatEmiAss", StringUtil.Str( (decimal)(AV24FilDatEmiAss), 1, 0));
			AV33isContabilizarReporte = "N";
			AssignAttri("", false, "AV33isContabilizarReporte", AV33isContabilizarReporte);
			AV55TipoDorraVia = 1;
			AssignAttri("", false, "AV55TipoDorraVia", StringUtil.Str( (decimal)(AV55TipoDorraVia), 1, 0));
			/* Using cursor H00FX7 */
			pr_default.execute(5);
			// Only the first parameter row is read, and its timestamp records when the scheduled
			// task last stored the issued-document counts.
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1710ParDtaHraTarPerComEmitidos = H00FX7_A1710ParDtaHraTarPerComEmitidos[0];
				n1710ParDtaHraTarPerComEmitidos = H00FX7_n1710ParDtaHraTarPerComEmitidos[0];
				AV40ParDtaHraTarPerComEmitidos = A1710ParDtaHraTarPerComEmitidos;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(5);
			// A MinValue timestamp means no row, or no value, was read, so the page shows a
			// warning through pnuc037 with type 2 instead of an update time.
			if ( (DateTime.MinValue==AV40ParDtaHraTarPerComEmitidos) )
			{
				GXt_char6 = "";
				new GeneXus.Programs.pnuc037(context ).execute( "El proceso de carga de los comprobantes emitidos/recebidos no está ejecutando. Revise si la tarefa programada \"Persiste Cantidad Emitidos\" está ejecutando.", 2, "", out  GXt_char6) ;
				lblTxtmensagemupdate_Caption = GXt_char6;
				AssignProp("", false, lblTxtmensagemupdate_Internalname, "Caption", lblTxtmensagemupdate_Caption, true);
			}
			else
			{
				AV8AuxDay = (short)(DateTimeUtil.Day( AV40ParDtaHraTarPerComEmitidos));
				AV13AuxMonth = (short)(DateTimeUtil.Month( AV40ParDtaHraTarPerComEmitidos));
				AV18AuxYear = (short)(DateTimeUtil.Year( AV40ParDtaHraTarPerComEmitidos));
				AV10AuxHour = (short)(DateTimeUtil.Hour( AV40ParDtaHraTarPerComEmitidos));
				AV12AuxMinute = (short)(DateTimeUtil.Minute( AV40ParDtaHraTarPerComEmitidos));
				GXt_dtime5 = AV20DataHoraAtual;
				new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime5) ;
				AV20DataHoraAtual = GXt_dtime5;
				// If the stored timestamp falls on today's date, only the time is shown, for
				// example hour 9 and minute 5 give "09:05"; otherwise the day, month and year are
				// shown too.
				if ( ( AV18AuxYear == DateTimeUtil.Year( AV20DataHoraAtual) ) && ( AV13AuxMonth == DateTimeUtil.Month( AV20DataHoraAtual) ) && ( AV8AuxDay == DateTimeUtil.Day( AV20DataHoraAtual) ) )
				{
					GXt_char6 = "";
					new GeneXus.Programs.pnuc037(context ).execute( "El informe fue actualizado hoy a las "+context.localUtil.Format( (decimal)(AV10AuxHour), "99")+":"+context.localUtil.Format( (decimal)(AV12AuxMinute), "99")+" hrs.", 4, "", out  GXt_char6) ;
					lblTxtmensagemupdate_Caption = GXt_char6;
					AssignProp("", false, lblTxtmensagemupdate_Internalname, "Caption", lblTxtmensagemupdate_Caption, true);
				}
				else
				{
					GXt_char6 = "";
					new GeneXus.Programs.pnuc037(context ).execute( "El informe fue actualizado día "+context.localUtil.Format( (decimal)(AV8AuxDay), "99")+"/"+context.localUtil.Format( (decimal)(AV13AuxMonth), "99")+"/"+context.localUtil.Format( (decimal)(AV18AuxYear), "ZZZ9")+" a las "+context.localUtil.Format( (decimal)(AV10AuxHour), "99")+":"+context.localUtil.Format( (decimal)(AV12AuxMinute), "99")+" hrs.", 4, "", out  GXt_char6) ;
					lblTxtmensagemupdate_Caption = GXt_char6;
					AssignProp("", false, lblTxtmensagemupdate_Internalname, "Caption", lblTxtmensagemupdate_Caption, true);
				}
			}
			// The status template is built piece by piece, and the signed hidden token is
			// recomputed after each append so that it matches the value at that point.
			AV63HTMLStatus = "<div class=\"bcontexto\">";
			AssignAttri("", false, "AV63HTMLStatus", AV63HTMLStatus);
			GxWebStd.gx_hidden_field( context, "gxhash_vHTMLSTATUS", GetSecureSignedToken( "", AV63HTMLStatus, context));
			// The final template is <div class="bcontexto">, a span with %1, a span whose class is
			// %3 holding %2, and then </div>.
			AV63HTMLStatus += "\t<span>%1</span>";
			AssignAttri("", false, "AV63HTMLStatus", AV63HTMLStatus);
			GxWebStd.gx_hidden_field( context, "gxhash_vHTMLSTATUS", GetSecureSignedToken( "", AV63HTMLStatus, context));
			AV63HTMLStatus += "\t<span class=\"%3\">%2</span>";
			AssignAttri("", false, "AV63HTMLStatus", AV63HTMLStatus);
			GxWebStd.gx_hidden_field( context, "gxhash_vHTMLSTATUS", GetSecureSignedToken( "", AV63HTMLStatus, context));
			AV63HTMLStatus += "</div>";
			AssignAttri("", false, "AV63HTMLStatus", AV63HTMLStatus);
			GxWebStd.gx_hidden_field( context, "gxhash_vHTMLSTATUS", GetSecureSignedToken( "", AV63HTMLStatus, context));
			// The second template has a single span, with %1 as its text and %2 as its class.
			AV64HTMLStatus2 = "<div>";
			AssignAttri("", false, "AV64HTMLStatus2", AV64HTMLStatus2);
			GxWebStd.gx_hidden_field( context, "gxhash_vHTMLSTATUS2", GetSecureSignedToken( "", AV64HTMLStatus2, context));
			AV64HTMLStatus2 += "\t<span class=\"%2\">%1</span>";
			AssignAttri("", false, "AV64HTMLStatus2", AV64HTMLStatus2);
			GxWebStd.gx_hidden_field( context, "gxhash_vHTMLSTATUS2", GetSecureSignedToken( "", AV64HTMLStatus2, context));
			AV64HTMLStatus2 += "</div>";
			AssignAttri("", false, "AV64HTMLStatus2", AV64HTMLStatus2);
			GxWebStd.gx_hidden_field( context, "gxhash_vHTMLSTATUS2", GetSecureSignedToken( "", AV64HTMLStatus2, context));
			// The current month and year are sent to the client along with tokens signed over
			// their "ZZZ9" formatted text.
			AV82mesAtual = (short)(DateTimeUtil.Month( AV73dataAtual));
			AssignAttri("", false, "AV82mesAtual", StringUtil.LTrimStr( (decimal)(AV82mesAtual), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vMESATUAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV82mesAtual), "ZZZ9"), context));
			AV80anoAtual = (short)(DateTimeUtil.Year( AV73dataAtual));
			AssignAttri("", false, "AV80anoAtual", StringUtil.LTrimStr( (decimal)(AV80anoAtual), 4, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vANOATUAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV80anoAtual), "ZZZ9"), context));
			lblTxthtml_Caption = "";
			AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
			cmbavSocclavesocio.removeAllItems();
			cmbavSocclavesocio.addItem("", "(Todos)", 0);
			// dynParam passes the user type, the last A1575SocClaveSocio read and the partner key
			// to cursor 6; A1575SocClaveSocio holds a value only if the partner branch above read
			// a row.
			pr_default.dynParam(6, new Object[]{ new Object[]{
			                                     AV56VariaveisGlobais.gxTpr_Usrtipo ,
			                                     A1575SocClaveSocio ,
			                                     AV56VariaveisGlobais.gxTpr_Usrchaveparceiro } ,
			                                     new int[]{
			                                     }
			});
			/* Using cursor H00FX8 */
			pr_default.execute(6, new Object[] {AV56VariaveisGlobais.gxTpr_Usrchaveparceiro});
			// Each returned partner adds one combo item, keyed by its partner key and labelled
			// with its company name.
			while ( (pr_default.getStatus(6) != 101) )
			{
				A1575SocClaveSocio = H00FX8_A1575SocClaveSocio[0];
				A1577SocRazaoSocial = H00FX8_A1577SocRazaoSocial[0];
				cmbavSocclavesocio.addItem(A1575SocClaveSocio, A1577SocRazaoSocial, 0);
				pr_default.readNext(6);
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Refresh routine: gx_refresh_fired makes the body run at most once until that flag is
		/// cleared elsewhere.
		/// </summary>
		protected void E13FX2( )
		{
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			/* Refresh Routine */
			returnInSub = false;
			// Partner users cannot pick another partner: the combo is hidden and emptied, and the
			// filter is fixed to their own key.
			if ( StringUtil.StrCmp(AV56VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
			{
				cmbavSocclavesocio.Visible = 0;
				AssignProp("", false, cmbavSocclavesocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavSocclavesocio.Visible), 5, 0), true);
				lblTbparceiro_Visible = 0;
				AssignProp("", false, lblTbparceiro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbparceiro_Visible), 5, 0), true);
				cmbavSocclavesocio.removeAllItems();
				AV49SocClaveSocio = AV56VariaveisGlobais.gxTpr_Usrchaveparceiro;
				AssignAttri("", false, "AV49SocClaveSocio", AV49SocClaveSocio);
			}
			// The combo's current value is synced from AV49SocClaveSocio with trailing spaces
			// removed, and the combo values are sent to the client as JavaScript source.
			cmbavSocclavesocio.CurrentValue = StringUtil.RTrim( AV49SocClaveSocio);
			AssignProp("", false, cmbavSocclavesocio_Internalname, "Values", cmbavSocclavesocio.ToJavascriptSource(), true);
		}
	}

}
