/*
 * Builds a signed SOAP request for a company's electronic invoice lot and returns it as XML text.
 * execute copies the inputs into fields, initialize prepares buffers and the data store provider,
 * and executePrivate reads the company's certificate row, writes back a recalculated notification
 * day limit, and strips line breaks and tabs from the input XML. A certificate type of 2 sends the
 * work through S111, which passes the wrapped body to pdel006 and rebuilds the envelope from the
 * token, signature and body in its reply. Any other type goes through S131 and S141, which wrap
 * the body in a SOAP envelope, load the certificate and generate the WS-Security header. Failures
 * are written to the program log through S121, and executePrivate calls cleanup before it returns.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
/// <summary>
/// Procedure object whose fields carry all state between executePrivate and its subroutines, so one
/// instance holds the data of a single call.
/// </summary>
public class pcfe022 : GeneXus.Windows.GXWinProcedure
{
    /// <summary>
    /// Standalone constructor: creates its own context and loads the data stores, so IsMain is true
    /// and cleanup also closes the connections.
    /// </summary>
    public pcfe022( System.Int32 hnd, com.genexus.ModelContext jContext ) : base(hnd, jContext)
    {
        IsMain = true;
        context = new GeneXus.Application.GxContext();
        GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
        context.SetDefaultTheme("Blank");
        dsDefault = context.GetDataStore("Default");
    }

    public pcfe022()
	{
		context = new GeneXus.Application.GxContext();
		GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("Blank");
	}

	/// <summary>
	/// Embedded constructors reuse the caller's context; IsMain is false, so cleanup commits but
	/// leaves the caller's connections open.
	/// </summary>
	public pcfe022( IGxContext context ) : base(-1, null)
	{
		this.context = context;
		IsMain= false ;
		dsDefault = context.GetDataStore("Default");
	}

	public pcfe022( IGxContext context, System.Int32 hnd, com.genexus.ModelContext jContext ) : base(hnd, jContext)
	{
		this.context = context;
		IsMain= false ;
		dsDefault = context.GetDataStore("Default");
	}

	#region Cleanup
	public void release( )
	{
	}
	#endregion
	/// <summary>
	/// The five inputs are copied to fields before initialize, which does not reset them;
	/// AV11XMLRetorno starts empty and stays empty when no certificate row is found.
	/// </summary>
	public void execute( string aP0_EmpRuc ,
                         long aP1_LotCodigo ,
                         string aP2_XMLEnvio ,
                         string aP3_Tp_WS_eFactura ,
                         long aP4_pCerSequencial ,
                         out string aP5_XMLRetorno )
	{
		this.AV76EmpRuc = aP0_EmpRuc;
		this.AV39LotCodigo = aP1_LotCodigo;
		this.AV8XMLEnvio = aP2_XMLEnvio;
		this.AV32Tp_WS_eFactura = aP3_Tp_WS_eFactura;
		this.AV87pCerSequencial = aP4_pCerSequencial;
		this.AV11XMLRetorno = "" ;
		initialize();
		executePrivate();
		aP5_XMLRetorno=this.AV11XMLRetorno;
	}

	/// <summary>
	/// Same call as execute, but returns the result instead of using an out parameter.
	/// </summary>
	public string executeUdp( string aP0_EmpRuc ,
	                          long aP1_LotCodigo ,
	                          string aP2_XMLEnvio ,
	                          string aP3_Tp_WS_eFactura ,
	                          long aP4_pCerSequencial )
	{
		execute(aP0_EmpRuc, aP1_LotCodigo, aP2_XMLEnvio, aP3_Tp_WS_eFactura, aP4_pCerSequencial, out aP5_XMLRetorno);
		return AV11XMLRetorno ;
	}

	/// <summary>
	/// Runs the procedure on a thread pool worker that has its own context configured from this
	/// one; inputs are copied to the worker before initialize so they are in place when
	/// executePrivate starts.
	/// </summary>
	public void executeSubmit( string aP0_EmpRuc ,
	                           long aP1_LotCodigo ,
	                           string aP2_XMLEnvio ,
	                           string aP3_Tp_WS_eFactura ,
	                           long aP4_pCerSequencial ,
	                           out string aP5_XMLRetorno )
	{
		pcfe022 worker = new pcfe022();
		worker.AV76EmpRuc = aP0_EmpRuc;
		worker.AV39LotCodigo = aP1_LotCodigo;
		worker.AV8XMLEnvio = aP2_XMLEnvio;
		worker.AV32Tp_WS_eFactura = aP3_Tp_WS_eFactura;
		worker.AV87pCerSequencial = aP4_pCerSequencial;
		worker.AV11XMLRetorno = "";
		worker.context.SetSubmitInitialConfig(context);
		worker.initialize();
		ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), worker);
		aP5_XMLRetorno=this.AV11XMLRetorno;
	}

	/// <summary>
	/// Thread pool entry point: writes any exception to the event log and then rethrows it.
	/// </summary>
	private void executePrivateCatch(object stateInfo)
	{
		try
		{
			((pcfe022)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
			throw e;
		}
	}

	#region Workers

	void executePrivate( )
	{
		// The reference id links the SOAP body to the signature reference set in S141: Str pads
		// the lot code to ten characters and Trim drops the padding, so lot 42 gives "lot42".
		AV74ReferenceId = "lot" + StringUtil.Trim( StringUtil.Str( (decimal)(AV39LotCodigo), 10, 0));
		AV91GXLvl7 = 0;
		// Supplies the parameters for cursor 0's dynamic query, which is then opened with the RUC
		// and the requested certificate sequence.
		pr_default.dynParam(0, new Object[]{ new Object[]{
		                                     AV87pCerSequencial ,
		                                     A180CerAtivoInativo ,
		                                     A173CerSequencial ,
		                                     AV76EmpRuc ,
		                                     A156EmpRuc } ,
		                                     new int[]{
		                                     4, 7, 10, 4, 7, 7
		                                     }
		});
		/* Using cursor P001S2 */
		pr_default.execute(0, new Object[] {AV76EmpRuc, AV87pCerSequencial});
		// Reads at most one certificate row: the loop ends on status 101 and otherwise breaks
		// after the first row.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A173CerSequencial = P001S2_A173CerSequencial[0];
			A180CerAtivoInativo = P001S2_A180CerAtivoInativo[0];
			n180CerAtivoInativo = P001S2_n180CerAtivoInativo[0];
			A156EmpRuc = P001S2_A156EmpRuc[0];
			A175CerType = P001S2_A175CerType[0];
			n175CerType = P001S2_n175CerType[0];
			A244CerRepCodigo = P001S2_A244CerRepCodigo[0];
			n244CerRepCodigo = P001S2_n244CerRepCodigo[0];
			A181EmpSenhaCert = P001S2_A181EmpSenhaCert[0];
			n181EmpSenhaCert = P001S2_n181EmpSenhaCert[0];
			A174CerID = P001S2_A174CerID[0];
			n174CerID = P001S2_n174CerID[0];
			A985CerDiaNotLimite = P001S2_A985CerDiaNotLimite[0];
			n985CerDiaNotLimite = P001S2_n985CerDiaNotLimite[0];
			A984CerFchVencimiento = P001S2_A984CerFchVencimiento[0];
			n984CerFchVencimiento = P001S2_n984CerFchVencimiento[0];
			// Keeps the previous day-limit value before the row's value replaces it.
			OV78CerDiaNotLimite = AV78CerDiaNotLimite;
			// Marks that a row was found; it stays 0 when the query returns nothing, and that
			// leads to the notification branch below.
			AV91GXLvl7 = 1;
			AV83CerSequencial = A173CerSequencial;
			AV80CerType = A175CerType;
			AV72CerRepCodigo = A244CerRepCodigo;
			// pnuc005's output is the key passed to Decrypt64 to obtain the certificate password
			// that S141 uses later.
			GXt_char1 = AV40EmpSenhaCert;
			new pnuc005(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
			AV40EmpSenhaCert = GeneXus.Encryption.Crypto.Decrypt64( A181EmpSenhaCert, GXt_char1);
			AV57CerID = A174CerID;
			AV78CerDiaNotLimite = A985CerDiaNotLimite;
			AV79CerFchVencimiento = A984CerFchVencimiento;
			// pfir003 receives the day limit by ref; whatever it returns is written back to the
			// certificate row through cursor 1, and the table's cache entry is marked as updated.
			new pfir003(context, remoteHandle, jContext ).execute(  AV76EmpRuc,  AV83CerSequencial,  AV79CerFchVencimiento, ref  AV78CerDiaNotLimite) ;
			A985CerDiaNotLimite = AV78CerDiaNotLimite;
			n985CerDiaNotLimite = false;
			/* Using cursor P001S3 */
			pr_default.execute(1, new Object[] {n985CerDiaNotLimite, A985CerDiaNotLimite, A156EmpRuc, A173CerSequencial});
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC007Certificados") ;
			/* Exiting from a For First loop. */
			if (true) break;
		}
		pr_default.close(0);
		// With no certificate row, a single notification with code 41 is built, its text coming
		// from pnuc023 with the RUC as the first format argument; it is handed to pnuc025 and the
		// procedure ends without producing XML.
		if ( AV91GXLvl7 == 0 )
		{
			AV60ErrorCode = 201;
			AV84NotCodigo = 41;
			GXt_char1 = AV61ErrorMessage;
			new pnuc023(context, remoteHandle, jContext ).execute(  AV84NotCodigo, out  GXt_char1) ;
			AV61ErrorMessage = GXt_char1;
			AV61ErrorMessage = StringUtil.Format( AV61ErrorMessage, AV76EmpRuc, "", "", "", "", "", "", "", "");
			AV81SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
			AV82SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV82SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 4;
			AV82SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV84NotCodigo;
			AV82SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV61ErrorMessage;
			AV82SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV76EmpRuc;
			AV81SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV82SDTCreaNotificacion_Notificacion, 0);
			new pnuc025(context, remoteHandle, jContext ).execute(  AV81SDTCreaNotificacion) ;
			cleanup();
			return  ;
		}
		// Removes line feeds, carriage returns and tabs from a copy of the input so the XML is one
		// line before it is wrapped or signed.
		AV46XMLEnvioAux = AV8XMLEnvio;
		AV46XMLEnvioAux = StringUtil.StringReplace( AV46XMLEnvioAux, StringUtil.Chr( 10), "");
		AV46XMLEnvioAux = StringUtil.StringReplace( AV46XMLEnvioAux, StringUtil.Chr( 13), "");
		AV46XMLEnvioAux = StringUtil.StringReplace( AV46XMLEnvioAux, StringUtil.Chr( 9), "");
		try
		{
			// Certificate type 2 is handled by S111; every other value is handled by S131.
			if ( AV80CerType == 2 )
			{
				/* Execute user subroutine: 'PROCESSASOAPWSSECURITYKMS' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else
			{
				/* Execute user subroutine: 'WSSECURITYHEADERPROCEDURE' */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
		}
		catch ( Exception e )
		{
			// Exceptions from either path are not rethrown: the message and the stack trace are
			// logged as two separate entries, and the procedure still ends through cleanup.
			AV15ErrorDsc = e.Message;
			AV15ErrorDsc = "Error: " + AV15ErrorDsc;
			/* Execute user subroutine: 'SAVELOG' */
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			AV15ErrorDsc = e.StackTrace;
			AV15ErrorDsc = "StackTrace: " + AV15ErrorDsc;
			/* Execute user subroutine: 'SAVELOG' */
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
		}
		cleanup();
	}

	/// <summary>
	/// Strips a leading XML declaration, wraps the body in the operation element, sends it with the
	/// certificate id to pdel006, then builds a SOAP envelope from the parts found in the
	/// XMLRespuesta reply.
	/// </summary>
	protected void S111( )
	{
		/* 'PROCESSASOAPWSSECURITYKMS' Routine */
		AV46XMLEnvioAux = GeneXus.Utils.GxRegex.Replace(AV46XMLEnvioAux, "^<\\?xml .*?\\?>", "");
		// These three operations take their payload inside Datain/xmlData; other operation names
		// wrap it directly.
		if ( ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONSOBRE") == 0 ) || ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACCONSULTARESTADOENVIO") == 0 ) || ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONREPORTE") == 0 ) )
		{
			AV46XMLEnvioAux = "<"+AV32Tp_WS_eFactura+" xmlns=\"http://dgi.gub.uy\"><Datain><xmlData>"+AV46XMLEnvioAux+"</xmlData></Datain></"+AV32Tp_WS_eFactura+">";
		}
		else
		{
			AV46XMLEnvioAux = "<"+AV32Tp_WS_eFactura+" xmlns=\"http://dgi.gub.uy\">"+AV46XMLEnvioAux+"</"+AV32Tp_WS_eFactura+">";
		}
		AV55Body = AV46XMLEnvioAux;
		// AV66XMLIDItem is appended to, so it depends on initialize having reset it to empty.
		AV66XMLIDItem += "<XMLIDItem>";
		AV66XMLIDItem = AV66XMLIDItem + "<ID>" + AV57CerID + "</ID>";
		AV66XMLIDItem += "</XMLIDItem>";
		GXt_char1 = AV46XMLEnvioAux;
		// pdel006's output replaces the working XML, and everything after this point parses that
		// reply.
		new pdel006(context, remoteHandle, jContext ).execute(  AV76EmpRuc,  1,  "",  "",  "",  "",  AV66XMLIDItem,  "",  "Id-1",  "",  AV46XMLEnvioAux, out  GXt_char1) ;
		AV46XMLEnvioAux = GXt_char1;
		// StringSearch positions are 1-based and 15 is the length of the closing tag: with the
		// opening tag at 1 and the closing tag at 30, PosFim is 45 and the 44-character substring
		// ends on the tag's last character.
		AV50PosIni = StringUtil.StringSearch( AV46XMLEnvioAux, "<XMLRespuesta>", 1);
		AV51PosFim = (int)(StringUtil.StringSearch( AV46XMLEnvioAux, "</XMLRespuesta>", 1)+15);
		// When the opening tag is missing, nothing is parsed and AV11XMLRetorno stays empty.
		if ( (0==AV50PosIni) || (0==AV51PosFim) )
		{
		}
		else
		{
			AV52Tamanho = (int)(AV51PosFim-AV50PosIni);
			AV46XMLEnvioAux = StringUtil.Substring( AV46XMLEnvioAux, AV50PosIni, AV52Tamanho);
			AV38XMLReader.OpenFromString(AV46XMLEnvioAux);
			// Status, code and message are read from the reply; only status chooses the branch,
			// the code is parsed with Val, and the message becomes the log text on failure.
			AV53Aux = (short)(AV38XMLReader.ReadType(1, "status"));
			AV63Status = AV38XMLReader.Value;
			AV53Aux = (short)(AV38XMLReader.ReadType(1, "code"));
			AV60ErrorCode = (short)(NumberUtil.Val( AV38XMLReader.Value, "."));
			AV53Aux = (short)(AV38XMLReader.ReadType(1, "msg"));
			AV61ErrorMessage = AV38XMLReader.Value;
			AV38XMLReader.Close();
			if ( StringUtil.StrCmp(AV63Status, "OK") == 0 )
			{
				AV50PosIni = 0;
				AV51PosFim = 0;
				AV50PosIni = StringUtil.StringSearch( AV46XMLEnvioAux, "<XMLRespSoapWSS>", 1);
				// Same slicing as for XMLRespuesta, but the end offset adds the closing tag's
				// length computed with Len.
				AV51PosFim = (int)(StringUtil.StringSearch( AV46XMLEnvioAux, "</XMLRespSoapWSS>", 1)+StringUtil.Len( "</XMLRespSoapWSS>"));
				if ( (0==AV50PosIni) || (0==AV51PosFim) )
				{
					AV15ErrorDsc = "Error durante la construcción del SOAP con WS Security.";
					/* Execute user subroutine: 'SAVELOG' */
					S121 ();
					if ( returnInSub )
					{
						return;
					}
				}
				else
				{
					AV52Tamanho = (int)(AV51PosFim-AV50PosIni);
					AV46XMLEnvioAux = StringUtil.Substring( AV46XMLEnvioAux, AV50PosIni, AV52Tamanho);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46XMLEnvioAux)) )
					{
						AV38XMLReader.OpenFromString(AV46XMLEnvioAux);
						AV53Aux = (short)(AV38XMLReader.ReadType(1, "HeaderBinaryToken"));
						AV54BinarySecurityToken = AV38XMLReader.Value;
						AV53Aux = (short)(AV38XMLReader.ReadType(1, "HeaderSignature"));
						AV62Signature = AV38XMLReader.Value;
						AV53Aux = (short)(AV38XMLReader.ReadType(1, "SoapBody"));
						AV55Body = AV38XMLReader.Value;
						AV38XMLReader.Close();
						// The three pieces are spliced into a new envelope, with the token and
						// signature inside the Security header and the body after the header.
						AV46XMLEnvioAux = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:dgi=\"http://dgi.gub.uy\">";
						AV46XMLEnvioAux += "<soapenv:Header>";
						AV46XMLEnvioAux += "<wsse:Security xmlns:wsse=\"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd\">";
						AV46XMLEnvioAux += AV54BinarySecurityToken;
						AV46XMLEnvioAux += AV62Signature;
						AV46XMLEnvioAux += "</wsse:Security>";
						AV46XMLEnvioAux += "</soapenv:Header>";
						AV46XMLEnvioAux += AV55Body;
						AV46XMLEnvioAux += "</soapenv:Envelope>";
						AV11XMLRetorno = AV46XMLEnvioAux;
					}
					else
					{
						AV15ErrorDsc = "Error durante la construcción del SOAP con WS Security.";
						/* Execute user subroutine: 'SAVELOG' */
						S121 ();
						if ( returnInSub )
						{
							return;
						}
					}
				}
			}
			else
			{
				// A status other than OK logs the reply's message text.
				AV15ErrorDsc = AV61ErrorMessage;
				/* Execute user subroutine: 'SAVELOG' */
				S121 ();
				if ( returnInSub )
				{
					return;
				}
			}
		}
	}

	/// <summary>
	/// Builds an envelope whose Body carries the reference id so the signature can point at it,
	/// loads the certificate from the repository row given by the certificate's repository code,
	/// then signs through S141 and logs header errors.
	/// </summary>
	protected void S131( )
	{
		/* 'WSSECURITYHEADERPROCEDURE' Routine */
		if ( ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONSOBRE") == 0 ) || ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACCONSULTARESTADOENVIO") == 0 ) || ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_eFactura.EFACRECEPCIONREPORTE") == 0 ) )
		{
			// For these three operations the payload goes in a CDATA section, so its markup is not
			// parsed as part of the envelope.
			AV46XMLEnvioAux = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:dgi=\"http://dgi.gub.uy\"><soapenv:Body id=\""+AV74ReferenceId+"\"><dgi:"+AV32Tp_WS_eFactura+"><dgi:Datain><dgi:xmlData><![CDATA["+AV46XMLEnvioAux+"]]></dgi:xmlData></dgi:Datain></dgi:"+AV32Tp_WS_eFactura+"></soapenv:Body></soapenv:Envelope>";
		}
		else if ( StringUtil.StrCmp(AV32Tp_WS_eFactura, "WS_PersonaGetActEmpresarial.Execute") == 0 )
		{
			// This operation binds the dgi prefix to a different namespace than every other
			// operation.
			AV46XMLEnvioAux = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:dgi=\"DGI_Modernizacion_Consolidado\"><soapenv:Body id=\""+AV74ReferenceId+"\"><dgi:"+AV32Tp_WS_eFactura+">"+AV46XMLEnvioAux+"</dgi:"+AV32Tp_WS_eFactura+"></soapenv:Body></soapenv:Envelope>";
		}
		else
		{
			AV46XMLEnvioAux = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:dgi=\"http://dgi.gub.uy\"><soapenv:Body id=\""+AV74ReferenceId+"\"><dgi:"+AV32Tp_WS_eFactura+">"+AV46XMLEnvioAux+"</dgi:"+AV32Tp_WS_eFactura+"></soapenv:Body></soapenv:Envelope>";
		}
		AV92GXLvl259 = 0;
		/* Using cursor P001S5 */
		pr_default.execute(3, new Object[] {AV72CerRepCodigo});
		// At most one repository row is used; rows whose type is 1 supply the certificate as
		// stored base64, and other rows supply a file path converted with FileToBase64.
		while ( (pr_default.getStatus(3) != 101) )
		{
			A194RepTipo = P001S5_A194RepTipo[0];
			A193RepCodigo = P001S5_A193RepCodigo[0];
			A196RepNome = P001S5_A196RepNome[0];
			n196RepNome = P001S5_n196RepNome[0];
			A341RepExtArquivo = P001S5_A341RepExtArquivo[0];
			n341RepExtArquivo = P001S5_n341RepExtArquivo[0];
			A1536ReqArqTipo = P001S5_A1536ReqArqTipo[0];
			n1536ReqArqTipo = P001S5_n1536ReqArqTipo[0];
			A1535ReqArqBase64 = P001S5_A1535ReqArqBase64[0];
			n1535ReqArqBase64 = P001S5_n1535ReqArqBase64[0];
			A195RepArquivo = P001S5_A195RepArquivo[0];
			n195RepArquivo = P001S5_n195RepArquivo[0];
			AV92GXLvl259 = 1;
			if ( A1536ReqArqTipo == 1 )
			{
				AV88CerArquivoBase64 = A1535ReqArqBase64;
			}
			else
			{
				AV88CerArquivoBase64 = (string)((context.FileToBase64( A195RepArquivo)));
			}
			/* Exiting from a For First loop. */
			if (true) break;
		}
		pr_default.close(3);
		// A missing repository row is logged, and the routine then continues into S141.
		if ( AV92GXLvl259 == 0 )
		{
			AV15ErrorDsc = "Certificado no encontrado en el repositorio.";
			/* Execute user subroutine: 'SAVELOG' */
			S121 ();
			if ( returnInSub )
			{
				return;
			}
		}
		/* Execute user subroutine: 'PROCESSASOAPWSSECURITY' */
		S141 ();
		if ( returnInSub )
		{
			return;
		}
		// Logs only when the error code is neither 0 nor 100 and a description is present; the
		// code is formatted with Str to nine digits and trimmed.
		if ( ( AV48CAbecalhoWsSecurity.gxTpr_Errorcode != 0 ) && ( AV48CAbecalhoWsSecurity.gxTpr_Errorcode != 100 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV48CAbecalhoWsSecurity.gxTpr_Errordescription)) )
		{
			AV15ErrorDsc = "Falla en la generación del encabezado WS-Security: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV48CAbecalhoWsSecurity.gxTpr_Errorcode), 9, 0)) + " - " + AV48CAbecalhoWsSecurity.gxTpr_Errordescription;
			/* Execute user subroutine: 'SAVELOG' */
			S121 ();
			if ( returnInSub )
			{
				return;
			}
		}
	}

	/// <summary>
	/// Fills the WS-Security header object and returns its generated XML as the result.
	/// Referenceuri is "#" plus the reference id, so lot 42 gives "#lot42", which matches the Body
	/// id set in S131. It reads AV88CerArquivoBase64, AV40EmpSenhaCert and AV46XMLEnvioAux, so
	/// these must be set before it runs.
	/// </summary>
	protected void S141( )
	{
		/* 'PROCESSASOAPWSSECURITY' Routine */
		AV48CAbecalhoWsSecurity.gxTpr_Certificadobase64 = AV88CerArquivoBase64;
		AV48CAbecalhoWsSecurity.gxTpr_Senhacertificado = AV40EmpSenhaCert;
		AV48CAbecalhoWsSecurity.gxTpr_Usakeystore = "N";
		AV48CAbecalhoWsSecurity.gxTpr_Referenceuri = "#"+AV74ReferenceId;
		AV48CAbecalhoWsSecurity.gxTpr_Xml = AV46XMLEnvioAux;
		AV11XMLRetorno = AV48CAbecalhoWsSecurity.gerar();
	}

	/// <summary>
	/// Writes AV15ErrorDsc to the log through plog001 with the RUC, lot code and program name; each
	/// caller sets AV15ErrorDsc before calling.
	/// </summary>
	protected void S121( )
	{
		/* 'SAVELOG' Routine */
		new plog001(context, remoteHandle, jContext ).execute(  0,  AV76EmpRuc,  0,  0,  "",  AV39LotCodigo,  0,  1,  0,  AV15ErrorDsc,  AV93Pgmname,  1) ;
	}

	/// <summary>
	/// Returns the platform's output type constant for this procedure.
	/// </summary>
	public override int getOutputType( )
	{
		return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
	}

	#endregion

	#region Cleanup
	/// <summary>
	/// Commits the data stores under the program name, closes connections only for a standalone
	/// instance, and then exits.
	/// </summary>
	public override void cleanup( )
	{
		this.context.CommitDataStores("PCFE022");
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
		exitApplication();
	}

	protected void CloseOpenCursors()
	{
	}
	#endregion

	/// <summary>
	/// Resets the working fields and allocates one-element buffers that the data store provider
	/// fills for each fetched row; provider slots 0 to 3 line up with the cursor numbers used in
	/// executePrivate and S131, and slots 1 and 2 have no output buffers.
	/// </summary>
	public override void initialize( )
	{
		AV74ReferenceId = "";
		scmdbuf = "";
		A180CerAtivoInativo = "";
		A156EmpRuc = "";
		P001S2_A173CerSequencial = new long[1] ;
		P001S2_A180CerAtivoInativo = new string[] {""} ;
		P001S2_n180CerAtivoInativo = new bool[] {false} ;
		P001S2_A156EmpRuc = new string[] {""} ;
		P001S2_A175CerType = new short[1] ;
		P001S2_n175CerType = new bool[] {false} ;
		P001S2_A244CerRepCodigo = new long[1] ;
		P001S2_n244CerRepCodigo = new bool[] {false} ;
		P001S2_A181EmpSenhaCert = new string[] {""} ;
		P001S2_n181EmpSenhaCert = new bool[] {false} ;
		P001S2_A174CerID = new string[] {""} ;
		P001S2_n174CerID = new bool[] {false} ;
		P001S2_A985CerDiaNotLimite = new short[1] ;
		P001S2_n985CerDiaNotLimite = new bool[] {false} ;
		P001S2_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
		P001S2_n984CerFchVencimiento = new bool[] {false} ;
		A181EmpSenhaCert = "";
		A174CerID = "";
		A984CerFchVencimiento = DateTime.MinValue;
		// Default day limit, used until a certificate row overwrites it.
		AV78CerDiaNotLimite = 30;
		AV40EmpSenhaCert = "";
		AV57CerID = "";
		AV79CerFchVencimiento = DateTime.MinValue;
		AV61ErrorMessage = "";
		AV81SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
		AV82SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
		AV46XMLEnvioAux = "";
		AV15ErrorDsc = "";
		AV55Body = "";
		AV66XMLIDItem = "";
		GXt_char1 = "";
		// One XML reader is created here and reused for both reply fragments in S111, each opened
		// and closed in turn.
		AV38XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
		AV63Status = "";
		AV54BinarySecurityToken = "";
		AV62Signature = "";
		P001S5_A194RepTipo = new short[1] ;
		P001S5_A193RepCodigo = new long[1] ;
		P001S5_A196RepNome = new string[] {""} ;
		P001S5_n196RepNome = new bool[] {false} ;
		P001S5_A341RepExtArquivo = new string[] {""} ;
		P001S5_n341RepExtArquivo = new bool[] {false} ;
		P001S5_A1536ReqArqTipo = new short[1] ;
		P001S5_n1536ReqArqTipo = new bool[] {false} ;
		P001S5_A1535ReqArqBase64 = new string[] {""} ;
		P001S5_n1535ReqArqBase64 = new bool[] {false} ;
		P001S5_A195RepArquivo = new string[] {""} ;
		P001S5_n195RepArquivo = new bool[] {false} ;
		A196RepNome = "";
		A341RepExtArquivo = "";
		A1535ReqArqBase64 = "";
		A195RepArquivo = "";
		AV88CerArquivoBase64 = "";
		AV48CAbecalhoWsSecurity = new SdtCabecalhoWsSecurity(context);
		AV93Pgmname = "";
		pr_default = new DataStoreProvider(context, new pcfe022__default(),
			new Object[][] {
				new Object[] {
				P001S2_A173CerSequencial, P001S2_A180CerAtivoInativo, P001S2_n180CerAtivoInativo, P001S2_A156EmpRuc, P001S2_A175CerType, P001S2_n175CerType, P001S2_A244CerRepCodigo, P001S2_n244CerRepCodigo, P001S2_A181EmpSenhaCert, P001S2_n181EmpSenhaCert,
				P001S2_A174CerID, P001S2_n174CerID, P001S2_A985CerDiaNotLimite, P001S2_n985CerDiaNotLimite, P001S2_A984CerFchVencimiento, P001S2_n984CerFchVencimiento
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P001S5_A194RepTipo, P001S5_A193RepCodigo, P001S5_A196RepNome, P001S5_n196RepNome, P001S5_A341RepExtArquivo, P001S5_n341RepExtArquivo, P001S5_A1536ReqArqTipo, P001S5_n1536ReqArqTipo, P001S5_A1535ReqArqBase64, P001S5_n1535ReqArqBase64,
				P001S5_A195RepArquivo, P001S5_n195RepArquivo
				}
			}
		);
		AV93Pgmname = "PCFE022";
		/* GeneXus formulas. */
		AV93Pgmname = "PCFE022";
		context.Gx_err = 0;
	}

	/// <summary>
	/// Set to 1 when cursor 0 returns a certificate row.
	/// </summary>
	private short AV91GXLvl7 ;
	private short A175CerType ;
	private short A985CerDiaNotLimite ;
	private short OV78CerDiaNotLimite ;
	private short AV78CerDiaNotLimite ;
	private short AV80CerType ;
	private short AV60ErrorCode ;
	private short AV84NotCodigo ;
	private short AV53Aux ;
	/// <summary>
	/// Set to 1 when cursor 3 returns a repository row.
	/// </summary>
	private short AV92GXLvl259 ;
	private short A194RepTipo ;
	private short A1536ReqArqTipo ;
	private int AV50PosIni ;
	private int AV51PosFim ;
	private int AV52Tamanho ;
	private long AV39LotCodigo ;
	private long AV87pCerSequencial ;
	private long A173CerSequencial ;
	private long A244CerRepCodigo ;
	private long AV83CerSequencial ;
	private long AV72CerRepCodigo ;
	private long A193RepCodigo ;
	private string AV76EmpRuc ;
	private string scmdbuf ;
	private string A156EmpRuc ;
	private string GXt_char1 ;
	private string AV93Pgmname ;
	private DateTime A984CerFchVencimiento ;
	private DateTime AV79CerFchVencimiento ;
	private bool n180CerAtivoInativo ;
	private bool n175CerType ;
	private bool n244CerRepCodigo ;
	private bool n181EmpSenhaCert ;
	private bool n174CerID ;
	private bool n985CerDiaNotLimite ;
	private bool n984CerFchVencimiento ;
	/// <summary>
	/// Checked after each subroutine call; when it is true the caller stops, and executePrivate
	/// calls cleanup first.
	/// </summary>
	private bool returnInSub ;
	private bool n196RepNome ;
	private bool n341RepExtArquivo ;
	private bool n1536ReqArqTipo ;
	private bool n1535ReqArqBase64 ;
	private bool n195RepArquivo ;
	private string AV11XMLRetorno ;
	private string AV55Body ;
	private string AV66XMLIDItem ;
	private string AV54BinarySecurityToken ;
	private string AV62Signature ;
	private string A1535ReqArqBase64 ;
	private string AV88CerArquivoBase64 ;
	private string AV8XMLEnvio ;
	private string AV32Tp_WS_eFactura ;
	private string AV74ReferenceId ;
	private string A180CerAtivoInativo ;
	private string A181EmpSenhaCert ;
	private string A174CerID ;
	private string AV40EmpSenhaCert ;
	private string AV57CerID ;
	private string AV61ErrorMessage ;
	private string AV46XMLEnvioAux ;
	private string AV15ErrorDsc ;
	private string AV63Status ;
	private string A196RepNome ;
	private string A341RepExtArquivo ;
	private string A195RepArquivo ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	/// <summary>
	/// One-element buffers bound to cursor 0's columns; each n-prefixed array holds the null flag
	/// of its column.
	/// </summary>
	private long[] P001S2_A173CerSequencial ;
	private string[] P001S2_A180CerAtivoInativo ;
	private bool[] P001S2_n180CerAtivoInativo ;
	private string[] P001S2_A156EmpRuc ;
	private short[] P001S2_A175CerType ;
	private bool[] P001S2_n175CerType ;
	private long[] P001S2_A244CerRepCodigo ;
	private bool[] P001S2_n244CerRepCodigo ;
	private string[] P001S2_A181EmpSenhaCert ;
	private bool[] P001S2_n181EmpSenhaCert ;
	private string[] P001S2_A174CerID ;
	private bool[] P001S2_n174CerID ;
	private short[] P001S2_A985CerDiaNotLimite ;
	private bool[] P001S2_n985CerDiaNotLimite ;
	private DateTime[] P001S2_A984CerFchVencimiento ;
	private bool[] P001S2_n984CerFchVencimiento ;
	/// <summary>
	/// One-element buffers bound to cursor 3's columns, with null flags in the n-prefixed arrays.
	/// </summary>
	private short[] P001S5_A194RepTipo ;
	private long[] P001S5_A193RepCodigo ;
	private string[] P001S5_A196RepNome ;
	private bool[] P001S5_n196RepNome ;
	private string[] P001S5_A341RepExtArquivo ;
	private bool[] P001S5_n341RepExtArquivo ;
	private short[] P001S5_A1536ReqArqTipo ;
	private bool[] P001S5_n1536ReqArqTipo ;
	private string[] P001S5_A1535ReqArqBase64 ;
	private bool[] P001S5_n1535ReqArqBase64 ;
	private string[] P001S5_A195RepArquivo ;
	private bool[] P001S5_n195RepArquivo ;
	private string aP5_XMLRetorno ;
	private GeneXus.XML.GXXMLReader AV38XMLReader ;
	private SdtCabecalhoWsSecurity AV48CAbecalhoWsSecurity ;
	private SdtSDTCreaNotificacion AV81SDTCreaNotificacion ;
	private SdtSDTCreaNotificacion_Notificacion AV82SDTCreaNotificacion_Notificacion ;
}
}
