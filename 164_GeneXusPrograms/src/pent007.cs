/*
 * Builds an XML acknowledgement for an envelope of CFE items, can have it signed through pfir002,
 * stores the result through pcfe001 and links each CFE row in TENT001 to the stored record. The
 * execute, executeUdp and executeSubmit entry points copy their arguments into AV fields and then
 * run initialize, which creates the writer, the SDT objects and the data-store provider.
 * executePrivate then reads and writes those fields in one pass, leaving the XML, the status and
 * the acknowledgement file name for the caller. S111 logs whatever AV16ErrorCode, AV27ErrorDsc and
 * AV51TipoLog hold, so those three are set before each call. pent007__default supplies the single
 * parameterized UPDATE used for the TENT001 rows.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public class pent007 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and owns its own context and loads the data stores.
		/// Because IsMain is true, cleanup closes this instance's connections.
		/// </summary>
		public pent007( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor used when another program calls this one. It shares the caller's context,
		/// and IsMain is false so that cleanup leaves the caller's connections open.
		/// </summary>
		public pent007( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. Inputs are copied into fields, and initialize runs before
		/// executePrivate because it creates the writer and provider that executePrivate uses.
		/// Afterwards the status, XML and file-name fields are copied back to the ref and out
		/// parameters.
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
			executePrivate();
			aP2_ENTStatusAcuseDGI=this.AV39ENTStatusAcuseDGI;
			aP5_XMLRetorno=this.AV11XMLRetorno;
			aP6_NomeAcuseRecibo=this.AV41NomeAcuseRecibo;
		}

		/// <summary>
		/// Same work as execute, but the acknowledgement file name comes back as the return value
		/// instead of an out parameter. It is AV41NomeAcuseRecibo, which stays as set in initialize
		/// when no signing and storing step runs.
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
		/// Runs the work on a fresh instance queued to the thread pool with the current culture
		/// propagated. The method returns before that work finishes. SetSubmitInitialConfig
		/// prepares the new instance's context from this one before initialize runs.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   SdtSDTEnvioCFE_EE aP1_SDTEnvioCFE_EE ,
								   ref string aP2_ENTStatusAcuseDGI ,
								   GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP3_SDTEnvioCFE_EERetorno_Motivos_Collection ,
								   long aP4_ENTIDRespuesta ,
								   out string aP5_XMLRetorno ,
								   out string aP6_NomeAcuseRecibo )
		{
			pent007 objpent007;
			objpent007 = new pent007();
			objpent007.AV40EmpRuc = aP0_EmpRuc;
			objpent007.AV8SDTEnvioCFE_EE = aP1_SDTEnvioCFE_EE;
			objpent007.AV39ENTStatusAcuseDGI = aP2_ENTStatusAcuseDGI;
			objpent007.AV29SDTEnvioCFE_EERetorno_Motivos_Collection = aP3_SDTEnvioCFE_EERetorno_Motivos_Collection;
			objpent007.AV24ENTIDRespuesta = aP4_ENTIDRespuesta;
			objpent007.AV11XMLRetorno = "" ;
			objpent007.AV41NomeAcuseRecibo = "" ;
			objpent007.context.SetSubmitInitialConfig(context);
			objpent007.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpent007);
			aP2_ENTStatusAcuseDGI=this.AV39ENTStatusAcuseDGI;
			aP5_XMLRetorno=this.AV11XMLRetorno;
			aP6_NomeAcuseRecibo=this.AV41NomeAcuseRecibo;
		}

		/// <summary>
		/// Thread-pool callback: it runs executePrivate on the instance passed as state. Any
		/// exception is written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pent007)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -",e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Starts with an initial log entry: code 65, a description that pnuc020 returns for
			// that code, and log type 3.
			AV16ErrorCode = 65;
			GXt_char1 = AV27ErrorDsc;
			new pnuc020(context ).execute(  AV16ErrorCode, out  GXt_char1) ;
			AV27ErrorDsc = GXt_char1;
			AV51TipoLog = 3;
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Chooses the Estado value. A blank incoming status becomes "AS" when there are no
			// rejection reasons and "BS" when there are any. A non-blank status is used as given,
			// so passing "XY" writes "XY" even when reasons exist.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV39ENTStatusAcuseDGI)) )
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
			// The document is written to an in-memory string. Each start element below must be
			// matched by a WriteEndElement before Close, or the structure breaks.
			AV9XMLWriter.OpenToString();
			AV9XMLWriter.WriteStartDocument("UTF-8", 0);
			AV9XMLWriter.WriteNSStartElement("ACKSobre", AV13Prefixo, AV14NameSpaceUri);
			AV9XMLWriter.WriteAttribute("version", AV8SDTEnvioCFE_EE.gxTpr_Version);
			AV9XMLWriter.WriteNSStartElement("Caratula", AV13Prefixo, AV14NameSpaceUri);
			// Only the first adenda item (collections are 1-based) supplies the received timestamp
			// and the receptor RUC. With an empty collection both keep the values set in
			// initialize.
			if ( AV8SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count > 0 )
			{
				AV19SDTEnvioCFE_EE_AdendaItem = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV8SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(1));
				GXt_char1 = AV45TmsFirmaRecibidoStr;
				// The timestamp text is the output of pcfe010 with mode 2 followed directly by the
				// output of pnuc039 for the same moment.
				new pcfe010(context ).execute(  AV19SDTEnvioCFE_EE_AdendaItem.gxTpr_Cfe.gxTpr_Tmstfirma, 2, out  GXt_char1) ;
				AV45TmsFirmaRecibidoStr = GXt_char1;
				GXt_char1 = AV45TmsFirmaRecibidoStr;
				new pnuc039(context ).execute(  AV19SDTEnvioCFE_EE_AdendaItem.gxTpr_Cfe.gxTpr_Tmstfirma, out  GXt_char1) ;
				AV45TmsFirmaRecibidoStr = StringUtil.Concat( AV45TmsFirmaRecibidoStr, GXt_char1, "");
				AV46TmsFirmaRecibido = AV19SDTEnvioCFE_EE_AdendaItem.gxTpr_Cfe.gxTpr_Tmstfirma;
				AV38RUCReceptor = StringUtil.Trim( AV19SDTEnvioCFE_EE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Docrecep);
			}
			// The Tmst value is built the same way from the current time that pnuc140 returns.
			GXt_dtime2 = AV47Now;
			new pnuc140(context ).execute( out  GXt_dtime2) ;
			AV47Now = GXt_dtime2;
			GXt_char1 = AV15TmsFirmaStr;
			new pcfe010(context ).execute(  AV47Now, 2, out  GXt_char1) ;
			AV15TmsFirmaStr = GXt_char1;
			GXt_char1 = AV15TmsFirmaStr;
			new pnuc039(context ).execute(  AV47Now, out  GXt_char1) ;
			AV15TmsFirmaStr = StringUtil.Concat( AV15TmsFirmaStr, GXt_char1, "");
			GXt_char1 = AV32Filename;
			// The file name is the pnom003 result for the emitter RUC, date and emitter id, with
			// ".xml" appended.
			new pnom003(context ).execute(  AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor, AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Fecha, AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor, out  GXt_char1) ;
			AV32Filename = StringUtil.Concat( GXt_char1, ".xml", "");
			AV9XMLWriter.WriteNSElement("RUCReceptor", AV14NameSpaceUri, AV38RUCReceptor);
			AV9XMLWriter.WriteNSElement("RUCEmisor", AV14NameSpaceUri, AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor);
			// Numbers are formatted to width 10 with no decimals and then trimmed, so 42 is
			// written as "42".
			AV9XMLWriter.WriteNSElement("IDRespuesta", AV14NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV24ENTIDRespuesta), 10, 0)));
			AV9XMLWriter.WriteNSElement("NomArch", AV14NameSpaceUri, AV32Filename);
			AV9XMLWriter.WriteNSElement("FecHRecibido", AV14NameSpaceUri, AV45TmsFirmaRecibidoStr);
			AV9XMLWriter.WriteNSElement("IDEmisor", AV14NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor), 10, 0)));
			AV9XMLWriter.WriteNSElement("IDReceptor", AV14NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV24ENTIDRespuesta), 10, 0)));
			// The count of adenda items is written with width 4, so an envelope with 3 items gives
			// "3".
			AV9XMLWriter.WriteNSElement("CantidadCFE", AV14NameSpaceUri, StringUtil.Trim( StringUtil.Str( (decimal)(AV8SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count), 4, 0)));
			AV9XMLWriter.WriteNSElement("Tmst", AV14NameSpaceUri, AV15TmsFirmaStr);
			// Closes Caratula. Detalle follows as a sibling inside ACKSobre.
			AV9XMLWriter.WriteEndElement();
			AV9XMLWriter.WriteNSStartElement("Detalle", AV13Prefixo, AV14NameSpaceUri);
			AV9XMLWriter.WriteNSElement("Estado", AV14NameSpaceUri, AV12Estado);
			AV56GXV1 = 1;
			// Writes one MotivosRechazo element with a trimmed Motivo and Glosa for each reason,
			// indices 1 to Count. No reasons means Detalle holds only Estado.
			while ( AV56GXV1 <= AV29SDTEnvioCFE_EERetorno_Motivos_Collection.Count )
			{
				AV28SDTEnvioCFE_EERetorno_Motivos = ((SdtSDTEnvioCFE_EERetorno_Detalle_Motivos)AV29SDTEnvioCFE_EERetorno_Motivos_Collection.Item(AV56GXV1));
				AV9XMLWriter.WriteNSStartElement("MotivosRechazo", AV13Prefixo, AV14NameSpaceUri);
				AV9XMLWriter.WriteNSElement("Motivo", AV14NameSpaceUri, StringUtil.Trim( AV28SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo));
				AV9XMLWriter.WriteNSElement("Glosa", AV14NameSpaceUri, StringUtil.Trim( AV28SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa));
				AV9XMLWriter.WriteEndElement();
				AV56GXV1 = (int)(AV56GXV1+1);
			}
			// Closes Detalle and then ACKSobre. The string can only be read after Close.
			AV9XMLWriter.WriteEndElement();
			AV9XMLWriter.WriteEndElement();
			AV9XMLWriter.Close();
			AV11XMLRetorno = AV9XMLWriter.ResultingString;
			// Signing and storing happen only for a non-blank company RUC. Otherwise the caller
			// gets the unsigned XML and the file name stays as set in initialize.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV40EmpRuc)) )
			{
				AV20SDTWsFirmaPCFE021.gxTpr_Auxreportediario = "";
				AV20SDTWsFirmaPCFE021.gxTpr_Tpdocumentoassinar = "Detalle";
				AV20SDTWsFirmaPCFE021.gxTpr_Xmlentrada = AV11XMLRetorno;
				// The request SDT is serialized to XML and sent with the company RUC and 1. The
				// code, description and response XML come back through out parameters.
				new pfir002(context ).execute(  AV40EmpRuc,  1,  AV20SDTWsFirmaPCFE021.ToXml(false, true, "SDTWsFirmaPCFE021", ""), out  AV16ErrorCode, out  AV27ErrorDsc, out  AV48XMLSDTRetorno) ;
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV48XMLSDTRetorno)) )
				{
					try
					{
						// A parsable response replaces the XML with the signed document and logs
						// its error code and message as type 3.
						AV23SDTWsFirmaPCFE021Saida.FromXml(AV48XMLSDTRetorno, null, "SDTWsFirmaPCFE021Saida", "");
						AV11XMLRetorno = AV23SDTWsFirmaPCFE021Saida.gxTpr_Xmlassinado;
						AV16ErrorCode = AV23SDTWsFirmaPCFE021Saida.gxTpr_Errorcode;
						AV27ErrorDsc = AV23SDTWsFirmaPCFE021Saida.gxTpr_Errormessage;
						AV51TipoLog = 3;
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					catch ( Exception e )
					{
						// If the response cannot be parsed, the code becomes 500 and the log type
						// becomes 1. The description holds the current XML text.
						AV16ErrorCode = 500;
						AV27ErrorDsc = "Error: " + AV11XMLRetorno;
						AV51TipoLog = 1;
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
				// Storing requires a non-blank XML after signing, whether that text is signed or
				// not.
				if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV11XMLRetorno)) )
				{
					GXt_char1 = AV41NomeAcuseRecibo;
					new pnom002(context ).execute(  AV24ENTIDRespuesta, AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor, AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor, AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Fecha, out  GXt_char1) ;
					AV41NomeAcuseRecibo = StringUtil.Concat( GXt_char1, ".xml", "");
					try
					{
						// pnuc098 works on the XML by reference and fills AV52Base64. The base64
						// value and the file name are then handed to pcfe001 with 8 and the
						// company RUC, which returns the code kept in AV49RepCodigo.
						new pnuc098(context ).execute(  "", ref  AV11XMLRetorno, ref  AV52Base64) ;
						GXt_int3 = AV49RepCodigo;
						new pcfe001(context ).execute(  8, "",  AV52Base64,  AV41NomeAcuseRecibo,  0,  AV50EmptyCFETipo, "",  0,  0,  AV40EmpRuc,  0,  AV53EmptyRepEmiRuc, out  GXt_int3) ;
						AV49RepCodigo = GXt_int3;
						AV57GXV2 = 1;
						// Every adenda item's TENT001 row, matched by company RUC, emitter RUC,
						// type, series and number, gets EntAcuRepCodigo set to that code. The
						// table is then marked updated in the smart cache.
						while ( AV57GXV2 <= AV8SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count )
						{
							AV19SDTEnvioCFE_EE_AdendaItem = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV8SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(AV57GXV2));
							/* Using cursor P005C2 */
							pr_default.execute(0, new Object[] {n1375EntAcuRepCodigo, AV49RepCodigo, AV40EmpRuc, AV8SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor, AV19SDTEnvioCFE_EE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe, AV19SDTEnvioCFE_EE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie, AV19SDTEnvioCFE_EE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro});
							pr_default.close(0);
							dsDefault.SmartCacheProvider.SetUpdated("TENT001") ;
							AV57GXV2 = (int)(AV57GXV2+1);
						}
					}
					catch ( Exception e )
					{
						// Any failure while storing or updating is logged as code 101, type 1,
						// with the exception text after a fixed prefix. Updates already run are
						// committed by cleanup.
						AV27ErrorDsc = e.ToString();
						AV16ErrorCode = 101;
						AV27ErrorDsc = "Falla al guardar en lo repositorio: " + AV27ErrorDsc;
						AV51TipoLog = 1;
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Writes a log entry with category 7, the program name and whatever code, description and
		/// type are current when it is called.
		/// </summary>
		protected void S111( )
		{
			/* 'LOAD' Routine */
			new plog004(context ).execute(  AV22EmpCodigo,  7,  AV16ErrorCode,  AV27ErrorDsc,  AV59Pgmname,  AV51TipoLog) ;
		}

		/// <summary>
		/// Commits pending updates on the default store before anything is closed. Connections are
		/// closed only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pent007",pr_default);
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
		/// Resets every working field and builds the provider over pent007__default. Reusing an
		/// instance without calling this again would carry over the previous run's writer and
		/// values.
		/// </summary>
		public override void initialize( )
		{
			AV27ErrorDsc = "";
			AV12Estado = "";
			AV13Prefixo = "";
			AV14NameSpaceUri = "";
			AV9XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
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
			AV59Pgmname = "";
			pr_default = new DataStoreProvider(context, new pent007__default(),
				new Object[][] {
				    new Object[] {
				    }
				}
			);
			AV59Pgmname = "PENT007";
			AV59Pgmname = "PENT007";
			context.Gx_err = 0;
		}

		private short AV16ErrorCode ;
		private short AV51TipoLog ;
		private short AV50EmptyCFETipo ;
		private int AV56GXV1 ;
		private int AV57GXV2 ;
		/// <summary>
		/// Used as IDRespuesta, as IDReceptor and as input to the acknowledgement file name.
		/// </summary>
		private long AV24ENTIDRespuesta ;
		private long AV49RepCodigo ;
		private long GXt_int3 ;
		private long A1375EntAcuRepCodigo ;
		private long AV22EmpCodigo ;
		private string AV40EmpRuc ;
		private string AV38RUCReceptor ;
		private string GXt_char1 ;
		private string AV53EmptyRepEmiRuc ;
		private string AV59Pgmname ;
		private DateTime AV46TmsFirmaRecibido ;
		private DateTime AV47Now ;
		private DateTime GXt_dtime2 ;
		private bool returnInSub ;
		/// <summary>
		/// Null flag sent as parms[0] of the update. While false, parameter 1 receives
		/// AV49RepCodigo instead of NULL.
		/// </summary>
		private bool n1375EntAcuRepCodigo ;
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
		private GXXMLWriter AV9XMLWriter ;
		/// <summary>
		/// Rejection reasons from the caller. Its count decides "AS" versus "BS" and drives the
		/// MotivosRechazo loop.
		/// </summary>
		private GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> AV29SDTEnvioCFE_EERetorno_Motivos_Collection ;
		private IGxDataStore dsDefault ;
		private SdtSDTEnvioCFE_EE AV8SDTEnvioCFE_EE ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda AV19SDTEnvioCFE_EE_AdendaItem ;
		private SdtSDTEnvioCFE_EERetorno_Detalle_Motivos AV28SDTEnvioCFE_EERetorno_Motivos ;
		private SdtSDTWsFirmaPCFE021 AV20SDTWsFirmaPCFE021 ;
		private SdtSDTWsFirmaPCFE021Saida AV23SDTWsFirmaPCFE021Saida ;
		private string aP2_ENTStatusAcuseDGI ;
		private IDataStoreProvider pr_default ;
		private string aP5_XMLRetorno ;
		private string aP6_NomeAcuseRecibo ;
	}

	/// <summary>
	/// Holds the cursor definition and parameter binding for the TENT001 update that executePrivate
	/// runs through pr_default.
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
		/// Static and built on first use, so all instances share one definition array.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP005C2;
				 prmP005C2 = new Object[] {
				new Object[] {"@EntAcuRepCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV40EmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@AV8SDTEn_4Caratula_4Rucemisor",SqlDbType.Char,12,0} ,
				new Object[] {"@AV19SDTE_3Cfe_3Encabezado_3Id",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV19SDTE_2Cfe_2Encabezado_2Id",SqlDbType.VarChar,2,0} ,
				new Object[] {"@AV19SDTE_1Cfe_1Encabezado_1Id",SqlDbType.Int,7,0}
				};
				// Parameter order and types must match setParameters: decimal 10, char 12 twice,
				// smallint, varchar 2 and int.
				def= new CursorDef[] {
					new CursorDef("P005C2", "UPDATE [TENT001] SET [EntAcuRepCodigo]=@EntAcuRepCodigo  WHERE [EmpRuc] = @AV40EmpRuc and [EntRutEmi] = @AV8SDTEn_4Caratula_4Rucemisor and [EntTipo] = @AV19SDTE_3Cfe_3Encabezado_3Id and [EntSerie] = @AV19SDTE_2Cfe_2Encabezado_2Id and [EntNumero] = @AV19SDTE_1Cfe_1Encabezado_1Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY,prmP005C2)
				};
			}
		}

		/// <summary>
		/// The only cursor is an UPDATE, so there are no rows to read.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// Binds cursor 0. parms[0] is the null flag for position 1, and parms[1] through parms[6]
		/// map to positions 1 to 6 in the order of the WHERE clause.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(1, (long)parms[1]);
					}
					stmt.SetParameter(2, (string)parms[2]);
					stmt.SetParameter(3, (string)parms[3]);
					stmt.SetParameter(4, (short)parms[4]);
					stmt.SetParameter(5, (string)parms[5]);
					stmt.SetParameter(6, (int)parms[6]);
					return;
			}
		}

	}

}
