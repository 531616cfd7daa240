/*
 * Produces the PDF for one electronic document (CFE) and reports its directory, file name, error
 * code and error text. Each entry method copies its arguments into fields and calls initialize to
 * reset state and build the cursor provider. executePrivate then reads the keys for the chosen
 * table and fills an SdtSDTCFE001, either from other procedures or from a stored XML. It then
 * builds the file name and either copies a stored PDF or has pnuc119 render one. S111 loads XML
 * into the shared AV35XML field for the cfe4 path, and every path ends in cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc080 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and data stores and sets IsMain, so
		/// cleanup later closes the connections this instance opened.
		/// </summary>
		public pnuc080( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor for calls from another program: it reuses the caller's context and leaves
		/// IsMain false, so cleanup does not close the caller's connections.
		/// </summary>
		public pnuc080( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: inputs go into fields, initialize resets all working state,
		/// executePrivate does the work, and the ref and out parameters are then filled from the
		/// fields. Directory, error code and error text start empty or zero on each call.
		/// </summary>
		public void execute( SdtSDTChavesTabela aP0_SDTChavesTabela ,
							 ref short aP1_FormatoImpressao ,
							 out string aP2_Diretorio ,
							 ref string aP3_Filename ,
							 out short aP4_ErrorCode ,
							 out string aP5_ErrorDsc )
		{
			this.AV30SDTChavesTabela = aP0_SDTChavesTabela;
			this.AV29FormatoImpressao = aP1_FormatoImpressao;
			this.AV10Diretorio = "" ;
			this.AV18Filename = aP3_Filename;
			this.AV28ErrorCode = 0 ;
			this.AV27ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_FormatoImpressao=this.AV29FormatoImpressao;
			aP2_Diretorio=this.AV10Diretorio;
			aP3_Filename=this.AV18Filename;
			aP4_ErrorCode=this.AV28ErrorCode;
			aP5_ErrorDsc=this.AV27ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, but the error text is returned as the result instead of through an
		/// out parameter; the text is also stored in the aP5_ErrorDsc field.
		/// </summary>
		public string executeUdp( SdtSDTChavesTabela aP0_SDTChavesTabela ,
								  ref short aP1_FormatoImpressao ,
								  out string aP2_Diretorio ,
								  ref string aP3_Filename ,
								  out short aP4_ErrorCode )
		{
			this.AV30SDTChavesTabela = aP0_SDTChavesTabela;
			this.AV29FormatoImpressao = aP1_FormatoImpressao;
			this.AV10Diretorio = "" ;
			this.AV18Filename = aP3_Filename;
			this.AV28ErrorCode = 0 ;
			this.AV27ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_FormatoImpressao=this.AV29FormatoImpressao;
			aP2_Diretorio=this.AV10Diretorio;
			aP3_Filename=this.AV18Filename;
			aP4_ErrorCode=this.AV28ErrorCode;
			aP5_ErrorDsc=this.AV27ErrorDsc;
			return AV27ErrorDsc ;
		}

		/// <summary>
		/// Asynchronous entry point: a fresh instance with its own context receives the inputs and
		/// is queued on the thread pool, and this method returns without waiting for it. The out
		/// parameters are filled from this instance's fields, not from the queued run.
		/// </summary>
		public void executeSubmit( SdtSDTChavesTabela aP0_SDTChavesTabela ,
								   ref short aP1_FormatoImpressao ,
								   out string aP2_Diretorio ,
								   ref string aP3_Filename ,
								   out short aP4_ErrorCode ,
								   out string aP5_ErrorDsc )
		{
			pnuc080 objpnuc080;
			objpnuc080 = new pnuc080();
			objpnuc080.AV30SDTChavesTabela = aP0_SDTChavesTabela;
			objpnuc080.AV29FormatoImpressao = aP1_FormatoImpressao;
			objpnuc080.AV10Diretorio = "" ;
			objpnuc080.AV18Filename = aP3_Filename;
			objpnuc080.AV28ErrorCode = 0 ;
			objpnuc080.AV27ErrorDsc = "" ;
			objpnuc080.context.SetSubmitInitialConfig(context);
			objpnuc080.initialize();
			// The worker runs executePrivateCatch with the new instance as its state, so any
			// exception there is logged before it propagates.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc080);
			aP1_FormatoImpressao=this.AV29FormatoImpressao;
			aP2_Diretorio=this.AV10Diretorio;
			aP3_Filename=this.AV18Filename;
			aP4_ErrorCode=this.AV28ErrorCode;
			aP5_ErrorDsc=this.AV27ErrorDsc;
		}

		/// <summary>
		/// Thread-pool callback: it runs the queued instance, writes any exception to the event log
		/// under "Design" and then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc080)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The date from pnuc140 has its time part cleared. It is used only as the reference
			// date for the company's branch code on the cfe4 path.
			GXt_dtime1 = DateTimeUtil.ResetTime( AV51DataHoje ) ;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV51DataHoje = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
			// The table name chooses which nested key structure supplies type, series and number.
			// Any name other than ent1, web1 or cfe4, including cfe1, falls back to the Tcfe001
			// keys.
			AV13EmpCodigo = AV30SDTChavesTabela.gxTpr_Empcodigo ;
			AV26TabelnorteRia = AV30SDTChavesTabela.gxTpr_Tabela ;
			if ( StringUtil.StrCmp(AV26TabelnorteRia, "ent1") == 0 )
			{
				AV9CFETipo = AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Enttipo ;
				AV15CFESerie = AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Entserie ;
				AV14CFENumero = AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Entnumero ;
			}
			else if ( StringUtil.StrCmp(AV26TabelnorteRia, "web1") == 0 )
			{
				AV9CFETipo = AV30SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webcfetipo ;
				AV15CFESerie = AV30SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webcfeserie ;
				AV14CFENumero = AV30SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webcfenumero ;
			}
			else if ( StringUtil.StrCmp(AV26TabelnorteRia, "cfe4") == 0 )
			{
				AV9CFETipo = AV30SDTChavesTabela.gxTpr_Tcfe004.gxTpr_Cfevldtipo ;
				AV15CFESerie = AV30SDTChavesTabela.gxTpr_Tcfe004.gxTpr_Cfevldserie ;
				AV14CFENumero = AV30SDTChavesTabela.gxTpr_Tcfe004.gxTpr_Cfevldnumero ;
			}
			else
			{
				AV9CFETipo = AV30SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo ;
				AV15CFESerie = AV30SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie ;
				AV14CFENumero = AV30SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero ;
			}
			// pnuc027 is called with 2 for the output directory returned to the caller, and with 1
			// for AV49DiretorioPrivate, which nothing later in this method reads.
			GXt_char2 = AV10Diretorio ;
			new pnuc027(context ).execute(  2, out  GXt_char2) ;
			AV10Diretorio = GXt_char2 ;
			GXt_char2 = AV49DiretorioPrivate ;
			new pnuc027(context ).execute(  1, out  GXt_char2) ;
			AV49DiretorioPrivate = GXt_char2 ;
			// Builds AV25SDTCFE001, the document data that supplies the format suffix and is
			// passed to the renderer; each table fills it differently.
			if ( StringUtil.StrCmp(AV26TabelnorteRia, "ent1") == 0 )
			{
				GXt_SdtSDTCFE0013 = AV25SDTCFE001 ;
				// For ent1 the data comes from pnuc097, using Empruc and Entrutemi from the
				// Tent001 keys plus type, series and number. The company code is set afterwards
				// because pnuc097 does not receive it.
				new pnuc097(context ).execute(  AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Empruc,  AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Entrutemi,  AV9CFETipo,  AV15CFESerie,  AV14CFENumero, out  GXt_SdtSDTCFE0013) ;
				AV25SDTCFE001 = GXt_SdtSDTCFE0013 ;
				AV25SDTCFE001.gxTpr_Empcodigo = AV13EmpCodigo ;
			}
			else if ( StringUtil.StrCmp(AV26TabelnorteRia, "cfe4") == 0 )
			{
				/* Using cursor P00992 */
				pr_default.execute(0, new Object[] {AV13EmpCodigo, AV30SDTChavesTabela.gxTpr_Tcfe004.gxTpr_Cfevldcodigo});
				// Cursor 0 finds the validation record by company and validation code, and only
				// its first row is used because the loop breaks. That row's XML report code, with
				// report type 18, goes to S111, which loads AV35XML. With no matching row, AV35XML
				// keeps the empty value set in initialize.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1288CFEVldCodigo = P00992_A1288CFEVldCodigo[0] ;
					A1EmpCodigo = P00992_A1EmpCodigo[0] ;
					n1EmpCodigo = P00992_n1EmpCodigo[0] ;
					A1293CFEVldXMLRepCodigo = P00992_A1293CFEVldXMLRepCodigo[0] ;
					n1293CFEVldXMLRepCodigo = P00992_n1293CFEVldXMLRepCodigo[0] ;
					AV39RepCodigo = A1293CFEVldXMLRepCodigo ;
					AV40RepTipo = 18 ;
					S111 ();
					// If S111 signals a stop, cursor 0 is closed and the run ends before any file
					// work.
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return;
					}
					break;
				}
				pr_default.close(0);
				// A blank or whitespace-only XML leads to error 901 below; otherwise the XML is
				// parsed and converted.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35XML)) )
				{
					try
					{
						// A parse failure, or any failure in the lookups and conversion that
						// follow, lands in the catch and becomes error 101.
						AV42SDTEnvioCFE_CFE.FromXml(AV35XML, null, "", "");
						/* Using cursor P00993 */
						pr_default.execute(1, new Object[] {AV13EmpCodigo});
						// Cursor 1 reads the company's RUC from its first row, then pnuc389
						// returns the DGI branch code valid on today's date. If the company row is
						// missing, the RUC stays empty and the branch code keeps its earlier
						// value.
						while ( (pr_default.getStatus(1) != 101) )
						{
							A1EmpCodigo = P00993_A1EmpCodigo[0] ;
							n1EmpCodigo = P00993_n1EmpCodigo[0] ;
							A156EmpRuc = P00993_A156EmpRuc[0] ;
							AV46EmpRuc = A156EmpRuc ;
							GXt_int4 = AV47EmpCodDGISucursal ;
							new pnuc389(context ).execute(  A1EmpCodigo,  AV51DataHoje, out  GXt_int4) ;
							AV47EmpCodDGISucursal = GXt_int4 ;
							break;
						}
						pr_default.close(1);
						// pcfe114 converts the parsed XML into AV25SDTCFE001. The company code and
						// the caller's Tcfe004 keys then replace whatever the conversion produced
						// for those fields.
						new pcfe114(context ).execute(  AV13EmpCodigo,  AV46EmpRuc,  AV47EmpCodDGISucursal,  AV42SDTEnvioCFE_CFE, out  AV25SDTCFE001) ;
						AV25SDTCFE001.gxTpr_Empcodigo = AV13EmpCodigo ;
						AV25SDTCFE001.gxTpr_Cfetipo = AV9CFETipo ;
						AV25SDTCFE001.gxTpr_Cfeserie = AV15CFESerie ;
						AV25SDTCFE001.gxTpr_Cfenumero = AV14CFENumero ;
					}
					catch ( Exception e )
					{
						// The error text is the pcfe025 description for code 101, followed by a
						// fixed suffix and the exception text in brackets.
						AV45auxErrorDsc = e.ToString() ;
						AV28ErrorCode = 101 ;
						GXt_char2 = AV27ErrorDsc ;
						new pcfe025(context ).execute(  AV28ErrorCode,  0, out  GXt_char2) ;
						AV27ErrorDsc = GXt_char2 ;
						AV27ErrorDsc += " - Falla al importar el XML" ;
						AV27ErrorDsc = AV27ErrorDsc + " [" + AV45auxErrorDsc + "]" ;
					}
				}
				else
				{
					AV28ErrorCode = 901 ;
					GXt_char2 = AV27ErrorDsc ;
					new pcfe025(context ).execute(  AV28ErrorCode,  0, out  GXt_char2) ;
					AV27ErrorDsc = GXt_char2 ;
					AV27ErrorDsc += " [No fue encontrado el XML para la validación del codigo %1]" ;
					// The %1 placeholder in the appended text is replaced by the validation code,
					// formatted with up to 10 digits and left-trimmed.
					AV27ErrorDsc = StringUtil.Format( AV27ErrorDsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV30SDTChavesTabela.gxTpr_Tcfe004.gxTpr_Cfevldcodigo), 10, 0)), "", "", "", "", "", "", "", "");
				}
				// Any cfe4 error ends the run here, before a file name is built or an old file is
				// deleted.
				if ( AV28ErrorCode != 0 )
				{
					cleanup();
					return;
				}
			}
			else
			{
				/* Using cursor P00994 */
				pr_default.execute(2, new Object[] {AV13EmpCodigo});
				// Cursor 2 reads the company's EmpBase64PDF flag from the first row. With no row,
				// AV41EmpBase64PDF keeps the "N" set in initialize. OV41EmpBase64PDF only holds
				// the previous value and is not read later.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1EmpCodigo = P00994_A1EmpCodigo[0] ;
					n1EmpCodigo = P00994_n1EmpCodigo[0] ;
					A864EmpBase64PDF = P00994_A864EmpBase64PDF[0] ;
					n864EmpBase64PDF = P00994_n864EmpBase64PDF[0] ;
					OV41EmpBase64PDF = AV41EmpBase64PDF ;
					AV41EmpBase64PDF = A864EmpBase64PDF ;
					break;
				}
				pr_default.close(2);
				// pnuc096 fills the document data only when the flag is not "P", and its boolean
				// output is discarded. With "P" the stored PDF is copied later and AV25SDTCFE001
				// stays as initialize left it.
				if ( StringUtil.StrCmp(AV41EmpBase64PDF, "P") != 0 )
				{
					GXt_boolean5 = false ;
					new pnuc096(context ).execute(  AV13EmpCodigo,  AV9CFETipo,  AV15CFESerie,  AV14CFENumero, out  GXt_boolean5, out  AV25SDTCFE001) ;
				}
			}
			// A nonzero format from the caller overrides the document's own format. A zero format
			// means the document's format is used and returned to the caller through
			// aP1_FormatoImpressao.
			if ( ( AV29FormatoImpressao != 0 ) && ( AV29FormatoImpressao != 0 ) )
			{
				AV25SDTCFE001.gxTpr_Cfeimpformato = AV29FormatoImpressao ;
			}
			else
			{
				AV29FormatoImpressao = AV25SDTCFE001.gxTpr_Cfeimpformato ;
			}
			// The caller's filename becomes a trailing suffix, not the name itself. The name is
			// built as prefix + pnom001 name + format suffix + optional "_suffix" + ".pdf".
			// Example: table cfe4, pnom001 returning N, format 1 and caller filename "copia" give
			// "PREN_rollo_80_copia.pdf". A format outside 1 to 6 adds no format suffix.
			AV48FilenameExtra = AV18Filename ;
			if ( StringUtil.StrCmp(AV26TabelnorteRia, "ent1") == 0 )
			{
				AV18Filename = "ENT" ;
			}
			else if ( StringUtil.StrCmp(AV26TabelnorteRia, "cfe4") == 0 )
			{
				AV18Filename = "PRE" ;
			}
			else if ( ( StringUtil.StrCmp(AV26TabelnorteRia, "cfe1") == 0 ) && AV30SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Pdfvalidacao )
			{
				AV18Filename = "VAL" ;
				AV25SDTCFE001.gxTpr_Pdfvalidacao = true ;
			}
			else
			{
				AV18Filename = "" ;
			}
			GXt_char2 = AV18Filename ;
			new pnom001(context ).execute(  AV13EmpCodigo,  AV9CFETipo,  AV15CFESerie,  AV14CFENumero, out  GXt_char2) ;
			AV18Filename += GXt_char2 ;
			if ( AV25SDTCFE001.gxTpr_Cfeimpformato == 2 )
			{
				AV18Filename += "_hoja_A4" ;
			}
			else if ( AV25SDTCFE001.gxTpr_Cfeimpformato == 1 )
			{
				AV18Filename += "_rollo_80" ;
			}
			else if ( AV25SDTCFE001.gxTpr_Cfeimpformato == 4 )
			{
				AV18Filename += "_hoja inglés" ;
			}
			else if ( AV25SDTCFE001.gxTpr_Cfeimpformato == 3 )
			{
				AV18Filename += "_socio" ;
			}
			else if ( AV25SDTCFE001.gxTpr_Cfeimpformato == 5 )
			{
				AV18Filename += "_rollo_110" ;
			}
			else if ( AV25SDTCFE001.gxTpr_Cfeimpformato == 6 )
			{
				AV18Filename += "_hoja_A5" ;
			}
			// Because of RTrim, an all-blank caller filename adds no suffix.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48FilenameExtra)) )
			{
				AV18Filename = AV18Filename + "_" + AV48FilenameExtra ;
			}
			AV18Filename += ".pdf" ;
			// Any file already at the target path is deleted first, so the existence check at the
			// end can only find a file written by this run.
			AV11File.Source = AV10Diretorio+AV18Filename;
			if ( AV11File.Exists() )
			{
				AV11File.Delete();
			}
			// Flag "P" means the PDF already stored for this document is copied instead of
			// rendered. Only tables that read the flag through cursor 2 can reach this, since ent1
			// and cfe4 leave it at "N".
			if ( StringUtil.StrCmp(AV41EmpBase64PDF, "P") == 0 )
			{
				/* Using cursor P00995 */
				pr_default.execute(3, new Object[] {AV13EmpCodigo, AV14CFENumero, AV15CFESerie, AV9CFETipo});
				// Cursor 3 matches stored files by company, number, series and type, and every
				// matching row copies to the same target path. AV57GXLvl202 records whether any
				// row was seen; no rows gives error 202.
				AV57GXLvl202 = 0 ;
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1535ReqArqBase64 = P00995_A1535ReqArqBase64[0] ;
					n1535ReqArqBase64 = P00995_n1535ReqArqBase64[0] ;
					A199RepCFENumFim = P00995_A199RepCFENumFim[0] ;
					n199RepCFENumFim = P00995_n199RepCFENumFim[0] ;
					A198RepCFENumIni = P00995_A198RepCFENumIni[0] ;
					n198RepCFENumIni = P00995_n198RepCFENumIni[0] ;
					A200RepCFESerie = P00995_A200RepCFESerie[0] ;
					n200RepCFESerie = P00995_n200RepCFESerie[0] ;
					A201RepTipCFE = P00995_A201RepTipCFE[0] ;
					n201RepTipCFE = P00995_n201RepTipCFE[0] ;
					A1EmpCodigo = P00995_A1EmpCodigo[0] ;
					n1EmpCodigo = P00995_n1EmpCodigo[0] ;
					A194RepTipo = P00995_A194RepTipo[0] ;
					A196RepNome = P00995_A196RepNome[0] ;
					n196RepNome = P00995_n196RepNome[0] ;
					A341RepExtArquivo = P00995_A341RepExtArquivo[0] ;
					n341RepExtArquivo = P00995_n341RepExtArquivo[0] ;
					A1536ReqArqTipo = P00995_A1536ReqArqTipo[0] ;
					n1536ReqArqTipo = P00995_n1536ReqArqTipo[0] ;
					A193RepCodigo = P00995_A193RepCodigo[0] ;
					A195RepArquivo = P00995_A195RepArquivo[0] ;
					n195RepArquivo = P00995_n195RepArquivo[0] ;
					AV57GXLvl202 = 1 ;
					// Type 1 rows hold the file as Base64, so it is first written out through
					// FileFromBase64 and that file is copied. Other rows copy from the path stored
					// in RepArquivo.
					if ( A1536ReqArqTipo == 1 )
					{
						AV50RepArquivo = context.FileFromBase64( A1535ReqArqBase64);
						AV11File.Source = AV50RepArquivo;
						AV11File.Copy(AV10Diretorio+AV18Filename);
					}
					else
					{
						AV11File.Source = A195RepArquivo;
						AV11File.Copy(AV10Diretorio+AV18Filename);
					}
					pr_default.readNext(3);
				}
				pr_default.close(3);
				if ( AV57GXLvl202 == 0 )
				{
					AV28ErrorCode = 202 ;
					GXt_char2 = AV27ErrorDsc ;
					new pcfe025(context ).execute(  AV28ErrorCode,  0, out  GXt_char2) ;
					AV27ErrorDsc = GXt_char2 ;
				}
			}
			else
			{
				// Otherwise pnuc119 renders the document into the target path, and its result code
				// and message become this run's error code and text.
				new pnuc119(context ).execute(  AV25SDTCFE001,  AV26TabelnorteRia,  AV10Diretorio+AV18Filename, out  AV16ResultadoCodigo, out  AV17ResultadoMsg) ;
				// For cfe1, a non-blank renderer message is also recorded through pcfe005, with
				// the document keys and this program's name.
				if ( ( StringUtil.Len( StringUtil.RTrim( AV17ResultadoMsg)) > 0 ) && ( StringUtil.StrCmp(AV26TabelnorteRia, "cfe1") == 0 ) )
				{
					new pcfe005(context ).execute(  AV13EmpCodigo,  AV9CFETipo,  AV15CFESerie,  AV14CFENumero,  "",  "000030",  "",  AV58Pgmname,  8,  1,  (short)(AV16ResultadoCodigo),  AV17ResultadoMsg,  2) ;
				}
				AV28ErrorCode = (short)(AV16ResultadoCodigo) ;
				AV27ErrorDsc = AV17ResultadoMsg ;
			}
			// Code 100 from the renderer counts as success.
			if ( AV28ErrorCode == 100 )
			{
				AV28ErrorCode = 0 ;
			}
			// Even with a success code, a missing output file turns the result into error 189 with
			// the pcfe025 text.
			if ( 0 == AV28ErrorCode )
			{
				AV11File.Source = AV10Diretorio+AV18Filename;
				if ( ! ( AV11File.Exists() ) )
				{
					AV28ErrorCode = 189 ;
					GXt_char2 = AV27ErrorDsc ;
					new pcfe025(context ).execute(  AV28ErrorCode,  0, out  GXt_char2) ;
					AV27ErrorDsc = GXt_char2 ;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Loads the XML for report AV39RepCodigo of type AV40RepTipo into AV35XML, using only the
		/// first matching row. Content stored as Base64 (type 1) goes through pnuc098; any other
		/// row is read line by line from the file at RepArquivo.
		/// </summary>
		protected void S111( )
		{
			/* Using cursor P00996 */
			pr_default.execute(4, new Object[] {AV39RepCodigo, AV40RepTipo});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A194RepTipo = P00996_A194RepTipo[0] ;
				A193RepCodigo = P00996_A193RepCodigo[0] ;
				A196RepNome = P00996_A196RepNome[0] ;
				n196RepNome = P00996_n196RepNome[0] ;
				A341RepExtArquivo = P00996_A341RepExtArquivo[0] ;
				n341RepExtArquivo = P00996_n341RepExtArquivo[0] ;
				A1536ReqArqTipo = P00996_A1536ReqArqTipo[0] ;
				n1536ReqArqTipo = P00996_n1536ReqArqTipo[0] ;
				A1535ReqArqBase64 = P00996_A1535ReqArqBase64[0] ;
				n1535ReqArqBase64 = P00996_n1535ReqArqBase64[0] ;
				A195RepArquivo = P00996_A195RepArquivo[0] ;
				n195RepArquivo = P00996_n195RepArquivo[0] ;
				if ( A1536ReqArqTipo == 1 )
				{
					// pnuc098 receives both AV35XML and the Base64 column by ref, so it may change
					// either one.
					new pnuc098(context ).execute(  "", ref  AV35XML, ref  A1535ReqArqBase64) ;
				}
				else
				{
					AV34ArquivoBlob = A195RepArquivo;
					AV35XML = "" ;
					// The file is read only when dfropen returns 0; otherwise AV35XML stays empty.
					// Each line is appended with a newline, and the final Trim removes the
					// trailing newline and outer blanks.
					AV36i = (short)(context.FileIOInstance.dfropen(AV34ArquivoBlob, 1024, "", "", ""));
					if ( AV36i == 0 )
					{
						while ( context.FileIOInstance.dfrnext() == 0 )
						{
							GXt_int4 = context.FileIOInstance.dfrgtxt( out  AV37auxLongvarchar, 0) ;
							AV36i = (short)(GXt_int4) ;
							AV35XML = AV35XML + AV37auxLongvarchar + StringUtil.NewLine( ) ;
						}
						AV36i = (short)(context.FileIOInstance.dfrclose());
						AV35XML = StringUtil.Trim( AV35XML) ;
					}
				}
				break;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Runs at the end of every path through executePrivate. Connections are closed only when
		/// this instance created its own context (IsMain); exitApplication is called in both cases.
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
		/// Resets every working field and row buffer before a run. AV41EmpBase64PDF starts at "N",
		/// so tables that never read the flag go to rendering.
		/// </summary>
		public override void initialize( )
		{
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV51DataHoje = (DateTime)(DateTime.MinValue);
			AV26TabelnorteRia = "" ;
			AV15CFESerie = "" ;
			AV49DiretorioPrivate = "" ;
			AV25SDTCFE001 = new SdtSDTCFE001(context);
			GXt_SdtSDTCFE0013 = new SdtSDTCFE001(context);
			scmdbuf = "" ;
			P00992_A1288CFEVldCodigo = new long[1] ;
			P00992_A1EmpCodigo = new long[1] ;
			P00992_n1EmpCodigo = new bool[] {false} ;
			P00992_A1293CFEVldXMLRepCodigo = new long[1] ;
			P00992_n1293CFEVldXMLRepCodigo = new bool[] {false} ;
			AV35XML = "" ;
			AV42SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
			P00993_A1EmpCodigo = new long[1] ;
			P00993_n1EmpCodigo = new bool[] {false} ;
			P00993_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "" ;
			AV46EmpRuc = "" ;
			AV45auxErrorDsc = "" ;
			P00994_A1EmpCodigo = new long[1] ;
			P00994_n1EmpCodigo = new bool[] {false} ;
			P00994_A864EmpBase64PDF = new string[] {""} ;
			P00994_n864EmpBase64PDF = new bool[] {false} ;
			A864EmpBase64PDF = "" ;
			OV41EmpBase64PDF = "" ;
			AV41EmpBase64PDF = "N" ;
			AV48FilenameExtra = "" ;
			AV11File = new GxFile(context.GetPhysicalPath());
			P00995_A1535ReqArqBase64 = new string[] {""} ;
			P00995_n1535ReqArqBase64 = new bool[] {false} ;
			P00995_A199RepCFENumFim = new int[1] ;
			P00995_n199RepCFENumFim = new bool[] {false} ;
			P00995_A198RepCFENumIni = new int[1] ;
			P00995_n198RepCFENumIni = new bool[] {false} ;
			P00995_A200RepCFESerie = new string[] {""} ;
			P00995_n200RepCFESerie = new bool[] {false} ;
			P00995_A201RepTipCFE = new short[1] ;
			P00995_n201RepTipCFE = new bool[] {false} ;
			P00995_A1EmpCodigo = new long[1] ;
			P00995_n1EmpCodigo = new bool[] {false} ;
			P00995_A194RepTipo = new short[1] ;
			P00995_A196RepNome = new string[] {""} ;
			P00995_n196RepNome = new bool[] {false} ;
			P00995_A341RepExtArquivo = new string[] {""} ;
			P00995_n341RepExtArquivo = new bool[] {false} ;
			P00995_A1536ReqArqTipo = new short[1] ;
			P00995_n1536ReqArqTipo = new bool[] {false} ;
			P00995_A193RepCodigo = new long[1] ;
			P00995_A195RepArquivo = new string[] {""} ;
			P00995_n195RepArquivo = new bool[] {false} ;
			A1535ReqArqBase64 = "" ;
			A200RepCFESerie = "" ;
			A196RepNome = "" ;
			A341RepExtArquivo = "" ;
			A195RepArquivo = "" ;
			AV50RepArquivo = "" ;
			AV17ResultadoMsg = "" ;
			AV58Pgmname = "" ;
			GXt_char2 = "" ;
			P00996_A194RepTipo = new short[1] ;
			P00996_A193RepCodigo = new long[1] ;
			P00996_A196RepNome = new string[] {""} ;
			P00996_n196RepNome = new bool[] {false} ;
			P00996_A341RepExtArquivo = new string[] {""} ;
			P00996_n341RepExtArquivo = new bool[] {false} ;
			P00996_A1536ReqArqTipo = new short[1] ;
			P00996_n1536ReqArqTipo = new bool[] {false} ;
			P00996_A1535ReqArqBase64 = new string[] {""} ;
			P00996_n1535ReqArqBase64 = new bool[] {false} ;
			P00996_A195RepArquivo = new string[] {""} ;
			P00996_n195RepArquivo = new bool[] {false} ;
			AV34ArquivoBlob = "" ;
			AV37auxLongvarchar = "" ;
			// Each inner array holds the one-element buffers that one cursor fills per row. The
			// groups are listed in cursor order 0 to 4, matching the indexes used in
			// executePrivate and S111.
			pr_default = new DataStoreProvider(context, new pnuc080__default(),
				new Object[][] {
					new Object[] {
					P00992_A1288CFEVldCodigo, P00992_A1EmpCodigo, P00992_A1293CFEVldXMLRepCodigo, P00992_n1293CFEVldXMLRepCodigo
					}
					, new Object[] {
					P00993_A1EmpCodigo, P00993_A156EmpRuc
					}
					, new Object[] {
					P00994_A1EmpCodigo, P00994_A864EmpBase64PDF, P00994_n864EmpBase64PDF
					}
					, new Object[] {
					P00995_A1535ReqArqBase64, P00995_n1535ReqArqBase64, P00995_A199RepCFENumFim, P00995_n199RepCFENumFim, P00995_A198RepCFENumIni, P00995_n198RepCFENumIni, P00995_A200RepCFESerie, P00995_n200RepCFESerie, P00995_A201RepTipCFE, P00995_n201RepTipCFE,
					P00995_A1EmpCodigo, P00995_n1EmpCodigo, P00995_A194RepTipo, P00995_A196RepNome, P00995_n196RepNome, P00995_A341RepExtArquivo, P00995_n341RepExtArquivo, P00995_A1536ReqArqTipo, P00995_n1536ReqArqTipo, P00995_A193RepCodigo,
					P00995_A195RepArquivo, P00995_n195RepArquivo
					}
					, new Object[] {
					P00996_A194RepTipo, P00996_A193RepCodigo, P00996_A196RepNome, P00996_n196RepNome, P00996_A341RepExtArquivo, P00996_n341RepExtArquivo, P00996_A1536ReqArqTipo, P00996_n1536ReqArqTipo, P00996_A1535ReqArqBase64, P00996_n1535ReqArqBase64,
					P00996_A195RepArquivo, P00996_n195RepArquivo
					}
				}
			);
			AV58Pgmname = "PNUC080" ;
			/* GeneXus formulas. */
			AV58Pgmname = "PNUC080" ;
			context.Gx_err = 0 ;
		}

		private short AV29FormatoImpressao ;
		private short AV9CFETipo ;
		private short AV40RepTipo ;
		private short AV47EmpCodDGISucursal ;
		/// <summary>
		/// Result code returned to the caller: 0 means success, and other values are set here or
		/// come from pnuc119.
		/// </summary>
		private short AV28ErrorCode ;
		/// <summary>
		/// Set to 1 when cursor 3 yields a row; still 0 after the loop means error 202.
		/// </summary>
		private short AV57GXLvl202 ;
		private short A201RepTipCFE ;
		private short A194RepTipo ;
		private short A1536ReqArqTipo ;
		private short AV36i ;
		private short GXt_int4 ;
		private int AV14CFENumero ;
		private int A199RepCFENumFim ;
		private int A198RepCFENumIni ;
		private long AV13EmpCodigo ;
		private long A1288CFEVldCodigo ;
		private long A1EmpCodigo ;
		private long A1293CFEVldXMLRepCodigo ;
		private long AV39RepCodigo ;
		private long A193RepCodigo ;
		private long AV16ResultadoCodigo ;
		private String scmdbuf ;
		private String A156EmpRuc ;
		private String AV46EmpRuc ;
		private String AV58Pgmname ;
		private String GXt_char2 ;
		private DateTime GXt_dtime1 ;
		private DateTime AV51DataHoje ;
		private bool n1EmpCodigo ;
		private bool n1293CFEVldXMLRepCodigo ;
		private bool returnInSub ;
		private bool n864EmpBase64PDF ;
		private bool GXt_boolean5 ;
		private bool n1535ReqArqBase64 ;
		private bool n199RepCFENumFim ;
		private bool n198RepCFENumIni ;
		private bool n200RepCFESerie ;
		private bool n201RepTipCFE ;
		private bool n196RepNome ;
		private bool n341RepExtArquivo ;
		private bool n1536ReqArqTipo ;
		private bool n195RepArquivo ;
		/// <summary>
		/// XML text that S111 fills for the cfe4 path; executePrivate parses it only when it is
		/// non-blank.
		/// </summary>
		private String AV35XML ;
		private String A1535ReqArqBase64 ;
		private String AV37auxLongvarchar ;
		/// <summary>
		/// On entry it holds the caller's extra suffix; on exit it holds the full generated PDF
		/// file name, without the directory.
		/// </summary>
		private String AV18Filename ;
		private String AV27ErrorDsc ;
		private String AV26TabelnorteRia ;
		private String AV15CFESerie ;
		/// <summary>
		/// Output directory from pnuc027 with argument 2. The PDF path is this value joined
		/// directly to AV18Filename, with no separator added.
		/// </summary>
		private String AV10Diretorio ;
		private String AV49DiretorioPrivate ;
		private String AV45auxErrorDsc ;
		private String A864EmpBase64PDF ;
		private String OV41EmpBase64PDF ;
		/// <summary>
		/// Company PDF flag: "P" selects copying a stored PDF instead of rendering one.
		/// </summary>
		private String AV41EmpBase64PDF ;
		private String AV48FilenameExtra ;
		private String A200RepCFESerie ;
		private String A196RepNome ;
		private String A341RepExtArquivo ;
		private String AV17ResultadoMsg ;
		private String AV34ArquivoBlob ;
		private String A195RepArquivo ;
		private String AV50RepArquivo ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private short aP1_FormatoImpressao ;
		private String aP3_Filename ;
		/// <summary>
		/// Cursor provider built in initialize; executePrivate and S111 use its indexes 0 to 4.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P00992_A1288CFEVldCodigo ;
		private long[] P00992_A1EmpCodigo ;
		private bool[] P00992_n1EmpCodigo ;
		private long[] P00992_A1293CFEVldXMLRepCodigo ;
		private bool[] P00992_n1293CFEVldXMLRepCodigo ;
		private long[] P00993_A1EmpCodigo ;
		private bool[] P00993_n1EmpCodigo ;
		private String[] P00993_A156EmpRuc ;
		private long[] P00994_A1EmpCodigo ;
		private bool[] P00994_n1EmpCodigo ;
		private String[] P00994_A864EmpBase64PDF ;
		private bool[] P00994_n864EmpBase64PDF ;
		private String[] P00995_A1535ReqArqBase64 ;
		private bool[] P00995_n1535ReqArqBase64 ;
		private int[] P00995_A199RepCFENumFim ;
		private bool[] P00995_n199RepCFENumFim ;
		private int[] P00995_A198RepCFENumIni ;
		private bool[] P00995_n198RepCFENumIni ;
		private String[] P00995_A200RepCFESerie ;
		private bool[] P00995_n200RepCFESerie ;
		private short[] P00995_A201RepTipCFE ;
		private bool[] P00995_n201RepTipCFE ;
		private long[] P00995_A1EmpCodigo ;
		private bool[] P00995_n1EmpCodigo ;
		private short[] P00995_A194RepTipo ;
		private String[] P00995_A196RepNome ;
		private bool[] P00995_n196RepNome ;
		private String[] P00995_A341RepExtArquivo ;
		private bool[] P00995_n341RepExtArquivo ;
		private short[] P00995_A1536ReqArqTipo ;
		private bool[] P00995_n1536ReqArqTipo ;
		private long[] P00995_A193RepCodigo ;
		private String[] P00995_A195RepArquivo ;
		private bool[] P00995_n195RepArquivo ;
		private short[] P00996_A194RepTipo ;
		private long[] P00996_A193RepCodigo ;
		private String[] P00996_A196RepNome ;
		private bool[] P00996_n196RepNome ;
		private String[] P00996_A341RepExtArquivo ;
		private bool[] P00996_n341RepExtArquivo ;
		private short[] P00996_A1536ReqArqTipo ;
		private bool[] P00996_n1536ReqArqTipo ;
		private String[] P00996_A1535ReqArqBase64 ;
		private bool[] P00996_n1535ReqArqBase64 ;
		private String[] P00996_A195RepArquivo ;
		private bool[] P00996_n195RepArquivo ;
		private String aP2_Diretorio ;
		private short aP4_ErrorCode ;
		private String aP5_ErrorDsc ;
		private GxFile AV11File ;
		/// <summary>
		/// Document data that supplies the format suffix and is passed to pnuc119 for rendering.
		/// </summary>
		private SdtSDTCFE001 AV25SDTCFE001 ;
		private SdtSDTCFE001 GXt_SdtSDTCFE0013 ;
		private SdtSDTChavesTabela AV30SDTChavesTabela ;
		private SdtSDTEnvioCFE_CFEItem AV42SDTEnvioCFE_CFE ;
	}

}
