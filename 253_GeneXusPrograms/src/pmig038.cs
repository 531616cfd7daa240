/*
 * Sends one batch of migration data to a remote SOAP web service and reports whether the call
 * succeeded. executePrivate fills a migration-input object: the header takes an identifier from
 * the first GALRORIO row, and the data section is parsed from the input XML into the sub-object
 * chosen by the migration-type code. It then reads the endpoint from TNUC011 row 23 and serialises
 * the object. The XML goes through pnuc399, is gzip-compressed, encrypted to Base64, wrapped in a
 * SOAP envelope and POSTed, with up to two attempts. The nested pmig038__default class defines the
 * two single-row queries and copies their columns into the buffers that initialize registers.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pmig038 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: builds its own context and loads the data stores; IsMain = true
		/// makes cleanup close the connections this instance opened.
		/// </summary>
		public pmig038( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when called from another procedure: shares the caller's context, and IsMain = false
		/// leaves closing connections to the caller.
		/// </summary>
		public pmig038( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Resets the outputs before running, so a caller never sees values left over from an
		/// earlier call on the same instance; initialize must run before executePrivate because it
		/// creates every object that executePrivate uses.
		/// </summary>
		public void execute( long aP0_MigSec ,
							short aP1_DatosMigracion ,
							string aP2_XMLEntrada ,
							out bool aP3_isSucesso ,
							out short aP4_ErrorCode ,
							out string aP5_ErrorDsc )
		{
			this.AV12MigSec = aP0_MigSec;
			this.AV8DatosMigracion = aP1_DatosMigracion;
			this.AV17XMLEntrada = aP2_XMLEntrada;
			this.AV24isSucesso = false ;
			this.AV22ErrorCode = 0 ;
			this.AV23ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP3_isSucesso=this.AV24isSucesso;
			aP4_ErrorCode=this.AV22ErrorCode;
			aP5_ErrorDsc=this.AV23ErrorDsc;
		}

		/// <summary>
		/// Same as execute, except the error description is the return value and is not an out
		/// parameter.
		/// </summary>
		public string executeUdp( long aP0_MigSec ,
								 short aP1_DatosMigracion ,
								 string aP2_XMLEntrada ,
								 out bool aP3_isSucesso ,
								 out short aP4_ErrorCode )
		{
			execute(aP0_MigSec, aP1_DatosMigracion, aP2_XMLEntrada, out aP3_isSucesso, out aP4_ErrorCode, out aP5_ErrorDsc );
			return AV23ErrorDsc ;
		}

		/// <summary>
		/// Runs the work on a fresh instance on a thread-pool thread and returns without waiting.
		/// The out values are read from this instance right after queuing, so they are not the
		/// queued run's result.
		/// </summary>
		public void executeSubmit( long aP0_MigSec ,
								  short aP1_DatosMigracion ,
								  string aP2_XMLEntrada ,
								  out bool aP3_isSucesso ,
								  out short aP4_ErrorCode ,
								  out string aP5_ErrorDsc )
		{
			pmig038 objpmig038;
			objpmig038 = new pmig038();
			objpmig038.AV12MigSec = aP0_MigSec;
			objpmig038.AV8DatosMigracion = aP1_DatosMigracion;
			objpmig038.AV17XMLEntrada = aP2_XMLEntrada;
			objpmig038.AV24isSucesso = false ;
			objpmig038.AV22ErrorCode = 0 ;
			objpmig038.AV23ErrorDsc = "" ;
			objpmig038.context.SetSubmitInitialConfig(context);
			objpmig038.initialize();
			// PropagateCulture wraps the callback so the worker thread runs with the caller's
			// culture; the new instance is the state object passed to executePrivateCatch.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpmig038);
			aP3_isSucesso=this.AV24isSucesso;
			aP4_ErrorCode=this.AV22ErrorCode;
			aP5_ErrorDsc=this.AV23ErrorDsc;
		}

		/// <summary>
		/// Thread-pool wrapper: an exception from the background run is written to the event log
		/// and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmig038)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// The header records which kind of data is being migrated, so the receiving service
			// can read the matching data section.
			AV13SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Datosmigracion = AV8DatosMigracion;
			/* Using cursor P013U2 */
			pr_default.execute(0);
			// Reads at most one row: the loop stops at status 101 (no more rows) or breaks after
			// the first row. If the table is empty, Insid is never assigned and keeps the object's
			// default.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1774ParIdentificadorDorraVia = P013U2_A1774ParIdentificadorDorraVia[0];
				n1774ParIdentificadorDorraVia = P013U2_n1774ParIdentificadorDorraVia[0];
				A224ParCodigo = P013U2_A224ParCodigo[0];
				AV13SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Insid = A1774ParIdentificadorDorraVia;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			AV13SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Migsecinhouse = AV12MigSec;
			// Each supported code deserialises the same input XML into a different data
			// sub-object; for example code 31 parses it as SDTMigracionDatosReceptores. Codes
			// checked: 1–6, 10–12, 20 and 30–34.
			if ( AV8DatosMigracion == 1 )
			{
				AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosempresa.FromXml(AV17XMLEntrada, null, "SDTMigracionDatosEmpresa", "");
			}
			else
			{
				if ( AV8DatosMigracion == 2 )
				{
					AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatossucursal.FromXml(AV17XMLEntrada, null, "SDTMigracionDatosSucursal", "");
				}
				else
				{
					if ( AV8DatosMigracion == 3 )
					{
						AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatoscae.FromXml(AV17XMLEntrada, null, "SDTMigracionDatosCAE", "");
					}
					else
					{
						if ( AV8DatosMigracion == 4 )
						{
							AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosrepdir.FromXml(AV17XMLEntrada, null, "SDTMigracionDatosRepDir", "");
						}
						else
						{
							if ( AV8DatosMigracion == 6 )
							{
								AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosemitidos.FromXml(AV17XMLEntrada, null, "SDTMigracionDatosEmitidos", "");
							}
							else
							{
								if ( AV8DatosMigracion == 5 )
								{
									AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosrecibidos.FromXml(AV17XMLEntrada, null, "SDTMigracionDatosRecibidos", "");
								}
								else
								{
									if ( AV8DatosMigracion == 30 )
									{
										AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatositems.FromXml(AV17XMLEntrada, null, "SDTMigracionDatosItems", "");
									}
									else
									{
										if ( AV8DatosMigracion == 31 )
										{
											AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosreceptores.FromXml(AV17XMLEntrada, null, "SDTMigracionDatosReceptores", "");
										}
										else
										{
											if ( AV8DatosMigracion == 32 )
											{
												AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosmandantes.FromXml(AV17XMLEntrada, null, "SDTMigracionDatosMandantes", "");
											}
											else
											{
												if ( AV8DatosMigracion == 33 )
												{
													AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatospropietarios.FromXml(AV17XMLEntrada, null, "SDTMigracionDatosPropietarios", "");
												}
												else
												{
													if ( AV8DatosMigracion == 10 )
													{
														AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosxmlrepdir.FromXml(AV17XMLEntrada, null, "SDTMigracionDatosXMLRepDir", "");
													}
													else
													{
														if ( AV8DatosMigracion == 12 )
														{
															AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosxmlemitidos.FromXml(AV17XMLEntrada, null, "SDTMigracionDatosXMLEmitidos", "");
														}
														else
														{
															if ( AV8DatosMigracion == 11 )
															{
																AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosxmlrecibidos.FromXml(AV17XMLEntrada, null, "SDTMigracionDatosXMLRecibidos", "");
															}
															else
															{
																if ( AV8DatosMigracion == 20 )
																{
																	AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatospdfsocio.FromXml(AV17XMLEntrada, null, "SDTMigracionDatosPDFSocio", "");
																}
																else
																{
																	// Any code not matched above leaves every data
																	// section empty, but the header is still sent below.
																	if ( AV8DatosMigracion == 34 )
																	{
																		AV13SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigracionusuarios.FromXml(AV17XMLEntrada, null, "SDTMigracionUsuarios", "");
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			/* Using cursor P013U3 */
			pr_default.execute(1);
			// Reads the service configuration row with WsvCodigo = 23. If that row is missing, the
			// client keeps its defaults and the POST below goes to an empty base URL.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A214WsvCodigo = P013U3_A214WsvCodigo[0];
				A217WsvServidor = P013U3_A217WsvServidor[0];
				A216WsvProtocolo = P013U3_A216WsvProtocolo[0];
				A219WsvPorta = P013U3_A219WsvPorta[0];
				n219WsvPorta = P013U3_n219WsvPorta[0];
				A218WsvURLBase = P013U3_A218WsvURLBase[0];
				AV10HttpClient.Host = StringUtil.Trim( A217WsvServidor);
				// The stored protocol value is used directly as the client's Secure setting; the
				// timeout is fixed at 60 whatever the row holds.
				AV10HttpClient.Secure = (int)(A216WsvProtocolo);
				AV10HttpClient.Port = A219WsvPorta;
				AV10HttpClient.Timeout = 60;
				AV14WsvURLBase = StringUtil.Trim( A218WsvURLBase);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			// The input object is serialised to XML and passed to pnuc399, whose result is what
			// gets compressed next.
			new pnuc399(context ).execute( AV13SDTMigracionEntrada.ToXml(false, true, "SDTMigracionEntrada", ""), true, false, false, true, true, true, "", out  AV18XMLSDTMigracionEntrada) ;
			AV15XMLCompactado = GxZipUnzip.compactargzipdorravia(AV18XMLSDTMigracionEntrada);
			// The string pnuc005 returns is passed as the second argument of the encryption call,
			// whose Base64 result replaces it in the same variable.
			new pnuc005(context ).execute( out  AV16XMLCompactadoCriptografado) ;
			AV16XMLCompactadoCriptografado = AV11MigrateGxCrypt.gxencryptstringtobase64string(AV15XMLCompactado, AV16XMLCompactadoCriptografado);
			// Attempt counter: two tries in total. On an HTTP or SOAP error, the first failure
			// sleeps 3 seconds and retries, and the second failure logs and returns. On two
			// exceptions, the counter goes 2→1 (sleep), then 1→0 and the loop ends without
			// logging.
			AV28i = 2;
			while ( AV28i > 0 )
			{
				try
				{
					// pnuc067 receives the client by reference before each attempt, so it can
					// adjust the client before the request is built.
					new pnuc067(context ).execute( ref  AV10HttpClient) ;
					AV19XmlEnvio = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:kb=\"KB_DorraViaUY\">";
					AV19XmlEnvio += "<soapenv:Header/><soapenv:Body><kb:WS_MigracionEmpresa.Execute><kb:Xmlentrada>";
					AV19XmlEnvio += AV16XMLCompactadoCriptografado;
					AV19XmlEnvio += "</kb:Xmlentrada></kb:WS_MigracionEmpresa.Execute></soapenv:Body></soapenv:Envelope>";
					// Headers are added on every attempt to the same client object.
					AV10HttpClient.AddHeader("content-type", "text/xml");
					AV10HttpClient.AddHeader("SOAPAction", "KB_DorraViaUYaction/AWS_MIGRACIONEMPRESA.Execute");
					// The writer streams the envelope into the client's request body; it must be
					// closed before Execute sends the request.
					AV20XmlWriter.OpenRequest(AV10HttpClient);
					AV20XmlWriter.WriteRawText(AV19XmlEnvio);
					AV20XmlWriter.Close();
					// ServicePointManager is process-wide, so this TLS setting affects every other
					// HTTP connection in the process, not just this call.
					System.Net.ServicePointManager.SecurityProtocol= System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11|System.Net.SecurityProtocolType.Tls12 ;
					AV10HttpClient.Execute("POST", AV14WsvURLBase);
					AV21XmlRetorno = AV10HttpClient.ToString();
					// Success requires both a transport error code of 0 and no SOAP fault recorded
					// in the context. The response text is read but not examined.
					if ( ( AV10HttpClient.ErrCode == 0 ) && ( context.GetSoapErr() == 0 ) )
					{
						AV24isSucesso = true;
						cleanup();
						return  ;
					}
					AV24isSucesso = false;
					AV22ErrorCode = 801;
					// Error 801 marks a failed service call: pcfe025 supplies the base text, then
					// the HTTP and SOAP messages are appended after " - " separators.
					new pcfe025(context ).execute( AV22ErrorCode, 0L, out  AV23ErrorDsc) ;
					AV23ErrorDsc = AV23ErrorDsc+" - "+AV10HttpClient.ErrDescription+" - "+context.GetSoapErrMsg();
					AV28i = (short)(AV28i-1);
					// Only when the last attempt fails this way is the error written to the log
					// through plog001, with the program name set in initialize.
					if ( AV28i == 0 )
					{
						new plog001(context ).execute( 0L, "", 0, 0, ""
							, 0L, 0L, 13, AV22ErrorCode, AV23ErrorDsc, AV33Pgmname
							, 1) ;
						cleanup();
						return  ;
					}
					else
					{
						AV27Sleep = GXUtil.Sleep( 3);
					}
				}
				catch ( Exception e )
				{
					// Any exception in an attempt, including a failure while building the request,
					// is turned into error 101 with the exception message appended; isSucesso
					// stays false.
					AV25auxErrorDsc = e.Message;
					AV22ErrorCode = 101;
					new pcfe025(context ).execute( AV22ErrorCode, 0L, out  AV23ErrorDsc) ;
					AV23ErrorDsc = AV23ErrorDsc+" - "+AV25auxErrorDsc;
					AV24isSucesso = false;
					AV28i = (short)(AV28i-1);
					// No sleep after the final failed attempt; the loop condition then ends the
					// loop.
					if ( AV28i > 0 )
					{
						AV27Sleep = GXUtil.Sleep( 3);
					}
				}
			}
			// Reached only when the last attempt threw an exception; the success and
			// logged-failure paths return earlier.
			cleanup();
		}

		/// <summary>
		/// Connections are closed only by an instance that created its own context, so a shared
		/// caller context stays open.
		/// </summary>
		public override void cleanup( )
		{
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
		/// Creates all working objects and the one-element result buffers. The buffers are
		/// registered with the data store in the same order that getResults fills them, so the two
		/// lists must change together.
		/// </summary>
		public override void initialize( )
		{
			AV13SDTMigracionEntrada = new SdtSDTMigracionEntrada(context);
			scmdbuf = "";
			P013U2_A1774ParIdentificadorDorraVia = new Guid[] {System.Guid.Empty} ;
			P013U2_n1774ParIdentificadorDorraVia = new bool[] {false} ;
			P013U2_A224ParCodigo = new long[1] ;
			A1774ParIdentificadorDorraVia = (Guid)(System.Guid.Empty);
			P013U3_A214WsvCodigo = new long[1] ;
			P013U3_A217WsvServidor = new string[] {""} ;
			P013U3_A216WsvProtocolo = new short[1] ;
			P013U3_A219WsvPorta = new int[1] ;
			P013U3_n219WsvPorta = new bool[] {false} ;
			P013U3_A218WsvURLBase = new string[] {""} ;
			A217WsvServidor = "";
			A218WsvURLBase = "";
			AV10HttpClient = new GxHttpClient( context);
			AV14WsvURLBase = "";
			AV18XMLSDTMigracionEntrada = "";
			AV15XMLCompactado = "";
			GxZipUnzip = new SdtGxZipUnzip(context);
			AV16XMLCompactadoCriptografado = "";
			AV11MigrateGxCrypt = new SdtMigrateGxCrypt(context);
			AV19XmlEnvio = "";
			AV20XmlWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
			AV21XmlRetorno = "";
			AV33Pgmname = "";
			AV25auxErrorDsc = "";
			GXt_char1 = "";
			// Row 0 of the array holds the buffers for cursor P013U2, row 1 those for P013U3,
			// matching the cursor indices used by pr_default.execute and getResults.
			pr_default = new DataStoreProvider(context, new pmig038__default(),
				new Object[][] {
					new Object[] {
					P013U2_A1774ParIdentificadorDorraVia, P013U2_n1774ParIdentificadorDorraVia, P013U2_A224ParCodigo
					}
					, new Object[] {
					P013U3_A214WsvCodigo, P013U3_A217WsvServidor, P013U3_A216WsvProtocolo, P013U3_A219WsvPorta, P013U3_n219WsvPorta, P013U3_A218WsvURLBase
					}
				}
			);
			AV33Pgmname = "PMIG038";
			AV33Pgmname = "PMIG038";
			context.Gx_err = 0;
		}

		private short AV8DatosMigracion ;
		private short A216WsvProtocolo ;
		private short AV28i ;
		private short AV22ErrorCode ;
		private short AV27Sleep ;
		private int A219WsvPorta ;
		private long AV12MigSec ;
		private long A224ParCodigo ;
		private long A214WsvCodigo ;
		private string scmdbuf ;
		private string AV33Pgmname ;
		private string GXt_char1 ;
		private bool n1774ParIdentificadorDorraVia ;
		private bool n219WsvPorta ;
		private bool AV24isSucesso ;
		private string AV17XMLEntrada ;
		private string AV18XMLSDTMigracionEntrada ;
		private string AV15XMLCompactado ;
		private string AV16XMLCompactadoCriptografado ;
		private string AV19XmlEnvio ;
		private string AV21XmlRetorno ;
		private string AV23ErrorDsc ;
		private string A217WsvServidor ;
		private string A218WsvURLBase ;
		private string AV14WsvURLBase ;
		private string AV25auxErrorDsc ;
		private Guid A1774ParIdentificadorDorraVia ;
		private SdtGxZipUnzip GxZipUnzip ;
		private SdtMigrateGxCrypt AV11MigrateGxCrypt ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private Guid[] P013U2_A1774ParIdentificadorDorraVia ;
		private bool[] P013U2_n1774ParIdentificadorDorraVia ;
		private long[] P013U2_A224ParCodigo ;
		private long[] P013U3_A214WsvCodigo ;
		private string[] P013U3_A217WsvServidor ;
		private short[] P013U3_A216WsvProtocolo ;
		private int[] P013U3_A219WsvPorta ;
		private bool[] P013U3_n219WsvPorta ;
		private string[] P013U3_A218WsvURLBase ;
		private bool aP3_isSucesso ;
		private short aP4_ErrorCode ;
		private string aP5_ErrorDsc ;
		private GeneXus.XML.GXXMLWriter AV20XmlWriter ;
		private GxHttpClient AV10HttpClient ;
		private SdtSDTMigracionEntrada AV13SDTMigracionEntrada ;
	}

	/// <summary>
	/// Query definitions and row mapping for the two cursors used by pmig038.
	/// </summary>
	public class pmig038__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			   new ForEachCursor(def[0])
			  ,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once on first use and shared by every instance of
		/// this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP013U2;
				 prmP013U2 = new Object[] {
				};
				 Object[] prmP013U3;
				 prmP013U3 = new Object[] {
				};
				def= new CursorDef[] {
					 new CursorDef("P013U2", "SELECT TOP 1 [ParIdentificadorDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013U2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P013U3", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvProtocolo], [WsvPorta], [WsvURLBase] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = 23 ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013U3,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into slot 0 of each buffer; the wasNull flags record whether the
		/// nullable identifier and port columns were NULL, because the typed getters cannot express
		/// NULL themselves.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((Guid[]) buf[0])[0] = rslt.getGuid(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					break;
					case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					break;
			}
		}

		/// <summary>
		/// Empty because neither query takes parameters: both filters are fixed in the SQL text.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
		}

	}

}
