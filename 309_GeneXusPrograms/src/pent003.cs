/*
 * Imports the CFEs of an inter-company envelope into the TENT001 tables and records a response for
 * each one. ExecutePrivate walks the envelope's CFE list in order. Each CFE that is not also in
 * the auxiliary envelope may be validated, then has its raw XML stored and a fresh NSU drawn. Its
 * retention, item, subtotal, discount, payment, reference and rejection child rows are written
 * before its header row. A CFE whose response state is 2 gets an acknowledgement XML and a queued
 * email. The S-numbered subroutines share state through instance fields and report early exit
 * through returnInSub; after the loop one export call and one batch email send run, and cleanup
 * commits the data stores.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
namespace GeneXus.Programs{
	/// <summary>
	/// Every variable of the procedure is an instance field. The subroutines S111 to S201 therefore
	/// read and write the same current CFE, its key parts (AV73EntTipo, AV75EntSerie,
	/// AV74EntNumero) and the A-prefixed column values without any parameters. Between CFEs, only
	/// the fields that ExecutePrivate assigns again are refreshed. execute calls initialize, which
	/// resets the rest before a run.
	/// </summary>
	public class pent003 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point. It creates its own context and loads the data stores, then sets
		/// IsMain so that cleanup also closes the connections when the run ends.
		/// </summary>
		public pent003( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry point. It reuses the caller's context and sets IsMain to false, so cleanup
		/// commits and closes cursors but leaves the caller's connections open.
		/// </summary>
		public pent003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the arguments into fields, sets the response id to 0 and the ACK motive list to a
		/// new empty collection, then runs initialize and ExecutePrivate. Afterwards it copies
		/// AV144XML, AV56EntIdRespuesta and the motive collection back to the caller. aP9_XML is
		/// ref because S181 passes AV144XML by ref to pnuc098, so the caller gets the string as
		/// that call left it. aP11 stays 0 when the envelope holds no CFEs.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 SdtSDTEnvioCFE_EE aP1_SDTEnvioCFE_EE ,
							 SdtSDTEnvioCFE_EE aP2_Aux_SDTEnvioCFE_EE ,
							 string aP3_EntEstSobre ,
							 GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP4_SDTEnvioCFE_EERetorno_Motivos_Collection ,
							 bool aP5_isFirmaValida ,
							 string aP6_EntEmiRemCorreo ,
							 short aP7_EmpAmbiente ,
							 bool aP8_isValidarCFEsLote ,
							 ref string aP9_XML ,
							 SdtSDTDadosDorraViaMail aP10_SDTDadosDorraViaMail ,
							 out long aP11_EntIdRespuesta ,
							 out GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo> aP12_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection )
		{
			this.AV86EmpRuc = aP0_EmpRuc;
			this.AV20SDTEnvioCFE_EE = aP1_SDTEnvioCFE_EE;
			this.AV125Aux_SDTEnvioCFE_EE = aP2_Aux_SDTEnvioCFE_EE;
			this.AV58EntEstSobre = aP3_EntEstSobre;
			this.AV61SDTEnvioCFE_EERetorno_Motivos_Collection = aP4_SDTEnvioCFE_EERetorno_Motivos_Collection;
			this.AV69isFirmaValida = aP5_isFirmaValida;
			this.AV72EntEmiRemCorreo = aP6_EntEmiRemCorreo;
			this.AV111EmpAmbiente = aP7_EmpAmbiente;
			this.AV114isValidarCFEsLote = aP8_isValidarCFEsLote;
			this.AV144XML = aP9_XML;
			this.AV151SDTDadosDorraViaMail = aP10_SDTDadosDorraViaMail;
			this.AV56EntIdRespuesta = 0 ;
			this.AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection = new GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo>( context, "SDTENTAceptacion.ACKCFEItem.ACKCFE_DetItem.Motivo", "");
			initialize();
			ExecutePrivate();
			aP9_XML=this.AV144XML;
			aP11_EntIdRespuesta=this.AV56EntIdRespuesta;
			aP12_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection=this.AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection;
		}

		/// <summary>
		/// Same work as execute, but the ACK motive collection is the return value instead of an
		/// out argument. The out slot passed to execute is the class field
		/// aP12_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection, so that field also receives
		/// the value.
		/// </summary>
		public GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo> executeUdp( string aP0_EmpRuc ,
																												SdtSDTEnvioCFE_EE aP1_SDTEnvioCFE_EE ,
																												SdtSDTEnvioCFE_EE aP2_Aux_SDTEnvioCFE_EE ,
																												string aP3_EntEstSobre ,
																												GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP4_SDTEnvioCFE_EERetorno_Motivos_Collection ,
																												bool aP5_isFirmaValida ,
																												string aP6_EntEmiRemCorreo ,
																												short aP7_EmpAmbiente ,
																												bool aP8_isValidarCFEsLote ,
																												ref string aP9_XML ,
																												SdtSDTDadosDorraViaMail aP10_SDTDadosDorraViaMail ,
																												out long aP11_EntIdRespuesta )
		{
			execute(aP0_EmpRuc, aP1_SDTEnvioCFE_EE, aP2_Aux_SDTEnvioCFE_EE, aP3_EntEstSobre, aP4_SDTEnvioCFE_EERetorno_Motivos_Collection, aP5_isFirmaValida, aP6_EntEmiRemCorreo, aP7_EmpAmbiente, aP8_isValidarCFEsLote, ref aP9_XML, aP10_SDTDadosDorraViaMail, out aP11_EntIdRespuesta, out aP12_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection) ;
			return AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ;
		}

		/// <summary>
		/// Sets up the same fields and defaults as execute, but hands the run to SubmitImpl instead
		/// of calling initialize and ExecutePrivate itself. It then copies the same three outputs
		/// from the fields after SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   SdtSDTEnvioCFE_EE aP1_SDTEnvioCFE_EE ,
								   SdtSDTEnvioCFE_EE aP2_Aux_SDTEnvioCFE_EE ,
								   string aP3_EntEstSobre ,
								   GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP4_SDTEnvioCFE_EERetorno_Motivos_Collection ,
								   bool aP5_isFirmaValida ,
								   string aP6_EntEmiRemCorreo ,
								   short aP7_EmpAmbiente ,
								   bool aP8_isValidarCFEsLote ,
								   ref string aP9_XML ,
								   SdtSDTDadosDorraViaMail aP10_SDTDadosDorraViaMail ,
								   out long aP11_EntIdRespuesta ,
								   out GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo> aP12_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection )
		{
			this.AV86EmpRuc = aP0_EmpRuc;
			this.AV20SDTEnvioCFE_EE = aP1_SDTEnvioCFE_EE;
			this.AV125Aux_SDTEnvioCFE_EE = aP2_Aux_SDTEnvioCFE_EE;
			this.AV58EntEstSobre = aP3_EntEstSobre;
			this.AV61SDTEnvioCFE_EERetorno_Motivos_Collection = aP4_SDTEnvioCFE_EERetorno_Motivos_Collection;
			this.AV69isFirmaValida = aP5_isFirmaValida;
			this.AV72EntEmiRemCorreo = aP6_EntEmiRemCorreo;
			this.AV111EmpAmbiente = aP7_EmpAmbiente;
			this.AV114isValidarCFEsLote = aP8_isValidarCFEsLote;
			this.AV144XML = aP9_XML;
			this.AV151SDTDadosDorraViaMail = aP10_SDTDadosDorraViaMail;
			this.AV56EntIdRespuesta = 0 ;
			this.AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection = new GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo>( context, "SDTENTAceptacion.ACKCFEItem.ACKCFE_DetItem.Motivo", "");
			SubmitImpl();
			aP9_XML=this.AV144XML;
			aP11_EntIdRespuesta=this.AV56EntIdRespuesta;
			aP12_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection=this.AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection;
		}

		/// <summary>
		/// Runs the whole import in this order: company lookup, an initial log row, the per-CFE
		/// loop, then the export call and the email flush. After every subroutine call the code
		/// checks returnInSub and, when it is set, calls cleanup and returns. The method also ends
		/// with cleanup, so each return path written here commits the data stores first.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas */
			AV135auxEntEmiRemCorreo = AV72EntEmiRemCorreo;
			// The Empty variables only carry blank or zero values into the pnuc076 export call
			// after the loop.
			AV132Empty_EmailEnvio = "";
			AV133Empty_ArquivoExportacao = "";
			AV134Empty_TipoExportacao = 0;
			AV110ImportouCFE = false;
			// Rows are keyed by the carátula's receptor RUT (AV107EmpRucXml), not by the
			// AV86EmpRuc argument. The company lookup, logs, notifications and emails use
			// AV86EmpRuc. The two can hold different values, and each call site uses the one
			// shown.
			AV107EmpRucXml = AV20SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rutreceptor;
			AV104EntRutEmi = AV20SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor;
			// The key parts start blank or zero, so the S111 log row written just below carries no
			// CFE key. They are filled per CFE only after the CFE passes the duplicate check.
			AV75EntSerie = "";
			AV74EntNumero = 0;
			AV73EntTipo = 0;
			// pnuc140 provides AV95Now once per run. Every header row gets this same import
			// timestamp, and the pnuc402 year and month are also taken from it.
			GXt_dtime1 = AV95Now;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV95Now = GXt_dtime1;
			AV85SDTFila_Email = new SdtSDTFila_Email(context);
			/* Using cursor P004J2 */
			pr_default.execute(0, new Object[] {AV86EmpRuc});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156EmpRuc = P004J2_A156EmpRuc[0];
				A869EmpEmailResponsavelRUT = P004J2_A869EmpEmailResponsavelRUT[0];
				n869EmpEmailResponsavelRUT = P004J2_n869EmpEmailResponsavelRUT[0];
				A1518EmpVOCChave = P004J2_A1518EmpVOCChave[0];
				n1518EmpVOCChave = P004J2_n1518EmpVOCChave[0];
				AV100EmpEmailResponsavelRUT = A869EmpEmailResponsavelRUT;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1518EmpVOCChave)) && ! n1518EmpVOCChave )
				{
					new pnuc242(context ).execute(  2,  A156EmpRuc, ref  A1518EmpVOCChave, out  AV121isModuloVOCAtivo) ;
				}
				else
				{
					AV121isModuloVOCAtivo = false;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Closes cursor 0 right after the first row, before the provider runs its next
			// statement.
			pr_default.close(0);
			// Error code 81 is always logged at the start through S111. Its description comes from
			// pnuc020 for that code.
			AV49ErrorCode = 81;
			GXt_char2 = AV50ErrorDsc;
			new pnuc020(context ).execute(  AV49ErrorCode, out  GXt_char2) ;
			AV50ErrorDsc = GXt_char2;
			S111( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// The signature flag is stored on each header row as the single character "S" or "N"
			// (A934EntFrmValida).
			if ( AV69isFirmaValida )
			{
				AV70ENTFirmaValida = "S";
			}
			else
			{
				AV70ENTFirmaValida = "N";
			}
			/* Start For Each Line */
			if ( AV20SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count > 0 )
			{
				GXt_int3 = AV56EntIdRespuesta;
				new pnuc095(context ).execute(  "TENT001",  "ENTIDRespuesta_"+AV107EmpRucXml, out  GXt_int3) ;
				AV56EntIdRespuesta = GXt_int3;
			}
			// Loop over the envelope's CFEs, which uses 1-based indexes from 1 to Count. After the
			// loop, AV51 still holds the last item, and the export check after the loop reads its
			// origin.
			AV164GXV1 = 1;
			while ( AV164GXV1 <= AV20SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count )
			{
				AV51SDTEnvioCFE_EE_CFE_AdendaItem = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV20SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(AV164GXV1));
				// Number, series and type of the current CFE. S171 compares these three values
				// against the auxiliary envelope.
				AV127CfeNumero = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro;
				AV128CfeSerie = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie;
				AV129CfeTipo = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe;
				/* Using cursor P004J3 */
				pr_default.execute(1, new Object[] {AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A258RecRUC = P004J3_A258RecRUC[0];
					A972RecEmail = P004J3_A972RecEmail[0];
					n972RecEmail = P004J3_n972RecEmail[0];
					A257RecCodigo = P004J3_A257RecCodigo[0];
					AV135auxEntEmiRemCorreo = A972RecEmail;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				// S171 sets AV131isGuardaRecibido. When the auxiliary envelope holds the same
				// number, series and type, the whole block below is skipped for this CFE. The key
				// fields then keep the values of the previous CFE that passed.
				S171( ) ;
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				if ( AV131isGuardaRecibido )
				{
					// Starts true for each CFE and is cleared only by an E02 motive in the
					// rejection branch. pact001 receives it.
					AV112IsVincularXMLCFE = true;
					AV78EntEstRespuesta = 0;
					// With batch validation, pent012 returns the ACK motive list (replacing the
					// collection object), the response state and whether to continue. Without it,
					// the state is fixed at 3 and processing always continues. The motive list
					// then keeps its current contents.
					if ( AV114isValidarCFEsLote )
					{
						new pent012(context ).execute(  AV86EmpRuc,  AV51SDTEnvioCFE_EE_CFE_AdendaItem, out  AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection, out  AV78EntEstRespuesta, out  AV79isContinuarProcesso) ;
					}
					else
					{
						AV78EntEstRespuesta = (short)(3);
						AV79isContinuarProcesso = true;
					}
					// Key parts of the current CFE. From here on, S111, S121, S141, S151 and S161
					// read them from these fields.
					AV73EntTipo = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe;
					AV75EntSerie = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie;
					AV74EntNumero = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro;
					// Continue branch. AV110ImportouCFE is set here, and it gates the export call
					// after the loop.
					if ( AV79isContinuarProcesso )
					{
						AV110ImportouCFE = true;
						// The payment form is copied as sent; a zero value stays 0.
						if ( 0 != AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fmapago )
						{
							AV59ENTFmaPagamento = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fmapago;
						}
						else
						{
							AV59ENTFmaPagamento = 0;
						}
						AV67isOk = false;
						// Draws NSU numbers from pnuc095 under "EntNSU_" plus the receptor RUT
						// until statement 2 finds no existing row with that RUT and NSU. GXLvl110
						// records whether any row came back. Only a free number reaches the insert
						// block, which sets isOk and so ends the loop. Example: if the draw
						// returns 17 and 17 is taken, the next draw is checked; once one is free,
						// it goes into A931EntNSU.
						while ( ! AV67isOk )
						{
							GXt_int3 = AV66EntNSU;
							new pnuc095(context ).execute(  "TENT001",  "EntNSU_"+AV107EmpRucXml, out  GXt_int3) ;
							AV66EntNSU = GXt_int3;
							AV166GXLvl110 = 0;
							/* Using cursor P004J4 */
							pr_default.execute(2, new Object[] {AV107EmpRucXml, AV66EntNSU});
							while ( (pr_default.getStatus(2) != 101) )
							{
								A931EntNSU = P004J4_A931EntNSU[0];
								n931EntNSU = P004J4_n931EntNSU[0];
								A156EmpRuc = P004J4_A156EmpRuc[0];
								A282EntRutEmi = P004J4_A282EntRutEmi[0];
								A284EntTipo = P004J4_A284EntTipo[0];
								A285EntSerie = P004J4_A285EntSerie[0];
								A286EntNumero = P004J4_A286EntNumero[0];
								AV166GXLvl110 = 1;
								AV67isOk = false;
								// Reads every matching row. Any row at all keeps isOk false and
								// forces another draw.
								pr_default.readNext(2);
							}
							pr_default.close(2);
							if ( AV166GXLvl110 == 0 )
							{
								AV67isOk = true;
								// S181 stores the raw XML first, so AV71RepCodigo holds the
								// repository code before A193RepCodigo is filled. S131 then runs
								// statement 15 for this CFE's key before any of the new rows are
								// written.
								S181( ) ;
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								S131( ) ;
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								// Primary key of the header and of every child row: receptor RUT,
								// emitter RUT, type, series and number. Every child insert below
								// passes these five A fields first, so they must be set before any
								// child loop runs.
								A156EmpRuc = AV107EmpRucXml;
								A282EntRutEmi = AV104EntRutEmi;
								A284EntTipo = AV73EntTipo;
								A285EntSerie = AV75EntSerie;
								A286EntNumero = AV74EntNumero;
								// Every nullable column is assigned together with its n-flag set
								// to false, so the header statement writes a value rather than
								// null.
								A2016EntNumReferencia = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nrointerno;
								n2016EntNumReferencia = false;
								A931EntNSU = AV66EntNSU;
								n931EntNSU = false;
								A932EntEstRespuesta = AV78EntEstRespuesta;
								n932EntEstRespuesta = false;
								A283EntCodDGISucursal = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Cdgdgisucur;
								A906EntEstSobre = AV58EntEstSobre;
								// The state starts as 1 when the VOC module is active and as 5
								// when it is not. S161 may then replace it with 6.
								if ( AV121isModuloVOCAtivo )
								{
									A1088EntEstado = 1;
									n1088EntEstado = false;
								}
								else
								{
									A1088EntEstado = 5;
									n1088EntEstado = false;
								}
								// S161 searches statement 16 for a repository row that matches
								// this CFE's key. When one is found, the header gets state 6 and
								// that row's code in EntAnlRepCodigo. S161 also overwrites
								// A193RepCodigo while reading, which is why A193RepCodigo is set
								// from AV71RepCodigo further down, after this call.
								S161( ) ;
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								if ( AV122isTemXMLanulacao )
								{
									A1088EntEstado = 6;
									n1088EntEstado = false;
									A1368EntAnlRepCodigo = AV123AnulacaoRepCodigo;
									n1368EntAnlRepCodigo = false;
								}
								// CAE data comes from the CFE's Caedata node: id, number range,
								// and expiry date.
								A332EntCAEId = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Caedata.gxTpr_Cae_id;
								A333EntCAENroIni = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Caedata.gxTpr_Dnro;
								A334EntCAENroFim = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Caedata.gxTpr_Hnro;
								A335EntCAEFchVencimiento = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Caedata.gxTpr_Fecvenc;
								// The CAE special fields are filled only when the flag is exactly
								// "S", and the causal only when the special type is 1. Otherwise
								// this code does not assign these fields for this CFE.
								if ( StringUtil.StrCmp(AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Caedata.gxTpr_Caeespecial, "S") == 0 )
								{
									A1516EntCAEEspecial = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Caedata.gxTpr_Caeespecial;
									n1516EntCAEEspecial = false;
									A1693EntCAETipoEspecial = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Caedata.gxTpr_Caetipocaeespecial;
									n1693EntCAETipoEspecial = false;
									if ( AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Caedata.gxTpr_Caetipocaeespecial == 1 )
									{
										A1517EntCausalCAEEsp = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Caedata.gxTpr_Causalcaeesp;
										n1517EntCausalCAEEsp = false;
									}
								}
								// Signing timestamp, origin, dates and amounts are copied as sent.
								// The origin read here also decides the email-metadata copy below,
								// the notification branch and the export check.
								A288EntFchHorFirma = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Tmstfirma;
								A1136EntOrigem = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Entorigem;
								n1136EntOrigem = false;
								A289EntFchEmis = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fchemis;
								A2009EntFechaValor = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fechavalor;
								n2009EntFechaValor = false;
								A290EntPerDesde = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Periododesde;
								A291EntPerHasta = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Periodohasta;
								A292EntMntBruto = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Mntbruto;
								A488EntFmaPago = AV59ENTFmaPagamento;
								A294EntFchVencimiento = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fchvenc;
								A295EntTipTraslado = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipotranslado;
								A959EntExpClaVenta = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Clauventa;
								n959EntExpClaVenta = false;
								A960EntExpModVenta = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Modventa;
								n960EntExpModVenta = false;
								A961EntExpViaTransporte = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Viatransp;
								n961EntExpViaTransporte = false;
								A1197EntInfAdicional = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Infoadicionaldoc;
								n1197EntInfAdicional = false;
								// A blank IvaAlDia is stored as "S"; any other value is stored as
								// sent. Likewise, a blank Secprof below becomes "0". Both branches
								// clear the null flag, so these columns are never written as null.
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Cfeivaaldia)) )
								{
									A1509EntIvaAlDia = "S";
									n1509EntIvaAlDia = false;
								}
								else
								{
									A1509EntIvaAlDia = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Cfeivaaldia;
									n1509EntIvaAlDia = false;
								}
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Secprof)) )
								{
									A1636EntSecretoProfesional = "0";
									n1636EntSecretoProfesional = false;
								}
								else
								{
									A1636EntSecretoProfesional = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Secprof;
									n1636EntSecretoProfesional = false;
								}
								A1629EntCobranzaPropia = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Indcobpropia;
								n1629EntCobranzaPropia = false;
								A1633EntPagoCuentaTerceros = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Indpagcta3ros;
								n1633EntPagoCuentaTerceros = false;
								A2005EntIndCompraME = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Indcompramereventa;
								n2005EntIndCompraME = false;
								// Emitter columns come from the CFE's Emisor node. The remitter
								// email column is the only one taken from the receptor lookup or
								// caller value instead.
								A296EntEmiRazSocial = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rznsoc;
								A297EntEmiNomComercial = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Nomcomercial;
								A298EntEmiGiroEmis = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Giroemis;
								A299EntEmiTelefono = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Telefono;
								A300EntEmiTelefono2 = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Telefono2;
								A301EntEmiCorreo = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Correoemisor;
								A952EntEmiRemCorreo = AV135auxEntEmiRemCorreo;
								n952EntEmiRemCorreo = false;
								A302EntEmiNomSucursal = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Emisucursal;
								A303EntEmiDomFiscal = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Domfiscal;
								A304EntEmiCiudad = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Ciudad;
								A305EntEmiDepartamento = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Departamento;
								A1195EntEmiInfAdicional = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Infoadicionalemisor;
								n1195EntEmiInfAdicional = false;
								// Receptor columns come from the CFE's Receptor node, and the
								// principal (Mnd) columns below come from Compl_fiscal. All of
								// them are written non-null.
								A306EntRcpTipDocumento = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Tipodocrecep;
								A307EntRcpCodPais = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Codpaisrecep;
								A308EntRcpNroDocumento = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Docrecep;
								A309EntRcpRazSocial = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Rznsocrecep;
								A310EntRcpDireccion = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Dirrecep;
								A311EntRcpCiudad = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Ciudadrecep;
								A312EntRcpDepartamento = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Deptorecep;
								A336EntRcpCodPostal = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Cp;
								A901EntRcpInfAdicional = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Infoadicional;
								n901EntRcpInfAdicional = false;
								A915EntRcpDirPais = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Paisrecep;
								n915EntRcpDirPais = false;
								A923EntRcpDstEntrega = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Lugardestent;
								n923EntRcpDstEntrega = false;
								A920EntIdCompra = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Compraid;
								n920EntIdCompra = false;
								A1115EntMndRutEmi = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Rucemisor;
								n1115EntMndRutEmi = false;
								A1116EntMndTipDoc = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Tipodocmdte;
								n1116EntMndTipDoc = false;
								A1117EntMndCodPais = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Pais;
								n1117EntMndCodPais = false;
								A1118EntMndNroDocumento = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Docmdte;
								n1118EntMndNroDocumento = false;
								A1119EntMndRazSocial = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Nombremdte;
								n1119EntMndRazSocial = false;
								A1120EntMndEncriptar = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Compl_fiscal.gxTpr_Entmndencriptar;
								n1120EntMndEncriptar = false;
								// Mrcterceiros equal to 1 maps to true; any other value, including
								// 0, maps to false.
								if ( AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Propietariomercaderia.gxTpr_Mrcterceiros == 1 )
								{
									A1530ENTMrcTerceiros = true;
									n1530ENTMrcTerceiros = false;
								}
								else
								{
									A1530ENTMrcTerceiros = false;
									n1530ENTMrcTerceiros = false;
								}
								A1531ENTPrmTipDoc = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento;
								n1531ENTPrmTipDoc = false;
								A1532ENTPrmNumDoc = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento;
								n1532ENTPrmNumDoc = false;
								A1533ENTPrmRznSoc = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial;
								n1533ENTPrmRznSoc = false;
								A1534ENTPrmCodPais = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais;
								n1534ENTPrmCodPais = false;
								// Totals are copied field by field from the Totales node. No total
								// is recomputed here.
								A315EntTotTipMoneda = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Tpomoneda;
								A337EntTotTipCambio = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Tpocambio;
								A316EntTotMntNoGravado = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntnogrv;
								A317EntTotMntExpoyAsim = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntexpoyasim;
								A318EntTotMntImpPercibido = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntimpuestoperc;
								A319EntTotMntIVASuspenso = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntivaensusp;
								A320EntTotMntNetoIVATasaMin = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntnetoivatasamin;
								A321EntTotMntNetoIVATasaBasica = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntnetoivatasabasica;
								A322EntTotMntNetoIVAOtra = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntnetoivaotra;
								A323EntTotIVATasaMin = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Ivatasamin;
								A324EntTotIVATasaBasica = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Ivatasabasica;
								A325EntTotMntIVATasaMin = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntivatasamin;
								A326EntTotMntIVATasaBasica = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntivatasabasica;
								A327EntTotMntIVAOtra = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntivaotra;
								A328EntTotMntTotal = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mnttotal;
								A329EntTotMntTotRetenido = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mnttotretenido;
								A330EntTotMntNoFacturable = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Montonf;
								A331EntTotMntPagar = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntpagar;
								A1196EntTotMntCreditoFiscal = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mnttotcredfisc;
								// The adenda comes from the item itself. Emitter id, response id
								// and file date come from the envelope, so every header from one
								// envelope shares A836EntIdEmisor, A835EntIdRespuesta and
								// A1458EntDtaHraArqEE.
								A458EntAdenda = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Adenda;
								A836EntIdEmisor = AV20SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor;
								n836EntIdEmisor = false;
								A835EntIdRespuesta = AV56EntIdRespuesta;
								n835EntIdRespuesta = false;
								A1458EntDtaHraArqEE = AV20SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Fecha;
								n1458EntDtaHraArqEE = false;
								A934EntFrmValida = AV70ENTFirmaValida;
								n934EntFrmValida = false;
								A935EntHASH = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Signature.gxTpr_Digestvalue;
								n935EntHASH = false;
								// The security code is the first six characters of the signature
								// digest; Substring counts from 1 here. Example: the digest
								// "ABCDEFGHIJ" gives "ABCDEF".
								A983EntCodigoSeguridad = StringUtil.Substring( AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Signature.gxTpr_Digestvalue, 1, 6);
								n983EntCodigoSeguridad = false;
								// Links the header to the XML stored by S181. If S181 caught an
								// exception, AV71RepCodigo still holds the code from the previous
								// CFE, or 0 for the first.
								A193RepCodigo = AV71RepCodigo;
								n193RepCodigo = false;
								A1355EntDtaHraImportacao = AV95Now;
								n1355EntDtaHraImportacao = false;
								// Email-reception metadata from AV151 is copied only for origin 5.
								// For other origins this code does not assign these columns.
								if ( AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Entorigem == 5 )
								{
									A2053EntEmailRemCorreo = AV151SDTDadosDorraViaMail.gxTpr_Entemailremcorreo;
									n2053EntEmailRemCorreo = false;
									A2054EntEmailRemNombre = AV151SDTDadosDorraViaMail.gxTpr_Entemailremnombre;
									n2054EntEmailRemNombre = false;
									A2055EntEmailRemIP = AV151SDTDadosDorraViaMail.gxTpr_Entemailremip;
									n2055EntEmailRemIP = false;
									A2056EntEmailDestCorreo = AV151SDTDadosDorraViaMail.gxTpr_Entemaildestcorreo;
									n2056EntEmailDestCorreo = false;
									A2057EntEmailTitulo = AV151SDTDadosDorraViaMail.gxTpr_Entemailtitulo;
									n2057EntEmailTitulo = false;
									A2058EntEmailFchHorRecep = AV151SDTDadosDorraViaMail.gxTpr_Entemailfchhorrecep;
									n2058EntEmailFchHorRecep = false;
									A2059EntEmailObjectKey = AV151SDTDadosDorraViaMail.gxTpr_Entemailobjectkey;
									n2059EntEmailObjectKey = false;
								}
								// Header-level retentions. Sequence numbers restart at 1 for each
								// CFE and rise by one per entry; for example, three entries are
								// written as 1, 2 and 3.
								AV23ENTRetPercSeq = 0;
								AV167GXV2 = 1;
								while ( AV167GXV2 <= AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Retenpercep.Count )
								{
									AV22SDTEnvioCFE_EE_CFE_Adenda_Totales_RetenPercep = ((SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep)AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Retenpercep.Item(AV167GXV2));
									AV23ENTRetPercSeq = (short)(AV23ENTRetPercSeq+1);
									A338EntRetPerSecuencial = AV23ENTRetPercSeq;
									A339EntRetPerCodigo = AV22SDTEnvioCFE_EE_CFE_Adenda_Totales_RetenPercep.gxTpr_Codret;
									// Codes starting with "2181" after trimming go to the
									// tax-credit value column, and all other codes go to the plain
									// value column. The other column is set to 0 for each row.
									if ( StringUtil.StringSearch( StringUtil.Trim( AV22SDTEnvioCFE_EE_CFE_Adenda_Totales_RetenPercep.gxTpr_Codret), "2181", 1) == 1 )
									{
										A1198EntRetPerValorCreditoFiscal = AV22SDTEnvioCFE_EE_CFE_Adenda_Totales_RetenPercep.gxTpr_Valretperc;
										A340EntRetPerValor = 0;
									}
									else
									{
										A340EntRetPerValor = AV22SDTEnvioCFE_EE_CFE_Adenda_Totales_RetenPercep.gxTpr_Valretperc;
										A1198EntRetPerValorCreditoFiscal = 0;
									}
									// Every child write follows the same pattern. The statement
									// runs with the five key fields plus the row values, is
									// closed, and its table is marked as updated in the smart
									// cache. A status of 1 is then recorded as a failed write in
									// context.Gx_err with the GXM_noupdate message. The loop does
									// not stop on a failure, and the next successful write resets
									// Gx_err to 0.
									pr_default.execute(3, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A338EntRetPerSecuencial, A339EntRetPerCodigo, A340EntRetPerValor, A1198EntRetPerValorCreditoFiscal});
									pr_default.close(3);
									pr_default.SmartCacheProvider.SetUpdated("TENT001RetencionesPercepciones") ;
									if ( (pr_default.getStatus(3) == 1) )
									{
										context.Gx_err = 1;
										Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
									}
									else
									{
										context.Gx_err = 0;
										Gx_emsg = "";
									}
									AV167GXV2 = (int)(AV167GXV2+1);
								}
								// Items are numbered 1 to n for each CFE. That number is the sixth
								// key field of every item-level child row (codes, sub-discounts,
								// sub-surcharges, retentions), and each of those child lists
								// restarts at 1 for each item.
								AV25ENtIteSeq = 0;
								AV168GXV3 = 1;
								while ( AV168GXV3 <= AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Detalle.Count )
								{
									AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle = ((SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item)AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Detalle.Item(AV168GXV3));
									AV25ENtIteSeq = (short)(AV25ENtIteSeq+1);
									// A zero billing indicator is stored as 0, and a blank agent
									// indicator as "0".
									if ( 0 != AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Indfact )
									{
										AV60ENTIteIndFaturacao = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Indfact;
									}
									else
									{
										AV60ENTIteIndFaturacao = 0;
									}
									A342EntIteSecuencial = AV25ENtIteSeq;
									A343EntIteIndFacturacion = AV60ENTIteIndFaturacao;
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Indagenteresp)) )
									{
										A344EntIteIndAgeResponsable = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Indagenteresp;
									}
									else
									{
										A344EntIteIndAgeResponsable = "0";
									}
									A345EntIteNombre = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Nomitem;
									A2012EntIteNCM = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Ncm;
									n2012EntIteNCM = false;
									A346EntIteDescripcion = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Dscitem;
									A347EntIteCantidad = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Cantidad;
									A348EntIteUniMedida = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Unimed;
									A349EntItePreUnitario = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Preciounitario;
									n349EntItePreUnitario = false;
									A350EntItePctDescuento = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Descuentopct;
									A351EntIteMntDescuento = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Descuentomonto;
									A352EntItePctRecargo = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Recargopct;
									A353EntIteMntRecargo = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Recargomnt;
									A354EntIteMonto = AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Montoitem;
									// Price and NCM are passed with their null flags, both false
									// here, so both columns get the item's values.
									pr_default.execute(4, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial, A343EntIteIndFacturacion, A344EntIteIndAgeResponsable, A345EntIteNombre, A346EntIteDescripcion, A347EntIteCantidad, A348EntIteUniMedida, n349EntItePreUnitario, A349EntItePreUnitario, A350EntItePctDescuento, A351EntIteMntDescuento, A352EntItePctRecargo, A353EntIteMntRecargo, A354EntIteMonto, n2012EntIteNCM, A2012EntIteNCM});
									pr_default.close(4);
									pr_default.SmartCacheProvider.SetUpdated("TENT001Items") ;
									if ( (pr_default.getStatus(4) == 1) )
									{
										context.Gx_err = 1;
										Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
									}
									else
									{
										context.Gx_err = 0;
										Gx_emsg = "";
									}
									AV27ENTIteCodSeq = 0;
									AV169GXV4 = 1;
									// Item codes: an item with two codes is written as (item seq,
									// 1) and (item seq, 2).
									while ( AV169GXV4 <= AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Coditem.Count )
									{
										AV28SDTEnvioCFE_EE_CFE_Adenda_Detalle_CodItem = ((SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem)AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Coditem.Item(AV169GXV4));
										AV27ENTIteCodSeq = (short)(AV27ENTIteCodSeq+1);
										A355EntIteCodSecuencial = AV27ENTIteCodSeq;
										A356EntIteCodTipCodigo = AV28SDTEnvioCFE_EE_CFE_Adenda_Detalle_CodItem.gxTpr_Tpocod;
										A357EntIteCodCodigo = AV28SDTEnvioCFE_EE_CFE_Adenda_Detalle_CodItem.gxTpr_Cod;
										pr_default.execute(5, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial, A355EntIteCodSecuencial, A356EntIteCodTipCodigo, A357EntIteCodCodigo});
										pr_default.close(5);
										pr_default.SmartCacheProvider.SetUpdated("TENT001ItemsCodigos") ;
										if ( (pr_default.getStatus(5) == 1) )
										{
											context.Gx_err = 1;
											Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
										}
										else
										{
											context.Gx_err = 0;
											Gx_emsg = "";
										}
										AV169GXV4 = (int)(AV169GXV4+1);
									}
									AV30ENTIteDescSeq = 0;
									AV170GXV5 = 1;
									// Sub-discounts of the current item, numbered from 1 within
									// the item.
									while ( AV170GXV5 <= AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Subdescuento.Count )
									{
										AV31SDTEnvioCFE_EE_CFE_Adenda_Detalle_SubDescuento = ((SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubDescuentoItem)AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Subdescuento.Item(AV170GXV5));
										AV30ENTIteDescSeq = (short)(AV30ENTIteDescSeq+1);
										A358EntIteSubDscSecuencial = AV30ENTIteDescSeq;
										A359EntIteSubDscTipo = AV31SDTEnvioCFE_EE_CFE_Adenda_Detalle_SubDescuento.gxTpr_Desctipo;
										A360EntIteSubDscMonto = AV31SDTEnvioCFE_EE_CFE_Adenda_Detalle_SubDescuento.gxTpr_Descval;
										pr_default.execute(6, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial, A358EntIteSubDscSecuencial, A359EntIteSubDscTipo, A360EntIteSubDscMonto});
										pr_default.close(6);
										pr_default.SmartCacheProvider.SetUpdated("TENT001ItemsSubDescuentos") ;
										if ( (pr_default.getStatus(6) == 1) )
										{
											context.Gx_err = 1;
											Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
										}
										else
										{
											context.Gx_err = 0;
											Gx_emsg = "";
										}
										AV170GXV5 = (int)(AV170GXV5+1);
									}
									AV33ENTIteSubAdiSeq = 0;
									AV171GXV6 = 1;
									// Sub-surcharges of the current item, numbered from 1 within
									// the item.
									while ( AV171GXV6 <= AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Subrecargo.Count )
									{
										AV32SDTEnvioCFE_EE_CFE_Adenda_Detalle_SubRecargo = ((SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubRecargoItem)AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Subrecargo.Item(AV171GXV6));
										AV33ENTIteSubAdiSeq = (short)(AV33ENTIteSubAdiSeq+1);
										A361EntIteSubRcgSecuencial = AV33ENTIteSubAdiSeq;
										A362EntIteSubRcgTipo = AV32SDTEnvioCFE_EE_CFE_Adenda_Detalle_SubRecargo.gxTpr_Recargotipo;
										A363EntIteSubRcgMonto = AV32SDTEnvioCFE_EE_CFE_Adenda_Detalle_SubRecargo.gxTpr_Recargoval;
										pr_default.execute(7, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial, A361EntIteSubRcgSecuencial, A362EntIteSubRcgTipo, A363EntIteSubRcgMonto});
										pr_default.close(7);
										pr_default.SmartCacheProvider.SetUpdated("TENT001ItemsSubRecargos") ;
										if ( (pr_default.getStatus(7) == 1) )
										{
											context.Gx_err = 1;
											Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
										}
										else
										{
											context.Gx_err = 0;
											Gx_emsg = "";
										}
										AV171GXV6 = (int)(AV171GXV6+1);
									}
									AV36ENTIteRetPercSeq = 0;
									AV172GXV7 = 1;
									// Item-level retentions and perceptions. Rate, taxable amount,
									// value and extra info are written for each entry, numbered
									// from 1 within the item.
									while ( AV172GXV7 <= AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Retencpercep.Count )
									{
										AV35SDTEnvioCFE_EE_CFE_Adenda_Detalle_RetencPercep = ((SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem)AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle.gxTpr_Retencpercep.Item(AV172GXV7));
										AV36ENTIteRetPercSeq = (short)(AV36ENTIteRetPercSeq+1);
										A364EntIteRetPerSecuencial = AV36ENTIteRetPercSeq;
										A365EntIteRetPerCodigo = AV35SDTEnvioCFE_EE_CFE_Adenda_Detalle_RetencPercep.gxTpr_Codret;
										A366EntIteRetPerTasa = AV35SDTEnvioCFE_EE_CFE_Adenda_Detalle_RetencPercep.gxTpr_Tasa;
										A367EntIteRetPerMntSujRetencion = AV35SDTEnvioCFE_EE_CFE_Adenda_Detalle_RetencPercep.gxTpr_Mntsujetoaret;
										A368EntIteRetPerMntRecencion = AV35SDTEnvioCFE_EE_CFE_Adenda_Detalle_RetencPercep.gxTpr_Valretperc;
										A1529EntIteRetPerInfoAdicional = AV35SDTEnvioCFE_EE_CFE_Adenda_Detalle_RetencPercep.gxTpr_Infoadicionalret;
										n1529EntIteRetPerInfoAdicional = false;
										pr_default.execute(8, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial, A364EntIteRetPerSecuencial, A365EntIteRetPerCodigo, A366EntIteRetPerTasa, A367EntIteRetPerMntSujRetencion, A368EntIteRetPerMntRecencion, n1529EntIteRetPerInfoAdicional, A1529EntIteRetPerInfoAdicional});
										pr_default.close(8);
										pr_default.SmartCacheProvider.SetUpdated("TENT001ItemsRetencionesPercepc") ;
										if ( (pr_default.getStatus(8) == 1) )
										{
											context.Gx_err = 1;
											Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
										}
										else
										{
											context.Gx_err = 0;
											Gx_emsg = "";
										}
										AV172GXV7 = (int)(AV172GXV7+1);
									}
									AV168GXV3 = (int)(AV168GXV3+1);
								}
								AV38ENTSubTotSeq = 0;
								AV173GXV8 = 1;
								// Subtotal lines, numbered from 1 per CFE.
								while ( AV173GXV8 <= AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Subtotinfo.Count )
								{
									AV37SDTEnvioCFE_EE_CFE_Adenda_SubTotInfo = ((SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item)AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Subtotinfo.Item(AV173GXV8));
									AV38ENTSubTotSeq = (short)(AV38ENTSubTotSeq+1);
									A369EntSubTotSecuencial = AV38ENTSubTotSeq;
									A370EntSubTotNumero = AV37SDTEnvioCFE_EE_CFE_Adenda_SubTotInfo.gxTpr_Nrosti;
									A371EntSubTotGlosa = AV37SDTEnvioCFE_EE_CFE_Adenda_SubTotInfo.gxTpr_Glosasti;
									A372EntSubTotOrden = AV37SDTEnvioCFE_EE_CFE_Adenda_SubTotInfo.gxTpr_Ordensti;
									A373EntSubTotMonto = AV37SDTEnvioCFE_EE_CFE_Adenda_SubTotInfo.gxTpr_Valsubtotsti;
									pr_default.execute(9, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A369EntSubTotSecuencial, A370EntSubTotNumero, A371EntSubTotGlosa, A372EntSubTotOrden, A373EntSubTotMonto});
									pr_default.close(9);
									pr_default.SmartCacheProvider.SetUpdated("TENT001Subtotales") ;
									if ( (pr_default.getStatus(9) == 1) )
									{
										context.Gx_err = 1;
										Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
									}
									else
									{
										context.Gx_err = 0;
										Gx_emsg = "";
									}
									AV173GXV8 = (int)(AV173GXV8+1);
								}
								AV43ENTDescAdiSeq = 0;
								AV174GXV9 = 1;
								// Global discounts and surcharges, numbered from 1 per CFE.
								while ( AV174GXV9 <= AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Dscrcgglobal.Count )
								{
									AV44SDTEnvioCFE_EE_CFE_Adenda_DscRcgGlobal = ((SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item)AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Dscrcgglobal.Item(AV174GXV9));
									AV43ENTDescAdiSeq = (short)(AV43ENTDescAdiSeq+1);
									A374EntDscRcgSecuencial = AV43ENTDescAdiSeq;
									A375EntDscRcgTipMovimiento = AV44SDTEnvioCFE_EE_CFE_Adenda_DscRcgGlobal.gxTpr_Tpomovdr;
									A376EntDscRcgTipo = AV44SDTEnvioCFE_EE_CFE_Adenda_DscRcgGlobal.gxTpr_Tpodr;
									A377EntDscRcgCodigo = AV44SDTEnvioCFE_EE_CFE_Adenda_DscRcgGlobal.gxTpr_Coddr;
									A378EntDscRcgGlosa = AV44SDTEnvioCFE_EE_CFE_Adenda_DscRcgGlobal.gxTpr_Glosadr;
									A379EntDscRcgValor = AV44SDTEnvioCFE_EE_CFE_Adenda_DscRcgGlobal.gxTpr_Valordr;
									A380EntDscRcgIndFacturacion = AV44SDTEnvioCFE_EE_CFE_Adenda_DscRcgGlobal.gxTpr_Indfactdr;
									pr_default.execute(10, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A374EntDscRcgSecuencial, A375EntDscRcgTipMovimiento, A376EntDscRcgTipo, A377EntDscRcgCodigo, A378EntDscRcgGlosa, A379EntDscRcgValor, A380EntDscRcgIndFacturacion});
									pr_default.close(10);
									pr_default.SmartCacheProvider.SetUpdated("TENT001DescuentosRecargos") ;
									if ( (pr_default.getStatus(10) == 1) )
									{
										context.Gx_err = 1;
										Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
									}
									else
									{
										context.Gx_err = 0;
										Gx_emsg = "";
									}
									AV174GXV9 = (int)(AV174GXV9+1);
								}
								AV45ENTMeioPagSeq = 0;
								AV175GXV10 = 1;
								// Payment means, numbered from 1 per CFE.
								while ( AV175GXV10 <= AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Mediospago.Count )
								{
									AV46SDTEnvioCFE_EE_CFE_Adenda_MediosPago = ((SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago)AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Mediospago.Item(AV175GXV10));
									AV45ENTMeioPagSeq = (short)(AV45ENTMeioPagSeq+1);
									A381EntMedPagSecuencial = AV45ENTMeioPagSeq;
									A382EntMedPagCodigo = AV46SDTEnvioCFE_EE_CFE_Adenda_MediosPago.gxTpr_Codmp;
									A383EntMedPagGlosa = AV46SDTEnvioCFE_EE_CFE_Adenda_MediosPago.gxTpr_Glosamp;
									A384EntMedPagOrden = AV46SDTEnvioCFE_EE_CFE_Adenda_MediosPago.gxTpr_Ordenmp;
									A385EntMedPagValor = AV46SDTEnvioCFE_EE_CFE_Adenda_MediosPago.gxTpr_Valorpago;
									pr_default.execute(11, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A381EntMedPagSecuencial, A382EntMedPagCodigo, A383EntMedPagGlosa, A384EntMedPagOrden, A385EntMedPagValor});
									pr_default.close(11);
									pr_default.SmartCacheProvider.SetUpdated("TENT001MediosPago") ;
									if ( (pr_default.getStatus(11) == 1) )
									{
										context.Gx_err = 1;
										Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
									}
									else
									{
										context.Gx_err = 0;
										Gx_emsg = "";
									}
									AV175GXV10 = (int)(AV175GXV10+1);
								}
								AV47ENTRefSeq = 0;
								AV176GXV11 = 1;
								// References are numbered from 1. Amount, currency and exchange
								// rate are written with their null flags false.
								while ( AV176GXV11 <= AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Referencia.Count )
								{
									AV48SDTEnvioCFE_EE_CFE_Adenda_Referencia = ((SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia)AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Referencia.Item(AV176GXV11));
									AV47ENTRefSeq = (short)(AV47ENTRefSeq+1);
									A470EntRefSecuencial = AV47ENTRefSeq;
									A471EntRefIndGlobal = AV48SDTEnvioCFE_EE_CFE_Adenda_Referencia.gxTpr_Indglobal;
									A472EntRefCFETipo = AV48SDTEnvioCFE_EE_CFE_Adenda_Referencia.gxTpr_Tpodocref;
									A473EntRefCFESerie = AV48SDTEnvioCFE_EE_CFE_Adenda_Referencia.gxTpr_Serie;
									A474EntRefCFENumero = AV48SDTEnvioCFE_EE_CFE_Adenda_Referencia.gxTpr_Nrocferef;
									A475EntRefRazon = AV48SDTEnvioCFE_EE_CFE_Adenda_Referencia.gxTpr_Razonref;
									A476EntRefCFEFecha = AV48SDTEnvioCFE_EE_CFE_Adenda_Referencia.gxTpr_Fechacferef;
									A2386EntRefMonto = AV48SDTEnvioCFE_EE_CFE_Adenda_Referencia.gxTpr_Refmontoref;
									n2386EntRefMonto = false;
									A2385EntRefTpoMoneda = AV48SDTEnvioCFE_EE_CFE_Adenda_Referencia.gxTpr_Reftpomonedaref;
									n2385EntRefTpoMoneda = false;
									A2387EntRefTipCambio = AV48SDTEnvioCFE_EE_CFE_Adenda_Referencia.gxTpr_Reftipcambioref;
									n2387EntRefTipCambio = false;
									pr_default.execute(12, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A470EntRefSecuencial, A471EntRefIndGlobal, A472EntRefCFETipo, A473EntRefCFESerie, A474EntRefCFENumero, A475EntRefRazon, A476EntRefCFEFecha, n2385EntRefTpoMoneda, A2385EntRefTpoMoneda, n2386EntRefMonto, A2386EntRefMonto, n2387EntRefTipCambio, A2387EntRefTipCambio});
									pr_default.close(12);
									pr_default.SmartCacheProvider.SetUpdated("TENT001Referencias") ;
									if ( (pr_default.getStatus(12) == 1) )
									{
										context.Gx_err = 1;
										Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
									}
									else
									{
										context.Gx_err = 0;
										Gx_emsg = "";
									}
									AV176GXV11 = (int)(AV176GXV11+1);
								}
								// The response log starts with sequence 1, the fixed text "CFE
								// Entre Empresas importado" and log type 3. S121 passes
								// AV62EntRetSequencial to pent005 by ref, and each later entry
								// increments it first. Example with two envelope motives and one
								// ACK motive, if pent005 leaves the value unchanged: 1, 2, 3, 4,
								// then the final status entry 5.
								AV62EntRetSequencial = 1;
								AV105EntRetMotivo = "";
								AV64EntRetDescricao = "CFE Entre Empresas importado";
								AV106EntRetLogTipo = 3;
								S121( ) ;
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								// When pent005 has set the sequence to 0 on the first call, the
								// same first entry is sent once more.
								if ( 0 == AV62EntRetSequencial )
								{
									S121( ) ;
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
								AV103EntRchSecuencial = 0;
								AV177GXV12 = 1;
								// Each envelope motive produces a response-log entry of type 1 and
								// a row through statement 13. That row has its own counter
								// starting at 1 and level 2. Description example: glosa "G" with
								// detail "D" becomes "G [D]"; a blank detail leaves just "G".
								while ( AV177GXV12 <= AV61SDTEnvioCFE_EERetorno_Motivos_Collection.Count )
								{
									AV63SDTEnvioCFE_EERetorno_Motivos = ((SdtSDTEnvioCFE_EERetorno_Detalle_Motivos)AV61SDTEnvioCFE_EERetorno_Motivos_Collection.Item(AV177GXV12));
									AV64EntRetDescricao = AV63SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa;
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV63SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle)) )
									{
										AV64EntRetDescricao = AV64EntRetDescricao + " [" + AV63SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle + "]";
									}
									AV62EntRetSequencial = (short)(AV62EntRetSequencial+1);
									AV105EntRetMotivo = AV63SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo;
									AV106EntRetLogTipo = 1;
									S121( ) ;
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
									AV103EntRchSecuencial = (long)(AV103EntRchSecuencial+1);
									A1137EntRchSecuencial = AV103EntRchSecuencial;
									A1138EntRchMotivo = AV63SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo;
									A1139EntRchGlosa = AV63SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa;
									A1140EntRchDetalle = AV63SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle;
									n1140EntRchDetalle = false;
									A1360EntRchNivel = 2;
									n1360EntRchNivel = false;
									pr_default.execute(13, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A1137EntRchSecuencial, A1138EntRchMotivo, A1139EntRchGlosa, n1140EntRchDetalle, A1140EntRchDetalle, n1360EntRchNivel, A1360EntRchNivel});
									pr_default.close(13);
									pr_default.SmartCacheProvider.SetUpdated("TENT001MotivosRechazo") ;
									if ( (pr_default.getStatus(13) == 1) )
									{
										context.Gx_err = 1;
										Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
									}
									else
									{
										context.Gx_err = 0;
										Gx_emsg = "";
									}
									AV177GXV12 = (int)(AV177GXV12+1);
								}
								AV178GXV13 = 1;
								// ACK motives from pent012 go only to the response log, not to
								// statement 13.
								while ( AV178GXV13 <= AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Count )
								{
									AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Item(AV178GXV13));
									AV64EntRetDescricao = AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa;
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle)) )
									{
										AV64EntRetDescricao = AV64EntRetDescricao + " [" + AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle + "]";
									}
									AV62EntRetSequencial = (short)(AV62EntRetSequencial+1);
									AV105EntRetMotivo = AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo;
									AV106EntRetLogTipo = 1;
									S121( ) ;
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
									AV178GXV13 = (int)(AV178GXV13+1);
								}
								// Envelope state "BS" gives a final log entry of type 2 and marks
								// the header as responded. Any other state gives type 3, and
								// A1389EntEstRespondido is not assigned here. The text is the
								// description of the state returned by gxdomainstatusacusedgi.
								if ( StringUtil.StrCmp(AV58EntEstSobre, "BS") == 0 )
								{
									AV106EntRetLogTipo = 2;
									A1389EntEstRespondido = true;
								}
								else
								{
									AV106EntRetLogTipo = 3;
								}
								AV62EntRetSequencial = (short)(AV62EntRetSequencial+1);
								AV105EntRetMotivo = "";
								AV64EntRetDescricao = gxdomainstatusacusedgi.getDescription(context,AV58EntEstSobre);
								S121( ) ;
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								// The header row is written last, after all its child rows and log
								// entries. Each nullable column is preceded by its null flag. The
								// arguments are positional, so adding a column means extending
								// this array in the matching position.
								pr_default.execute(14, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, n932EntEstRespuesta, A932EntEstRespuesta, A283EntCodDGISucursal, A906EntEstSobre, n1088EntEstado, A1088EntEstado, n931EntNSU, A931EntNSU, n935EntHASH, A935EntHASH, n983EntCodigoSeguridad, A983EntCodigoSeguridad, n193RepCodigo, A193RepCodigo, A332EntCAEId, A333EntCAENroIni, A334EntCAENroFim, A335EntCAEFchVencimiento, A288EntFchHorFirma, A289EntFchEmis, A290EntPerDesde, A291EntPerHasta, A292EntMntBruto, A488EntFmaPago, A294EntFchVencimiento, A295EntTipTraslado, n836EntIdEmisor, A836EntIdEmisor, n835EntIdRespuesta, A835EntIdRespuesta, n959EntExpClaVenta, A959EntExpClaVenta, n960EntExpModVenta, A960EntExpModVenta, n961EntExpViaTransporte, A961EntExpViaTransporte, A296EntEmiRazSocial, A297EntEmiNomComercial, A298EntEmiGiroEmis, A299EntEmiTelefono, A300EntEmiTelefono2, A301EntEmiCorreo, n952EntEmiRemCorreo, A952EntEmiRemCorreo, A302EntEmiNomSucursal, A303EntEmiDomFiscal, A304EntEmiCiudad, A305EntEmiDepartamento, n1195EntEmiInfAdicional, A1195EntEmiInfAdicional, A306EntRcpTipDocumento, A307EntRcpCodPais, A308EntRcpNroDocumento, A309EntRcpRazSocial, A310EntRcpDireccion, A311EntRcpCiudad, A312EntRcpDepartamento, A336EntRcpCodPostal, n901EntRcpInfAdicional, A901EntRcpInfAdicional, n915EntRcpDirPais, A915EntRcpDirPais, n923EntRcpDstEntrega, A923EntRcpDstEntrega, A315EntTotTipMoneda, A337EntTotTipCambio, A316EntTotMntNoGravado, A317EntTotMntExpoyAsim, A318EntTotMntImpPercibido, A319EntTotMntIVASuspenso, A320EntTotMntNetoIVATasaMin, A321EntTotMntNetoIVATasaBasica, A322EntTotMntNetoIVAOtra, A323EntTotIVATasaMin, A324EntTotIVATasaBasica, A325EntTotMntIVATasaMin, A326EntTotMntIVATasaBasica, A327EntTotMntIVAOtra, A328EntTotMntTotal, A329EntTotMntTotRetenido, A1196EntTotMntCreditoFiscal, A330EntTotMntNoFacturable, A331EntTotMntPagar, A458EntAdenda, n920EntIdCompra, A920EntIdCompra, n934EntFrmValida, A934EntFrmValida, n1115EntMndRutEmi, A1115EntMndRutEmi, n1116EntMndTipDoc, A1116EntMndTipDoc, n1117EntMndCodPais, A1117EntMndCodPais, n1118EntMndNroDocumento, A1118EntMndNroDocumento, n1119EntMndRazSocial, A1119EntMndRazSocial, n1120EntMndEncriptar, A1120EntMndEncriptar, n1136EntOrigem, A1136EntOrigem, n1197EntInfAdicional, A1197EntInfAdicional, n1355EntDtaHraImportacao, A1355EntDtaHraImportacao, n1368EntAnlRepCodigo, A1368EntAnlRepCodigo, A1389EntEstRespondido, n1458EntDtaHraArqEE, A1458EntDtaHraArqEE, n1509EntIvaAlDia, A1509EntIvaAlDia, n1516EntCAEEspecial, A1516EntCAEEspecial, n1517EntCausalCAEEsp, A1517EntCausalCAEEsp, n1530ENTMrcTerceiros, A1530ENTMrcTerceiros, n1531ENTPrmTipDoc, A1531ENTPrmTipDoc, n1532ENTPrmNumDoc, A1532ENTPrmNumDoc, n1533ENTPrmRznSoc, A1533ENTPrmRznSoc, n1534ENTPrmCodPais, A1534ENTPrmCodPais, n1629EntCobranzaPropia, A1629EntCobranzaPropia, n1633EntPagoCuentaTerceros, A1633EntPagoCuentaTerceros, n1636EntSecretoProfesional, A1636EntSecretoProfesional, n1693EntCAETipoEspecial, A1693EntCAETipoEspecial, n2005EntIndCompraME, A2005EntIndCompraME, n2009EntFechaValor, A2009EntFechaValor, n2016EntNumReferencia, A2016EntNumReferencia, n2053EntEmailRemCorreo, A2053EntEmailRemCorreo, n2054EntEmailRemNombre, A2054EntEmailRemNombre, n2055EntEmailRemIP, A2055EntEmailRemIP, n2056EntEmailDestCorreo, A2056EntEmailDestCorreo, n2057EntEmailTitulo, A2057EntEmailTitulo, n2058EntEmailFchHorRecep, A2058EntEmailFchHorRecep, n2059EntEmailObjectKey, A2059EntEmailObjectKey});
								pr_default.close(14);
								pr_default.SmartCacheProvider.SetUpdated("TENT001") ;
								if ( (pr_default.getStatus(14) == 1) )
								{
									context.Gx_err = 1;
									Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
								}
								else
								{
									context.Gx_err = 0;
									Gx_emsg = "";
								}
							}
						}
						// For any origin other than 2, a single notification with code 81 and
						// action 8 is created through pnuc024 for AV86EmpRuc. A nonzero error code
						// from that call is logged through S111, and S201 then registers
						// consumption. Origin 2 skips both steps.
						if ( ! ( AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Entorigem == 2 ) )
						{
							AV92NotCodigo = 81;
							GXt_char2 = AV91NotDescricao;
							new pnuc023(context ).execute(  AV92NotCodigo, out  GXt_char2) ;
							AV91NotDescricao = GXt_char2;
							AV90SDTCreaNotificacion.gxTpr_Empruc = AV86EmpRuc;
							// The notification SDT is reused for every CFE, so its list is cleared
							// to hold exactly the one notification built below.
							AV90SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
							AV93SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
							AV93SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 8;
							AV93SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV92NotCodigo;
							AV93SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV91NotDescricao;
							AV93SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV86EmpRuc;
							AV90SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV93SDTCreaNotificacion_Notificacion, 0);
							new pnuc024(context ).execute(  AV90SDTCreaNotificacion, out  AV49ErrorCode, out  AV50ErrorDsc) ;
							if ( 0 != AV49ErrorCode )
							{
								S111( ) ;
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							S201( ) ;
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						// pnuc402 receives the year and month of AV95Now, the company RUC, "R" and
						// the CFE type, once for each imported CFE.
						AV113Month = (short)(DateTimeUtil.Month( AV95Now));
						new pnuc402(context ).execute(  (short)(DateTimeUtil.Year( AV95Now)),  AV113Month,  AV86EmpRuc,  0,  "R",  AV73EntTipo,  1) ;
					}
					else
					{
						// Not-continue branch: nothing is written for this CFE. Instead, error 204
						// is logged with pcfe025's text, formatted with the emitter RUT, type,
						// series and number, followed by the rejection motives. For response state
						// 2, each ACK motive adds " [motive - detail]", or the glosa when the
						// detail is blank. Example: E01 with detail "D" and E02 with glosa "G"
						// give " [E01 - D] [E02 - G]".
						AV101MotivoRejeicao = "";
						if ( AV78EntEstRespuesta == 2 )
						{
							AV179GXV14 = 1;
							while ( AV179GXV14 <= AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Count )
							{
								AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Item(AV179GXV14));
								AV101MotivoRejeicao = AV101MotivoRejeicao + " [" + AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo + " - ";
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle)) )
								{
									AV101MotivoRejeicao += AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle;
								}
								else
								{
									AV101MotivoRejeicao += AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa;
								}
								AV101MotivoRejeicao += "]";
								// An E02 motive clears IsVincularXMLCFE, which pact001 receives
								// when it builds the acknowledgement.
								if ( StringUtil.StrCmp(AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo, "E02") == 0 )
								{
									AV112IsVincularXMLCFE = false;
								}
								AV179GXV14 = (int)(AV179GXV14+1);
							}
						}
						AV49ErrorCode = 204;
						GXt_char2 = AV50ErrorDsc;
						new pcfe025(context ).execute(  AV49ErrorCode,  0, out  GXt_char2) ;
						AV50ErrorDsc = GXt_char2;
						// LTrimStr formats the type to width 3 and the number to width 7, with no
						// decimals, then trims the left side. Type 111 and number 4567 become
						// "111" and "4567". The trailing "" values fill the remaining format
						// arguments.
						AV50ErrorDsc = StringUtil.Format( AV50ErrorDsc, AV104EntRutEmi, StringUtil.LTrimStr( (decimal)(AV73EntTipo), 3, 0), AV75EntSerie, StringUtil.LTrimStr( (decimal)(AV74EntNumero), 7, 0), "", "", "", "", "")+AV101MotivoRejeicao;
						S111( ) ;
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					// Response state 2, from either branch, builds a one-detail acknowledgement
					// with status "R" and the ACK motives. pact001 returns its file name and XML.
					// S141 then queues an email when a remitter address is known; the email is
					// only queued here, and S151 sends the whole queue after the loop.
					if ( AV78EntEstRespuesta == 2 )
					{
						AV80SDTENTAceptacion_ACKCFE = new SdtSDTENTAceptacion_ACKCFEItem(context);
						AV80SDTENTAceptacion_ACKCFE.gxTpr_Empruc = AV86EmpRuc;
						AV80SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi = AV20SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor;
						AV80SDTENTAceptacion_ACKCFE.gxTpr_Entcoddgisucursal = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Cdgdgisucur;
						AV80SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor = AV20SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor;
						AV80SDTENTAceptacion_ACKCFE.gxTpr_Entidrespuesta = AV56EntIdRespuesta;
						AV81SDTENTAceptacion_ACKCFE_ACKCFE_Det = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem(context);
						AV81SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo = AV73EntTipo;
						AV81SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie = AV75EntSerie;
						AV81SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero = AV74EntNumero;
						AV81SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Statusaceptacionusuario = "R";
						AV81SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo = AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection;
						AV80SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Add(AV81SDTENTAceptacion_ACKCFE_ACKCFE_Det, 0);
						// AV82Filename and AV109XMLAceptacion from pact001 become the attachment
						// name and content in S141, so this call must come before it.
						new pact001(context ).execute(  AV86EmpRuc,  AV80SDTENTAceptacion_ACKCFE,  AV112IsVincularXMLCFE, out  AV82Filename, out  AV109XMLAceptacion) ;
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV135auxEntEmiRemCorreo)) )
						{
							S141( ) ;
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
				}
				AV164GXV1 = (int)(AV164GXV1+1);
			}
			/* End For Each Line */
			if ( ( AV111EmpAmbiente != 2 ) && AV110ImportouCFE && ( AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Entorigem != 2 ) && ( AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Entorigem != 6 ) )
			{
				AV115EmptyEmpCodigo = 0;
				AV116EmptyCFETipo = 0;
				AV117EmptyCFESerie = "";
				AV118EmptyCFENumero = 0;
				AV119EmptyFilTxtEmail = "";
				AV120EmptyFilUsrCodigo = 0;
				// pnuc076 receives the company and emitter RUTs, 7, and the response id, with
				// blank or zero values for the remaining filters.
				new pnuc076(context ).execute(  AV115EmptyEmpCodigo,  AV86EmpRuc,  AV104EntRutEmi,  AV118EmptyCFENumero,  AV117EmptyCFESerie,  AV116EmptyCFETipo,  7,  AV119EmptyFilTxtEmail,  AV56EntIdRespuesta,  AV120EmptyFilUsrCodigo,  0,  AV132Empty_EmailEnvio,  AV133Empty_ArquivoExportacao,  AV134Empty_TipoExportacao) ;
			}
			// All emails queued by S141 during the loop are sent in one S151 call.
			if ( AV85SDTFila_Email.gxTpr_Sending.Count > 0 )
			{
				S151( ) ;
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Writes one log row through plog001 with the current CFE key (blank or zero before the
		/// first CFE), AV49ErrorCode, AV50ErrorDsc and the program name. Callers set the code and
		/// description before calling.
		/// </summary>
		protected void S111( )
		{
			/* 'INGRESANLOG' Routine */
			returnInSub = false;
			new plog001(context ).execute(  0L,  AV86EmpRuc,  AV73EntTipo,  AV74EntNumero,  AV75EntSerie,  0L,  0L,  16,  AV49ErrorCode,  AV50ErrorDsc,  AV180Pgmname,  3) ;
		}

		/// <summary>
		/// Adds one response-log entry through pent005 unless both the motive and the description
		/// are blank after trimming. pent005 may change AV62EntRetSequencial through the ref
		/// argument, and the caller keeps counting from the value it returns.
		/// </summary>
		protected void S121( )
		{
			/* 'ENTRETORNO' Routine */
			returnInSub = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV105EntRetMotivo)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV64EntRetDescricao)) )
			{
				new pent005(context ).execute(  AV107EmpRucXml,  AV104EntRutEmi,  AV73EntTipo,  AV75EntSerie,  AV74EntNumero,  AV105EntRetMotivo,  AV64EntRetDescricao,  AV106EntRetLogTipo, ref  AV62EntRetSequencial) ;
			}
		}

		/// <summary>
		/// Runs statement 15 with the company RUC argument, the carátula emitter RUC, and this
		/// CFE's type, series and number, then marks TENT001 as updated in the cache. It is called
		/// once a free NSU is found and before the new rows for that key are written.
		/// </summary>
		protected void S131( )
		{
			/* 'EXCLUIRMOTIVOSRECHAZO' Routine */
			returnInSub = false;
			pr_default.execute(15, new Object[] {AV86EmpRuc, AV20SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor, AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe, AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie, AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro});
			pr_default.close(15);
			pr_default.SmartCacheProvider.SetUpdated("TENT001") ;
		}

		/// <summary>
		/// Builds one queued email for the current CFE. The recipient is the remitter address and
		/// the name is the trimmed emitter business name. pnuc147, called with "ACP", renders the
		/// subject and body from a values object filled from the CFE, the envelope, the ACK motives
		/// and the response state. The acknowledgement XML goes as the single attachment; the item
		/// is only appended to AV85SDTFila_Email.
		/// </summary>
		protected void S141( )
		{
			/* 'ENVIAREMAIL' Routine */
			returnInSub = false;
			AV87SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
			AV87SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV135auxEntEmiRemCorreo;
			AV87SDTFila_Email_Sending.gxTpr_Nomerecebedor = StringUtil.Trim( AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rznsoc);
			AV96SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
			AV96SDTVarEnvioEmailValores.gxTpr_Empruc = AV86EmpRuc;
			AV96SDTVarEnvioEmailValores.gxTpr_Cfercptipdoc = 2;
			AV96SDTVarEnvioEmailValores.gxTpr_Cfercpnrodocumento = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rucemisor;
			AV96SDTVarEnvioEmailValores.gxTpr_Cfercprazsocial = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rznsoc;
			AV96SDTVarEnvioEmailValores.gxTpr_Cfercpemail = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Correoemisor;
			AV96SDTVarEnvioEmailValores.gxTpr_Cfeempruc = AV107EmpRucXml;
			AV96SDTVarEnvioEmailValores.gxTpr_Cfeemirazsocial = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Rznsocrecep;
			AV96SDTVarEnvioEmailValores.gxTpr_Cfeemiemail = AV100EmpEmailResponsavelRUT;
			AV96SDTVarEnvioEmailValores.gxTpr_Cfetipo = AV73EntTipo;
			AV96SDTVarEnvioEmailValores.gxTpr_Cfeserie = AV75EntSerie;
			AV96SDTVarEnvioEmailValores.gxTpr_Cfenumero = AV74EntNumero;
			AV96SDTVarEnvioEmailValores.gxTpr_Cfeidemisor = AV20SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor;
			AV96SDTVarEnvioEmailValores.gxTpr_Cfeidrespuesta = AV56EntIdRespuesta;
			AV96SDTVarEnvioEmailValores.gxTpr_Entestsobre = AV58EntEstSobre;
			AV96SDTVarEnvioEmailValores.gxTpr_Entestrespuesta = AV78EntEstRespuesta;
			AV96SDTVarEnvioEmailValores.gxTpr_Esqambiente = 3;
			AV96SDTVarEnvioEmailValores.gxTpr_Cfetotmnttotal = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mnttotal;
			AV96SDTVarEnvioEmailValores.gxTpr_Cfetotmnttotretido = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mnttotretenido;
			AV96SDTVarEnvioEmailValores.gxTpr_Cfetotmntpagar = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntpagar;
			AV96SDTVarEnvioEmailValores.gxTpr_Cfedatassinatura = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Tmstfirma;
			AV96SDTVarEnvioEmailValores.gxTpr_Cfehash = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Signature.gxTpr_Digestvalue;
			// The values object is rebuilt above, and its motive list is also cleared before the
			// current ACK motives are copied in.
			AV96SDTVarEnvioEmailValores.gxTpr_Motivosrechazo.Clear();
			AV182GXV15 = 1;
			while ( AV182GXV15 <= AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Count )
			{
				AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Item(AV182GXV15));
				AV99SDTVarEnvioEmailValores_Motivo = new SdtSDTVarEnvioEmailValores_Motivo(context);
				AV99SDTVarEnvioEmailValores_Motivo.gxTpr_Motivo = AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo;
				AV99SDTVarEnvioEmailValores_Motivo.gxTpr_Glosa = AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa;
				AV99SDTVarEnvioEmailValores_Motivo.gxTpr_Detalle = AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle;
				AV96SDTVarEnvioEmailValores.gxTpr_Motivosrechazo.Add(AV99SDTVarEnvioEmailValores_Motivo, 0);
				AV182GXV15 = (int)(AV182GXV15+1);
			}
			AV96SDTVarEnvioEmailValores.gxTpr_Nombrearchivo = AV82Filename;
			new pnuc147(context ).execute(  "ACP",  AV96SDTVarEnvioEmailValores, out  AV98AssuntoEmail, out  AV97ConteudoEmail) ;
			AV87SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV98AssuntoEmail;
			AV87SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV97ConteudoEmail;
			AV88SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
			AV88SDTFila_Email_Sending_Anexo.gxTpr_Nomearquivo = AV82Filename;
			AV88SDTFila_Email_Sending_Anexo.gxTpr_Conteudoarquivo = AV109XMLAceptacion;
			AV87SDTFila_Email_Sending.gxTpr_Anexos.Add(AV88SDTFila_Email_Sending_Anexo, 0);
			AV85SDTFila_Email.gxTpr_Sending.Add(AV87SDTFila_Email_Sending, 0);
		}

		/// <summary>
		/// pnuc623 decides the SMTP usage value passed to pnuc372: 7 when it reports active, 5
		/// otherwise. After sending, each queue item whose send result carries log error code 351
		/// gets a type-2 response-log entry with that result's description, starting from sequence
		/// 0. That entry uses the current key fields, which belong to the last CFE that passed the
		/// duplicate check.
		/// </summary>
		protected void S151( )
		{
			/* 'EMAILCFE' Routine */
			returnInSub = false;
			new pnuc623(context ).execute(  AV86EmpRuc, out  AV153isActivo) ;
			if ( AV153isActivo )
			{
				AV152AuxUsoSMTP = 7;
			}
			else
			{
				AV152AuxUsoSMTP = 5;
			}
			GXt_char2 = "";
			new pnuc372(context ).execute( ref  AV85SDTFila_Email,  AV152AuxUsoSMTP,  0L,  AV86EmpRuc,  true,  0L,  false,  true, out  AV150isErroAux, out  GXt_char2) ;
			AV183GXV16 = 1;
			while ( AV183GXV16 <= AV85SDTFila_Email.gxTpr_Sending.Count )
			{
				AV87SDTFila_Email_Sending = ((SdtSDTFila_Email_SendItem)AV85SDTFila_Email.gxTpr_Sending.Item(AV183GXV16));
				if ( AV87SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 351 )
				{
					AV49ErrorCode = AV87SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo;
					AV50ErrorDsc = AV87SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrdescricao;
					AV105EntRetMotivo = "";
					AV124EntRetSecuencial = 0;
					new pent005(context ).execute(  AV86EmpRuc,  AV104EntRutEmi,  AV73EntTipo,  AV75EntSerie,  AV74EntNumero,  AV105EntRetMotivo,  AV50ErrorDsc,  2, ref  AV124EntRetSecuencial) ;
				}
				AV183GXV16 = (int)(AV183GXV16+1);
			}
			// Clearing the queue after the send means a later call starts from an empty list.
			AV85SDTFila_Email.gxTpr_Sending.Clear();
		}

		/// <summary>
		/// Scans statement 16 for repository rows with this CFE's receptor RUT, type, series,
		/// number and emitter RUT. When several rows match, the last one read sets
		/// AV123AnulacaoRepCodigo. The flag is reset on entry, so a match found for an earlier CFE
		/// does not carry over.
		/// </summary>
		protected void S161( )
		{
			/* 'ANULACAOCFE' Routine */
			returnInSub = false;
			AV122isTemXMLanulacao = false;
			/* Using cursor P004J18 */
			pr_default.execute(16, new Object[] {AV107EmpRucXml, AV73EntTipo, AV75EntSerie, AV74EntNumero, AV104EntRutEmi});
			while ( (pr_default.getStatus(16) != 101) )
			{
				A1361RepEmiRuc = P004J18_A1361RepEmiRuc[0];
				n1361RepEmiRuc = P004J18_n1361RepEmiRuc[0];
				A933RepEmpRuc = P004J18_A933RepEmpRuc[0];
				n933RepEmpRuc = P004J18_n933RepEmpRuc[0];
				A199RepCFENumFim = P004J18_A199RepCFENumFim[0];
				n199RepCFENumFim = P004J18_n199RepCFENumFim[0];
				A198RepCFENumIni = P004J18_A198RepCFENumIni[0];
				n198RepCFENumIni = P004J18_n198RepCFENumIni[0];
				A200RepCFESerie = P004J18_A200RepCFESerie[0];
				n200RepCFESerie = P004J18_n200RepCFESerie[0];
				A201RepTipCFE = P004J18_A201RepTipCFE[0];
				n201RepTipCFE = P004J18_n201RepTipCFE[0];
				A194RepTipo = P004J18_A194RepTipo[0];
				A193RepCodigo = P004J18_A193RepCodigo[0];
				n193RepCodigo = P004J18_n193RepCodigo[0];
				AV122isTemXMLanulacao = true;
				AV123AnulacaoRepCodigo = A193RepCodigo;
				pr_default.readNext(16);
			}
			pr_default.close(16);
		}

		/// <summary>
		/// Starts by allowing the save, and clears it when any CFE of the auxiliary envelope has
		/// the same number, series and type. Each match logs error 770 through plog001 with the
		/// compared key, so two matches log twice. The emitter RUT is not part of the comparison.
		/// </summary>
		protected void S171( )
		{
			/* 'VALIDARCFERECIBIDO' Routine */
			returnInSub = false;
			AV131isGuardaRecibido = true;
			AV185GXV17 = 1;
			while ( AV185GXV17 <= AV125Aux_SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count )
			{
				AV126Aux_CFE_EE = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV125Aux_SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(AV185GXV17));
				if ( ( AV127CfeNumero == AV126Aux_CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro ) && ( StringUtil.StrCmp(AV128CfeSerie, AV126Aux_CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie) == 0 ) && ( AV129CfeTipo == AV126Aux_CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe ) )
				{
					AV131isGuardaRecibido = false;
					AV49ErrorCode = 770;
					GXt_char2 = AV50ErrorDsc;
					new pcfe025(context ).execute(  AV49ErrorCode,  0, out  GXt_char2) ;
					AV50ErrorDsc = GXt_char2;
					new plog001(context ).execute(  0L,  AV86EmpRuc,  AV129CfeTipo,  AV127CfeNumero,  AV128CfeSerie,  0L,  0L,  16,  AV49ErrorCode,  AV50ErrorDsc,  AV180Pgmname,  2) ;
				}
				AV185GXV17 = (int)(AV185GXV17+1);
			}
		}

		/// <summary>
		/// Names the file with pnom003 from the carátula's emitter RUC, date and emitter id, plus
		/// ".xml". It converts AV144XML through pnuc098 into AV143Base64 and stores it with pcfe001
		/// (first argument 13) to get AV71RepCodigo. An exception inside the try is caught and
		/// logged with code 101 through S191, and the import of the CFE then continues.
		/// </summary>
		protected void S181( )
		{
			/* 'GUARDARCFERECIBIDO' Routine */
			returnInSub = false;
			GXt_char2 = AV136NomeArquivo;
			new pnom003(context ).execute(  AV20SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor,  AV20SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Fecha,  AV20SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor, out  GXt_char2) ;
			AV136NomeArquivo = GXt_char2 + ".xml";
			try
			{
				AV137EmptyCaminhoArquivo = "";
				AV138EmptyRepCAESeq = 0;
				AV139EmptyRepTipCFE = 0;
				AV140EmptyRepCFESerie = "";
				AV141EmptyRepCFENumero = 0;
				AV115EmptyEmpCodigo = 0;
				AV142EmptyRepIdLote = 0;
				AV149auxXML = AV144XML;
				// pnuc098 takes both strings by ref, so whatever it leaves in AV144XML is what
				// execute returns in aP9_XML.
				new pnuc098(context ).execute(  "", ref  AV144XML, ref  AV143Base64) ;
				GXt_int3 = AV71RepCodigo;
				new pcfe001(context ).execute(  13,  AV137EmptyCaminhoArquivo,  AV143Base64,  AV136NomeArquivo,  AV138EmptyRepCAESeq,  AV139EmptyRepTipCFE,  AV140EmptyRepCFESerie,  AV141EmptyRepCFENumero,  AV115EmptyEmpCodigo,  AV86EmpRuc,  AV142EmptyRepIdLote,  AV148EmptyRepEmiRuc,  "", out  GXt_int3) ;
				AV71RepCodigo = GXt_int3;
			}
			catch ( Exception e )
			{
				// The full exception text is kept behind the "Falla al guardar en lo repositorio:
				// " prefix, and log type 1 is passed to plog002.
				AV145LogErrDescricao = e.ToString();
				AV146LogErrCodigo = 101;
				AV145LogErrDescricao = "Falla al guardar en lo repositorio: " + AV145LogErrDescricao;
				AV147TipoLog = 1;
				S191 ();
				if ( returnInSub )
				{
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Writes one log row through plog002 for AV86EmpRuc with the code, description and log
		/// type that the caller set.
		/// </summary>
		protected void S191( )
		{
			/* 'INGRESARLOG' Routine */
			returnInSub = false;
			new plog002(context ).execute(  AV86EmpRuc,  16,  AV146LogErrCodigo,  AV145LogErrDescricao,  AV180Pgmname,  AV147TipoLog) ;
		}

		/// <summary>
		/// Gathers every company code for AV86EmpRuc into AV160EmpCodigoCollection. Statement 18,
		/// filtered by that collection, then supplies the first partner key. The collection is not
		/// cleared here, so each call adds to the codes gathered by earlier calls in the same run.
		/// </summary>
		protected void S201( )
		{
			/* 'INGRESAROBSERVATORIO' Routine */
			returnInSub = false;
			/* Using cursor P004J19 */
			pr_default.execute(17, new Object[] {AV86EmpRuc});
			while ( (pr_default.getStatus(17) != 101) )
			{
				A156EmpRuc = P004J19_A156EmpRuc[0];
				A1EmpCodigo = P004J19_A1EmpCodigo[0];
				AV160EmpCodigoCollection.Add(A1EmpCodigo, 0);
				pr_default.readNext(17);
			}
			pr_default.close(17);
			/* Using cursor P004J20 */
			pr_default.dynParam(18, new Object[]{ new Object[]{
			A1EmpCodigo,
			AV160EmpCodigoCollection,
			A508EmpChaveParceiro},new int[]{
			4
			}
			});
			pr_default.execute(18);
			while ( (pr_default.getStatus(18) != 101) )
			{
				// Only the first row's partner key is used. With no row, AV161EmpChaveParceiro
				// keeps its earlier value, which is empty on the first call.
				A508EmpChaveParceiro = P004J20_A508EmpChaveParceiro[0];
				A1EmpCodigo = P004J20_A1EmpCodigo[0];
				A169ProCodigo = P004J20_A169ProCodigo[0];
				AV161EmpChaveParceiro = A508EmpChaveParceiro;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(18);
			GXt_char2 = AV159BMSCoreItemProdutoIdExterno;
			// Looks up the external product id for the CFE type. A blank result is logged with
			// code 999 and an empty RUC, but consumption is still registered with the blank id.
			new retornaitemprodutobmscore(context ).execute(  AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe,  false, out  GXt_char2) ;
			AV159BMSCoreItemProdutoIdExterno = GXt_char2;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV159BMSCoreItemProdutoIdExterno)) )
			{
				AV50ErrorDsc = "ItemProdutoIdExterno vazio.";
				new plog001(context ).execute(  0L,  "",  AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe,  AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro,  AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie,  0L,  0L,  13,  999,  AV50ErrorDsc,  AV180Pgmname,  3) ;
			}
			// The hash key joins the trimmed product id, company RUC, type (width 3), series and
			// number (width 7), each trimmed. Example: id "P", RUC "R", type 111, series "A" and
			// number 123 give "PR111A123". pnuc046 turns that key into AV155ConsumoHash.
			AV157keyHash = StringUtil.Trim( AV159BMSCoreItemProdutoIdExterno) + StringUtil.Trim( AV86EmpRuc) + StringUtil.Trim( StringUtil.Str( (decimal)(AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe), 3, 0)) + StringUtil.Trim( AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie) + StringUtil.Trim( StringUtil.Str( (decimal)(AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro), 7, 0));
			new pnuc046(context ).gxep_md5string(  StringUtil.Trim( AV157keyHash), out  AV155ConsumoHash) ;
			AV154SDTConsumo = new SdtSDTConsumo(context);
			AV154SDTConsumo.gxTpr_Hash = AV155ConsumoHash;
			AV154SDTConsumo.gxTpr_Itemprodutoidexterno = AV159BMSCoreItemProdutoIdExterno;
			AV154SDTConsumo.gxTpr_Numerodocumento = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro;
			AV154SDTConsumo.gxTpr_Seriedocumento = AV51SDTEnvioCFE_EE_CFE_AdendaItem.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie;
			// One "documento" unit, billed, with integration 16 and the partner key taken from
			// statement 18.
			AV154SDTConsumo.gxTpr_Unidademedidaidexterno = "documento";
			AV154SDTConsumo.gxTpr_Quantidade = 1;
			AV154SDTConsumo.gxTpr_Cobrarrequisicao = true;
			AV154SDTConsumo.gxTpr_Integracao = 16;
			AV154SDTConsumo.gxTpr_Chaveparceiro = AV161EmpChaveParceiro;
			new registraconsumo(context ).execute( ref  AV154SDTConsumo,  AV180Pgmname, out  AV156isGravou) ;
		}

		/// <summary>
		/// Commits the data stores under the name "pent003", closes the cursors, and closes the
		/// connections only when this instance created its own context, then calls ExitApp. Every
		/// return path of ExecutePrivate goes through here, so any new early return must call it
		/// too.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pent003",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the variables to empty values, allocates the buffers that cursors fill, and
		/// creates pr_default. execute calls it before ExecutePrivate, so values left by a prior
		/// run on the same instance are replaced. AV180Pgmname is set last and is the program name
		/// sent with every log call.
		/// </summary>
		public override void initialize( )
		{
			AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection = new GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo>( context, "SDTENTAceptacion.ACKCFEItem.ACKCFE_DetItem.Motivo", "");
			AV135auxEntEmiRemCorreo = "";
			AV132Empty_EmailEnvio = "";
			AV133Empty_ArquivoExportacao = "";
			AV107EmpRucXml = "";
			AV104EntRutEmi = "";
			AV75EntSerie = "";
			AV95Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV85SDTFila_Email = new SdtSDTFila_Email(context);
			// The P004J arrays are single-slot buffers. Each execute or readNext puts the current
			// row into index 0, and the loops copy it from there into A fields.
			P004J2_A156EmpRuc = new string[] {""} ;
			P004J2_A869EmpEmailResponsavelRUT = new string[] {""} ;
			P004J2_n869EmpEmailResponsavelRUT = new bool[] {false} ;
			P004J2_A1518EmpVOCChave = new string[] {""} ;
			P004J2_n1518EmpVOCChave = new bool[] {false} ;
			A156EmpRuc = "";
			A869EmpEmailResponsavelRUT = "";
			A1518EmpVOCChave = "";
			AV100EmpEmailResponsavelRUT = "";
			AV50ErrorDsc = "";
			AV70ENTFirmaValida = "";
			AV51SDTEnvioCFE_EE_CFE_AdendaItem = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
			AV128CfeSerie = "";
			P004J3_A258RecRUC = new string[] {""} ;
			P004J3_A972RecEmail = new string[] {""} ;
			P004J3_n972RecEmail = new bool[] {false} ;
			P004J3_A257RecCodigo = new long[1] ;
			A258RecRUC = "";
			A972RecEmail = "";
			P004J4_A931EntNSU = new long[1] ;
			P004J4_n931EntNSU = new bool[] {false} ;
			P004J4_A156EmpRuc = new string[] {""} ;
			P004J4_A282EntRutEmi = new string[] {""} ;
			P004J4_A284EntTipo = new short[1] ;
			P004J4_A285EntSerie = new string[] {""} ;
			P004J4_A286EntNumero = new int[1] ;
			A282EntRutEmi = "";
			A285EntSerie = "";
			A2016EntNumReferencia = "";
			A906EntEstSobre = "";
			A335EntCAEFchVencimiento = (DateTime)(DateTime.MinValue);
			A1516EntCAEEspecial = "";
			A288EntFchHorFirma = (DateTime)(DateTime.MinValue);
			A289EntFchEmis = (DateTime)(DateTime.MinValue);
			A2009EntFechaValor = (DateTime)(DateTime.MinValue);
			A290EntPerDesde = (DateTime)(DateTime.MinValue);
			A291EntPerHasta = (DateTime)(DateTime.MinValue);
			A294EntFchVencimiento = DateTime.MinValue;
			A959EntExpClaVenta = "";
			A1197EntInfAdicional = "";
			A1509EntIvaAlDia = "";
			A1636EntSecretoProfesional = "";
			A296EntEmiRazSocial = "";
			A297EntEmiNomComercial = "";
			A298EntEmiGiroEmis = "";
			A299EntEmiTelefono = "";
			A300EntEmiTelefono2 = "";
			A301EntEmiCorreo = "";
			A952EntEmiRemCorreo = "";
			A302EntEmiNomSucursal = "";
			A303EntEmiDomFiscal = "";
			A304EntEmiCiudad = "";
			A305EntEmiDepartamento = "";
			A1195EntEmiInfAdicional = "";
			A307EntRcpCodPais = "";
			A308EntRcpNroDocumento = "";
			A309EntRcpRazSocial = "";
			A310EntRcpDireccion = "";
			A311EntRcpCiudad = "";
			A312EntRcpDepartamento = "";
			A901EntRcpInfAdicional = "";
			A915EntRcpDirPais = "";
			A923EntRcpDstEntrega = "";
			A920EntIdCompra = "";
			A1115EntMndRutEmi = "";
			A1117EntMndCodPais = "";
			A1118EntMndNroDocumento = "";
			A1119EntMndRazSocial = "";
			A1120EntMndEncriptar = "";
			A1532ENTPrmNumDoc = "";
			A1533ENTPrmRznSoc = "";
			A1534ENTPrmCodPais = "";
			A315EntTotTipMoneda = "";
			A458EntAdenda = "";
			A1458EntDtaHraArqEE = (DateTime)(DateTime.MinValue);
			A934EntFrmValida = "";
			A935EntHASH = "";
			A983EntCodigoSeguridad = "";
			A1355EntDtaHraImportacao = (DateTime)(DateTime.MinValue);
			A2053EntEmailRemCorreo = "";
			A2054EntEmailRemNombre = "";
			A2055EntEmailRemIP = "";
			A2056EntEmailDestCorreo = "";
			A2057EntEmailTitulo = "";
			A2058EntEmailFchHorRecep = (DateTime)(DateTime.MinValue);
			A2059EntEmailObjectKey = "";
			AV22SDTEnvioCFE_EE_CFE_Adenda_Totales_RetenPercep = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep(context);
			A339EntRetPerCodigo = "";
			Gx_emsg = "";
			AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item(context);
			A344EntIteIndAgeResponsable = "";
			A345EntIteNombre = "";
			A2012EntIteNCM = "";
			A346EntIteDescripcion = "";
			A348EntIteUniMedida = "";
			AV28SDTEnvioCFE_EE_CFE_Adenda_Detalle_CodItem = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem(context);
			A356EntIteCodTipCodigo = "";
			A357EntIteCodCodigo = "";
			AV31SDTEnvioCFE_EE_CFE_Adenda_Detalle_SubDescuento = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubDescuentoItem(context);
			AV32SDTEnvioCFE_EE_CFE_Adenda_Detalle_SubRecargo = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubRecargoItem(context);
			AV35SDTEnvioCFE_EE_CFE_Adenda_Detalle_RetencPercep = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem(context);
			A365EntIteRetPerCodigo = "";
			A1529EntIteRetPerInfoAdicional = "";
			AV37SDTEnvioCFE_EE_CFE_Adenda_SubTotInfo = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item(context);
			A371EntSubTotGlosa = "";
			AV44SDTEnvioCFE_EE_CFE_Adenda_DscRcgGlobal = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item(context);
			A375EntDscRcgTipMovimiento = "";
			A378EntDscRcgGlosa = "";
			AV46SDTEnvioCFE_EE_CFE_Adenda_MediosPago = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago(context);
			A383EntMedPagGlosa = "";
			AV48SDTEnvioCFE_EE_CFE_Adenda_Referencia = new SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia(context);
			A473EntRefCFESerie = "";
			A475EntRefRazon = "";
			A476EntRefCFEFecha = (DateTime)(DateTime.MinValue);
			A2385EntRefTpoMoneda = "";
			AV105EntRetMotivo = "";
			AV64EntRetDescricao = "";
			AV63SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
			A1138EntRchMotivo = "";
			A1139EntRchGlosa = "";
			A1140EntRchDetalle = "";
			AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
			AV91NotDescricao = "";
			AV90SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV93SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV101MotivoRejeicao = "";
			AV80SDTENTAceptacion_ACKCFE = new SdtSDTENTAceptacion_ACKCFEItem(context);
			AV81SDTENTAceptacion_ACKCFE_ACKCFE_Det = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem(context);
			AV82Filename = "";
			AV109XMLAceptacion = "";
			AV117EmptyCFESerie = "";
			AV119EmptyFilTxtEmail = "";
			AV180Pgmname = "";
			AV87SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
			AV96SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
			AV99SDTVarEnvioEmailValores_Motivo = new SdtSDTVarEnvioEmailValores_Motivo(context);
			AV98AssuntoEmail = "";
			AV97ConteudoEmail = "";
			AV88SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
			P004J18_A1361RepEmiRuc = new string[] {""} ;
			P004J18_n1361RepEmiRuc = new bool[] {false} ;
			P004J18_A933RepEmpRuc = new string[] {""} ;
			P004J18_n933RepEmpRuc = new bool[] {false} ;
			P004J18_A199RepCFENumFim = new int[1] ;
			P004J18_n199RepCFENumFim = new bool[] {false} ;
			P004J18_A198RepCFENumIni = new int[1] ;
			P004J18_n198RepCFENumIni = new bool[] {false} ;
			P004J18_A200RepCFESerie = new string[] {""} ;
			P004J18_n200RepCFESerie = new bool[] {false} ;
			P004J18_A201RepTipCFE = new short[1] ;
			P004J18_n201RepTipCFE = new bool[] {false} ;
			P004J18_A194RepTipo = new short[1] ;
			P004J18_A193RepCodigo = new long[1] ;
			P004J18_n193RepCodigo = new bool[] {false} ;
			A1361RepEmiRuc = "";
			A933RepEmpRuc = "";
			A200RepCFESerie = "";
			AV126Aux_CFE_EE = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
			AV136NomeArquivo = "";
			AV137EmptyCaminhoArquivo = "";
			AV140EmptyRepCFESerie = "";
			AV149auxXML = "";
			AV143Base64 = "";
			AV148EmptyRepEmiRuc = "";
			AV145LogErrDescricao = "";
			P004J19_A156EmpRuc = new string[] {""} ;
			P004J19_A1EmpCodigo = new long[1] ;
			AV160EmpCodigoCollection = new GxSimpleCollection<long>();
			A508EmpChaveParceiro = "";
			P004J20_A508EmpChaveParceiro = new string[] {""} ;
			P004J20_A1EmpCodigo = new long[1] ;
			P004J20_A169ProCodigo = new long[1] ;
			AV161EmpChaveParceiro = "";
			AV159BMSCoreItemProdutoIdExterno = "";
			GXt_char2 = "";
			AV157keyHash = "";
			AV155ConsumoHash = "";
			AV154SDTConsumo = new SdtSDTConsumo(context);
			// The outer array is indexed by statement number 0 to 18, as used in the execute and
			// close calls. Positions 3 to 15 return no rows and so have empty buffer lists, while
			// 16, 17 and 18 use the P004J18 to P004J20 arrays. Adding a statement means keeping
			// these positions aligned.
			pr_default = new DataStoreProvider(context, new pent003__default(),
				new Object[][] {
					new Object[] {
					P004J2_A156EmpRuc, P004J2_A869EmpEmailResponsavelRUT, P004J2_n869EmpEmailResponsavelRUT, P004J2_A1518EmpVOCChave, P004J2_n1518EmpVOCChave
					}
					, new Object[] {
					P004J3_A258RecRUC, P004J3_A972RecEmail, P004J3_n972RecEmail, P004J3_A257RecCodigo
					}
					, new Object[] {
					P004J4_A931EntNSU, P004J4_n931EntNSU, P004J4_A156EmpRuc, P004J4_A282EntRutEmi, P004J4_A284EntTipo, P004J4_A285EntSerie, P004J4_A286EntNumero
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P004J18_A1361RepEmiRuc, P004J18_n1361RepEmiRuc, P004J18_A933RepEmpRuc, P004J18_n933RepEmpRuc, P004J18_A199RepCFENumFim, P004J18_n199RepCFENumFim, P004J18_A198RepCFENumIni, P004J18_n198RepCFENumIni, P004J18_A200RepCFESerie, P004J18_n200RepCFESerie,
					P004J18_A201RepTipCFE, P004J18_n201RepTipCFE, P004J18_A194RepTipo, P004J18_A193RepCodigo
					}
					, new Object[] {
					P004J19_A156EmpRuc, P004J19_A1EmpCodigo
					}
					, new Object[] {
					P004J20_A508EmpChaveParceiro, P004J20_A1EmpCodigo, P004J20_A169ProCodigo
					}
				}
			);
			/* GeneXus formulas. */
			AV180Pgmname = "PENT003";
		}

		/// <summary>
		/// Compared only with 2, to decide whether the export call after the loop runs.
		/// </summary>
		private short AV111EmpAmbiente ;
		private short AV134Empty_TipoExportacao ;
		private short AV73EntTipo ;
		private short AV49ErrorCode ;
		private short AV129CfeTipo ;
		/// <summary>
		/// Response state of the current CFE: 3 without validation, otherwise the value from
		/// pent012. The value 2 triggers the rejection acknowledgement.
		/// </summary>
		private short AV78EntEstRespuesta ;
		private short AV59ENTFmaPagamento ;
		/// <summary>
		/// Set to 1 when the NSU check finds an existing row; 0 means the drawn number is free.
		/// </summary>
		private short AV166GXLvl110 ;
		private short A284EntTipo ;
		private short A932EntEstRespuesta ;
		private short A283EntCodDGISucursal ;
		private short A1088EntEstado ;
		private short A1693EntCAETipoEspecial ;
		private short A1136EntOrigem ;
		private short A292EntMntBruto ;
		private short A488EntFmaPago ;
		private short A295EntTipTraslado ;
		private short A960EntExpModVenta ;
		private short A961EntExpViaTransporte ;
		private short A1629EntCobranzaPropia ;
		private short A1633EntPagoCuentaTerceros ;
		private short A2005EntIndCompraME ;
		private short A306EntRcpTipDocumento ;
		private short A1116EntMndTipDoc ;
		private short A1531ENTPrmTipDoc ;
		private short AV23ENTRetPercSeq ;
		private short A338EntRetPerSecuencial ;
		private short AV25ENtIteSeq ;
		private short AV60ENTIteIndFaturacao ;
		private short A342EntIteSecuencial ;
		private short A343EntIteIndFacturacion ;
		private short AV27ENTIteCodSeq ;
		private short A355EntIteCodSecuencial ;
		private short AV30ENTIteDescSeq ;
		private short A358EntIteSubDscSecuencial ;
		private short A359EntIteSubDscTipo ;
		private short AV33ENTIteSubAdiSeq ;
		private short A361EntIteSubRcgSecuencial ;
		private short A362EntIteSubRcgTipo ;
		private short AV36ENTIteRetPercSeq ;
		private short A364EntIteRetPerSecuencial ;
		private short AV38ENTSubTotSeq ;
		private short A369EntSubTotSecuencial ;
		private short A370EntSubTotNumero ;
		private short A372EntSubTotOrden ;
		private short AV43ENTDescAdiSeq ;
		private short A374EntDscRcgSecuencial ;
		private short A376EntDscRcgTipo ;
		private short A377EntDscRcgCodigo ;
		private short A380EntDscRcgIndFacturacion ;
		private short AV45ENTMeioPagSeq ;
		private short A381EntMedPagSecuencial ;
		private short A382EntMedPagCodigo ;
		private short A384EntMedPagOrden ;
		private short AV47ENTRefSeq ;
		private short A470EntRefSecuencial ;
		private short A471EntRefIndGlobal ;
		private short A472EntRefCFETipo ;
		private short AV106EntRetLogTipo ;
		private short A1360EntRchNivel ;
		private short AV92NotCodigo ;
		private short AV113Month ;
		private short AV116EmptyCFETipo ;
		private short AV152AuxUsoSMTP ;
		private short A201RepTipCFE ;
		private short A194RepTipo ;
		private short AV139EmptyRepTipCFE ;
		private short AV146LogErrCodigo ;
		private short AV147TipoLog ;
		private int AV74EntNumero ;
		private int AV164GXV1 ;
		private int AV127CfeNumero ;
		private int A286EntNumero ;
		private int GX_INS170 ;
		private int A333EntCAENroIni ;
		private int A334EntCAENroFim ;
		private int A336EntRcpCodPostal ;
		private int AV167GXV2 ;
		private int GX_INS171 ;
		private int AV168GXV3 ;
		private int GX_INS172 ;
		private int AV169GXV4 ;
		private int GX_INS173 ;
		private int AV170GXV5 ;
		private int GX_INS174 ;
		private int AV171GXV6 ;
		private int GX_INS175 ;
		private int AV172GXV7 ;
		private int GX_INS176 ;
		private int AV173GXV8 ;
		private int GX_INS177 ;
		private int AV174GXV9 ;
		private int GX_INS178 ;
		private int AV175GXV10 ;
		private int GX_INS179 ;
		private int AV176GXV11 ;
		private int GX_INS180 ;
		private int A474EntRefCFENumero ;
		private int AV177GXV12 ;
		private int GX_INS182 ;
		private int AV178GXV13 ;
		private int AV179GXV14 ;
		private int AV118EmptyCFENumero ;
		private int AV182GXV15 ;
		private int AV183GXV16 ;
		private int A199RepCFENumFim ;
		private int A198RepCFENumIni ;
		private int AV185GXV17 ;
		private int AV138EmptyRepCAESeq ;
		private int AV141EmptyRepCFENumero ;
		/// <summary>
		/// Shared response id for the envelope, and 0 when the envelope has no CFEs.
		/// </summary>
		private long AV56EntIdRespuesta ;
		private long A257RecCodigo ;
		/// <summary>
		/// Last number drawn in the NSU loop; only a free one reaches the header row.
		/// </summary>
		private long AV66EntNSU ;
		private long A931EntNSU ;
		private long A1368EntAnlRepCodigo ;
		private long AV123AnulacaoRepCodigo ;
		private long A332EntCAEId ;
		private long A1517EntCausalCAEEsp ;
		private long A836EntIdEmisor ;
		private long A835EntIdRespuesta ;
		private long A193RepCodigo ;
		/// <summary>
		/// Repository code returned by pcfe001 in S181 and written as the header's RepCodigo.
		/// </summary>
		private long AV71RepCodigo ;
		/// <summary>
		/// Running response-log sequence for one CFE. It restarts at 1 for each imported CFE and is
		/// adjusted through pent005's ref argument.
		/// </summary>
		private long AV62EntRetSequencial ;
		private long AV103EntRchSecuencial ;
		private long A1137EntRchSecuencial ;
		private long AV115EmptyEmpCodigo ;
		private long AV120EmptyFilUsrCodigo ;
		private long AV124EntRetSecuencial ;
		private long AV142EmptyRepIdLote ;
		private long GXt_int3 ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private decimal A337EntTotTipCambio ;
		private decimal A316EntTotMntNoGravado ;
		private decimal A317EntTotMntExpoyAsim ;
		private decimal A318EntTotMntImpPercibido ;
		private decimal A319EntTotMntIVASuspenso ;
		private decimal A320EntTotMntNetoIVATasaMin ;
		private decimal A321EntTotMntNetoIVATasaBasica ;
		private decimal A322EntTotMntNetoIVAOtra ;
		private decimal A323EntTotIVATasaMin ;
		private decimal A324EntTotIVATasaBasica ;
		private decimal A325EntTotMntIVATasaMin ;
		private decimal A326EntTotMntIVATasaBasica ;
		private decimal A327EntTotMntIVAOtra ;
		private decimal A328EntTotMntTotal ;
		private decimal A329EntTotMntTotRetenido ;
		private decimal A330EntTotMntNoFacturable ;
		private decimal A331EntTotMntPagar ;
		private decimal A1196EntTotMntCreditoFiscal ;
		private decimal A1198EntRetPerValorCreditoFiscal ;
		private decimal A340EntRetPerValor ;
		private decimal A347EntIteCantidad ;
		private decimal A349EntItePreUnitario ;
		private decimal A350EntItePctDescuento ;
		private decimal A351EntIteMntDescuento ;
		private decimal A352EntItePctRecargo ;
		private decimal A353EntIteMntRecargo ;
		private decimal A354EntIteMonto ;
		private decimal A360EntIteSubDscMonto ;
		private decimal A363EntIteSubRcgMonto ;
		private decimal A366EntIteRetPerTasa ;
		private decimal A367EntIteRetPerMntSujRetencion ;
		private decimal A368EntIteRetPerMntRecencion ;
		private decimal A373EntSubTotMonto ;
		private decimal A379EntDscRcgValor ;
		private decimal A385EntMedPagValor ;
		private decimal A2386EntRefMonto ;
		private decimal A2387EntRefTipCambio ;
		private string AV86EmpRuc ;
		private string AV107EmpRucXml ;
		private string AV104EntRutEmi ;
		private string A156EmpRuc ;
		private string A258RecRUC ;
		private string A282EntRutEmi ;
		private string A307EntRcpCodPais ;
		private string A1115EntMndRutEmi ;
		private string A1117EntMndCodPais ;
		private string A1534ENTPrmCodPais ;
		private string Gx_emsg ;
		private string AV180Pgmname ;
		private string A1361RepEmiRuc ;
		private string A933RepEmpRuc ;
		private string AV148EmptyRepEmiRuc ;
		private string GXt_char2 ;
		private DateTime AV95Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A288EntFchHorFirma ;
		private DateTime A1458EntDtaHraArqEE ;
		private DateTime A1355EntDtaHraImportacao ;
		private DateTime A2058EntEmailFchHorRecep ;
		private DateTime A335EntCAEFchVencimiento ;
		private DateTime A289EntFchEmis ;
		private DateTime A2009EntFechaValor ;
		private DateTime A290EntPerDesde ;
		private DateTime A291EntPerHasta ;
		private DateTime A294EntFchVencimiento ;
		private DateTime A476EntRefCFEFecha ;
		private bool AV69isFirmaValida ;
		private bool AV114isValidarCFEsLote ;
		/// <summary>
		/// True once any CFE continued into the insert path; it gates the export call.
		/// </summary>
		private bool AV110ImportouCFE ;
		private bool n869EmpEmailResponsavelRUT ;
		private bool n1518EmpVOCChave ;
		private bool AV121isModuloVOCAtivo ;
		/// <summary>
		/// Each subroutine sets it to false on entry, and every caller tests it right after the
		/// call to decide whether to clean up and return.
		/// </summary>
		private bool returnInSub ;
		private bool n972RecEmail ;
		/// <summary>
		/// Set by S171; false when the CFE is already in the auxiliary envelope, which skips the
		/// CFE.
		/// </summary>
		private bool AV131isGuardaRecibido ;
		private bool AV112IsVincularXMLCFE ;
		private bool AV79isContinuarProcesso ;
		/// <summary>
		/// Stays false until a drawn NSU is free and the CFE's rows have been written.
		/// </summary>
		private bool AV67isOk ;
		private bool n931EntNSU ;
		private bool n2016EntNumReferencia ;
		private bool n932EntEstRespuesta ;
		private bool n1088EntEstado ;
		/// <summary>
		/// Set by S161 when a matching repository row exists, which switches the header to state 6.
		/// </summary>
		private bool AV122isTemXMLanulacao ;
		private bool n1368EntAnlRepCodigo ;
		private bool n1516EntCAEEspecial ;
		private bool n1693EntCAETipoEspecial ;
		private bool n1517EntCausalCAEEsp ;
		private bool n1136EntOrigem ;
		private bool n2009EntFechaValor ;
		private bool n959EntExpClaVenta ;
		private bool n960EntExpModVenta ;
		private bool n961EntExpViaTransporte ;
		private bool n1197EntInfAdicional ;
		private bool n1509EntIvaAlDia ;
		private bool n1636EntSecretoProfesional ;
		private bool n1629EntCobranzaPropia ;
		private bool n1633EntPagoCuentaTerceros ;
		private bool n2005EntIndCompraME ;
		private bool n952EntEmiRemCorreo ;
		private bool n1195EntEmiInfAdicional ;
		private bool n901EntRcpInfAdicional ;
		private bool n915EntRcpDirPais ;
		private bool n923EntRcpDstEntrega ;
		private bool n920EntIdCompra ;
		private bool n1115EntMndRutEmi ;
		private bool n1116EntMndTipDoc ;
		private bool n1117EntMndCodPais ;
		private bool n1118EntMndNroDocumento ;
		private bool n1119EntMndRazSocial ;
		private bool n1120EntMndEncriptar ;
		private bool A1530ENTMrcTerceiros ;
		private bool n1530ENTMrcTerceiros ;
		private bool n1531ENTPrmTipDoc ;
		private bool n1532ENTPrmNumDoc ;
		private bool n1533ENTPrmRznSoc ;
		private bool n1534ENTPrmCodPais ;
		private bool n836EntIdEmisor ;
		private bool n835EntIdRespuesta ;
		private bool n1458EntDtaHraArqEE ;
		private bool n934EntFrmValida ;
		private bool n935EntHASH ;
		private bool n983EntCodigoSeguridad ;
		private bool n193RepCodigo ;
		private bool n1355EntDtaHraImportacao ;
		private bool n2053EntEmailRemCorreo ;
		private bool n2054EntEmailRemNombre ;
		private bool n2055EntEmailRemIP ;
		private bool n2056EntEmailDestCorreo ;
		private bool n2057EntEmailTitulo ;
		private bool n2058EntEmailFchHorRecep ;
		private bool n2059EntEmailObjectKey ;
		private bool n2012EntIteNCM ;
		private bool n349EntItePreUnitario ;
		private bool n1529EntIteRetPerInfoAdicional ;
		private bool n2386EntRefMonto ;
		private bool n2385EntRefTpoMoneda ;
		private bool n2387EntRefTipCambio ;
		private bool n1140EntRchDetalle ;
		private bool n1360EntRchNivel ;
		private bool A1389EntEstRespondido ;
		private bool AV153isActivo ;
		private bool AV150isErroAux ;
		private bool n1361RepEmiRuc ;
		private bool n933RepEmpRuc ;
		private bool n199RepCFENumFim ;
		private bool n198RepCFENumIni ;
		private bool n200RepCFESerie ;
		private bool n201RepTipCFE ;
		private bool AV156isGravou ;
		/// <summary>
		/// Raw envelope XML from the caller; pnuc098 in S181 may change it, and execute returns it
		/// in aP9_XML.
		/// </summary>
		private string AV144XML ;
		private string A458EntAdenda ;
		private string AV109XMLAceptacion ;
		private string AV119EmptyFilTxtEmail ;
		private string AV97ConteudoEmail ;
		private string AV149auxXML ;
		private string AV143Base64 ;
		private string AV58EntEstSobre ;
		private string AV72EntEmiRemCorreo ;
		/// <summary>
		/// Remitter email used for the header column and the acknowledgement email; the empty case
		/// skips the email.
		/// </summary>
		private string AV135auxEntEmiRemCorreo ;
		private string AV132Empty_EmailEnvio ;
		private string AV133Empty_ArquivoExportacao ;
		private string AV75EntSerie ;
		private string A869EmpEmailResponsavelRUT ;
		private string A1518EmpVOCChave ;
		private string AV100EmpEmailResponsavelRUT ;
		private string AV50ErrorDsc ;
		private string AV70ENTFirmaValida ;
		private string AV128CfeSerie ;
		private string A972RecEmail ;
		private string A285EntSerie ;
		private string A2016EntNumReferencia ;
		private string A906EntEstSobre ;
		private string A1516EntCAEEspecial ;
		private string A959EntExpClaVenta ;
		private string A1197EntInfAdicional ;
		private string A1509EntIvaAlDia ;
		private string A1636EntSecretoProfesional ;
		private string A296EntEmiRazSocial ;
		private string A297EntEmiNomComercial ;
		private string A298EntEmiGiroEmis ;
		private string A299EntEmiTelefono ;
		private string A300EntEmiTelefono2 ;
		private string A301EntEmiCorreo ;
		private string A952EntEmiRemCorreo ;
		private string A302EntEmiNomSucursal ;
		private string A303EntEmiDomFiscal ;
		private string A304EntEmiCiudad ;
		private string A305EntEmiDepartamento ;
		private string A1195EntEmiInfAdicional ;
		private string A308EntRcpNroDocumento ;
		private string A309EntRcpRazSocial ;
		private string A310EntRcpDireccion ;
		private string A311EntRcpCiudad ;
		private string A312EntRcpDepartamento ;
		private string A901EntRcpInfAdicional ;
		private string A915EntRcpDirPais ;
		private string A923EntRcpDstEntrega ;
		private string A920EntIdCompra ;
		private string A1118EntMndNroDocumento ;
		private string A1119EntMndRazSocial ;
		private string A1120EntMndEncriptar ;
		private string A1532ENTPrmNumDoc ;
		private string A1533ENTPrmRznSoc ;
		private string A315EntTotTipMoneda ;
		private string A934EntFrmValida ;
		private string A935EntHASH ;
		private string A983EntCodigoSeguridad ;
		private string A2053EntEmailRemCorreo ;
		private string A2054EntEmailRemNombre ;
		private string A2055EntEmailRemIP ;
		private string A2056EntEmailDestCorreo ;
		private string A2057EntEmailTitulo ;
		private string A2059EntEmailObjectKey ;
		private string A339EntRetPerCodigo ;
		private string A344EntIteIndAgeResponsable ;
		private string A345EntIteNombre ;
		private string A2012EntIteNCM ;
		private string A346EntIteDescripcion ;
		private string A348EntIteUniMedida ;
		private string A356EntIteCodTipCodigo ;
		private string A357EntIteCodCodigo ;
		private string A365EntIteRetPerCodigo ;
		private string A1529EntIteRetPerInfoAdicional ;
		private string A371EntSubTotGlosa ;
		private string A375EntDscRcgTipMovimiento ;
		private string A378EntDscRcgGlosa ;
		private string A383EntMedPagGlosa ;
		private string A473EntRefCFESerie ;
		private string A475EntRefRazon ;
		private string A2385EntRefTpoMoneda ;
		private string AV105EntRetMotivo ;
		private string AV64EntRetDescricao ;
		private string A1138EntRchMotivo ;
		private string A1139EntRchGlosa ;
		private string A1140EntRchDetalle ;
		private string AV91NotDescricao ;
		private string AV101MotivoRejeicao ;
		private string AV82Filename ;
		private string AV117EmptyCFESerie ;
		private string AV98AssuntoEmail ;
		private string A200RepCFESerie ;
		private string AV136NomeArquivo ;
		private string AV137EmptyCaminhoArquivo ;
		private string AV140EmptyRepCFESerie ;
		private string AV145LogErrDescricao ;
		private string A508EmpChaveParceiro ;
		private string AV161EmpChaveParceiro ;
		private string AV159BMSCoreItemProdutoIdExterno ;
		private string AV157keyHash ;
		private string AV155ConsumoHash ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTEnvioCFE_EE AV20SDTEnvioCFE_EE ;
		/// <summary>
		/// Second envelope whose CFEs mark duplicates: matching CFEs of the main envelope are
		/// skipped.
		/// </summary>
		private SdtSDTEnvioCFE_EE AV125Aux_SDTEnvioCFE_EE ;
		private GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> AV61SDTEnvioCFE_EERetorno_Motivos_Collection ;
		private string aP9_XML ;
		private SdtSDTDadosDorraViaMail AV151SDTDadosDorraViaMail ;
		/// <summary>
		/// ACK motives of the current CFE, either from pent012 or as they were left earlier;
		/// returned to the caller as aP12.
		/// </summary>
		private GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo> AV77SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ;
		/// <summary>
		/// Email queue filled by S141 during the loop and sent and cleared by S151 after it.
		/// </summary>
		private SdtSDTFila_Email AV85SDTFila_Email ;
		/// <summary>
		/// Statement provider shared by every cursor and write in this class; cleanup commits
		/// through it.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P004J2_A156EmpRuc ;
		private string[] P004J2_A869EmpEmailResponsavelRUT ;
		private bool[] P004J2_n869EmpEmailResponsavelRUT ;
		private string[] P004J2_A1518EmpVOCChave ;
		private bool[] P004J2_n1518EmpVOCChave ;
		/// <summary>
		/// Current CFE of the loop, read by every subroutine; after the loop it holds the last
		/// item.
		/// </summary>
		private SdtSDTEnvioCFE_EE_CFE_Adenda AV51SDTEnvioCFE_EE_CFE_AdendaItem ;
		private string[] P004J3_A258RecRUC ;
		private string[] P004J3_A972RecEmail ;
		private bool[] P004J3_n972RecEmail ;
		private long[] P004J3_A257RecCodigo ;
		private long[] P004J4_A931EntNSU ;
		private bool[] P004J4_n931EntNSU ;
		private string[] P004J4_A156EmpRuc ;
		private string[] P004J4_A282EntRutEmi ;
		private short[] P004J4_A284EntTipo ;
		private string[] P004J4_A285EntSerie ;
		private int[] P004J4_A286EntNumero ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Encabezado_Totales_RetenPercep AV22SDTEnvioCFE_EE_CFE_Adenda_Totales_RetenPercep ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item AV24SDTEnvioCFE_EE_CFE_Adenda_Detalle ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_CodItemItem AV28SDTEnvioCFE_EE_CFE_Adenda_Detalle_CodItem ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubDescuentoItem AV31SDTEnvioCFE_EE_CFE_Adenda_Detalle_SubDescuento ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_SubRecargoItem AV32SDTEnvioCFE_EE_CFE_Adenda_Detalle_SubRecargo ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Item_RetencPercepItem AV35SDTEnvioCFE_EE_CFE_Adenda_Detalle_RetencPercep ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_STI_Item AV37SDTEnvioCFE_EE_CFE_Adenda_SubTotInfo ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_DRG_Item AV44SDTEnvioCFE_EE_CFE_Adenda_DscRcgGlobal ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago AV46SDTEnvioCFE_EE_CFE_Adenda_MediosPago ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_Referencia AV48SDTEnvioCFE_EE_CFE_Adenda_Referencia ;
		private SdtSDTEnvioCFE_EERetorno_Detalle_Motivos AV63SDTEnvioCFE_EERetorno_Motivos ;
		private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo AV94SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo ;
		private SdtSDTCreaNotificacion AV90SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV93SDTCreaNotificacion_Notificacion ;
		private SdtSDTENTAceptacion_ACKCFEItem AV80SDTENTAceptacion_ACKCFE ;
		private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem AV81SDTENTAceptacion_ACKCFE_ACKCFE_Det ;
		private SdtSDTFila_Email_SendItem AV87SDTFila_Email_Sending ;
		private SdtSDTVarEnvioEmailValores AV96SDTVarEnvioEmailValores ;
		private SdtSDTVarEnvioEmailValores_Motivo AV99SDTVarEnvioEmailValores_Motivo ;
		private SdtSDTFila_Email_SendItem_AnexosItem AV88SDTFila_Email_Sending_Anexo ;
		private string[] P004J18_A1361RepEmiRuc ;
		private bool[] P004J18_n1361RepEmiRuc ;
		private string[] P004J18_A933RepEmpRuc ;
		private bool[] P004J18_n933RepEmpRuc ;
		private int[] P004J18_A199RepCFENumFim ;
		private bool[] P004J18_n199RepCFENumFim ;
		private int[] P004J18_A198RepCFENumIni ;
		private bool[] P004J18_n198RepCFENumIni ;
		private string[] P004J18_A200RepCFESerie ;
		private bool[] P004J18_n200RepCFESerie ;
		private short[] P004J18_A201RepTipCFE ;
		private bool[] P004J18_n201RepTipCFE ;
		private short[] P004J18_A194RepTipo ;
		private long[] P004J18_A193RepCodigo ;
		private bool[] P004J18_n193RepCodigo ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda AV126Aux_CFE_EE ;
		private string[] P004J19_A156EmpRuc ;
		private long[] P004J19_A1EmpCodigo ;
		/// <summary>
		/// Company codes used as the filter for statement 18; S201 appends to it on each call.
		/// </summary>
		private GxSimpleCollection<long> AV160EmpCodigoCollection ;
		private string[] P004J20_A508EmpChaveParceiro ;
		private long[] P004J20_A1EmpCodigo ;
		private long[] P004J20_A169ProCodigo ;
		private SdtSDTConsumo AV154SDTConsumo ;
		private long aP11_EntIdRespuesta ;
		private GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo> aP12_SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ;
	}

}
