/*
 * Produces a PDF file for one fiscal document and reports where it was written plus an error code
 * and text. The key structure's table name picks the sub-structure that supplies the document's
 * type, series and number. The document data then comes from pnuc097 (ent1), from a stored XML
 * parsed through pcfe114 (cfe4), or from pnuc096 (other tables, unless the company's EmpBase64PDF
 * flag is "P"). A file name is built from a prefix, pnom001's name, a print-format suffix and the
 * caller's extra text, and any old file there is deleted. The PDF is then either copied from
 * stored Reportes rows (flag "P") or rendered by pnuc119, and finally checked on disk. All state
 * lives in instance fields, and initialize must run before executePrivate because it creates the
 * cursor provider, its fetch buffers and the working objects.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Windows;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Each call stores its inputs in instance fields that executePrivate reads and writes; the
	/// outputs are copied back from those same fields once it returns.
	/// </summary>
	public class pnuc080 : GXWinProcedure {
		/// <summary>
		/// Standalone entry with a remote handle: builds its own context and loads the data stores;
		/// IsMain true makes cleanup close the connections.
		/// </summary>
		public pnuc080( int remoteHandle ,
		                com.genexus.ModelContext jContext ) : base( remoteHandle , jContext )
		{
			IsMain = true ;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Standalone entry used by executeSubmit; same setup as the remote-handle constructor, so
		/// cleanup closes this context's connections.
		/// </summary>
		public pnuc080( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false makes cleanup leave the caller's
		/// connections open.
		/// </summary>
		public pnuc080( IGxContext context ) : base( -1 , null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Shares the caller's context like the single-argument constructor and also passes the
		/// remote handle and jContext to the base.
		/// </summary>
		public pnuc080( IGxContext context ,
		                int remoteHandle ,
		                com.genexus.ModelContext jContext ) : base( remoteHandle , jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Has an empty body; no resources are released here.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. FormatoImpressao and Filename are in/out: a zero format is replaced
		/// by the document's stored format, and the incoming filename becomes an extra name suffix
		/// while the full built name is returned. Diretorio and the error outputs start blank or
		/// zero and are set by executePrivate.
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
			this.AV10Diretorio = "";
			this.AV18Filename = aP3_Filename;
			this.AV28ErrorCode = 0 ;
			this.AV27ErrorDsc = "" ;
			// initialize has to come first: executePrivate uses pr_default, the fetch buffers,
			// AV25SDTCFE001 and AV11File that it creates.
			initialize();
			executePrivate();
			aP1_FormatoImpressao=this.AV29FormatoImpressao;
			aP2_Diretorio=this.AV10Diretorio;
			aP3_Filename=this.AV18Filename;
			aP4_ErrorCode=this.AV28ErrorCode;
			aP5_ErrorDsc=this.AV27ErrorDsc;
		}

		/// <summary>
		/// Same sequence as execute, but the error description is returned as the method result
		/// instead of through an out parameter.
		/// </summary>
		public string executeUdp( SdtSDTChavesTabela aP0_SDTChavesTabela ,
		                          ref short aP1_FormatoImpressao ,
		                          out string aP2_Diretorio ,
		                          ref string aP3_Filename ,
		                          out short aP4_ErrorCode )
		{
			this.AV30SDTChavesTabela = aP0_SDTChavesTabela;
			this.AV29FormatoImpressao = aP1_FormatoImpressao;
			this.AV10Diretorio = "";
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
		/// Runs the procedure on a separate instance built with the parameterless constructor, so
		/// it owns its own context seeded from this one by SetSubmitInitialConfig.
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
			objpnuc080.AV10Diretorio = "";
			objpnuc080.AV18Filename = aP3_Filename;
			objpnuc080.AV28ErrorCode = 0 ;
			objpnuc080.AV27ErrorDsc = "" ;
			objpnuc080.context.SetSubmitInitialConfig(context);
			objpnuc080.initialize();
			// The new instance is the callback's state object, so executePrivateCatch runs it on a
			// pool thread and this method returns without waiting for it.
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc080);
			aP1_FormatoImpressao=this.AV29FormatoImpressao;
			aP2_Diretorio=this.AV10Diretorio;
			aP3_Filename=this.AV18Filename;
			aP4_ErrorCode=this.AV28ErrorCode;
			aP5_ErrorDsc=this.AV27ErrorDsc;
		}

		/// <summary>
		/// Thread-pool callback: runs executePrivate on the instance passed as state, writes any
		/// exception to the event log through GXUtil.SaveToEventLog and rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc080)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Control passes through four stages: pick the document key, load the document data, build
		/// and clear the target path, then produce and verify the PDF. Every exit path goes through
		/// cleanup.
		/// </summary>
		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV13EmpCodigo = AV30SDTChavesTabela.gxTpr_Empcodigo;
			// Any table value other than ent1, web1 or cfe4, including cfe1 or an empty string,
			// takes its keys from Tcfe001.
			AV26TabelnorteRia = AV30SDTChavesTabela.gxTpr_Tabela;
			if ( StringUtil.StrCmp(AV26TabelnorteRia, "ent1") == 0 )
			{
				AV9CFETipo = AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Enttipo;
				AV15CFESerie = AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Entserie;
				AV14CFENumero = AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Entnumero;
			}
			else if ( StringUtil.StrCmp(AV26TabelnorteRia, "web1") == 0 )
			{
				AV9CFETipo = AV30SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webcfetipo;
				AV15CFESerie = AV30SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webcfeserie;
				AV14CFENumero = AV30SDTChavesTabela.gxTpr_Tweb001.gxTpr_Webcfenumero;
			}
			else if ( StringUtil.StrCmp(AV26TabelnorteRia, "cfe4") == 0 )
			{
				AV9CFETipo = AV30SDTChavesTabela.gxTpr_Tcfe004.gxTpr_Cfevldtipo;
				AV15CFESerie = AV30SDTChavesTabela.gxTpr_Tcfe004.gxTpr_Cfevldserie;
				AV14CFENumero = AV30SDTChavesTabela.gxTpr_Tcfe004.gxTpr_Cfevldnumero;
			}
			else
			{
				AV9CFETipo = AV30SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfetipo;
				AV15CFESerie = AV30SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfeserie;
				AV14CFENumero = AV30SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Cfenumero;
			}
			// GXt_char1 carries pnuc027's out value; option 2 gives the output directory that
			// prefixes every file path below, option 1 fills AV49DiretorioPrivate.
			GXt_char1 = AV10Diretorio;
			new GeneXus.Programs.pnuc027(context, remoteHandle, jContext ).execute(  2, out  GXt_char1) ;
			AV10Diretorio = GXt_char1;
			GXt_char1 = AV49DiretorioPrivate;
			new GeneXus.Programs.pnuc027(context, remoteHandle, jContext ).execute(  1, out  GXt_char1) ;
			AV49DiretorioPrivate = GXt_char1;
			// ent1 documents are loaded by pnuc097 from the RUC and emitter fields of Tent001 plus
			// the type, series and number; the company code is then stamped on the result.
			if ( StringUtil.StrCmp(AV26TabelnorteRia, "ent1") == 0 )
			{
				GXt_SdtSDTCFE0012 = AV25SDTCFE001;
				new GeneXus.Programs.pnuc097(context ).execute(  AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Empruc,  AV30SDTChavesTabela.gxTpr_Tent001.gxTpr_Entrutemi,  AV9CFETipo,  AV15CFESerie,  AV14CFENumero, out  GXt_SdtSDTCFE0012) ;
				AV25SDTCFE001 = GXt_SdtSDTCFE0012;
				AV25SDTCFE001.gxTpr_Empcodigo = AV13EmpCodigo;
			}
			else if ( StringUtil.StrCmp(AV26TabelnorteRia, "cfe4") == 0 )
			{
				/* Using cursor P00992 */
				pr_default.execute(0, new Object[] {AV13EmpCodigo, AV30SDTChavesTabela.gxTpr_Tcfe004.gxTpr_Cfevldcodigo});
				// Cursor 0 finds the CFEValidacao row for this company and validation code. The
				// loop breaks after the first row, so at most one row is read; with no row S111
				// never runs and AV35XML stays empty.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1288CFEVldCodigo = P00992_A1288CFEVldCodigo[0];
					A1EmpCodigo = P00992_A1EmpCodigo[0];
					n1EmpCodigo = P00992_n1EmpCodigo[0];
					A1293CFEVldXMLRepCodigo = P00992_A1293CFEVldXMLRepCodigo[0];
					n1293CFEVldXMLRepCodigo = P00992_n1293CFEVldXMLRepCodigo[0];
					// The row's XML report code and report type 18 are the keys S111 uses to find
					// the stored XML.
					AV39RepCodigo = A1293CFEVldXMLRepCodigo;
					AV40RepTipo = 18;
					S111 ();
					// After S111, a set returnInSub closes cursor 0 and ends the procedure through
					// cleanup.
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return  ;
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// A non-blank XML is parsed into AV42SDTEnvioCFE_CFE. A failure in parsing, the
				// company lookup or pcfe114 lands in the catch, which sets code 101 and builds the
				// text from pcfe025's message, a fixed note and the exception text.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV35XML)) ) )
				{
					try
					{
						AV42SDTEnvioCFE_CFE.FromXml(AV35XML, "");
						/* Using cursor P00993 */
						pr_default.execute(1, new Object[] {AV13EmpCodigo});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A1EmpCodigo = P00993_A1EmpCodigo[0];
							n1EmpCodigo = P00993_n1EmpCodigo[0];
							A156EmpRuc = P00993_A156EmpRuc[0];
							A157EmpCodDGISucursal = P00993_A157EmpCodDGISucursal[0];
							AV46EmpRuc = A156EmpRuc;
							AV47EmpCodDGISucursal = A157EmpCodDGISucursal;
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(1);
						// pcfe114 converts the parsed XML into AV25SDTCFE001; company, type,
						// series and number are then overwritten with the values from the key
						// structure.
						new GeneXus.Programs.pcfe114(context ).execute(  AV13EmpCodigo,  AV46EmpRuc,  AV47EmpCodDGISucursal,  AV42SDTEnvioCFE_CFE, out  AV25SDTCFE001) ;
						AV25SDTCFE001.gxTpr_Empcodigo = AV13EmpCodigo;
						AV25SDTCFE001.gxTpr_Cfetipo = AV9CFETipo;
						AV25SDTCFE001.gxTpr_Cfeserie = AV15CFESerie;
						AV25SDTCFE001.gxTpr_Cfenumero = AV14CFENumero;
					}
					catch ( Exception e )
					{
						AV45auxErrorDsc = e.ToString();
						AV28ErrorCode = 101;
						GXt_char1 = AV27ErrorDsc;
						new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV28ErrorCode,  0L, out  GXt_char1) ;
						AV27ErrorDsc = GXt_char1;
						AV27ErrorDsc = AV27ErrorDsc + " - Falla al importar el XML";
						AV27ErrorDsc = AV27ErrorDsc+" ["+AV45auxErrorDsc+"]";
					}
				}
				else
				{
					// No XML found: code 901. The %1 placeholder gets the validation code as text,
					// e.g. Str of 57 with length 10 gives "        57" and LTrim turns it into
					// "57".
					AV28ErrorCode = 901;
					GXt_char1 = AV27ErrorDsc;
					new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV28ErrorCode,  0L, out  GXt_char1) ;
					AV27ErrorDsc = GXt_char1;
					AV27ErrorDsc = AV27ErrorDsc + " [No fue encontrado el XML para la validación del codigo %1]";
					AV27ErrorDsc = StringUtil.Format( AV27ErrorDsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV30SDTChavesTabela.gxTpr_Tcfe004.gxTpr_Cfevldcodigo), 10, 0)), "", "", "", "", "", "", "", "");
				}
				// Any error in the cfe4 branch stops here, before a file name is built; the
				// directory output has already been set.
				if ( AV28ErrorCode != 0 )
				{
					cleanup();
					return  ;
				}
			}
			else
			{
				/* Using cursor P00994 */
				pr_default.execute(2, new Object[] {AV13EmpCodigo});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1EmpCodigo = P00994_A1EmpCodigo[0];
					n1EmpCodigo = P00994_n1EmpCodigo[0];
					A864EmpBase64PDF = P00994_A864EmpBase64PDF[0];
					n864EmpBase64PDF = P00994_n864EmpBase64PDF[0];
					OV41EmpBase64PDF = AV41EmpBase64PDF;
					AV41EmpBase64PDF = A864EmpBase64PDF;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(2);
				// Only when the flag is not "P" does pnuc096 load the document; with "P"
				// AV25SDTCFE001 stays the instance created in initialize, because the PDF will be
				// copied instead of rendered.
				if ( StringUtil.StrCmp(AV41EmpBase64PDF, "P") != 0 )
				{
					GXt_boolean3 = false;
					new GeneXus.Programs.pnuc096(context ).execute(  AV13EmpCodigo,  AV9CFETipo,  AV15CFESerie,  AV14CFENumero, out  GXt_boolean3, out  AV25SDTCFE001) ;
				}
			}
			// A nonzero format from the caller is written into the document; a zero format is read
			// from the document and goes back to the caller through aP1.
			if ( ( AV29FormatoImpressao != 0 ) && ( AV29FormatoImpressao != 0 ) )
			{
				AV25SDTCFE001.gxTpr_Cfeimpformato = AV29FormatoImpressao;
			}
			else
			{
				AV29FormatoImpressao = AV25SDTCFE001.gxTpr_Cfeimpformato;
			}
			// The caller's incoming filename is kept as an extra suffix while AV18Filename is
			// rebuilt from scratch.
			AV48FilenameExtra = AV18Filename;
			// Prefix by table: ENT, PRE, or VAL only for cfe1 with Pdfvalidacao set, which also
			// marks the document for validation output; otherwise no prefix.
			if ( StringUtil.StrCmp(AV26TabelnorteRia, "ent1") == 0 )
			{
				AV18Filename = "ENT";
			}
			else if ( StringUtil.StrCmp(AV26TabelnorteRia, "cfe4") == 0 )
			{
				AV18Filename = "PRE";
			}
			else if ( ( StringUtil.StrCmp(AV26TabelnorteRia, "cfe1") == 0 ) && AV30SDTChavesTabela.gxTpr_Tcfe001.gxTpr_Pdfvalidacao )
			{
				AV18Filename = "VAL";
				AV25SDTCFE001.gxTpr_Pdfvalidacao = true;
			}
			else
			{
				AV18Filename = "";
			}
			GXt_char1 = AV18Filename;
			// pnom001 supplies the base name from company, type, series and number. Example:
			// prefix "PRE", pnom001 returns "ABC", format 2 and extra "2" give
			// "PREABC_hoja_2.pdf".
			new GeneXus.Programs.pnom001(context ).execute(  AV13EmpCodigo,  AV9CFETipo,  AV15CFESerie,  AV14CFENumero, out  GXt_char1) ;
			AV18Filename = AV18Filename + GXt_char1;
			// Format 1 adds _rollo, 2 _hoja, 3 _socio, 4 _hoja inglés; any other format adds no
			// suffix.
			if ( AV25SDTCFE001.gxTpr_Cfeimpformato == 2 )
			{
				AV18Filename = AV18Filename + "_hoja";
			}
			else if ( AV25SDTCFE001.gxTpr_Cfeimpformato == 1 )
			{
				AV18Filename = AV18Filename + "_rollo";
			}
			else if ( AV25SDTCFE001.gxTpr_Cfeimpformato == 4 )
			{
				AV18Filename = AV18Filename + "_hoja inglés";
			}
			else if ( AV25SDTCFE001.gxTpr_Cfeimpformato == 3 )
			{
				AV18Filename = AV18Filename + "_socio";
			}
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV48FilenameExtra)) ) )
			{
				AV18Filename = AV18Filename + "_" + AV48FilenameExtra;
			}
			AV18Filename = AV18Filename + ".pdf";
			// An existing file at the target path is deleted first, so the existence check at the
			// end reflects only this run.
			AV11File.Source = AV10Diretorio+AV18Filename;
			if ( AV11File.Exists() )
			{
				AV11File.Delete();
			}
			// Flag "P" path: cursor 3 lists Reportes rows for this company, type and series whose
			// RepCFENumIni is at or below the document number and whose RepTipo is 0 or 1, ordered
			// descending. Each row is copied to the same target path in turn.
			if ( StringUtil.StrCmp(AV41EmpBase64PDF, "P") == 0 )
			{
				AV56GXLvl193 = 0;
				/* Using cursor P00995 */
				pr_default.execute(3, new Object[] {AV13EmpCodigo, AV14CFENumero, AV15CFESerie, AV9CFETipo});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1535ReqArqBase64 = P00995_A1535ReqArqBase64[0];
					n1535ReqArqBase64 = P00995_n1535ReqArqBase64[0];
					A199RepCFENumFim = P00995_A199RepCFENumFim[0];
					n199RepCFENumFim = P00995_n199RepCFENumFim[0];
					A198RepCFENumIni = P00995_A198RepCFENumIni[0];
					n198RepCFENumIni = P00995_n198RepCFENumIni[0];
					A200RepCFESerie = P00995_A200RepCFESerie[0];
					n200RepCFESerie = P00995_n200RepCFESerie[0];
					A201RepTipCFE = P00995_A201RepTipCFE[0];
					n201RepTipCFE = P00995_n201RepTipCFE[0];
					A1EmpCodigo = P00995_A1EmpCodigo[0];
					n1EmpCodigo = P00995_n1EmpCodigo[0];
					A194RepTipo = P00995_A194RepTipo[0];
					A196RepNome = P00995_A196RepNome[0];
					n196RepNome = P00995_n196RepNome[0];
					A341RepExtArquivo = P00995_A341RepExtArquivo[0];
					n341RepExtArquivo = P00995_n341RepExtArquivo[0];
					A1536ReqArqTipo = P00995_A1536ReqArqTipo[0];
					n1536ReqArqTipo = P00995_n1536ReqArqTipo[0];
					A193RepCodigo = P00995_A193RepCodigo[0];
					A195RepArquivo = P00995_A195RepArquivo[0];
					n195RepArquivo = P00995_n195RepArquivo[0];
					// Marks that cursor 3 returned at least one row; if it stays 0 the procedure
					// reports code 202.
					AV56GXLvl193 = 1;
					// ReqArqTipo 1 keeps the file in the base64 column, so it is written to a file
					// with FileFromBase64 before copying; any other type copies from RepArquivo.
					if ( A1536ReqArqTipo == 1 )
					{
						AV50RepArquivo = context.FileFromBase64( A1535ReqArqBase64) ;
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
				if ( AV56GXLvl193 == 0 )
				{
					AV28ErrorCode = 202;
					GXt_char1 = AV27ErrorDsc;
					new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV28ErrorCode,  0L, out  GXt_char1) ;
					AV27ErrorDsc = GXt_char1;
				}
			}
			else
			{
				// pnuc119 renders the document to the target path; its result code and message
				// become the procedure's error outputs.
				new GeneXus.Programs.pnuc119(context ).execute(  AV25SDTCFE001,  AV26TabelnorteRia,  AV10Diretorio+AV18Filename, out  AV16ResultadoCodigo, out  AV17ResultadoMsg) ;
				// For cfe1 a non-empty render message is also recorded through pcfe005 with this
				// program's name, "PNUC080".
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV17ResultadoMsg)) ) && ( StringUtil.StrCmp(AV26TabelnorteRia, "cfe1") == 0 ) )
				{
					new GeneXus.Programs.pcfe005(context ).execute(  AV13EmpCodigo,  AV9CFETipo,  AV15CFESerie,  AV14CFENumero,  "",  "",  "",  AV57Pgmname,  8,  1,  (short)(AV16ResultadoCodigo),  AV17ResultadoMsg,  2) ;
				}
				AV28ErrorCode = (short)(AV16ResultadoCodigo);
				AV27ErrorDsc = AV17ResultadoMsg;
			}
			// Code 100 is mapped to 0, so it passes the file check below like a success.
			if ( AV28ErrorCode == 100 )
			{
				AV28ErrorCode = 0;
			}
			// With no error, the file must now exist at the target path; if not, code 189 and
			// pcfe025's text are returned.
			if ( 0 == AV28ErrorCode )
			{
				AV11File.Source = AV10Diretorio+AV18Filename;
				if ( ! AV11File.Exists() )
				{
					AV28ErrorCode = 189;
					GXt_char1 = AV27ErrorDsc;
					new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV28ErrorCode,  0L, out  GXt_char1) ;
					AV27ErrorDsc = GXt_char1;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Finds the stored report with code AV39RepCodigo and type AV40RepTipo and leaves its XML
		/// in AV35XML. Only the first row is used, and with no row AV35XML keeps its prior value.
		/// </summary>
		protected void S111( )
		{
			/* 'OBTENER-SDTENVIO' Routine */
			/* Using cursor P00996 */
			pr_default.execute(4, new Object[] {AV39RepCodigo, AV40RepTipo});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A194RepTipo = P00996_A194RepTipo[0];
				A193RepCodigo = P00996_A193RepCodigo[0];
				A196RepNome = P00996_A196RepNome[0];
				n196RepNome = P00996_n196RepNome[0];
				A341RepExtArquivo = P00996_A341RepExtArquivo[0];
				n341RepExtArquivo = P00996_n341RepExtArquivo[0];
				A1536ReqArqTipo = P00996_A1536ReqArqTipo[0];
				n1536ReqArqTipo = P00996_n1536ReqArqTipo[0];
				A1535ReqArqBase64 = P00996_A1535ReqArqBase64[0];
				n1535ReqArqBase64 = P00996_n1535ReqArqBase64[0];
				A195RepArquivo = P00996_A195RepArquivo[0];
				n195RepArquivo = P00996_n195RepArquivo[0];
				// ReqArqTipo 1: pnuc098 decodes the base64 content into AV35XML through the ref
				// parameters.
				if ( A1536ReqArqTipo == 1 )
				{
					new GeneXus.Programs.pnuc098(context, remoteHandle, jContext ).execute(  "", ref  AV35XML, ref  A1535ReqArqBase64) ;
				}
				else
				{
					// Other types read the file named in RepArquivo; AV35XML is cleared first so
					// text is never appended to an earlier value.
					AV34ArquivoBlob = A195RepArquivo;
					AV35XML = "";
					AV36i = context.FileIOInstance.dfropen(AV34ArquivoBlob, 1024, "", "", "");
					// Lines are read only when dfropen returns 0; otherwise AV35XML stays empty
					// and cfe4 reports code 901.
					if ( AV36i == 0 )
					{
						while ( context.FileIOInstance.dfrnext( ) == 0 )
						{
							// Each record's text is appended with a newline, so a three-line file
							// yields three lines joined by newlines; the Trim afterwards drops the
							// trailing newline and edge spaces.
							GXt_int4 = context.FileIOInstance.dfrgtxt( out  AV37auxLongvarchar, 0);
							AV36i = GXt_int4;
							AV35XML = AV35XML + AV37auxLongvarchar + StringUtil.NewLine( );
						}
						AV36i = context.FileIOInstance.dfrclose();
						AV35XML = StringUtil.Trim( AV35XML);
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Reports the output type constant GxReportUtils.OUTPUT_RVIEWER_DLL.
		/// </summary>
		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Runs on every exit of executePrivate. Connections close only when this instance owns its
		/// context (IsMain), so a caller sharing the context keeps its connections; exitApplication
		/// runs in both cases.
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
		/// Resets the working fields and builds the fetch buffers. Each buffer is a one-element
		/// array that the cursor overwrites for every row read.
		/// </summary>
		public override void initialize( )
		{
			AV26TabelnorteRia = "";
			AV15CFESerie = "";
			AV49DiretorioPrivate = "";
			AV25SDTCFE001 = new SdtSDTCFE001(context);
			GXt_SdtSDTCFE0012 = new SdtSDTCFE001(context);
			scmdbuf = "";
			P00992_A1288CFEVldCodigo = new long[1] ;
			P00992_A1EmpCodigo = new long[1] ;
			P00992_n1EmpCodigo = new bool[] {false} ;
			P00992_A1293CFEVldXMLRepCodigo = new long[1] ;
			P00992_n1293CFEVldXMLRepCodigo = new bool[] {false} ;
			AV35XML = "";
			AV42SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
			P00993_A1EmpCodigo = new long[1] ;
			P00993_n1EmpCodigo = new bool[] {false} ;
			P00993_A156EmpRuc = new string[] {""} ;
			P00993_A157EmpCodDGISucursal = new short[1] ;
			A156EmpRuc = "";
			AV46EmpRuc = "";
			AV45auxErrorDsc = "";
			P00994_A1EmpCodigo = new long[1] ;
			P00994_n1EmpCodigo = new bool[] {false} ;
			P00994_A864EmpBase64PDF = new string[] {""} ;
			P00994_n864EmpBase64PDF = new bool[] {false} ;
			A864EmpBase64PDF = "";
			OV41EmpBase64PDF = "";
			// Defaulting to "N" means ent1 and cfe4, which never read the flag, always reach the
			// pnuc119 render branch.
			AV41EmpBase64PDF = "N";
			AV48FilenameExtra = "";
			AV11File = new GxFile( "");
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
			A1535ReqArqBase64 = "";
			A200RepCFESerie = "";
			A196RepNome = "";
			A341RepExtArquivo = "";
			A195RepArquivo = "";
			AV50RepArquivo = "";
			AV17ResultadoMsg = "";
			AV57Pgmname = "";
			GXt_char1 = "";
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
			AV34ArquivoBlob = "";
			AV37auxLongvarchar = "";
			// The inner arrays are in cursor order 0 to 4, and each one's element order must match
			// the buf indexes that getResults writes for that cursor.
			pr_default = new DataStoreProvider(context, new pnuc080__default(),
				new Object[][] {
					new Object[] {
					P00992_A1288CFEVldCodigo, P00992_A1EmpCodigo, P00992_A1293CFEVldXMLRepCodigo, P00992_n1293CFEVldXMLRepCodigo
					}
					, new Object[] {
					P00993_A1EmpCodigo, P00993_A156EmpRuc, P00993_A157EmpCodDGISucursal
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
			AV57Pgmname = "PNUC080";
			/* GeneXus formulas. */
			AV57Pgmname = "PNUC080";
			// Clears the context's error indicator before the run starts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Fields set from the P0099x arrays hold the current row's column values, the n-prefixed
		/// booleans hold the matching wasNull flags, and the rest carry the procedure's inputs,
		/// outputs and intermediate values.
		/// </summary>
		private short AV29FormatoImpressao ;
		private short AV9CFETipo ;
		private short AV40RepTipo ;
		private short A157EmpCodDGISucursal ;
		private short AV47EmpCodDGISucursal ;
		private short AV28ErrorCode ;
		private short AV56GXLvl193 ;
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
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV46EmpRuc ;
		private string AV57Pgmname ;
		private string GXt_char1 ;
		private bool n1EmpCodigo ;
		private bool n1293CFEVldXMLRepCodigo ;
		private bool returnInSub ;
		private bool n864EmpBase64PDF ;
		private bool GXt_boolean3 ;
		private bool n1535ReqArqBase64 ;
		private bool n199RepCFENumFim ;
		private bool n198RepCFENumIni ;
		private bool n200RepCFESerie ;
		private bool n201RepTipCFE ;
		private bool n196RepNome ;
		private bool n341RepExtArquivo ;
		private bool n1536ReqArqTipo ;
		private bool n195RepArquivo ;
		private string AV35XML ;
		private string A1535ReqArqBase64 ;
		private string AV37auxLongvarchar ;
		private string AV18Filename ;
		private string AV27ErrorDsc ;
		private string AV26TabelnorteRia ;
		private string AV15CFESerie ;
		private string AV10Diretorio ;
		private string AV49DiretorioPrivate ;
		private string AV45auxErrorDsc ;
		private string A864EmpBase64PDF ;
		private string OV41EmpBase64PDF ;
		private string AV41EmpBase64PDF ;
		private string AV48FilenameExtra ;
		private string A200RepCFESerie ;
		private string A196RepNome ;
		private string A341RepExtArquivo ;
		private string AV17ResultadoMsg ;
		private string AV34ArquivoBlob ;
		private string A195RepArquivo ;
		private string AV50RepArquivo ;
		private IGxDataStore dsDefault ;
		private short aP1_FormatoImpressao ;
		private string aP3_Filename ;
		/// <summary>
		/// Created in initialize; execute, getStatus, readNext and close take cursor numbers 0 to
		/// 4, matching the definitions in pnuc080__default.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Per-cursor fetch buffers, each one element long and registered with pr_default in
		/// initialize.
		/// </summary>
		private long[] P00992_A1288CFEVldCodigo ;
		private long[] P00992_A1EmpCodigo ;
		private bool[] P00992_n1EmpCodigo ;
		private long[] P00992_A1293CFEVldXMLRepCodigo ;
		private bool[] P00992_n1293CFEVldXMLRepCodigo ;
		private long[] P00993_A1EmpCodigo ;
		private bool[] P00993_n1EmpCodigo ;
		private string[] P00993_A156EmpRuc ;
		private short[] P00993_A157EmpCodDGISucursal ;
		private long[] P00994_A1EmpCodigo ;
		private bool[] P00994_n1EmpCodigo ;
		private string[] P00994_A864EmpBase64PDF ;
		private bool[] P00994_n864EmpBase64PDF ;
		private string[] P00995_A1535ReqArqBase64 ;
		private bool[] P00995_n1535ReqArqBase64 ;
		private int[] P00995_A199RepCFENumFim ;
		private bool[] P00995_n199RepCFENumFim ;
		private int[] P00995_A198RepCFENumIni ;
		private bool[] P00995_n198RepCFENumIni ;
		private string[] P00995_A200RepCFESerie ;
		private bool[] P00995_n200RepCFESerie ;
		private short[] P00995_A201RepTipCFE ;
		private bool[] P00995_n201RepTipCFE ;
		private long[] P00995_A1EmpCodigo ;
		private bool[] P00995_n1EmpCodigo ;
		private short[] P00995_A194RepTipo ;
		private string[] P00995_A196RepNome ;
		private bool[] P00995_n196RepNome ;
		private string[] P00995_A341RepExtArquivo ;
		private bool[] P00995_n341RepExtArquivo ;
		private short[] P00995_A1536ReqArqTipo ;
		private bool[] P00995_n1536ReqArqTipo ;
		private long[] P00995_A193RepCodigo ;
		private string[] P00995_A195RepArquivo ;
		private bool[] P00995_n195RepArquivo ;
		private short[] P00996_A194RepTipo ;
		private long[] P00996_A193RepCodigo ;
		private string[] P00996_A196RepNome ;
		private bool[] P00996_n196RepNome ;
		private string[] P00996_A341RepExtArquivo ;
		private bool[] P00996_n341RepExtArquivo ;
		private short[] P00996_A1536ReqArqTipo ;
		private bool[] P00996_n1536ReqArqTipo ;
		private string[] P00996_A1535ReqArqBase64 ;
		private bool[] P00996_n1535ReqArqBase64 ;
		private string[] P00996_A195RepArquivo ;
		private bool[] P00996_n195RepArquivo ;
		private string aP2_Diretorio ;
		private short aP4_ErrorCode ;
		private string aP5_ErrorDsc ;
		private GxFile AV11File ;
		private SdtSDTCFE001 AV25SDTCFE001 ;
		private SdtSDTCFE001 GXt_SdtSDTCFE0012 ;
		private SdtSDTChavesTabela AV30SDTChavesTabela ;
		private SdtSDTEnvioCFE_CFEItem AV42SDTEnvioCFE_CFE ;
	}

	/// <summary>
	/// Defines the five SQL cursors and copies each fetched row's columns into the buffers
	/// registered by pnuc080.
	/// </summary>
	public class pnuc080__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds one ForEachCursor per definition; the array position is the cursor number that
		/// pnuc080 passes to pr_default.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			};
		}

		/// <summary>
		/// Built once on first use and then shared by every instance of the helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Parameters named with @ are bound in the order of the Object arrays given to
				 // pr_default.execute. P00995 sorts descending, so rows with higher RepCFENumIni
				 // come first.
				 def = new CursorDef[] {
					 new CursorDef("P00992", "SELECT CFEVldCodigo, EmpCodigo, CFEVldXMLRepCodigo FROM CFEValidacao WHERE EmpCodigo = @AV13EmpCodigo and CFEVldCodigo = @AV30SDTChah_2 ORDER BY EmpCodigo, CFEVldCodigo ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("P00993", "SELECT EmpCodigo, EmpRuc, EmpCodDGISucursal FROM Empresa WHERE EmpCodigo = @AV13EmpCodigo ORDER BY EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("P00994", "SELECT EmpCodigo, EmpBase64PDF FROM Empresa WHERE EmpCodigo = @AV13EmpCodigo ORDER BY EmpCodigo ",true, GxErrorMask.GX_NOMASK, false, this,0,false )
					,new CursorDef("P00995", "SELECT ReqArqBase64, RepCFENumFim, RepCFENumIni, RepCFESerie, RepTipCFE, EmpCodigo, RepTipo, RepNome, RepExtArquivo, ReqArqTipo, RepCodigo, RepArquivo FROM Reportes WHERE (EmpCodigo = @AV13EmpCodigo and RepCFENumIni <= @AV14CFENumero) AND (RepCFESerie = @AV15CFESerie) AND (RepTipCFE = @AV9CFETipo) AND (RepTipo = 1 OR RepTipo = 0) ORDER BY EmpCodigo desc, RepTipCFE desc, RepCFESerie desc, RepCFENumIni desc, RepTipo desc ",true, GxErrorMask.GX_NOMASK, false, this,0,false )
					,new CursorDef("P00996", "SELECT RepTipo, RepCodigo, RepNome, RepExtArquivo, ReqArqTipo, ReqArqBase64, RepArquivo FROM Reportes WHERE RepCodigo = @AV39RepCodigo and RepTipo = @AV40RepTipo ORDER BY RepCodigo ",true, GxErrorMask.GX_NOMASK, false, this,0,false )
			 };
			}
		}

		/// <summary>
		/// Copies columns by their 1-based position into element 0 of the buffers registered for
		/// the cursor. For cursor 1, column 2 is read as a 13-character string into the RUC buffer.
		/// </summary>
		public override void getResults( int cursor ,
                                         IFieldGetter rslt ,
                                         Object[] buf )
		{
			switch ( cursor )
			{
				// Cursor 0 flags null only for the XML report code column.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 13);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
				// Cursor 2 reads EmpBase64PDF as a long varchar along with its null flag.
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getLongVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				// Cursor 3 pairs most columns with a null flag; RepTipo and RepCodigo are read
				// without one.
				case 3 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((int[]) buf[4])[0] = rslt.getInt(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getString(4, 5);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((short[]) buf[8])[0] = rslt.getShort(5);
					((bool[]) buf[9])[0] = rslt.wasNull(5);
					((long[]) buf[10])[0] = rslt.getLong(6);
					((bool[]) buf[11])[0] = rslt.wasNull(6);
					((short[]) buf[12])[0] = rslt.getShort(7);
					((string[]) buf[13])[0] = rslt.getString(8, 20);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getString(9, 10);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((short[]) buf[17])[0] = rslt.getShort(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((long[]) buf[19])[0] = rslt.getLong(11);
					((string[]) buf[20])[0] = rslt.getLongVarchar(12);
					((bool[]) buf[21])[0] = rslt.wasNull(12);
					return;
				// Cursor 4 reads both ReqArqBase64 and RepArquivo as long varchars, matching the
				// two ways S111 loads the XML.
				case 4 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 10);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((short[]) buf[6])[0] = rslt.getShort(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getLongVarchar(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getLongVarchar(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					return;
			}
		}

	}

}
