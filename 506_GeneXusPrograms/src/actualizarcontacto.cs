/*
 * Updates one contact value at a remote SOAP service for each selected company, and returns one
 * result entry per reply or failure. ExecutePrivate reads the signature algorithm setting and then
 * gathers companies in one of three ways: by the given RUC (S151), by partner key (S171), or from
 * every row of cursor 4 (S181). Each of those calls S161, which loads the certificate and its key
 * file, and a company is added to AV37SDTActualizarContactoColl only if both are found. S121 then
 * reads the endpoint (S111), and for each collected company it builds the envelope, signs it
 * (S131), posts it and parses the reply (S141) into AV44SDTRetornoDGIContacto. The routines share
 * all state through fields, and returnInSub lets a routine stop its caller early.
 */
using System;
using GeneXus.Application;
using GeneXus.Http.Client;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	/// <summary>
	/// A single-use procedure object whose public entry points copy their arguments into fields
	/// before running the routines below, which then read and write those fields instead of passing
	/// parameters.
	/// </summary>
	public class actualizarcontacto : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and data stores, and sets IsMain so that cleanup
		/// also closes this context's connections.
		/// </summary>
		public actualizarcontacto( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Use from another program: shares the caller's context, and IsMain false keeps cleanup
		/// from closing the caller's connections.
		/// </summary>
		public actualizarcontacto( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate, because it creates pr_default and the
		/// one-element buffers that the cursors fill; without it the first pr_default.execute call
		/// has no provider.
		/// </summary>
		public void execute( long aP0_ContactoCodigo ,
							 string aP1_ContactoValor ,
							 string aP2_ContactoRUC ,
							 string aP3_ClaveSocio ,
							 string aP4_CertificadoRUC ,
							 out GXBaseCollection<SdtSDTRetornoDGIContacto> aP5_SDTRetornoDGIContacto )
		{
			this.AV21ContactoCodigo = aP0_ContactoCodigo;
			this.AV23ContactoValor = aP1_ContactoValor;
			this.AV22ContactoRUC = aP2_ContactoRUC;
			this.AV20ClaveSocio = aP3_ClaveSocio;
			this.AV42CertificadoRUC = aP4_CertificadoRUC;
			this.AV44SDTRetornoDGIContacto = new GXBaseCollection<SdtSDTRetornoDGIContacto>( context, "SDTRetornoDGIContacto", "") ;
			initialize();
			ExecutePrivate();
			// The output takes whatever AV44 holds once ExecutePrivate returns, including the
			// entries added before any routine stopped early.
			aP5_SDTRetornoDGIContacto=this.AV44SDTRetornoDGIContacto;
		}

		/// <summary>
		/// Same work as execute, but the collection is returned; the out argument goes into the
		/// aP5_SDTRetornoDGIContacto field, which is used only here.
		/// </summary>
		public GXBaseCollection<SdtSDTRetornoDGIContacto> executeUdp( long aP0_ContactoCodigo ,
															 string aP1_ContactoValor ,
															 string aP2_ContactoRUC ,
															 string aP3_ClaveSocio ,
															 string aP4_CertificadoRUC )
		{
			// The arguments are handed to execute as received, so the rules noted there apply here
			// too.
			execute(aP0_ContactoCodigo, aP1_ContactoValor, aP2_ContactoRUC, aP3_ClaveSocio, aP4_CertificadoRUC, out aP5_SDTRetornoDGIContacto);
			return AV44SDTRetornoDGIContacto ;
		}

		/// <summary>
		/// Unlike execute, this does not call initialize or ExecutePrivate itself; it sets the
		/// inputs and hands over to SubmitImpl.
		/// </summary>
		public void executeSubmit( long aP0_ContactoCodigo ,
								   string aP1_ContactoValor ,
								   string aP2_ContactoRUC ,
								   string aP3_ClaveSocio ,
								   string aP4_CertificadoRUC ,
								   out GXBaseCollection<SdtSDTRetornoDGIContacto> aP5_SDTRetornoDGIContacto )
		{
			this.AV21ContactoCodigo = aP0_ContactoCodigo;
			this.AV23ContactoValor = aP1_ContactoValor;
			this.AV22ContactoRUC = aP2_ContactoRUC;
			this.AV20ClaveSocio = aP3_ClaveSocio;
			this.AV42CertificadoRUC = aP4_CertificadoRUC;
			this.AV44SDTRetornoDGIContacto = new GXBaseCollection<SdtSDTRetornoDGIContacto>( context, "SDTRetornoDGIContacto", "") ;
			SubmitImpl();
			aP5_SDTRetornoDGIContacto=this.AV44SDTRetornoDGIContacto;
		}

		/// <summary>
		/// Steps run in a fixed order: algorithm setting, then company selection, then sending.
		/// Sending works only on the collection that the selection step filled.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV44SDTRetornoDGIContacto = new GXBaseCollection<SdtSDTRetornoDGIContacto>( context, "SDTRetornoDGIContacto", "") ;
			// This value becomes the Id attribute of the SOAP Body built in S121, which is the
			// element S131 tells the signer to sign.
			AV10ReferenceId = "signthisnode";
			/* Using cursor P01JN2 */
			pr_default.execute(0);
			// Only the first row of cursor 0 is read (break). With no row, AV28ParAlgoritmoFirma
			// keeps the 1 set in initialize, so S131 signs with SHA-1; only a stored value of 2
			// selects SHA-256.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1637ParAlgoritmoFirma = P01JN2_A1637ParAlgoritmoFirma[0];
				A224ParCodigo = P01JN2_A224ParCodigo[0];
				OV28ParAlgoritmoFirma = AV28ParAlgoritmoFirma;
				AV28ParAlgoritmoFirma = A1637ParAlgoritmoFirma;
				break;
			}
			pr_default.close(0);
			AV37SDTActualizarContactoColl = new GXBaseCollection<SdtSDTActualizarContacto>( context, "SDTActualizarContacto", "") ;
			// Precedence after right-trimming: a non-blank RUC wins even when a partner key is
			// also given; a key made only of spaces counts as blank. With both blank, S181 takes
			// every row that cursor 4 yields.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22ContactoRUC)) )
			{
				S151 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20ClaveSocio)) )
			{
				S171 ();
				if (returnInSub) { cleanup(); return; }
			}
			else
			{
				S181 ();
				if (returnInSub) { cleanup(); return; }
			}
			// If no company qualified, the collection is empty, S121's loop never runs, and the
			// caller gets an empty result.
			S121 ();
			if (returnInSub) { cleanup(); return; }
			cleanup();
		}

		/// <summary>
		/// Endpoint settings come from the first row of cursor 1 only. With no row, host and URL
		/// stay "" and port and protocol stay 0. The port is copied even when its null flag is set.
		/// </summary>
		protected void S111( )
		{
			/* 'LE  DATOS DEL WEBSERVICE' Routine */
			returnInSub = false;
			/* Using cursor P01JN3 */
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				A214WsvCodigo = P01JN3_A214WsvCodigo[0];
				A217WsvServidor = P01JN3_A217WsvServidor[0];
				A218WsvURLBase = P01JN3_A218WsvURLBase[0];
				A219WsvPorta = P01JN3_A219WsvPorta[0];
				n219WsvPorta = P01JN3_n219WsvPorta[0];
				A216WsvProtocolo = P01JN3_A216WsvProtocolo[0];
				AV46WsvServidor = A217WsvServidor;
				AV47WsvURLBase = A218WsvURLBase;
				AV48WsvPorta = A219WsvPorta;
				AV49WsvProtocolo = A216WsvProtocolo;
				break;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Loops over the collected companies. Each one gets its own envelope, signature, POST and
		/// reply parse, all inside a try, so a failure for one company does not stop the others.
		/// </summary>
		protected void S121( )
		{
			/* 'ENVIA OS DATOS' Routine */
			returnInSub = false;
			S111 ();
			if (returnInSub) return;
			// The index runs from 1 to Count inclusive; with three companies Item(1), Item(2) and
			// Item(3) are sent in turn.
			AV52GXV1 = 1;
			while ( AV52GXV1 <= AV37SDTActualizarContactoColl.Count )
			{
				// AV39Contato is the current company; S131 and S141 read its certificate data and
				// RUC from this field.
				AV39Contato = ((SdtSDTActualizarContacto)AV37SDTActualizarContactoColl.Item(AV52GXV1));
				// Any exception while building, signing, sending or parsing for this company lands
				// in the catch below, which records it and lets the loop continue.
				try
				{
					// The RUC and contact value are escaped with SecurityElement.Escape, so
					// characters such as & and < cannot break the XML. The code is formatted as an
					// integer without decimals and trimmed, so 42 becomes "42".
					AV12BodySoapXML = "<dgi:WS_eFacSolicitud.EFACSOLACTUALIZARCONTACTO><dgi:Efacsolactualizarcontactoparm><dgi:ContactoRUC>" + System.Security.SecurityElement.Escape( AV39Contato.gxTpr_Empruc) + "</dgi:ContactoRUC><dgi:ContactoCodigo>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV21ContactoCodigo), 10, 0)) + "</dgi:ContactoCodigo><dgi:ContactoValor>" + System.Security.SecurityElement.Escape( AV23ContactoValor) + "</dgi:ContactoValor></dgi:Efacsolactualizarcontactoparm> </dgi:WS_eFacSolicitud.EFACSOLACTUALIZARCONTACTO>";
					// The header carries the company's certificate as a binary token whose Id is
					// "CertId-" plus the serial number. The Body carries the Id from
					// AV10ReferenceId, which links it to the signing step.
					AV26EnvioXML = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:dgi=\"http://dgi.gub.uy\"><soapenv:Header><wsse:Security xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\"><wsse:BinarySecurityToken EncodingType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary\" ValueType=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3\" wsu:Id=\"CertId-" + AV39Contato.gxTpr_Cerserialnumber + "\" xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd\">" + AV39Contato.gxTpr_Cerx509certificate + "</wsse:BinarySecurityToken></wsse:Security></soapenv:Header><soapenv:Body xmlns:wsu=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd\" Id=\"" + AV10ReferenceId + "\">" + AV12BodySoapXML + "</soapenv:Body></soapenv:Envelope>";
					// Line feeds, carriage returns and tabs are removed before signing, because
					// any change made after the digest is computed would make the signature fail
					// to verify. This also removes them from inside values: a ContactoValor
					// containing a line break is sent joined.
					AV26EnvioXML = StringUtil.StringReplace( AV26EnvioXML, StringUtil.Chr( 10), "");
					AV26EnvioXML = StringUtil.StringReplace( AV26EnvioXML, StringUtil.Chr( 13), "");
					AV26EnvioXML = StringUtil.StringReplace( AV26EnvioXML, StringUtil.Chr( 9), "");
					// The signed text goes into AV30SignXML, and that string, not AV26EnvioXML,
					// becomes the request body.
					S131 ();
					if (returnInSub) return;
					// Secure is the stored protocol number cast to int. The same client object is
					// reused for every company and reconfigured here each time.
					AV27HTTPClient.Host = AV46WsvServidor;
					AV27HTTPClient.Secure = (int)(AV49WsvProtocolo);
					AV27HTTPClient.Port = AV48WsvPorta;
					AV27HTTPClient.Timeout = 60;
					// The signed XML is written raw as the request body, and the writer is closed
					// before the headers are added and the request is executed.
					AV34XMLwriter.OpenRequest(AV27HTTPClient);
					AV34XMLwriter.WriteRawText(AV30SignXML);
					AV34XMLwriter.Close();
					AV27HTTPClient.AddHeader("Content-Type", "text/xml;charset=UTF-8");
					AV27HTTPClient.AddHeader("SOAPAction", "http://dgi.gub.uyaction/AWS_EFACSOLICITUD.EFACSOLACTUALIZARCONTACTO");
					// ServicePointManager.SecurityProtocol is process-wide, so this setting also
					// applies to other HTTP connections made later in the same process. It must be
					// set before Execute to take effect for this call.
					System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
					// The stored URL base is used as the path on the configured host and port.
					AV27HTTPClient.Execute("POST", AV47WsvURLBase);
					AV33XMLRetorno = AV27HTTPClient.ToString();
					S141 ();
					if (returnInSub) return;
				}
				catch ( Exception e )
				{
					// A failure becomes an entry with Tipolog 1, holding the company RUC and the
					// full exception text. A fresh entry then replaces AV45 so that S141 for the
					// next company does not write into the stored one.
					AV8AuxErrorDsc = e.ToString();
					AV45DGIContacto = new SdtSDTRetornoDGIContacto(context);
					AV45DGIContacto.gxTpr_Tipolog = 1;
					AV45DGIContacto.gxTpr_Errordsc = "ERROR PARA EL RUT " + AV39Contato.gxTpr_Empruc + " - " + AV8AuxErrorDsc;
					AV44SDTRetornoDGIContacto.Add(AV45DGIContacto, 0);
					AV45DGIContacto = new SdtSDTRetornoDGIContacto(context);
				}
				AV52GXV1 = (int)(AV52GXV1+1);
			}
		}

		/// <summary>
		/// The RUC path: cursor 2 checks for a company row with the given RUC (first row only). If
		/// one exists, S161 must also find a certificate and key file before the single entry is
		/// added.
		/// </summary>
		protected void S151( )
		{
			/* 'TIENE EMPRESA' Routine */
			returnInSub = false;
			// The flag starts true and is cleared by the lookup below or by S161; both checks read
			// the same flag.
			AV38isAtualiza = true;
			/* Using cursor P01JN4 */
			pr_default.execute(2, new Object[] {AV22ContactoRUC});
			AV53GXLvl121 = 0;
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1286EmpStatus = P01JN4_A1286EmpStatus[0];
				A156EmpRuc = P01JN4_A156EmpRuc[0];
				AV53GXLvl121 = 1;
				break;
			}
			pr_default.close(2);
			// AV53GXLvl121 stays 0 only when cursor 2 returned no row, so an unknown RUC adds
			// nothing and later produces an empty result.
			if ( AV53GXLvl121 == 0 )
			{
				AV38isAtualiza = false;
			}
			if ( AV38isAtualiza )
			{
				AV36SDTActualizarContacto = new SdtSDTActualizarContacto(context);
				AV36SDTActualizarContacto.gxTpr_Empruc = AV22ContactoRUC;
				S161 ();
				if (returnInSub) return;
				if ( AV38isAtualiza )
				{
					AV37SDTActualizarContactoColl.Add(AV36SDTActualizarContacto, 0);
				}
			}
		}

		/// <summary>
		/// The partner-key path: every row of cursor 3 for the key gets its own entry with that
		/// row's RUC. If the same RUC appears in two rows, it is sent twice.
		/// </summary>
		protected void S171( )
		{
			/* 'X CLAVE PARCEIRO' Routine */
			returnInSub = false;
			/* Using cursor P01JN5 */
			pr_default.execute(3, new Object[] {AV20ClaveSocio});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1EmpCodigo = P01JN5_A1EmpCodigo[0];
				A1286EmpStatus = P01JN5_A1286EmpStatus[0];
				A508EmpChaveParceiro = P01JN5_A508EmpChaveParceiro[0];
				A156EmpRuc = P01JN5_A156EmpRuc[0];
				A169ProCodigo = P01JN5_A169ProCodigo[0];
				A156EmpRuc = P01JN5_A156EmpRuc[0];
				A1286EmpStatus = P01JN5_A1286EmpStatus[0];
				// The flag is reset for each row, so a row whose certificate was missing does not
				// cause the next row to be skipped.
				AV38isAtualiza = true;
				AV36SDTActualizarContacto = new SdtSDTActualizarContacto(context);
				AV36SDTActualizarContacto.gxTpr_Empruc = A156EmpRuc;
				S161 ();
				// On early exit the cursor is closed here, because the close after the loop would
				// be skipped.
				if (returnInSub) { pr_default.close(3);returnInSub = true; if (true) return;}
				if ( AV38isAtualiza )
				{
					AV37SDTActualizarContactoColl.Add(AV36SDTActualizarContacto, 0);
				}
				// Unlike the single-row lookups, this loop goes on reading until the cursor
				// reports status 101.
				pr_default.readNext(3);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Same per-row handling as S171, but cursor 4 takes no parameter, so every row it yields
		/// is processed.
		/// </summary>
		protected void S181( )
		{
			returnInSub = false;
			/* Using cursor P01JN6 */
			pr_default.execute(4);
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1286EmpStatus = P01JN6_A1286EmpStatus[0];
				A156EmpRuc = P01JN6_A156EmpRuc[0];
				AV38isAtualiza = true;
				AV36SDTActualizarContacto = new SdtSDTActualizarContacto(context);
				AV36SDTActualizarContacto.gxTpr_Empruc = A156EmpRuc;
				S161 ();
				if (returnInSub) { pr_default.close(4);returnInSub = true; if (true) return;}
				if ( AV38isAtualiza )
				{
					AV37SDTActualizarContactoColl.Add(AV36SDTActualizarContacto, 0);
				}
				pr_default.readNext(4);
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Loads the signing data for the RUC in AV36SDTActualizarContacto, looked up together with
		/// AV42CertificadoRUC, or alone when that is blank. Only the first matching certificate is used.
		/// </summary>
		protected void S161( )
		{
			/* 'DATOS DEL CERTIFICADO' Routine */
			returnInSub = false;
			/* Using cursor P01JN7 */
			pr_default.execute(5, new Object[] {(String.IsNullOrEmpty(StringUtil.RTrim( AV42CertificadoRUC)) ? AV36SDTActualizarContacto.gxTpr_Empruc : AV42CertificadoRUC), AV36SDTActualizarContacto.gxTpr_Empruc});
			// AV56GXLvl175 records whether cursor 5 returned a row. If the certificate RUC is
			// blank and the company RUC is "X", both cursor parameters are "X".
			AV56GXLvl175 = 0;
			while ( (pr_default.getStatus(5) != 101) )
			{
				A180CerAtivoInativo = P01JN7_A180CerAtivoInativo[0];
				n180CerAtivoInativo = P01JN7_n180CerAtivoInativo[0];
				A156EmpRuc = P01JN7_A156EmpRuc[0];
				A173CerSequencial = P01JN7_A173CerSequencial[0];
				A175CerType = P01JN7_A175CerType[0];
				n175CerType = P01JN7_n175CerType[0];
				A244CerRepCodigo = P01JN7_A244CerRepCodigo[0];
				n244CerRepCodigo = P01JN7_n244CerRepCodigo[0];
				A985CerDiaNotLimite = P01JN7_A985CerDiaNotLimite[0];
				n985CerDiaNotLimite = P01JN7_n985CerDiaNotLimite[0];
				A984CerFchVencimiento = P01JN7_A984CerFchVencimiento[0];
				n984CerFchVencimiento = P01JN7_n984CerFchVencimiento[0];
				A181EmpSenhaCert = P01JN7_A181EmpSenhaCert[0];
				n181EmpSenhaCert = P01JN7_n181EmpSenhaCert[0];
				A179CerX509Certificate = P01JN7_A179CerX509Certificate[0];
				n179CerX509Certificate = P01JN7_n179CerX509Certificate[0];
				A1067CerSerialNumber = P01JN7_A1067CerSerialNumber[0];
				n1067CerSerialNumber = P01JN7_n1067CerSerialNumber[0];
				// The certificate fields are copied from the first row, and the stored password is
				// decrypted with the string that pnuc005 returns as the key; that call runs again
				// for each company.
				OV14CerDiaNotLimite = AV14CerDiaNotLimite;
				AV56GXLvl175 = 1;
				AV17CerSequencial = A173CerSequencial;
				AV18CerType = A175CerType;
				AV16CerRepCodigo = A244CerRepCodigo;
				AV14CerDiaNotLimite = A985CerDiaNotLimite;
				AV15CerFchVencimiento = A984CerFchVencimiento;
				GXt_char1 = "";
				new pnuc005(context ).execute( out  GXt_char1) ;
				AV36SDTActualizarContacto.gxTpr_Empsenhacert = Decrypt64( A181EmpSenhaCert, GXt_char1);
				AV36SDTActualizarContacto.gxTpr_Cerx509certificate = A179CerX509Certificate;
				AV36SDTActualizarContacto.gxTpr_Cerserialnumber = A1067CerSerialNumber;
				break;
			}
			pr_default.close(5);
			// With no certificate row the flag is cleared, and the key file lookup below is
			// skipped.
			if ( AV56GXLvl175 == 0 )
			{
				AV38isAtualiza = false;
			}
			if ( AV38isAtualiza )
			{
				/* Using cursor P01JN8 */
				pr_default.execute(6, new Object[] {AV16CerRepCodigo});
				// Cursor 6 fetches the key file linked by the certificate's CerRepCodigo, first
				// row only.
				AV57GXLvl196 = 0;
				while ( (pr_default.getStatus(6) != 101) )
				{
					A194RepTipo = P01JN8_A194RepTipo[0];
					A193RepCodigo = P01JN8_A193RepCodigo[0];
					A196RepNome = P01JN8_A196RepNome[0];
					n196RepNome = P01JN8_n196RepNome[0];
					A341RepExtArquivo = P01JN8_A341RepExtArquivo[0];
					n341RepExtArquivo = P01JN8_n341RepExtArquivo[0];
					A1536ReqArqTipo = P01JN8_A1536ReqArqTipo[0];
					n1536ReqArqTipo = P01JN8_n1536ReqArqTipo[0];
					A1535ReqArqBase64 = P01JN8_A1535ReqArqBase64[0];
					n1535ReqArqBase64 = P01JN8_n1535ReqArqBase64[0];
					A195RepArquivo = P01JN8_A195RepArquivo[0];
					n195RepArquivo = P01JN8_n195RepArquivo[0];
					AV57GXLvl196 = 1;
					// Type 1 means the stored Base64 text is used as is; any other value reads the
					// file at A195RepArquivo through the context and converts it to Base64.
					if ( A1536ReqArqTipo == 1 )
					{
						AV36SDTActualizarContacto.gxTpr_Cerarquivobase64 = A1535ReqArqBase64;
					}
					else
					{
						AV36SDTActualizarContacto.gxTpr_Cerarquivobase64 = this.context.FileToBase64( A195RepArquivo);
					}
					break;
				}
				pr_default.close(6);
				// If no file row is found, the flag is cleared, so the caller does not add this
				// company even though a certificate was found.
				if ( AV57GXLvl196 == 0 )
				{
					AV38isAtualiza = false;
				}
			}
		}

		/// <summary>
		/// Signs AV26EnvioXML with the current company's Base64 key file and decrypted password.
		/// The soapenv:Body element is signed, and the signature goes into wsse:Security with
		/// Referenced key info.
		/// </summary>
		protected void S131( )
		{
			/* 'ASSINA' Routine */
			returnInSub = false;
			AV35tipoAssinatura = "Referenced";
			AV32tagResult = "wsse:Security";
			AV31tagAssinar = "soapenv:Body";
			GxSignature = new SdtGxSignature(context);
			// A value of 2 selects RSA-SHA256 with a SHA-256 digest. Any other value, including
			// the default 1, selects RSA-SHA1 with a SHA-1 digest. Both use exclusive
			// canonicalization and the same single transform.
			if ( AV28ParAlgoritmoFirma == 2 )
			{
				AV11algoritmo = "sha256";
				GxSignature.gxTpr_Signaturemethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
				GxSignature.gxTpr_Canonicalizationmethod = "http://www.w3.org/2001/10/xml-exc-c14n#";
				GxSignature.gxTpr_Digestmethod = "http://www.w3.org/2001/04/xmlenc#sha256";
				GxSignature.addtransform("http://www.w3.org/2001/10/xml-exc-c14n#");
			}
			else
			{
				AV11algoritmo = "sha1";
				GxSignature.gxTpr_Signaturemethod = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
				GxSignature.gxTpr_Canonicalizationmethod = "http://www.w3.org/2001/10/xml-exc-c14n#";
				GxSignature.gxTpr_Digestmethod = "http://www.w3.org/2000/09/xmldsig#sha1";
				GxSignature.addtransform("http://www.w3.org/2001/10/xml-exc-c14n#");
			}
			GxSignature.gxTpr_Typekeyinfo = AV35tipoAssinatura;
			// The signed document comes back as a string; if signing throws, S121's catch records
			// the error for this company.
			AV30SignXML = GxSignature.assinar(AV26EnvioXML, AV39Contato.gxTpr_Cerarquivobase64, AV39Contato.gxTpr_Empsenhacert, AV31tagAssinar, true, AV11algoritmo, AV32tagResult);
		}

		/// <summary>
		/// Reads the reply node by node, comparing lowercased local names so that namespace
		/// prefixes do not matter. An entry is stored only on a "detalle" or "faultstring" node, so
		/// a "codigo" value sets Tipolog on the pending entry and is paired with the next
		/// "detalle".
		/// </summary>
		protected void S141( )
		{
			/* 'LE RETORNO' Routine */
			returnInSub = false;
			// A new reader is created for each reply, so nothing read from one company's response
			// carries over to the next.
			AV40XMLReader = new GXXMLReader(context.GetPhysicalPath());
			AV40XMLReader.OpenFromString(AV33XMLRetorno);
			AV40XMLReader.Read();
			while ( ! AV40XMLReader.EOF )
			{
				if ( StringUtil.StrCmp(StringUtil.Lower( AV40XMLReader.LocalName), "codigo") == 0 )
				{
					// Rounding to 18 decimals keeps the fraction, and the cast to long then drops
					// it: "0.7" gives 0 and Tipolog 3, while "2.5" gives 2 and Tipolog 1.
					AV43codigo = (long)(Math.Round(NumberUtil.Val( AV40XMLReader.Value, "."), 18, MidpointRounding.ToEven));
					if ( AV43codigo > 0 )
					{
						AV45DGIContacto.gxTpr_Tipolog = 1;
					}
					else
					{
						AV45DGIContacto.gxTpr_Tipolog = 3;
					}
				}
				else if ( StringUtil.StrCmp(StringUtil.Lower( AV40XMLReader.LocalName), "detalle") == 0 )
				{
					// Example: a reply with codigo 0 followed by detalle "OK" adds one entry with
					// Tipolog 3 and Errordsc "OK". A codigo with no later detalle adds nothing.
					AV45DGIContacto.gxTpr_Errordsc = AV40XMLReader.Value;
					AV44SDTRetornoDGIContacto.Add(AV45DGIContacto, 0);
					// A new entry is started so that the next codigo and detalle pair fills a
					// separate object.
					AV45DGIContacto = new SdtSDTRetornoDGIContacto(context);
				}
				else if ( StringUtil.StrCmp(StringUtil.Lower( AV40XMLReader.LocalName), "faultstring") == 0 )
				{
					AV45DGIContacto.gxTpr_Tipolog = 1;
					// A fault entry always has Tipolog 1 and carries the company RUC after a tab,
					// so the caller can tell which company failed.
					AV45DGIContacto.gxTpr_Errordsc = AV40XMLReader.Value + " \t- RUT " + AV39Contato.gxTpr_Empruc;
					AV44SDTRetornoDGIContacto.Add(AV45DGIContacto, 0);
					AV45DGIContacto = new SdtSDTRetornoDGIContacto(context);
				}
				AV40XMLReader.Read();
			}
		}

		/// <summary>
		/// Cursors are always closed here. Connections are closed only when this instance created
		/// its own context, because a shared context still belongs to the caller.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Sets the starting values that the routines rely on and creates the data provider.
		/// AV28ParAlgoritmoFirma = 1 is the SHA-1 fallback, and AV14CerDiaNotLimite = 30 holds
		/// until a certificate row replaces it.
		/// </summary>
		public override void initialize( )
		{
			AV44SDTRetornoDGIContacto = new GXBaseCollection<SdtSDTRetornoDGIContacto>( context, "SDTRetornoDGIContacto", "");
			AV10ReferenceId = "";
			P01JN2_A1637ParAlgoritmoFirma = new short[1] ;
			P01JN2_A224ParCodigo = new long[1] ;
			AV28ParAlgoritmoFirma = 1;
			AV37SDTActualizarContactoColl = new GXBaseCollection<SdtSDTActualizarContacto>( context, "SDTActualizarContacto", "");
			P01JN3_A214WsvCodigo = new long[1] ;
			P01JN3_A217WsvServidor = new string[] {""} ;
			P01JN3_A218WsvURLBase = new string[] {""} ;
			P01JN3_A219WsvPorta = new int[1] ;
			P01JN3_n219WsvPorta = new bool[] {false} ;
			P01JN3_A216WsvProtocolo = new short[1] ;
			A217WsvServidor = "";
			A218WsvURLBase = "";
			AV46WsvServidor = "";
			AV47WsvURLBase = "";
			AV39Contato = new SdtSDTActualizarContacto(context);
			AV12BodySoapXML = "";
			AV26EnvioXML = "";
			AV27HTTPClient = new GxHttpClient( context);
			AV34XMLwriter = new GXXMLWriter(context.GetPhysicalPath());
			AV30SignXML = "";
			AV33XMLRetorno = "";
			AV8AuxErrorDsc = "";
			AV45DGIContacto = new SdtSDTRetornoDGIContacto(context);
			P01JN4_A1286EmpStatus = new short[1] ;
			P01JN4_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			AV36SDTActualizarContacto = new SdtSDTActualizarContacto(context);
			P01JN5_A1EmpCodigo = new long[1] ;
			P01JN5_A1286EmpStatus = new short[1] ;
			P01JN5_A508EmpChaveParceiro = new string[] {""} ;
			P01JN5_A156EmpRuc = new string[] {""} ;
			P01JN5_A169ProCodigo = new long[1] ;
			A508EmpChaveParceiro = "";
			P01JN6_A1286EmpStatus = new short[1] ;
			P01JN6_A156EmpRuc = new string[] {""} ;
			P01JN7_A180CerAtivoInativo = new string[] {""} ;
			P01JN7_n180CerAtivoInativo = new bool[] {false} ;
			P01JN7_A156EmpRuc = new string[] {""} ;
			P01JN7_A173CerSequencial = new long[1] ;
			P01JN7_A175CerType = new short[1] ;
			P01JN7_n175CerType = new bool[] {false} ;
			P01JN7_A244CerRepCodigo = new long[1] ;
			P01JN7_n244CerRepCodigo = new bool[] {false} ;
			P01JN7_A985CerDiaNotLimite = new short[1] ;
			P01JN7_n985CerDiaNotLimite = new bool[] {false} ;
			P01JN7_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P01JN7_n984CerFchVencimiento = new bool[] {false} ;
			P01JN7_A181EmpSenhaCert = new string[] {""} ;
			P01JN7_n181EmpSenhaCert = new bool[] {false} ;
			P01JN7_A179CerX509Certificate = new string[] {""} ;
			P01JN7_n179CerX509Certificate = new bool[] {false} ;
			P01JN7_A1067CerSerialNumber = new string[] {""} ;
			P01JN7_n1067CerSerialNumber = new bool[] {false} ;
			A180CerAtivoInativo = "";
			A984CerFchVencimiento = DateTime.MinValue;
			A181EmpSenhaCert = "";
			A179CerX509Certificate = "";
			A1067CerSerialNumber = "";
			AV14CerDiaNotLimite = 30;
			AV15CerFchVencimiento = (DateTime)(DateTime.MinValue);
			GXt_char1 = "";
			P01JN8_A194RepTipo = new short[1] ;
			P01JN8_A193RepCodigo = new long[1] ;
			P01JN8_A196RepNome = new string[] {""} ;
			P01JN8_n196RepNome = new bool[] {false} ;
			P01JN8_A341RepExtArquivo = new string[] {""} ;
			P01JN8_n341RepExtArquivo = new bool[] {false} ;
			P01JN8_A1536ReqArqTipo = new short[1] ;
			P01JN8_n1536ReqArqTipo = new bool[] {false} ;
			P01JN8_A1535ReqArqBase64 = new string[] {""} ;
			P01JN8_n1535ReqArqBase64 = new bool[] {false} ;
			P01JN8_A195RepArquivo = new string[] {""} ;
			P01JN8_n195RepArquivo = new bool[] {false} ;
			A196RepNome = "";
			A341RepExtArquivo = "";
			A1535ReqArqBase64 = "";
			A195RepArquivo = "";
			AV35tipoAssinatura = "";
			AV32tagResult = "";
			AV31tagAssinar = "";
			GxSignature = new SdtGxSignature(context);
			AV11algoritmo = "";
			AV40XMLReader = new GXXMLReader(context.GetPhysicalPath());
			// The position of each inner array is the cursor number used in execute(n),
			// getStatus(n) and close(n): 0 is the algorithm setting, 1 the endpoint, 2 to 4 the
			// company selections, 5 the certificate and 6 the key file. Each row is copied into
			// element 0 of these buffers, which is why the loops read [0].
			pr_default = new DataStoreProvider(context, new actualizarcontacto__default(),
				new Object[][] {
					new Object[] {
					P01JN2_A1637ParAlgoritmoFirma, P01JN2_A224ParCodigo
					}
					, new Object[] {
					P01JN3_A214WsvCodigo, P01JN3_A217WsvServidor, P01JN3_A218WsvURLBase, P01JN3_A219WsvPorta, P01JN3_n219WsvPorta, P01JN3_A216WsvProtocolo
					}
					, new Object[] {
					P01JN4_A1286EmpStatus, P01JN4_A156EmpRuc
					}
					, new Object[] {
					P01JN5_A1EmpCodigo, P01JN5_A1286EmpStatus, P01JN5_A508EmpChaveParceiro, P01JN5_A156EmpRuc, P01JN5_A169ProCodigo
					}
					, new Object[] {
					P01JN6_A1286EmpStatus, P01JN6_A156EmpRuc
					}
					, new Object[] {
					P01JN7_A180CerAtivoInativo, P01JN7_n180CerAtivoInativo, P01JN7_A156EmpRuc, P01JN7_A173CerSequencial, P01JN7_A175CerType, P01JN7_n175CerType, P01JN7_A244CerRepCodigo, P01JN7_n244CerRepCodigo, P01JN7_A985CerDiaNotLimite, P01JN7_n985CerDiaNotLimite,
					P01JN7_A984CerFchVencimiento, P01JN7_n984CerFchVencimiento, P01JN7_A181EmpSenhaCert, P01JN7_n181EmpSenhaCert, P01JN7_A179CerX509Certificate, P01JN7_n179CerX509Certificate, P01JN7_A1067CerSerialNumber, P01JN7_n1067CerSerialNumber
					}
					, new Object[] {
					P01JN8_A194RepTipo, P01JN8_A193RepCodigo, P01JN8_A196RepNome, P01JN8_n196RepNome, P01JN8_A341RepExtArquivo, P01JN8_n341RepExtArquivo, P01JN8_A1536ReqArqTipo, P01JN8_n1536ReqArqTipo, P01JN8_A1535ReqArqBase64, P01JN8_n1535ReqArqBase64,
					P01JN8_A195RepArquivo, P01JN8_n195RepArquivo
					}
				}
			);
		}

		private string AV10ReferenceId ;
		private string A217WsvServidor ;
		private string A218WsvURLBase ;
		private string AV46WsvServidor ;
		private string AV47WsvURLBase ;
		private string AV8AuxErrorDsc ;
		private string A156EmpRuc ;
		private string A508EmpChaveParceiro ;
		private string A180CerAtivoInativo ;
		private string A181EmpSenhaCert ;
		private string A179CerX509Certificate ;
		private string A1067CerSerialNumber ;
		private string GXt_char1 ;
		private string A196RepNome ;
		private string A341RepExtArquivo ;
		private string AV35tipoAssinatura ;
		private string AV32tagResult ;
		private string AV31tagAssinar ;
		private string AV11algoritmo ;
		private DateTime A984CerFchVencimiento ;
		private DateTime AV15CerFchVencimiento ;
		/// <summary>
		/// Set by a routine that wants its caller to stop; every routine clears it on entry, and
		/// callers return right after checking it.
		/// </summary>
		private bool returnInSub ;
		private bool n219WsvPorta ;
		/// <summary>
		/// Decides whether the company currently being prepared is added to
		/// AV37SDTActualizarContactoColl; S151, S161, S171 and S181 all write it.
		/// </summary>
		private bool AV38isAtualiza ;
		private bool n180CerAtivoInativo ;
		private bool n175CerType ;
		private bool n244CerRepCodigo ;
		private bool n985CerDiaNotLimite ;
		private bool n984CerFchVencimiento ;
		private bool n181EmpSenhaCert ;
		private bool n179CerX509Certificate ;
		private bool n1067CerSerialNumber ;
		private bool n196RepNome ;
		private bool n341RepExtArquivo ;
		private bool n1536ReqArqTipo ;
		private bool n1535ReqArqBase64 ;
		private bool n195RepArquivo ;
		private short A1637ParAlgoritmoFirma ;
		private short OV28ParAlgoritmoFirma ;
		/// <summary>
		/// Signature algorithm setting: 2 means SHA-256 and any other value SHA-1 in S131.
		/// </summary>
		private short AV28ParAlgoritmoFirma ;
		private short A216WsvProtocolo ;
		private short AV49WsvProtocolo ;
		private short AV53GXLvl121 ;
		private short A1286EmpStatus ;
		private short AV56GXLvl175 ;
		private short A175CerType ;
		private short A985CerDiaNotLimite ;
		private short OV14CerDiaNotLimite ;
		private short AV14CerDiaNotLimite ;
		private short AV18CerType ;
		private short AV57GXLvl196 ;
		private short A194RepTipo ;
		private short A1536ReqArqTipo ;
		private int A219WsvPorta ;
		private int AV48WsvPorta ;
		private int AV52GXV1 ;
		private long AV21ContactoCodigo ;
		private long A224ParCodigo ;
		private long A214WsvCodigo ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private long A173CerSequencial ;
		private long A244CerRepCodigo ;
		private long AV17CerSequencial ;
		private long AV16CerRepCodigo ;
		private long A193RepCodigo ;
		private long AV43codigo ;
		private string AV22ContactoRUC ;
		private string AV42CertificadoRUC ;
		private string AV12BodySoapXML ;
		private string AV26EnvioXML ;
		private string AV30SignXML ;
		private string AV33XMLRetorno ;
		private string A1535ReqArqBase64 ;
		private string AV23ContactoValor ;
		private string AV20ClaveSocio ;
		private string A195RepArquivo ;
		private GXXMLReader AV40XMLReader ;
		private GXXMLWriter AV34XMLwriter ;
		private GxHttpClient AV27HTTPClient ;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		/// <summary>
		/// The results handed back to the caller, filled by S141 and by S121's catch.
		/// </summary>
		private GXBaseCollection<SdtSDTRetornoDGIContacto> AV44SDTRetornoDGIContacto ;
		private IDataStoreProvider pr_default ;
		private short[] P01JN2_A1637ParAlgoritmoFirma ;
		private long[] P01JN2_A224ParCodigo ;
		/// <summary>
		/// Companies ready to send, each with its RUC, certificate, serial number, decrypted
		/// password and Base64 key file.
		/// </summary>
		private GXBaseCollection<SdtSDTActualizarContacto> AV37SDTActualizarContactoColl ;
		private long[] P01JN3_A214WsvCodigo ;
		private string[] P01JN3_A217WsvServidor ;
		private string[] P01JN3_A218WsvURLBase ;
		private int[] P01JN3_A219WsvPorta ;
		private bool[] P01JN3_n219WsvPorta ;
		private short[] P01JN3_A216WsvProtocolo ;
		/// <summary>
		/// The company that S121 is currently sending; S131 and S141 read it.
		/// </summary>
		private SdtSDTActualizarContacto AV39Contato ;
		/// <summary>
		/// The result entry being filled from the current reply; it is replaced after each stored
		/// entry.
		/// </summary>
		private SdtSDTRetornoDGIContacto AV45DGIContacto ;
		private short[] P01JN4_A1286EmpStatus ;
		private string[] P01JN4_A156EmpRuc ;
		private SdtSDTActualizarContacto AV36SDTActualizarContacto ;
		private long[] P01JN5_A1EmpCodigo ;
		private short[] P01JN5_A1286EmpStatus ;
		private string[] P01JN5_A508EmpChaveParceiro ;
		private string[] P01JN5_A156EmpRuc ;
		private long[] P01JN5_A169ProCodigo ;
		private short[] P01JN6_A1286EmpStatus ;
		private string[] P01JN6_A156EmpRuc ;
		private string[] P01JN7_A180CerAtivoInativo ;
		private bool[] P01JN7_n180CerAtivoInativo ;
		private string[] P01JN7_A156EmpRuc ;
		private long[] P01JN7_A173CerSequencial ;
		private short[] P01JN7_A175CerType ;
		private bool[] P01JN7_n175CerType ;
		private long[] P01JN7_A244CerRepCodigo ;
		private bool[] P01JN7_n244CerRepCodigo ;
		private short[] P01JN7_A985CerDiaNotLimite ;
		private bool[] P01JN7_n985CerDiaNotLimite ;
		private DateTime[] P01JN7_A984CerFchVencimiento ;
		private bool[] P01JN7_n984CerFchVencimiento ;
		private string[] P01JN7_A181EmpSenhaCert ;
		private bool[] P01JN7_n181EmpSenhaCert ;
		private string[] P01JN7_A179CerX509Certificate ;
		private bool[] P01JN7_n179CerX509Certificate ;
		private string[] P01JN7_A1067CerSerialNumber ;
		private bool[] P01JN7_n1067CerSerialNumber ;
		private short[] P01JN8_A194RepTipo ;
		private long[] P01JN8_A193RepCodigo ;
		private string[] P01JN8_A196RepNome ;
		private bool[] P01JN8_n196RepNome ;
		private string[] P01JN8_A341RepExtArquivo ;
		private bool[] P01JN8_n341RepExtArquivo ;
		private short[] P01JN8_A1536ReqArqTipo ;
		private bool[] P01JN8_n1536ReqArqTipo ;
		private string[] P01JN8_A1535ReqArqBase64 ;
		private bool[] P01JN8_n1535ReqArqBase64 ;
		private string[] P01JN8_A195RepArquivo ;
		private bool[] P01JN8_n195RepArquivo ;
		private SdtGxSignature GxSignature ;
		private GXBaseCollection<SdtSDTRetornoDGIContacto> aP5_SDTRetornoDGIContacto ;
	}

}
