/*
 * Builds, signs, stores and reports a receiver acknowledgement XML for a batch of received CFE
 * entries. execute copies its arguments to fields, initialize creates the cursor buffers and the
 * data store provider, and ExecutePrivate reads the stored entry rows, fills in a missing archive
 * date, writes the ACKCFE document with an XML writer and passes it to the FIRMAR subroutine S111.
 * Depending on the error code that signing leaves, it either saves the signed XML (S121), posts it
 * through pcfe020 and calls pcfe120, or logs the failure (S131) and raises a notification through
 * pnuc024. The subroutines share state through fields, mainly AV11XMLEnvio, AV37ErrorCode and
 * AV38ErrorDsc, and each normal return goes through cleanup, which commits the data stores.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;

namespace GeneXus.Programs {
	/// <summary>
	/// Procedure whose fields carry all the state of one run between ExecutePrivate and its
	/// subroutines, so one instance should serve only one call at a time.
	/// </summary>
	public class pact001 : GXProcedure {
		/// <summary>
		/// Standalone entry: it creates its own context and loads the data stores, and IsMain true
		/// makes cleanup close the connections at the end.
		/// </summary>
		public pact001( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and IsMain false
		/// leaves the connections open for the caller when cleanup runs.
		/// </summary>
		public pact001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry. Both outputs start empty and are copied back only after
		/// ExecutePrivate. On the failure branch AV11XMLEnvio is cleared, so the caller gets an
		/// empty XML, and AV55Filename is set only when S121 saved the signed XML.
		/// </summary>
		public void execute( string aP0_pEmpRuc ,
							SdtSDTENTAceptacion_ACKCFEItem aP1_SDTENTAceptacion_ACKCFE ,
							bool aP2_IsVincularXMLCFE ,
							out string aP3_Filename ,
							out string aP4_XMLEnvio )
		{
			this.AV70pEmpRuc = aP0_pEmpRuc;
			this.AV56SDTENTAceptacion_ACKCFE = aP1_SDTENTAceptacion_ACKCFE;
			this.AV80IsVincularXMLCFE = aP2_IsVincularXMLCFE;
			this.AV55Filename = "" ;
			this.AV11XMLEnvio = "" ;
			// initialize must run before ExecutePrivate because it builds the writer, the SDT
			// objects and the cursor buffers that the data store provider fills.
			initialize();
			ExecutePrivate();
			aP3_Filename=this.AV55Filename;
			aP4_XMLEnvio=this.AV11XMLEnvio;
		}

		/// <summary>
		/// Returns the XML as the function value; the XML out argument of execute lands in the
		/// aP4_XMLEnvio field and is not used further.
		/// </summary>
		public string executeUdp( string aP0_pEmpRuc ,
								 SdtSDTENTAceptacion_ACKCFEItem aP1_SDTENTAceptacion_ACKCFE ,
								 bool aP2_IsVincularXMLCFE ,
								 out string aP3_Filename )
		{
			execute(aP0_pEmpRuc, aP1_SDTENTAceptacion_ACKCFE, aP2_IsVincularXMLCFE, out aP3_Filename, out aP4_XMLEnvio);
			return AV11XMLEnvio ;
		}

		/// <summary>
		/// Same argument and output handling as execute, but the work runs through SubmitImpl
		/// rather than through direct calls to initialize and ExecutePrivate.
		/// </summary>
		public void executeSubmit( string aP0_pEmpRuc ,
									SdtSDTENTAceptacion_ACKCFEItem aP1_SDTENTAceptacion_ACKCFE ,
									bool aP2_IsVincularXMLCFE ,
									out string aP3_Filename ,
									out string aP4_XMLEnvio )
		{
			this.AV70pEmpRuc = aP0_pEmpRuc;
			this.AV56SDTENTAceptacion_ACKCFE = aP1_SDTENTAceptacion_ACKCFE;
			this.AV80IsVincularXMLCFE = aP2_IsVincularXMLCFE;
			this.AV55Filename = "" ;
			this.AV11XMLEnvio = "" ;
			SubmitImpl();
			aP3_Filename=this.AV55Filename;
			aP4_XMLEnvio=this.AV11XMLEnvio;
		}

		protected override void ExecutePrivate( )
		{
			// Version 1 becomes the version attribute: Str(1, 5, 1), once trimmed, gives "1.0".
			AV29Version = 1;
			AV20NameSpaceUri = "http://cfe.dgi.gub.uy";
			AV19Prefixo = "";
			// Entry type, series and number are captured only when the batch holds exactly one
			// entry; they feed the log, the stored file and the notification. With several entries
			// they are not set here.
			if ( AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count == 1 )
			{
				AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(1));
				AV14EntTipo = AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo;
				AV15EntSerie = AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie;
				AV16EntNumero = AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero;
			}
			// A pEmpRuc that is blank after trimming trailing spaces falls back to the RUC carried
			// in the acknowledgement item.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV70pEmpRuc)) )
			{
				AV49EmpRuc = AV56SDTENTAceptacion_ACKCFE.gxTpr_Empruc;
			}
			else
			{
				AV49EmpRuc = AV70pEmpRuc;
			}
			// Cursor 0 returns one count for this receiver, emitter RUC and emitter id, and that
			// count is added to zero to give CantenSobre.
			AV64CantenSobre = 0;
			/* Using cursor P005F2 */
			pr_default.execute(0, new Object[] {AV49EmpRuc, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor});
			cV64CantenSobre = P005F2_AV64CantenSobre[0];
			pr_default.close(0);
			AV64CantenSobre = (short)(AV64CantenSobre+cV64CantenSobre);
			// CantResponden is the number of entries in the batch.
			AV63CantResponden = (short)(AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count);
			AV58CantCFEAceptados = 0;
			AV62CantCFERechazados = 0;
			AV61CantCFCAceptados = 0;
			AV60CantCFCObservados = 0;
			AV59CantOtrosRechazados = 0;
			// The collection is indexed from 1, so the loop runs from 1 to Count. Each entry lands
			// in one of four counters, chosen by the pnuc011 flag for its type and then by whether
			// its user status is "C". For example, three entries with the flag false and statuses
			// C, C, R give CantCFEAceptados 2 and CantCFERechazados 1. CantOtrosRechazados stays 0
			// here.
			AV89GXV1 = 1;
			while ( AV89GXV1 <= AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
			{
				AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV89GXV1));
				new pnuc011(context ).execute( AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, out  AV50isContingencia) ;
				if ( AV50isContingencia )
				{
					if ( StringUtil.StrCmp(AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Statusaceptacionusuario, "C") == 0 )
					{
						AV61CantCFCAceptados = (short)(AV61CantCFCAceptados+1);
					}
					else
					{
						AV60CantCFCObservados = (short)(AV60CantCFCObservados+1);
					}
				}
				else
				{
					if ( StringUtil.StrCmp(AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Statusaceptacionusuario, "C") == 0 )
					{
						AV58CantCFEAceptados = (short)(AV58CantCFEAceptados+1);
					}
					else
					{
						AV62CantCFERechazados = (short)(AV62CantCFERechazados+1);
					}
				}
				AV89GXV1 = (int)(AV89GXV1+1);
			}
			// Cursor 1 looks up the stored row of the first entry. The break keeps only the first
			// row, which supplies the signature and emission date strings, the archive date and
			// the report code.
			AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(1));
			/* Using cursor P005F3 */
			pr_default.execute(1, new Object[] {AV49EmpRuc, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A286EntNumero = P005F3_A286EntNumero[0];
				A285EntSerie = P005F3_A285EntSerie[0];
				A284EntTipo = P005F3_A284EntTipo[0];
				A282EntRutEmi = P005F3_A282EntRutEmi[0];
				A156EmpRuc = P005F3_A156EmpRuc[0];
				A288EntFchHorFirma = P005F3_A288EntFchHorFirma[0];
				A289EntFchEmis = P005F3_A289EntFchEmis[0];
				A1458EntDtaHraArqEE = P005F3_A1458EntDtaHraArqEE[0];
				n1458EntDtaHraArqEE = P005F3_n1458EntDtaHraArqEE[0];
				A193RepCodigo = P005F3_A193RepCodigo[0];
				n193RepCodigo = P005F3_n193RepCodigo[0];
				// The signature timestamp string is pcfe010's text for mode 2 followed by
				// pnuc039's text for the same instant. The emission date is reset to midnight and
				// then formatted by pcfe010 with mode 1.
				GXt_char1 = AV26ENTDatHorAssinaturaStr;
				new pcfe010(context ).execute( A288EntFchHorFirma, 2, out  GXt_char1) ;
				AV26ENTDatHorAssinaturaStr = GXt_char1;
				GXt_char1 = AV26ENTDatHorAssinaturaStr;
				new pnuc039(context ).execute( A288EntFchHorFirma, out  GXt_char1) ;
				AV26ENTDatHorAssinaturaStr = AV26ENTDatHorAssinaturaStr + GXt_char1;
				GXt_char1 = AV28ENTDatEmissStr;
				GXt_dtime2 = DateTimeUtil.ResetTime( A289EntFchEmis ) ;
				new pcfe010(context ).execute( GXt_dtime2, 1, out  GXt_char1) ;
				AV28ENTDatEmissStr = GXt_char1;
				AV74EntFchHorFirma = A288EntFchHorFirma;
				AV82Fecha = A1458EntDtaHraArqEE;
				AV81auxRepCodigo = A193RepCodigo;
				break;
			}
			pr_default.close(1);
			// When the stored archive date is empty, it is rebuilt from the full name of the
			// report found by cursor 2. The result is then stored through cursor 3 under the first
			// entry's key, and TENT001 is marked updated in the smart cache.
			if ( DateTime.MinValue == AV82Fecha )
			{
				/* Using cursor P005F4 */
				pr_default.execute(2, new Object[] {AV81auxRepCodigo});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A193RepCodigo = P005F4_A193RepCodigo[0];
					n193RepCodigo = P005F4_n193RepCodigo[0];
					A1318RepNomeCompleto = P005F4_A1318RepNomeCompleto[0];
					n1318RepNomeCompleto = P005F4_n1318RepNomeCompleto[0];
					A194RepTipo = P005F4_A194RepTipo[0];
					AV83RepNomeCompleto = A1318RepNomeCompleto;
					break;
				}
				pr_default.close(2);
				// Year, month and day are cut from fixed positions in the report name: four
				// characters from position 18, then two from 22 and two from 24. The time is set
				// to 00:00:00.
				AV84YearStr = StringUtil.Substring( AV83RepNomeCompleto, 18, 4);
				AV85MonthStr = StringUtil.Substring( AV83RepNomeCompleto, 22, 2);
				AV86DayStr = StringUtil.Substring( AV83RepNomeCompleto, 24, 2);
				// Val parses each piece as a number with "." as the decimal separator, and each
				// rounded value is cast to short before the datetime is built.
				AV82Fecha = context.localUtil.YMDHMSToT( (short)(Math.Round(NumberUtil.Val( AV84YearStr, "."), 18, MidpointRounding.ToEven)), (short)(Math.Round(NumberUtil.Val( AV85MonthStr, "."), 18, MidpointRounding.ToEven)), (short)(Math.Round(NumberUtil.Val( AV86DayStr, "."), 18, MidpointRounding.ToEven)), 0, 0, (short)(0));
				// Clearing the null flag makes cursor 3 store the date as a value and not as NULL.
				n1458EntDtaHraArqEE = false;
				/* Using cursor P005F6 */
				pr_default.execute(3, new Object[] {n1458EntDtaHraArqEE, AV82Fecha, AV49EmpRuc, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("TENT001") ;
			}
			// The document is built in memory; ResultingString is read only after Close.
			AV8XMLWriter.OpenToString();
			AV8XMLWriter.WriteStartDocument("UTF-8", 0);
			// Every element goes in the namespace held by AV20NameSpaceUri with an empty prefix,
			// so that namespace is the default one.
			AV8XMLWriter.WriteNSStartElement("ACKCFE", AV19Prefixo, AV20NameSpaceUri);
			AV8XMLWriter.WriteAttribute("version", StringUtil.Trim( StringUtil.Str( AV29Version, 5, 1)));
			AV8XMLWriter.WriteNSStartElement("Caratula", AV19Prefixo, AV20NameSpaceUri);
			AV8XMLWriter.WriteNSElement("RUCReceptor", AV20NameSpaceUri, AV49EmpRuc);
			AV8XMLWriter.WriteNSElement("RUCEmisor", AV20NameSpaceUri, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi);
			AV8XMLWriter.WriteNSElement("IDRespuesta", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidrespuesta, 10, 0)));
			// NomArch uses AV82Fecha, so the archive date fill-in above must run before this
			// header is written.
			AV8XMLWriter.WriteNSElement("NomArch", AV20NameSpaceUri, new pnom003(context).executeUdp( AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV82Fecha, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor)+".xml");
			// FecHRecibido and Tmst both carry the first entry's signature string, taken from
			// cursor 1.
			AV8XMLWriter.WriteNSElement("FecHRecibido", AV20NameSpaceUri, AV26ENTDatHorAssinaturaStr);
			AV8XMLWriter.WriteNSElement("IDEmisor", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor, 10, 0)));
			AV8XMLWriter.WriteNSElement("IDReceptor", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidrespuesta, 10, 0)));
			AV8XMLWriter.WriteNSElement("CantenSobre", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( AV64CantenSobre, 4, 0)));
			AV8XMLWriter.WriteNSElement("CantResponden", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( AV63CantResponden, 4, 0)));
			AV8XMLWriter.WriteNSElement("CantCFEAceptados", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( AV58CantCFEAceptados, 4, 0)));
			AV8XMLWriter.WriteNSElement("CantCFERechazados", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( AV62CantCFERechazados, 4, 0)));
			AV8XMLWriter.WriteNSElement("CantCFCAceptados", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( AV61CantCFCAceptados, 4, 0)));
			AV8XMLWriter.WriteNSElement("CantCFCObservados", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( AV60CantCFCObservados, 4, 0)));
			AV8XMLWriter.WriteNSElement("CantOtrosRechazados", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( AV59CantOtrosRechazados, 4, 0)));
			AV8XMLWriter.WriteNSElement("Tmst", AV20NameSpaceUri, AV26ENTDatHorAssinaturaStr);
			AV8XMLWriter.WriteEndElement();
			// The second pass writes one ACKCFE_Det per entry. AV66i advances for each input entry
			// even when cursor 4 finds no row, so Nro_ordinal follows the entry's position in the
			// list.
			AV66i = 0;
			AV93GXV2 = 1;
			while ( AV93GXV2 <= AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
			{
				AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV93GXV2));
				AV66i = (short)(AV66i+1);
				/* Using cursor P005F8 */
				pr_default.execute(4, new Object[] {AV49EmpRuc, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero});
				// Only the first row of cursor 4 is used. Its columns land in the P005F6 buffers
				// because the provider binds buffers by cursor index, and index 4 holds those
				// arrays.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A286EntNumero = P005F6_A286EntNumero[0];
					A285EntSerie = P005F6_A285EntSerie[0];
					A284EntTipo = P005F6_A284EntTipo[0];
					A282EntRutEmi = P005F6_A282EntRutEmi[0];
					A156EmpRuc = P005F6_A156EmpRuc[0];
					A288EntFchHorFirma = P005F6_A288EntFchHorFirma[0];
					A289EntFchEmis = P005F6_A289EntFchEmis[0];
					GXt_char1 = AV26ENTDatHorAssinaturaStr;
					new pcfe010(context ).execute( A288EntFchHorFirma, 2, out  GXt_char1) ;
					AV26ENTDatHorAssinaturaStr = GXt_char1;
					GXt_char1 = AV26ENTDatHorAssinaturaStr;
					new pnuc039(context ).execute( A288EntFchHorFirma, out  GXt_char1) ;
					AV26ENTDatHorAssinaturaStr = AV26ENTDatHorAssinaturaStr + GXt_char1;
					GXt_char1 = AV28ENTDatEmissStr;
					GXt_dtime2 = DateTimeUtil.ResetTime( A289EntFchEmis ) ;
					new pcfe010(context ).execute( GXt_dtime2, 1, out  GXt_char1) ;
					AV28ENTDatEmissStr = GXt_char1;
					// Estado is "AE" when the user status is "C". Otherwise it is "CE" if pnuc011
					// flags the entry's type, else "BE".
					if ( StringUtil.StrCmp(AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Statusaceptacionusuario, "C") == 0 )
					{
						AV18StatusAceptacionDGI = "AE";
					}
					else
					{
						new pnuc011(context ).execute( AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, out  AV50isContingencia) ;
						if ( AV50isContingencia )
						{
							AV18StatusAceptacionDGI = "CE";
						}
						else
						{
							AV18StatusAceptacionDGI = "BE";
						}
					}
					AV8XMLWriter.WriteNSStartElement("ACKCFE_Det", AV19Prefixo, AV20NameSpaceUri);
					AV8XMLWriter.WriteNSElement("Nro_ordinal", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( AV66i, 4, 0)));
					AV8XMLWriter.WriteNSElement("TipoCFE", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, 3, 0)));
					AV8XMLWriter.WriteNSElement("Serie", AV20NameSpaceUri, StringUtil.Trim( AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie));
					AV8XMLWriter.WriteNSElement("NroCFE", AV20NameSpaceUri, StringUtil.Trim( StringUtil.Str( AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero, 7, 0)));
					AV8XMLWriter.WriteNSElement("FechaCFE", AV20NameSpaceUri, AV28ENTDatEmissStr);
					AV8XMLWriter.WriteNSElement("TmstCFE", AV20NameSpaceUri, AV26ENTDatHorAssinaturaStr);
					AV8XMLWriter.WriteNSElement("Estado", AV20NameSpaceUri, AV18StatusAceptacionDGI);
					// Each rejection reason becomes a MotivosRechazoCF element, and Detalle is
					// written only when it is not blank.
					AV95GXV3 = 1;
					while ( AV95GXV3 <= AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Count )
					{
						AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Item(AV95GXV3));
						AV8XMLWriter.WriteNSStartElement("MotivosRechazoCF", AV19Prefixo, AV20NameSpaceUri);
						AV8XMLWriter.WriteNSElement("Motivo", AV20NameSpaceUri, AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo);
						// A blank Glosa is filled from pnuc086 using the reason code and "X". The
						// value is assigned back to the reason item before it is written.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa)) )
						{
							GXt_char1 = "";
							new pnuc086(context ).execute(  AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo, "X", out  GXt_char1) ;
							AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa = GXt_char1;
						}
						AV8XMLWriter.WriteNSElement("Glosa", AV20NameSpaceUri, AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa);
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle)) )
						{
							AV8XMLWriter.WriteNSElement("Detalle", AV20NameSpaceUri, AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle);
						}
						AV8XMLWriter.WriteEndElement();
						AV95GXV3 = (int)(AV95GXV3+1);
					}
					// Closes ACKCFE_Det; the break that follows leaves cursor 4 after its first
					// row.
					AV8XMLWriter.WriteEndElement();
					break;
				}
				pr_default.close(4);
				AV93GXV2 = (int)(AV93GXV2+1);
			}
			// Closes the root ACKCFE element, so AV11XMLEnvio holds the unsigned XML when S111
			// runs.
			AV8XMLWriter.WriteEndElement();
			AV8XMLWriter.Close();
			AV11XMLEnvio = AV8XMLWriter.ResultingString;
			/* Execute user subroutine: S111 */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// After S111 the error fields come from the signing output object. It was either
			// parsed from the reply or filled from pfir002's own error code and text.
			AV37ErrorCode = (short)(AV32SDTWsFirmaPCFE021Saida.gxTpr_Errorcode);
			AV38ErrorDsc = AV32SDTWsFirmaPCFE021Saida.gxTpr_Errormessage;
			// Codes 0 and 100 are both treated as success throughout this procedure.
			if ( AV37ErrorCode == 100 || 0 == (int)(AV37ErrorCode) )
			{
				/* Execute user subroutine: S121 */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// The signed XML goes to pcfe020 with 6. A failure there is only logged, and
				// pcfe120 still runs afterwards.
				new pcfe020(context ).execute(  AV49EmpRuc,  AV11XMLEnvio,  6, out  AV37ErrorCode, out  AV38ErrorDsc) ;
				if ( AV37ErrorCode != 100 && 0 != (int)(AV37ErrorCode) )
				{
					/* Execute user subroutine: S131 */
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				// The collection is cleared first, so code 71 is its only element when it is
				// passed to pcfe120 together with an empty type, series, number and date.
				AV75CollectionNotCodigo.Clear();
				AV75CollectionNotCodigo.Add(71, 0);
				AV76BrancoCFETipo = 0;
				AV77EmptyDate = DateTime.MinValue;
				new pcfe120(context ).execute(  AV49EmpRuc,  0,  AV76BrancoCFETipo,  "",  0,  7,  0, AV75CollectionNotCodigo,  AV77EmptyDate) ;
			}
			else
			{
				/* Execute user subroutine: S131 */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV71NotCodigo = 71;
				GXt_char1 = AV73NotDescricao;
				new pnuc023(context ).execute(  AV71NotCodigo, out  GXt_char1) ;
				AV73NotDescricao = GXt_char1;
				// The description template from pnuc023 is filled with the emitter RUC, the type
				// description, the trimmed series, the number and the error text; the last four
				// arguments are empty.
				AV73NotDescricao = StringUtil.Format( AV73NotDescricao, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, gxdomaintpcomprovante.getDescription(context,AV14EntTipo), StringUtil.Trim( AV15EntSerie), StringUtil.Trim( StringUtil.Str( AV16EntNumero, 7, 0)), AV38ErrorDsc, "", "", "", "");
				AV68SDTCreaNotificacion.gxTpr_Empruc = AV49EmpRuc;
				AV69SDTCreaNotificacion_Notificaciones = new SdtSDTCreaNotificacion_Notificacion(context);
				AV69SDTCreaNotificacion_Notificaciones.gxTpr_Notaccion = 7;
				AV69SDTCreaNotificacion_Notificaciones.gxTpr_Notcodigo = AV71NotCodigo;
				AV69SDTCreaNotificacion_Notificaciones.gxTpr_Notdescripcion = AV73NotDescricao;
				AV69SDTCreaNotificacion_Notificaciones.gxTpr_Notempruc = AV49EmpRuc;
				AV69SDTCreaNotificacion_Notificaciones.gxTpr_Notempcoddgisucursal = AV56SDTENTAceptacion_ACKCFE.gxTpr_Entcoddgisucursal;
				AV69SDTCreaNotificacion_Notificaciones.gxTpr_Notcfetipo = (short)(AV14EntTipo);
				AV69SDTCreaNotificacion_Notificaciones.gxTpr_Notcfeserie = AV15EntSerie;
				AV69SDTCreaNotificacion_Notificaciones.gxTpr_Notcfenumero = AV16EntNumero;
				AV69SDTCreaNotificacion_Notificaciones.gxTpr_Notentrutemi = AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi;
				// One notification, with action 7, is added to the request sent to pnuc024, and a
				// nonzero reply code is logged in turn.
				AV68SDTCreaNotificacion.gxTpr_Notificaciones.Add((SdtSDTCreaNotificacion_Notificacion)AV69SDTCreaNotificacion_Notificaciones, 0);
				new pnuc024(context ).execute( AV68SDTCreaNotificacion, out  AV37ErrorCode, out  AV38ErrorDsc) ;
				if ( ! (0==AV37ErrorCode) )
				{
					/* Execute user subroutine: S131 */
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				// Clearing the XML makes the caller's aP4_XMLEnvio empty on this failure path.
				AV11XMLEnvio = "";
			}
			// cleanup commits the data store changes made above, including the archive date and
			// repository link updates.
			cleanup();
		}

		/// <summary>
		/// Fills the signing request with type "ACKCFE" and the current XML, serializes it and
		/// calls pfir002 with the company RUC. A non-empty reply is parsed, and AV11XMLEnvio
		/// becomes the signed XML. An empty reply leaves AV11XMLEnvio empty and copies pfir002's
		/// error code and text into the output object, so ExecutePrivate's check sees them.
		/// </summary>
		protected void S111( )
		{
			/* 'FIRMAR' Routine */
			returnInSub = false;
			AV30SDTWsFirmaPCFE021.gxTpr_Auxreportediario = "";
			AV30SDTWsFirmaPCFE021.gxTpr_Tpdocumentoassinar = "ACKCFE";
			AV30SDTWsFirmaPCFE021.gxTpr_Xmlentrada = AV11XMLEnvio;
			new pfir002(context ).execute(  AV49EmpRuc,  1,  AV30SDTWsFirmaPCFE021.ToXml(false, true, "", ""), out  AV37ErrorCode, out  AV38ErrorDsc, out  AV11XMLEnvio) ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11XMLEnvio)) )
			{
				AV32SDTWsFirmaPCFE021Saida.FromXml(AV11XMLEnvio, null, "", "");
				AV11XMLEnvio = AV32SDTWsFirmaPCFE021Saida.gxTpr_Xmlassinado;
			}
			else
			{
				AV32SDTWsFirmaPCFE021Saida.gxTpr_Errorcode = AV37ErrorCode;
				AV32SDTWsFirmaPCFE021Saida.gxTpr_Errormessage = AV38ErrorDsc;
			}
		}

		/// <summary>
		/// Runs only after a successful signature. The file name comes from pnom004, given the
		/// response id, emitter RUC, emitter id and AV82Fecha, with ".xml" appended, and
		/// AV55Filename is the name handed back to the caller.
		/// </summary>
		protected void S121( )
		{
			/* 'GUARDAR' Routine */
			returnInSub = false;
			GXt_char1 = AV55Filename;
			new pnom004(context ).execute(  AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidrespuesta,  AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi,  AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor,  AV82Fecha, out  GXt_char1) ;
			AV55Filename = GXt_char1;
			AV55Filename = AV55Filename + ".xml";
			try
			{
				// pnuc098 takes the XML by ref and fills AV87Base64. pcfe002 then stores that
				// content under the file name with the captured type, series and number, and
				// returns the repository code.
				AV87Base64 = "";
				new pnuc098(context ).execute(  "", ref  AV11XMLEnvio, ref  AV87Base64) ;
				GXt_int3 = AV78RepCodigo;
				new pcfe002(context ).execute(  12,  "",  AV87Base64,  AV55Filename,  0,  AV14EntTipo,  AV15EntSerie,  AV16EntNumero,  0,  AV49EmpRuc,  AV56SDTENTAceptacion_ACKCFE.gxTpr_Entidrespuesta, out  GXt_int3) ;
				AV78RepCodigo = GXt_int3;
			}
			catch ( Exception e )
			{
				// Any exception is logged with code 101 and the prefixed exception text. S131
				// leaves returnInSub false, so execution goes on and sets the repository code to
				// 0, which skips the linking step below.
				AV38ErrorDsc = e.ToString();
				AV37ErrorCode = 101;
				AV38ErrorDsc = "Falla al guardar en lo repositorio: " + AV38ErrorDsc;
				/* Execute user subroutine: S131 */
				S131 ();
				if ( returnInSub )
				{
					if (true) return;
				}
				AV78RepCodigo = 0;
			}
			// When the caller asked for linking and a repository code was obtained, cursor 5
			// writes that code, with its null flag cleared, under each entry's key, and TENT001 is
			// marked updated after each write.
			if ( AV80IsVincularXMLCFE && 0 != AV78RepCodigo )
			{
				AV96GXV4 = 1;
				while ( AV96GXV4 <= AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Count )
				{
					AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem)AV56SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Item(AV96GXV4));
					n1369EntAckCFERepCodigo = false;
					/* Using cursor P005F10 */
					pr_default.execute(5, new Object[] {n1369EntAckCFERepCodigo, AV78RepCodigo, AV49EmpRuc, AV56SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie, AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero});
					pr_default.close(5);
					pr_default.SmartCacheProvider.SetUpdated("TENT001") ;
					AV96GXV4 = (int)(AV96GXV4+1);
				}
			}
		}

		/// <summary>
		/// Writes a log through plog001 with the current error code and text, the company RUC, the
		/// captured type, number and series, and the program name. Every failure branch in this
		/// procedure uses it.
		/// </summary>
		protected void S131( )
		{
			/* 'CREARLOG' Routine */
			returnInSub = false;
			new plog001(context ).execute(  0,  AV49EmpRuc,  AV14EntTipo,  AV16EntNumero,  AV15EntSerie,  0,  0,  11,  AV37ErrorCode,  AV38ErrorDsc,  AV98Pgmname,  1) ;
		}

		/// <summary>
		/// The commit happens before the cursors close. Connections are closed only by an instance
		/// that created its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pact001",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets outputs and working fields and allocates the one-element buffers that the cursors
		/// fill; values read from cursors are always taken from index 0.
		/// </summary>
		public override void initialize( )
		{
			AV55Filename = "";
			AV11XMLEnvio = "";
			AV20NameSpaceUri = "";
			AV19Prefixo = "";
			AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem(context);
			AV15EntSerie = "";
			AV49EmpRuc = "";
			P005F2_AV64CantenSobre = new short[1] ;
			P005F3_A286EntNumero = new int[1] ;
			P005F3_A285EntSerie = new string[] {""} ;
			P005F3_A284EntTipo = new short[1] ;
			P005F3_A282EntRutEmi = new string[] {""} ;
			P005F3_A156EmpRuc = new string[] {""} ;
			P005F3_A288EntFchHorFirma = new DateTime[] {DateTime.MinValue} ;
			P005F3_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
			P005F3_A1458EntDtaHraArqEE = new DateTime[] {DateTime.MinValue} ;
			P005F3_n1458EntDtaHraArqEE = new bool[] {false} ;
			P005F3_A193RepCodigo = new long[1] ;
			P005F3_n193RepCodigo = new bool[] {false} ;
			A285EntSerie = "";
			A282EntRutEmi = "";
			A156EmpRuc = "";
			A288EntFchHorFirma = (DateTime)(DateTime.MinValue);
			A289EntFchEmis = (DateTime)(DateTime.MinValue);
			A1458EntDtaHraArqEE = (DateTime)(DateTime.MinValue);
			AV26ENTDatHorAssinaturaStr = "";
			AV28ENTDatEmissStr = "";
			AV74EntFchHorFirma = (DateTime)(DateTime.MinValue);
			AV82Fecha = (DateTime)(DateTime.MinValue);
			P005F4_A193RepCodigo = new long[1] ;
			P005F4_n193RepCodigo = new bool[] {false} ;
			P005F4_A1318RepNomeCompleto = new string[] {""} ;
			P005F4_n1318RepNomeCompleto = new bool[] {false} ;
			P005F4_A194RepTipo = new short[1] ;
			A1318RepNomeCompleto = "";
			AV83RepNomeCompleto = "";
			AV84YearStr = "";
			AV85MonthStr = "";
			AV86DayStr = "";
			AV8XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
			P005F6_A286EntNumero = new int[1] ;
			P005F6_A285EntSerie = new string[] {""} ;
			P005F6_A284EntTipo = new short[1] ;
			P005F6_A282EntRutEmi = new string[] {""} ;
			P005F6_A156EmpRuc = new string[] {""} ;
			P005F6_A288EntFchHorFirma = new DateTime[] {DateTime.MinValue} ;
			P005F6_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV18StatusAceptacionDGI = "";
			AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
			AV32SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context);
			AV38ErrorDsc = "";
			AV75CollectionNotCodigo = new GxSimpleCollection<short>();
			AV77EmptyDate = DateTime.MinValue;
			AV73NotDescricao = "";
			AV68SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV69SDTCreaNotificacion_Notificaciones = new SdtSDTCreaNotificacion_Notificacion(context);
			AV30SDTWsFirmaPCFE021 = new SdtSDTWsFirmaPCFE021(context);
			GXt_char1 = "";
			AV87Base64 = "";
			AV98Pgmname = "";
			// The provider's inner arrays line up with the cursor numbers 0 to 5 used in the
			// execute calls. Entries 3 and 5 are empty because those cursors only take parameters
			// and return no columns.
			pr_default = new DataStoreProvider(context, new pact001__default(),
				new Object[][] {
					new Object[] {
					P005F2_AV64CantenSobre
					}
					, new Object[] {
					P005F3_A286EntNumero, P005F3_A285EntSerie, P005F3_A284EntTipo, P005F3_A282EntRutEmi, P005F3_A156EmpRuc, P005F3_A288EntFchHorFirma, P005F3_A289EntFchEmis, P005F3_A1458EntDtaHraArqEE, P005F3_n1458EntDtaHraArqEE, P005F3_A193RepCodigo,
					P005F3_n193RepCodigo
					}
					, new Object[] {
					P005F4_A193RepCodigo, P005F4_A1318RepNomeCompleto, P005F4_n1318RepNomeCompleto, P005F4_A194RepTipo
					}
					, new Object[] {
					}
					, new Object[] {
					P005F6_A286EntNumero, P005F6_A285EntSerie, P005F6_A284EntTipo, P005F6_A282EntRutEmi, P005F6_A156EmpRuc, P005F6_A288EntFchHorFirma, P005F6_A289EntFchEmis
					}
					, new Object[] {
					}
				}
			);
			// Program name that S131 passes to plog001.
			AV98Pgmname = "PACT001";
			/* GeneXus formulas. */
			AV98Pgmname = "PACT001";
		}

		private short AV14EntTipo ;
		private short AV64CantenSobre ;
		private short cV64CantenSobre ;
		private short AV63CantResponden ;
		private short AV58CantCFEAceptados ;
		private short AV62CantCFERechazados ;
		private short AV61CantCFCAceptados ;
		private short AV60CantCFCObservados ;
		private short AV59CantOtrosRechazados ;
		private short A284EntTipo ;
		private short A194RepTipo ;
		private short AV66i ;
		private short AV37ErrorCode ;
		private short AV76BrancoCFETipo ;
		private short AV71NotCodigo ;
		private int AV16EntNumero ;
		private int AV89GXV1 ;
		private int A286EntNumero ;
		private int AV93GXV2 ;
		private int AV95GXV3 ;
		private int AV96GXV4 ;
		private long A193RepCodigo ;
		private long AV81auxRepCodigo ;
		private long AV78RepCodigo ;
		private long GXt_int3 ;
		private long A1369EntAckCFERepCodigo ;
		private decimal AV29Version ;
		private string AV70pEmpRuc ;
		private string AV49EmpRuc ;
		private string A282EntRutEmi ;
		private string A156EmpRuc ;
		private string GXt_char1 ;
		private string AV98Pgmname ;
		private DateTime A288EntFchHorFirma ;
		private DateTime A1458EntDtaHraArqEE ;
		private DateTime AV74EntFchHorFirma ;
		/// <summary>
		/// Archive date of the first entry. It drives NomArch and the saved file name, and it is
		/// rebuilt from the report name when empty.
		/// </summary>
		private DateTime AV82Fecha ;
		private DateTime GXt_dtime2 ;
		private DateTime A289EntFchEmis ;
		private DateTime AV77EmptyDate ;
		private bool AV80IsVincularXMLCFE ;
		private bool AV50isContingencia ;
		private bool n1458EntDtaHraArqEE ;
		private bool n193RepCodigo ;
		private bool n1318RepNomeCompleto ;
		/// <summary>
		/// Set false at the start of each subroutine and tested after each call to decide an early
		/// return through cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n1369EntAckCFERepCodigo ;
		/// <summary>
		/// Holds the unsigned XML, then the signed XML after S111, and is the value returned to the
		/// caller.
		/// </summary>
		private string AV11XMLEnvio ;
		private string AV87Base64 ;
		private string AV55Filename ;
		private string AV20NameSpaceUri ;
		private string AV19Prefixo ;
		private string AV15EntSerie ;
		private string A285EntSerie ;
		private string AV26ENTDatHorAssinaturaStr ;
		private string AV28ENTDatEmissStr ;
		private string A1318RepNomeCompleto ;
		private string AV83RepNomeCompleto ;
		private string AV84YearStr ;
		private string AV85MonthStr ;
		private string AV86DayStr ;
		private string AV18StatusAceptacionDGI ;
		private string AV38ErrorDsc ;
		private string AV73NotDescricao ;
		private string aP3_Filename ;
		private string aP4_XMLEnvio ;
		private GXXMLWriter AV8XMLWriter ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTENTAceptacion_ACKCFEItem AV56SDTENTAceptacion_ACKCFE ;
		private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem AV57SDTENTAceptacion_ACKCFE_ACKCFE_Det ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-slot result buffers, bound to their cursors in initialize.
		/// </summary>
		private short[] P005F2_AV64CantenSobre ;
		private int[] P005F3_A286EntNumero ;
		private string[] P005F3_A285EntSerie ;
		private short[] P005F3_A284EntTipo ;
		private string[] P005F3_A282EntRutEmi ;
		private string[] P005F3_A156EmpRuc ;
		private DateTime[] P005F3_A288EntFchHorFirma ;
		private DateTime[] P005F3_A289EntFchEmis ;
		private DateTime[] P005F3_A1458EntDtaHraArqEE ;
		private bool[] P005F3_n1458EntDtaHraArqEE ;
		private long[] P005F3_A193RepCodigo ;
		private bool[] P005F3_n193RepCodigo ;
		private long[] P005F4_A193RepCodigo ;
		private bool[] P005F4_n193RepCodigo ;
		private string[] P005F4_A1318RepNomeCompleto ;
		private bool[] P005F4_n1318RepNomeCompleto ;
		private short[] P005F4_A194RepTipo ;
		private int[] P005F6_A286EntNumero ;
		private string[] P005F6_A285EntSerie ;
		private short[] P005F6_A284EntTipo ;
		private string[] P005F6_A282EntRutEmi ;
		private string[] P005F6_A156EmpRuc ;
		private DateTime[] P005F6_A288EntFchHorFirma ;
		private DateTime[] P005F6_A289EntFchEmis ;
		private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo AV67SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo ;
		private SdtSDTWsFirmaPCFE021Saida AV32SDTWsFirmaPCFE021Saida ;
		private GxSimpleCollection<short> AV75CollectionNotCodigo ;
		private SdtSDTCreaNotificacion AV68SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV69SDTCreaNotificacion_Notificaciones ;
		private SdtSDTWsFirmaPCFE021 AV30SDTWsFirmaPCFE021 ;
	}

}
