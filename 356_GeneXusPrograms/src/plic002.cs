/*
 * Requests licenses from a remote SOAP service and writes the returned licenses onto the company's
 * product records. The request's license items are encrypted field by field, the SOAP text built
 * by plic003 is posted to the URL given by plic001, and the reply's Retorno element is parsed into
 * the output object. Each returned license is decoded by plic008: an active one (status 3) updates
 * its product row through S131, and any other status updates one row per branch read from the web
 * session through S121. Failures set AV34ErrorCode and AV20LogErrDescricao and are logged by S111,
 * and cleanup commits and closes at the end of every path.
 */
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Procedure;
using System;
using System.Web;
using System.Threading;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.Data.NTier;
using GeneXus.Security;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Web.SessionState;
using System.Web.UI;
using System.Security;
using System.Security.Cryptography;
namespace GeneXus.Programs
{
	/// <summary>
	/// All working state lives in fields, so each entry point calls initialize before
	/// executePrivate; initialize creates the HTTP client, XML writer, session handle and cursor
	/// buffers that executePrivate and its subroutines use.
	/// </summary>
	public class plic002 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds and owns a new context, so IsMain is true and cleanup
		/// also closes that context's connections.
		/// </summary>
		public plic002( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false so cleanup commits but leaves the
		/// caller's connections open.
		/// </summary>
		public plic002( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Inputs are copied into fields, the outputs are reset (code 0, empty description), and
		/// the results are read back from the fields after executePrivate returns.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 SdtPRD004SolicitaLicenca aP1_Solicitacao ,
							 string aP2_EmpChaveParceiro ,
							 out SdtPRD004RetornoLicenca aP3_RetornoLicenca ,
							 out short aP4_ErrorCode ,
							 out string aP5_LogErrDescricao )
		{
			this.AV31EmpCodigo = aP0_EmpCodigo;
			this.AV15Solicitacao = aP1_Solicitacao;
			this.AV57EmpChaveParceiro = aP2_EmpChaveParceiro;
			this.AV17RetornoLicenca = new SdtPRD004RetornoLicenca(context) ;
			this.AV34ErrorCode = 0 ;
			this.AV20LogErrDescricao = "" ;
			initialize();
			executePrivate();
			aP3_RetornoLicenca=this.AV17RetornoLicenca;
			aP4_ErrorCode=this.AV34ErrorCode;
			aP5_LogErrDescricao=this.AV20LogErrDescricao;
		}

		/// <summary>
		/// Same run as execute, but the log description is returned as the result; the field itself
		/// is passed as the unused out target.
		/// </summary>
		public string executeUdp( long aP0_EmpCodigo ,
								  SdtPRD004SolicitaLicenca aP1_Solicitacao ,
								  string aP2_EmpChaveParceiro ,
								  out SdtPRD004RetornoLicenca aP3_RetornoLicenca ,
								  out short aP4_ErrorCode )
		{
			execute(aP0_EmpCodigo, aP1_Solicitacao, aP2_EmpChaveParceiro, out aP3_RetornoLicenca, out aP4_ErrorCode, out aP5_LogErrDescricao);
			return AV20LogErrDescricao ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread using a separate instance with its own context;
		/// the out values are read from this instance's fields when the work is queued, not from
		/// the queued run.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   SdtPRD004SolicitaLicenca aP1_Solicitacao ,
								   string aP2_EmpChaveParceiro ,
								   out SdtPRD004RetornoLicenca aP3_RetornoLicenca ,
								   out short aP4_ErrorCode ,
								   out string aP5_LogErrDescricao )
		{
			plic002 objplic002;
			objplic002 = new plic002();
			objplic002.AV31EmpCodigo = aP0_EmpCodigo;
			objplic002.AV15Solicitacao = aP1_Solicitacao;
			objplic002.AV57EmpChaveParceiro = aP2_EmpChaveParceiro;
			objplic002.AV17RetornoLicenca = new SdtPRD004RetornoLicenca(context) ;
			objplic002.AV34ErrorCode = 0 ;
			objplic002.AV20LogErrDescricao = "" ;
			objplic002.context.SetSubmitInitialConfig(context);
			objplic002.initialize();
			// The new instance is handed over as stateInfo, so executePrivateCatch runs
			// executePrivate on that copy rather than on this object.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objplic002);
			aP3_RetornoLicenca=this.AV17RetornoLicenca;
			aP4_ErrorCode=this.AV34ErrorCode;
			aP5_LogErrDescricao=this.AV20LogErrDescricao;
		}

		/// <summary>
		/// Any exception from the background run is written to the event log with a fixed label and
		/// then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((plic002)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for "+"Versão 1.56.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Encrypts the request, sends it, parses the reply and then applies each returned license;
		/// every exit goes through cleanup.
		/// </summary>
		void executePrivate( )
		{
			// 100 is the code that remains when no step fails; the final pcfe120 call runs only if
			// it is still 100.
			AV34ErrorCode = 100;
			AV67GXV1 = 1;
			// Collections are 1-based, so the index runs from 1 to Count inclusive.
			while ( AV67GXV1 <= AV15Solicitacao.gxTpr_License.gxTpr_Licenseitems.Count )
			{
				AV14LicenceItem = ((SdtPRD004SolicitaLicenca_LicenseItem)AV15Solicitacao.gxTpr_License.gxTpr_Licenseitems.Item(AV67GXV1));
				// Each field is trimmed and encrypted in place with the item's customer id as key,
				// which changes the caller's request object before plic003 serialises it.
				AV14LicenceItem.gxTpr_Customercnpj = Encrypt64( StringUtil.Trim( AV14LicenceItem.gxTpr_Customercnpj), AV14LicenceItem.gxTpr_Customerid);
				AV14LicenceItem.gxTpr_Customername = Encrypt64( StringUtil.Trim( AV14LicenceItem.gxTpr_Customername), AV14LicenceItem.gxTpr_Customerid);
				AV14LicenceItem.gxTpr_Licenseqtd = Encrypt64( StringUtil.Trim( AV14LicenceItem.gxTpr_Licenseqtd), AV14LicenceItem.gxTpr_Customerid);
				AV14LicenceItem.gxTpr_Licensetype = Encrypt64( StringUtil.Trim( AV14LicenceItem.gxTpr_Licensetype), AV14LicenceItem.gxTpr_Customerid);
				AV14LicenceItem.gxTpr_Licensekey = Encrypt64( StringUtil.Trim( AV14LicenceItem.gxTpr_Licensekey), AV14LicenceItem.gxTpr_Customerid);
				AV67GXV1 = (int)(AV67GXV1+1);
			}
			// plic001 returns the base URL for "Solicitacao" and prepares the client, which is
			// passed by ref so its settings carry into the POST.
			new GeneXus.Programs.plic001(context ).execute(  "Solicitacao", out  AV46BaseUrl, ref  AV38HttpClient) ;
			new GeneXus.Programs.plic003(context ).execute(  AV15Solicitacao, out  AV39SOAP) ;
			// The writer is bound to the client's request, so the raw SOAP text becomes the
			// request body; it is closed before the POST is sent.
			AV33XMLWriter.OpenRequest(AV38HttpClient);
			AV33XMLWriter.WriteRawText(AV39SOAP);
			AV33XMLWriter.Close();
			AV38HttpClient.Execute("POST", AV46BaseUrl);
			AV45Retorno = AV38HttpClient.ToString();
			// Parsing happens only when both the HTTP call and the SOAP layer report no error.
			if ( ( AV38HttpClient.ErrCode == 0 ) && ( context.GetSoapErr() == 0 ) )
			{
				// Positions are 1-based and held in short. Example: "<Retorno" at 5 and
				// "</Retorno>" at 50 give PosFim 60 and Tamanho 55, so characters 5 to 59 are
				// kept, closing tag included.
				AV42PosIni = (short)(StringUtil.StringSearch( AV45Retorno, "<Retorno", 1));
				AV43PosFim = (short)(StringUtil.StringSearch( AV45Retorno, "</Retorno>", 1)+StringUtil.Len( "</Retorno>"));
				if ( ( AV42PosIni != 0 ) && ( 0 != AV43PosFim ) )
				{
					AV44Tamanho = (short)(AV43PosFim-AV42PosIni);
					AV45Retorno = StringUtil.Substring( AV45Retorno, AV42PosIni, AV44Tamanho);
					// Every occurrence is renamed, both tags included, so the root matches the
					// "RetornoLicenca" element name that FromXml is given.
					AV45Retorno = StringUtil.StringReplace( AV45Retorno, "Retorno", "RetornoLicenca");
					AV17RetornoLicenca.FromXml(AV45Retorno, null, "RetornoLicenca", "MGT-SGN");
				}
				else
				{
					// Only the description is set here; the code stays 100.
					AV20LogErrDescricao = "Error en el tratamiento de la respuesta de la solicitud de licencia.";
				}
			}
			else
			{
				// On failure the SOAP error number and message are appended to the response text
				// before it goes into the description.
				if ( context.GetSoapErr() != 0 )
				{
					AV45Retorno = AV45Retorno + " Error SOAP: " + StringUtil.Str( (decimal)(context.GetSoapErr()), 10, 0) + " - " + context.GetSoapErrMsg();
				}
				// 800 marks a transport or SOAP failure.
				AV34ErrorCode = 800;
				AV20LogErrDescricao = "ERROR: [" + AV45Retorno + "] " + AV38HttpClient.ErrDescription;
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			// The SOAP error is read again, so a SOAP failure that went through the branch above
			// is also described and logged a second time here, with number and message only.
			AV18ErrSoap = context.GetSoapErr();
			AV19EreMsg = context.GetSoapErrMsg();
			if ( ! ( 0 == AV18ErrSoap ) )
			{
				AV34ErrorCode = 800;
				AV20LogErrDescricao = "ERROR: [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18ErrSoap), 6, 0)) + "] " + StringUtil.Trim( AV19EreMsg);
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			else
			{
				// A non-empty return message means the service refused the request: code 101, and
				// no license is applied.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17RetornoLicenca.gxTpr_Returnmessage)) )
				{
					AV34ErrorCode = 101;
					AV20LogErrDescricao = "ERROR: Producto: [ " + StringUtil.Str( (decimal)(AV17RetornoLicenca.gxTpr_Productid), 4, 0) + " ] - " + AV17RetornoLicenca.gxTpr_Returnmessage;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
				}
				else
				{
					AV68GXV2 = 1;
					while ( AV68GXV2 <= AV17RetornoLicenca.gxTpr_Licenseinfo.gxTpr_Licenseinfoitems.Count )
					{
						AV22LicencaInfo = ((SdtPRD004RetornoLicenca_LicenseInfoItem)AV17RetornoLicenca.gxTpr_Licenseinfo.gxTpr_Licenseinfoitems.Item(AV68GXV2));
						// The license id is used both as the key to decode the license and as the
						// value stored in the row's key column.
						AV25EmpChvCript = AV22LicencaInfo.gxTpr_Licenseid;
						GXt_SdtDadosLicenca1 = AV28Licenca;
						new GeneXus.Programs.plic008(context ).execute(  AV22LicencaInfo.gxTpr_Licenseinfo,  AV25EmpChvCript, out  GXt_SdtDadosLicenca1) ;
						AV28Licenca = GXt_SdtDadosLicenca1;
						// The decoded RUT is left-padded with zeros to 12 characters, e.g. "12345"
						// becomes "000000012345", before the company lookup in S131 uses it.
						AV28Licenca.gxTpr_Cnpj = StringUtil.PadL( StringUtil.Trim( AV28Licenca.gxTpr_Cnpj), 12, "0");
						AV30DadosRelevantes.gxTpr_Cnpj = AV28Licenca.gxTpr_Cnpj;
						// Status 3 is handled as an active license; any other status goes through
						// the per-branch path.
						if ( ! ( AV28Licenca.gxTpr_Statusid == 3 ) )
						{
							// Inactive: the last date is set 60 days back, the code becomes 102
							// and the license message is decrypted with the same key for the
							// description.
							AV30DadosRelevantes.gxTpr_Lastdate = DateTimeUtil.DAdd( DateTimeUtil.Today( context), -60);
							AV34ErrorCode = 102;
							AV51StringLicenseMessage = Decrypt64( AV22LicencaInfo.gxTpr_Licensemessage, AV25EmpChvCript);
							AV20LogErrDescricao = "ERROR: Producto: [ " + StringUtil.Str( (decimal)(AV17RetornoLicenca.gxTpr_Productid), 4, 0) + " ] - " + AV51StringLicenseMessage;
							// With both flags false, S131 keeps the stored environment and partner
							// key while it writes the license data.
							AV58isTrocarChaveParceiro = false;
							AV62isTrocarAmbienteLicenca = false;
							S121 ();
							if ( returnInSub )
							{
								this.cleanup();
								return;
							}
						}
						else
						{
							// Active: both flags are true, so S131 may switch the environment and
							// replace the partner key with the caller's one.
							AV30DadosRelevantes.gxTpr_Lastdate = DateTimeUtil.Today( context);
							AV58isTrocarChaveParceiro = true;
							AV62isTrocarAmbienteLicenca = true;
							AV30DadosRelevantes.gxTpr_Coddgisucursal = AV28Licenca.gxTpr_Coddgisucursal;
							AV30DadosRelevantes.gxTpr_Partnerid = AV17RetornoLicenca.gxTpr_Partnetid;
							AV30DadosRelevantes.gxTpr_Productid = AV28Licenca.gxTpr_Idproduto;
							AV30DadosRelevantes.gxTpr_Requestdate = DateTimeUtil.Today( context);
							AV30DadosRelevantes.gxTpr_Personname = AV15Solicitacao.gxTpr_Personname;
							AV30DadosRelevantes.gxTpr_Personemail = AV15Solicitacao.gxTpr_Personemail;
							S131 ();
							if ( returnInSub )
							{
								this.cleanup();
								return;
							}
						}
						AV68GXV2 = (int)(AV68GXV2+1);
					}
				}
			}
			// AV28Licenca holds the last license decoded in the loop; pcfe120 is called with the
			// list {50} only if that one is active and no step changed the code from 100.
			if ( ( AV28Licenca.gxTpr_Statusid == 3 ) && ( AV34ErrorCode == 100 ) )
			{
				AV52CollectionNotCodigo.Clear();
				AV52CollectionNotCodigo.Add(50, 0);
				AV53BrancoCFETipo = 0;
				AV54EmptyDate = DateTime.MinValue;
				new GeneXus.Programs.pcfe120(context ).execute(  "",  AV31EmpCodigo,  AV53BrancoCFETipo,  "",  0,  5,  0L,  AV52CollectionNotCodigo,  AV54EmptyDate) ;
			}
			this.cleanup();
		}

		/// <summary>
		/// Writes the current code and description to the log through plog004, tagged with the
		/// program name set in initialize.
		/// </summary>
		protected void S111( )
		{
			/* 'REGISTRA LOG' Routine */
			new GeneXus.Programs.plog004(context ).execute(  AV31EmpCodigo,  13,  AV34ErrorCode,  AV20LogErrDescricao,  AV69Pgmname,  1) ;
		}

		/// <summary>
		/// Reads the branch list stored as XML in the web session and runs S131 once per branch
		/// with that branch's DGI code.
		/// </summary>
		protected void S121( )
		{
			// If the session holds no list, the loop below has nothing to run and no row is
			// updated.
			AV60SDTWizardLicenciamiento.FromXml(AV61WebSession.Get("SDTWizardLicenciamiento.Sucursales"), null, "SDTWizardLicenciamiento", "");
			AV70GXV3 = 1;
			while ( AV70GXV3 <= AV60SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
			{
				AV59SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV60SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV70GXV3));
				AV30DadosRelevantes.gxTpr_Coddgisucursal = AV59SDTWizardLicenciamiento_Sucursales.gxTpr_Empcoddgisucursal;
				AV30DadosRelevantes.gxTpr_Partnerid = AV17RetornoLicenca.gxTpr_Partnetid;
				AV30DadosRelevantes.gxTpr_Productid = AV28Licenca.gxTpr_Idproduto;
				AV30DadosRelevantes.gxTpr_Requestdate = DateTimeUtil.Today( context);
				AV30DadosRelevantes.gxTpr_Personname = AV15Solicitacao.gxTpr_Personname;
				AV30DadosRelevantes.gxTpr_Personemail = AV15Solicitacao.gxTpr_Personemail;
				S131 ();
				// returnInSub is checked after each S131 so the loop stops as soon as a subroutine
				// asks for an early return.
				if (returnInSub) return;
				AV70GXV3 = (int)(AV70GXV3+1);
			}
		}

		/// <summary>
		/// Stores the decoded license, key and serialised relevant data on the company's product
		/// row.
		/// </summary>
		protected void S131( )
		{
			/* 'PREENCHE DADOS RELEVANTES' Routine */
			GXt_char2 = AV32ProDadRelevantes;
			// plic007 turns the relevant data into the string stored in the row's relevant-data
			// column.
			new GeneXus.Programs.plic007(context ).execute(  AV30DadosRelevantes, out  GXt_char2) ;
			AV32ProDadRelevantes = GXt_char2;
			GXt_dtime3 = AV56EmpDatSolLicenca;
			// pnuc140 supplies the request date to write when the stored one must be replaced.
			new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime3) ;
			AV56EmpDatSolLicenca = GXt_dtime3;
			// Company code 0 means the caller did not know the company, so it is looked up by RUT
			// and branch DGI code first.
			if ( 0L == AV31EmpCodigo )
			{
				AV71GXLvl158 = 0;
				/* Using cursor P00412 */
				pr_default.execute(0, new Object[] {AV28Licenca.gxTpr_Cnpj, AV30DadosRelevantes.gxTpr_Coddgisucursal});
				// Status 101 means no more rows; the break at the end of the body means only the
				// first matching company is used.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = P00412_A1EmpCodigo[0];
					A1687EmpSucCodDGI = P00412_A1687EmpSucCodDGI[0];
					A156EmpRuc = P00412_A156EmpRuc[0];
					A1691EmpSucSequencial = P00412_A1691EmpSucSequencial[0];
					A156EmpRuc = P00412_A156EmpRuc[0];
					AV71GXLvl158 = 1;
					AV72GXLvl163 = 0;
					/* Using cursor P00413 */
					pr_default.execute(1, new Object[] {A1EmpCodigo, AV28Licenca.gxTpr_Idproduto});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A169ProCodigo = P00413_A169ProCodigo[0];
						A451EmpAmbiente = P00413_A451EmpAmbiente[0];
						A172EmpLic = P00413_A172EmpLic[0];
						A170EmpChvCript = P00413_A170EmpChvCript[0];
						A171EmpDadRelevantes = P00413_A171EmpDadRelevantes[0];
						A1435EmpStatusLicenca = P00413_A1435EmpStatusLicenca[0];
						A1549EmpDatSolLicenca = P00413_A1549EmpDatSolLicenca[0];
						n1549EmpDatSolLicenca = P00413_n1549EmpDatSolLicenca[0];
						A508EmpChaveParceiro = P00413_A508EmpChaveParceiro[0];
						AV72GXLvl163 = 1;
						// The stored environment is kept before any change so the date rule below
						// can compare it with the license's environment.
						AV63oldEmpAmbiente = A451EmpAmbiente;
						A172EmpLic = AV22LicencaInfo.gxTpr_Licenseinfo;
						A170EmpChvCript = AV25EmpChvCript;
						A171EmpDadRelevantes = AV32ProDadRelevantes;
						// The environment is changed only for license values 1 to 3 and only when
						// the active path set the flag.
						if ( ( AV28Licenca.gxTpr_Ambiente == 1 ) || ( AV28Licenca.gxTpr_Ambiente == 2 ) || ( AV28Licenca.gxTpr_Ambiente == 3 ) )
						{
							if ( AV62isTrocarAmbienteLicenca )
							{
								A451EmpAmbiente = AV28Licenca.gxTpr_Ambiente;
							}
						}
						// The request date is replaced when the environment differs from the
						// license's one or the stored status is empty or null; otherwise the
						// stored date is kept and copied back into AV56EmpDatSolLicenca.
						if ( ( AV63oldEmpAmbiente != AV28Licenca.gxTpr_Ambiente ) || String.IsNullOrEmpty(StringUtil.RTrim( A1435EmpStatusLicenca)) || (P00413_n1435EmpStatusLicenca[0]) )
						{
							A1549EmpDatSolLicenca = AV56EmpDatSolLicenca;
							n1549EmpDatSolLicenca = false;
						}
						else
						{
							AV56EmpDatSolLicenca = A1549EmpDatSolLicenca;
						}
						AV55StatusLicenca = AV28Licenca.gxTpr_Statusid;
						GXt_char2 = A1435EmpStatusLicenca;
						// plic018 computes the new status text from company, license status,
						// last-query date and environment; the date passed is DateTime.MinValue,
						// the value set in initialize.
						new GeneXus.Programs.plic018(context ).execute(  A1EmpCodigo,  AV55StatusLicenca,  AV64dataUltimaConsultaLicenca,  A451EmpAmbiente, out  GXt_char2) ;
						A1435EmpStatusLicenca = GXt_char2;
						if ( AV58isTrocarChaveParceiro )
						{
							A508EmpChaveParceiro = AV57EmpChaveParceiro;
						}
						/* Using cursor P00414 */
						pr_default.execute(2, new Object[] {A451EmpAmbiente, A172EmpLic, A170EmpChvCript, A171EmpDadRelevantes, A1435EmpStatusLicenca, n1549EmpDatSolLicenca, A1549EmpDatSolLicenca, A508EmpChaveParceiro, A1EmpCodigo, A169ProCodigo});
						pr_default.close(2);
						// Marks the products table as changed for the smart cache after the write.
						dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
						break;
					}
					pr_default.close(1);
					// A company without a row for this product gets code 402 and is logged.
					if ( AV72GXLvl163 == 0 )
					{
						AV34ErrorCode = 402;
						AV20LogErrDescricao = "¡No fue encontrado registro de licencia en el banco de datos!";
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							returnInSub = true;
							return;
						}
					}
					break;
				}
				pr_default.close(0);
				// No company for the RUT and branch gets code 901, with both values in the
				// description.
				if ( AV71GXLvl158 == 0 )
				{
					AV34ErrorCode = 901;
					AV20LogErrDescricao = "¡ERROR! Empresa no encontrada. RUT [" + AV28Licenca.gxTpr_Cnpj + "] e CodDGISucursal [" + StringUtil.Str( (decimal)(AV30DadosRelevantes.gxTpr_Coddgisucursal), 4, 0) + "]";
					S111 ();
					if (returnInSub) return;
				}
			}
			else
			{
				/* Using cursor P00415 */
				pr_default.execute(3, new Object[] {AV31EmpCodigo, AV28Licenca.gxTpr_Idproduto});
				// With a known company code the row is read directly; if none exists, nothing is
				// updated and no error is set.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A169ProCodigo = P00415_A169ProCodigo[0];
					A1EmpCodigo = P00415_A1EmpCodigo[0];
					A451EmpAmbiente = P00415_A451EmpAmbiente[0];
					A172EmpLic = P00415_A172EmpLic[0];
					A170EmpChvCript = P00415_A170EmpChvCript[0];
					A171EmpDadRelevantes = P00415_A171EmpDadRelevantes[0];
					A1435EmpStatusLicenca = P00415_A1435EmpStatusLicenca[0];
					A1549EmpDatSolLicenca = P00415_A1549EmpDatSolLicenca[0];
					n1549EmpDatSolLicenca = P00415_n1549EmpDatSolLicenca[0];
					A508EmpChaveParceiro = P00415_A508EmpChaveParceiro[0];
					AV63oldEmpAmbiente = A451EmpAmbiente;
					A172EmpLic = AV22LicencaInfo.gxTpr_Licenseinfo;
					A170EmpChvCript = AV25EmpChvCript;
					A171EmpDadRelevantes = AV32ProDadRelevantes;
					if ( ( AV28Licenca.gxTpr_Ambiente == 1 ) || ( AV28Licenca.gxTpr_Ambiente == 2 ) || ( AV28Licenca.gxTpr_Ambiente == 3 ) )
					{
						if ( AV62isTrocarAmbienteLicenca )
						{
							A451EmpAmbiente = AV28Licenca.gxTpr_Ambiente;
						}
					}
					if ( ( AV63oldEmpAmbiente != AV28Licenca.gxTpr_Ambiente ) || String.IsNullOrEmpty(StringUtil.RTrim( A1435EmpStatusLicenca)) || (P00415_n1435EmpStatusLicenca[0]) )
					{
						A1549EmpDatSolLicenca = AV56EmpDatSolLicenca;
						n1549EmpDatSolLicenca = false;
					}
					else
					{
						AV56EmpDatSolLicenca = A1549EmpDatSolLicenca;
					}
					AV55StatusLicenca = AV28Licenca.gxTpr_Statusid;
					GXt_char2 = A1435EmpStatusLicenca;
					new GeneXus.Programs.plic018(context ).execute(  A1EmpCodigo,  AV55StatusLicenca,  AV64dataUltimaConsultaLicenca,  A451EmpAmbiente, out  GXt_char2) ;
					A1435EmpStatusLicenca = GXt_char2;
					if ( AV58isTrocarChaveParceiro )
					{
						A508EmpChaveParceiro = AV57EmpChaveParceiro;
					}
					/* Using cursor P00416 */
					pr_default.execute(4, new Object[] {A451EmpAmbiente, A172EmpLic, A170EmpChvCript, A171EmpDadRelevantes, A1435EmpStatusLicenca, n1549EmpDatSolLicenca, A1549EmpDatSolLicenca, A508EmpChaveParceiro, A1EmpCodigo, A169ProCodigo});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
					break;
				}
				pr_default.close(3);
			}
		}

		/// <summary>
		/// Commits the default store under this program's name, then closes connections only for a
		/// context this instance owns.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("plic002",pr_default);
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

		/// <summary>
		/// Creates every working object and sets empty defaults, so a run never reads a field left
		/// null.
		/// </summary>
		public override void initialize( )
		{
			AV14LicenceItem = new SdtPRD004SolicitaLicenca_LicenseItem(context);
			AV46BaseUrl = "";
			AV38HttpClient = new GxHttpClient( context);
			AV39SOAP = "";
			AV33XMLWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
			AV45Retorno = "";
			AV19EreMsg = "";
			AV22LicencaInfo = new SdtPRD004RetornoLicenca_LicenseInfoItem(context);
			AV25EmpChvCript = "";
			AV28Licenca = new SdtDadosLicenca(context);
			GXt_SdtDadosLicenca1 = new SdtDadosLicenca(context);
			AV30DadosRelevantes = new SdtDadosRelevantes(context);
			AV51StringLicenseMessage = "";
			AV52CollectionNotCodigo = new GxSimpleCollection<short>();
			AV54EmptyDate = DateTime.MinValue;
			AV69Pgmname = "";
			AV60SDTWizardLicenciamiento = new SdtSDTWizardLicenciamiento(context);
			AV61WebSession = context.GetSession();
			AV59SDTWizardLicenciamiento_Sucursales = new SdtSDTWizardLicenciamiento_SucursalesItem(context);
			AV32ProDadRelevantes = "";
			AV56EmpDatSolLicenca = (DateTime)(DateTime.MinValue);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P00412_A1EmpCodigo = new long[1] ;
			P00412_A1687EmpSucCodDGI = new short[1] ;
			P00412_A156EmpRuc = new string[] {""} ;
			P00412_A1691EmpSucSequencial = new long[1] ;
			A156EmpRuc = "";
			P00413_A1EmpCodigo = new long[1] ;
			P00413_A169ProCodigo = new long[1] ;
			P00413_A451EmpAmbiente = new short[1] ;
			P00413_A172EmpLic = new string[] {""} ;
			P00413_A170EmpChvCript = new string[] {""} ;
			P00413_A171EmpDadRelevantes = new string[] {""} ;
			P00413_A1435EmpStatusLicenca = new string[] {""} ;
			P00413_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
			P00413_n1549EmpDatSolLicenca = new bool[] {false} ;
			P00413_A508EmpChaveParceiro = new string[] {""} ;
			A172EmpLic = "";
			A170EmpChvCript = "";
			A171EmpDadRelevantes = "";
			A1435EmpStatusLicenca = "";
			A1549EmpDatSolLicenca = (DateTime)(DateTime.MinValue);
			A508EmpChaveParceiro = "";
			P00413_n1435EmpStatusLicenca = new bool[] {false} ;
			AV64dataUltimaConsultaLicenca = (DateTime)(DateTime.MinValue);
			P00415_A169ProCodigo = new long[1] ;
			P00415_A1EmpCodigo = new long[1] ;
			P00415_A451EmpAmbiente = new short[1] ;
			P00415_A172EmpLic = new string[] {""} ;
			P00415_A170EmpChvCript = new string[] {""} ;
			P00415_A171EmpDadRelevantes = new string[] {""} ;
			P00415_A1435EmpStatusLicenca = new string[] {""} ;
			P00415_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
			P00415_n1549EmpDatSolLicenca = new bool[] {false} ;
			P00415_A508EmpChaveParceiro = new string[] {""} ;
			P00415_n1435EmpStatusLicenca = new bool[] {false} ;
			GXt_char2 = "";
			// Each inner array lists the one-element buffers filled by one cursor, in cursor index
			// order 0 to 4; cursors 2 and 4 only write, so their lists are empty, and the loops
			// read each buffer at index 0.
			pr_default = new DataStoreProvider(context, new plic002__default(),
				new Object[][] {
					new Object[] {
					P00412_A1EmpCodigo, P00412_A1687EmpSucCodDGI, P00412_A156EmpRuc, P00412_A1691EmpSucSequencial
					}
					, new Object[] {
					P00413_A1EmpCodigo, P00413_A169ProCodigo, P00413_A451EmpAmbiente, P00413_A172EmpLic, P00413_A170EmpChvCript, P00413_A171EmpDadRelevantes, P00413_A1435EmpStatusLicenca, P00413_A1549EmpDatSolLicenca, P00413_n1549EmpDatSolLicenca, P00413_A508EmpChaveParceiro
					}
					, new Object[] {
					}
					, new Object[] {
					P00415_A169ProCodigo, P00415_A1EmpCodigo, P00415_A451EmpAmbiente, P00415_A172EmpLic, P00415_A170EmpChvCript, P00415_A171EmpDadRelevantes, P00415_A1435EmpStatusLicenca, P00415_A1549EmpDatSolLicenca, P00415_n1549EmpDatSolLicenca, P00415_A508EmpChaveParceiro
					}
					, new Object[] {
					}
				}
			);
			// The program name is written to the log by S111.
			AV69Pgmname = "PLIC002";
			/* GeneXus formulas. */
			AV69Pgmname = "PLIC002";
			// Clears the context error before the run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Result code: 100 no error, 101 refused, 102 license not active, 402 no product row, 800
		/// HTTP or SOAP failure, 901 company not found.
		/// </summary>
		private short AV34ErrorCode ;
		private short AV42PosIni ;
		private short AV43PosFim ;
		private short AV44Tamanho ;
		private short AV53BrancoCFETipo ;
		private short AV71GXLvl158 ;
		private short A1687EmpSucCodDGI ;
		private short AV72GXLvl163 ;
		private short A451EmpAmbiente ;
		private short AV63oldEmpAmbiente ;
		private short AV55StatusLicenca ;
		private int AV67GXV1 ;
		private int AV18ErrSoap ;
		private int AV68GXV2 ;
		private int AV70GXV3 ;
		private long AV31EmpCodigo ;
		private long A1EmpCodigo ;
		private long A1691EmpSucSequencial ;
		private long A169ProCodigo ;
		private string AV25EmpChvCript ;
		private string AV69Pgmname ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string A170EmpChvCript ;
		private string GXt_char2 ;
		private DateTime AV56EmpDatSolLicenca ;
		private DateTime GXt_dtime3 ;
		private DateTime A1549EmpDatSolLicenca ;
		private DateTime AV64dataUltimaConsultaLicenca ;
		private DateTime AV54EmptyDate ;
		/// <summary>
		/// Checked after each subroutine call so that it can end the run early through cleanup.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Set per returned license before S131: true only for an active license, allowing the
		/// partner key replacement.
		/// </summary>
		private bool AV58isTrocarChaveParceiro ;
		/// <summary>
		/// Set together with the partner-key flag; it allows the environment change in S131.
		/// </summary>
		private bool AV62isTrocarAmbienteLicenca ;
		private bool n1549EmpDatSolLicenca ;
		private string AV39SOAP ;
		private string AV45Retorno ;
		private string AV57EmpChaveParceiro ;
		private string AV20LogErrDescricao ;
		private string AV46BaseUrl ;
		private string AV19EreMsg ;
		private string AV51StringLicenseMessage ;
		private string AV32ProDadRelevantes ;
		private string A172EmpLic ;
		private string A171EmpDadRelevantes ;
		private string A1435EmpStatusLicenca ;
		private string A508EmpChaveParceiro ;
		private IGxSession AV61WebSession ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00412_A1EmpCodigo ;
		private short[] P00412_A1687EmpSucCodDGI ;
		private string[] P00412_A156EmpRuc ;
		private long[] P00412_A1691EmpSucSequencial ;
		private long[] P00413_A1EmpCodigo ;
		private long[] P00413_A169ProCodigo ;
		private short[] P00413_A451EmpAmbiente ;
		private string[] P00413_A172EmpLic ;
		private string[] P00413_A170EmpChvCript ;
		private string[] P00413_A171EmpDadRelevantes ;
		private string[] P00413_A1435EmpStatusLicenca ;
		private DateTime[] P00413_A1549EmpDatSolLicenca ;
		private bool[] P00413_n1549EmpDatSolLicenca ;
		private string[] P00413_A508EmpChaveParceiro ;
		private bool[] P00413_n1435EmpStatusLicenca ;
		private long[] P00415_A169ProCodigo ;
		private long[] P00415_A1EmpCodigo ;
		private short[] P00415_A451EmpAmbiente ;
		private string[] P00415_A172EmpLic ;
		private string[] P00415_A170EmpChvCript ;
		private string[] P00415_A171EmpDadRelevantes ;
		private string[] P00415_A1435EmpStatusLicenca ;
		private DateTime[] P00415_A1549EmpDatSolLicenca ;
		private bool[] P00415_n1549EmpDatSolLicenca ;
		private string[] P00415_A508EmpChaveParceiro ;
		private bool[] P00415_n1435EmpStatusLicenca ;
		private SdtPRD004RetornoLicenca aP3_RetornoLicenca ;
		private short aP4_ErrorCode ;
		private string aP5_LogErrDescricao ;
		private GeneXus.XML.GXXMLWriter AV33XMLWriter ;
		private GxHttpClient AV38HttpClient ;
		private SdtDadosRelevantes AV30DadosRelevantes ;
		private SdtDadosLicenca AV28Licenca ;
		private SdtDadosLicenca GXt_SdtDadosLicenca1 ;
		private GxSimpleCollection<short> AV52CollectionNotCodigo ;
		private SdtPRD004RetornoLicenca_LicenseInfoItem AV22LicencaInfo ;
		private SdtPRD004SolicitaLicenca_LicenseItem AV14LicenceItem ;
		private SdtPRD004RetornoLicenca AV17RetornoLicenca ;
		private SdtSDTWizardLicenciamiento AV60SDTWizardLicenciamiento ;
		private SdtSDTWizardLicenciamiento_SucursalesItem AV59SDTWizardLicenciamiento_Sucursales ;
		private SdtPRD004SolicitaLicenca AV15Solicitacao ;
	}

}
