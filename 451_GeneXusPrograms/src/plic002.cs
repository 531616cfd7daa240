/*
 * Requests licenses from a remote SOAP service for one company and saves the returned license data
 * in the local database. The caller's request items have their customer and license fields
 * encrypted in place, plic001 supplies the endpoint and configures the HTTP client, and plic003
 * turns the request into a SOAP envelope that is posted. The reply's Retorno element is cut out
 * and loaded into the result object. Each returned license item is turned into license data by
 * plic008 and written onto a company-product row, found by the given company code or, when that
 * code is zero, by tax id and branch code. Failures set ErrorCode and a description and are logged
 * through S111; initialize must run before executePrivate because it builds the client, writer and
 * cursor buffers the run uses.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object whose fields hold all state for one run, so an instance should serve one
	/// call at a time.
	/// </summary>
	public class plic002 : GXProcedure {
		/// <summary>
		/// Standalone entry: creates and owns its own context and data stores, so IsMain is true
		/// and cleanup will close the connections.
		/// </summary>
		public plic002() {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}
		/// <summary>
		/// Nested entry: shares the caller's context and data store, and IsMain false leaves the
		/// caller's connections open after cleanup.
		/// </summary>
		public plic002(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void release( ) {
		}
		/// <summary>
		/// Synchronous call: seeds the fields, runs the whole exchange, then copies the result
		/// object, error code and description to the out parameters. ErrorCode comes back 100 when
		/// nothing failed.
		/// </summary>
		public void execute(long aP0_EmpCodigo ,
				SdtPRD004SolicitaLicenca aP1_Solicitacao ,
				out SdtPRD004RetornoLicenca aP2_RetornoLicenca ,
				out short aP3_ErrorCode ,
				out string aP4_LogErrDescricao )  {
			this.AV31EmpCodigo = aP0_EmpCodigo;
			this.AV15Solicitacao = aP1_Solicitacao;
			this.AV17RetornoLicenca = new SdtPRD004RetornoLicenca(context) ;
			this.AV34ErrorCode = 0 ;
			this.AV20LogErrDescricao = "" ;
			initialize();
			executePrivate();
			aP2_RetornoLicenca=this.AV17RetornoLicenca;
			aP3_ErrorCode=this.AV34ErrorCode;
			aP4_LogErrDescricao=this.AV20LogErrDescricao;
		}
		/// <summary>
		/// Same run as execute, but the error description is the return value instead of an out
		/// parameter.
		/// </summary>
		public string executeUdp(long aP0_EmpCodigo ,
								SdtPRD004SolicitaLicenca aP1_Solicitacao ,
								out SdtPRD004RetornoLicenca aP2_RetornoLicenca ,
								out short aP3_ErrorCode )
		{
			this.AV31EmpCodigo = aP0_EmpCodigo;
			this.AV15Solicitacao = aP1_Solicitacao;
			this.AV17RetornoLicenca = new SdtPRD004RetornoLicenca(context) ;
			this.AV34ErrorCode = 0 ;
			this.AV20LogErrDescricao = "" ;
			initialize();
			executePrivate();
			aP2_RetornoLicenca=this.AV17RetornoLicenca;
			aP3_ErrorCode=this.AV34ErrorCode;
			aP4_LogErrDescricao=this.AV20LogErrDescricao;
			return AV20LogErrDescricao ;
		}

		/// <summary>
		/// Runs the procedure on a thread-pool thread with a fresh standalone instance, whose
		/// context takes its initial configuration from this one. The method returns without
		/// waiting for that run to finish.
		/// </summary>
		public void executeSubmit(long aP0_EmpCodigo ,
								 SdtPRD004SolicitaLicenca aP1_Solicitacao ,
								 out SdtPRD004RetornoLicenca aP2_RetornoLicenca ,
								 out short aP3_ErrorCode ,
								 out string aP4_LogErrDescricao )
		{
			plic002 objplic002;
			objplic002 = new plic002();
			objplic002.AV31EmpCodigo = aP0_EmpCodigo;
			objplic002.AV15Solicitacao = aP1_Solicitacao;
			objplic002.AV17RetornoLicenca = new SdtPRD004RetornoLicenca(context) ;
			objplic002.AV34ErrorCode = 0 ;
			objplic002.AV20LogErrDescricao = "" ;
			objplic002.context.SetSubmitInitialConfig(context);
			objplic002.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objplic002);
			aP2_RetornoLicenca=this.AV17RetornoLicenca;
			aP3_ErrorCode=this.AV34ErrorCode;
			aP4_LogErrDescricao=this.AV20LogErrDescricao;
		}

		/// <summary>
		/// Thread-pool callback: writes any exception from the background run to the event log and
		/// then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((plic002)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Error codes set here are 800 for HTTP or SOAP failure, 101 for a message returned by the
		/// service, 102 for a license whose status is not 3, 402 for a missing license row and 901
		/// for a missing company.
		/// </summary>
		private void executePrivate( )
		{
			// Starts at 100; every later failure overwrites it, and the final block uses 100 to
			// detect that nothing failed.
			AV34ErrorCode = 100;
			AV59GXV1 = 1;
			// Encrypts the fields of every request item before the SOAP text is built. The items
			// belong to the caller's request object, so the caller sees the encrypted values after
			// the call.
			while ( AV59GXV1 <= AV15Solicitacao.gxTpr_License.gxTpr_Licenseitems.Count )
			{
				AV14LicenceItem = (SdtPRD004SolicitaLicenca_LicenseItem)((SdtPRD004SolicitaLicenca_LicenseItem)AV15Solicitacao.gxTpr_License.gxTpr_Licenseitems.Item(AV59GXV1));
				// Each field is trimmed and then encrypted with the item's own customer id as the
				// key.
				AV14LicenceItem.gxTpr_Customercnpj = Crypto.Encrypt64( StringUtil.Trim( AV14LicenceItem.gxTpr_Customercnpj), AV14LicenceItem.gxTpr_Customerid);
				AV14LicenceItem.gxTpr_Customername = Crypto.Encrypt64( StringUtil.Trim( AV14LicenceItem.gxTpr_Customername), AV14LicenceItem.gxTpr_Customerid);
				AV14LicenceItem.gxTpr_Licenseqtd = Crypto.Encrypt64( StringUtil.Trim( AV14LicenceItem.gxTpr_Licenseqtd), AV14LicenceItem.gxTpr_Customerid);
				AV14LicenceItem.gxTpr_Licensetype = Crypto.Encrypt64( StringUtil.Trim( AV14LicenceItem.gxTpr_Licensetype), AV14LicenceItem.gxTpr_Customerid);
				AV14LicenceItem.gxTpr_Licensekey = Crypto.Encrypt64( StringUtil.Trim( AV14LicenceItem.gxTpr_Licensekey), AV14LicenceItem.gxTpr_Customerid);
				AV59GXV1 = (int)(AV59GXV1+1);
			}
			// Fills the base URL and prepares the shared HTTP client for the request.
			new plic001(context ).execute(  "Solicitacao", out  AV46BaseUrl, ref  AV38HttpClient) ;
			// Must come after the encryption loop so the envelope carries the encrypted fields.
			new plic003(context ).execute(  AV15Solicitacao, out  AV39SOAP) ;
			// Ties the XML writer to the client's request body. The raw SOAP text is written and
			// the writer closed before the POST is sent.
			AV33XMLWriter.OpenRequest((IGxHttpClient)(AV38HttpClient));
			AV33XMLWriter.WriteRawText(AV39SOAP);
			AV33XMLWriter.Close();
			AV38HttpClient.Execute("POST", AV46BaseUrl);
			AV45Retorno = ((GxHttpClient)(AV38HttpClient)).ToString();
			// Only a response with no HTTP error and no SOAP error is parsed.
			if ( (AV38HttpClient.ErrCode==0) && (context.GetSoapErr()==0) )
			{
				// Locates the Retorno element. Example: opening tag found at 10 and closing tag at
				// 50 gives end 50+10=60 and length 50, so the substring from 10 spans through the
				// end of the closing tag.
				AV42PosIni = (short)(StringUtil.StringSearch( AV45Retorno, "<Retorno", 1));
				AV43PosFim = (short)(StringUtil.StringSearch( AV45Retorno, "</Retorno>", 1)+StringUtil.Len( "</Retorno>"));
				if ( ( AV42PosIni != 0 ) && ( 0 != AV43PosFim ) )
				{
					AV44Tamanho = (short)(AV43PosFim-AV42PosIni);
					AV45Retorno = StringUtil.Substring( AV45Retorno, AV42PosIni, AV44Tamanho);
					// Renames every occurrence of the text, including the opening and closing
					// tags, so the fragment matches the element name the result object reads in
					// FromXml.
					AV45Retorno = StringUtil.StringReplace( AV45Retorno, "Retorno", "RetornoLicenca");
					AV17RetornoLicenca.FromXml(AV45Retorno, "");
				}
				else
				{
					AV20LogErrDescricao = "Error en el tratamiento de la respuesta de la solicitud de licencia.";
				}
			}
			else
			{
				// On failure the SOAP error number and message are appended to the raw response
				// text before it goes into the description.
				if ( context.GetSoapErr() != 0 )
				{
					AV45Retorno = AV45Retorno + " Error SOAP: " + StringUtil.Str( (decimal)(context.GetSoapErr()), 10, 0) + " - " + context.GetSoapErrMsg();
				}
				AV34ErrorCode = 800;
				AV20LogErrDescricao = "ERROR: [" + AV45Retorno + "] " + AV38HttpClient.ErrDescription;
				/* Execute user subroutine: 'LOGERRO' */
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			// The SOAP error is read again here, so a SOAP failure reaches the 800 branch even
			// after the HTTP branch above has logged.
			AV18ErrSoap = context.GetSoapErr();
			AV19EreMsg = context.GetSoapErrMsg();
			if ( ! ( 0 == AV18ErrSoap ) )
			{
				AV34ErrorCode = 800;
				AV20LogErrDescricao = "ERROR: [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18ErrSoap), 6, 0)) + "] " + StringUtil.Trim( AV19EreMsg);
				/* Execute user subroutine: 'LOGERRO' */
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			else
			{
				// A non-empty return message means the service refused the request; no license
				// item is stored in that case.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17RetornoLicenca.gxTpr_Returnmessage)) )
				{
					AV34ErrorCode = 101;
					AV20LogErrDescricao = "ERROR: Producto: [ " + StringUtil.Str( (decimal)(AV17RetornoLicenca.gxTpr_Productid), 4, 0) + " ] - " + AV17RetornoLicenca.gxTpr_Returnmessage;
					/* Execute user subroutine: 'LOGERRO' */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
				else
				{
					AV60GXV2 = 1;
					// Stores each returned license item. The item's license id is both the key
					// passed to plic008 and the key saved with the company row.
					while ( AV60GXV2 <= AV17RetornoLicenca.gxTpr_Licenseinfo.gxTpr_Licenseinfoitems.Count )
					{
						AV22LicencaInfo = (SdtPRD004RetornoLicenca_LicenseInfoItem)((SdtPRD004RetornoLicenca_LicenseInfoItem)AV17RetornoLicenca.gxTpr_Licenseinfo.gxTpr_Licenseinfoitems.Item(AV60GXV2));
						AV25EmpChvCript = AV22LicencaInfo.gxTpr_Licenseid;
						GXt_SdtDadosLicenca1 = AV28Licenca;
						new plic008(context ).execute( AV22LicencaInfo.gxTpr_Licenseinfo, AV25EmpChvCript, out  GXt_SdtDadosLicenca1) ;
						AV28Licenca = GXt_SdtDadosLicenca1;
						// Left-pads the tax id with zeros to 12 characters, e.g. "12345" becomes
						// "000000012345", so it matches the stored form used in the company
						// lookup.
						AV28Licenca.gxTpr_Cnpj = StringUtil.PadL( StringUtil.Trim( AV28Licenca.gxTpr_Cnpj), 12, "0");
						AV30DadosRelevantes.gxTpr_Cnpj = AV28Licenca.gxTpr_Cnpj;
						// Status 3 is the only case treated as success. Any other status backdates
						// the last date by 60 days, sets error 102 and decrypts the service's
						// license message with the license id to build the description.
						if ( AV28Licenca.gxTpr_Statusid != 3 )
						{
							AV30DadosRelevantes.gxTpr_Lastdate = DateTimeUtil.DAdd( DateTimeUtil.Today( context), -60);
							AV34ErrorCode = 102;
							AV51StringLicenseMessage = Crypto.Decrypt64( AV22LicencaInfo.gxTpr_Licensemessage, AV25EmpChvCript);
							AV20LogErrDescricao = "ERROR: Producto: [ " + StringUtil.Str( (decimal)(AV17RetornoLicenca.gxTpr_Productid), 4, 0) + " ] - " + AV51StringLicenseMessage;
						}
						else
						{
							AV30DadosRelevantes.gxTpr_Lastdate = DateTimeUtil.Today( context);
						}
						AV30DadosRelevantes.gxTpr_Coddgisucursal = AV28Licenca.gxTpr_Coddgisucursal;
						AV30DadosRelevantes.gxTpr_Partnerid = AV17RetornoLicenca.gxTpr_Partnetid;
						AV30DadosRelevantes.gxTpr_Productid = AV28Licenca.gxTpr_Idproduto;
						AV30DadosRelevantes.gxTpr_Requestdate = DateTimeUtil.Today( context);
						AV30DadosRelevantes.gxTpr_Personname = AV15Solicitacao.gxTpr_Personname;
						AV30DadosRelevantes.gxTpr_Personemail = AV15Solicitacao.gxTpr_Personemail;
						GXt_char2 = AV32ProDadRelevantes;
						new plic007(context ).execute(  AV30DadosRelevantes, out  GXt_char2) ;
						AV32ProDadRelevantes = GXt_char2;
						GXt_dtime3 = AV56EmpDatSolLicenca;
						new pnuc140(context ).execute( out  GXt_dtime3) ;
						AV56EmpDatSolLicenca = GXt_dtime3;
						// A company code of zero means the company is identified by tax id and
						// branch code from the license data.
						if ( (0==AV31EmpCodigo) )
						{
							AV61GXLvl107 = 0;
							/* Using cursor P00412 */
							pr_default.execute(0, new Object[] {AV28Licenca.gxTpr_Cnpj, AV28Licenca.gxTpr_Coddgisucursal});
							// Uses only the first matching company. The flag records that a
							// company was found so error 901 can be raised afterwards.
							while ( (pr_default.getStatus(0) != 101) )
							{
								A1EmpCodigo = P00412_A1EmpCodigo[0];
								A157EmpCodDGISucursal = P00412_A157EmpCodDGISucursal[0];
								A156EmpRuc = P00412_A156EmpRuc[0];
								AV61GXLvl107 = 1;
								AV62GXLvl111 = 0;
								/* Using cursor P00413 */
								pr_default.execute(1, new Object[] {A1EmpCodigo, AV28Licenca.gxTpr_Idproduto});
								// Uses only the first row for this company and product. It
								// overwrites the license text, key and relevant-data string and
								// takes the request date from pnuc140.
								while ( (pr_default.getStatus(1) != 101) )
								{
									A169ProCodigo = P00413_A169ProCodigo[0];
									A172EmpLic = P00413_A172EmpLic[0];
									A170EmpChvCript = P00413_A170EmpChvCript[0];
									A171EmpDadRelevantes = P00413_A171EmpDadRelevantes[0];
									A451EmpAmbiente = P00413_A451EmpAmbiente[0];
									A1549EmpDatSolLicenca = P00413_A1549EmpDatSolLicenca[0];
									n1549EmpDatSolLicenca = P00413_n1549EmpDatSolLicenca[0];
									A1435EmpStatusLicenca = P00413_A1435EmpStatusLicenca[0];
									AV62GXLvl111 = 1;
									A172EmpLic = AV22LicencaInfo.gxTpr_Licenseinfo;
									A170EmpChvCript = AV25EmpChvCript;
									A171EmpDadRelevantes = AV32ProDadRelevantes;
									// The environment is copied only when it is 1, 2 or 3; any
									// other value keeps the stored one.
									if ( ( AV28Licenca.gxTpr_Ambiente == 1 ) || ( AV28Licenca.gxTpr_Ambiente == 2 ) || ( AV28Licenca.gxTpr_Ambiente == 3 ) )
									{
										A451EmpAmbiente = AV28Licenca.gxTpr_Ambiente;
									}
									A1549EmpDatSolLicenca = AV56EmpDatSolLicenca;
									// Clears the null flag so the request date is written instead
									// of null.
									n1549EmpDatSolLicenca = false;
									AV55StatusLicenca = AV28Licenca.gxTpr_Statusid;
									GXt_char2 = A1435EmpStatusLicenca;
									// plic011 derives the stored license status text from the
									// company, request date and returned status id.
									new plic011(context ).execute(  A1EmpCodigo,  AV56EmpDatSolLicenca,  AV55StatusLicenca, out  GXt_char2) ;
									A1435EmpStatusLicenca = GXt_char2;
									/* Using cursor P00414 */
									pr_default.execute(2, new Object[] {A172EmpLic, A170EmpChvCript, A171EmpDadRelevantes, A451EmpAmbiente, n1549EmpDatSolLicenca, A1549EmpDatSolLicenca, A1435EmpStatusLicenca, A1EmpCodigo, A169ProCodigo});
									pr_default.close(2);
									// Marks the products table as changed in the data store's
									// smart cache after the update.
									dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
									/* Exiting from a For First loop. */
									if (true) break;
								}
								pr_default.close(1);
								// No license row for this company and product raises 402.
								if ( AV62GXLvl111 == 0 )
								{
									AV34ErrorCode = 402;
									AV20LogErrDescricao = "¡No fue encontrado registro de licencia en el banco de datos!";
									/* Execute user subroutine: 'LOGERRO' */
									S111 ();
									if (returnInSub)
									{
										pr_default.close(0);
										cleanup();
										return;
									}
								}
								/* Exiting from a For First loop. */
								if (true) break;
							}
							pr_default.close(0);
							if ( AV61GXLvl107 == 0 )
							{
								AV34ErrorCode = 901;
								AV20LogErrDescricao = "¡ERROR! Empresa no encontrada. RUT [" + AV28Licenca.gxTpr_Cnpj + "] e CodDGISucursal [" + StringUtil.Str( (decimal)(AV28Licenca.gxTpr_Coddgisucursal), 4, 0) + "]";
								/* Execute user subroutine: 'LOGERRO' */
								S111 ();
								if (returnInSub)
								{
									cleanup();
									return;
								}
							}
						}
						else
						{
							/* Using cursor P00415 */
							pr_default.execute(3, new Object[] {AV31EmpCodigo, AV28Licenca.gxTpr_Idproduto});
							while ( (pr_default.getStatus(3) != 101) )
							{
								A169ProCodigo = P00415_A169ProCodigo[0];
								A1EmpCodigo = P00415_A1EmpCodigo[0];
								A172EmpLic = P00415_A172EmpLic[0];
								A170EmpChvCript = P00415_A170EmpChvCript[0];
								A171EmpDadRelevantes = P00415_A171EmpDadRelevantes[0];
								A451EmpAmbiente = P00415_A451EmpAmbiente[0];
								A1549EmpDatSolLicenca = P00415_A1549EmpDatSolLicenca[0];
								n1549EmpDatSolLicenca = P00415_n1549EmpDatSolLicenca[0];
								A1435EmpStatusLicenca = P00415_A1435EmpStatusLicenca[0];
								A172EmpLic = AV22LicencaInfo.gxTpr_Licenseinfo;
								A170EmpChvCript = AV25EmpChvCript;
								A171EmpDadRelevantes = AV32ProDadRelevantes;
								if ( ( AV28Licenca.gxTpr_Ambiente == 1 ) || ( AV28Licenca.gxTpr_Ambiente == 2 ) || ( AV28Licenca.gxTpr_Ambiente == 3 ) )
								{
									A451EmpAmbiente = AV28Licenca.gxTpr_Ambiente;
								}
								A1549EmpDatSolLicenca = AV56EmpDatSolLicenca;
								n1549EmpDatSolLicenca = false;
								AV55StatusLicenca = AV28Licenca.gxTpr_Statusid;
								GXt_char2 = A1435EmpStatusLicenca;
								new plic011(context ).execute(  A1EmpCodigo,  AV56EmpDatSolLicenca,  AV55StatusLicenca, out  GXt_char2) ;
								A1435EmpStatusLicenca = GXt_char2;
								/* Using cursor P00416 */
								pr_default.execute(4, new Object[] {A172EmpLic, A170EmpChvCript, A171EmpDadRelevantes, A451EmpAmbiente, n1549EmpDatSolLicenca, A1549EmpDatSolLicenca, A1435EmpStatusLicenca, A1EmpCodigo, A169ProCodigo});
								pr_default.close(4);
								dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
								/* Exiting from a For First loop. */
								if (true) break;
							}
							pr_default.close(3);
						}
						AV60GXV2 = (int)(AV60GXV2+1);
					}
				}
			}
			// AV28Licenca holds the last license item processed; with no items it is still the
			// empty object built in initialize. pcfe120 runs only when that status is 3 and no
			// error code replaced 100.
			if ( ( AV28Licenca.gxTpr_Statusid == 3 ) && ( AV34ErrorCode == 100 ) )
			{
				AV52CollectionNotCodigo.Clear();
				AV52CollectionNotCodigo.Add(50, 0);
				AV53BrancoCFETipo = 0;
				AV54EmptyDate = DateTime.MinValue;
				new pcfe120(context ).execute(  "",  AV31EmpCodigo,  AV53BrancoCFETipo,  "",  0,  5,  0L,  AV52CollectionNotCodigo,  AV54EmptyDate) ;
			}
			cleanup();
		}

		/// <summary>
		/// Logs the current error code and description against the company and program name through
		/// plog004.
		/// </summary>
		protected void S111( )
		{
			/* 'LOGERRO' Routine */
			new plog004(context ).execute(  AV31EmpCodigo,  13,  AV34ErrorCode,  AV20LogErrDescricao,  AV64Pgmname,  1) ;
		}

		/// <summary>
		/// Commits all data-store work, including the license row updates. Connections are closed
		/// only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "PLIC002");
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
		/// Builds every working object and the single-element buffers that the data store provider
		/// fills for each fetched row. The buffer groups follow cursor order 0 to 4, and the update
		/// cursors 2 and 4 return no columns, so their groups are empty.
		/// </summary>
		public override void initialize( )
		{
			AV14LicenceItem = new SdtPRD004SolicitaLicenca_LicenseItem(context);
			AV46BaseUrl = "";
			AV38HttpClient = new GxHttpClient( context);
			AV39SOAP = "";
			AV33XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
			AV45Retorno = "";
			AV19EreMsg = "";
			AV22LicencaInfo = new SdtPRD004RetornoLicenca_LicenseInfoItem(context);
			AV25EmpChvCript = "";
			AV28Licenca = new SdtDadosLicenca(context);
			GXt_SdtDadosLicenca1 = new SdtDadosLicenca(context);
			AV30DadosRelevantes = new SdtDadosRelevantes(context);
			AV51StringLicenseMessage = "";
			AV32ProDadRelevantes = "";
			AV56EmpDatSolLicenca = (DateTime)(DateTime.MinValue);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P00412_A1EmpCodigo = new long[1] ;
			P00412_A157EmpCodDGISucursal = new short[1] ;
			P00412_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			P00413_A1EmpCodigo = new long[1] ;
			P00413_A169ProCodigo = new long[1] ;
			P00413_A172EmpLic = new string[] {""} ;
			P00413_A170EmpChvCript = new string[] {""} ;
			P00413_A171EmpDadRelevantes = new string[] {""} ;
			P00413_A451EmpAmbiente = new short[1] ;
			P00413_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
			P00413_n1549EmpDatSolLicenca = new bool[] {false} ;
			P00413_A1435EmpStatusLicenca = new string[] {""} ;
			A172EmpLic = "";
			A170EmpChvCript = "";
			A171EmpDadRelevantes = "";
			A1549EmpDatSolLicenca = (DateTime)(DateTime.MinValue);
			A1435EmpStatusLicenca = "";
			P00415_A169ProCodigo = new long[1] ;
			P00415_A1EmpCodigo = new long[1] ;
			P00415_A172EmpLic = new string[] {""} ;
			P00415_A170EmpChvCript = new string[] {""} ;
			P00415_A171EmpDadRelevantes = new string[] {""} ;
			P00415_A451EmpAmbiente = new short[1] ;
			P00415_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
			P00415_n1549EmpDatSolLicenca = new bool[] {false} ;
			P00415_A1435EmpStatusLicenca = new string[] {""} ;
			GXt_char2 = "";
			AV52CollectionNotCodigo = new GxSimpleCollection<short>();
			AV54EmptyDate = (DateTime)(DateTime.MinValue);
			AV64Pgmname = "";
			pr_default = new DataStoreProvider(context, new plic002__default(),
				new Object[][] {
					new Object[] {
					P00412_A1EmpCodigo, P00412_A157EmpCodDGISucursal, P00412_A156EmpRuc
					}
					, new Object[] {
					P00413_A1EmpCodigo, P00413_A169ProCodigo, P00413_A172EmpLic, P00413_A170EmpChvCript, P00413_A171EmpDadRelevantes, P00413_A451EmpAmbiente, P00413_A1549EmpDatSolLicenca, P00413_n1549EmpDatSolLicenca, P00413_A1435EmpStatusLicenca
					}
					, new Object[] {
					}
					, new Object[] {
					P00415_A169ProCodigo, P00415_A1EmpCodigo, P00415_A172EmpLic, P00415_A170EmpChvCript, P00415_A171EmpDadRelevantes, P00415_A451EmpAmbiente, P00415_A1549EmpDatSolLicenca, P00415_n1549EmpDatSolLicenca, P00415_A1435EmpStatusLicenca
					}
					, new Object[] {
					}
				}
			);
			AV64Pgmname = "PLIC002";
			/* GeneXus formulas. */
			AV64Pgmname = "PLIC002";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Result code returned to the caller; 100 means success.
		/// </summary>
		private short AV34ErrorCode ;
		private short AV42PosIni ;
		private short AV43PosFim ;
		private short AV44Tamanho ;
		/// <summary>
		/// Set to 1 once the company lookup returns a row.
		/// </summary>
		private short AV61GXLvl107 ;
		private short A157EmpCodDGISucursal ;
		/// <summary>
		/// Set to 1 once the company-product lookup returns a row.
		/// </summary>
		private short AV62GXLvl111 ;
		private short A451EmpAmbiente ;
		private short AV55StatusLicenca ;
		private short AV53BrancoCFETipo ;
		private int AV59GXV1 ;
		private int AV18ErrSoap ;
		private int AV60GXV2 ;
		private long AV31EmpCodigo ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private string AV25EmpChvCript ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string A170EmpChvCript ;
		private string GXt_char2 ;
		private string AV64Pgmname ;
		private DateTime AV56EmpDatSolLicenca ;
		private DateTime GXt_dtime3 ;
		private DateTime A1549EmpDatSolLicenca ;
		private DateTime AV54EmptyDate ;
		/// <summary>
		/// Checked after each S111 call; when true the run would clean up and return at once.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Null flag for A1549EmpDatSolLicenca, passed to the update together with the date.
		/// </summary>
		private bool n1549EmpDatSolLicenca ;
		private string AV39SOAP ;
		private string AV45Retorno ;
		private string AV20LogErrDescricao ;
		private string AV46BaseUrl ;
		private string AV19EreMsg ;
		private string AV51StringLicenseMessage ;
		private string AV32ProDadRelevantes ;
		private string A172EmpLic ;
		private string A171EmpDadRelevantes ;
		private string A1435EmpStatusLicenca ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00412_A1EmpCodigo ;
		private short[] P00412_A157EmpCodDGISucursal ;
		private string[] P00412_A156EmpRuc ;
		private long[] P00413_A1EmpCodigo ;
		private long[] P00413_A169ProCodigo ;
		private string[] P00413_A172EmpLic ;
		private string[] P00413_A170EmpChvCript ;
		private string[] P00413_A171EmpDadRelevantes ;
		private short[] P00413_A451EmpAmbiente ;
		private DateTime[] P00413_A1549EmpDatSolLicenca ;
		private bool[] P00413_n1549EmpDatSolLicenca ;
		private string[] P00413_A1435EmpStatusLicenca ;
		private long[] P00415_A169ProCodigo ;
		private long[] P00415_A1EmpCodigo ;
		private string[] P00415_A172EmpLic ;
		private string[] P00415_A170EmpChvCript ;
		private string[] P00415_A171EmpDadRelevantes ;
		private short[] P00415_A451EmpAmbiente ;
		private DateTime[] P00415_A1549EmpDatSolLicenca ;
		private bool[] P00415_n1549EmpDatSolLicenca ;
		private string[] P00415_A1435EmpStatusLicenca ;
		private SdtPRD004RetornoLicenca aP2_RetornoLicenca ;
		private short aP3_ErrorCode ;
		private string aP4_LogErrDescricao ;
		private GXXMLWriter AV33XMLWriter ;
		private GxHttpClient AV38HttpClient ;
		[ObjectCollection(ItemType=typeof( double ))]
		private GxSimpleCollection<short> AV52CollectionNotCodigo ;
		private SdtDadosRelevantes AV30DadosRelevantes ;
		private SdtDadosLicenca AV28Licenca ;
		private SdtDadosLicenca GXt_SdtDadosLicenca1 ;
		private SdtPRD004RetornoLicenca_LicenseInfoItem AV22LicencaInfo ;
		private SdtPRD004SolicitaLicenca_LicenseItem AV14LicenceItem ;
		private SdtPRD004RetornoLicenca AV17RetornoLicenca ;
		private SdtPRD004SolicitaLicenca AV15Solicitacao ;
	}

}
