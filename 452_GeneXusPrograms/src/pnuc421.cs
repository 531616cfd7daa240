/*
 * Looks up a partner key with a remote SOAP service and mirrors the answer into local tables
 * through the GeneXus data-store layer. The entry points store their inputs in fields and call
 * initialize, which builds the cursor provider, the buffers it fills and the helper objects.
 * executePrivate then reads the service settings, builds a serialized, compressed and encrypted
 * request, posts it, and on a transport success unescapes and parses the reply through S111.
 * Depending on the reply's error code it either records the error or runs S121, which updates or
 * inserts the partner row and, when asked, the commercial model rows and their links. Every step
 * shares state only through instance fields, and cleanup commits and closes at the end.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Programs;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc421 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores; IsMain true makes cleanup close the
		/// connections this instance opened.
		/// </summary>
		public pnuc421( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context and its connections; IsMain false stops cleanup from closing
		/// them, so the caller keeps control of the connections.
		/// </summary>
		public pnuc421( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs are reset before the run, so a path that never assigns them reports 0, an empty
		/// description and false. The values are copied out only after executePrivate returns,
		/// which includes its cleanup and commit.
		/// </summary>
		public void execute( string aP0_ChaveSocio ,
							 bool aP1_isRetornarModCom ,
							 out short aP2_ErrorCode ,
							 out string aP3_ErrorDsc ,
							 out bool aP4_isChaveExistente )
		{
			this.AV17ChaveSocio = aP0_ChaveSocio;
			this.AV41isRetornarModCom = aP1_isRetornarModCom;
			this.AV18ErrorCode = 0 ;
			this.AV19ErrorDsc = "" ;
			this.AV40isChaveExistente = false ;
			initialize();
			executePrivate();
			aP2_ErrorCode=this.AV18ErrorCode;
			aP3_ErrorDsc=this.AV19ErrorDsc;
			aP4_isChaveExistente=this.AV40isChaveExistente;
		}

		/// <summary>
		/// Returns the existence flag as the result, while error code and description still come
		/// back through out parameters; the aP4 field only receives the unused out value.
		/// </summary>
		public bool executeUdp( string aP0_ChaveSocio ,
								bool aP1_isRetornarModCom ,
								out short aP2_ErrorCode ,
								out string aP3_ErrorDsc )
		{
			execute(aP0_ChaveSocio, aP1_isRetornarModCom, out aP2_ErrorCode, out aP3_ErrorDsc, out aP4_isChaveExistente);
			return AV40isChaveExistente ;
		}

		/// <summary>
		/// Runs the lookup on a separate instance with its own context, which takes the submit
		/// settings of this context, and queues it on the thread pool with the current culture. The
		/// call returns without waiting for the queued work, and the out values are read from this
		/// instance's fields.
		/// </summary>
		public void executeSubmit( string aP0_ChaveSocio ,
								   bool aP1_isRetornarModCom ,
								   out short aP2_ErrorCode ,
								   out string aP3_ErrorDsc ,
								   out bool aP4_isChaveExistente )
		{
			pnuc421 objpnuc421;
			objpnuc421 = new pnuc421();
			objpnuc421.AV17ChaveSocio = aP0_ChaveSocio;
			objpnuc421.AV41isRetornarModCom = aP1_isRetornarModCom;
			objpnuc421.AV18ErrorCode = 0 ;
			objpnuc421.AV19ErrorDsc = "" ;
			objpnuc421.AV40isChaveExistente = false ;
			objpnuc421.context.SetSubmitInitialConfig(context);
			objpnuc421.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc421);
			aP2_ErrorCode=this.AV18ErrorCode;
			aP3_ErrorDsc=this.AV19ErrorDsc;
			aP4_isChaveExistente=this.AV40isChaveExistente;
		}

		/// <summary>
		/// Thread-pool entry point: the state object is the queued instance, and any exception is
		/// written to the event log before it is rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc421)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P01062 */
			pr_default.execute(0);
			// Cursor 0 reads the settings row; the break keeps only the first row. With no row,
			// the service code stays 0 and the identifier stays Guid.Empty from initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1777ParWsvNubeConsultaSocio = P01062_A1777ParWsvNubeConsultaSocio[0] ;
				n1777ParWsvNubeConsultaSocio = P01062_n1777ParWsvNubeConsultaSocio[0] ;
				A1774ParIdentificadorDorraVia = P01062_A1774ParIdentificadorDorraVia[0] ;
				n1774ParIdentificadorDorraVia = P01062_n1774ParIdentificadorDorraVia[0] ;
				A224ParCodigo = P01062_A224ParCodigo[0] ;
				// Copied into AV fields so the values stay usable after the cursor is closed.
				AV12ParWsvNubeConsultaSocio = A1777ParWsvNubeConsultaSocio;
				AV9auxParIdentificadorDorraVia = A1774ParIdentificadorDorraVia;
				break;
			}
			pr_default.close(0);
			/* Using cursor P01063 */
			pr_default.execute(1, new Object[] {AV12ParWsvNubeConsultaSocio});
			// Cursor 1 is filtered by the service code from the settings row; the first row sets
			// host, protocol flag, port, a 60 timeout and the base URL. With no row, the client
			// keeps its defaults and the URL stays empty.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A214WsvCodigo = P01063_A214WsvCodigo[0] ;
				A217WsvServidor = P01063_A217WsvServidor[0] ;
				A216WsvProtocolo = P01063_A216WsvProtocolo[0] ;
				A219WsvPorta = P01063_A219WsvPorta[0] ;
				n219WsvPorta = P01063_n219WsvPorta[0] ;
				A218WsvURLBase = P01063_A218WsvURLBase[0] ;
				AV21HttpClient.Host = StringUtil.Trim( A217WsvServidor);
				AV21HttpClient.Secure = (int)(A216WsvProtocolo);
				AV21HttpClient.Port = A219WsvPorta;
				AV21HttpClient.Timeout = 60;
				AV13WsvURLBase = StringUtil.Trim( A218WsvURLBase);
				break;
			}
			pr_default.close(1);
			// The request carries the identifier and the model flag in its header and the partner
			// key in its data part.
			AV25SDTConsultaSocio.gxTpr_Encabezado.gxTpr_Insid = AV9auxParIdentificadorDorraVia;
			AV25SDTConsultaSocio.gxTpr_Encabezado.gxTpr_Isretornarmodcom = AV41isRetornarModCom;
			AV25SDTConsultaSocio.gxTpr_Datos.gxTpr_Clavesocio = AV17ChaveSocio;
			GXt_char1 = AV32XMLSDTConsultaSocio;
			// The request XML goes through pnuc399 with these six flags, and its out value
			// replaces the XML text. S121 passes the partner key through the same procedure, with
			// all six flags true, before it looks the partner up.
			new GeneXus.Programs.pnuc399(context ).execute(  AV25SDTConsultaSocio.ToXml(false, true, "SDTConsultaSocio", ""),  true,  false,  false,  true,  true,  true,  "", out  GXt_char1) ;
			AV32XMLSDTConsultaSocio = GXt_char1;
			// Steps run in a fixed order: serialize, pass through pnuc399, gzip-compress, then
			// encrypt with the value pnuc005 returns, giving a Base64 string.
			AV28XMLCompactado = GxZipUnzip.compactargzipdorravia( AV32XMLSDTConsultaSocio);
			GXt_char1 = AV29XMLCompactadoCriptografado;
			new GeneXus.Programs.pnuc005(context ).execute( out  GXt_char1) ;
			AV29XMLCompactadoCriptografado = AV23MigrateGxCrypt.gxencryptstringtobase64string( AV28XMLCompactado, GXt_char1);
			// The try covers everything from client setup to parsing and database writes; any
			// exception becomes error code 101 with the exception message appended.
			try
			{
				// pnuc067 gets the client by ref before the headers and body are added, so
				// anything it sets is in place for the POST.
				new GeneXus.Programs.pnuc067(context ).execute( ref  AV21HttpClient) ;
				// The envelope is built by concatenation and the payload is inserted without
				// escaping; Base64 text holds only letters, digits, '+', '/' and '=', none of
				// which needs escaping in XML.
				AV30XmlEnvio = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:kb=\"KB_DorraViaUY\">";
				AV30XmlEnvio = AV30XmlEnvio + "<soapenv:Header/><soapenv:Body><kb:WS_ConsultaSocio.Execute><kb:Xmlentrada>";
				AV30XmlEnvio = AV30XmlEnvio + AV29XMLCompactadoCriptografado;
				AV30XmlEnvio = AV30XmlEnvio + "</kb:Xmlentrada></kb:WS_ConsultaSocio.Execute></soapenv:Body></soapenv:Envelope>";
				AV21HttpClient.AddHeader("content-type", "text/xml");
				AV21HttpClient.AddHeader("SOAPAction", "KB_DorraViaUYaction/AWS_CONSULTASOCIO.Execute");
				// The writer streams the raw envelope into the client's request body; it is closed
				// before Execute so the whole body is written when the POST is sent.
				AV33XmlWriter.OpenRequest(AV21HttpClient);
				AV33XmlWriter.WriteRawText(AV30XmlEnvio);
				AV33XmlWriter.Close();
				// ServicePointManager is static, so this protocol set applies to the whole process
				// and not only to this request.
				System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
				AV21HttpClient.Execute("POST", AV13WsvURLBase);
				AV31XmlRetorno = AV21HttpClient.ToString();
				// Both the client's transport code and the context's SOAP error must be zero
				// before the reply is trusted and parsed.
				if ( ( AV21HttpClient.ErrCode == 0 ) && ( context.GetSoapErr() == 0 ) )
				{
					/* Execute user subroutine: 'DESERIALIZARXMLRETORNO' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV26SDTConsultaSocioRetorno.FromXml(AV31XmlRetorno, null, "SDTConsultaSocioRetorno", "");
					// Codes 0 and 926 are both treated as a key the service does not know, so the
					// flag stays false and nothing is written locally. Any other code counts as an
					// existing key and leads to S121. For example, a reply with code 5 sets the
					// flag true and returns code 5 with the reply's description.
					if ( ( AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode == 0 ) || ( AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode == 926 ) )
					{
						AV40isChaveExistente = false;
						AV18ErrorCode = AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode;
						if ( AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode != 0 )
						{
							AV19ErrorDsc = AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errordsc;
						}
						else
						{
							AV19ErrorDsc = "¡No fue posible realizar la comunicación! Verifique bloqueos en el Firewall/Proxy.";
						}
						// Logs the reply's own code and description under this program's name,
						// whichever branch set AV19ErrorDsc.
						new GeneXus.Programs.plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0,  13,  AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode,  AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errordsc,  AV46Pgmname,  1) ;
					}
					else
					{
						AV40isChaveExistente = true;
						AV18ErrorCode = AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errorcode;
						AV19ErrorDsc = AV26SDTConsultaSocioRetorno.gxTpr_Encabezado.gxTpr_Errordsc;
						/* Execute user subroutine: 'CONSULTADOSSOCIO' */
						S121 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				else
				{
					// Transport or SOAP failure: code 801, with pcfe025's text for that code, the
					// client's error description and the SOAP error message joined by " - ".
					AV18ErrorCode = 801;
					GXt_char1 = AV19ErrorDsc;
					new GeneXus.Programs.pcfe025(context ).execute(  AV18ErrorCode,  0, out  GXt_char1) ;
					AV19ErrorDsc = GXt_char1 + " - " + AV21HttpClient.ErrDescription + " - " + context.GetSoapErrMsg();
					new GeneXus.Programs.plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0,  13,  AV18ErrorCode,  AV19ErrorDsc,  AV46Pgmname,  1) ;
				}
			}
			catch ( Exception e )
			{
				// The exception text is kept apart so the description can be built as pcfe025's
				// text for 101, then " - ", then the message.
				AV8auxErrorDsc = e.Message;
				AV18ErrorCode = 101;
				GXt_char1 = AV19ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV18ErrorCode,  0, out  GXt_char1) ;
				AV19ErrorDsc = GXt_char1 + " - " + AV8auxErrorDsc;
				new GeneXus.Programs.plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0,  13,  AV18ErrorCode,  AV19ErrorDsc,  AV46Pgmname,  1) ;
				AV11isSucesso = false;
			}
			// Reached on every path that does not return early, so whatever the sub-routines wrote
			// is committed through cleanup.
			cleanup();
		}

		/// <summary>
		/// The reply's result arrives as escaped text inside the SOAP body. The routine unescapes
		/// it and cuts out the inner document, so FromXml sees only the SDTConsultaSocioRetorno
		/// element.
		/// </summary>
		protected void S111( )
		{
			/* 'DESERIALIZARXMLRETORNO' Routine */
			AV31XmlRetorno = StringUtil.StringReplace( AV31XmlRetorno, "&lt;", "<");
			AV31XmlRetorno = StringUtil.StringReplace( AV31XmlRetorno, "&gt;", ">");
			// "&amp;" is replaced last so that a text like "&amp;lt;" becomes "&lt;" and is not
			// unescaped twice.
			AV31XmlRetorno = StringUtil.StringReplace( AV31XmlRetorno, "&amp;", "&");
			// Example: an opening tag at position 40 and a closing tag at 200 give PosFim 200 + 26
			// = 226 and Tamanho 186, so the substring runs from the opening tag through the
			// closing tag.
			AV36PosIni = (short)(StringUtil.StringSearch( AV31XmlRetorno, "<SDTConsultaSocioRetorno>", 1));
			AV35PosFim = (short)(StringUtil.StringSearch( AV31XmlRetorno, "</SDTConsultaSocioRetorno>", AV36PosIni)+StringUtil.Len( "</SDTConsultaSocioRetorno>"));
			AV34Tamanho = (short)(AV35PosFim-AV36PosIni);
			// A length of zero or less leaves the whole reply in place for FromXml to attempt.
			if ( AV34Tamanho > 0 )
			{
				AV31XmlRetorno = StringUtil.Substring( AV31XmlRetorno, AV36PosIni, AV34Tamanho);
			}
		}

		/// <summary>
		/// Upserts the partner row with the values from the reply. When model data was requested,
		/// it also upserts each commercial model, collects their sequentials and writes the
		/// partner-model links.
		/// </summary>
		protected void S121( )
		{
			/* 'CONSULTADOSSOCIO' Routine */
			AV10isChaveSocioExistente = false;
			// The transformed key serves both as the lookup value for cursor 2 and as the key
			// stored on insert.
			AV48Udparg1 = new GeneXus.Programs.pnuc399(context).executeUdp(  AV17ChaveSocio,  true,  true,  true,  true,  true,  true,  "");
			/* Using cursor P01064 */
			pr_default.execute(2, new Object[] {AV48Udparg1});
			// The break keeps only the first row with this key; each field is replaced only where
			// it differs from the reply. The update through cursor 3 is keyed by the row's
			// sequential.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1575SocClaveSocio = P01064_A1575SocClaveSocio[0] ;
				A1574SocSequencial = P01064_A1574SocSequencial[0] ;
				A1576SocRUC = P01064_A1576SocRUC[0] ;
				A1577SocRazaoSocial = P01064_A1577SocRazaoSocial[0] ;
				A1578SocEmail = P01064_A1578SocEmail[0] ;
				n1578SocEmail = P01064_n1578SocEmail[0] ;
				A1579SocAtivo = P01064_A1579SocAtivo[0] ;
				AV10isChaveSocioExistente = true;
				// Remembered because the link step needs the partner sequential after this cursor
				// is closed.
				AV16auxSocSequencial = A1574SocSequencial;
				if ( StringUtil.StrCmp(A1576SocRUC, AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socruc) != 0 )
				{
					A1576SocRUC = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socruc;
				}
				if ( StringUtil.StrCmp(A1577SocRazaoSocial, AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socrazaosocial) != 0 )
				{
					A1577SocRazaoSocial = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socrazaosocial;
				}
				if ( StringUtil.StrCmp(A1578SocEmail, AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socemail) != 0 )
				{
					A1578SocEmail = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socemail;
					// Clearing the null flag makes the update write the email value instead of a
					// null.
					n1578SocEmail = false;
				}
				if ( StringUtil.StrCmp(A1579SocAtivo, AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socativo) != 0 )
				{
					A1579SocAtivo = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socativo;
				}
				/* Using cursor P01065 */
				pr_default.execute(3, new Object[] {A1576SocRUC, A1577SocRazaoSocial, n1578SocEmail, A1578SocEmail, A1579SocAtivo, A1574SocSequencial});
				pr_default.close(3);
				// Marks the partner table as changed in the smart cache so later cached reads
				// fetch it again.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC035");
				break;
			}
			pr_default.close(2);
			// No partner row was found: pnuc095 supplies a new sequential for the partner table,
			// and the row is inserted through cursor 5 with all fields from the reply.
			if ( ! ( AV10isChaveSocioExistente ) )
			{
				GXt_int2 = AV16auxSocSequencial;
				new GeneXus.Programs.pnuc095(context ).execute(  "TNUC035", "", out  GXt_int2) ;
				AV16auxSocSequencial = GXt_int2;
				A1574SocSequencial = AV16auxSocSequencial;
				A1575SocClaveSocio = AV48Udparg1;
				A1576SocRUC = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socruc;
				A1577SocRazaoSocial = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socrazaosocial;
				A1578SocEmail = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socemail;
				n1578SocEmail = false;
				A1579SocAtivo = AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Socio.gxTpr_Socativo;
				/* Using cursor P01067 */
				pr_default.execute(5, new Object[] {A1574SocSequencial, A1575SocClaveSocio, A1576SocRUC, A1577SocRazaoSocial, n1578SocEmail, A1578SocEmail, A1579SocAtivo});
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC035");
				// Status 1 after the insert is reported through Gx_err = 1 and the GXM_noupdate
				// message; any other status clears both.
				if ( (pr_default.getStatus(5) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Model rows and links are written only when the caller asked for them, and only for
			// partners the service reported as existing.
			if ( AV41isRetornarModCom )
			{
				AV49GXV1 = 1;
				// The collection is walked with a 1-based index from 1 to Count; an empty list
				// skips straight to cursor 10 and writes no links.
				while ( AV49GXV1 <= AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Modeloscomerciales.Count )
				{
					AV27SDTConsultaSocioRetorno_ModelosComerciais = ((SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem)AV26SDTConsultaSocioRetorno.gxTpr_Datos.gxTpr_Modeloscomerciales.Item(AV49GXV1));
					AV22isModComSigla = false;
					/* Using cursor P01068 */
					pr_default.execute(6, new Object[] {AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomsigla});
					// Cursor 6 matches a stored model by the reply's abbreviation; the first match
					// has its description and name updated and its sequential collected.
					while ( (pr_default.getStatus(6) != 101) )
					{
						A1571ModComSigla = P01068_A1571ModComSigla[0] ;
						A1570ModComDescricao = P01068_A1570ModComDescricao[0] ;
						n1570ModComDescricao = P01068_n1570ModComDescricao[0] ;
						A1569ModComNome = P01068_A1569ModComNome[0] ;
						A1568ModComSequencial = P01068_A1568ModComSequencial[0] ;
						AV22isModComSigla = true;
						if ( StringUtil.StrCmp(A1570ModComDescricao, AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomdescricao) != 0 )
						{
							A1570ModComDescricao = AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomdescricao;
							n1570ModComDescricao = false;
						}
						if ( StringUtil.StrCmp(A1569ModComNome, AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomnome) != 0 )
						{
							A1569ModComNome = AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomnome;
						}
						if ( StringUtil.StrCmp(A1571ModComSigla, AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomsigla) != 0 )
						{
							A1571ModComSigla = AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomsigla;
						}
						// Collected before the update, so each matched model gets a link later
						// whatever the update does.
						AV14auxModComSequencial.Add(A1568ModComSequencial, 0);
						/* Using cursor P01069 */
						pr_default.execute(7, new Object[] {A1571ModComSigla, n1570ModComDescricao, A1570ModComDescricao, A1569ModComNome, A1568ModComSequencial});
						pr_default.close(7);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC036");
						break;
					}
					pr_default.close(6);
					if ( ! ( AV22isModComSigla ) )
					{
						// No stored model has this abbreviation: a new sequential comes from
						// pnuc095 for the model table, and the row is inserted as active.
						GXt_int2 = A1568ModComSequencial;
						new GeneXus.Programs.pnuc095(context ).execute(  "TNUC036", "", out  GXt_int2) ;
						A1568ModComSequencial = GXt_int2;
						A1570ModComDescricao = AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomdescricao;
						n1570ModComDescricao = false;
						A1569ModComNome = AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomnome;
						A1571ModComSigla = AV27SDTConsultaSocioRetorno_ModelosComerciais.gxTpr_Modcomsigla;
						A1572ModComAtivo = "A";
						AV14auxModComSequencial.Add(A1568ModComSequencial, 0);
						/* Using cursor P010611 */
						pr_default.execute(9, new Object[] {A1568ModComSequencial, A1569ModComNome, n1570ModComDescricao, A1570ModComDescricao, A1571ModComSigla, A1572ModComAtivo});
						pr_default.close(9);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC036");
						if ( (pr_default.getStatus(9) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					AV49GXV1 = (int)(AV49GXV1+1);
				}
				/* Using cursor P010612 */
				pr_default.execute(10, new Object[] {AV16auxSocSequencial});
				pr_default.close(10);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC035Modelos");
				AV52GXV2 = 1;
				// One link is inserted per collected sequential with origin 1. For example, a
				// reply with three models, two found and one new, yields three link inserts.
				while ( AV52GXV2 <= AV14auxModComSequencial.Count )
				{
					AV15auxModComSequencial_aux = (short)(AV14auxModComSequencial.GetNumeric(AV52GXV2));
					// AV16 holds the sequential of the updated row, or the new one from pnuc095
					// when the partner was inserted.
					A1574SocSequencial = AV16auxSocSequencial;
					A1568ModComSequencial = AV15auxModComSequencial_aux;
					A1776SocModComOrigem = 1;
					/* Using cursor P010613 */
					pr_default.execute(11, new Object[] {A1574SocSequencial, A1568ModComSequencial, A1776SocModComOrigem});
					pr_default.close(11);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC035Modelos");
					if ( (pr_default.getStatus(11) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV52GXV2 = (int)(AV52GXV2+1);
				}
			}
		}

		/// <summary>
		/// Commits the data stores under this program's name, closes the connections only when this
		/// instance created its own context, then exits.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pnuc421",pr_default);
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
		/// Each cursor column gets a one-element array that the provider fills on every fetch, with
		/// element 0 holding the current row; the AV and A fields read from those arrays.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P01062_A1777ParWsvNubeConsultaSocio = new long[1] ;
			P01062_n1777ParWsvNubeConsultaSocio = new bool[] {false} ;
			P01062_A1774ParIdentificadorDorraVia = new Guid[] {Guid.Empty} ;
			P01062_n1774ParIdentificadorDorraVia = new bool[] {false} ;
			P01062_A224ParCodigo = new long[1] ;
			A1774ParIdentificadorDorraVia = Guid.Empty;
			AV9auxParIdentificadorDorraVia = Guid.Empty;
			P01063_A214WsvCodigo = new long[1] ;
			P01063_A217WsvServidor = new string[] {""} ;
			P01063_A216WsvProtocolo = new short[1] ;
			P01063_A219WsvPorta = new int[1] ;
			P01063_n219WsvPorta = new bool[] {false} ;
			P01063_A218WsvURLBase = new string[] {""} ;
			A217WsvServidor = "";
			A218WsvURLBase = "";
			AV21HttpClient = new GxHttpClient( context);
			AV13WsvURLBase = "";
			AV25SDTConsultaSocio = new SdtSDTConsultaSocio(context);
			AV32XMLSDTConsultaSocio = "";
			AV28XMLCompactado = "";
			GxZipUnzip = new SdtGxZipUnzip(context);
			AV29XMLCompactadoCriptografado = "";
			AV23MigrateGxCrypt = new SdtMigrateGxCrypt(context);
			AV30XmlEnvio = "";
			AV33XmlWriter = new GXXMLWriter(context.GetPhysicalPath());
			AV31XmlRetorno = "";
			AV26SDTConsultaSocioRetorno = new SdtSDTConsultaSocioRetorno(context);
			AV46Pgmname = "";
			AV8auxErrorDsc = "";
			GXt_char1 = "";
			AV48Udparg1 = "";
			P01064_A1575SocClaveSocio = new string[] {""} ;
			P01064_A1574SocSequencial = new long[1] ;
			P01064_A1576SocRUC = new string[] {""} ;
			P01064_A1577SocRazaoSocial = new string[] {""} ;
			P01064_A1578SocEmail = new string[] {""} ;
			P01064_n1578SocEmail = new bool[] {false} ;
			P01064_A1579SocAtivo = new string[] {""} ;
			A1575SocClaveSocio = "";
			A1576SocRUC = "";
			A1577SocRazaoSocial = "";
			A1578SocEmail = "";
			A1579SocAtivo = "";
			Gx_emsg = "";
			AV27SDTConsultaSocioRetorno_ModelosComerciais = new SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem(context);
			P01068_A1571ModComSigla = new string[] {""} ;
			P01068_A1570ModComDescricao = new string[] {""} ;
			P01068_n1570ModComDescricao = new bool[] {false} ;
			P01068_A1569ModComNome = new string[] {""} ;
			P01068_A1568ModComSequencial = new long[1] ;
			A1571ModComSigla = "";
			A1570ModComDescricao = "";
			A1569ModComNome = "";
			AV14auxModComSequencial = new GxSimpleCollection<long>();
			A1572ModComAtivo = "";
			// The outer array is indexed by cursor number 0 to 11, and cursors that return no
			// columns get empty arrays. The indexes must line up with the numbers passed to
			// pr_default.execute.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc421__default(),
				new Object[][] {
					new Object[] {
					P01062_A1777ParWsvNubeConsultaSocio, P01062_n1777ParWsvNubeConsultaSocio, P01062_A1774ParIdentificadorDorraVia, P01062_n1774ParIdentificadorDorraVia, P01062_A224ParCodigo
					}
					,
					new Object[] {
					P01063_A214WsvCodigo, P01063_A217WsvServidor, P01063_A216WsvProtocolo, P01063_A219WsvPorta, P01063_n219WsvPorta, P01063_A218WsvURLBase
					}
					,
					new Object[] {
					P01064_A1575SocClaveSocio, P01064_A1574SocSequencial, P01064_A1576SocRUC, P01064_A1577SocRazaoSocial, P01064_A1578SocEmail, P01064_n1578SocEmail, P01064_A1579SocAtivo
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P01068_A1571ModComSigla, P01068_A1570ModComDescricao, P01068_n1570ModComDescricao, P01068_A1569ModComNome, P01068_A1568ModComSequencial
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
				}
			);
			// Program name written to every plog001 entry.
			AV46Pgmname = "PNUC421";
			AV46Pgmname = "PNUC421";
			context.Gx_err = 0;
		}

		private short A216WsvProtocolo ;
		private short AV18ErrorCode ;
		private short AV36PosIni ;
		private short AV35PosFim ;
		private short AV34Tamanho ;
		private short AV15auxModComSequencial_aux ;
		private short A1776SocModComOrigem ;
		private int A219WsvPorta ;
		private int GX_INS202 ;
		private int AV49GXV1 ;
		private int GX_INS201 ;
		private int AV52GXV2 ;
		private int GX_INS203 ;
		private long A1777ParWsvNubeConsultaSocio ;
		private long A224ParCodigo ;
		private long AV12ParWsvNubeConsultaSocio ;
		private long A214WsvCodigo ;
		private long A1574SocSequencial ;
		private long AV16auxSocSequencial ;
		private long A1568ModComSequencial ;
		private long GXt_int2 ;
		private string scmdbuf ;
		private string AV46Pgmname ;
		private string GXt_char1 ;
		private string Gx_emsg ;
		private string A1571ModComSigla ;
		private bool AV41isRetornarModCom ;
		private bool AV40isChaveExistente ;
		private bool n1777ParWsvNubeConsultaSocio ;
		private bool n1774ParIdentificadorDorraVia ;
		private bool n219WsvPorta ;
		private bool returnInSub ;
		private bool AV11isSucesso ;
		private bool AV10isChaveSocioExistente ;
		private bool n1578SocEmail ;
		private bool AV22isModComSigla ;
		private bool n1570ModComDescricao ;
		private string AV32XMLSDTConsultaSocio ;
		private string AV28XMLCompactado ;
		private string AV29XMLCompactadoCriptografado ;
		private string AV30XmlEnvio ;
		private string AV31XmlRetorno ;
		private string AV17ChaveSocio ;
		private string A217WsvServidor ;
		private string A218WsvURLBase ;
		private string AV13WsvURLBase ;
		private string AV19ErrorDsc ;
		private string AV8auxErrorDsc ;
		private string AV48Udparg1 ;
		private string A1575SocClaveSocio ;
		private string A1576SocRUC ;
		private string A1577SocRazaoSocial ;
		private string A1578SocEmail ;
		private string A1579SocAtivo ;
		private string A1570ModComDescricao ;
		private string A1569ModComNome ;
		private string A1572ModComAtivo ;
		private Guid A1774ParIdentificadorDorraVia ;
		private Guid AV9auxParIdentificadorDorraVia ;
		/// <summary>
		/// Model sequentials gathered during the model loop and read back in the link loop of S121.
		/// </summary>
		private GxSimpleCollection<long> AV14auxModComSequencial ;
		private SdtGxZipUnzip GxZipUnzip ;
		private SdtMigrateGxCrypt AV23MigrateGxCrypt ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers shared with pr_default; they are allocated in initialize and filled by the
		/// cursor fetches.
		/// </summary>
		private long[] P01062_A1777ParWsvNubeConsultaSocio ;
		private bool[] P01062_n1777ParWsvNubeConsultaSocio ;
		private Guid[] P01062_A1774ParIdentificadorDorraVia ;
		private bool[] P01062_n1774ParIdentificadorDorraVia ;
		private long[] P01062_A224ParCodigo ;
		private long[] P01063_A214WsvCodigo ;
		private string[] P01063_A217WsvServidor ;
		private short[] P01063_A216WsvProtocolo ;
		private int[] P01063_A219WsvPorta ;
		private bool[] P01063_n219WsvPorta ;
		private string[] P01063_A218WsvURLBase ;
		private string[] P01064_A1575SocClaveSocio ;
		private long[] P01064_A1574SocSequencial ;
		private string[] P01064_A1576SocRUC ;
		private string[] P01064_A1577SocRazaoSocial ;
		private string[] P01064_A1578SocEmail ;
		private bool[] P01064_n1578SocEmail ;
		private string[] P01064_A1579SocAtivo ;
		private string[] P01068_A1571ModComSigla ;
		private string[] P01068_A1570ModComDescricao ;
		private bool[] P01068_n1570ModComDescricao ;
		private string[] P01068_A1569ModComNome ;
		private long[] P01068_A1568ModComSequencial ;
		/// <summary>
		/// Discard targets for executeUdp, which passes aP4 into execute and returns the flag
		/// instead.
		/// </summary>
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
		private bool aP4_isChaveExistente ;
		private GXXMLWriter AV33XmlWriter ;
		private GxHttpClient AV21HttpClient ;
		private SdtSDTConsultaSocio AV25SDTConsultaSocio ;
		private SdtSDTConsultaSocioRetorno AV26SDTConsultaSocioRetorno ;
		private SdtSDTConsultaSocioRetorno_Datos_ModelosComercialesItem AV27SDTConsultaSocioRetorno_ModelosComerciais ;
	}

}
