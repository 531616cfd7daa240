/*
 * Handles the events of a page where the user picks which fields to export, sets a date range and
 * status filters, and then gets an export file. The export settings object AV30SDTCamposExportar
 * is the shared state: E37AB2 loads it from the web session, the click events move fields between
 * its available and exported lists or change its status lists, and each change ends in S122, which
 * saves it back to the session and hands a trimmed copy to pnuc108. On Enter, S122 runs first and
 * S132 next, so the record count uses the current dates. The count and the user's permission set
 * how many days the range may span, the dates are checked, and S142 runs rnuc005 to build the
 * file. On success, S142 adds a hidden iframe that points at renvivel017.aspx with encrypted
 * parameters. Each routine clears returnInSub, and callers return as soon as it is set after a
 * sub-call.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public partial class renvivel058 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Refresh handler. The gx_refresh_fired flag makes it do its work once, and it then
		/// restores the export settings from the session key that S122 writes.
		/// </summary>
		protected void E37AB2( )
		{
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			returnInSub = false;
			// Later events act on this copy, so a field or filter change made earlier in the
			// session survives the round trip to the client.
			AV30SDTCamposExportar.FromJSonString(AV41WebSession.Get("&SDTCamposExportar_RENVIVEL058"), null);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
		}

		/// <summary>
		/// Server entry point for the Enter action; it only delegates to E11AB2.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: E11AB2 */
			E11AB2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// S122 must run before S132: S132 reads the dates back from AV30SDTCamposExportar, so with
		/// the order reversed the count would use the previous dates.
		/// </summary>
		protected void E11AB2( )
		{
			/* Enter Routine */
			returnInSub = false;
			S122 ();
			if (returnInSub) return;
			S132 ();
			if (returnInSub) return;
			// Fills AV40VariaveisGlobais; only its user type is read below.
			new GeneXus.Programs.pnuc004(context ).execute(  2, ref  AV40VariaveisGlobais) ;
			// Type "A" users get 9999 days when the count is within the limit, and 366 days
			// otherwise.
			if ( StringUtil.StrCmp(AV40VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
			{
				if ( AV75isDentroLimite )
				{
					AV64PeriodoPermitido = 9999;
				}
				else
				{
					AV64PeriodoPermitido = 366;
				}
			}
			else
			{
				// Of the four permission flags returned, only the alter flag is used. Nonzero and
				// within the limit gives 9999, nonzero alone gives 366, and zero gives 31. For
				// example, a non-"A" user with the flag at 0 gets 31 days whatever the count.
				new GeneXus.Programs.pnuc002(context ).execute(  "SIN LÍMITE DE DÍAS PARA GENERAR INFORME", out  AV24ObjUsrConsultar, out  AV26ObjUsrIncluir, out  AV23ObjUsrAlterar, out  AV25ObjUsrExcluir) ;
				if ( ( AV23ObjUsrAlterar != 0 ) && AV75isDentroLimite )
				{
					AV64PeriodoPermitido = 9999;
				}
				else if ( 0 != AV23ObjUsrAlterar )
				{
					AV64PeriodoPermitido = 366;
				}
				else
				{
					AV64PeriodoPermitido = 31;
				}
			}
			// DateTime.MinValue stands for an empty date field, so an empty start date stops here
			// with an error and moves focus to that field.
			if ( DateTime.MinValue == AV16DataInicial )
			{
				GXt_char1 = "";
				new GeneXus.Programs.pnuc037(context ).execute(  "¡Fecha inicial es obligatorio!", 3, "", out  GXt_char1) ;
				lblTxtmensagem_Caption = GXt_char1;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				GX_FocusControl = edtavDatainicial_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				context.DoAjaxSetFocus(GX_FocusControl);
			}
			else
			{
				if ( DateTime.MinValue == AV15DataFinal )
				{
					// With no end date, the start date may not be later than today; if it is, the
					// error branch below runs. Otherwise the end date is set to today and the same
					// period check as the two-date case follows.
					if ( DateTimeUtil.ResetTime( AV16DataInicial ) <= DateTimeUtil.ResetTime( Gx_date ) )
					{
						AV15DataFinal = Gx_date;
						AssignAttri("", false, "AV15DataFinal", context.localUtil.Format(AV15DataFinal, "99/99/9999"));
						Gx_msg = "Fecha final definida automáticamente como " + context.localUtil.DToC( Gx_date, 2, "/");
						GXt_char1 = "";
						new GeneXus.Programs.pnuc037(context ).execute(  Gx_msg, 2, "", out  GXt_char1) ;
						lblTxtmensagem_Caption = GXt_char1;
						AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
						// DDiff gives the span in days. For example, 01/01/2024 to 15/03/2024 is
						// 74 days, which exceeds a 31-day allowance. Exceeding the allowance
						// blocks the export only when the count is above the limit; within the
						// limit the export runs anyway.
						if ( DateTimeUtil.DDiff(AV15DataFinal, AV16DataInicial) > AV64PeriodoPermitido )
						{
							if ( ! AV75isDentroLimite )
							{
								GXt_char1 = "";
								// The message shows the record count from S132 and the allowed
								// number of days, padded by Str to widths 20 and 4.
								new GeneXus.Programs.pnuc037(context ).execute(  "Fueron encontrados "+StringUtil.Str( AV73count, 20, 0)+" comprobantes para esa fecha. Por favor, reduza el período de fecha informado o utiliza um período de "+StringUtil.Str( AV64PeriodoPermitido, 4, 0)+" días", 3, "", out  GXt_char1) ;
								lblTxtmensagem_Caption = GXt_char1;
								AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
								GX_FocusControl = edtavDatafinal_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
								context.DoAjaxSetFocus(GX_FocusControl);
							}
							else
							{
								// Clearing the caption removes any earlier message before S142
								// runs the export.
								lblTxtmensagem_Caption = "";
								AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
								S142 ();
								if (returnInSub) return;
							}
						}
						else
						{
							lblTxtmensagem_Caption = "";
							AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
							S142 ();
							if (returnInSub) return;
						}
					}
					else
					{
						GXt_char1 = "";
						new GeneXus.Programs.pnuc037(context ).execute(  "¡La fecha final es obligatoria y la fecha inicial no puede ser mayor que la fecha actual!", 3, "", out  GXt_char1) ;
						lblTxtmensagem_Caption = GXt_char1;
						AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
						GX_FocusControl = edtavDatafinal_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						context.DoAjaxSetFocus(GX_FocusControl);
					}
				}
				else
				{
					// With both dates given, the start must not be after the end; equal dates pass
					// and give a span of 0 days.
					if ( DateTimeUtil.ResetTime( AV16DataInicial ) <= DateTimeUtil.ResetTime( AV15DataFinal ) )
					{
						if ( DateTimeUtil.DDiff(AV15DataFinal, AV16DataInicial) > AV64PeriodoPermitido )
						{
							if ( ! AV75isDentroLimite )
							{
								GXt_char1 = "";
								new GeneXus.Programs.pnuc037(context ).execute(  "Fueron encontrados "+StringUtil.Str( AV73count, 20, 0)+" comprobantes para esa fecha. Por favor, reduza el período de fecha informado o utiliza um período de "+StringUtil.Str( AV64PeriodoPermitido, 4, 0)+" días", 3, "", out  GXt_char1) ;
								lblTxtmensagem_Caption = GXt_char1;
								AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
								GX_FocusControl = edtavDatafinal_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
								context.DoAjaxSetFocus(GX_FocusControl);
							}
							else
							{
								lblTxtmensagem_Caption = "";
								AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
								S142 ();
								if (returnInSub) return;
							}
						}
						else
						{
							lblTxtmensagem_Caption = "";
							AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
							S142 ();
							if (returnInSub) return;
						}
					}
					else
					{
						GXt_char1 = "";
						new GeneXus.Programs.pnuc037(context ).execute(  "¡La fecha inicial debe ser menor o igual a la fecha final!", 3, "", out  GXt_char1) ;
						lblTxtmensagem_Caption = GXt_char1;
						AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
						GX_FocusControl = edtavDatainicial_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						context.DoAjaxSetFocus(GX_FocusControl);
					}
				}
			}
			// Pushes both objects back to the client, so changes made by S122, S132 and S142
			// appear on the page.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40VariaveisGlobais", AV40VariaveisGlobais);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
		}

		/// <summary>
		/// Grid load: sends one row for each available field. The index is 1-based, and a null
		/// collection is treated as zero rows.
		/// </summary>
		private void E38AB2( )
		{
			/* Loadgrid_2_Routine */
			returnInSub = false;
			AV8BtnDisponivelHTML = "<i class=\"ico ico-arrow-right-circle icon-link-sm bcontexto\"><span>Exportar</span></i>";
			AV151GXV6 = 1;
			while ( AV151GXV6 <= ((AV30SDTCamposExportar.gxTpr_Camposdisponiveis==null) ? 0 : ((System.Collections.Generic.List<SdtSDTCampo>)AV30SDTCamposExportar.gxTpr_Camposdisponiveis).Count) )
			{
				AV28SDTCampo = (SdtSDTCampo)((SdtSDTCampo)AV30SDTCamposExportar.gxTpr_Camposdisponiveis.Item(AV151GXV6));
				// The row's name is held in AV11CampoDisponivelNome; E39AB2 uses this name to find
				// the field when its link is clicked.
				AV11CampoDisponivelNome = AV28SDTCampo.gxTpr_Nome;
				AV10CampoDisponivel = AV28SDTCampo.gxTpr_Descricao;
				/*  Sending Event outputs  */
				if ( wbStart != -1 )
				{
					wbStart = 262;
				}
				// Each row is sent together with its security row.
				sendrow_2622( ) ;
				sendsecurityrow_2622( ) ;
				AV151GXV6 = (int)(AV151GXV6+1);
			}
		}

		/// <summary>
		/// Checkbox handler. An empty value removes the code "AS" from the Entestsobre filter list,
		/// and any other value adds that value. S122 then persists the change.
		/// </summary>
		protected void E12AB2( )
		{
			/* Entestsobre_dgiass_Click Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV45StatusAcuseDGI_1), "") == 0 )
			{
				AV30SDTCamposExportar.gxTpr_Entestsobre.RemoveItem(AV30SDTCamposExportar.gxTpr_Entestsobre.IndexOf((object)("AS")));
			}
			else
			{
				AV30SDTCamposExportar.gxTpr_Entestsobre.Add(AV45StatusAcuseDGI_1, 0);
			}
			S122 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
		}

		/// <summary>
		/// Same toggle as E12AB2, for the second checkbox and the code "BS".
		/// </summary>
		protected void E13AB2( )
		{
			/* Entestsobre_dgibs_Click Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV46StatusAcuseDGI_2), "") == 0 )
			{
				AV30SDTCamposExportar.gxTpr_Entestsobre.RemoveItem(AV30SDTCamposExportar.gxTpr_Entestsobre.IndexOf((object)("BS")));
			}
			else
			{
				AV30SDTCamposExportar.gxTpr_Entestsobre.Add(AV46StatusAcuseDGI_2, 0);
			}
			S122 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
		}

		/// <summary>
		/// Numeric status toggle: 0 removes the code 1 from the Entestrespuesta list, and any other
		/// value adds it. E15AB2 and E16AB2 do the same for codes 2 and 3.
		/// </summary>
		protected void E14AB2( )
		{
			/* Entestrespuesta_1_Click Routine */
			returnInSub = false;
			if ( 0 == AV47StatusRespuesta_1 )
			{
				AV30SDTCamposExportar.gxTpr_Entestrespuesta.RemoveItem(AV30SDTCamposExportar.gxTpr_Entestrespuesta.IndexOf((object)(1)));
			}
			else
			{
				AV30SDTCamposExportar.gxTpr_Entestrespuesta.Add(AV47StatusRespuesta_1, 0);
			}
			S122 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
		}

		protected void E15AB2( )
		{
			/* Entestrespuesta_2_Click Routine */
			returnInSub = false;
			if ( 0 == AV48StatusRespuesta_2 )
			{
				AV30SDTCamposExportar.gxTpr_Entestrespuesta.RemoveItem(AV30SDTCamposExportar.gxTpr_Entestrespuesta.IndexOf((object)(2)));
			}
			else
			{
				AV30SDTCamposExportar.gxTpr_Entestrespuesta.Add(AV48StatusRespuesta_2, 0);
			}
			S122 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
		}

		protected void E16AB2( )
		{
			/* Entestrespuesta_3_Click Routine */
			returnInSub = false;
			if ( 0 == AV49StatusRespuesta_3 )
			{
				AV30SDTCamposExportar.gxTpr_Entestrespuesta.RemoveItem(AV30SDTCamposExportar.gxTpr_Entestrespuesta.IndexOf((object)(3)));
			}
			else
			{
				AV30SDTCamposExportar.gxTpr_Entestrespuesta.Add(AV49StatusRespuesta_3, 0);
			}
			S122 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
		}

		/// <summary>
		/// Moves the clicked field, matched by name, from the available list to the export list.
		/// </summary>
		protected void E39AB2( )
		{
			/* Link_Click Routine */
			returnInSub = false;
			AV153GXV8 = 1;
			while ( AV153GXV8 <= ((AV30SDTCamposExportar.gxTpr_Camposdisponiveis==null) ? 0 : ((System.Collections.Generic.List<SdtSDTCampo>)AV30SDTCamposExportar.gxTpr_Camposdisponiveis).Count) )
			{
				AV28SDTCampo = (SdtSDTCampo)((SdtSDTCampo)AV30SDTCamposExportar.gxTpr_Camposdisponiveis.Item(AV153GXV8));
				if ( StringUtil.StrCmp(AV11CampoDisponivelNome, AV28SDTCampo.gxTpr_Nome) == 0 )
				{
					AV30SDTCamposExportar.gxTpr_Camposexportar.Add(AV28SDTCampo, 0);
					AV30SDTCamposExportar.gxTpr_Camposdisponiveis.RemoveItem(AV30SDTCamposExportar.gxTpr_Camposdisponiveis.IndexOf((object)(AV28SDTCampo)));
					// Stops after the first match, because the list has just shrunk and later
					// 1-based indexes would point to shifted items.
					if (true) break;
				}
				AV153GXV8 = (int)(AV153GXV8+1);
			}
			S122 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
		}

		protected void E41AB2( )
		{
			/* 'BtnRemover' Routine */
			returnInSub = false;
			// The five key fields EntRutEmi, EntCodDGISucursal, EntTipo, EntSerie and EntNumero
			// cannot be removed, so for these names only the save in S122 runs.
			if ( ( StringUtil.StrCmp(AV13CampoExportadoNome, "EntRutEmi") != 0 ) && ( StringUtil.StrCmp(AV13CampoExportadoNome, "EntCodDGISucursal") != 0 ) && ( StringUtil.StrCmp(AV13CampoExportadoNome, "EntTipo") != 0 ) && ( StringUtil.StrCmp(AV13CampoExportadoNome, "EntSerie") != 0 ) && ( StringUtil.StrCmp(AV13CampoExportadoNome, "EntNumero") != 0 ) )
			{
				AV154GXV9 = 1;
				while ( AV154GXV9 <= ((AV30SDTCamposExportar.gxTpr_Camposexportar==null) ? 0 : ((System.Collections.Generic.List<SdtSDTCampo>)AV30SDTCamposExportar.gxTpr_Camposexportar).Count) )
				{
					AV28SDTCampo = (SdtSDTCampo)((SdtSDTCampo)AV30SDTCamposExportar.gxTpr_Camposexportar.Item(AV154GXV9));
					if ( StringUtil.StrCmp(AV13CampoExportadoNome, AV28SDTCampo.gxTpr_Nome) == 0 )
					{
						// The field goes back to the available list; S122 then re-sorts that list
						// by description.
						AV30SDTCamposExportar.gxTpr_Camposdisponiveis.Add(AV28SDTCampo, 0);
						AV30SDTCamposExportar.gxTpr_Camposexportar.RemoveItem(AV30SDTCamposExportar.gxTpr_Camposexportar.IndexOf((object)(AV28SDTCampo)));
						if (true) break;
					}
					AV154GXV9 = (int)(AV154GXV9+1);
				}
			}
			S122 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
		}

		/// <summary>
		/// Resets the choice to the defaults: the export list becomes the whole collection returned
		/// by pnuc149, and the available list stays empty.
		/// </summary>
		protected void E17AB2( )
		{
			/* 'BtnPadrao' Routine */
			returnInSub = false;
			AV30SDTCamposExportar.gxTpr_Camposexportar.Clear();
			AV30SDTCamposExportar.gxTpr_Camposdisponiveis.Clear();
			GXt_objcol_SdtSDTCampo2 = new GXBaseCollection<SdtSDTCampo>();
			new GeneXus.Programs.pnuc149(context ).execute( out  GXt_objcol_SdtSDTCampo2) ;
			AV30SDTCamposExportar.gxTpr_Camposexportar = GXt_objcol_SdtSDTCampo2;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
			S122 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
		}

		/// <summary>
		/// Starts over from the pnuc149 collection. Only the five key fields go to the export list,
		/// and every other field becomes available for the user to add.
		/// </summary>
		protected void E18AB2( )
		{
			/* 'BtnTodos' Routine */
			returnInSub = false;
			AV30SDTCamposExportar.gxTpr_Camposexportar.Clear();
			AV30SDTCamposExportar.gxTpr_Camposdisponiveis.Clear();
			GXt_objcol_SdtSDTCampo2 = AV29SDTCampoCollection;
			new GeneXus.Programs.pnuc149(context ).execute( out  GXt_objcol_SdtSDTCampo2) ;
			AV29SDTCampoCollection = GXt_objcol_SdtSDTCampo2;
			AV155GXV10 = 1;
			while ( AV155GXV10 <= ((AV29SDTCampoCollection==null) ? 0 : ((System.Collections.Generic.List<SdtSDTCampo>)AV29SDTCampoCollection).Count) )
			{
				AV28SDTCampo = (SdtSDTCampo)((SdtSDTCampo)AV29SDTCampoCollection.Item(AV155GXV10));
				if ( ( StringUtil.StrCmp(AV28SDTCampo.gxTpr_Nome, "EntRutEmi") == 0 ) || ( StringUtil.StrCmp(AV28SDTCampo.gxTpr_Nome, "EntCodDGISucursal") == 0 ) || ( StringUtil.StrCmp(AV28SDTCampo.gxTpr_Nome, "EntTipo") == 0 ) || ( StringUtil.StrCmp(AV28SDTCampo.gxTpr_Nome, "EntSerie") == 0 ) || ( StringUtil.StrCmp(AV28SDTCampo.gxTpr_Nome, "EntNumero") == 0 ) )
				{
					AV30SDTCamposExportar.gxTpr_Camposexportar.Add(AV28SDTCampo, 0);
				}
				else
				{
					AV30SDTCamposExportar.gxTpr_Camposdisponiveis.Add(AV28SDTCampo, 0);
				}
				AV155GXV10 = (int)(AV155GXV10+1);
			}
			S122 ();
			if (returnInSub) return;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
		}

		/// <summary>
		/// Counts the records that match the current filters and sets AV75isDentroLimite, which
		/// E11AB2 uses to choose the allowed period and to decide whether an over-long range blocks
		/// the export.
		/// </summary>
		protected void S132( )
		{
			returnInSub = false;
			// The flag is reset before the query, so it is true only when the count below shows
			// the result is within the limit.
			AV75isDentroLimite = false;
			AssignAttri("", false, "AV75isDentroLimite", AV75isDentroLimite);
			AV18EmpCodigo = AV30SDTCamposExportar.gxTpr_Empcodigo;
			AssignAttri("", false, "AV18EmpCodigo", StringUtil.LTrimStr( (decimal)(AV18EmpCodigo), 10, 0));
			AV70EmpRuc = AV30SDTCamposExportar.gxTpr_Empruc;
			AssignAttri("", false, "AV70EmpRuc", AV70EmpRuc);
			AV68FechaIni = AV30SDTCamposExportar.gxTpr_Fechaini;
			AssignAttri("", false, "AV68FechaIni", context.localUtil.Format(AV68FechaIni, "99/99/9999"));
			AV69FechaFin = AV30SDTCamposExportar.gxTpr_Fechafin;
			AssignAttri("", false, "AV69FechaFin", context.localUtil.Format(AV69FechaFin, "99/99/9999"));
			// Widens the dates into whole-day timestamps. For example, 05/03 to 07/03 becomes
			// 05/03 00:00:00 through 07/03 23:59:59.
			AV71FechaHoraIni = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV68FechaIni)), (short)(DateTimeUtil.Month( AV68FechaIni)), (short)(DateTimeUtil.Day( AV68FechaIni)), 0, 0, 0);
			AssignAttri("", false, "AV71FechaHoraIni", context.localUtil.TToC( AV71FechaHoraIni, 8, 5, 0, 3, "/", ":", " "));
			AV72FechaHoraFin = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV69FechaFin)), (short)(DateTimeUtil.Month( AV69FechaFin)), (short)(DateTimeUtil.Day( AV69FechaFin)), 23, 59, 59);
			AssignAttri("", false, "AV72FechaHoraFin", context.localUtil.TToC( AV72FechaHoraFin, 8, 5, 0, 3, "/", ":", " "));
			// The filter lists are rebuilt from the checkboxes on each call. A code is added only
			// when its checkbox holds that exact code, so values left over from earlier calls are
			// dropped.
			AV77StatusRespuestaCollection.Clear();
			AV78StatusAcuseDGICollection.Clear();
			if ( AV47StatusRespuesta_1 == 1 )
			{
				AV77StatusRespuestaCollection.Add(1, 0);
			}
			if ( AV48StatusRespuesta_2 == 2 )
			{
				AV77StatusRespuestaCollection.Add(2, 0);
			}
			if ( AV49StatusRespuesta_3 == 3 )
			{
				AV77StatusRespuestaCollection.Add(3, 0);
			}
			if ( StringUtil.StrCmp(AV45StatusAcuseDGI_1, "AS") == 0 )
			{
				AV78StatusAcuseDGICollection.Add("AS", 0);
			}
			if ( StringUtil.StrCmp(AV46StatusAcuseDGI_2, "BS") == 0 )
			{
				AV78StatusAcuseDGICollection.Add("BS", 0);
			}
			/* Using cursor H00AB2 */
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     A906EntEstSobre ,
			                                     AV78StatusAcuseDGICollection ,
			                                     A932EntEstRespuesta ,
			                                     AV77StatusRespuestaCollection ,
			                                     AV30SDTCamposExportar.gxTpr_Fildatemiass ,
			                                     A289EntFchEmis ,
			                                     AV68FechaIni ,
			                                     AV69FechaFin ,
			                                     A288EntFchHorFirma ,
			                                     AV71FechaHoraIni ,
			                                     AV72FechaHoraFin ,
			                                     A1355EntDtaHraImportacao ,
			                                     AV70EmpRuc } ,
			                                     new int[]{
			                                     2, 10, 2, 8, 8, 8, 8, 8, 8, 8, 10
			                                     }
			});
			// The timestamp bounds are passed twice, because the cursor can use them on two
			// separate conditions.
			pr_default.execute(0, new Object[] {AV70EmpRuc, AV68FechaIni, AV69FechaFin, AV71FechaHoraIni, AV72FechaHoraFin, AV71FechaHoraIni, AV72FechaHoraFin});
			cV73count = H00AB2_AV73count[0];
			pr_default.close(0);
			// Adds the cursor's single count result to AV73count; this total is also shown in the
			// error message in E11AB2.
			AV73count = (decimal)(AV73count+cV73count*1);
			AssignAttri("", false, "AV73count", StringUtil.LTrimStr( AV73count, 20, 0));
			// The limit check is strict: 10000 records is still within the limit, and 10001 is
			// not.
			if ( AV73count > Convert.ToDecimal( 10000) )
			{
				AV75isDentroLimite = false;
				AssignAttri("", false, "AV75isDentroLimite", AV75isDentroLimite);
			}
			else
			{
				AV75isDentroLimite = true;
				AssignAttri("", false, "AV75isDentroLimite", AV75isDentroLimite);
			}
		}

		/// <summary>
		/// Copies the date inputs and the emission filter into the settings and sorts the available
		/// fields by description. It then runs S172, saves the settings as JSON under the session
		/// key read by E37AB2, and passes a trimmed copy to pnuc108.
		/// </summary>
		protected void S122( )
		{
			returnInSub = false;
			AV30SDTCamposExportar.gxTpr_Fechaini = AV16DataInicial;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
			AV30SDTCamposExportar.gxTpr_Fechafin = AV15DataFinal;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
			AV30SDTCamposExportar.gxTpr_Fildatemiass = AV63FilDatEmiAss;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
			AV30SDTCamposExportar.gxTpr_Camposdisponiveis.Sort("Descricao");
			S172 ();
			if (returnInSub) return;
			AV41WebSession.Set("&SDTCamposExportar_RENVIVEL058", AV30SDTCamposExportar.ToJSonString(false, true));
			// Deserializing a fresh copy from JSON means clearing lists and blanking descriptions
			// below leaves the saved settings and AV30SDTCamposExportar unchanged.
			AV61SDTCamposExportarAux.FromJSonString(AV30SDTCamposExportar.ToJSonString(false, true), null);
			// The copy keeps only the export list, with empty descriptions, so only the chosen
			// field names and the filters are passed on.
			AV61SDTCamposExportarAux.gxTpr_Camposdisponiveis.Clear();
			AV157GXV11 = 1;
			while ( AV157GXV11 <= ((AV61SDTCamposExportarAux.gxTpr_Camposexportar==null) ? 0 : ((System.Collections.Generic.List<SdtSDTCampo>)AV61SDTCamposExportarAux.gxTpr_Camposexportar).Count) )
			{
				AV62SDTCampoExp = (SdtSDTCampo)((SdtSDTCampo)AV61SDTCamposExportarAux.gxTpr_Camposexportar.Item(AV157GXV11));
				AV62SDTCampoExp.gxTpr_Descricao = "";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTCampoExp", AV62SDTCampoExp);
				AV157GXV11 = (int)(AV157GXV11+1);
			}
			GXt_char1 = AV61SDTCamposExportarAux.ToJSonString(false, true);
			// Passes the user code, the company code and the constant 3 together with the trimmed
			// JSON.
			new GeneXus.Programs.pnuc108(context ).execute(  AV39UsrCodigo,  AV18EmpCodigo,  3, ref  GXt_char1) ;
		}

		/// <summary>
		/// Export routine. It persists the settings through S122, stamps the company and dates into
		/// them, and calls rnuc005, which returns a file name and an error code and description.
		/// </summary>
		protected void S142( )
		{
			/* 'EXECUTA' Routine */
			returnInSub = false;
			S122 ();
			if (returnInSub) return;
			// AV18EmpCodigo was read from the same settings in S132, so this writes the company
			// code back before the export call.
			AV30SDTCamposExportar.gxTpr_Empcodigo = AV18EmpCodigo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
			AV30SDTCamposExportar.gxTpr_Fechaini = AV16DataInicial;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
			AV30SDTCamposExportar.gxTpr_Fechafin = AV15DataFinal;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV30SDTCamposExportar", AV30SDTCamposExportar);
			new GeneXus.Programs.rnuc005(context ).execute( ref  AV30SDTCamposExportar, out  AV21Filename, out  AV19ErrorCode, out  AV20ErrorDsc) ;
			GXt_char1 = AV17Diretorio;
			// Gets the directory (mode 2) that is joined to the file name for the download path.
			new GeneXus.Programs.pnuc027(context ).execute(  2, out  GXt_char1) ;
			AV17Diretorio = GXt_char1;
			if ( AV19ErrorCode == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				// The plain parameter string is the full path and the file name, URL-encoded and
				// separated by a comma.
				GXEncryptionTmp = "renvivel017.aspx" +UrlEncode(StringUtil.RTrim(AV17Diretorio+AV21Filename)) + "," + UrlEncode(StringUtil.RTrim(AV21Filename));
				// A 6-character checksum is appended, and the whole string is encrypted with the
				// site key. The hidden 1×1 iframe then loads renvivel017.aspx in the background,
				// so the browser fetches the file without leaving the page.
				lblTxthtml_Caption = "<iframe style=\"display:none; visibility:hidden; height:1px; width:1px;\" src=\""+formatLink("renvivel017.aspx") + "?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey)+"\"></iframe>";
				AssignProp("", false, lblTxthtml_Internalname, "Caption", lblTxthtml_Caption, true);
			}
			else
			{
				GXt_char1 = "";
				// The error is shown as the trimmed code in brackets followed by the description,
				// for example "[5] " plus the text from rnuc005.
				new GeneXus.Programs.pnuc037(context ).execute(  "["+StringUtil.Trim( StringUtil.Str( (decimal)(AV19ErrorCode), 3, 0))+"] "+AV20ErrorDsc, 3, "", out  GXt_char1) ;
				lblTxtmensagem_Caption = GXt_char1;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
		}

	}

}
