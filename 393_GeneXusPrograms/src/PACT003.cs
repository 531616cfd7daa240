/*
 * Processes the acceptance or rejection of CFE documents received from other companies. `execute`
 * stores the parameters in fields, `initialize` builds the cursor buffers, and `ExecutePrivate`
 * runs the work. That work resolves the company's RUC, name and responsible e-mail, then walks
 * each ACK item of the acceptance. For each item it generates the acceptance XML through
 * `pact001`, updates the received-document tables (`S141`), and either hands the file to `pint007`
 * or e-mails it to the emitter (`S111`). The subroutines share state through fields rather than
 * parameters: the current ACK item and detail, the error text, the log type and the `returnInSub`
 * flag. `AV58EmpRuc` must be set before any of them runs. Every exit path goes through `cleanup`,
 * which commits the data stores.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// PACT003
	/// </summary>
	public class pact003 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context, loads the data stores and marks the
		/// instance as main, so `cleanup` will also close the connections it opened.
		/// </summary>
		public pact003( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);

		}

		/// <summary>
		/// Constructor used when called from another program: it reuses the caller's context and
		/// leaves `IsMain` false, so `cleanup` commits but does not close the shared connections.
		/// </summary>
		public pact003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the inputs into fields before `initialize`, because `ExecutePrivate` and the
		/// subroutines read only fields. Once processing ends, the possibly replaced or updated
		/// acceptance is written back to the ref parameter.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_pEmpRuc ,
							 GXBaseCollection<SdtSDTENT001Selecionadas_CFE> aP2_SDTENT001Selecionadas ,
							 string aP3_TipProcesso ,
							 ref SdtSDTENTAceptacion aP4_SDTENTAceptacion )
		{
			this.AV17EmpCodigo = aP0_EmpCodigo;
			this.AV59pEmpRuc = aP1_pEmpRuc;
			this.AV51SDTENT001Selecionadas = aP2_SDTENT001Selecionadas;
			this.AV95TipProcesso = aP3_TipProcesso;
			this.AV53SDTENTAceptacion = aP4_SDTENTAceptacion;
			initialize();
			ExecutePrivate();
			aP4_SDTENTAceptacion=this.AV53SDTENTAceptacion;
		}

		/// <summary>
		/// Function-style entry: it runs `execute` and returns the acceptance held in
		/// `AV53SDTENTAceptacion` afterward, so the caller gets the built result instead of passing
		/// one in by ref.
		/// </summary>
		public SdtSDTENTAceptacion executeUdp( long aP0_EmpCodigo ,
											   string aP1_pEmpRuc ,
											   GXBaseCollection<SdtSDTENT001Selecionadas_CFE> aP2_SDTENT001Selecionadas ,
											   string aP3_TipProcesso )
		{
			execute(aP0_EmpCodigo, aP1_pEmpRuc, aP2_SDTENT001Selecionadas, aP3_TipProcesso, ref aP4_SDTENTAceptacion);
			return AV53SDTENTAceptacion ;
		}

		/// <summary>
		/// Same parameter handling as `execute`, but the work is handed to `SubmitImpl` instead of
		/// calling `initialize` and `ExecutePrivate` directly.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
									  string aP1_pEmpRuc ,
									  GXBaseCollection<SdtSDTENT001Selecionadas_CFE> aP2_SDTENT001Selecionadas ,
									  string aP3_TipProcesso ,
									  ref SdtSDTENTAceptacion aP4_SDTENTAceptacion )
		{
			this.AV17EmpCodigo = aP0_EmpCodigo;
			this.AV59pEmpRuc = aP1_pEmpRuc;
			this.AV51SDTENT001Selecionadas = aP2_SDTENT001Selecionadas;
			this.AV95TipProcesso = aP3_TipProcesso;
			this.AV53SDTENTAceptacion = aP4_SDTENTAceptacion;
			SubmitImpl();
			aP4_SDTENTAceptacion=this.AV53SDTENTAceptacion;
		}

		protected override void ExecutePrivate( )
		{
			// Only when documents were selected is the acceptance rebuilt by `pact004` from them
			// and stamped with the company code. With an empty selection the acceptance passed in
			// by the caller is processed as it is.
			if ( AV51SDTENT001Selecionadas.Count > 0 )
			{
				GXt_SdtSDTENTAceptacion1 = AV53SDTENTAceptacion;
				new pact004(context ).execute(  AV51SDTENT001Selecionadas, out  GXt_SdtSDTENTAceptacion1) ;
				AV53SDTENTAceptacion = GXt_SdtSDTENTAceptacion1;
				AV53SDTENTAceptacion.gxTpr_Empcodigo = AV17EmpCodigo;
			}
			// A blank or all-space RUC makes the company row be looked up by code (cursor 0).
			// Otherwise the given RUC is used as is and cursor 1 only fetches the name and
			// responsible e-mail. If no row matches, the fields keep their earlier values; after
			// `initialize` those are empty strings.
			if ( StringUtil.Len( StringUtil.Trim( AV59pEmpRuc)) == 0 )
			{
				/* Using cursor P005H2 */
				pr_default.execute(0, new Object[] {AV17EmpCodigo});
				// Each cursor loop here copies at most one row, because the unconditional break
				// leaves after the first. If the status is 101 on entry, nothing is copied.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = P005H2_A1EmpCodigo[0];
					A563EmpNomSucursal = P005H2_A563EmpNomSucursal[0];
					A156EmpRuc = P005H2_A156EmpRuc[0];
					A810EmpRazSocial = P005H2_A810EmpRazSocial[0];
					A869EmpEmailResponsavelRUT = P005H2_A869EmpEmailResponsavelRUT[0];
					n869EmpEmailResponsavelRUT = P005H2_n869EmpEmailResponsavelRUT[0];
					A810EmpRazSocial = P005H2_A810EmpRazSocial[0];
					A869EmpEmailResponsavelRUT = P005H2_A869EmpEmailResponsavelRUT[0];
					n869EmpEmailResponsavelRUT = P005H2_n869EmpEmailResponsavelRUT[0];
					AV58EmpRuc = A156EmpRuc;
					AV76EmpRazSocial = A810EmpRazSocial;
					AV88EmpEmailResponsavelRUT = A869EmpEmailResponsavelRUT;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			}
			else
			{
				AV58EmpRuc = AV59pEmpRuc;
				/* Using cursor P005H3 */
				pr_default.execute(1, new Object[] {AV58EmpRuc});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A156EmpRuc = P005H3_A156EmpRuc[0];
					A810EmpRazSocial = P005H3_A810EmpRazSocial[0];
					A869EmpEmailResponsavelRUT = P005H3_A869EmpEmailResponsavelRUT[0];
					n869EmpEmailResponsavelRUT = P005H3_n869EmpEmailResponsavelRUT[0];
					AV76EmpRazSocial = A810EmpRazSocial;
					AV88EmpEmailResponsavelRUT = A869EmpEmailResponsavelRUT;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
			}
			// An acceptance with no ACK items is treated as a failure: it is logged as type 1,
			// type 3 and the text are set on the whole acceptance, and the text is stored in the
			// web session under `Msg_Retorno_Erro` for the caller's page to read.
			if ( AV53SDTENTAceptacion.gxTpr_Ackcfe.Count == 0 )
			{
				AV31ErrorDsc = "Error en la aceptación/rechazo del CFE Entre Empresas";
				AV32TipoLog = 1;
				/* Execute user subroutine: 'LOGCONSULTA' */
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
				AV53SDTENTAceptacion.gxTpr_Mensagemprocessamento = AV31ErrorDsc;
				AV53SDTENTAceptacion.gxTpr_Mensagemtipo = (short)(3);
				AV56WebSession.Set("Msg_Retorno_Erro", AV31ErrorDsc);
			}
			else
			{
				// The collection is 1-based, so the index runs from 1 to `Count` inclusive. `AV54`
				// holds the current item, and `S141`, `S111` and `S121` all read it from that
				// field.
				AV103GXV1 = 1;
				while ( AV103GXV1 <= AV53SDTENTAceptacion.gxTpr_Ackcfe.Count )
				{
					AV54SDTENTAceptacion_ACKCFE = ((SdtSDTENTAceptacion_ACKCFEItem)AV53SDTENTAceptacion.gxTpr_Ackcfe.Item(AV103GXV1));
					// Fetches the emitter's name and e-mail for the company and emitter RUC pair.
					// The e-mail found here takes priority in `S111`, which only falls back to the
					// document's stored addresses when this one is blank.
					new pnuc159(context ).execute(  AV58EmpRuc,  AV54SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi,  true, out  AV38ENTEmiRazSocial, out  AV37ENTEmiEmail, out  AV35ErrorCode, out  AV31ErrorDsc) ;
					// Produces the file name and the XML content of the acceptance for this item.
					// Both must be non-blank for the item to go on to the table update and
					// delivery.
					new pact001(context ).execute(  AV58EmpRuc,  AV54SDTENTAceptacion_ACKCFE,  true, out  AV94Filename, out  AV8XMLAceptacion) ;
					// The tables are updated before delivery is attempted, so the status,
					// timestamps and rejection motives are recorded even when sending later fails.
					if ( ( StringUtil.Len( StringUtil.RTrim( AV94Filename)) > 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV8XMLAceptacion)) > 0 ) )
					{
						/* Execute user subroutine: 'ATUALIZATABLAS' */
						S141 ();
						if ( returnInSub )
						{
							this.cleanup();
							return;
						}
						// `pint008` chooses the delivery route for this emitter. When it returns
						// true, the file goes to `pint007` together with the first detail's type,
						// series and number. An e-mail is then also sent only when the company's
						// `EmpInterEnvEmail` flag read by `S151` equals "S".
						if ( new pint008(context).executeUdp(  AV58EmpRuc,  AV54SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi) )
						{
							new pint007(context ).execute(  AV58EmpRuc,  ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV54SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(1)).gxTpr_Enttipo,  ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV54SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(1)).gxTpr_Entserie,  ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV54SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(1)).gxTpr_Entnumero,  AV94Filename,  AV8XMLAceptacion) ;
							/* Execute user subroutine: 'INTERENVIOEMAIL' */
							S151 ();
							if ( returnInSub )
							{
								this.cleanup();
								return;
							}
							// `AV100EmpInterEnvEmail` starts as "S" in `initialize` and is only
							// overwritten when `S151` finds the company row. A missing row
							// therefore keeps the value from the previous item, or "S" for the
							// first one.
							if ( StringUtil.StrCmp(AV100EmpInterEnvEmail, "S") == 0 )
							{
								/* Execute user subroutine: 'ADDBROADCASTAR_LINHA' */
								S111 ();
								if ( returnInSub )
								{
									this.cleanup();
									return;
								}
							}
						}
						else
						{
							/* Execute user subroutine: 'ADDBROADCASTAR_LINHA' */
							S111 ();
							if ( returnInSub )
							{
								this.cleanup();
								return;
							}
							// After the e-mail attempt, any message type other than 1 on the item
							// turns into a type 2 warning. That warning asks for a manual download
							// and send.
							if ( ! ( AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemtipo == 1 ) )
							{
								AV31ErrorDsc = "Archivo no enviado al cliente. Por favor, baje el XML y realice el envío  manualmente.";
								AV32TipoLog = 2;
								/* Execute user subroutine: 'LOGCONSULTA' */
								S121 ();
								if ( returnInSub )
								{
									this.cleanup();
									return;
								}
								// Keeps the reason set earlier by `S111`. For example, "No fue
								// encontrado el e-mail del emisor, imposible comunicarse" becomes
								// "Archivo no enviado al cliente. ... (No fue encontrado el e-mail
								// del emisor, imposible comunicarse)".
								if ( StringUtil.Len( StringUtil.RTrim( AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento)) > 0 )
								{
									AV31ErrorDsc = AV31ErrorDsc + " (" + AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento + ")";
								}
								AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento = AV31ErrorDsc;
								AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemtipo = (short)(2);
							}
						}
					}
					else
					{
						// A blank file name or blank XML skips the update and delivery for this
						// item. The item only gets a type 3 message, and the loop moves on to the
						// next item.
						AV31ErrorDsc = "Error en la generación del archivo de Aceptación";
						AV32TipoLog = 1;
						/* Execute user subroutine: 'LOGCONSULTA' */
						S121 ();
						if ( returnInSub )
						{
							this.cleanup();
							return;
						}
						AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento = AV31ErrorDsc;
						AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemtipo = (short)(3);
					}
					AV103GXV1 = (int)(AV103GXV1+1);
				}
			}
			// The normal end also goes through `cleanup`, so the updates made by `S141` are
			// committed in one place.
			this.cleanup();
		}

		/// <summary>
		/// Sends the acceptance file to the emitter by e-mail for the current ACK item, using only
		/// its first detail. The item's message is set from the outcome of the send.
		/// </summary>
		protected void S111( )
		{
			/* 'ADDBROADCASTAR_LINHA' Routine */
			returnInSub = false;
			// `Item(1)` is the first detail. Its type, series and number select the received
			// document, and its rejection motives are the ones copied into the e-mail values.
			AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV54SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(1));
			/* Using cursor P005H4 */
			pr_default.execute(2, new Object[] {AV58EmpRuc, AV54SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero, AV54SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A836EntIdEmisor = P005H4_A836EntIdEmisor[0];
				n836EntIdEmisor = P005H4_n836EntIdEmisor[0];
				A286EntNumero = P005H4_A286EntNumero[0];
				A285EntSerie = P005H4_A285EntSerie[0];
				A284EntTipo = P005H4_A284EntTipo[0];
				A282EntRutEmi = P005H4_A282EntRutEmi[0];
				A156EmpRuc = P005H4_A156EmpRuc[0];
				A296EntEmiRazSocial = P005H4_A296EntEmiRazSocial[0];
				A952EntEmiRemCorreo = P005H4_A952EntEmiRemCorreo[0];
				n952EntEmiRemCorreo = P005H4_n952EntEmiRemCorreo[0];
				A301EntEmiCorreo = P005H4_A301EntEmiCorreo[0];
				A906EntEstSobre = P005H4_A906EntEstSobre[0];
				A835EntIdRespuesta = P005H4_A835EntIdRespuesta[0];
				n835EntIdRespuesta = P005H4_n835EntIdRespuesta[0];
				A328EntTotMntTotal = P005H4_A328EntTotMntTotal[0];
				A329EntTotMntTotRetenido = P005H4_A329EntTotMntTotRetenido[0];
				A331EntTotMntPagar = P005H4_A331EntTotMntPagar[0];
				A288EntFchHorFirma = P005H4_A288EntFchHorFirma[0];
				A935EntHASH = P005H4_A935EntHASH[0];
				n935EntHASH = P005H4_n935EntHASH[0];
				A983EntCodigoSeguridad = P005H4_A983EntCodigoSeguridad[0];
				n983EntCodigoSeguridad = P005H4_n983EntCodigoSeguridad[0];
				// The razón social always comes from the document row. The e-mail is only filled
				// when `pnuc159` returned none: first from the remitter address, then from the
				// emitter address, each trimmed before use.
				AV38ENTEmiRazSocial = StringUtil.Trim( A296EntEmiRazSocial);
				if ( StringUtil.Len( StringUtil.RTrim( AV37ENTEmiEmail)) == 0 )
				{
					AV37ENTEmiEmail = StringUtil.Trim( A952EntEmiRemCorreo);
					if ( StringUtil.Len( StringUtil.RTrim( AV37ENTEmiEmail)) == 0 )
					{
						AV37ENTEmiEmail = StringUtil.Trim( A301EntEmiCorreo);
					}
				}
				AV87EntEstSobre = A906EntEstSobre;
				AV86EntIdRespuesta = A835EntIdRespuesta;
				AV79CFETotMntTotal = A328EntTotMntTotal;
				AV80CFETotMntTotRetido = A329EntTotMntTotRetenido;
				AV81CFETotMntPagar = A331EntTotMntPagar;
				// `ResetTime` keeps only the date part of the signature timestamp.
				AV82CFEDatAssinatura = DateTimeUtil.ResetTime( A288EntFchHorFirma);
				// Uses the document hash when present and falls back to the security code. For
				// example, a blank hash and code "ABC123" give `AV83CFEHASH` = "ABC123".
				if ( StringUtil.Len( StringUtil.RTrim( A935EntHASH)) > 0 )
				{
					AV83CFEHASH = A935EntHASH;
				}
				else
				{
					AV83CFEHASH = A983EntCodigoSeguridad;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
			/* End Using cursor P005H4 */
			if ( StringUtil.Len( StringUtil.RTrim( AV37ENTEmiEmail)) == 0 )
			{
				AV31ErrorDsc = "No fue encontrado el e-mail del emisor, imposible comunicarse";
				AV32TipoLog = 2;
				/* Execute user subroutine: 'LOGCONSULTA' */
				S121 ();
				if (returnInSub) return;
				AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento = AV31ErrorDsc;
				AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemtipo = (short)(3);
			}
			else
			{
				AV31ErrorDsc = "Enviando archivo ACKCFE para el emisor vía e-mail.";
				AV32TipoLog = 3;
				/* Execute user subroutine: 'LOGCONSULTA' */
				S121 ();
				if (returnInSub) return;
				AV64SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
				AV64SDTVarEnvioEmailValores.gxTpr_Empruc = AV58EmpRuc;
				// The recipient fields describe the emitter of the received CFE, while the
				// `Cfeemi*` fields are filled with this company's data read in `ExecutePrivate`.
				AV64SDTVarEnvioEmailValores.gxTpr_Cfercptipdoc = 2;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfercpnrodocumento = AV54SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfercprazsocial = AV38ENTEmiRazSocial;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfercpemail = AV37ENTEmiEmail;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfeempruc = AV58EmpRuc;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfeemirazsocial = AV76EmpRazSocial;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfeemiemail = AV88EmpEmailResponsavelRUT;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfetipo = AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfeserie = AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfenumero = AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfeidemisor = AV54SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfeidrespuesta = AV86EntIdRespuesta;
				AV64SDTVarEnvioEmailValores.gxTpr_Entestsobre = AV87EntEstSobre;
				// `AV57ENTStatusRespuesta` is the status computed by `S141` for the last detail it
				// processed, so it reflects the user's acceptance choice in the e-mail values.
				AV64SDTVarEnvioEmailValores.gxTpr_Entestrespuesta = AV57ENTStatusRespuesta;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfetotmnttotal = AV79CFETotMntTotal;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfetotmnttotretido = AV80CFETotMntTotRetido;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfetotmntpagar = AV81CFETotMntPagar;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfedatassinatura = AV82CFEDatAssinatura;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfehash = AV83CFEHASH;
				((GeneXus.Utils.GXBaseList<SdtSDTVarEnvioEmailValores_Motivo>)AV64SDTVarEnvioEmailValores.gxTpr_Motivosrechazo).Clear();
				AV105GXV2 = 1;
				while ( AV105GXV2 <= AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Count )
				{
					AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Item(AV105GXV2));
					AV85SDTVarEnvioEmailValores_Motivo = new SdtSDTVarEnvioEmailValores_Motivo(context);
					AV85SDTVarEnvioEmailValores_Motivo.gxTpr_Motivo = AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo;
					AV85SDTVarEnvioEmailValores_Motivo.gxTpr_Glosa = AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa;
					AV85SDTVarEnvioEmailValores_Motivo.gxTpr_Detalle = AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle;
					AV64SDTVarEnvioEmailValores.gxTpr_Motivosrechazo.Add(AV85SDTVarEnvioEmailValores_Motivo, 0);
					AV105GXV2 = (int)(AV105GXV2+1);
				}
				AV64SDTVarEnvioEmailValores.gxTpr_Nombrearchivo = AV94Filename;
				// `pnuc147` builds the e-mail subject and body from the values object using
				// template code "ACP".
				new pnuc147(context ).execute(  "ACP",  AV64SDTVarEnvioEmailValores, out  AV66AssuntoEmail, out  AV67ConteudoEmail) ;
				AV39SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
				AV39SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV37ENTEmiEmail;
				AV39SDTFila_Email_Sending.gxTpr_Nomerecebedor = AV38ENTEmiRazSocial;
				AV39SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV66AssuntoEmail;
				AV39SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV67ConteudoEmail;
				AV40SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
				AV40SDTFila_Email_Sending_Anexo.gxTpr_Nomearquivo = AV94Filename;
				AV40SDTFila_Email_Sending_Anexo.gxTpr_Conteudoarquivo = AV8XMLAceptacion;
				AV39SDTFila_Email_Sending.gxTpr_Anexos.Add(AV40SDTFila_Email_Sending_Anexo, 0);
				// `AV36SDTFila_Email` is one queue kept for the whole run. The item is appended
				// here, and the queue is emptied after the results are read, so one ACK item's
				// e-mail is not sent again with the next.
				AV36SDTFila_Email.gxTpr_Sending.Add(AV39SDTFila_Email_Sending, 0);
				// The SMTP usage code handed to `pnuc372` is 7 when `pnuc623` reports the company
				// as active, and 5 otherwise.
				new pnuc623(context ).execute(  AV58EmpRuc, out  AV98isActivo) ;
				if ( AV98isActivo )
				{
					AV99AuxUsoSMTP = 7;
				}
				else
				{
					AV99AuxUsoSMTP = 5;
				}
				// Sends the queue, which is passed by ref. Each queued item comes back with its
				// own result in `Retornosenvio`, and queue-wide results arrive in `Retornos`; the
				// results loop below reads these.
				new pnuc372(context ).execute( ref  AV36SDTFila_Email,  AV99AuxUsoSMTP,  AV17EmpCodigo,  AV58EmpRuc,  true,  0,  false,  true, out  AV96isErro, out  AV97RetErrorDsc) ;
				AV106GXV3 = 1;
				while ( AV106GXV3 <= AV36SDTFila_Email.gxTpr_Sending.Count )
				{
					AV39SDTFila_Email_Sending = ((SdtSDTFila_Email_SendItem)AV36SDTFila_Email.gxTpr_Sending.Item(AV106GXV3));
					// Each result starts from the `pcfe025` text for code 805 with " [%1 - %2]"
					// appended. The placeholders are filled only in the error branches. For
					// example, code 42 with description "timeout" yields the base text followed by
					// "[42 - timeout]".
					AV30ErroCode = 805;
					GXt_char2 = AV31ErrorDsc;
					new pcfe025(context ).execute(  AV30ErroCode,  0, out  GXt_char2) ;
					AV31ErrorDsc = GXt_char2;
					AV31ErrorDsc = AV31ErrorDsc + "[%1 - %2]";
					// Result 100 logs success through `S131`. Result 351 records a response of
					// kind 2 with `pent005`, using the description from the send. Any other
					// non-zero code is logged as type 1 and marks the item type 3. When the item
					// code is 0, the queue-level code is checked instead, and if both are 0
					// nothing is recorded.
					if ( AV39SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 100 )
					{
						AV30ErroCode = 0;
						AV31ErrorDsc = "";
						/* Execute user subroutine: 'LOGSUCESSOENVIAREMAIL' */
						S131 ();
						if (returnInSub) return;
					}
					else if ( AV39SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 351 )
					{
						AV35ErrorCode = AV39SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo;
						AV31ErrorDsc = AV39SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
						AV63EntRetMotivo = "";
						AV62EntRetSecuencial = 0;
						// The document key passed here is the one last stored by `S141` in
						// `AV93EntRutEmi`, `AV12EntTipo`, `AV11EntSerie` and `AV10EntNumero`, not
						// the key read by this subroutine's cursor.
						new pent005(context ).execute(  AV58EmpRuc,  AV93EntRutEmi,  AV12EntTipo,  AV11EntSerie,  AV10EntNumero,  AV63EntRetMotivo,  AV31ErrorDsc,  2, ref  AV62EntRetSecuencial) ;
					}
					else if ( ( AV39SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo != 100 ) && ( AV39SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo != 0 ) )
					{
						AV31ErrorDsc = StringUtil.Format( AV31ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV39SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo), 3, 0)), AV39SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao, "", "", "", "", "", "", "");
						AV32TipoLog = 1;
						/* Execute user subroutine: 'LOGCONSULTA' */
						S121 ();
						if (returnInSub) return;
						AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento = AV31ErrorDsc;
						AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemtipo = (short)(3);
					}
					else if ( ! ( 0 == AV36SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo ) )
					{
						AV31ErrorDsc = StringUtil.Format( AV31ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV36SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo), 3, 0)), AV36SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao, "", "", "", "", "", "", "");
						AV32TipoLog = 1;
						/* Execute user subroutine: 'LOGCONSULTA' */
						S121 ();
						if (returnInSub) return;
						AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento = AV31ErrorDsc;
						AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemtipo = (short)(3);
					}
					AV106GXV3 = (int)(AV106GXV3+1);
				}
				AV36SDTFila_Email.gxTpr_Sending.Clear();
			}
		}

		/// <summary>
		/// Writes the user's answer for every detail of the current ACK item to the
		/// received-document tables, stores rejection motives, and records a response entry. The
		/// document key it leaves in the `AV*` fields is reused by `S111`.
		/// </summary>
		protected void S141( )
		{
			/* 'ATUALIZATABLAS' Routine */
			returnInSub = false;
			// Cleared first so that an item without details leaves it blank, which is what
			// triggers the failure message at the end.
			AV93EntRutEmi = "";
			AV107GXV4 = 1;
			while ( AV107GXV4 <= AV54SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
			{
				AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV54SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV107GXV4));
				AV93EntRutEmi = AV54SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi;
				AV12EntTipo = AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo;
				AV11EntSerie = AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie;
				AV10EntNumero = AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero;
				// Maps the user's status to the response code: "C" gives 1, "R" gives 2, and
				// anything else, including blank, gives 3.
				if ( StringUtil.StrCmp(AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Statusaceptacionusuario, "C") == 0 )
				{
					AV57ENTStatusRespuesta = 1;
				}
				else if ( StringUtil.StrCmp(AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Statusaceptacionusuario, "R") == 0 )
				{
					AV57ENTStatusRespuesta = 2;
				}
				else
				{
					AV57ENTStatusRespuesta = 3;
				}
				/* Using cursor P005H5 */
				pr_default.execute(3, new Object[] {AV58EmpRuc, AV93EntRutEmi, AV12EntTipo, AV11EntSerie, AV10EntNumero});
				// The matching `TENT001` row, if any, is updated through cursor 4 with the
				// response status, the time returned by `pnuc140` and the responded flag set to
				// true. `SetUpdated` marks the table as changed for the smart cache so later
				// cached reads see the update.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A286EntNumero = P005H5_A286EntNumero[0];
					A285EntSerie = P005H5_A285EntSerie[0];
					A284EntTipo = P005H5_A284EntTipo[0];
					A282EntRutEmi = P005H5_A282EntRutEmi[0];
					A156EmpRuc = P005H5_A156EmpRuc[0];
					A932EntEstRespuesta = P005H5_A932EntEstRespuesta[0];
					n932EntEstRespuesta = P005H5_n932EntEstRespuesta[0];
					A1359EntFchHorRespuesta = P005H5_A1359EntFchHorRespuesta[0];
					n1359EntFchHorRespuesta = P005H5_n1359EntFchHorRespuesta[0];
					A1389EntEstRespondido = P005H5_A1389EntEstRespondido[0];
					A932EntEstRespuesta = AV57ENTStatusRespuesta;
					n932EntEstRespuesta = false;
					GXt_dtime3 = A1359EntFchHorRespuesta;
					new pnuc140(context ).execute( out  GXt_dtime3) ;
					A1359EntFchHorRespuesta = GXt_dtime3;
					n1359EntFchHorRespuesta = false;
					A1389EntEstRespondido = true;
					/* Using cursor P005H6 */
					pr_default.execute(4, new Object[] {n932EntEstRespuesta, A932EntEstRespuesta, n1359EntFchHorRespuesta, A1359EntFchHorRespuesta, A1389EntEstRespondido, A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("TENT001");
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(3);
				// Status 3 leaves the text empty. The rejection block needs status 2 and the
				// `pent005` call needs non-blank text, so a status-3 detail is updated in the
				// table but records no response entry.
				if ( AV57ENTStatusRespuesta == 3 )
				{
					AV31ErrorDsc = "";
				}
				else
				{
					AV31ErrorDsc = "El comprobante fue " + gxdomainstatusrespuesta.getDescription(context,(short)AV57ENTStatusRespuesta);
					// "A" as the process type adds " (Proceso Automático)" to the status
					// description.
					if ( StringUtil.StrCmp(AV95TipProcesso, "A") == 0 )
					{
						AV31ErrorDsc = AV31ErrorDsc + " (Proceso Automático)";
					}
				}
				// Rejection motives are stored only for a rejection that has at least one motive.
				// Each motive is also appended to the text on its own line as "motivo - glosa",
				// followed by " [detalle]" when a detail is present.
				if ( ( AV57ENTStatusRespuesta == 2 ) && ( AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Count > 0 ) )
				{
					AV31ErrorDsc = AV31ErrorDsc + ". Motivos de rechazo: ";
					AV109GXLvl340 = 0;
					/* Using cursor P005H8 */
					pr_default.execute(6, new Object[] {AV58EmpRuc, AV54SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero});
					// The next sequential is taken from the first motive row the cursor returns,
					// plus one; with no row it is 1. For example, if the cursor returns sequential
					// 4 and the detail has two motives, they are inserted as 5 and 6.
					while ( (pr_default.getStatus(6) != 101) )
					{
						A286EntNumero = P005H8_A286EntNumero[0];
						A285EntSerie = P005H8_A285EntSerie[0];
						A284EntTipo = P005H8_A284EntTipo[0];
						A282EntRutEmi = P005H8_A282EntRutEmi[0];
						A156EmpRuc = P005H8_A156EmpRuc[0];
						A1137EntRchSecuencial = P005H8_A1137EntRchSecuencial[0];
						AV109GXLvl340 = 1;
						AV61EntRchSecuencial = (long)(A1137EntRchSecuencial+1);
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(6);
					if ( AV109GXLvl340 == 0 )
					{
						AV61EntRchSecuencial = 1;
					}
					AV110GXV5 = 1;
					while ( AV110GXV5 <= AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Count )
					{
						AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Item(AV110GXV5));
						AV31ErrorDsc = AV31ErrorDsc + StringUtil.NewLine( );
						AV31ErrorDsc = AV31ErrorDsc + AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo + " - " + AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa;
						if ( StringUtil.Len( StringUtil.RTrim( AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle)) > 0 )
						{
							AV31ErrorDsc = AV31ErrorDsc + " [" + AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle + "]";
						}
						A1137EntRchSecuencial = AV61EntRchSecuencial;
						A1138EntRchMotivo = AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo;
						A1139EntRchGlosa = AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa;
						A1140EntRchDetalle = AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle;
						n1140EntRchDetalle = false;
						// Each inserted motive gets level 1, and the detalle and nivel columns are
						// marked as not null.
						A1360EntRchNivel = 1;
						n1360EntRchNivel = false;
						/* Using cursor P005H9 */
						pr_default.execute(7, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A1137EntRchSecuencial, A1138EntRchMotivo, A1139EntRchGlosa, n1140EntRchDetalle, A1140EntRchDetalle, n1360EntRchNivel, A1360EntRchNivel});
						pr_default.close(7);
						pr_default.SmartCacheProvider.SetUpdated("TENT001MotivosRechazo");
						// An insert status of 1 sets the context error flag and the `GXM_noupdate`
						// message. Otherwise both are reset, and the loop continues to the next
						// motive either way.
						if ( (pr_default.getStatus(7) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						AV61EntRchSecuencial = (long)(AV61EntRchSecuencial+1);
						AV110GXV5 = (int)(AV110GXV5+1);
					}
				}
				if ( StringUtil.Len( StringUtil.RTrim( AV31ErrorDsc)) > 0 )
				{
					AV63EntRetMotivo = "";
					// A single motive's code is passed on as the response motive. With zero or
					// several motives it stays blank, and the details appear only in the text.
					if ( AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Count == 1 )
					{
						AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Item(1));
						AV63EntRetMotivo = AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo;
					}
					AV62EntRetSecuencial = 0;
					// Records a response entry of kind 3 for this document with the built text.
					// The sequential is passed as 0 by ref.
					new pent005(context ).execute(  AV58EmpRuc,  AV93EntRutEmi,  AV12EntTipo,  AV11EntSerie,  AV10EntNumero,  AV63EntRetMotivo,  AV31ErrorDsc,  3, ref  AV62EntRetSecuencial) ;
				}
				AV107GXV4 = (int)(AV107GXV4+1);
			}
			// `AV93EntRutEmi` is set from the ACK item for every detail, so it stays blank only
			// when there were no details or the emitter RUC is blank. The item then gets a type 2
			// warning.
			if ( StringUtil.Len( StringUtil.RTrim( AV93EntRutEmi)) == 0 )
			{
				AV31ErrorDsc = "Falla al actualizar los comprobantes en la base de datos";
				AV32TipoLog = 2;
				/* Execute user subroutine: 'LOGCONSULTA' */
				S121 ();
				if (returnInSub) return;
				AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento = AV31ErrorDsc;
				AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemtipo = (short)(2);
			}
		}

		/// <summary>
		/// Logs and records a successful e-mail send for the current ACK item. The item's message
		/// is set to the text built here, with message type 1.
		/// </summary>
		protected void S131( )
		{
			/* 'LOGSUCESSOENVIAREMAIL' Routine */
			returnInSub = false;
			AV90AuxErrorDsc = "Aceptación del CFE Recibido del número %1, serie %2 y tipo %3.";
			// Fills the placeholders with number, series and type; the numbers are converted
			// without leading spaces. For example, number 123, series "A" and type 3 give
			// "Aceptación del CFE Recibido del número 123, serie A y tipo 3.".
			AV90AuxErrorDsc = StringUtil.Format( AV90AuxErrorDsc, StringUtil.LTrimStr( (decimal)(AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero), 7, 0), AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, StringUtil.LTrimStr( (decimal)(AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo), 3, 0), "", "", "", "", "", "");
			AV30ErroCode = 55;
			GXt_char2 = AV31ErrorDsc;
			new pnuc020(context ).execute(  AV30ErroCode, out  GXt_char2) ;
			// The final text is the `pnuc020` message for code 55, then " - ", then the detail
			// sentence. Only the detail sentence goes to `pnuc052`.
			AV31ErrorDsc = GXt_char2 + " - " + AV90AuxErrorDsc;
			AV32TipoLog = 3;
			/* Execute user subroutine: 'LOGCONSULTA' */
			S121 ();
			if (returnInSub) return;
			AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento = AV31ErrorDsc;
			AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemtipo = (short)(1);
			new pnuc052(context ).execute(  0,  AV90AuxErrorDsc,  AV111Pgmname,  AV17EmpCodigo) ;
		}

		/// <summary>
		/// Writes one log entry through `plog001`, using whatever code, text and log type the
		/// caller left in the shared fields. The type, number and series come from the detail held
		/// in `AV55` at that moment, so log type, code and text must be set before calling.
		/// </summary>
		protected void S121( )
		{
			/* 'LOGCONSULTA' Routine */
			returnInSub = false;
			new plog001(context ).execute(  AV17EmpCodigo,  AV58EmpRuc,  AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo,  AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero,  AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie,  0,  0,  11,  AV30ErroCode,  AV31ErrorDsc,  AV111Pgmname,  AV32TipoLog) ;
		}

		/// <summary>
		/// Reads the company's `EmpInterEnvEmail` flag by RUC into `AV100EmpInterEnvEmail`, keeping
		/// the previous value in `OV100EmpInterEnvEmail`. If no row matches, the field is left
		/// unchanged.
		/// </summary>
		protected void S151( )
		{
			/* 'INTERENVIOEMAIL' Routine */
			returnInSub = false;
			/* Using cursor P005H10 */
			pr_default.execute(8, new Object[] {AV58EmpRuc});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A156EmpRuc = P005H10_A156EmpRuc[0];
				A2361EmpInterEnvEmail = P005H10_A2361EmpInterEnvEmail[0];
				n2361EmpInterEnvEmail = P005H10_n2361EmpInterEnvEmail[0];
				OV100EmpInterEnvEmail = AV100EmpInterEnvEmail;
				AV100EmpInterEnvEmail = A2361EmpInterEnvEmail;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Commits under the name "pact003" before closing the cursors. Connections are closed only
		/// when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			this.context.CommitDataStores("pact003",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates the one-element buffers that each cursor fills per row and resets the working
		/// fields. It must run before `ExecutePrivate`, which reads these objects without null
		/// checks.
		/// </summary>
		public override void initialize( )
		{
			GXt_SdtSDTENTAceptacion1 = new SdtSDTENTAceptacion(context);
			P005H2_A1EmpCodigo = new long[1] ;
			P005H2_A563EmpNomSucursal = new string[] {""} ;
			P005H2_A156EmpRuc = new string[] {""} ;
			P005H2_A810EmpRazSocial = new string[] {""} ;
			P005H2_A869EmpEmailResponsavelRUT = new string[] {""} ;
			P005H2_n869EmpEmailResponsavelRUT = new bool[] {false} ;
			A563EmpNomSucursal = "";
			A156EmpRuc = "";
			A810EmpRazSocial = "";
			A869EmpEmailResponsavelRUT = "";
			AV58EmpRuc = "";
			AV76EmpRazSocial = "";
			AV88EmpEmailResponsavelRUT = "";
			P005H3_A156EmpRuc = new string[] {""} ;
			P005H3_A810EmpRazSocial = new string[] {""} ;
			P005H3_A869EmpEmailResponsavelRUT = new string[] {""} ;
			P005H3_n869EmpEmailResponsavelRUT = new bool[] {false} ;
			AV31ErrorDsc = "";
			AV56WebSession = context.GetSession();
			AV54SDTENTAceptacion_ACKCFE = new SdtSDTENTAceptacion_ACKCFEItem(context);
			AV38ENTEmiRazSocial = "";
			AV37ENTEmiEmail = "";
			AV94Filename = "";
			AV8XMLAceptacion = "";
			AV100EmpInterEnvEmail = "S";
			AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem(context);
			P005H4_A836EntIdEmisor = new long[1] ;
			P005H4_n836EntIdEmisor = new bool[] {false} ;
			P005H4_A286EntNumero = new int[1] ;
			P005H4_A285EntSerie = new string[] {""} ;
			P005H4_A284EntTipo = new short[1] ;
			P005H4_A282EntRutEmi = new string[] {""} ;
			P005H4_A156EmpRuc = new string[] {""} ;
			P005H4_A296EntEmiRazSocial = new string[] {""} ;
			P005H4_A952EntEmiRemCorreo = new string[] {""} ;
			P005H4_n952EntEmiRemCorreo = new bool[] {false} ;
			P005H4_A301EntEmiCorreo = new string[] {""} ;
			P005H4_A906EntEstSobre = new string[] {""} ;
			P005H4_A835EntIdRespuesta = new long[1] ;
			P005H4_n835EntIdRespuesta = new bool[] {false} ;
			P005H4_A328EntTotMntTotal = new decimal[1] ;
			P005H4_A329EntTotMntTotRetenido = new decimal[1] ;
			P005H4_A331EntTotMntPagar = new decimal[1] ;
			P005H4_A288EntFchHorFirma = new DateTime[] {DateTime.MinValue} ;
			P005H4_A935EntHASH = new string[] {""} ;
			P005H4_n935EntHASH = new bool[] {false} ;
			P005H4_A983EntCodigoSeguridad = new string[] {""} ;
			P005H4_n983EntCodigoSeguridad = new bool[] {false} ;
			A285EntSerie = "";
			A282EntRutEmi = "";
			A296EntEmiRazSocial = "";
			A952EntEmiRemCorreo = "";
			A301EntEmiCorreo = "";
			A906EntEstSobre = "";
			A288EntFchHorFirma = (DateTime)(DateTime.MinValue);
			A935EntHASH = "";
			A983EntCodigoSeguridad = "";
			AV87EntEstSobre = "";
			AV82CFEDatAssinatura = (DateTime)(DateTime.MinValue);
			AV83CFEHASH = "";
			AV64SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
			AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
			AV85SDTVarEnvioEmailValores_Motivo = new SdtSDTVarEnvioEmailValores_Motivo(context);
			AV66AssuntoEmail = "";
			AV67ConteudoEmail = "";
			AV39SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
			AV40SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
			AV36SDTFila_Email = new SdtSDTFila_Email(context);
			AV97RetErrorDsc = "";
			AV63EntRetMotivo = "";
			AV93EntRutEmi = "";
			AV11EntSerie = "";
			P005H5_A286EntNumero = new int[1] ;
			P005H5_A285EntSerie = new string[] {""} ;
			P005H5_A284EntTipo = new short[1] ;
			P005H5_A282EntRutEmi = new string[] {""} ;
			P005H5_A156EmpRuc = new string[] {""} ;
			P005H5_A932EntEstRespuesta = new short[1] ;
			P005H5_n932EntEstRespuesta = new bool[] {false} ;
			P005H5_A1359EntFchHorRespuesta = new DateTime[] {DateTime.MinValue} ;
			P005H5_n1359EntFchHorRespuesta = new bool[] {false} ;
			P005H5_A1389EntEstRespondido = new bool[] {false} ;
			A1359EntFchHorRespuesta = (DateTime)(DateTime.MinValue);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			P005H8_A286EntNumero = new int[1] ;
			P005H8_A285EntSerie = new string[] {""} ;
			P005H8_A284EntTipo = new short[1] ;
			P005H8_A282EntRutEmi = new string[] {""} ;
			P005H8_A156EmpRuc = new string[] {""} ;
			P005H8_A1137EntRchSecuencial = new long[1] ;
			A1138EntRchMotivo = "";
			A1139EntRchGlosa = "";
			A1140EntRchDetalle = "";
			Gx_emsg = "";
			AV90AuxErrorDsc = "";
			GXt_char2 = "";
			AV111Pgmname = "";
			P005H10_A156EmpRuc = new string[] {""} ;
			P005H10_A2361EmpInterEnvEmail = new string[] {""} ;
			P005H10_n2361EmpInterEnvEmail = new bool[] {false} ;
			A2361EmpInterEnvEmail = "";
			OV100EmpInterEnvEmail = "";
			// The buffer groups are matched to cursors by position, so group n must stay in the
			// order of the cursor index used in `pr_default.execute(n, ...)`. Groups 4, 5 and 7
			// have no buffers because those cursors return no columns.
			pr_default = new DataStoreProvider(context, new pact003__default(),
				new Object[][] {
					new Object[] {
					P005H2_A1EmpCodigo, P005H2_A563EmpNomSucursal, P005H2_A156EmpRuc, P005H2_A810EmpRazSocial, P005H2_A869EmpEmailResponsavelRUT, P005H2_n869EmpEmailResponsavelRUT
					}
					, new Object[] {
					P005H3_A156EmpRuc, P005H3_A810EmpRazSocial, P005H3_A869EmpEmailResponsavelRUT, P005H3_n869EmpEmailResponsavelRUT
					}
					, new Object[] {
					P005H4_A836EntIdEmisor, P005H4_n836EntIdEmisor, P005H4_A286EntNumero, P005H4_A285EntSerie, P005H4_A284EntTipo, P005H4_A282EntRutEmi, P005H4_A156EmpRuc, P005H4_A296EntEmiRazSocial, P005H4_A952EntEmiRemCorreo, P005H4_n952EntEmiRemCorreo,
					P005H4_A301EntEmiCorreo, P005H4_A906EntEstSobre, P005H4_A835EntIdRespuesta, P005H4_n835EntIdRespuesta, P005H4_A328EntTotMntTotal, P005H4_A329EntTotMntTotRetenido, P005H4_A331EntTotMntPagar, P005H4_A288EntFchHorFirma, P005H4_A935EntHASH, P005H4_n935EntHASH,
					P005H4_A983EntCodigoSeguridad, P005H4_n983EntCodigoSeguridad
					}
					, new Object[] {
					P005H5_A286EntNumero, P005H5_A285EntSerie, P005H5_A284EntTipo, P005H5_A282EntRutEmi, P005H5_A156EmpRuc, P005H5_A932EntEstRespuesta, P005H5_n932EntEstRespuesta, P005H5_A1359EntFchHorRespuesta, P005H5_n1359EntFchHorRespuesta, P005H5_A1389EntEstRespondido
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P005H8_A286EntNumero, P005H8_A285EntSerie, P005H8_A284EntTipo, P005H8_A282EntRutEmi, P005H8_A156EmpRuc, P005H8_A1137EntRchSecuencial
					}
					, new Object[] {
					}
					, new Object[] {
					P005H10_A156EmpRuc, P005H10_A2361EmpInterEnvEmail, P005H10_n2361EmpInterEnvEmail
					}
				}
			);
			/* GeneXus formulas. */
			AV111Pgmname = "PACT003";
		}

		/// <summary>
		/// Log type handed to `plog001` by `S121`. Callers set it to 1, 2 or 3 before each call.
		/// </summary>
		private short AV32TipoLog ;
		private short AV35ErrorCode ;
		private short A284EntTipo ;
		/// <summary>
		/// Response code computed by `S141` from the user's status (1, 2 or 3). It is read later by
		/// `S111` when filling the e-mail values.
		/// </summary>
		private short AV57ENTStatusRespuesta ;
		private short AV99AuxUsoSMTP ;
		private short AV30ErroCode ;
		private short AV12EntTipo ;
		private short A932EntEstRespuesta ;
		/// <summary>
		/// Becomes 1 when the motive cursor returned a row, which tells whether the sequential was
		/// derived from it or must start at 1.
		/// </summary>
		private short AV109GXLvl340 ;
		private short A1360EntRchNivel ;
		private int AV103GXV1 ;
		private int A286EntNumero ;
		private int AV105GXV2 ;
		private int AV106GXV3 ;
		private int AV10EntNumero ;
		private int AV107GXV4 ;
		private int AV110GXV5 ;
		private int GX_INS182 ;
		private long AV17EmpCodigo ;
		private long A1EmpCodigo ;
		private long A836EntIdEmisor ;
		private long A835EntIdRespuesta ;
		private long AV86EntIdRespuesta ;
		private long AV62EntRetSecuencial ;
		private long A1137EntRchSecuencial ;
		/// <summary>
		/// Next sequential for inserted rejection motives. It is incremented after each insert.
		/// </summary>
		private long AV61EntRchSecuencial ;
		private decimal A328EntTotMntTotal ;
		private decimal A329EntTotMntTotRetenido ;
		private decimal A331EntTotMntPagar ;
		private decimal AV79CFETotMntTotal ;
		private decimal AV80CFETotMntTotRetido ;
		private decimal AV81CFETotMntPagar ;
		private string AV59pEmpRuc ;
		private string A156EmpRuc ;
		/// <summary>
		/// Company RUC used by every cursor and called program. It is set once in `ExecutePrivate`
		/// from the parameter or the company lookup.
		/// </summary>
		private string AV58EmpRuc ;
		private string A282EntRutEmi ;
		private string AV93EntRutEmi ;
		private string Gx_emsg ;
		private string GXt_char2 ;
		private string AV111Pgmname ;
		private DateTime A288EntFchHorFirma ;
		private DateTime A1359EntFchHorRespuesta ;
		private DateTime GXt_dtime3 ;
		private DateTime AV82CFEDatAssinatura ;
		private bool n869EmpEmailResponsavelRUT ;
		/// <summary>
		/// Checked by the caller after every subroutine. When it is set, `ExecutePrivate` runs
		/// `cleanup` and returns, and a subroutine simply returns.
		/// </summary>
		private bool returnInSub ;
		private bool n836EntIdEmisor ;
		private bool n952EntEmiRemCorreo ;
		private bool n835EntIdRespuesta ;
		private bool n935EntHASH ;
		private bool n983EntCodigoSeguridad ;
		private bool AV98isActivo ;
		private bool AV96isErro ;
		private bool n932EntEstRespuesta ;
		private bool n1359EntFchHorRespuesta ;
		private bool A1389EntEstRespondido ;
		private bool n1140EntRchDetalle ;
		private bool n1360EntRchNivel ;
		private bool n2361EmpInterEnvEmail ;
		private string AV8XMLAceptacion ;
		private string AV67ConteudoEmail ;
		private string AV95TipProcesso ;
		private string A563EmpNomSucursal ;
		private string A810EmpRazSocial ;
		private string A869EmpEmailResponsavelRUT ;
		private string AV76EmpRazSocial ;
		private string AV88EmpEmailResponsavelRUT ;
		/// <summary>
		/// Shared message text: subroutines both read and overwrite it, so its value depends on the
		/// order of calls.
		/// </summary>
		private string AV31ErrorDsc ;
		private string AV38ENTEmiRazSocial ;
		private string AV37ENTEmiEmail ;
		private string AV94Filename ;
		/// <summary>
		/// Company flag read by `S151`. "S" enables the e-mail after the `pint007` delivery.
		/// </summary>
		private string AV100EmpInterEnvEmail ;
		private string A285EntSerie ;
		private string A296EntEmiRazSocial ;
		private string A952EntEmiRemCorreo ;
		private string A301EntEmiCorreo ;
		private string A906EntEstSobre ;
		private string A935EntHASH ;
		private string A983EntCodigoSeguridad ;
		private string AV87EntEstSobre ;
		private string AV83CFEHASH ;
		private string AV66AssuntoEmail ;
		private string AV97RetErrorDsc ;
		private string AV63EntRetMotivo ;
		private string AV11EntSerie ;
		private string A1138EntRchMotivo ;
		private string A1139EntRchGlosa ;
		private string A1140EntRchDetalle ;
		private string AV90AuxErrorDsc ;
		private string A2361EmpInterEnvEmail ;
		private string OV100EmpInterEnvEmail ;
		private GeneXus.Http.IGxSession AV56WebSession ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTENT001Selecionadas_CFE> AV51SDTENT001Selecionadas ;
		/// <summary>
		/// The acceptance being processed. It is either the caller's object or the one built by
		/// `pact004`, and it is returned to the caller.
		/// </summary>
		private SdtSDTENTAceptacion AV53SDTENTAceptacion ;
		private SdtSDTENTAceptacion aP4_SDTENTAceptacion ;
		private SdtSDTENTAceptacion GXt_SdtSDTENTAceptacion1 ;
		/// <summary>
		/// Data store provider that runs the cursors by index and fills the buffer arrays
		/// registered in `initialize`.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element arrays that receive the columns of the current row of each cursor. The loops
		/// copy element 0 into the matching `A*` fields.
		/// </summary>
		private long[] P005H2_A1EmpCodigo ;
		private string[] P005H2_A563EmpNomSucursal ;
		private string[] P005H2_A156EmpRuc ;
		private string[] P005H2_A810EmpRazSocial ;
		private string[] P005H2_A869EmpEmailResponsavelRUT ;
		private bool[] P005H2_n869EmpEmailResponsavelRUT ;
		private string[] P005H3_A156EmpRuc ;
		private string[] P005H3_A810EmpRazSocial ;
		private string[] P005H3_A869EmpEmailResponsavelRUT ;
		private bool[] P005H3_n869EmpEmailResponsavelRUT ;
		/// <summary>
		/// Current ACK item of the main loop. `S141`, `S111` and `S131` read it and set its
		/// processing message and type.
		/// </summary>
		private SdtSDTENTAceptacion_ACKCFEItem AV54SDTENTAceptacion_ACKCFE ;
		/// <summary>
		/// Current detail. `S141` sets it for each detail and `S111` resets it to the first one,
		/// and `S121` takes the logged type, number and series from it.
		/// </summary>
		private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det ;
		private long[] P005H4_A836EntIdEmisor ;
		private bool[] P005H4_n836EntIdEmisor ;
		private int[] P005H4_A286EntNumero ;
		private string[] P005H4_A285EntSerie ;
		private short[] P005H4_A284EntTipo ;
		private string[] P005H4_A282EntRutEmi ;
		private string[] P005H4_A156EmpRuc ;
		private string[] P005H4_A296EntEmiRazSocial ;
		private string[] P005H4_A952EntEmiRemCorreo ;
		private bool[] P005H4_n952EntEmiRemCorreo ;
		private string[] P005H4_A301EntEmiCorreo ;
		private string[] P005H4_A906EntEstSobre ;
		private long[] P005H4_A835EntIdRespuesta ;
		private bool[] P005H4_n835EntIdRespuesta ;
		private decimal[] P005H4_A328EntTotMntTotal ;
		private decimal[] P005H4_A329EntTotMntTotRetenido ;
		private decimal[] P005H4_A331EntTotMntPagar ;
		private DateTime[] P005H4_A288EntFchHorFirma ;
		private string[] P005H4_A935EntHASH ;
		private bool[] P005H4_n935EntHASH ;
		private string[] P005H4_A983EntCodigoSeguridad ;
		private bool[] P005H4_n983EntCodigoSeguridad ;
		private SdtSDTVarEnvioEmailValores AV64SDTVarEnvioEmailValores ;
		private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo ;
		private SdtSDTVarEnvioEmailValores_Motivo AV85SDTVarEnvioEmailValores_Motivo ;
		private SdtSDTFila_Email_SendItem AV39SDTFila_Email_Sending ;
		private SdtSDTFila_Email_SendItem_AnexosItem AV40SDTFila_Email_Sending_Anexo ;
		/// <summary>
		/// E-mail queue kept across ACK items. It is sent by `pnuc372`, and its sending list is
		/// cleared at the end of `S111`.
		/// </summary>
		private SdtSDTFila_Email AV36SDTFila_Email ;
		private int[] P005H5_A286EntNumero ;
		private string[] P005H5_A285EntSerie ;
		private short[] P005H5_A284EntTipo ;
		private string[] P005H5_A282EntRutEmi ;
		private string[] P005H5_A156EmpRuc ;
		private short[] P005H5_A932EntEstRespuesta ;
		private bool[] P005H5_n932EntEstRespuesta ;
		private DateTime[] P005H5_A1359EntFchHorRespuesta ;
		private bool[] P005H5_n1359EntFchHorRespuesta ;
		private bool[] P005H5_A1389EntEstRespondido ;
		private int[] P005H8_A286EntNumero ;
		private string[] P005H8_A285EntSerie ;
		private short[] P005H8_A284EntTipo ;
		private string[] P005H8_A282EntRutEmi ;
		private string[] P005H8_A156EmpRuc ;
		private long[] P005H8_A1137EntRchSecuencial ;
		private string[] P005H10_A156EmpRuc ;
		private string[] P005H10_A2361EmpInterEnvEmail ;
		private bool[] P005H10_n2361EmpInterEnvEmail ;
	}

}
