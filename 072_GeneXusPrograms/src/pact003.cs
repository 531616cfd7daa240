/*
 * Processes the acceptance or rejection of received CFE documents between companies and e-mails
 * each acceptance file to the issuer. The entry points copy their arguments into instance fields
 * and call initialize, which binds the cursor buffers. executePrivate then resolves the company's
 * RUC, name and responsible e-mail, and walks every ACKCFE item of the result. For each item it
 * gets a file name and XML from pact001, then calls S141 to write the response status and
 * rejection reasons to the database, and S111 to queue and check the e-mail. S121 (log) and S131
 * (success message) report along the way. All routines share state through fields such as the
 * current item, the current detail and the resolved RUC, so they must run in this order; cleanup
 * then commits the work.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object whose fields carry all state between routines, so a single instance holds
	/// one run's data at a time.
	/// </summary>
	public class pact003 : GXProcedure {
		/// <summary>
		/// Standalone constructor that builds its own context and loads data stores; IsMain is
		/// true, so cleanup also closes the connections.
		/// </summary>
		public pact003( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for calls from another program: it reuses the caller's context, and IsMain
		/// is false so the caller's connections stay open after cleanup.
		/// </summary>
		public pact003( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: copies the arguments to fields, runs initialize (which must
		/// precede executePrivate because it creates the cursor buffers and pr_default), then hands
		/// back the acceptance object through the ref parameter.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 String aP1_pEmpRuc ,
							 GXBaseCollection<SdtSDTENT001Selecionadas_CFE> aP2_SDTENT001Selecionadas ,
							 String aP3_TipProcesso ,
							 ref SdtSDTENTAceptacion aP4_SDTENTAceptacion )
		{
			this.AV17EmpCodigo = aP0_EmpCodigo;
			this.AV59pEmpRuc = aP1_pEmpRuc;
			this.AV51SDTENT001Selecionadas = aP2_SDTENT001Selecionadas;
			this.AV95TipProcesso = aP3_TipProcesso;
			this.AV53SDTENTAceptacion = aP4_SDTENTAceptacion;
			initialize();
			executePrivate();
			// AV53 may have been replaced by pact004's out parameter, so the caller receives
			// whichever object the run ended with; with no selected documents it is the object the
			// caller passed in.
			aP4_SDTENTAceptacion=this.AV53SDTENTAceptacion;
		}

		/// <summary>
		/// Function-style wrapper over execute that returns the resulting acceptance object instead
		/// of using a ref parameter.
		/// </summary>
		public SdtSDTENTAceptacion executeUdp( long aP0_EmpCodigo ,
											   String aP1_pEmpRuc ,
											   GXBaseCollection<SdtSDTENT001Selecionadas_CFE> aP2_SDTENT001Selecionadas ,
											   String aP3_TipProcesso )
		{
			execute(aP0_EmpCodigo, aP1_pEmpRuc, aP2_SDTENT001Selecionadas, aP3_TipProcesso, ref aP4_SDTENTAceptacion);
			return AV53SDTENTAceptacion ;
		}

		/// <summary>
		/// Asynchronous entry point: fills a fresh instance with the arguments and queues its
		/// processing on the thread pool, returning before that processing runs.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   String aP1_pEmpRuc ,
								   GXBaseCollection<SdtSDTENT001Selecionadas_CFE> aP2_SDTENT001Selecionadas ,
								   String aP3_TipProcesso ,
								   ref SdtSDTENTAceptacion aP4_SDTENTAceptacion )
		{
			pact003 objpact003;
			objpact003 = new pact003();
			objpact003.AV17EmpCodigo = aP0_EmpCodigo;
			objpact003.AV59pEmpRuc = aP1_pEmpRuc;
			objpact003.AV51SDTENT001Selecionadas = aP2_SDTENT001Selecionadas;
			objpact003.AV95TipProcesso = aP3_TipProcesso;
			objpact003.AV53SDTENTAceptacion = aP4_SDTENTAceptacion;
			// The new instance receives the caller's context settings for submitted execution
			// before initialize builds its cursors.
			objpact003.context.SetSubmitInitialConfig(context);
			objpact003.initialize();
			// executePrivateCatch receives the prepared instance as its state object and runs it
			// on a pool thread.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpact003);
			aP4_SDTENTAceptacion=this.AV53SDTENTAceptacion;
		}

		/// <summary>
		/// Pool-thread body: any exception is written to the event log with a fixed label and then
		/// rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pact003)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Main flow: builds or takes the acceptance result, resolves the company data, then
		/// processes each ACKCFE item, ending with cleanup on every path.
		/// </summary>
		void executePrivate( )
		{
			// Only a non-empty selection makes pact004 build a new acceptance object; the company
			// code is then stamped on it.
			if ( AV51SDTENT001Selecionadas.Count > 0 )
			{
				new pact004(context ).execute(  AV51SDTENT001Selecionadas, out  AV53SDTENTAceptacion) ;
				AV53SDTENTAceptacion.gxTpr_Empcodigo = AV17EmpCodigo;
			}
			// A blank pEmpRuc (after trimming) means the company is looked up by its code with
			// cursor 0; otherwise the given RUC is used as is and cursor 1 looks up the name and
			// e-mail by RUC.
			if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV59pEmpRuc))) == 0 )
			{
				/* Using cursor P005H2 */
				pr_default.execute(0, new Object[] {AV17EmpCodigo});
				// The loop exits on status 101 or after the first row because of the break, so at
				// most one row is read; with no row the values keep the empty strings set in
				// initialize.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// The fetched row arrives in the P005H2 arrays bound in initialize, with the
					// current row at index 0.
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
					break;
				}
				// Closing the cursor lets the same cursor index run again on a later call.
				pr_default.close(0);
			}
			else
			{
				// In this branch AV58EmpRuc keeps the passed RUC even if cursor 1 finds no row;
				// only name and e-mail then stay blank.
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
					break;
				}
				pr_default.close(1);
			}
			// An empty ACKCFE list is treated as a failure: it is logged as type 1, the whole
			// result gets message type 3, and the text is stored in the web session under
			// Msg_Retorno_Erro.
			if ( AV53SDTENTAceptacion.gxTpr_Ackcfe.Count == 0 )
			{
				AV31ErrorDsc = "Error en la aceptación/rechazo del CFE Entre Empresas";
				AV32TipoLog = 1;
				// Every subroutine call is followed by a returnInSub check that runs cleanup and
				// leaves executePrivate when the flag is set.
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				AV53SDTENTAceptacion.gxTpr_Mensagemprocessamento = AV31ErrorDsc;
				AV53SDTENTAceptacion.gxTpr_Mensagemtipo = 3;
				AV56WebSession.Set("Msg_Retorno_Erro", AV31ErrorDsc);
			}
			else
			{
				// Walks items 1 through Count; AV54 holds the current item and is shared with
				// S141, S111, S121 and S131.
				AV100GXV1 = 1;
				while ( AV100GXV1 <= AV53SDTENTAceptacion.gxTpr_Ackcfe.Count )
				{
					AV54SDTENTAceptacion_ACKCFE = ((SdtSDTENTAceptacion_ACKCFEItem)AV53SDTENTAceptacion.gxTpr_Ackcfe.Item(AV100GXV1));
					// pnuc159 fills the issuer name, e-mail and error fields for the item's issuer
					// RUT. A non-blank e-mail obtained here takes precedence in S111, which falls
					// back to database values only when it is blank.
					new pnuc159(context ).execute(  AV58EmpRuc,  AV54SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi,  true, out  AV38ENTEmiRazSocial, out  AV37ENTEmiEmail, out  AV35ErrorCode, out  AV31ErrorDsc) ;
					// pact001 returns the attachment file name and XML content; both must be
					// non-blank for the item to be recorded and mailed.
					new pact001(context ).execute(  AV58EmpRuc,  AV54SDTENTAceptacion_ACKCFE,  true, out  AV94Filename, out  AV8XMLAceptacion) ;
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV94Filename)) || String.IsNullOrEmpty(StringUtil.RTrim( AV8XMLAceptacion)) ) )
					{
						// S141 must run before S111: it sets the response status AV57 and the key
						// fields AV93, AV12, AV11 and AV10 that S111 puts into the e-mail values
						// and the pent005 call.
						S141 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						// Only S131 sets message type 1, and it runs only when the send result
						// code is 100. Any other outcome downgrades the item to type 2 with a
						// manual-send notice, and a previous non-blank message is appended in
						// parentheses, e.g. earlier text "X" yields "...manualmente. (X)".
						if ( AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemtipo != 1 )
						{
							AV31ErrorDsc = "Archivo no enviado al cliente. Por favor, baje el XML y realice el envío  manualmente.";
							AV32TipoLog = 2;
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento)) )
							{
								AV31ErrorDsc = AV31ErrorDsc + " (" + AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento + ")";
							}
							AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento = AV31ErrorDsc;
							AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemtipo = 2;
						}
					}
					else
					{
						// A blank file name or XML skips the database update and the e-mail; the
						// item is logged as type 1 and marked with message type 3.
						AV31ErrorDsc = "Error en la generación del archivo de Aceptación";
						AV32TipoLog = 1;
						S121 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento = AV31ErrorDsc;
						AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemtipo = 3;
					}
					AV100GXV1 = (int)(AV100GXV1+1);
				}
			}
			// Normal end of the run: commits the data stores and releases resources through
			// cleanup.
			cleanup();
		}

		/// <summary>
		/// Builds the e-mail to the issuer with the acceptance XML attached, submits it through
		/// pnuc022, then turns each send result into the item's message.
		/// </summary>
		protected void S111( )
		{
			/* 'ENVIAR_EMAIL' Routine */
			AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV54SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(1));
			/* Using cursor P005H4 */
			pr_default.execute(2, new Object[] {AV58EmpRuc, AV54SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero, AV54SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor});
			// Cursor 2 matches company RUC, issuer RUT, type, series, number and issuer id, and
			// only the first matching row is used.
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
				AV38ENTEmiRazSocial = StringUtil.Trim( A296EntEmiRazSocial);
				// E-mail fallback order: the value from pnuc159 if non-blank, else
				// EntEmiRemCorreo, else EntEmiCorreo. For example, with the first two blank, the
				// trimmed EntEmiCorreo becomes the recipient.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37ENTEmiEmail)) )
				{
					AV37ENTEmiEmail = StringUtil.Trim( A952EntEmiRemCorreo);
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37ENTEmiEmail)) )
					{
						AV37ENTEmiEmail = StringUtil.Trim( A301EntEmiCorreo);
					}
				}
				AV87EntEstSobre = A906EntEstSobre;
				AV86EntIdRespuesta = A835EntIdRespuesta;
				AV79CFETotMntTotal = A328EntTotMntTotal;
				AV80CFETotMntTotRetido = A329EntTotMntTotRetenido;
				AV81CFETotMntPagar = A331EntTotMntPagar;
				AV82CFEDatAssinatura = DateTimeUtil.ResetTime( A288EntFchHorFirma);
				// The hash is preferred; when it is blank the security code fills AV83CFEHASH
				// instead.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A935EntHASH)) )
				{
					AV83CFEHASH = A935EntHASH;
				}
				else
				{
					AV83CFEHASH = A983EntCodigoSeguridad;
				}
				break;
			}
			pr_default.close(2);
			// With no recipient address nothing is sent: the item is logged as type 2 and marked
			// with message type 3.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37ENTEmiEmail)) )
			{
				AV31ErrorDsc = "No fue encontrado el e-mail del emisor, imposible comunicarse";
				AV32TipoLog = 2;
				S121 ();
				if (returnInSub) return;
				AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento = AV31ErrorDsc;
				AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemtipo = 3;
			}
			else
			{
				AV31ErrorDsc = "Enviando archivo ACKCFE para el emisor vía e-mail.";
				AV32TipoLog = 3;
				S121 ();
				if (returnInSub) return;
				// pnuc100 fills the e-mail queue structure AV36 for the company RUC through its
				// ref parameter before a send item is added to it.
				new pnuc100(context ).execute(  AV58EmpRuc, ref  AV36SDTFila_Email) ;
				AV64SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
				AV64SDTVarEnvioEmailValores.gxTpr_Empruc = AV58EmpRuc;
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
				// AV57 is the status S141 computed for the last detail it processed on this item.
				AV64SDTVarEnvioEmailValores.gxTpr_Entestrespuesta = AV57ENTStatusRespuesta;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfetotmnttotal = AV79CFETotMntTotal;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfetotmnttotretido = AV80CFETotMntTotRetido;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfetotmntpagar = AV81CFETotMntPagar;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfedatassinatura = AV82CFEDatAssinatura;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfehash = AV83CFEHASH;
				AV64SDTVarEnvioEmailValores.gxTpr_Motivosrechazo.Clear();
				AV102GXV2 = 1;
				// Copies every rejection reason of the first detail into the e-mail values so the
				// message template can list them.
				while ( AV102GXV2 <= AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Count )
				{
					AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Item(AV102GXV2));
					AV85SDTVarEnvioEmailValores_Motivo = new SdtSDTVarEnvioEmailValores_Motivo(context);
					AV85SDTVarEnvioEmailValores_Motivo.gxTpr_Motivo = AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo;
					AV85SDTVarEnvioEmailValores_Motivo.gxTpr_Glosa = AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa;
					AV85SDTVarEnvioEmailValores_Motivo.gxTpr_Detalle = AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle;
					AV64SDTVarEnvioEmailValores.gxTpr_Motivosrechazo.Add(AV85SDTVarEnvioEmailValores_Motivo, 0);
					AV102GXV2 = (int)(AV102GXV2+1);
				}
				AV64SDTVarEnvioEmailValores.gxTpr_Nombrearchivo = AV94Filename;
				// pnuc147, given the "ACP" template key and the collected values, returns the
				// subject and body text.
				new pnuc147(context ).execute(  "ACP",  AV64SDTVarEnvioEmailValores, out  AV66AssuntoEmail, out  AV67ConteudoEmail) ;
				// One send item addressed to the issuer, with a single attachment carrying the XML
				// content under the generated file name.
				AV39SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
				AV39SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV37ENTEmiEmail;
				AV39SDTFila_Email_Sending.gxTpr_Nomerecebedor = AV38ENTEmiRazSocial;
				AV39SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV66AssuntoEmail;
				AV39SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV67ConteudoEmail;
				AV40SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
				AV40SDTFila_Email_Sending_Anexo.gxTpr_Nomearquivo = AV94Filename;
				AV40SDTFila_Email_Sending_Anexo.gxTpr_Conteudoarquivo = AV8XMLAceptacion;
				AV39SDTFila_Email_Sending.gxTpr_Anexos.Add(AV40SDTFila_Email_Sending_Anexo, 0);
				AV36SDTFila_Email.gxTpr_Sending.Add(AV39SDTFila_Email_Sending, 0);
				// pnuc022 processes the queue by reference; its results are read afterwards from
				// each send item's Retornosenvio and from the queue's Retornos.
				new pnuc022(context ).execute( ref  AV36SDTFila_Email,  AV17EmpCodigo,  AV58EmpRuc,  true,  0,  false) ;
				AV103GXV3 = 1;
				while ( AV103GXV3 <= AV36SDTFila_Email.gxTpr_Sending.Count )
				{
					AV39SDTFila_Email_Sending = ((SdtSDTFila_Email_SendItem)AV36SDTFila_Email.gxTpr_Sending.Item(AV103GXV3));
					// The default text comes from pcfe025 for code 805 with "[%1 - %2]" appended,
					// and the placeholders are filled later with the result code and description.
					// For example, code 12 with description "D" gives "...[12 - D]".
					AV30ErroCode = 805;
					GXt_char2 = AV31ErrorDsc;
					new pcfe025(context ).execute(  AV30ErroCode,  0L, out  GXt_char2) ;
					AV31ErrorDsc = GXt_char2;
					AV31ErrorDsc = AV31ErrorDsc + "[%1 - %2]";
					// Result code 100 clears the error text and runs S131, which marks the item as
					// successfully sent.
					if ( AV39SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 100 )
					{
						AV30ErroCode = 0;
						AV31ErrorDsc = "";
						S131 ();
						if (returnInSub) return;
					}
					else
					{
						// Result code 351 is recorded through pent005 with type 2, using the keys
						// left by S141; the item's message is not changed here.
						if ( AV39SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 351 )
						{
							AV35ErrorCode = AV39SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo;
							AV31ErrorDsc = AV39SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
							AV63EntRetMotivo = "";
							AV62EntRetSecuencial = 0;
							new pent005(context ).execute(  AV58EmpRuc,  AV93EntRutEmi,  AV12EntTipo,  AV11EntSerie,  AV10EntNumero,  AV63EntRetMotivo,  AV31ErrorDsc,  2, ref  AV62EntRetSecuencial) ;
						}
						else
						{
							// Any other non-zero per-send code formats the template with that code
							// and description, logs type 1, and marks the item with message type
							// 3.
							if ( ( AV39SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo != 100 ) && ( 0 != AV39SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo ) )
							{
								AV31ErrorDsc = StringUtil.Format( AV31ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV39SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo), 3, 0)), AV39SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao, "", "", "", "", "", "", "");
								AV32TipoLog = 1;
								S121 ();
								if (returnInSub) return;
								AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento = AV31ErrorDsc;
								AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemtipo = 3;
							}
							else
							{
								// A per-send code of 0 falls back to the queue-level return code,
								// which is reported the same way when it is non-zero.
								if ( 0 != AV36SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo )
								{
									AV31ErrorDsc = StringUtil.Format( AV31ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV36SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo), 3, 0)), AV36SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao, "", "", "", "", "", "", "");
									AV32TipoLog = 1;
									S121 ();
									if (returnInSub) return;
									AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento = AV31ErrorDsc;
									AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemtipo = 3;
								}
							}
						}
					}
					AV103GXV3 = (int)(AV103GXV3+1);
				}
				// AV36 is a field reused for every item, so its send list is emptied before the
				// next item builds its own message.
				AV36SDTFila_Email.gxTpr_Sending.Clear();
			}
		}

		/// <summary>
		/// For each detail of the current item, writes the response status, the response time and
		/// the responded flag, inserts any rejection reasons, and records a response entry through
		/// pent005.
		/// </summary>
		protected void S141( )
		{
			/* 'ATUALIZARSTATUSRESPUESTA' Routine */
			AV93EntRutEmi = "";
			AV104GXV4 = 1;
			while ( AV104GXV4 <= AV54SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
			{
				AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV54SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV104GXV4));
				AV93EntRutEmi = AV54SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi;
				AV12EntTipo = AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo;
				AV11EntSerie = AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie;
				AV10EntNumero = AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero;
				// Maps the user's choice to a status: "C" gives 1, "R" gives 2, and anything else,
				// including blank, gives 3.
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
					A932EntEstRespuesta = (short)(AV57ENTStatusRespuesta);
					n932EntEstRespuesta = false;
					GXt_dtime3 = A1359EntFchHorRespuesta;
					// pnuc140 supplies the response timestamp through its out parameter.
					new pnuc140(context ).execute( out  GXt_dtime3) ;
					A1359EntFchHorRespuesta = GXt_dtime3;
					n1359EntFchHorRespuesta = false;
					A1389EntEstRespondido = true;
					/* Using cursor P005H6 */
					pr_default.execute(4, new Object[] {n932EntEstRespuesta, A932EntEstRespuesta, n1359EntFchHorRespuesta, A1359EntFchHorRespuesta, A1389EntEstRespondido, A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("TENT001") ;
					break;
				}
				pr_default.close(3);
				// Status 3 leaves the text blank, which also skips the pent005 record below.
				if ( AV57ENTStatusRespuesta == 3 )
				{
					AV31ErrorDsc = "";
				}
				else
				{
					// The text uses the domain description of the status, with " (Proceso
					// Automático)" added when TipProcesso is "A".
					AV31ErrorDsc = "El comprobante fue " + gxdomainstatusrespuesta.getDescription(context,AV57ENTStatusRespuesta);
					if ( StringUtil.StrCmp(AV95TipProcesso, "A") == 0 )
					{
						AV31ErrorDsc = AV31ErrorDsc + " (Proceso Automático)";
					}
				}
				// Only rejections that carry reasons are stored. The next sequence is the first
				// returned row's sequence plus one, or 1 when cursor 6 finds no row; e.g. a
				// returned sequence 4 makes the new reasons 5, 6 and so on.
				if ( ( AV57ENTStatusRespuesta == 2 ) && ( AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Count > 0 ) )
				{
					AV31ErrorDsc = AV31ErrorDsc + ". Motivos de rechazo: ";
					AV106GXLvl386 = 0;
					/* Using cursor P005H8 */
					pr_default.execute(6, new Object[] {AV58EmpRuc, AV54SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A286EntNumero = P005H8_A286EntNumero[0];
						A285EntSerie = P005H8_A285EntSerie[0];
						A284EntTipo = P005H8_A284EntTipo[0];
						A282EntRutEmi = P005H8_A282EntRutEmi[0];
						A156EmpRuc = P005H8_A156EmpRuc[0];
						A1137EntRchSecuencial = P005H8_A1137EntRchSecuencial[0];
						AV106GXLvl386 = 1;
						AV61EntRchSecuencial = (long)(A1137EntRchSecuencial+1);
						break;
					}
					pr_default.close(6);
					if ( AV106GXLvl386 == 0 )
					{
						AV61EntRchSecuencial = 1;
					}
					AV107GXV5 = 1;
					while ( AV107GXV5 <= AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Count )
					{
						AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Item(AV107GXV5));
						// Each reason adds a new line "motivo - glosa", with " [detalle]" added
						// only when the detail is non-blank.
						AV31ErrorDsc = AV31ErrorDsc + StringUtil.NewLine( );
						AV31ErrorDsc = AV31ErrorDsc + AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo + " - " + AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa;
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle)) )
						{
							AV31ErrorDsc = AV31ErrorDsc + " [" + AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle + "]";
						}
						// Each reason is inserted through cursor 7 at level 1; a status of 1 after
						// the insert sets Gx_err to 1 with the GXM_noupdate message, otherwise
						// both are cleared.
						A1137EntRchSecuencial = AV61EntRchSecuencial;
						A1138EntRchMotivo = AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo;
						A1139EntRchGlosa = AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa;
						A1140EntRchDetalle = AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle;
						n1140EntRchDetalle = false;
						A1360EntRchNivel = 1;
						n1360EntRchNivel = false;
						/* Using cursor P005H9 */
						pr_default.execute(7, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A1137EntRchSecuencial, A1138EntRchMotivo, A1139EntRchGlosa, n1140EntRchDetalle, A1140EntRchDetalle, n1360EntRchNivel, A1360EntRchNivel});
						pr_default.close(7);
						dsDefault.SmartCacheProvider.SetUpdated("TENT001MotivosRechazo") ;
						if ( (pr_default.getStatus(7) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						AV61EntRchSecuencial = (long)(AV61EntRchSecuencial+1);
						AV107GXV5 = (int)(AV107GXV5+1);
					}
				}
				// A non-blank text is recorded through pent005 with type 3; the motive code is
				// passed only when exactly one rejection reason exists, otherwise it stays blank.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31ErrorDsc)) )
				{
					AV63EntRetMotivo = "";
					if ( AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Count == 1 )
					{
						AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Item(1));
						AV63EntRetMotivo = AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo;
					}
					AV62EntRetSecuencial = 0;
					new pent005(context ).execute(  AV58EmpRuc,  AV93EntRutEmi,  AV12EntTipo,  AV11EntSerie,  AV10EntNumero,  AV63EntRetMotivo,  AV31ErrorDsc,  3, ref  AV62EntRetSecuencial) ;
				}
				AV104GXV4 = (int)(AV104GXV4+1);
			}
			// No detail was processed, so the item is logged as type 2 and marked with message
			// type 2.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV93EntRutEmi)) )
			{
				AV31ErrorDsc = "Falla al actualizar los comprobantes en la base de datos";
				AV32TipoLog = 2;
				S121 ();
				if (returnInSub) return;
				AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento = AV31ErrorDsc;
				AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemtipo = 2;
			}
		}

		/// <summary>
		/// Builds the success text for a confirmed send, logs it as type 3, marks the item with
		/// message type 1, and passes the short text to pnuc052 with the program name and company
		/// code.
		/// </summary>
		protected void S131( )
		{
			/* 'SESSIONEMAILSENT' Routine */
			AV90AuxErrorDsc = "Aceptación del CFE Recibido del número %1, serie %2 y tipo %3.";
			// Fills the number (width 7), series and type (width 3), left-trimmed. For example,
			// number 123, series "A" and type 5 give "...número 123, serie A y tipo 5.".
			AV90AuxErrorDsc = StringUtil.Format( AV90AuxErrorDsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero), 7, 0)), AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, StringUtil.LTrim( StringUtil.Str( (decimal)(AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo), 3, 0)), "", "", "", "", "", "");
			AV30ErroCode = 55;
			GXt_char2 = AV31ErrorDsc;
			new pnuc020(context ).execute(  AV30ErroCode, out  GXt_char2) ;
			// The final message is the pnuc020 text for code 55, then " - ", then the formatted
			// description.
			AV31ErrorDsc = GXt_char2 + " - " + AV90AuxErrorDsc;
			AV32TipoLog = 3;
			S121 ();
			if (returnInSub) return;
			AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento = AV31ErrorDsc;
			AV54SDTENTAceptacion_ACKCFE.gxTpr_Mensagemtipo = 1;
			new pnuc052(context ).execute(  0L,  AV90AuxErrorDsc,  AV108Pgmname,  AV17EmpCodigo) ;
		}

		/// <summary>
		/// Writes one log entry through plog001 from the shared fields: company code and RUC, the
		/// type, number and series of the current detail AV55, the code AV30, the text AV31, the
		/// program name and the log type AV32. Callers must set these fields before calling it.
		/// </summary>
		protected void S121( )
		{
			/* 'SAVELOG' Routine */
			new plog001(context ).execute(  AV17EmpCodigo,  AV58EmpRuc,  AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo,  AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero,  AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie,  0L,  0L,  11,  AV30ErroCode,  AV31ErrorDsc,  AV108Pgmname,  AV32TipoLog) ;
		}

		/// <summary>
		/// Commits the data stores under this procedure's name, closes connections only when
		/// running standalone, then exits.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pact003", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates one-element arrays that receive each cursor's columns and registers them with
		/// pr_default. The position in the outer array matches the cursor index passed to execute
		/// (0 to 7); entries 4 and 7, used for the update and the insert, have no output buffers.
		/// </summary>
		public override void initialize( )
		{
			GXt_SdtSDTENTAceptacion1 = new SdtSDTENTAceptacion(context);
			scmdbuf = "";
			P005H2_A1EmpCodigo = new long[1] ;
			P005H2_A563EmpNomSucursal = new String[] {""} ;
			P005H2_A156EmpRuc = new String[] {""} ;
			P005H2_A810EmpRazSocial = new String[] {""} ;
			P005H2_A869EmpEmailResponsavelRUT = new String[] {""} ;
			P005H2_n869EmpEmailResponsavelRUT = new bool[] {false} ;
			A563EmpNomSucursal = "";
			A156EmpRuc = "";
			A810EmpRazSocial = "";
			A869EmpEmailResponsavelRUT = "";
			AV58EmpRuc = "";
			AV76EmpRazSocial = "";
			AV88EmpEmailResponsavelRUT = "";
			P005H3_A156EmpRuc = new String[] {""} ;
			P005H3_A810EmpRazSocial = new String[] {""} ;
			P005H3_A869EmpEmailResponsavelRUT = new String[] {""} ;
			P005H3_n869EmpEmailResponsavelRUT = new bool[] {false} ;
			AV31ErrorDsc = "";
			// The web session is where executePrivate stores the error text when no ACKCFE items
			// exist.
			AV56WebSession = context.GetSession();
			AV54SDTENTAceptacion_ACKCFE = new SdtSDTENTAceptacion_ACKCFEItem(context);
			AV38ENTEmiRazSocial = "";
			AV37ENTEmiEmail = "";
			AV94Filename = "";
			AV8XMLAceptacion = "";
			AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem(context);
			P005H4_A836EntIdEmisor = new long[1] ;
			P005H4_n836EntIdEmisor = new bool[] {false} ;
			P005H4_A286EntNumero = new int[1] ;
			P005H4_A285EntSerie = new String[] {""} ;
			P005H4_A284EntTipo = new short[1] ;
			P005H4_A282EntRutEmi = new String[] {""} ;
			P005H4_A156EmpRuc = new String[] {""} ;
			P005H4_A296EntEmiRazSocial = new String[] {""} ;
			P005H4_A952EntEmiRemCorreo = new String[] {""} ;
			P005H4_n952EntEmiRemCorreo = new bool[] {false} ;
			P005H4_A301EntEmiCorreo = new String[] {""} ;
			P005H4_A906EntEstSobre = new String[] {""} ;
			P005H4_A835EntIdRespuesta = new long[1] ;
			P005H4_n835EntIdRespuesta = new bool[] {false} ;
			P005H4_A328EntTotMntTotal = new decimal[1] ;
			P005H4_A329EntTotMntTotRetenido = new decimal[1] ;
			P005H4_A331EntTotMntPagar = new decimal[1] ;
			P005H4_A288EntFchHorFirma = new DateTime[] {DateTime.MinValue} ;
			P005H4_A935EntHASH = new String[] {""} ;
			P005H4_n935EntHASH = new bool[] {false} ;
			P005H4_A983EntCodigoSeguridad = new String[] {""} ;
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
			AV36SDTFila_Email = new SdtSDTFila_Email(context);
			AV64SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
			AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
			AV85SDTVarEnvioEmailValores_Motivo = new SdtSDTVarEnvioEmailValores_Motivo(context);
			AV66AssuntoEmail = "";
			AV67ConteudoEmail = "";
			AV39SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
			AV40SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
			AV63EntRetMotivo = "";
			AV93EntRutEmi = "";
			AV11EntSerie = "";
			P005H5_A286EntNumero = new int[1] ;
			P005H5_A285EntSerie = new String[] {""} ;
			P005H5_A284EntTipo = new short[1] ;
			P005H5_A282EntRutEmi = new String[] {""} ;
			P005H5_A156EmpRuc = new String[] {""} ;
			P005H5_A932EntEstRespuesta = new short[1] ;
			P005H5_n932EntEstRespuesta = new bool[] {false} ;
			P005H5_A1359EntFchHorRespuesta = new DateTime[] {DateTime.MinValue} ;
			P005H5_n1359EntFchHorRespuesta = new bool[] {false} ;
			P005H5_A1389EntEstRespondido = new bool[] {false} ;
			A1359EntFchHorRespuesta = (DateTime)(DateTime.MinValue);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			P005H8_A286EntNumero = new int[1] ;
			P005H8_A285EntSerie = new String[] {""} ;
			P005H8_A284EntTipo = new short[1] ;
			P005H8_A282EntRutEmi = new String[] {""} ;
			P005H8_A156EmpRuc = new String[] {""} ;
			P005H8_A1137EntRchSecuencial = new long[1] ;
			A1138EntRchMotivo = "";
			A1139EntRchGlosa = "";
			A1140EntRchDetalle = "";
			Gx_emsg = "";
			AV90AuxErrorDsc = "";
			GXt_char2 = "";
			AV108Pgmname = "";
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
				}
			);
			// The program name is passed to plog001 and pnuc052 to identify this procedure in
			// logs.
			AV108Pgmname = "PACT003";
			/* GeneXus formulas. */
			AV108Pgmname = "PACT003";
			// Starts each run with no database error flagged.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Log type passed to plog001; this code sets it to 1, 2 or 3 depending on the outcome.
		/// </summary>
		private short AV32TipoLog ;
		private short AV35ErrorCode ;
		private short A284EntTipo ;
		/// <summary>
		/// Response status derived in S141 from the user's choice (1, 2 or 3); it is written to the
		/// database and reused by S111 for the e-mail values.
		/// </summary>
		private short AV57ENTStatusRespuesta ;
		/// <summary>
		/// Code passed to plog001; S111 and S131 set it before building their messages.
		/// </summary>
		private short AV30ErroCode ;
		private short AV12EntTipo ;
		private short A932EntEstRespuesta ;
		/// <summary>
		/// Becomes 1 when cursor 6 returns a row, telling S141 whether to continue an existing
		/// reason sequence or start at 1.
		/// </summary>
		private short AV106GXLvl386 ;
		private short A1360EntRchNivel ;
		private int AV100GXV1 ;
		private int A286EntNumero ;
		private int AV102GXV2 ;
		private int AV103GXV3 ;
		private int AV10EntNumero ;
		private int AV104GXV4 ;
		private int AV107GXV5 ;
		private int GX_INS182 ;
		private long AV17EmpCodigo ;
		private long A1EmpCodigo ;
		private long A836EntIdEmisor ;
		private long A835EntIdRespuesta ;
		private long AV86EntIdRespuesta ;
		private long AV62EntRetSecuencial ;
		private long A1137EntRchSecuencial ;
		private long AV61EntRchSecuencial ;
		private decimal A328EntTotMntTotal ;
		private decimal A329EntTotMntTotRetenido ;
		private decimal A331EntTotMntPagar ;
		private decimal AV79CFETotMntTotal ;
		private decimal AV80CFETotMntTotRetido ;
		private decimal AV81CFETotMntPagar ;
		private String AV59pEmpRuc ;
		private String scmdbuf ;
		private String A156EmpRuc ;
		private String AV58EmpRuc ;
		private String A282EntRutEmi ;
		private String AV93EntRutEmi ;
		private String Gx_emsg ;
		private String GXt_char2 ;
		private String AV108Pgmname ;
		private DateTime A288EntFchHorFirma ;
		private DateTime A1359EntFchHorRespuesta ;
		private DateTime GXt_dtime3 ;
		private DateTime AV82CFEDatAssinatura ;
		private bool n869EmpEmailResponsavelRUT ;
		/// <summary>
		/// Checked after each subroutine call; when true, the caller stops at once, in
		/// executePrivate after running cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n836EntIdEmisor ;
		private bool n952EntEmiRemCorreo ;
		private bool n835EntIdRespuesta ;
		private bool n935EntHASH ;
		private bool n983EntCodigoSeguridad ;
		private bool n932EntEstRespuesta ;
		private bool n1359EntFchHorRespuesta ;
		private bool A1389EntEstRespondido ;
		private bool n1140EntRchDetalle ;
		private bool n1360EntRchNivel ;
		private String AV8XMLAceptacion ;
		private String AV67ConteudoEmail ;
		private String AV95TipProcesso ;
		private String A563EmpNomSucursal ;
		private String A810EmpRazSocial ;
		private String A869EmpEmailResponsavelRUT ;
		private String AV76EmpRazSocial ;
		private String AV88EmpEmailResponsavelRUT ;
		private String AV31ErrorDsc ;
		private String AV38ENTEmiRazSocial ;
		private String AV37ENTEmiEmail ;
		private String AV94Filename ;
		private String A285EntSerie ;
		private String A296EntEmiRazSocial ;
		private String A952EntEmiRemCorreo ;
		private String A301EntEmiCorreo ;
		private String A906EntEstSobre ;
		private String A935EntHASH ;
		private String A983EntCodigoSeguridad ;
		private String AV87EntEstSobre ;
		private String AV83CFEHASH ;
		private String AV66AssuntoEmail ;
		private String AV63EntRetMotivo ;
		private String AV11EntSerie ;
		private String A1138EntRchMotivo ;
		private String A1139EntRchGlosa ;
		private String A1140EntRchDetalle ;
		private String AV90AuxErrorDsc ;
		/// <summary>
		/// Default data store whose smart cache is told about updates to TENT001 and
		/// TENT001MotivosRechazo.
		/// </summary>
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTENT001Selecionadas_CFE> AV51SDTENT001Selecionadas ;
		private IGxSession AV56WebSession ;
		/// <summary>
		/// Cursor provider whose indexes 0 to 7 select the queries and updates bound in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P005H2_A1EmpCodigo ;
		private String[] P005H2_A563EmpNomSucursal ;
		private String[] P005H2_A156EmpRuc ;
		private String[] P005H2_A810EmpRazSocial ;
		private String[] P005H2_A869EmpEmailResponsavelRUT ;
		private bool[] P005H2_n869EmpEmailResponsavelRUT ;
		private String[] P005H3_A156EmpRuc ;
		private String[] P005H3_A810EmpRazSocial ;
		private String[] P005H3_A869EmpEmailResponsavelRUT ;
		private bool[] P005H3_n869EmpEmailResponsavelRUT ;
		private long[] P005H4_A836EntIdEmisor ;
		private bool[] P005H4_n836EntIdEmisor ;
		private int[] P005H4_A286EntNumero ;
		private String[] P005H4_A285EntSerie ;
		private short[] P005H4_A284EntTipo ;
		private String[] P005H4_A282EntRutEmi ;
		private String[] P005H4_A156EmpRuc ;
		private String[] P005H4_A296EntEmiRazSocial ;
		private String[] P005H4_A952EntEmiRemCorreo ;
		private bool[] P005H4_n952EntEmiRemCorreo ;
		private String[] P005H4_A301EntEmiCorreo ;
		private String[] P005H4_A906EntEstSobre ;
		private long[] P005H4_A835EntIdRespuesta ;
		private bool[] P005H4_n835EntIdRespuesta ;
		private decimal[] P005H4_A328EntTotMntTotal ;
		private decimal[] P005H4_A329EntTotMntTotRetenido ;
		private decimal[] P005H4_A331EntTotMntPagar ;
		private DateTime[] P005H4_A288EntFchHorFirma ;
		private String[] P005H4_A935EntHASH ;
		private bool[] P005H4_n935EntHASH ;
		private String[] P005H4_A983EntCodigoSeguridad ;
		private bool[] P005H4_n983EntCodigoSeguridad ;
		private int[] P005H5_A286EntNumero ;
		private String[] P005H5_A285EntSerie ;
		private short[] P005H5_A284EntTipo ;
		private String[] P005H5_A282EntRutEmi ;
		private String[] P005H5_A156EmpRuc ;
		private short[] P005H5_A932EntEstRespuesta ;
		private bool[] P005H5_n932EntEstRespuesta ;
		private DateTime[] P005H5_A1359EntFchHorRespuesta ;
		private bool[] P005H5_n1359EntFchHorRespuesta ;
		private bool[] P005H5_A1389EntEstRespondido ;
		private int[] P005H8_A286EntNumero ;
		private String[] P005H8_A285EntSerie ;
		private short[] P005H8_A284EntTipo ;
		private String[] P005H8_A282EntRutEmi ;
		private String[] P005H8_A156EmpRuc ;
		private long[] P005H8_A1137EntRchSecuencial ;
		private SdtSDTENTAceptacion aP4_SDTENTAceptacion ;
		/// <summary>
		/// Acceptance result returned to the caller; each ACKCFE item's message text and type are
		/// updated in place as it is processed.
		/// </summary>
		private SdtSDTENTAceptacion AV53SDTENTAceptacion ;
		private SdtSDTENTAceptacion GXt_SdtSDTENTAceptacion1 ;
		/// <summary>
		/// Current ACKCFE item of the main loop, read and updated by every subroutine.
		/// </summary>
		private SdtSDTENTAceptacion_ACKCFEItem AV54SDTENTAceptacion_ACKCFE ;
		/// <summary>
		/// Current detail of the item. S141 advances it through all details, S111 resets it to the
		/// first one, and S121 and S131 read it.
		/// </summary>
		private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem AV55SDTENTAceptacion_ACKCFE_ACKCFE_Det ;
		private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo AV60SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo ;
		/// <summary>
		/// E-mail queue structure refilled by pnuc100 for each item and emptied at the end of S111.
		/// </summary>
		private SdtSDTFila_Email AV36SDTFila_Email ;
		private SdtSDTFila_Email_SendItem AV39SDTFila_Email_Sending ;
		private SdtSDTFila_Email_SendItem_AnexosItem AV40SDTFila_Email_Sending_Anexo ;
		private SdtSDTVarEnvioEmailValores AV64SDTVarEnvioEmailValores ;
		private SdtSDTVarEnvioEmailValores_Motivo AV85SDTVarEnvioEmailValores_Motivo ;
	}

}
