/*
 * Event handlers for a page that lists documents in a grid with date and status filters, all
 * sharing the class's AV fields and the returnInSub flag. E82EH2 reacts to a grid row: it either
 * opens renvivel002 with encrypted row keys or, for status 9 rows whose origin is not 1, builds
 * AV116SDTDig001Saida, stores it in the web session under a hash and opens renvivel031. E18EH2 to
 * E21EH2 set a preset date range from Gx_date and mark one preset flag. E22EH2 to E31EH2 each
 * clear one status filter. Each of these handlers then runs S242 and, unless it set returnInSub,
 * pushes the date radio, page combo and AV117SDTFiltros back to the client.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Utils;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.WebControls;
   public partial class pelnora130 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
	  /// <summary>
	  /// Handles a row action using the row's company RUC, type, series, number and status held in
	  /// the AV fields. Status 9 branches on the document's origin; every other status goes
	  /// straight to renvivel002.
	  /// </summary>
	  protected void E82EH2( )
	  {
		 returnInSub = false;
		 // Only status 9 needs the origin lookup, because only that status can lead to the editing
		 // page renvivel031.
		 if ( AV183AuxCFEStatusGrid == 9 )
		 {
			/* Execute user subroutine: S222 */
			S222 ();
			// returnInSub is reset to false at the top, so this exits only if a subroutine set it
			// to true during this call.
			if ( returnInSub )
			{
				return;
			}
			// S222 loads AV368CFEOrigem from the database. If no row matched, the value from an
			// earlier call is still in the field.
			if ( AV368CFEOrigem == 1 )
			{
				// Status 9 rows of origin 1 always open renvivel002 with the returns view switched
				// off.
				AV103isExibirRetornos = false;
				GXKey = Crypto.GetSiteKey( );
				// The plain string is the page name followed directly by five comma-separated,
				// URL-encoded values: RUC with trailing blanks removed, type with at most 3
				// digits, series, number with at most 7 digits, and the boolean. A type of 5
				// becomes "5", not "005", because LTrimStr drops the leading padding.
				GXEncryptionTmp = "renvivel002.aspx" + UrlEncode(StringUtil.RTrim(AV31EmpRuc)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV182AuxCFETipoGrid),3,0)) + "," + UrlEncode(StringUtil.RTrim(AV172CFESerieGrid)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV173CFENumeroGrid),7,0)) + "," + UrlEncode(StringUtil.BoolToStr(AV103isExibirRetornos));
				// A checksum of the plain string, computed with length argument 6, is appended
				// before the whole text is encrypted with the site key. The target page therefore
				// receives one opaque query value rather than readable keys.
				CallWebObject(formatLink("renvivel002.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			else
			{
				// pdig039 runs with the same four row keys before the SDT is filled, so any work
				// it does on that document is finished before the session copy is made.
				new pdig039(context ).execute(  AV30EmpCodigo, AV182AuxCFETipoGrid, AV172CFESerieGrid, AV173CFENumeroGrid) ;
				// Each field assignment is followed by a push of the whole SDT to the Ajax
				// response, so the client copy always matches the latest server state. Removing
				// one push leaves only the earlier state in the response.
				AV116SDTDig001Saida.gxTpr_Cfenumero = AV173CFENumeroGrid;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV116SDTDig001Saida", AV116SDTDig001Saida);
				AV116SDTDig001Saida.gxTpr_Cfeserie = AV172CFESerieGrid;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV116SDTDig001Saida", AV116SDTDig001Saida);
				AV116SDTDig001Saida.gxTpr_Cfetipo = AV182AuxCFETipoGrid;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV116SDTDig001Saida", AV116SDTDig001Saida);
				AV116SDTDig001Saida.gxTpr_Empcodigo = AV30EmpCodigo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV116SDTDig001Saida", AV116SDTDig001Saida);
				AV116SDTDig001Saida.gxTpr_Empruc = AV31EmpRuc;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV116SDTDig001Saida", AV116SDTDig001Saida);
				/* Execute user subroutine: S232 */
				S232 ();
				if ( returnInSub )
				{
					return;
				}
				// Caeseq is the last field set, so the XML stored in the session below includes
				// it.
				AV116SDTDig001Saida.gxTpr_Caeseq = AV366CAESeq;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV116SDTDig001Saida", AV116SDTDig001Saida);
				// pnuc292 returns the hash through an out parameter, and GXt_char4 carries it back
				// into AV156HashCFE.
				GXt_char4 = AV156HashCFE;
				new pnuc292(context ).execute( out  GXt_char4) ;
				AV156HashCFE = GXt_char4;
				// The hash is the suffix of both session keys and the only parameter sent to
				// renvivel031, which ties the two entries to this redirect. A hash of "abc" gives
				// the keys "isDigitandoabc" and "Digitacao_SDTDig001Saida_abc".
				AV171sessionIsDigitando = "isDigitando" + AV156HashCFE;
				AV122WebSession.Set(AV171sessionIsDigitando, "true");
				AV155SessionDig001Saida = "Digitacao_SDTDig001Saida_" + AV156HashCFE;
				// The SDT is stored as an XML string, not as an object, so whatever reads this key
				// has to deserialize it.
				AV122WebSession.Set(AV155SessionDig001Saida, AV116SDTDig001Saida.ToXml(false, true, "", ""));
				GXKey = Crypto.GetSiteKey( );
				// Only the hash travels in the link, checksummed and encrypted the same way as for
				// renvivel002. The document data itself stays in the session.
				GXEncryptionTmp = "renvivel031.aspx" + UrlEncode(StringUtil.RTrim(AV156HashCFE));
				CallWebObject(formatLink("renvivel031.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
		 }
		 else
		 {
			// For any status other than 9, statuses 3 and 8 open renvivel002 with the returns view
			// switched on, and all others open it switched off.
			if ( ( AV183AuxCFEStatusGrid == 3 ) || ( AV183AuxCFEStatusGrid == 8 ) )
			{
				AV103isExibirRetornos = true;
			}
			else
			{
				AV103isExibirRetornos = false;
			}
			GXKey = Crypto.GetSiteKey( );
			// Same parameter layout and encryption as the origin-1 branch above; only the boolean
			// differs.
			GXEncryptionTmp = "renvivel002.aspx" + UrlEncode(StringUtil.RTrim(AV31EmpRuc)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV182AuxCFETipoGrid),3,0)) + "," + UrlEncode(StringUtil.RTrim(AV172CFESerieGrid)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV173CFENumeroGrid),7,0)) + "," + UrlEncode(StringUtil.BoolToStr(AV103isExibirRetornos));
			CallWebObject(formatLink("renvivel002.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			context.wjLocDisableFrm = 1;
		 }
		 // Reached by every path that did not return early, so the client gets the SDT even when
		 // it was not changed.
		 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV116SDTDig001Saida", AV116SDTDig001Saida);
	  }

	  /// <summary>
	  /// Looks up the origin of the document identified by company code, type, series and number,
	  /// using the first matching row only.
	  /// </summary>
	  protected void S222( )
	  {
		 returnInSub = false;
		 /* Using cursor H00EH2 */
		 pr_default.execute(0, new Object[] {AV30EmpCodigo, AV182AuxCFETipoGrid, AV172CFESerieGrid, AV173CFENumeroGrid});
		 // Status 101 means there are no more rows. If the cursor is empty the loop body never
		 // runs and AV368CFEOrigem is left unchanged.
		 while ( (pr_default.getStatus(0) != 101) )
		 {
			A28CFENumero = H00EH2_A28CFENumero[0];
			A26CFEtipo = H00EH2_A26CFEtipo[0];
			A27CFESerie = H00EH2_A27CFESerie[0];
			A1EmpCodigo = H00EH2_A1EmpCodigo[0];
			A812CFEOrigem = H00EH2_A812CFEOrigem[0];
			// The origin is copied from the cursor into AV368CFEOrigem and sent to the client as a
			// one-digit string.
			AV368CFEOrigem = A812CFEOrigem;
			AssignAttri("", false, "AV368CFEOrigem", StringUtil.Str( (decimal)(AV368CFEOrigem), 1, 0));
			/* Exiting from a For First loop. */
			if (true) break;
		 }
		 // The cursor is closed whether or not a row was found, so cursor 0 can be reopened on the
		 // next call.
		 pr_default.close(0);
	  }

	  /// <summary>
	  /// The "current day" preset sets both the start and end filter dates to Gx_date and stores
	  /// code 2 in AV282filData.
	  /// </summary>
	  protected void E18EH2( )
	  {
		 returnInSub = false;
		 AV201filtro_DataInicial = Gx_date;
		 AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
		 AV202filtro_DataFinal = Gx_date;
		 AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
		 AV282filData = 2;
		 AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
		 // Exactly one preset flag ends up true. The other handlers set the same six flags, each
		 // making its own one true, which keeps the presets mutually exclusive.
		 AV262isDiaEnCurso = true;
		 AssignAttri("", false, "AV262isDiaEnCurso", AV262isDiaEnCurso);
		 AV263isUnaSemana = false;
		 AssignAttri("", false, "AV263isUnaSemana", AV263isUnaSemana);
		 AV264isDosSemanas = false;
		 AssignAttri("", false, "AV264isDosSemanas", AV264isDosSemanas);
		 AV265isUltimos30Dias = false;
		 AssignAttri("", false, "AV265isUltimos30Dias", AV265isUltimos30Dias);
		 AV266isPersonalizado = false;
		 AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
		 AV244isDocumentosRecentes = false;
		 AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
		 /* Execute user subroutine: S242 */
		 S242 ();
		 // If S242 sets returnInSub, the radio, page combo and filter SDT are not pushed back to
		 // the client.
		 if (returnInSub) return;
		 // The radio value is read after S242 returns, so it shows AV282filData as S242 left it,
		 // formatted as up to 4 digits and trimmed.
		 radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
		 AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
		 // The page combo is refreshed from AV114PagAtual, formatted with 8 digits and trimmed,
		 // after S242 has had its chance to change it.
		 cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
		 AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
	  }

	  /// <summary>
	  /// The "one week" preset sets the start to seven days before Gx_date and the end to Gx_date,
	  /// and stores code 3. If Gx_date is day 10 of a month, the start becomes day 3.
	  /// </summary>
	  protected void E19EH2( )
	  {
		 returnInSub = false;
		 AV201filtro_DataInicial = DateTimeUtil.DAdd(Gx_date, -(7));
		 AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
		 AV202filtro_DataFinal = Gx_date;
		 AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
		 AV282filData = 3;
		 AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
		 AV262isDiaEnCurso = false;
		 AssignAttri("", false, "AV262isDiaEnCurso", AV262isDiaEnCurso);
		 AV263isUnaSemana = true;
		 AssignAttri("", false, "AV263isUnaSemana", AV263isUnaSemana);
		 AV264isDosSemanas = false;
		 AssignAttri("", false, "AV264isDosSemanas", AV264isDosSemanas);
		 AV265isUltimos30Dias = false;
		 AssignAttri("", false, "AV265isUltimos30Dias", AV265isUltimos30Dias);
		 AV266isPersonalizado = false;
		 AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
		 AV244isDocumentosRecentes = false;
		 AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
		 /* Execute user subroutine: S242 */
		 S242 ();
		 if (returnInSub) return;
		 radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
		 AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
		 cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
		 AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
	  }

	  /// <summary>
	  /// The "two weeks" preset sets the start to fourteen days before Gx_date, the end to Gx_date,
	  /// and stores code 4.
	  /// </summary>
	  protected void E20EH2( )
	  {
		 returnInSub = false;
		 AV201filtro_DataInicial = DateTimeUtil.DAdd(Gx_date, -(14));
		 AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
		 AV202filtro_DataFinal = Gx_date;
		 AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
		 AV282filData = 4;
		 AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
		 AV262isDiaEnCurso = false;
		 AssignAttri("", false, "AV262isDiaEnCurso", AV262isDiaEnCurso);
		 AV263isUnaSemana = false;
		 AssignAttri("", false, "AV263isUnaSemana", AV263isUnaSemana);
		 AV264isDosSemanas = true;
		 AssignAttri("", false, "AV264isDosSemanas", AV264isDosSemanas);
		 AV265isUltimos30Dias = false;
		 AssignAttri("", false, "AV265isUltimos30Dias", AV265isUltimos30Dias);
		 AV266isPersonalizado = false;
		 AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
		 AV244isDocumentosRecentes = false;
		 AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
		 /* Execute user subroutine: S242 */
		 S242 ();
		 if (returnInSub) return;
		 radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
		 AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
		 cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
		 AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
	  }

	  /// <summary>
	  /// The "last 30 days" preset sets the start to thirty days before Gx_date, the end to
	  /// Gx_date, and stores code 5. DAdd moves across month boundaries as needed.
	  /// </summary>
	  protected void E21EH2( )
	  {
		 returnInSub = false;
		 AV201filtro_DataInicial = DateTimeUtil.DAdd(Gx_date, -(30));
		 AssignAttri("", false, "AV201filtro_DataInicial", context.localUtil.Format(AV201filtro_DataInicial, "99/99/9999"));
		 AV202filtro_DataFinal = Gx_date;
		 AssignAttri("", false, "AV202filtro_DataFinal", context.localUtil.Format(AV202filtro_DataFinal, "99/99/9999"));
		 AV282filData = 5;
		 AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
		 AV262isDiaEnCurso = false;
		 AssignAttri("", false, "AV262isDiaEnCurso", AV262isDiaEnCurso);
		 AV263isUnaSemana = false;
		 AssignAttri("", false, "AV263isUnaSemana", AV263isUnaSemana);
		 AV264isDosSemanas = false;
		 AssignAttri("", false, "AV264isDosSemanas", AV264isDosSemanas);
		 AV265isUltimos30Dias = true;
		 AssignAttri("", false, "AV265isUltimos30Dias", AV265isUltimos30Dias);
		 AV266isPersonalizado = false;
		 AssignAttri("", false, "AV266isPersonalizado", AV266isPersonalizado);
		 AV244isDocumentosRecentes = false;
		 AssignAttri("", false, "AV244isDocumentosRecentes", AV244isDocumentosRecentes);
		 /* Execute user subroutine: S242 */
		 S242 ();
		 if (returnInSub) return;
		 radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
		 AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
		 cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
		 AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
	  }

	  /// <summary>
	  /// Runs S252 and then refreshes only the date radio. The page combo and filter SDT are not
	  /// pushed here.
	  /// </summary>
	  protected void E78EH2( )
	  {
		 returnInSub = false;
		 /* Execute user subroutine: S252 */
		 S252 ();
		 if (returnInSub) return;
		 radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
		 AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
	  }

	  /// <summary>
	  /// Clears status filter 1 by setting it to 0 and clears the pending group flag, then
	  /// reapplies the filters through S242.
	  /// </summary>
	  protected void E22EH2( )
	  {
		 returnInSub = false;
		 AV41filtro_StatusCFE1 = 0;
		 AssignAttri("", false, "AV41filtro_StatusCFE1", StringUtil.Str( (decimal)(AV41filtro_StatusCFE1), 1, 0));
		 AV269filtro_StatusPendentes = false;
		 AssignAttri("", false, "AV269filtro_StatusPendentes", AV269filtro_StatusPendentes);
		 /* Execute user subroutine: S242 */
		 S242 ();
		 if (returnInSub) return;
		 cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
		 AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		 // These clear handlers push the filter SDT before the date radio, the reverse of the
		 // preset handlers' order; both orders send the same values.
		 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
		 radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
		 AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
	  }

	  /// <summary>
	  /// Clears status filter 2 and the emitted group flag. Statuses 2, 4, 5 and 6 share the
	  /// emitted flag, while 1, 3 and 9 share the pending flag.
	  /// </summary>
	  protected void E23EH2( )
	  {
		 returnInSub = false;
		 AV42filtro_StatusCFE2 = 0;
		 AssignAttri("", false, "AV42filtro_StatusCFE2", StringUtil.Str( (decimal)(AV42filtro_StatusCFE2), 1, 0));
		 AV268filtro_StatusEmitidos = false;
		 AssignAttri("", false, "AV268filtro_StatusEmitidos", AV268filtro_StatusEmitidos);
		 /* Execute user subroutine: S242 */
		 S242 ();
		 if (returnInSub) return;
		 cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
		 AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
		 radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
		 AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
	  }

	  /// <summary>
	  /// Clears status filter 3 together with the pending group flag.
	  /// </summary>
	  protected void E24EH2( )
	  {
		 returnInSub = false;
		 AV43filtro_StatusCFE3 = 0;
		 AssignAttri("", false, "AV43filtro_StatusCFE3", StringUtil.Str( (decimal)(AV43filtro_StatusCFE3), 1, 0));
		 AV269filtro_StatusPendentes = false;
		 AssignAttri("", false, "AV269filtro_StatusPendentes", AV269filtro_StatusPendentes);
		 /* Execute user subroutine: S242 */
		 S242 ();
		 if (returnInSub) return;
		 cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
		 AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
		 radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
		 AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
	  }

	  /// <summary>
	  /// Clears status filter 4 together with the emitted group flag.
	  /// </summary>
	  protected void E25EH2( )
	  {
		 returnInSub = false;
		 AV44filtro_StatusCFE4 = 0;
		 AssignAttri("", false, "AV44filtro_StatusCFE4", StringUtil.Str( (decimal)(AV44filtro_StatusCFE4), 1, 0));
		 AV268filtro_StatusEmitidos = false;
		 AssignAttri("", false, "AV268filtro_StatusEmitidos", AV268filtro_StatusEmitidos);
		 /* Execute user subroutine: S242 */
		 S242 ();
		 if (returnInSub) return;
		 cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
		 AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
		 radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
		 AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
	  }

	  /// <summary>
	  /// Clears status filter 5 together with the emitted group flag.
	  /// </summary>
	  protected void E26EH2( )
	  {
		 returnInSub = false;
		 AV45filtro_StatusCFE5 = 0;
		 AssignAttri("", false, "AV45filtro_StatusCFE5", StringUtil.Str( (decimal)(AV45filtro_StatusCFE5), 1, 0));
		 AV268filtro_StatusEmitidos = false;
		 AssignAttri("", false, "AV268filtro_StatusEmitidos", AV268filtro_StatusEmitidos);
		 /* Execute user subroutine: S242 */
		 S242 ();
		 if (returnInSub) return;
		 cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
		 AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
		 radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
		 AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
	  }

	  /// <summary>
	  /// Clears status filter 6 together with the emitted group flag.
	  /// </summary>
	  protected void E27EH2( )
	  {
		 returnInSub = false;
		 AV46filtro_StatusCFE6 = 0;
		 AssignAttri("", false, "AV46filtro_StatusCFE6", StringUtil.Str( (decimal)(AV46filtro_StatusCFE6), 1, 0));
		 AV268filtro_StatusEmitidos = false;
		 AssignAttri("", false, "AV268filtro_StatusEmitidos", AV268filtro_StatusEmitidos);
		 /* Execute user subroutine: S242 */
		 S242 ();
		 if (returnInSub) return;
		 cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
		 AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
		 radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
		 AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
	  }

	  /// <summary>
	  /// Turns off the "needs interaction" filter. No group flag is touched.
	  /// </summary>
	  protected void E28EH2( )
	  {
		 returnInSub = false;
		 AV35Filtro_NecessitaInteracao = false;
		 AssignAttri("", false, "AV35Filtro_NecessitaInteracao", AV35Filtro_NecessitaInteracao);
		 /* Execute user subroutine: S242 */
		 S242 ();
		 if (returnInSub) return;
		 cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
		 AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
		 radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
		 AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
	  }

	  /// <summary>
	  /// Clears status filter 9 together with the pending group flag.
	  /// </summary>
	  protected void E29EH2( )
	  {
		 returnInSub = false;
		 AV48filtro_StatusCFE9 = 0;
		 AssignAttri("", false, "AV48filtro_StatusCFE9", StringUtil.Str( (decimal)(AV48filtro_StatusCFE9), 1, 0));
		 AV269filtro_StatusPendentes = false;
		 AssignAttri("", false, "AV269filtro_StatusPendentes", AV269filtro_StatusPendentes);
		 /* Execute user subroutine: S242 */
		 S242 ();
		 if (returnInSub) return;
		 cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
		 AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
		 radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
		 AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
	  }

	  /// <summary>
	  /// Clears the "acknowledgement sent" filter to 0, sent to the client as up to 2 digits. No
	  /// group flag is touched.
	  /// </summary>
	  protected void E30EH2( )
	  {
		 returnInSub = false;
		 AV37filtro_StatusAcuseEnviado = 0;
		 AssignAttri("", false, "AV37filtro_StatusAcuseEnviado", StringUtil.LTrimStr( (decimal)(AV37filtro_StatusAcuseEnviado), 2, 0));
		 /* Execute user subroutine: S242 */
		 S242 ();
		 if (returnInSub) return;
		 cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
		 AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
		 radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
		 AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
	  }

	  /// <summary>
	  /// Clears the "acknowledgement received by receiver" filter to 0 and then reapplies the
	  /// filters through S242, like the other clear handlers.
	  /// </summary>
	  protected void E31EH2( )
	  {
		 returnInSub = false;
		 AV39filtro_StatusAcuseRecebidoPorReceptor = 0;
		 AssignAttri("", false, "AV39filtro_StatusAcuseRecebidoPorReceptor", StringUtil.LTrimStr( (decimal)(AV39filtro_StatusAcuseRecebidoPorReceptor), 2, 0));
		 /* Execute user subroutine: S242 */
		 S242 ();
		 if (returnInSub) return;
		 cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
		 AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		 context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", AV117SDTFiltros);
		 radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
		 AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
	  }

   }
}
