/*
 * Builds an XML cancellation notice for one CFE, identified by company code, type, series and
 * number, signs it, and passes it through a chain of other procedures, queuing notifications when
 * a step reports an error. Each entry point copies its arguments into fields and calls initialize
 * to allocate the writer, data objects and cursor provider. It then runs executePrivate, which
 * reads the company's RUC through the pcfe065__default cursor, writes the XML and hands it on.
 * Results return through the fields AV48Diretorio, AV23XMLGerado and AV25NomArquivo.
 */
using System;
using System.Data;
using System.Threading;

using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class pcfe065 : GXWinProcedure
	{
		/// <summary>
		/// This constructor and the parameterless one create their own context, load its data
		/// stores and set IsMain, so cleanup closes the connections.
		/// </summary>
		public pcfe065(int hnd, com.genexus.ModelContext jContext) : base(hnd, jContext)
		{
			IsMain = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}
		public pcfe065( )
		{
																			context = new GxContext( )  ;
																			DataStoreUtil.LoadDataStores( context);
																			dsDefault = context.GetDataStore("Default");
																			IsMain = true;
																			context.SetDefaultTheme("Blank");
		}
		/// <summary>
		/// The constructors that take an IGxContext reuse the caller's context and clear IsMain, so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public pcfe065(IGxContext context) : base(-1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pcfe065(IGxContext context, int hnd, com.genexus.ModelContext jContext) : base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The outputs start empty. aP6_Diretorio goes in and comes back
		/// out because executePrivate may replace a blank directory.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 short aP1_CFETipo ,
							 string aP2_CFESerie ,
							 int aP3_CFENumero ,
							 string aP4_RucReceptor ,
							 DateTime aP5_CFEDatEmiss ,
							 ref string aP6_Diretorio ,
							 out string aP7_XMLGerado ,
							 out string aP8_NomArquivo )
		{
			this.AV10EmpCodigo = aP0_EmpCodigo;
			this.AV13CFETipo = aP1_CFETipo;
			this.AV12CFESerie = aP2_CFESerie;
			this.AV11CFENumero = aP3_CFENumero;
			this.AV15RucReceptor = aP4_RucReceptor;
			this.AV22CFEDatEmiss = aP5_CFEDatEmiss;
			this.AV48Diretorio = aP6_Diretorio;
			this.AV23XMLGerado = "" ;
			this.AV25NomArquivo = "" ;
			initialize();
			executePrivate();
			aP6_Diretorio=this.AV48Diretorio;
			aP7_XMLGerado=this.AV23XMLGerado;
			aP8_NomArquivo=this.AV25NomArquivo;
		}

		/// <summary>
		/// Does the same run as execute, but returns the generated file name as the result instead
		/// of through an out parameter.
		/// </summary>
		public string executeUdp( long aP0_EmpCodigo ,
								  short aP1_CFETipo ,
								  string aP2_CFESerie ,
								  int aP3_CFENumero ,
								  string aP4_RucReceptor ,
								  DateTime aP5_CFEDatEmiss ,
								  ref string aP6_Diretorio ,
								  out string aP7_XMLGerado )
		{
			this.AV10EmpCodigo = aP0_EmpCodigo;
			this.AV13CFETipo = aP1_CFETipo;
			this.AV12CFESerie = aP2_CFESerie;
			this.AV11CFENumero = aP3_CFENumero;
			this.AV15RucReceptor = aP4_RucReceptor;
			this.AV22CFEDatEmiss = aP5_CFEDatEmiss;
			this.AV48Diretorio = aP6_Diretorio;
			this.AV23XMLGerado = "" ;
			this.AV25NomArquivo = "" ;
			initialize();
			executePrivate();
			aP6_Diretorio=this.AV48Diretorio;
			aP7_XMLGerado=this.AV23XMLGerado;
			aP8_NomArquivo=this.AV25NomArquivo;
			return AV25NomArquivo ;
		}

		/// <summary>
		/// Queues the work on a thread-pool thread using a fresh instance and returns at once,
		/// before that instance has produced any output.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   short aP1_CFETipo ,
								   string aP2_CFESerie ,
								   int aP3_CFENumero ,
								   string aP4_RucReceptor ,
								   DateTime aP5_CFEDatEmiss ,
								   ref string aP6_Diretorio ,
								   out string aP7_XMLGerado ,
								   out string aP8_NomArquivo )
		{
			pcfe065 objpcfe065;
			objpcfe065 = new pcfe065();
			objpcfe065.AV10EmpCodigo = aP0_EmpCodigo;
			objpcfe065.AV13CFETipo = aP1_CFETipo;
			objpcfe065.AV12CFESerie = aP2_CFESerie;
			objpcfe065.AV11CFENumero = aP3_CFENumero;
			objpcfe065.AV15RucReceptor = aP4_RucReceptor;
			objpcfe065.AV22CFEDatEmiss = aP5_CFEDatEmiss;
			objpcfe065.AV48Diretorio = aP6_Diretorio;
			objpcfe065.AV23XMLGerado = "" ;
			objpcfe065.AV25NomArquivo = "" ;
			// Copies the submit settings from the calling context into the new instance's context
			// before initialize allocates objects against it.
			objpcfe065.context.SetSubmitInitialConfig(context);
			objpcfe065.initialize();
			// The callback is wrapped by PropagateCulture, and the new instance is passed as the
			// callback's state.
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe065);
			aP6_Diretorio=this.AV48Diretorio;
			aP7_XMLGerado=this.AV23XMLGerado;
			aP8_NomArquivo=this.AV25NomArquivo;
		}

		/// <summary>
		/// Thread-pool callback: writes any exception to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe065)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Becomes the root element's version attribute: Str(1, 3, 1), trimmed, gives "1.0".
			AV29Version = 1;
			// A blank directory is replaced by what pnuc027 returns for argument 1, and that value
			// reaches the caller through aP6_Diretorio.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV48Diretorio)) )
			{
				GXt_char1 = AV48Diretorio;
				new pnuc027(context, remoteHandle, jContext ).execute(  1, out  GXt_char1) ;
				AV48Diretorio = GXt_char1;
			}
			/* Using cursor P006N2 */
			pr_default.execute(0, new Object[] {AV10EmpCodigo});
			// Only the first row is used because break exits after it. If the cursor reports
			// status 101 straight away, AV14EmpRuc keeps the empty value set in initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P006N2_A1EmpCodigo[0] ;
				A156EmpRuc = P006N2_A156EmpRuc[0] ;
				AV14EmpRuc = A156EmpRuc;
				break;
			}
			pr_default.close(0);
			// The notification batch is stamped with the company here. Entries are added to it
			// only on the failure branches below.
			AV35SDTCreaNotificacion.gxTpr_Empcodigo = AV10EmpCodigo;
			AV35SDTCreaNotificacion.gxTpr_Empruc = AV14EmpRuc;
			// Communication id: a random number scaled by ten billion, formatted with no decimals
			// to ten characters and left-padded with "0".
			AV16IdComunicacion = StringUtil.PadL( StringUtil.Str( (decimal)(NumberUtil.Random( )*10000000000), 10, 0), 10, "0");
			// Example: RUC "123" and id "0123456789" give "Rech_123_0123456789.xml". With a blank
			// RUC the name is "Rech_0123456789.xml".
			AV25NomArquivo = "Rech_";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14EmpRuc)) )
			{
				AV25NomArquivo = AV25NomArquivo + StringUtil.Trim( AV14EmpRuc) + "_";
			}
			AV25NomArquivo = AV25NomArquivo + StringUtil.Trim( AV16IdComunicacion) + ".xml";
			// Tmst value: pcfe010 formats the current time from pnuc140 in mode 2, and pnuc039's
			// output for the same instant is appended.
			GXt_dtime2 = AV43Now;
			new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime2) ;
			AV43Now = GXt_dtime2;
			GXt_char1 = AV21DataEHora;
			new pcfe010(context, remoteHandle, jContext ).execute(  AV43Now,  2, out  GXt_char1) ;
			AV21DataEHora = GXt_char1;
			GXt_char1 = AV21DataEHora;
			new pnuc039(context, remoteHandle, jContext ).execute(  AV43Now, out  GXt_char1) ;
			AV21DataEHora = AV21DataEHora + GXt_char1;
			GXt_char1 = AV30AuxCFEDatEmiss;
			// The emission date has its time reset, then pcfe010 formats it in mode 1 for
			// FechaCFE.
			GXt_dtime2 = DateTimeUtil.ResetTime( AV22CFEDatEmiss ) ;
			new pcfe010(context, remoteHandle, jContext ).execute(  GXt_dtime2,  1, out  GXt_char1) ;
			AV30AuxCFEDatEmiss = GXt_char1;
			AV18Prefixo = "ns1";
			AV19NameSpaceUri = "http://cfe.dgi.gub.uy";
			// The XML is built in memory. The namespace is bound to prefix ns1 on the root, and
			// the child elements reuse it with an empty prefix.
			AV20XMLWriter.OpenToString();
			AV20XMLWriter.WriteStartDocument(StringUtil.Str( 0, 1, 0), 0);
			AV20XMLWriter.WriteNSStartElement("CFEs_Anulados_x_RechazoDGI", AV18Prefixo, AV19NameSpaceUri);
			AV20XMLWriter.WriteAttribute("version", StringUtil.Trim( StringUtil.Str( AV29Version, 3, 1)));
			AV20XMLWriter.WriteAttribute("xmlns:ds", "http://www.w3.org/2000/09/xmldsig#");
			AV20XMLWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
			AV20XMLWriter.WriteNSStartElement("Caratula", "", AV19NameSpaceUri);
			// Both RUCs are left-padded with "0" to twelve characters, so "123" becomes
			// "000000000123".
			AV20XMLWriter.WriteNSElement("RUCEmisor", AV19NameSpaceUri, StringUtil.PadL( AV14EmpRuc, 12, "0"));
			AV20XMLWriter.WriteNSElement("RUCReceptor", AV19NameSpaceUri, StringUtil.PadL( AV15RucReceptor, 12, "0"));
			AV20XMLWriter.WriteNSElement("IDComunicacion", AV19NameSpaceUri, AV16IdComunicacion);
			// The count is fixed at 1, matching the single CFEAnulado element written below.
			AV20XMLWriter.WriteNSElement("CantCFEAnulados", AV19NameSpaceUri, "1");
			AV20XMLWriter.WriteNSElement("Tmst", AV19NameSpaceUri, AV21DataEHora);
			AV20XMLWriter.WriteEndElement();
			AV20XMLWriter.WriteNSStartElement("CFEAnulado", "", AV19NameSpaceUri);
			// Type and number are formatted with no decimals in widths 3 and 7, then trimmed, so
			// number 42 is written as "42".
			AV20XMLWriter.WriteNSElement("TipoCFE", AV19NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV13CFETipo), 3, 0)));
			AV20XMLWriter.WriteNSElement("Serie", AV19NameSpaceUri, StringUtil.Trim( AV12CFESerie));
			AV20XMLWriter.WriteNSElement("NroCFE", AV19NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFENumero), 7, 0)));
			AV20XMLWriter.WriteNSElement("FechaCFE", AV19NameSpaceUri, StringUtil.Trim( AV30AuxCFEDatEmiss));
			AV20XMLWriter.WriteNSElement("Motivo_Cod", AV19NameSpaceUri, "RD");
			AV20XMLWriter.WriteNSElement("Motivo_Glosa", AV19NameSpaceUri, "Comprobante anulado por rechazo de DGI");
			AV20XMLWriter.WriteEndElement();
			// Closes the root element. The two earlier WriteEndElement calls closed Caratula and
			// CFEAnulado, in that order.
			AV20XMLWriter.WriteEndElement();
			AV20XMLWriter.Close();
			// AV23XMLGerado holds the unsigned XML at this point. The same field is reused for the
			// input and output of each later stage.
			AV23XMLGerado = StringUtil.Trim( AV20XMLWriter.ResultingString);
			AV34SDTWsFirmaPCFE021.gxTpr_Auxreportediario = "";
			AV34SDTWsFirmaPCFE021.gxTpr_Tpdocumentoassinar = "CFEAnulado";
			AV34SDTWsFirmaPCFE021.gxTpr_Xmlentrada = AV23XMLGerado;
			// pfir002 receives the request as serialized SDT XML and overwrites AV23XMLGerado with
			// its response.
			new pfir002(context, remoteHandle, jContext ).execute(  AV14EmpRuc,  1,  AV34SDTWsFirmaPCFE021.ToXml(false, true, "SDTWsFirmaPCFE021", "KB_DorraViaUY"), out  AV28ErrorCode, out  AV40ErrorDsc, out  AV23XMLGerado) ;
			// An empty response skips parsing, so AV28ErrorCode and AV40ErrorDsc keep the values
			// pfir002 returned directly.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23XMLGerado)) )
			{
				AV31SDTWsFirmaPCFE021Saida.FromXml(AV23XMLGerado, "");
				AV23XMLGerado = AV31SDTWsFirmaPCFE021Saida.gxTpr_Xmlassinado;
				AV28ErrorCode = AV31SDTWsFirmaPCFE021Saida.gxTpr_Errorcode;
				AV40ErrorDsc = AV31SDTWsFirmaPCFE021Saida.gxTpr_Errormessage;
			}
			// A signing code of 100 or 0 lets the flow continue to pcfe020. Any other code goes to
			// the code-73 notification branch.
			if ( ( AV28ErrorCode == 100 ) || ( 0 == AV28ErrorCode ) )
			{
				// pcfe020 receives the signed XML with argument 5 and overwrites AV28ErrorCode, so
				// the inner test checks only its result.
				new pcfe020(context, remoteHandle, jContext ).execute(  AV14EmpRuc,  AV23XMLGerado,  5, out  AV28ErrorCode, out  AV40ErrorDsc) ;
				if ( 0 == AV28ErrorCode )
				{
					AV49Base64 = "";
					// pnuc098 takes both strings by reference and fills AV49Base64. pcfe001 then
					// receives that value together with the file name built earlier.
					new pnuc098(context, remoteHandle, jContext ).execute(  "",  ref  AV23XMLGerado,  ref  AV49Base64) ;
					GXt_int3 = 0;
					new pcfe001(context, remoteHandle, jContext ).execute(  10,  "",  AV49Base64,  AV25NomArquivo,  0,  AV13CFETipo,  AV12CFESerie,  AV11CFENumero,  AV10EmpCodigo,  AV14EmpRuc,  0,  AV50EmptyRepEmiRuc, out  GXt_int3) ;
					AV44CollectionNotCodigo.Clear();
					// A one-item collection holding code 72 is passed to pcfe120 with a zero type
					// and action 7. The same pattern is repeated for code 73 after the branch.
					AV44CollectionNotCodigo.Add(72, 0);
					AV46BrancoCFETipo = 0;
					AV47EmptyDate = DateTime.MinValue;
					new pcfe120(context, remoteHandle, jContext ).execute(  "",  AV10EmpCodigo,  AV46BrancoCFETipo,  "",  0,  7,  0,  AV44CollectionNotCodigo,  AV47EmptyDate) ;
				}
				else
				{
					// pcfe020 failed: the text for code 72 from pnuc023 is filled with the type
					// description, series, number and error text. It is logged through pcfe005
					// with 10 as the ninth argument and queued as a notification.
					AV26NomArquivoCompleto = "";
					AV41NotCodigo = 72;
					GXt_char1 = AV42NotDescricao;
					new pnuc023(context, remoteHandle, jContext ).execute(  AV41NotCodigo, out  GXt_char1) ;
					AV42NotDescricao = GXt_char1;
					AV42NotDescricao = StringUtil.Format( AV42NotDescricao, gxdomaintpcomprovante.getDescription(context,AV13CFETipo), StringUtil.Trim( AV12CFESerie), StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFENumero), 7, 0)), AV40ErrorDsc, "", "", "", "", "");
					new pcfe005(context, remoteHandle, jContext ).execute(  AV10EmpCodigo,  AV13CFETipo,  AV12CFESerie,  AV11CFENumero,  "",  "",  "",  AV54Pgmname,  10,  1,  AV28ErrorCode,  AV42NotDescricao,  1) ;
					AV36SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
					AV36SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 7;
					AV36SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV41NotCodigo;
					AV36SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV42NotDescricao;
					AV36SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV10EmpCodigo;
					AV36SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV14EmpRuc;
					AV36SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV13CFETipo;
					AV36SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV12CFESerie;
					AV36SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV11CFENumero;
					AV35SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV36SDTCreaNotificacion_Notificacion, 0);
				}
				// Runs on both pcfe020 outcomes. On the failure path AV47EmptyDate still holds
				// DateTime.MinValue from initialize.
				AV44CollectionNotCodigo.Clear();
				AV44CollectionNotCodigo.Add(73, 0);
				AV46BrancoCFETipo = 0;
				new pcfe120(context, remoteHandle, jContext ).execute(  "",  AV10EmpCodigo,  AV46BrancoCFETipo,  "",  0,  7,  0,  AV44CollectionNotCodigo,  AV47EmptyDate) ;
			}
			else
			{
				// Signing failed: the same steps as the code-72 branch, but with code 73 and with
				// 1 instead of 10 passed to pcfe005.
				AV26NomArquivoCompleto = "";
				AV41NotCodigo = 73;
				GXt_char1 = AV42NotDescricao;
				new pnuc023(context, remoteHandle, jContext ).execute(  AV41NotCodigo, out  GXt_char1) ;
				AV42NotDescricao = GXt_char1;
				AV42NotDescricao = StringUtil.Format( AV42NotDescricao, gxdomaintpcomprovante.getDescription(context,AV13CFETipo), StringUtil.Trim( AV12CFESerie), StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFENumero), 7, 0)), AV40ErrorDsc, "", "", "", "", "");
				new pcfe005(context, remoteHandle, jContext ).execute(  AV10EmpCodigo,  AV13CFETipo,  AV12CFESerie,  AV11CFENumero,  "",  "",  "",  AV54Pgmname,  1,  1,  AV28ErrorCode,  AV42NotDescricao,  1) ;
				AV36SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
				AV36SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 7;
				AV36SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV41NotCodigo;
				AV36SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV42NotDescricao;
				AV36SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV10EmpCodigo;
				AV36SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV14EmpRuc;
				AV36SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV13CFETipo;
				AV36SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV12CFESerie;
				AV36SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV11CFENumero;
				AV35SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV36SDTCreaNotificacion_Notificacion, 0);
			}
			// The batch has entries only if a failure branch ran. A nonzero result from pnuc024 is
			// logged through plog001 and not thrown.
			if ( AV35SDTCreaNotificacion.gxTpr_Notificaciones.Count > 0 )
			{
				new pnuc024(context, remoteHandle, jContext ).execute(  AV35SDTCreaNotificacion, out  AV28ErrorCode, out  AV40ErrorDsc) ;
				if ( ! ( 0 == AV28ErrorCode ) )
				{
					new plog001(context, remoteHandle, jContext ).execute(  AV10EmpCodigo,  "",  AV13CFETipo,  AV11CFENumero,  AV12CFESerie,  0,  0,  13,  AV28ErrorCode,  AV40ErrorDsc,  AV54Pgmname,  1) ;
				}
			}
			// Reached only on normal completion; an exception thrown earlier skips cleanup.
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Closes the connections only when this instance owns its context (IsMain), then calls
		/// exitApplication.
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
		/// Resets the working fields and allocates every object executePrivate uses. It leaves the
		/// input fields alone, since the entry points set them just before calling it.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			P006N2_A1EmpCodigo = new long[1] ;
			P006N2_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "" ;
			AV14EmpRuc = "" ;
			AV35SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV16IdComunicacion = "" ;
			AV43Now = (DateTime)(DateTime.MinValue);
			AV21DataEHora = "" ;
			AV30AuxCFEDatEmiss = "" ;
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV18Prefixo = "" ;
			AV19NameSpaceUri = "" ;
			AV20XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
			AV34SDTWsFirmaPCFE021 = new SdtSDTWsFirmaPCFE021(context);
			AV40ErrorDsc = "" ;
			AV31SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context);
			AV49Base64 = "" ;
			AV50EmptyRepEmiRuc = "" ;
			AV44CollectionNotCodigo = new GxSimpleCollection<short>();
			AV47EmptyDate = DateTime.MinValue;
			AV26NomArquivoCompleto = "" ;
			AV42NotDescricao = "" ;
			AV54Pgmname = "" ;
			AV36SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			GXt_char1 = "" ;
			// The one-element arrays are registered as the result buffers of cursor 0, so each
			// fetch writes into P006N2_A1EmpCodigo[0] and P006N2_A156EmpRuc[0].
			pr_default = new DataStoreProvider(context, new pcfe065__default(),
				new Object[][] {
					new Object[] {
					P006N2_A1EmpCodigo, P006N2_A156EmpRuc
					}
				}
			);
			// Program name passed to pcfe005 and plog001.
			AV54Pgmname = "PCFE065" ;
			AV54Pgmname = "PCFE065" ;
			context.Gx_err = 0;
		}

		private short AV13CFETipo ;
		private short AV28ErrorCode ;
		private short AV46BrancoCFETipo ;
		private short AV41NotCodigo ;
		private int AV11CFENumero ;
		private long AV10EmpCodigo ;
		private long A1EmpCodigo ;
		private long GXt_int3 ;
		private decimal AV29Version ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV14EmpRuc ;
		private string AV50EmptyRepEmiRuc ;
		private string AV54Pgmname ;
		private string GXt_char1 ;
		private DateTime AV43Now ;
		private DateTime GXt_dtime2 ;
		private DateTime AV22CFEDatEmiss ;
		private DateTime AV47EmptyDate ;
		/// <summary>
		/// Holds the unsigned XML, then the signing response, then the signed XML, and is passed by
		/// reference to pnuc098.
		/// </summary>
		private string AV23XMLGerado ;
		private string AV49Base64 ;
		private string AV12CFESerie ;
		private string AV15RucReceptor ;
		/// <summary>
		/// Output directory, passed in and back out, and replaced by pnuc027 when blank.
		/// </summary>
		private string AV48Diretorio ;
		private string AV25NomArquivo ;
		private string AV16IdComunicacion ;
		private string AV21DataEHora ;
		private string AV30AuxCFEDatEmiss ;
		private string AV18Prefixo ;
		private string AV19NameSpaceUri ;
		private string AV40ErrorDsc ;
		private string AV26NomArquivoCompleto ;
		private string AV42NotDescricao ;
		private IGxDataStore dsDefault ;
		private string aP6_Diretorio ;
		private IDataStoreProvider pr_default ;
		private long[] P006N2_A1EmpCodigo ;
		private string[] P006N2_A156EmpRuc ;
		private string aP7_XMLGerado ;
		private string aP8_NomArquivo ;
		private GXXMLWriter AV20XMLWriter ;
		/// <summary>
		/// Notification codes for pcfe120. The collection is cleared and refilled with a single
		/// code before each call.
		/// </summary>
		[ObjectCollection(ItemType=typeof( double ))]
		private GxSimpleCollection<short> AV44CollectionNotCodigo ;
		private SdtSDTCreaNotificacion AV35SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV36SDTCreaNotificacion_Notificacion ;
		private SdtSDTWsFirmaPCFE021 AV34SDTWsFirmaPCFE021 ;
		private SdtSDTWsFirmaPCFE021Saida AV31SDTWsFirmaPCFE021Saida ;
	}

	/// <summary>
	/// Cursor helper for the company lookup: builds the definition, binds the parameter and copies
	/// the fetched columns into the caller's buffers.
	/// </summary>
	public class pcfe065__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
		 };
		}

		/// <summary>
		/// Static, so all instances share it. It is built on the first getCursors call and reused
		/// afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP006N2;
				 prmP006N2 = new Object[] {
				new Object[] {"@AV10EmpCodigo",SqlDbType.Decimal,10,0}
				};
				// The query reads with NOLOCK and filters on a single company code, ordered by
				// that code.
				def= new CursorDef[] {
					 new CursorDef("P006N2", "SELECT [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006N2,1,0,false,true)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Binds the company code from parms[0], which is the value passed to
					// pr_default.execute, as parameter 1.
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}
	}

	/// <summary>
	/// Its only member is a constructor that forwards its arguments to GXJWin.
	/// </summary>
	public class pcfe056_wrapper : GXJWin
	{
		public pcfe056_wrapper( int hnd , com.genexus.ModelContext jContext) : base(hnd, jContext)
		{
		}
	}

}
