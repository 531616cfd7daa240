/*
 * Signs an XML document with the digital certificate stored for the company whose RUC comes from
 * the global variables filled by pnuc004. Cursor 0 reads the first certificate row for that RUC to
 * get the encrypted password and a repository code, and cursor 1 then loads the first base64
 * certificate file for that code. The password is decrypted with a key returned by pnuc005, and
 * the XML can first be stripped of line breaks and tabs. One of two signing components then
 * produces the signed text. Results come back as an error code (0 or 501), a description and the
 * signed XML.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public class pnuc714 : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns its context and binds the Default data store; IsMain
		/// true lets cleanup close its connections.
		/// </summary>
		public pnuc714( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context and its Default data store; IsMain false keeps the caller's
		/// connections open after cleanup.
		/// </summary>
		public pnuc714( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs start as 0 and empty strings; initialize also rebuilds the cursor buffers and
		/// signing objects before executePrivate runs.
		/// </summary>
		public void execute( string aP0_xml_para_assinar ,
		                     string aP1_TagQueDeveSerAssinada ,
		                     bool aP2_isLinearizarXML ,
		                     bool aP3_isAlgoritmoSHA256 ,
		                     bool aP4_isX509 ,
		                     out short aP5_ErrorCode ,
		                     out string aP6_ErrorDsc ,
		                     out string aP7_SignedXML )
		{
			this.AV12xml_para_assinar = aP0_xml_para_assinar;
			this.AV14TagQueDeveSerAssinada = aP1_TagQueDeveSerAssinada;
			this.AV23isLinearizarXML = aP2_isLinearizarXML;
			this.AV24isAlgoritmoSHA256 = aP3_isAlgoritmoSHA256;
			this.AV25isX509 = aP4_isX509;
			this.AV18ErrorCode = 0 ;
			this.AV19ErrorDsc = "" ;
			this.AV17SignedXML = "" ;
			initialize();
			executePrivate();
			aP5_ErrorCode=this.AV18ErrorCode;
			aP6_ErrorDsc=this.AV19ErrorDsc;
			aP7_SignedXML=this.AV17SignedXML;
		}

		/// <summary>
		/// Returns the signed XML as the result and passes the error code and description back
		/// through out parameters.
		/// </summary>
		public string executeUdp( string aP0_xml_para_assinar ,
		                          string aP1_TagQueDeveSerAssinada ,
		                          bool aP2_isLinearizarXML ,
		                          bool aP3_isAlgoritmoSHA256 ,
		                          bool aP4_isX509 ,
		                          out short aP5_ErrorCode ,
		                          out string aP6_ErrorDsc )
		{
			execute(aP0_xml_para_assinar, aP1_TagQueDeveSerAssinada, aP2_isLinearizarXML, aP3_isAlgoritmoSHA256, aP4_isX509, out aP5_ErrorCode, out aP6_ErrorDsc, out aP7_SignedXML );
			return AV17SignedXML ;
		}

		/// <summary>
		/// Runs a fresh instance with its own context on the thread pool, keeping the caller's
		/// culture, and returns without waiting for the signing to finish.
		/// </summary>
		public void executeSubmit( string aP0_xml_para_assinar ,
		                           string aP1_TagQueDeveSerAssinada ,
		                           bool aP2_isLinearizarXML ,
		                           bool aP3_isAlgoritmoSHA256 ,
		                           bool aP4_isX509 ,
		                           out short aP5_ErrorCode ,
		                           out string aP6_ErrorDsc ,
		                           out string aP7_SignedXML )
		{
			pnuc714 objpnuc714;
			objpnuc714 = new pnuc714();
			objpnuc714.AV12xml_para_assinar = aP0_xml_para_assinar;
			objpnuc714.AV14TagQueDeveSerAssinada = aP1_TagQueDeveSerAssinada;
			objpnuc714.AV23isLinearizarXML = aP2_isLinearizarXML;
			objpnuc714.AV24isAlgoritmoSHA256 = aP3_isAlgoritmoSHA256;
			objpnuc714.AV25isX509 = aP4_isX509;
			objpnuc714.AV18ErrorCode = 0 ;
			objpnuc714.AV19ErrorDsc = "" ;
			objpnuc714.AV17SignedXML = "" ;
			objpnuc714.context.SetSubmitInitialConfig(context);
			objpnuc714.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc714);
			aP5_ErrorCode=this.AV18ErrorCode;
			aP6_ErrorDsc=this.AV19ErrorDsc;
			aP7_SignedXML=this.AV17SignedXML;
		}

		/// <summary>
		/// Logs any failure of the queued run and rethrows it on the pool thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc714)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.84.0.0 -",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// pnuc004 called with 2 fills the globals object passed by ref; only its company RUC
			// is used here, as the filter for cursor 0.
			new pnuc004(context ).execute(  2, ref  AV26VariaveisGlobais) ;
			AV8EmpRuc = AV26VariaveisGlobais.gxTpr_Rucempresa;
			// When the flag is false, initialize leaves AV20algoritmo empty, which sends control
			// to the second signing branch below.
			if ( AV24isAlgoritmoSHA256 )
			{
				AV20algoritmo = "sha256";
			}
			AV10isEncontrouCertificado = false;
			/* Using cursor P012A2 */
			pr_default.execute(0, new Object[] {AV8EmpRuc});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A180CerAtivoInativo = P012A2_A180CerAtivoInativo[0];
				n180CerAtivoInativo = P012A2_n180CerAtivoInativo[0];
				A156EmpRuc = P012A2_A156EmpRuc[0];
				A181EmpSenhaCert = P012A2_A181EmpSenhaCert[0];
				n181EmpSenhaCert = P012A2_n181EmpSenhaCert[0];
				A244CerRepCodigo = P012A2_A244CerRepCodigo[0];
				n244CerRepCodigo = P012A2_n244CerRepCodigo[0];
				A173CerSequencial = P012A2_A173CerSequencial[0];
				AV10isEncontrouCertificado = true;
				AV15AuxEmpSenhaCert = A181EmpSenhaCert;
				AV9AuxRepCodigo = A244CerRepCodigo;
				/* Exiting from a for first loop. */
				break;
			}
			// Each cursor is closed before the next one is opened on the same provider.
			pr_default.close(0);
			/* Using cursor P012A3 */
			pr_default.execute(1, new Object[] {AV9AuxRepCodigo});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A193RepCodigo = P012A3_A193RepCodigo[0];
				A1535ReqArqBase64 = P012A3_A1535ReqArqBase64[0];
				n1535ReqArqBase64 = P012A3_n1535ReqArqBase64[0];
				A194RepTipo = P012A3_A194RepTipo[0];
				AV11ReqArqBase64 = A1535ReqArqBase64;
				/* Exiting from a for first loop. */
				break;
			}
			pr_default.close(1);
			// GXt_char1 is a scratch variable that receives the key from pnuc005, and Decrypt64
			// then uses that key to decrypt the stored certificate password.
			GXt_char1 = AV16EmpSenhaCert;
			new pnuc005(context ).execute( out  GXt_char1) ;
			AV16EmpSenhaCert = Decrypt64( AV15AuxEmpSenhaCert, GXt_char1) ;
			AV22XML = AV12xml_para_assinar;
			// Linearizing removes LF, CR and tab characters but keeps spaces, so a line break and
			// an indent tab between two tags disappear entirely.
			if ( AV23isLinearizarXML )
			{
				AV22XML = StringUtil.StringReplace( AV22XML, StringUtil.Chr( 10), "");
				AV22XML = StringUtil.StringReplace( AV22XML, StringUtil.Chr( 13), "");
				AV22XML = StringUtil.StringReplace( AV22XML, StringUtil.Chr( 9), "");
			}
			// SHA-256 path: sets an RSA-SHA256 signature method, inclusive canonical XML and a
			// SHA-256 digest. It then adds the enveloped-signature and exclusive canonicalization
			// transforms before signing the element named by AV14TagQueDeveSerAssinada.
			if ( StringUtil.StrCmp(AV20algoritmo, "sha256") == 0 )
			{
				GxSignature.gxTpr_Signaturemethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
				GxSignature.gxTpr_Canonicalizationmethod = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315";
				GxSignature.gxTpr_Digestmethod = "http://www.w3.org/2001/04/xmlenc#sha256";
				GxSignature.addtransform("http://www.w3.org/2000/09/xmldsig#enveloped-signature");
				GxSignature.addtransform("http://www.w3.org/2001/10/xml-exc-c14n#");
				AV17SignedXML = GxSignature.assinar1(AV22XML, AV11ReqArqBase64, AV16EmpSenhaCert, AV14TagQueDeveSerAssinada, false, "sha256") ;
				// Success needs both a zero error code and a blank description. Otherwise the code
				// becomes 501 and the description joins the component's code and text: Str pads
				// code 12 to nine places, Trim removes the padding, and text Bad password gives 12
				// - Bad password.
				if ( GxSignature.gxTpr_Errorcode == 0 && String.IsNullOrEmpty(StringUtil.RTrim( GxSignature.gxTpr_Errordescription)) )
				{
					AV18ErrorCode = 0;
					AV19ErrorDsc = "";
				}
				else
				{
					AV18ErrorCode = 501;
					AV19ErrorDsc = StringUtil.Trim( StringUtil.Str( (decimal)(GxSignature.gxTpr_Errorcode), 9, 0)) + " - " + GxSignature.gxTpr_Errordescription;
				}
			}
			else
			{
				// Other path: the second component receives the XML text, the certificate, the
				// element name and the decrypted password through properties, then signs them with
				// assinardocumento.
				AV21MigrateCertificacao.gxTpr_Nomexml = AV22XML;
				AV21MigrateCertificacao.gxTpr_Certificadobase64 = AV11ReqArqBase64;
				// The X.509 flag only chooses the signature type here, Both when set and
				// Serialized otherwise; the SHA-256 path ignores it.
				if ( AV25isX509 )
				{
					AV21MigrateCertificacao.gxTpr_Tpassinatura = "Both";
				}
				else
				{
					AV21MigrateCertificacao.gxTpr_Tpassinatura = "Serialized";
				}
				AV21MigrateCertificacao.gxTpr_Nodonome = AV14TagQueDeveSerAssinada;
				AV21MigrateCertificacao.gxTpr_Senhacertificado = AV16EmpSenhaCert;
				AV21MigrateCertificacao.gxTpr_Usakeystore = "N";
				AV21MigrateCertificacao.assinardocumento();
				// The signed output is taken only on success, so on failure AV17SignedXML stays
				// empty and the description carries the component's code and text.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21MigrateCertificacao.gxTpr_Errordescription)) && ( AV18ErrorCode != 501 ) )
				{
					AV17SignedXML = AV21MigrateCertificacao.gxTpr_Arquivosaida;
					AV18ErrorCode = 0;
					AV19ErrorDsc = "";
				}
				else
				{
					AV18ErrorCode = 501;
					AV19ErrorDsc = StringUtil.Trim( StringUtil.Str( (decimal)(AV21MigrateCertificacao.gxTpr_Errorcode), 9, 0)) + " - " + AV21MigrateCertificacao.gxTpr_Errordescription;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance owns its context, then ends the run through
		/// ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Each cursor column gets a one-element buffer array that the provider fills for each
		/// fetched row, and the n-prefixed arrays receive the null flags. The first group in the
		/// Object[][] serves cursor 0 and the second serves cursor 1, matching the indexes passed
		/// to pr_default.execute.
		/// </summary>
		public override void initialize( )
		{
			AV19ErrorDsc = "";
			AV17SignedXML = "";
			AV26VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV8EmpRuc = "";
			AV20algoritmo = "";
			scmdbuf = "";
			P012A2_A180CerAtivoInativo = new string[] {""} ;
			P012A2_n180CerAtivoInativo = new bool[] {false} ;
			P012A2_A156EmpRuc = new string[] {""} ;
			P012A2_A181EmpSenhaCert = new string[] {""} ;
			P012A2_n181EmpSenhaCert = new bool[] {false} ;
			P012A2_A244CerRepCodigo = new long[1] ;
			P012A2_n244CerRepCodigo = new bool[] {false} ;
			P012A2_A173CerSequencial = new long[1] ;
			A180CerAtivoInativo = "";
			A156EmpRuc = "";
			A181EmpSenhaCert = "";
			AV15AuxEmpSenhaCert = "";
			P012A3_A193RepCodigo = new long[1] ;
			P012A3_A1535ReqArqBase64 = new string[] {""} ;
			P012A3_n1535ReqArqBase64 = new bool[] {false} ;
			P012A3_A194RepTipo = new short[1] ;
			A1535ReqArqBase64 = "";
			AV11ReqArqBase64 = "";
			AV16EmpSenhaCert = "";
			GXt_char1 = "";
			AV22XML = "";
			GxSignature = new SdtGxSignature(context);
			AV21MigrateCertificacao = new SdtMigrateCertificacao(context);
			pr_default = new DataStoreProvider(context, new pnuc714__default(),
				new Object[][] {
				new Object[] {
				P012A2_A180CerAtivoInativo, P012A2_n180CerAtivoInativo, P012A2_A156EmpRuc, P012A2_A181EmpSenhaCert, P012A2_n181EmpSenhaCert, P012A2_A244CerRepCodigo, P012A2_n244CerRepCodigo, P012A2_A173CerSequencial
				}
				, new Object[] {
				P012A3_A193RepCodigo, P012A3_A1535ReqArqBase64, P012A3_n1535ReqArqBase64, P012A3_A194RepTipo
				}
				}
			);
			context.Gx_err = 0;
		}

		private short AV18ErrorCode ;
		/// <summary>
		/// A-prefixed fields hold the current row's column values, copied from the P012A2 and
		/// P012A3 buffers.
		/// </summary>
		private short A194RepTipo ;
		private long A244CerRepCodigo ;
		private long A173CerSequencial ;
		private long AV9AuxRepCodigo ;
		private long A193RepCodigo ;
		private string AV8EmpRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string GXt_char1 ;
		private bool AV23isLinearizarXML ;
		private bool AV24isAlgoritmoSHA256 ;
		private bool AV25isX509 ;
		private bool AV10isEncontrouCertificado ;
		private bool n180CerAtivoInativo ;
		private bool n181EmpSenhaCert ;
		private bool n244CerRepCodigo ;
		private bool n1535ReqArqBase64 ;
		private string AV12xml_para_assinar ;
		private string AV17SignedXML ;
		private string A1535ReqArqBase64 ;
		private string AV11ReqArqBase64 ;
		private string AV22XML ;
		private string AV14TagQueDeveSerAssinada ;
		private string AV19ErrorDsc ;
		private string AV20algoritmo ;
		private string A180CerAtivoInativo ;
		private string A181EmpSenhaCert ;
		private string AV15AuxEmpSenhaCert ;
		private string AV16EmpSenhaCert ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P012A2_A180CerAtivoInativo ;
		private bool[] P012A2_n180CerAtivoInativo ;
		private string[] P012A2_A156EmpRuc ;
		private string[] P012A2_A181EmpSenhaCert ;
		private bool[] P012A2_n181EmpSenhaCert ;
		private long[] P012A2_A244CerRepCodigo ;
		private bool[] P012A2_n244CerRepCodigo ;
		private long[] P012A2_A173CerSequencial ;
		private long[] P012A3_A193RepCodigo ;
		private string[] P012A3_A1535ReqArqBase64 ;
		private bool[] P012A3_n1535ReqArqBase64 ;
		private short[] P012A3_A194RepTipo ;
		private short aP5_ErrorCode ;
		private string aP6_ErrorDsc ;
		private string aP7_SignedXML ;
		private SdtGxSignature GxSignature ;
		private SdtMigrateCertificacao AV21MigrateCertificacao ;
		private SdtVariaveisGlobais AV26VariaveisGlobais ;
	}

}
