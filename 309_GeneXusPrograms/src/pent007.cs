/*
 * Builds an ACKSobre acknowledgment XML for a received envelope of CFE items, passes it to pfir002
 * when a company RUC is given, stores the result through pcfe001 and stamps the returned
 * repository code on each matching TENT001 row. execute copies the arguments into fields, runs
 * initialize and then ExecutePrivate, and copies the status, XML and file name back out.
 * ExecutePrivate writes the Caratula and Detalle sections with one GXXMLWriter, and S111 logs the
 * current error code, description and log type at each checkpoint. cleanup commits pr_default and
 * closes cursors. pent007__default supplies the single UPDATE cursor that the storage loop uses.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Messaging.Common;
using GeneXus.Encryption;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus ;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	public class pent007 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and sets IsMain, so cleanup also closes the
		/// connections.
		/// </summary>
		public pent007( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested call: shares the caller's context, and because IsMain is false cleanup leaves the
		/// connections open.
		/// </summary>
		public pent007( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The status is in/out, and both outputs start empty. initialize must run before
		/// ExecutePrivate because it creates the writer, the SDT objects and pr_default.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
			                 SdtSDTEnvioCFE_EE aP1_SDTEnvioCFE_EE ,
			                 ref string aP2_ENTStatusAcuseDGI ,
			                 GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP3_SDTEnvioCFE_EERetorno_Motivos_Collection ,
			                 long aP4_ENTIDRespuesta ,
			                 out string aP5_XMLRetorno ,
			                 out string aP6_NomeAcuseRecibo )
		{
			this.AV40EmpRuc = aP0_EmpRuc;
			this.AV8SDTEnvioCFE_EE = aP1_SDTEnvioCFE_EE;
			this.AV39ENTStatusAcuseDGI = aP2_ENTStatusAcuseDGI;
			this.AV29SDTEnvioCFE_EERetorno_Motivos_Collection = aP3_SDTEnvioCFE_EERetorno_Motivos_Collection;
			this.AV24ENTIDRespuesta = aP4_ENTIDRespuesta;
			this.AV11XMLRetorno = "" ;
			this.AV41NomeAcuseRecibo = "" ;
			initialize();
			ExecutePrivate();
			aP2_ENTStatusAcuseDGI=this.AV39ENTStatusAcuseDGI;
			aP5_XMLRetorno=this.AV11XMLRetorno;
			aP6_NomeAcuseRecibo=this.AV41NomeAcuseRecibo;
		}

		/// <summary>
		/// Same as execute, but the acknowledgment file name comes back as the return value and the
		/// caller gets no separate out argument for it.
		/// </summary>
		public string executeUdp( string aP0_EmpRuc ,
			                      SdtSDTEnvioCFE_EE aP1_SDTEnvioCFE_EE ,
			                      ref string aP2_ENTStatusAcuseDGI ,
			                      GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP3_SDTEnvioCFE_EERetorno_Motivos_Collection ,
			                      long aP4_ENTIDRespuesta ,
			                      out string aP5_XMLRetorno )
		{
			execute(aP0_EmpRuc, aP1_SDTEnvioCFE_EE, ref aP2_ENTStatusAcuseDGI, aP3_SDTEnvioCFE_EERetorno_Motivos_Collection, aP4_ENTIDRespuesta, out aP5_XMLRetorno, out aP6_NomeAcuseRecibo);
			return AV41NomeAcuseRecibo ;
		}

		/// <summary>
		/// Runs SubmitImpl instead of initialize and ExecutePrivate, and copies the field values
		/// out as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
			                       SdtSDTEnvioCFE_EE aP1_SDTEnvioCFE_EE ,
			                       ref string aP2_ENTStatusAcuseDGI ,
			                       GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP3_SDTEnvioCFE_EERetorno_Motivos_Collection ,
			                       long aP4_ENTIDRespuesta ,
			                       out string aP5_XMLRetorno ,
			                       out string aP6_NomeAcuseRecibo )
		{
			this.AV40EmpRuc = aP0_EmpRuc;
			this.AV8SDTEnvioCFE_EE = aP1_SDTEnvioCFE_EE;
			this.AV39ENTStatusAcuseDGI = aP2_ENTStatusAcuseDGI;
			this.AV29SDTEnvioCFE_EERetorno_Motivos_Collection = aP3_SDTEnvioCFE_EERetorno_Motivos_Collection;
			this.AV24ENTIDRespuesta = aP4_ENTIDRespuesta;
			this.AV11XMLRetorno = "" ;
			this.AV41NomeAcuseRecibo = "" ;
			SubmitImpl();
			aP2_ENTStatusAcuseDGI=this.AV39ENTStatusAcuseDGI;
			aP5_XMLRetorno=this.AV11XMLRetorno;
			aP6_NomeAcuseRecibo=this.AV41NomeAcuseRecibo;
		}

		protected override void ExecutePrivate( )
		{
			// Code 65 with log type 3 is logged before any work; pnuc020 supplies the description
			// for that code.
			AV16ErrorCode = 65;
			GXt_char1 = AV27ErrorDsc;
			new pnuc020(context ).execute(  AV16ErrorCode, out  GXt_char1) ;
			AV27ErrorDsc = GXt_char1;
			AV51TipoLog = 3;
			S111 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			// A status that is blank after right-trimming becomes "AS" with no motives or "BS"
			// with at least one. For example, "  " with two motives gives "BS". Any other status
			// is written unchanged.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV39ENTStatusAcuseDGI))) )
			{
				if ( AV29SDTEnvioCFE_EERetorno_Motivos_Collection.Count == 0 )
				{
					AV12Estado = "AS";
				}
				else
				{
					AV12Estado = "BS";
				}
			}
			else
			{
				AV12Estado = AV39ENTStatusAcuseDGI;
			}
			AV13Prefixo = "";
			AV14NameSpaceUri = "http://cfe.dgi.gub.uy";
			// The empty prefix puts every element in the default namespace given by
			// AV14NameSpaceUri.
			AV9XMLWriter.OpenToString();
			AV9XMLWriter.WriteStartDocument("UTF-8", 0);
			AV9XMLWriter.WriteNSStartElement("ACKSobre", AV13Prefixo, AV14NameSpaceUri);
			AV9XMLWriter.WriteAttribute("version", AV8SDTEnvioCFE_EE.gxTpr_Version);
			AV9XMLWriter.WriteNSStartElement("Caratula", AV13Prefixo, AV14NameSpaceUri);
			// The received timestamp and the receptor RUC come only from the first adenda item,
			// since Item is 1-based. With no items, FecHRecibido and RUCReceptor are written as
			// empty strings.
			if ( AV8SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count > 0 )
			{
				AV19SDTEnvioCFE_EE_AdendaItem = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV8SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(1));
				GXt_char1 = AV45TmsFirmaRecibidoStr;
				// The timestamp text is pcfe010's output in format 2 with pnuc039's output
				// appended. Tmst is built the same way from AV47Now.
				new pcfe010(context ).execute(  AV19SDTEnvioCFE_EE_AdendaItem.gxTpr_Cfe.gxTpr_Tmstfirma,  2, out  GXt_char1) ;
				AV45TmsFirmaRecibidoStr = GXt_char1;
				GXt_char1 = AV45TmsFirmaRecibidoStr;
				new pnuc039(context ).execute(  AV19SDTEnvioCFE_EE_AdendaItem.gxTpr_Cfe.gxTpr_Tmstfirma, out  GXt_char1) ;
				AV45TmsFirmaRecibidoStr += GXt_char1;
				AV46TmsFirmaRecibido = AV19SDTEnvioCFE_EE_AdendaItem.gxTpr_Cfe.gxTpr_Tmstfirma;
				AV38RUCReceptor = StringUtil.Trim( AV19SDTEnvioCFE_EE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Docrecep);
			}
			GXt_dtime2 = AV47Now;
			new pnuc140(context ).execute( out  GXt_dtime2) ;
			AV47Now = GXt_dtime2;
			GXt_char1 = AV15TmsFirmaStr;
			new pcfe010(context ).execute(  AV47Now,  2, out  GXt_char1) ;
			AV15TmsFirmaStr = GXt_char1;
			GXt_char1 = AV15TmsFirmaStr;
			new pnuc039(context ).execute(  AV47Now, out  GXt_char1) ;
			AV15TmsFirmaStr += GXt_char1;
			GXt_char1 = AV32Filename;
			// The name comes from the emisor RUC, date and emisor id, with ".xml" appended.
			new pnom003(context ).execute(  AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor,  AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Fecha,  AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor, out  GXt_char1) ;
			AV32Filename = GXt_char1 + ".xml";
			AV9XMLWriter.WriteNSElement("RUCReceptor", AV14NameSpaceUri, AV38RUCReceptor);
			AV9XMLWriter.WriteNSElement("RUCEmisor", AV14NameSpaceUri, AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor);
			// Str with width 10 and no decimals, then Trim, turns 42 into "42". CantidadCFE uses
			// width 4.
			AV9XMLWriter.WriteNSElement("IDRespuesta", AV14NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV24ENTIDRespuesta), 10, 0)));
			AV9XMLWriter.WriteNSElement("NomArch", AV14NameSpaceUri, AV32Filename);
			AV9XMLWriter.WriteNSElement("FecHRecibido", AV14NameSpaceUri, AV45TmsFirmaRecibidoStr);
			AV9XMLWriter.WriteNSElement("IDEmisor", AV14NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor), 10, 0)));
			AV9XMLWriter.WriteNSElement("IDReceptor", AV14NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV24ENTIDRespuesta), 10, 0)));
			AV9XMLWriter.WriteNSElement("CantidadCFE", AV14NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV8SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count), 4, 0)));
			AV9XMLWriter.WriteNSElement("Tmst", AV14NameSpaceUri, AV15TmsFirmaStr);
			// Closes Caratula.
			AV9XMLWriter.WriteEndElement();
			AV9XMLWriter.WriteNSStartElement("Detalle", AV13Prefixo, AV14NameSpaceUri);
			AV9XMLWriter.WriteNSElement("Estado", AV14NameSpaceUri, AV12Estado);
			AV54GXV1 = 1;
			// Writes one MotivosRechazo element per motive. With an empty collection, Detalle
			// holds only Estado.
			while ( AV54GXV1 <= AV29SDTEnvioCFE_EERetorno_Motivos_Collection.Count )
			{
				AV28SDTEnvioCFE_EERetorno_Motivos = ((SdtSDTEnvioCFE_EERetorno_Detalle_Motivos)AV29SDTEnvioCFE_EERetorno_Motivos_Collection.Item(AV54GXV1));
				AV9XMLWriter.WriteNSStartElement("MotivosRechazo", AV13Prefixo, AV14NameSpaceUri);
				AV9XMLWriter.WriteNSElement("Motivo", AV14NameSpaceUri, StringUtil.Trim( AV28SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo));
				AV9XMLWriter.WriteNSElement("Glosa", AV14NameSpaceUri, StringUtil.Trim( AV28SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa));
				AV9XMLWriter.WriteEndElement();
				AV54GXV1 = (int)(AV54GXV1+1);
			}
			// Closes Detalle and then ACKSobre. ResultingString is read only after Close.
			AV9XMLWriter.WriteEndElement();
			AV9XMLWriter.WriteEndElement();
			AV9XMLWriter.Close();
			AV11XMLRetorno = AV9XMLWriter.ResultingString;
			// With a blank company RUC the caller gets the XML as built and an empty file name,
			// and nothing is stored.
			if ( (!String.IsNullOrEmpty(StringUtil.RTrim( AV40EmpRuc))) )
			{
				AV20SDTWsFirmaPCFE021.gxTpr_Auxreportediario = "";
				AV20SDTWsFirmaPCFE021.gxTpr_Tpdocumentoassinar = "Detalle";
				AV20SDTWsFirmaPCFE021.gxTpr_Xmlentrada = AV11XMLRetorno;
				// The request is serialized to XML. pfir002 overwrites the error code and the
				// description.
				new pfir002(context ).execute(  AV40EmpRuc,  1, ((SdtSDTWsFirmaPCFE021)AV20SDTWsFirmaPCFE021).ToXml(false, true, "", ""), out  AV16ErrorCode, out  AV27ErrorDsc, out  AV48XMLSDTRetorno) ;
				// An empty reply leaves the XML as built and goes straight to storage.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV48XMLSDTRetorno)) ) )
				{
					try
					{
						// On success the reply's Xmlassinado replaces the XML and is logged with
						// type 3 whatever its error code. If a step throws, code 500 is logged
						// with type 1 and the XML stays as built.
						AV23SDTWsFirmaPCFE021Saida.FromXml(AV48XMLSDTRetorno, null, "", "");
						AV11XMLRetorno = AV23SDTWsFirmaPCFE021Saida.gxTpr_Xmlassinado;
						AV16ErrorCode = AV23SDTWsFirmaPCFE021Saida.gxTpr_Errorcode;
						AV27ErrorDsc = AV23SDTWsFirmaPCFE021Saida.gxTpr_Errormessage;
						AV51TipoLog = 3;
						S111 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
					catch ( Exception e )
					{
						AV16ErrorCode = 500;
						AV27ErrorDsc = "Error: " + AV11XMLRetorno;
						AV51TipoLog = 1;
						S111 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
				}
				// A blank XML here, such as an empty Xmlassinado, skips storage and leaves the
				// file name empty.
				if ( (!String.IsNullOrEmpty(StringUtil.RTrim( AV11XMLRetorno))) )
				{
					GXt_char1 = AV41NomeAcuseRecibo;
					// The name is set before storage, so it is returned even when storage fails.
					new pnom002(context ).execute(  AV24ENTIDRespuesta,  AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor,  AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor,  AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Fecha, out  GXt_char1) ;
					AV41NomeAcuseRecibo = GXt_char1 + ".xml";
					try
					{
						// Takes the XML by ref and fills AV52Base64.
						new pnuc098(context ).execute(  "", ref  AV11XMLRetorno, ref  AV52Base64) ;
						GXt_int3 = AV49RepCodigo;
						// Saves the base64 content under the file name for this company and
						// returns the repository code in GXt_int3.
						new pcfe001(context ).execute(  8,  "",  AV52Base64,  AV41NomeAcuseRecibo,  0,  AV50EmptyCFETipo,  "",  0,  0,  AV40EmpRuc,  0,  AV53EmptyRepEmiRuc,  "", out  GXt_int3) ;
						AV49RepCodigo = GXt_int3;
						AV55GXV2 = 1;
						// For each adenda item, the TENT001 row matched by company RUC, emisor
						// RUC, type, series and number gets the repository code. The null flag is
						// cleared so the code is written as a value.
						while ( AV55GXV2 <= AV8SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count )
						{
							AV19SDTEnvioCFE_EE_AdendaItem = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV8SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(AV55GXV2));
							n1375EntAcuRepCodigo = false;
							/* Using cursor P005C2 */
							pr_default.execute(0, new Object[] {n1375EntAcuRepCodigo, AV49RepCodigo, AV40EmpRuc, AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor, AV19SDTEnvioCFE_EE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe, AV19SDTEnvioCFE_EE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie, AV19SDTEnvioCFE_EE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro});
							// The cursor is closed after each update. SetUpdated marks TENT001 as
							// changed for the smart cache.
							pr_default.close(0);
							pr_default.SmartCacheProvider.SetUpdated("TENT001");
							AV55GXV2 = (int)(AV55GXV2+1);
						}
					}
					catch ( Exception e )
					{
						AV27ErrorDsc = e.ToString();
						AV16ErrorCode = 101;
						AV27ErrorDsc = "Falla al guardar en lo repositorio: " + AV27ErrorDsc;
						AV51TipoLog = 1;
						S111 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Passes the log type last, together with AV22EmpCodigo, the constant 7 and the program
		/// name, so callers set AV16ErrorCode, AV27ErrorDsc and AV51TipoLog first.
		/// </summary>
		protected void S111( )
		{
			/* 'LOGERROR' Routine */
			returnInSub = false;
			new plog004(context ).execute(  AV22EmpCodigo,  7,  AV16ErrorCode,  AV27ErrorDsc,  AV57Pgmname,  AV51TipoLog) ;
		}

		/// <summary>
		/// The commit covers every TENT001 update made before an early return.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pent007",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the working strings and builds the writer on the context's physical path, the
		/// SDTs and the data store provider.
		/// </summary>
		public override void initialize( )
		{
			AV11XMLRetorno = "";
			AV41NomeAcuseRecibo = "";
			AV27ErrorDsc = "";
			AV12Estado = "";
			AV13Prefixo = "";
			AV14NameSpaceUri = "";
			AV9XMLWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
			AV19SDTEnvioCFE_EE_AdendaItem = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
			AV45TmsFirmaRecibidoStr = "";
			AV46TmsFirmaRecibido = (DateTime)(DateTime.MinValue);
			AV38RUCReceptor = "";
			AV47Now = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV15TmsFirmaStr = "";
			AV32Filename = "";
			AV28SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
			AV20SDTWsFirmaPCFE021 = new SdtSDTWsFirmaPCFE021(context);
			AV48XMLSDTRetorno = "";
			AV23SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context);
			GXt_char1 = "";
			AV52Base64 = "";
			AV53EmptyRepEmiRuc = "";
			AV57Pgmname = "";
			// The provider's buffer list is empty because its only cursor is an UPDATE with no
			// result columns.
			pr_default = new DataStoreProvider(context, new pent007__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			AV57Pgmname = "PENT007";
			AV57Pgmname = "PENT007";
		}

		private string AV11XMLRetorno ;
		private string AV48XMLSDTRetorno ;
		private string AV52Base64 ;
		private string AV39ENTStatusAcuseDGI ;
		private string AV41NomeAcuseRecibo ;
		private string AV27ErrorDsc ;
		private string AV12Estado ;
		private string AV13Prefixo ;
		private string AV14NameSpaceUri ;
		private string AV45TmsFirmaRecibidoStr ;
		private string AV15TmsFirmaStr ;
		private string AV32Filename ;
		private string AV40EmpRuc ;
		private string AV38RUCReceptor ;
		private string GXt_char1 ;
		private string AV53EmptyRepEmiRuc ;
		private string AV57Pgmname ;
		private short AV16ErrorCode ;
		private short AV51TipoLog ;
		private short AV50EmptyCFETipo ;
		private int AV54GXV1 ;
		private int AV55GXV2 ;
		private long AV24ENTIDRespuesta ;
		private long AV49RepCodigo ;
		private long GXt_int3 ;
		private long A1375EntAcuRepCodigo ;
		private long AV22EmpCodigo ;
		private DateTime AV46TmsFirmaRecibido ;
		private DateTime AV47Now ;
		private DateTime GXt_dtime2 ;
		private bool returnInSub ;
		private bool n1375EntAcuRepCodigo ;
		private GXXMLWriter AV9XMLWriter ;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private SdtSDTEnvioCFE_EE AV8SDTEnvioCFE_EE ;
		private GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> AV29SDTEnvioCFE_EERetorno_Motivos_Collection ;
		private string aP2_ENTStatusAcuseDGI ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda AV19SDTEnvioCFE_EE_AdendaItem ;
		private SdtSDTEnvioCFE_EERetorno_Detalle_Motivos AV28SDTEnvioCFE_EERetorno_Motivos ;
		private SdtSDTWsFirmaPCFE021 AV20SDTWsFirmaPCFE021 ;
		private SdtSDTWsFirmaPCFE021Saida AV23SDTWsFirmaPCFE021Saida ;
		private IDataStoreProvider pr_default ;
		private string aP5_XMLRetorno ;
		private string aP6_NomeAcuseRecibo ;
	}

	/// <summary>
	/// Holds only cursor 0, the TENT001 UPDATE used in the storage loop.
	/// </summary>
	public class pent007__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			   new UpdateCursor(def[0])
			 };
		}

		/// <summary>
		/// Static and built once on first use, then shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP005C2;
				 prmP005C2 = new Object[] {
				 new ParDef("@EntAcuRepCodigo",GXType.Int64,10,0){Nullable=true} ,
				 new ParDef("@AV40EmpRuc",GXType.NChar,12,0) ,
				 new ParDef("@AV8SDTEn_4Caratula_4Rucemisor",GXType.NChar,12,0) ,
				 new ParDef("@AV19SDTE_3Cfe_3Encabezado_3Id",GXType.Int16,3,0) ,
				 new ParDef("@AV19SDTE_2Cfe_2Encabezado_2Id",GXType.NVarChar,2,0) ,
				 new ParDef("@AV19SDTE_1Cfe_1Encabezado_1Id",GXType.Number,7,0)
				 };
				 def= new CursorDef[] {
					  new CursorDef("P005C2", "UPDATE [TENT001] SET [EntAcuRepCodigo]=@EntAcuRepCodigo  WHERE [EmpRuc] = @AV40EmpRuc and [EntRutEmi] = @AV8SDTEn_4Caratula_4Rucemisor and [EntTipo] = @AV19SDTE_3Cfe_3Encabezado_3Id and [EntSerie] = @AV19SDTE_2Cfe_2Encabezado_2Id and [EntNumero] = @AV19SDTE_1Cfe_1Encabezado_1Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP005C2)
				 };
			}
		}

		/// <summary>
		/// Left empty because the only cursor returns no rows.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

	}

}
