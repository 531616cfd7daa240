/*
 * Signs an XML document with the certificate on record for a company identifier and returns, in
 * one output object, the signed XML, a hash, the certificate sequence number and an error code and
 * message. executePrivate reads a signature-algorithm parameter, loads the first certificate row
 * the cursor returns for that identifier, refreshes its notification-days value and checks its
 * validity date. It then routes either to S121, which calls a signing service through pdel006 for
 * certificate type 2, or to S111, which signs locally with XML-DSig using a stored key file. Every
 * exit, success or error, runs S131 to copy the shared state fields into the output, then cleanup
 * to commit the certificate update. initialize must run before executePrivate because it creates
 * the cursor buffers and the data-store provider.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs {
	public class pcfe021 : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
		/// that cleanup also closes the connections.
		/// </summary>
		public pcfe021( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so the caller keeps
		/// ownership of its connections.
		/// </summary>
		public pcfe021( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. It stores the four inputs in fields, allocates a fresh output object,
		/// runs initialize and then executePrivate, and hands the filled output back through the
		/// out parameter.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
                           string aP1_XMLEntrada ,
                           string aP2_TpDocumentoAssinar ,
                           string aP3_AuxReporteDiario ,
                           out SdtSDTWsFirmaPCFE021Saida aP4_SDTWsFirmaPCFE021Saida )
		{
			this.AV63EmpRuc = aP0_EmpRuc;
			this.AV8XMLEntrada = aP1_XMLEntrada;
			this.AV16TpDocumentoAssinar = aP2_TpDocumentoAssinar;
			this.AV55AuxReporteDiario = aP3_AuxReporteDiario;
			this.AV86SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context) ;
			initialize();
			executePrivate();
			aP4_SDTWsFirmaPCFE021Saida=this.AV86SDTWsFirmaPCFE021Saida;
		}

		/// <summary>
		/// Convenience wrapper around execute that returns the output object directly.
		/// </summary>
		public SdtSDTWsFirmaPCFE021Saida executeUdp( string aP0_EmpRuc ,
                                                    string aP1_XMLEntrada ,
                                                    string aP2_TpDocumentoAssinar ,
                                                    string aP3_AuxReporteDiario )
		{
			execute(aP0_EmpRuc, aP1_XMLEntrada, aP2_TpDocumentoAssinar, aP3_AuxReporteDiario, out aP4_SDTWsFirmaPCFE021Saida);
			return AV86SDTWsFirmaPCFE021Saida ;
		}

		/// <summary>
		/// Asynchronous entry. It configures a separate instance with its own context and queues
		/// its executePrivate on the thread pool, so the method returns before any signing is done.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_XMLEntrada ,
                                 string aP2_TpDocumentoAssinar ,
                                 string aP3_AuxReporteDiario ,
                                 out SdtSDTWsFirmaPCFE021Saida aP4_SDTWsFirmaPCFE021Saida )
		{
			pcfe021 objpcfe021;
			objpcfe021 = new pcfe021();
			objpcfe021.AV63EmpRuc = aP0_EmpRuc;
			objpcfe021.AV8XMLEntrada = aP1_XMLEntrada;
			objpcfe021.AV16TpDocumentoAssinar = aP2_TpDocumentoAssinar;
			objpcfe021.AV55AuxReporteDiario = aP3_AuxReporteDiario;
			objpcfe021.AV86SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context) ;
			objpcfe021.context.SetSubmitInitialConfig(context);
			objpcfe021.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe021);
			aP4_SDTWsFirmaPCFE021Saida=this.AV86SDTWsFirmaPCFE021Saida;
		}

		/// <summary>
		/// Thread-pool callback: an exception is written to the event log and then rethrown, so it
		/// is not silently lost.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe021)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Start from a clear error state. Later checks treat code 0 as "no failure yet".
			AV11ErrorCode = 0;
			AV12ErrorMessage = "";
			/* Using cursor P001O2 */
			pr_default.execute(0);
			// Only the first parameter row is read, then the loop breaks. If no row exists,
			// AV104ParAlgoritmoFirma keeps the value 1 set in initialize, which selects SHA-1 in
			// S111.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1637ParAlgoritmoFirma = P001O2_A1637ParAlgoritmoFirma[0];
				A224ParCodigo = P001O2_A224ParCodigo[0];
				OV104ParAlgoritmoFirma = AV104ParAlgoritmoFirma;
				AV104ParAlgoritmoFirma = A1637ParAlgoritmoFirma;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// Flag that records whether the certificate cursor returned any row. It stays 0 if the
			// company identifier has no certificate.
			AV109GXLvl15 = 0;
			/* Using cursor P001O3 */
			pr_default.execute(1, new Object[] {AV63EmpRuc});
			// Only the first certificate row is processed, because every path through the loop
			// body ends in a break or a return.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A180CerAtivoInativo = P001O3_A180CerAtivoInativo[0];
				n180CerAtivoInativo = P001O3_n180CerAtivoInativo[0];
				A156EmpRuc = P001O3_A156EmpRuc[0];
				A173CerSequencial = P001O3_A173CerSequencial[0];
				A175CerType = P001O3_A175CerType[0];
				n175CerType = P001O3_n175CerType[0];
				A244CerRepCodigo = P001O3_A244CerRepCodigo[0];
				n244CerRepCodigo = P001O3_n244CerRepCodigo[0];
				A181EmpSenhaCert = P001O3_A181EmpSenhaCert[0];
				n181EmpSenhaCert = P001O3_n181EmpSenhaCert[0];
				A174CerID = P001O3_A174CerID[0];
				n174CerID = P001O3_n174CerID[0];
				A985CerDiaNotLimite = P001O3_A985CerDiaNotLimite[0];
				n985CerDiaNotLimite = P001O3_n985CerDiaNotLimite[0];
				A984CerFchVencimiento = P001O3_A984CerFchVencimiento[0];
				n984CerFchVencimiento = P001O3_n984CerFchVencimiento[0];
				OV65CerDiaNotLimite = AV65CerDiaNotLimite;
				OV85originalCerDiaNotLimite = AV85originalCerDiaNotLimite;
				AV109GXLvl15 = 1;
				AV75CerSequencial = A173CerSequencial;
				AV68CerType = A175CerType;
				AV28CerRepCodigo = A244CerRepCodigo;
				GXt_char1 = AV47EmpSenhaCert;
				// pnuc005 supplies the key that Decrypt64 uses to turn the stored certificate
				// password into the plain value S111 passes to the signer.
				new pnuc005(context ).execute(  out  GXt_char1) ;
				AV47EmpSenhaCert = Decrypt64( A181EmpSenhaCert, GXt_char1);
				AV34CerID = A174CerID;
				AV65CerDiaNotLimite = A985CerDiaNotLimite;
				AV66CerFchVencimiento = A984CerFchVencimiento;
				AV85originalCerDiaNotLimite = AV65CerDiaNotLimite;
				// pfir003 may change the notification-days value by ref. The copy taken just
				// before lets the next check see whether it changed.
				new pfir003(context ).execute(  AV63EmpRuc,  AV75CerSequencial,  AV66CerFchVencimiento,  ref  AV65CerDiaNotLimite) ;
				if ( AV65CerDiaNotLimite != AV85originalCerDiaNotLimite )
				{
					// Only a changed value is copied into the column buffer, with its null flag
					// cleared, so the update at the end of this loop writes the new value.
					A985CerDiaNotLimite = AV65CerDiaNotLimite;
					n985CerDiaNotLimite = false;
				}
				AV77emptyDateTime = DateTime.MinValue;
				// pnuc107 derives a day count from the expiry date. Three cases follow: from 0 up
				// to (not including) 1 means a same-day check is needed, below 0 is an error right
				// away, and 1 or more goes straight on.
				new pnuc107(context ).execute(  AV66CerFchVencimiento,  AV77emptyDateTime, out  AV84DiasValidade) ;
				if ( (AV84DiasValidade < 1) && (AV84DiasValidade >= 0) )
				{
					GXt_dtime2 = DateTime.MinValue;
					new pnuc140(context ).execute( out  GXt_dtime2) ;
					// TDiff is positive when the expiry is later than the datetime from pnuc140.
					// For example, expiry 10:00 against 09:00 gives 3600 and signing goes on,
					// while any result of 0 or less yields error 205.
					AV92Diff = DateTimeUtil.TDiff( AV66CerFchVencimiento, GXt_dtime2);
					AV93DiffAux = (long)(AV92Diff/ (decimal)(60));
					AV93DiffAux = (long)(AV93DiffAux/ (decimal)(60));
					if ( ! ( AV92Diff > 0 ) )
					{
						AV11ErrorCode = 205;
						GXt_char1 = AV12ErrorMessage;
						// pcfe025 supplies the message template for code 205, and the next line
						// fills its first placeholder with the expiry date as text.
						new pcfe025(context ).execute(  AV11ErrorCode,  0, out  GXt_char1) ;
						AV12ErrorMessage = GXt_char1;
						AV12ErrorMessage = StringUtil.Format( AV12ErrorMessage, context.localUtil.TToC( AV66CerFchVencimiento, 10, 5, 0, 3, "/", ":", " "), "", "", "", "", "", "", "", "");
						// The output is written before the cursor is closed and the procedure
						// exits, so the caller still gets the code and message.
						S131 ();
						if ( returnInSub )
						{
							pr_default.close(1);
							cleanup();
							return;
						}
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						pr_default.close(1);
						cleanup();
						return;
					}
				}
				else if ( AV84DiasValidade < 0 )
				{
					AV11ErrorCode = 205;
					GXt_char1 = AV12ErrorMessage;
					new pcfe025(context ).execute(  AV11ErrorCode,  0, out  GXt_char1) ;
					AV12ErrorMessage = GXt_char1;
					AV12ErrorMessage = StringUtil.Format( AV12ErrorMessage, context.localUtil.TToC( AV66CerFchVencimiento, 10, 5, 0, 3, "/", ":", " "), "", "", "", "", "", "", "", "");
					S131 ();
					if ( returnInSub )
					{
						pr_default.close(1);
						cleanup();
						return;
					}
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					pr_default.close(1);
					cleanup();
					return;
				}
				/* Using cursor P001O4 */
				pr_default.execute(2, new Object[] {n985CerDiaNotLimite, A985CerDiaNotLimite, A156EmpRuc, A173CerSequencial});
				pr_default.close(2);
				// Marks the certificate table as changed in the smart cache, so cached reads of it
				// are not reused.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007Certificados") ;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(1);
			// No certificate row was found: error 201. A message built from notification code 41
			// is sent as a one-item notification through pnuc025, and the procedure exits after
			// filling the output.
			if ( AV109GXLvl15 == 0 )
			{
				AV11ErrorCode = 201;
				AV105NotCodigo = 41;
				GXt_char1 = AV12ErrorMessage;
				new pnuc023(context ).execute(  AV105NotCodigo, out  GXt_char1) ;
				AV12ErrorMessage = GXt_char1;
				AV12ErrorMessage = StringUtil.Format( AV12ErrorMessage, AV63EmpRuc, "", "", "", "", "", "", "", "");
				// The notification list is cleared first, so only this single entry is sent.
				AV69SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
				AV74SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
				AV74SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 4;
				AV74SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV105NotCodigo;
				AV74SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV12ErrorMessage;
				AV74SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV63EmpRuc;
				AV69SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV74SDTCreaNotificacion_Notificacion, 0);
				new pnuc025(context ).execute(  AV69SDTCreaNotificacion) ;
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				cleanup();
				return  ;
			}
			AV61XMLEntradaAux = AV8XMLEntrada;
			// Line feeds, carriage returns and tabs (character codes 10, 13 and 9) are removed
			// from a copy of the input. Both signing paths work on this stripped text, not on the
			// original.
			AV61XMLEntradaAux = StringUtil.StringReplace( AV61XMLEntradaAux, StringUtil.Chr( (short)(10)), "");
			AV61XMLEntradaAux = StringUtil.StringReplace( AV61XMLEntradaAux, StringUtil.Chr( (short)(13)), "");
			AV61XMLEntradaAux = StringUtil.StringReplace( AV61XMLEntradaAux, StringUtil.Chr( (short)(9)), "");
			// Certificate type 2 uses the external service path (S121). Every other type,
			// including a null type read as 0, signs locally (S111).
			if ( AV68CerType == 2 )
			{
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			S131 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			cleanup();
		}

		/// <summary>
		/// Local signing. It loads the key file named by the certificate's repository code, picks
		/// the key-info mode, tag and algorithm from the document type and parameter, and signs
		/// with GxSignature. The outcome is left in AV11ErrorCode, AV12ErrorMessage, AV9XMLAssinado
		/// and AV53CFEHASH.
		/// </summary>
		protected void S111( )
		{
			/* Using cursor P001O6 */
			pr_default.execute(4, new Object[] {AV28CerRepCodigo});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A194RepTipo = P001O6_A194RepTipo[0];
				A193RepCodigo = P001O6_A193RepCodigo[0];
				A196RepNome = P001O6_A196RepNome[0];
				n196RepNome = P001O6_n196RepNome[0];
				A341RepExtArquivo = P001O6_A341RepExtArquivo[0];
				n341RepExtArquivo = P001O6_n341RepExtArquivo[0];
				A1536ReqArqTipo = P001O6_A1536ReqArqTipo[0];
				n1536ReqArqTipo = P001O6_n1536ReqArqTipo[0];
				A1535ReqArqBase64 = P001O6_A1535ReqArqBase64[0];
				n1535ReqArqBase64 = P001O6_n1535ReqArqBase64[0];
				A195RepArquivo = P001O6_A195RepArquivo[0];
				n195RepArquivo = P001O6_n195RepArquivo[0];
				// Type 1 means the key file is already stored as Base64. Otherwise the stored file
				// is read and converted to Base64.
				if ( A1536ReqArqTipo == 1 )
				{
					AV90CerArquivoBase64 = A1535ReqArqBase64;
				}
				else
				{
					AV90CerArquivoBase64 = context.FileToBase64( A195RepArquivo);
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(4);
			AV54MsgErro = "Falla al firmar el documento [";
			// These five document types ask the signer for "Both" key-info modes. All other types
			// use "Serialized".
			if ( ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Rsmn_Fac") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Detalle") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ACKCFE") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "CFEAnulado") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Declaracion") == 0 ) )
			{
				AV99tipoAssinatura = "Both";
			}
			else
			{
				AV99tipoAssinatura = "Serialized";
			}
			// For "Rsmn_Fac", a non-blank AuxReporteDiario replaces the document type as the
			// element tag to sign. Every other case signs the tag named by the document type.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55AuxReporteDiario)) && ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Rsmn_Fac") == 0 ) )
			{
				AV96tagAssinar = AV55AuxReporteDiario;
			}
			else
			{
				AV96tagAssinar = AV16TpDocumentoAssinar;
			}
			// Parameter value 2 selects RSA-SHA256 with exclusive canonicalization. Any other
			// value, including the default 1, selects RSA-SHA1 with inclusive C14N. Both use the
			// enveloped-signature transform.
			if ( AV104ParAlgoritmoFirma == 2 )
			{
				AV98algoritmo = "sha256";
				GxSignature.gxTpr_Signaturemethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
				GxSignature.gxTpr_Canonicalizationmethod = "http://www.w3.org/2001/10/xml-exc-c14n#";
				GxSignature.gxTpr_Digestmethod = "http://www.w3.org/2001/04/xmlenc#sha256";
				GxSignature.addtransform("http://www.w3.org/2000/09/xmldsig#enveloped-signature");
				GxSignature.addtransform("http://www.w3.org/2001/10/xml-exc-c14n#");
			}
			else
			{
				AV98algoritmo = "sha1";
				GxSignature.gxTpr_Signaturemethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
				GxSignature.gxTpr_Canonicalizationmethod = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315";
				GxSignature.gxTpr_Digestmethod = "http://www.w3.org/2000/09/xmldsig#sha1";
				GxSignature.addtransform("http://www.w3.org/2000/09/xmldsig#enveloped-signature");
				GxSignature.addtransform("http://www.w3.org/TR/2001/REC-xml-c14n-20010315");
			}
			try
			{
				GxSignature.gxTpr_Typekeyinfo = AV99tipoAssinatura;
				AV9XMLAssinado = GxSignature.assinar1( AV61XMLEntradaAux, AV90CerArquivoBase64, AV47EmpSenhaCert, AV96tagAssinar, false, AV98algoritmo);
			}
			catch ( Exception e )
			{
				// If the signer throws, the exception text and the stripped input XML are kept in
				// the message, and the check below reports the failure as 501.
				AV11ErrorCode = 501;
				AV12ErrorMessage = e.ToString();
				AV12ErrorMessage = AV12ErrorMessage + " - " + AV61XMLEntradaAux;
			}
			// Success requires that no exception was raised and that the signer's own error
			// state is clear. On failure, any exception text is added to the signer's message.
			if ( AV11ErrorCode == 0 && GxSignature.gxTpr_Errorcode == 0 && String.IsNullOrEmpty(StringUtil.RTrim( GxSignature.gxTpr_Errordescription)) )
			{
				AV11ErrorCode = 100;
				AV12ErrorMessage = "¡Archivo firmado correctamente!";
				AV53CFEHASH = GxSignature.gxTpr_Digestvalue;
			}
			else
			{
				AV11ErrorCode = 501;
				// Builds the failure text from the signer's own code and description. For example,
				// signer code 3, description "x" and exception text "e" give "Falla al firmar el
				// documento [3 - x] - [e]".
				AV76ErrorDsc = AV54MsgErro + StringUtil.Trim( StringUtil.Str( (decimal)(GxSignature.gxTpr_Errorcode), 9, 0)) + " - " + GxSignature.gxTpr_Errordescription + "]";
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ErrorMessage)) )
				{
					AV76ErrorDsc = AV76ErrorDsc + " - [" + AV12ErrorMessage + "]";
				}
				AV12ErrorMessage = AV76ErrorDsc;
			}
		}

		/// <summary>
		/// Service signing. It sends the stripped XML and the certificate ID to pdel006, then
		/// extracts the status, code, message and signed XML from the XMLRespuesta element of the
		/// reply.
		/// </summary>
		protected void S121( )
		{
			// AV59XMLIDItem is appended to, so it depends on initialize having reset it to an
			// empty string.
			AV59XMLIDItem += "<XMLIDItem>";
			AV59XMLIDItem = AV59XMLIDItem + "<ID>" + AV34CerID + "</ID>";
			AV59XMLIDItem += "</XMLIDItem>";
			if ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "CFEAnulado") == 0 )
			{
				// The numeric operation and the argument slot that carries the XML differ by
				// document type: 5 for a voided CFE, 2 for detail, 6 for the e-document types, 7
				// for the summary and 3 for ACKCFE.
				new pdel006(context ).execute(  AV63EmpRuc,  5,  "",  "",  AV61XMLEntradaAux,  "",  AV59XMLIDItem,  "",  "",  "",  "", out  AV9XMLAssinado) ;
			}
			else if ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Detalle") == 0 )
			{
				new pdel006(context ).execute(  AV63EmpRuc,  2,  "",  AV61XMLEntradaAux,  "",  "",  AV59XMLIDItem,  "",  "",  "",  "", out  AV9XMLAssinado) ;
			}
			else if ( ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eFact") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eTck") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eRem") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eResg") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eFact_Exp") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eRem_Exp") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eBoleta") == 0 ) )
			{
				new pdel006(context ).execute(  AV63EmpRuc,  6,  AV61XMLEntradaAux,  "",  "",  "",  AV59XMLIDItem,  "",  "",  "",  "", out  AV9XMLAssinado) ;
			}
			else if ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Rsmn_Fac") == 0 )
			{
				new pdel006(context ).execute(  AV63EmpRuc,  7,  "",  "",  "",  AV61XMLEntradaAux,  AV59XMLIDItem,  "",  "",  "",  "", out  AV9XMLAssinado) ;
			}
			else if ( ! ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "Nao_se_sabe_se_tem_assinatura") == 0 ) )
			{
				if ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "ACKCFE") == 0 )
				{
					new pdel006(context ).execute(  AV63EmpRuc,  3,  "",  AV61XMLEntradaAux,  "",  "",  AV59XMLIDItem,  "",  "",  "",  "", out  AV9XMLAssinado) ;
				}
			}
			// CDATA markers are removed so that the XMLRespuesta element wrapped inside them can
			// be found and parsed as plain XML.
			AV9XMLAssinado = StringUtil.StringReplace( AV9XMLAssinado, "<![CDATA[", "");
			AV9XMLAssinado = StringUtil.StringReplace( AV9XMLAssinado, "]]>", "");
			AV41PosIni = (int)(StringUtil.StringSearch( AV9XMLAssinado, "<XMLRespuesta>", 1));
			// Adding 15, the length of "</XMLRespuesta>", moves the end past the closing tag. With
			// the opening tag at 1 and the closing tag at 20, the length is 35 - 1 = 34, which
			// keeps positions 1 to 34, both tags included.
			AV42PosFim = (int)(StringUtil.StringSearch( AV9XMLAssinado, "</XMLRespuesta>", 1)+15);
			if ( ( AV41PosIni != 0 ) && ( 0 != AV42PosFim ) )
			{
				AV43Tamanho = (int)(AV42PosFim-AV41PosIni);
				AV9XMLAssinado = StringUtil.Substring( AV9XMLAssinado, AV41PosIni, AV43Tamanho);
				AV44XMLReader.OpenFromString(AV9XMLAssinado);
				// The reader moves forward, so status must come before code, and code before msg,
				// in the reply.
				AV45Aux = AV44XMLReader.ReadType( 1, "status");
				AV56Status = AV44XMLReader.Value;
				if ( StringUtil.StrCmp(AV56Status, "ERROR") != 0 )
				{
					AV45Aux = AV44XMLReader.ReadType( 1, "code");
					AV11ErrorCode = (short)(NumberUtil.Val( AV44XMLReader.Value, "."));
					AV45Aux = AV44XMLReader.ReadType( 1, "msg");
					// On success the msg element carries the hash, and the code is fixed at 100
					// whatever value the reply sent.
					AV53CFEHASH = AV44XMLReader.Value;
					AV11ErrorCode = 100;
					AV12ErrorMessage = "CFE Firmado correctamente.";
					// Adding 7, the length of "<value>", starts the cut at the content. With
					// "<value>" at 10 and "</value>" at 30, the cut keeps 13 characters, positions
					// 17 to 29.
					AV41PosIni = (int)(StringUtil.StringSearch( AV9XMLAssinado, "<value>", 1)+7);
					AV42PosFim = (int)(StringUtil.StringSearch( AV9XMLAssinado, "</value>", 1));
					if ( ( AV41PosIni != 0 ) && ( 0 != AV42PosFim ) )
					{
						AV43Tamanho = (int)(AV42PosFim-AV41PosIni);
						AV9XMLAssinado = StringUtil.Substring( AV9XMLAssinado, AV41PosIni, AV43Tamanho);
						if ( ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eFact") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eTck") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eRem") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eResg") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eFact_Exp") == 0 ) || ( StringUtil.StrCmp(AV16TpDocumentoAssinar, "eRem_Exp") == 0 ) )
						{
							// For these e-document types a leading XML declaration is removed from
							// the signed XML. eBoleta is not in this list and keeps its
							// declaration.
							AV9XMLAssinado = GxRegex.Replace( AV9XMLAssinado, "^<\\?xml .*?\\?>", "");
						}
						AV9XMLAssinado = StringUtil.Trim( AV9XMLAssinado);
					}
					else
					{
						AV11ErrorCode = 199;
						AV12ErrorMessage = "No fue posible identificar los datos devueltos por la aplicación de firma.[" + AV9XMLAssinado + "].";
					}
				}
				else
				{
					AV45Aux = AV44XMLReader.ReadType( 1, "code");
					AV11ErrorCode = (short)(NumberUtil.Val( AV44XMLReader.Value, "."));
					AV45Aux = AV44XMLReader.ReadType( 1, "msg");
					AV12ErrorMessage = AV44XMLReader.Value;
					// An error reply that has a message but a code of 0 or no numeric code is
					// reported as 500, so it cannot look like success.
					if ( ( AV11ErrorCode == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ErrorMessage)) )
					{
						AV11ErrorCode = 500;
					}
				}
				AV44XMLReader.Close();
			}
			else
			{
				AV11ErrorCode = 199;
				AV12ErrorMessage = "No fue posible identificar los datos devueltos por la aplicación de firma.[" + AV9XMLAssinado + "]";
			}
		}

		/// <summary>
		/// Copies the shared result fields into the output object. It is called before every exit
		/// of executePrivate, so fields not yet set keep their initialize defaults.
		/// </summary>
		protected void S131( )
		{
			AV86SDTWsFirmaPCFE021Saida.gxTpr_Cersequencial = AV75CerSequencial;
			AV86SDTWsFirmaPCFE021Saida.gxTpr_Xmlassinado = AV9XMLAssinado;
			AV86SDTWsFirmaPCFE021Saida.gxTpr_Cfehash = AV53CFEHASH;
			AV86SDTWsFirmaPCFE021Saida.gxTpr_Errorcode = AV11ErrorCode;
			AV86SDTWsFirmaPCFE021Saida.gxTpr_Errormessage = AV12ErrorMessage;
		}

		/// <summary>
		/// Commits the pending certificate update, closes connections only when this instance owns
		/// its context, and ends execution.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pcfe021",pr_default);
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
		/// Resets every field and allocates the one-element row buffers. It must run before
		/// executePrivate on each instance.
		/// </summary>
		public override void initialize( )
		{
			AV12ErrorMessage = "";
			scmdbuf = "";
			P001O2_A1637ParAlgoritmoFirma = new short[1] ;
			P001O2_A224ParCodigo = new long[1] ;
			// Default algorithm selector, used when the parameter cursor returns no row.
			AV104ParAlgoritmoFirma = 1;
			P001O3_A180CerAtivoInativo = new string[] {""} ;
			P001O3_n180CerAtivoInativo = new bool[] {false} ;
			P001O3_A156EmpRuc = new string[] {""} ;
			P001O3_A173CerSequencial = new long[1] ;
			P001O3_A175CerType = new short[1] ;
			P001O3_n175CerType = new bool[] {false} ;
			P001O3_A244CerRepCodigo = new long[1] ;
			P001O3_n244CerRepCodigo = new bool[] {false} ;
			P001O3_A181EmpSenhaCert = new string[] {""} ;
			P001O3_n181EmpSenhaCert = new bool[] {false} ;
			P001O3_A174CerID = new string[] {""} ;
			P001O3_n174CerID = new bool[] {false} ;
			P001O3_A985CerDiaNotLimite = new short[1] ;
			P001O3_n985CerDiaNotLimite = new bool[] {false} ;
			P001O3_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P001O3_n984CerFchVencimiento = new bool[] {false} ;
			A180CerAtivoInativo = "";
			A156EmpRuc = "";
			A181EmpSenhaCert = "";
			A174CerID = "";
			A984CerFchVencimiento = DateTime.MinValue;
			// Both notification-days fields start at 30 before any row is read.
			AV65CerDiaNotLimite = 30;
			AV85originalCerDiaNotLimite = 30;
			AV47EmpSenhaCert = "";
			AV34CerID = "";
			AV66CerFchVencimiento = DateTime.MinValue;
			AV77emptyDateTime = DateTime.MinValue;
			GXt_dtime2 = DateTime.MinValue;
			GXt_char1 = "";
			AV69SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV74SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV61XMLEntradaAux = "";
			P001O6_A194RepTipo = new short[1] ;
			P001O6_A193RepCodigo = new long[1] ;
			P001O6_A196RepNome = new string[] {""} ;
			P001O6_n196RepNome = new bool[] {false} ;
			P001O6_A341RepExtArquivo = new string[] {""} ;
			P001O6_n341RepExtArquivo = new bool[] {false} ;
			P001O6_A1536ReqArqTipo = new short[1] ;
			P001O6_n1536ReqArqTipo = new bool[] {false} ;
			P001O6_A1535ReqArqBase64 = new string[] {""} ;
			P001O6_n1535ReqArqBase64 = new bool[] {false} ;
			P001O6_A195RepArquivo = new string[] {""} ;
			P001O6_n195RepArquivo = new bool[] {false} ;
			A196RepNome = "";
			A341RepExtArquivo = "";
			A1535ReqArqBase64 = "";
			A195RepArquivo = "";
			AV90CerArquivoBase64 = "";
			AV54MsgErro = "";
			AV99tipoAssinatura = "";
			AV96tagAssinar = "";
			AV98algoritmo = "";
			GxSignature = new SdtGxSignature(context);
			AV9XMLAssinado = "";
			AV53CFEHASH = "";
			AV76ErrorDsc = "";
			AV59XMLIDItem = "";
			AV44XMLReader = new GXXMLReader(context.GetPhysicalPath());
			AV56Status = "";
			// Buffer groups are matched to cursors by position: 0 is the parameter read, 1 is the
			// certificate read, 2 is the update and 3 are empty because they return no columns,
			// and 4 is the key-file read.
			pr_default = new DataStoreProvider(context, new pcfe021__default(),
				new Object[][] {
				new Object[] {
				P001O2_A1637ParAlgoritmoFirma, P001O2_A224ParCodigo
				}
				, new Object[] {
				P001O3_A180CerAtivoInativo, P001O3_n180CerAtivoInativo, P001O3_A156EmpRuc, P001O3_A173CerSequencial, P001O3_A175CerType, P001O3_n175CerType, P001O3_A244CerRepCodigo, P001O3_n244CerRepCodigo, P001O3_A181EmpSenhaCert, P001O3_n181EmpSenhaCert,
				P001O3_A174CerID, P001O3_n174CerID, P001O3_A985CerDiaNotLimite, P001O3_n985CerDiaNotLimite, P001O3_A984CerFchVencimiento, P001O3_n984CerFchVencimiento
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P001O6_A194RepTipo, P001O6_A193RepCodigo, P001O6_A196RepNome, P001O6_n196RepNome, P001O6_A341RepExtArquivo, P001O6_n341RepExtArquivo, P001O6_A1536ReqArqTipo, P001O6_n1536ReqArqTipo, P001O6_A1535ReqArqBase64, P001O6_n1535ReqArqBase64,
				P001O6_A195RepArquivo, P001O6_n195RepArquivo
				}
			}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Result code returned to the caller. The values set here are 100 for success, 199 for an
		/// unreadable service reply, 201 for no certificate, 205 for the validity check, 500 for a
		/// service error with no code, and 501 for a local signing failure. Other values can come
		/// from the service reply.
		/// </summary>
		private short AV11ErrorCode ;
		private short A1637ParAlgoritmoFirma ;
		private short OV104ParAlgoritmoFirma ;
		private short AV104ParAlgoritmoFirma ;
		/// <summary>
		/// Set to 1 once a certificate row has been read. executePrivate tests it for 0 to detect a
		/// missing certificate.
		/// </summary>
		private short AV109GXLvl15 ;
		private short A175CerType ;
		private short A985CerDiaNotLimite ;
		private short OV65CerDiaNotLimite ;
		private short AV65CerDiaNotLimite ;
		private short OV85originalCerDiaNotLimite ;
		private short AV85originalCerDiaNotLimite ;
		private short AV68CerType ;
		private short AV105NotCodigo ;
		private short A194RepTipo ;
		private short A1536ReqArqTipo ;
		private int AV41PosIni ;
		private int AV42PosFim ;
		private int AV43Tamanho ;
		private short AV45Aux ;
		private long A224ParCodigo ;
		private long A173CerSequencial ;
		private long A244CerRepCodigo ;
		private long AV75CerSequencial ;
		private long AV28CerRepCodigo ;
		private long AV84DiasValidade ;
		private long AV92Diff ;
		private long AV93DiffAux ;
		private long A193RepCodigo ;
		private string AV63EmpRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string GXt_char1 ;
		private DateTime A984CerFchVencimiento ;
		private DateTime AV66CerFchVencimiento ;
		private DateTime AV77emptyDateTime ;
		private DateTime GXt_dtime2 ;
		private bool n180CerAtivoInativo ;
		private bool n175CerType ;
		private bool n244CerRepCodigo ;
		private bool n181EmpSenhaCert ;
		private bool n174CerID ;
		private bool n985CerDiaNotLimite ;
		private bool n984CerFchVencimiento ;
		private bool returnInSub ;
		private bool n196RepNome ;
		private bool n341RepExtArquivo ;
		private bool n1536ReqArqTipo ;
		private bool n1535ReqArqBase64 ;
		private bool n195RepArquivo ;
		private string AV8XMLEntrada ;
		private string AV61XMLEntradaAux ;
		private string A1535ReqArqBase64 ;
		private string AV90CerArquivoBase64 ;
		private string AV9XMLAssinado ;
		private string AV59XMLIDItem ;
		private string AV16TpDocumentoAssinar ;
		private string AV55AuxReporteDiario ;
		private string AV12ErrorMessage ;
		private string A180CerAtivoInativo ;
		private string A181EmpSenhaCert ;
		private string A174CerID ;
		private string AV47EmpSenhaCert ;
		private string AV34CerID ;
		private string A196RepNome ;
		private string A341RepExtArquivo ;
		private string AV54MsgErro ;
		private string AV99tipoAssinatura ;
		private string AV96tagAssinar ;
		private string AV98algoritmo ;
		private string AV53CFEHASH ;
		private string AV76ErrorDsc ;
		private string AV56Status ;
		private string A195RepArquivo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the data-store provider fills with each fetched row. Each
		/// n-prefixed companion array holds that column's null flag.
		/// </summary>
		private short[] P001O2_A1637ParAlgoritmoFirma ;
		private long[] P001O2_A224ParCodigo ;
		private string[] P001O3_A180CerAtivoInativo ;
		private bool[] P001O3_n180CerAtivoInativo ;
		private string[] P001O3_A156EmpRuc ;
		private long[] P001O3_A173CerSequencial ;
		private short[] P001O3_A175CerType ;
		private bool[] P001O3_n175CerType ;
		private long[] P001O3_A244CerRepCodigo ;
		private bool[] P001O3_n244CerRepCodigo ;
		private string[] P001O3_A181EmpSenhaCert ;
		private bool[] P001O3_n181EmpSenhaCert ;
		private string[] P001O3_A174CerID ;
		private bool[] P001O3_n174CerID ;
		private short[] P001O3_A985CerDiaNotLimite ;
		private bool[] P001O3_n985CerDiaNotLimite ;
		private DateTime[] P001O3_A984CerFchVencimiento ;
		private bool[] P001O3_n984CerFchVencimiento ;
		private short[] P001O6_A194RepTipo ;
		private long[] P001O6_A193RepCodigo ;
		private string[] P001O6_A196RepNome ;
		private bool[] P001O6_n196RepNome ;
		private string[] P001O6_A341RepExtArquivo ;
		private bool[] P001O6_n341RepExtArquivo ;
		private short[] P001O6_A1536ReqArqTipo ;
		private bool[] P001O6_n1536ReqArqTipo ;
		private string[] P001O6_A1535ReqArqBase64 ;
		private bool[] P001O6_n1535ReqArqBase64 ;
		private string[] P001O6_A195RepArquivo ;
		private bool[] P001O6_n195RepArquivo ;
		private SdtSDTWsFirmaPCFE021Saida aP4_SDTWsFirmaPCFE021Saida ;
		/// <summary>
		/// Parses the service reply in S121 and is closed after each parse.
		/// </summary>
		private GXXMLReader AV44XMLReader ;
		private SdtSDTCreaNotificacion AV69SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV74SDTCreaNotificacion_Notificacion ;
		private SdtSDTWsFirmaPCFE021Saida AV86SDTWsFirmaPCFE021Saida ;
		/// <summary>
		/// Local signer used by S111. Its method, transforms and key-info mode are set before
		/// assinar1 runs, and its own error code and description are checked afterwards.
		/// </summary>
		private SdtGxSignature GxSignature ;
	}

}
