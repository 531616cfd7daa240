/*
 * Queries a remote service for the list of RUC issuers that match an optional RUC, company name
 * and audit timestamp, and returns both the raw reply and a parsed collection. execute stores the
 * inputs and ExecutePrivate runs the steps in a fixed order: S111 resolves inputs and defaults,
 * S121 reads and formats the time zone, S131 builds the request XML, S141 sends it through
 * pcfe018, and S161 unwraps, gunzips and deserializes the reply. The steps pass data to each other
 * only through the AV fields, so each one relies on the earlier ones having run. Errors go to
 * plog004 through S151 and come back through the ErrorCode and ErrorDsc outputs instead of being
 * thrown. pnuc264__default defines the two SQL cursors that S111 and S121 read.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public class pnuc264 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context, loads the data stores and sets
		/// IsMain, so cleanup closes the connections this instance opened.
		/// </summary>
		public pnuc264( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from another program: it shares the caller's context and leaves
		/// IsMain false, so cleanup leaves the caller's connections open.
		/// </summary>
		public pnuc264( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
		}

		/// <summary>
		/// Copies the inputs into fields, resets the outputs, runs all steps synchronously and then
		/// copies the fields to the out parameters, so the outputs hold whatever the last step to
		/// run wrote.
		/// </summary>
		public void execute( string aP0_pEmpRucBase ,
							 string aP1_pEmpRuc ,
							 string aP2_pEmpRazSocial ,
							 DateTime aP3_pDataConsultaDGI ,
							 out string aP4_XMLRetorno ,
							 out GXBaseCollection<SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail> aP5_SDTDGIRucEmisoresTransicionMail ,
							 out short aP6_ErrorCode ,
							 out string aP7_ErrorDsc )
		{
			this.AV37pEmpRucBase = aP0_pEmpRucBase;
			this.AV34pEmpRuc = aP1_pEmpRuc;
			this.AV35pEmpRazSocial = aP2_pEmpRazSocial;
			this.AV36pDataConsultaDGI = aP3_pDataConsultaDGI;
			this.AV10XMLRetorno = "" ;
			this.AV39SDTDGIRucEmisoresTransicionMail = new GXBaseCollection<SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail>( context, "RucEmisoresTransicionMail.RucEmisoresTransicionMailItem", "") ;
			this.AV12ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			// initialize must run before ExecutePrivate because it creates pr_default, the cursor
			// provider that S111 and S121 open.
			initialize();
			ExecutePrivate();
			aP4_XMLRetorno=this.AV10XMLRetorno;
			aP5_SDTDGIRucEmisoresTransicionMail=this.AV39SDTDGIRucEmisoresTransicionMail;
			aP6_ErrorCode=this.AV12ErrorCode;
			aP7_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Same as execute, but the error description comes back as the return value; the
		/// aP7_ErrorDsc it passes is the private field, which is written and then ignored.
		/// </summary>
		public string executeUdp( string aP0_pEmpRucBase ,
								  string aP1_pEmpRuc ,
								  string aP2_pEmpRazSocial ,
								  DateTime aP3_pDataConsultaDGI ,
								  out string aP4_XMLRetorno ,
								  out GXBaseCollection<SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail> aP5_SDTDGIRucEmisoresTransicionMail ,
								  out short aP6_ErrorCode )
		{
			execute(aP0_pEmpRucBase, aP1_pEmpRuc, aP2_pEmpRazSocial, aP3_pDataConsultaDGI, out aP4_XMLRetorno, out aP5_SDTDGIRucEmisoresTransicionMail, out aP6_ErrorCode, out aP7_ErrorDsc);
			return AV11ErrorDsc ;
		}

		/// <summary>
		/// Same input and output handling as execute, but the steps are started through SubmitImpl
		/// instead of through initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_pEmpRucBase ,
								   string aP1_pEmpRuc ,
								   string aP2_pEmpRazSocial ,
								   DateTime aP3_pDataConsultaDGI ,
								   out string aP4_XMLRetorno ,
								   out GXBaseCollection<SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail> aP5_SDTDGIRucEmisoresTransicionMail ,
								   out short aP6_ErrorCode ,
								   out string aP7_ErrorDsc )
		{
			this.AV37pEmpRucBase = aP0_pEmpRucBase;
			this.AV34pEmpRuc = aP1_pEmpRuc;
			this.AV35pEmpRazSocial = aP2_pEmpRazSocial;
			this.AV36pDataConsultaDGI = aP3_pDataConsultaDGI;
			this.AV10XMLRetorno = "" ;
			this.AV39SDTDGIRucEmisoresTransicionMail = new GXBaseCollection<SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail>( context, "RucEmisoresTransicionMail.RucEmisoresTransicionMailItem", "") ;
			this.AV12ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			SubmitImpl();
			aP4_XMLRetorno=this.AV10XMLRetorno;
			aP5_SDTDGIRucEmisoresTransicionMail=this.AV39SDTDGIRucEmisoresTransicionMail;
			aP6_ErrorCode=this.AV12ErrorCode;
			aP7_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// After each step returnInSub is checked, and if it is set the remaining steps are
		/// skipped; cleanup runs on every exit path.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			S111( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			S121( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			S131( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			S141( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			S161( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			this.cleanup();
		}

		protected void S111( )
		{
			returnInSub = false;
			// With no base RUC given, scans the rows from cursor P00PV2 and takes the first
			// company that pnuc172 rates "A", that pnuc259 accepts and whose EmpSucStatus is not
			// 3; S141 sends its EmpCodigo to pcfe018.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37pEmpRucBase)) )
			{
				/* Using cursor P00PV2 */
				pr_default.execute(0);
				// Rows come ordered by EmpCodigo and then ProCodigo, so the first qualifying
				// company in that order wins; if none qualifies, AV29EmpCodigo keeps its earlier
				// value, which is zero on a fresh instance.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A451EmpAmbiente = P00PV2_A451EmpAmbiente[0];
					A156EmpRuc = P00PV2_A156EmpRuc[0];
					A1285EmpSucStatus = P00PV2_A1285EmpSucStatus[0];
					A1EmpCodigo = P00PV2_A1EmpCodigo[0];
					A169ProCodigo = P00PV2_A169ProCodigo[0];
					A156EmpRuc = P00PV2_A156EmpRuc[0];
					A1285EmpSucStatus = P00PV2_A1285EmpSucStatus[0];
					AV38EmpRucBase = A156EmpRuc;
					if ( StringUtil.StrCmp(new pnuc172(context ).executeUdp(  AV38EmpRucBase,  9), "A") == 0 )
					{
						if ( new pnuc259(context ).executeUdp(  A156EmpRuc) )
						{
							if ( ! ( A1285EmpSucStatus == 3 ) )
							{
								// The break leaves the loop early, but the cursor is still closed
								// below.
								AV29EmpCodigo = A1EmpCodigo;
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
						}
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// The base RUC is cleared after the scan, so in this branch S141 passes an empty
				// base RUC along with the company code found above.
				AV38EmpRucBase = "";
			}
			else
			{
				AV38EmpRucBase = AV37pEmpRucBase;
			}
			// Blank or whitespace-only inputs become empty strings, which S131 turns into
			// self-closing filter elements.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34pEmpRuc)) )
			{
				AV8EmpRuc = "";
			}
			else
			{
				AV8EmpRuc = AV34pEmpRuc;
			}
			// A date left at DateTime.MinValue is replaced by the fixed timestamp built on the
			// next line, so the audit filter is always filled.
			if ( DateTime.MinValue == AV36pDataConsultaDGI )
			{
				AV9DataConsultaDGI = context.localUtil.YMDHMSToT( 2011, 10, 1, 0, 0, 0);
			}
			else
			{
				AV9DataConsultaDGI = AV36pDataConsultaDGI;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV35pEmpRazSocial)) )
			{
				AV14EmpRazSocial = "";
			}
			else
			{
				AV14EmpRazSocial = AV35pEmpRazSocial;
			}
		}

		protected void S121( )
		{
			returnInSub = false;
			/* Using cursor P00PV3 */
			pr_default.execute(1);
			// The query is TOP 1 ordered by ParCodigo, and the loop breaks after the first row; if
			// the table is empty, AV15FusoHorario keeps its previous value (empty on first use).
			// The null flag is read but not checked here.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A552ParFusoHorario = P00PV3_A552ParFusoHorario[0];
				n552ParFusoHorario = P00PV3_n552ParFusoHorario[0];
				A224ParCodigo = P00PV3_A224ParCodigo[0];
				AV15FusoHorario = A552ParFusoHorario;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(1);
			// pnuc042 produces the time-zone text that S131 appends after the formatted timestamp;
			// AV15FusoHorario is passed by ref, so this call may change it.
			new pnuc042(context ).execute(  AV16Now, ref  AV15FusoHorario, out  AV17FusoHorarioStr) ;
		}

		protected void S131( )
		{
			returnInSub = false;
			// The request is built by string concatenation with the RUC filter, the name filter
			// and the timestamp filter in that order; for example, a RUC with no name gives a
			// filled Filtro_eFacDocNro and an empty <dgi:Filtro_eFacDenominacion />.
			AV13XMLEnvio = "<dgi:Consultarucemisores>";
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8EmpRuc)) )
			{
				AV13XMLEnvio += "<dgi:Filtro_eFacDocNro />";
			}
			else
			{
				AV13XMLEnvio += "<dgi:Filtro_eFacDocNro>" + StringUtil.Trim( AV8EmpRuc) + "</dgi:Filtro_eFacDocNro>";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14EmpRazSocial)) )
			{
				AV13XMLEnvio += "<dgi:Filtro_eFacDenominacion />";
			}
			else
			{
				AV13XMLEnvio += "<dgi:Filtro_eFacDenominacion>" + StringUtil.Trim( AV14EmpRazSocial) + "</dgi:Filtro_eFacDenominacion>";
			}
			AV13XMLEnvio += "<dgi:Filtro_eFacRUCEmisorAudFchHora>";
			// GXt_char1 only carries the out value: pcfe010 overwrites it with the date formatted
			// in mode 2, and that text is appended before the time-zone suffix.
			GXt_char1 = AV13XMLEnvio;
			new pcfe010(context ).execute(  AV9DataConsultaDGI,  2, out  GXt_char1) ;
			AV13XMLEnvio += GXt_char1;
			AV13XMLEnvio += AV17FusoHorarioStr;
			AV13XMLEnvio += "</dgi:Filtro_eFacRUCEmisorAudFchHora>";
			AV13XMLEnvio += "</dgi:Consultarucemisores>";
		}

		protected void S141( )
		{
			returnInSub = false;
			// The document, lot, certificate and date parameters of pcfe018 get zero, empty and
			// MinValue; only the company code, base RUC, operation name and request body carry
			// data.
			AV18EmptyCFETipo = 0;
			AV19EmptyCFESerie = "";
			AV20EmptyCFENumero = 0;
			AV21EmptyLotCodigo = 0;
			AV22EmptyCerSequencial = 0;
			AV24emptyDate = DateTime.MinValue;
			new pcfe018(context ).execute(  AV29EmpCodigo,  AV18EmptyCFETipo,  AV19EmptyCFESerie,  AV20EmptyCFENumero,  AV38EmpRucBase,  AV21EmptyLotCodigo,  AV22EmptyCerSequencial,  AV24emptyDate,  "WS_eFactura_Consultas.EFACCONSULTARRUCEMISORESTRANSICIONCOMPRIMIDOPROV",  AV13XMLEnvio,  13, out  AV32AuxXMLRetorno, out  AV25SDTCFEErroRetornoCollection, out  AV26AuxErrorCode, out  AV27AuxErrorDsc) ;
			// Success means a code of 0 or 101 together with a non-blank reply; a code of 0 with
			// an empty reply falls into the failure branch. On success any description from
			// pcfe018 is dropped.
			if ( ( ( AV26AuxErrorCode == 0 ) || ( AV26AuxErrorCode == 101 ) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV32AuxXMLRetorno)) )
			{
				AV10XMLRetorno = AV32AuxXMLRetorno;
				AV12ErrorCode = 0;
				AV11ErrorDsc = "" ;
			}
			else
			{
				// The top-level description is logged once, before any per-item errors.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27AuxErrorDsc)) )
				{
					AV30TipoLog = 1;
					S151( ) ;
					if (returnInSub) return;
				}
				// On failure the reply text is still passed on to the caller, but S161 does not
				// try to unpack it.
				AV10XMLRetorno = AV32AuxXMLRetorno;
				AV12ErrorCode = AV26AuxErrorCode;
				AV11ErrorDsc = AV27AuxErrorDsc;
				// Each returned error item is logged separately, with the queried RUC and the item
				// text; two items, for example, give two extra plog004 calls.
				if ( AV25SDTCFEErroRetornoCollection.Count > 0 )
				{
					AV45GXV1 = 1;
					while ( AV45GXV1 <= AV25SDTCFEErroRetornoCollection.Count )
					{
						AV33SDTCFEErroRetorno = ((SdtSDTCFEErroRetorno)AV25SDTCFEErroRetornoCollection.Item(AV45GXV1));
						AV26AuxErrorCode = AV33SDTCFEErroRetorno.gxTpr_Errorcode;
						AV27AuxErrorDsc = "Falla en la consulta del RUT " + StringUtil.Trim( AV8EmpRuc) + " [" + AV33SDTCFEErroRetorno.gxTpr_Errordsc + "]";
						AV30TipoLog = 1;
						S151( ) ;
						if (returnInSub) return;
						AV45GXV1 = (int)(AV45GXV1+1);
					}
				}
			}
		}

		protected void S161( )
		{
			returnInSub = false;
			// The collection is cleared on every run, so a failed query returns an empty
			// collection.
			AV39SDTDGIRucEmisoresTransicionMail.Clear();
			if ( ( AV12ErrorCode == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10XMLRetorno)) )
			{
				AV42XMLReader = new GXXMLReader(context.GetPhysicalPath());
				AV42XMLReader.OpenFromString(AV10XMLRetorno);
				AV42XMLReader.Read();
				// When the first node is the wrapper element, its text (the compressed payload)
				// replaces the reply; otherwise S171 tries to decode the reply text as it is.
				if ( StringUtil.StrCmp(AV42XMLReader.LocalName, "Rucemisorestransicionmailcomprimidoprov") == 0 )
				{
					AV10XMLRetorno = AV42XMLReader.Value;
				}
				AV42XMLReader.Close();
				S171( ) ;
				if (returnInSub) return;
				// FromXml expects the root element "Rucemisorestransicionmail" and the item names
				// set up in the constructor, which is why S171 renames the elements first.
				AV39SDTDGIRucEmisoresTransicionMail.FromXml(StringUtil.Trim( AV10XMLRetorno), null, "Rucemisorestransicionmail", "");
				S181( ) ;
				if (returnInSub) return;
			}
		}

		protected void S171( )
		{
			returnInSub = false;
			StringBuilder unzipped = new StringBuilder();
			// The payload is Base64 text of gzip data: it is decoded to bytes, decompressed with
			// GZipStream and read as text; Convert.FromBase64String throws FormatException on text
			// that is not valid Base64.
			byte[] zippedBytes = Convert.FromBase64String(AV10XMLRetorno);
			using (MemoryStream zippedStream = new MemoryStream(zippedBytes))
			using (Stream unzipStream = new GZipStream(zippedStream, CompressionMode.Decompress))
			using (StreamReader unzipReader = new StreamReader(unzipStream))
			{
				unzipped.Append(unzipReader.ReadToEnd());
			}
			AV10XMLRetorno = unzipped.ToString();
			// Removes the default namespace declaration and renames the Prov element names to the
			// ones the collection deserializes, so FromXml can match its items.
			AV10XMLRetorno = StringUtil.StringReplace( AV10XMLRetorno, " xmlns=\"http://dgi.gub.uy\"", "");
			AV10XMLRetorno = StringUtil.StringReplace( AV10XMLRetorno, "<RucEmisoresTransicionMailProv.RucEmisoresTransicionMailProvItem>", "<RucEmisoresTransicionMail.RucEmisoresTransicionMailItem>");
			AV10XMLRetorno = StringUtil.StringReplace( AV10XMLRetorno, "</RucEmisoresTransicionMailProv.RucEmisoresTransicionMailProvItem>", "</RucEmisoresTransicionMail.RucEmisoresTransicionMailItem>");
			AV10XMLRetorno = StringUtil.StringReplace( AV10XMLRetorno, "<RucEmisoresTransicionMailProv>", "<Rucemisorestransicionmail>");
			AV10XMLRetorno = StringUtil.StringReplace( AV10XMLRetorno, "</RucEmisoresTransicionMailProv>", "</Rucemisorestransicionmail>");
		}

		protected void S181( )
		{
			returnInSub = false;
			// Serializes the parsed collection back to XML so that pnuc653 can compare it with the
			// reply text.
			AV41AuxSDTXML = AV39SDTDGIRucEmisoresTransicionMail.ToXml(false, true, "Rucemisorestransicionmail", "");
			GXt_boolean2 = AV40isMatch;
			new pnuc653(context ).execute(  AV10XMLRetorno,  AV41AuxSDTXML,  "<RucEmisoresTransicionMailProv.RucEmisoresTransicionMailProvItem>", out  GXt_boolean2) ;
			AV40isMatch = GXt_boolean2;
			// On a mismatch, error 999 is logged with the serialized collection, but the outputs
			// are untouched and the collection is still returned; the Aux fields are reset
			// afterward.
			if ( ! AV40isMatch )
			{
				AV30TipoLog = 1;
				AV26AuxErrorCode = 999;
				AV27AuxErrorDsc = "Falla en la conversión del XML de retorno de la DGI para el SDT de datos. Contacte el equipo de desarollo. SDT: " + StringUtil.Trim( AV41AuxSDTXML);
				S151( ) ;
				if (returnInSub) return;
				AV26AuxErrorCode = 0;
				AV27AuxErrorDsc = "";
			}
		}

		protected void S151( )
		{
			returnInSub = false;
			// A TipoLog of 0 is logged as 3, and it is reset to 0 after each call, so callers set
			// it again before every call (each caller here sets 1).
			if ( 0 == AV30TipoLog )
			{
				AV30TipoLog = 3;
			}
			// The entry is tagged with AV46Pgmname, the program name set in initialize.
			new plog004(context ).execute(  AV23EmptyEmpCodigo,  13,  AV26AuxErrorCode,  AV27AuxErrorDsc,  AV46Pgmname,  AV30TipoLog) ;
			AV30TipoLog = 0;
		}

		/// <summary>
		/// Closes the cursors, closes connections only when this instance created its own context,
		/// and then calls ExitApp.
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
		/// Resets the fields and gives each cursor column a one-element buffer; pr_default writes
		/// each fetched row into these P00PV2_ and P00PV3_ arrays, and S111 and S121 copy the
		/// values out.
		/// </summary>
		public override void initialize( )
		{
			AV10XMLRetorno = "";
			AV39SDTDGIRucEmisoresTransicionMail = new GXBaseCollection<SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail>( context, "RucEmisoresTransicionMail.RucEmisoresTransicionMailItem", "") ;
			AV11ErrorDsc = "";
			P00PV2_A451EmpAmbiente = new short[1] ;
			P00PV2_A156EmpRuc = new string[] {""} ;
			P00PV2_A1285EmpSucStatus = new short[1] ;
			P00PV2_A1EmpCodigo = new long[1] ;
			P00PV2_A169ProCodigo = new long[1] ;
			A156EmpRuc = "";
			AV38EmpRucBase = "";
			AV8EmpRuc = "";
			AV9DataConsultaDGI = DateTime.MinValue;
			AV14EmpRazSocial = "";
			P00PV3_A552ParFusoHorario = new string[] {""} ;
			P00PV3_n552ParFusoHorario = new bool[] {false} ;
			P00PV3_A224ParCodigo = new long[1] ;
			A552ParFusoHorario = "";
			AV15FusoHorario = "";
			AV16Now = (DateTime)(DateTime.MinValue);
			AV17FusoHorarioStr = "";
			AV13XMLEnvio = "";
			GXt_char1 = "";
			AV19EmptyCFESerie = "";
			AV24emptyDate = DateTime.MinValue;
			AV32AuxXMLRetorno = "";
			AV25SDTCFEErroRetornoCollection = new GXBaseCollection<SdtSDTCFEErroRetorno>( context, "SDTCFEErroRetorno", "");
			AV27AuxErrorDsc = "";
			AV33SDTCFEErroRetorno = new SdtSDTCFEErroRetorno(context);
			AV42XMLReader = new GXXMLReader(context.GetPhysicalPath());
			AV41AuxSDTXML = "";
			AV46Pgmname = "";
			// The order of the buffers must match the buf indexes that getResults fills;
			// reordering either side puts values in the wrong columns.
			pr_default = new DataStoreProvider(context, new pnuc264__default(),
				new Object[][] {
					new Object[] {
					P00PV2_A451EmpAmbiente, P00PV2_A156EmpRuc, P00PV2_A1285EmpSucStatus, P00PV2_A1EmpCodigo, P00PV2_A169ProCodigo
					}
					, new Object[] {
					P00PV3_A552ParFusoHorario, P00PV3_n552ParFusoHorario, P00PV3_A224ParCodigo
					}
				}
			);
			AV46Pgmname = "PNUC264";
			AV46Pgmname = "PNUC264";
		}

		private bool returnInSub;
		private short AV12ErrorCode ;
		private short A451EmpAmbiente ;
		private short A1285EmpSucStatus ;
		private short AV18EmptyCFETipo ;
		private short AV26AuxErrorCode ;
		private short AV30TipoLog ;
		private int AV20EmptyCFENumero ;
		private int AV45GXV1 ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private long AV29EmpCodigo ;
		private long A224ParCodigo ;
		private long AV21EmptyLotCodigo ;
		private long AV22EmptyCerSequencial ;
		private long AV23EmptyEmpCodigo ;
		private string AV37pEmpRucBase ;
		private string AV34pEmpRuc ;
		private string A156EmpRuc ;
		private string AV38EmpRucBase ;
		private string AV8EmpRuc ;
		private string GXt_char1 ;
		private string AV46Pgmname ;
		private DateTime AV36pDataConsultaDGI ;
		private DateTime AV9DataConsultaDGI ;
		private DateTime AV16Now ;
		private DateTime AV24emptyDate ;
		private bool n552ParFusoHorario ;
		private bool AV40isMatch ;
		private bool GXt_boolean2 ;
		private string AV10XMLRetorno ;
		private string AV13XMLEnvio ;
		private string AV32AuxXMLRetorno ;
		private string AV41AuxSDTXML ;
		private string AV35pEmpRazSocial ;
		private string AV11ErrorDsc ;
		private string AV14EmpRazSocial ;
		private string A552ParFusoHorario ;
		private string AV15FusoHorario ;
		private string AV17FusoHorarioStr ;
		private string AV19EmptyCFESerie ;
		private string AV27AuxErrorDsc ;
		private GXXMLReader AV42XMLReader ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail> AV39SDTDGIRucEmisoresTransicionMail ;
		private IDataStoreProvider pr_default ;
		private short[] P00PV2_A451EmpAmbiente ;
		private string[] P00PV2_A156EmpRuc ;
		private short[] P00PV2_A1285EmpSucStatus ;
		private long[] P00PV2_A1EmpCodigo ;
		private long[] P00PV2_A169ProCodigo ;
		private string[] P00PV3_A552ParFusoHorario ;
		private bool[] P00PV3_n552ParFusoHorario ;
		private long[] P00PV3_A224ParCodigo ;
		private GXBaseCollection<SdtSDTCFEErroRetorno> AV25SDTCFEErroRetornoCollection ;
		private SdtSDTCFEErroRetorno AV33SDTCFEErroRetorno ;
		private string aP4_XMLRetorno ;
		private GXBaseCollection<SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail> aP5_SDTDGIRucEmisoresTransicionMail ;
		private short aP6_ErrorCode ;
		private string aP7_ErrorDsc ;
	}

	/// <summary>
	/// Describes the two cursors used by pnuc264 and copies each fetched row's columns into the
	/// caller's buffers.
	/// </summary>
	public class pnuc264__default : DataStoreHelperBase, IDataStoreHelper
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
		/// def is static, so it is built once on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Neither query takes parameters.
				Object[] prmP00PV2 = new Object[] {};
				Object[] prmP00PV3 = new Object[] {};
				def = new CursorDef[] {
					new CursorDef("P00PV2", "SELECT T1.[EmpAmbiente], T2.[EmpRuc], T2.[EmpSucStatus], T1.[EmpCodigo], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpAmbiente] = 3 ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PV2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00PV3", "SELECT TOP 1 [ParFusoHorario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PV3,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0: EmpRuc is read as a fixed-length string of 12 characters; columns
					// map to buffers in SELECT order.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						break;
					// Cursor 1: buf[1] records whether ParFusoHorario was null, which feeds
					// n552ParFusoHorario.
					case 1 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						break;
			}
		}

	}

}
