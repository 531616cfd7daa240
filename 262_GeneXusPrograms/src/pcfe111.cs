/*
 * Runs each CFE item in the request through build, sign and send steps, records the resulting
 * status in the response, and stores one validation row per item in table TCFE004. execute copies
 * the request and response into fields, runs ExecutePrivate, and copies them back, so callers see
 * what this code or the called procedures changed. ExecutePrivate reads the company's PDF flag and
 * lets pcfe004 work on the batch first. It then walks the items: status 1 items are processed,
 * ending at status 7 on success or 3 on failure, and every item is saved through S141. The
 * routines S111, S121, S131, S141 and S151 share state only through fields, so S141 must run
 * before S111 because the link built in S131 uses the validation code S141 obtains.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Mail;
using GeneXus.Mail.Core;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class pcfe111 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores, and sets IsMain so
		/// cleanup also closes the connections this instance opened.
		/// </summary>
		public pcfe111( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}
		/// <summary>
		/// Nested entry: reuses the given context, and IsMain false keeps cleanup from closing that
		/// context's connections, though it still commits through it.
		/// </summary>
		public pcfe111( IGxContext context )
		{
			this.context = context;
			IsMain = false;
#pragma warning disable CC0021
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
#pragma warning restore CC0021
		}

		/// <summary>
		/// Both arguments are ref: request and response are held in fields during the run and
		/// written back at the end, so the caller receives whatever was replaced or changed.
		/// </summary>
		public void execute( ref SdtSDTEnvioCFE aP0_SDTEnvioCFE ,
							 ref SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno )
		{
			this.AV8SDTEnvioCFE = aP0_SDTEnvioCFE;
			this.AV9SDTEnvioCFERetorno = aP1_SDTEnvioCFERetorno;
			// initialize must come before ExecutePrivate because it allocates the cursor buffers
			// and creates pr_default, which the first query uses.
			initialize();
			ExecutePrivate();
			aP0_SDTEnvioCFE=this.AV8SDTEnvioCFE;
			aP1_SDTEnvioCFERetorno=this.AV9SDTEnvioCFERetorno;
		}

		/// <summary>
		/// Function-style wrapper: passes the aP1_SDTEnvioCFERetorno field as the response slot and
		/// returns the response held in AV9SDTEnvioCFERetorno after the run.
		/// </summary>
		public SdtSDTEnvioCFERetorno executeUdp( ref SdtSDTEnvioCFE aP0_SDTEnvioCFE )
		{
			execute(ref aP0_SDTEnvioCFE, ref aP1_SDTEnvioCFERetorno);
			return AV9SDTEnvioCFERetorno ;
		}

		/// <summary>
		/// Same copy-in, copy-out pattern as execute, but the run is handed to the base class
		/// SubmitImpl instead of calling initialize and ExecutePrivate here.
		/// </summary>
		public void executeSubmit( ref SdtSDTEnvioCFE aP0_SDTEnvioCFE ,
								   ref SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno )
		{
			this.AV8SDTEnvioCFE = aP0_SDTEnvioCFE;
			this.AV9SDTEnvioCFERetorno = aP1_SDTEnvioCFERetorno;
			SubmitImpl();
			aP0_SDTEnvioCFE=this.AV8SDTEnvioCFE;
			aP1_SDTEnvioCFERetorno=this.AV9SDTEnvioCFERetorno;
		}

		protected override void ExecutePrivate( )
		{
			AV16EmpCodigo = AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
			// Reads a value keyed by "TCFE004" and "<company>_comunicacion"; for company 42,
			// Str(42,10,0) pads to ten characters and Trim leaves "42_comunicacion". The result
			// goes into every saved row and into the XML file name.
			new pnuc095(context ).execute(  "TCFE004", StringUtil.Trim( StringUtil.Str( (decimal)(AV16EmpCodigo), 10, 0))+"_comunicacion", out  AV55CFEVldSecComunicacion) ;
			/* Using cursor P00HU2 */
			pr_default.execute(0, new Object[] {AV16EmpCodigo});
			// Cursor 0 reads at most one company row because the unconditional break leaves after
			// the first; with no row, AV34EmpBase64PDF keeps the "N" set in initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P00HU2_A1EmpCodigo[0];
				A864EmpBase64PDF = P00HU2_A864EmpBase64PDF[0];
				n864EmpBase64PDF = P00HU2_n864EmpBase64PDF[0];
				OV34EmpBase64PDF = AV34EmpBase64PDF;
				AV34EmpBase64PDF = A864EmpBase64PDF;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// pcfe004 receives request and response by reference before the loop, so the items and
			// statuses iterated below are the ones it leaves.
			new pcfe004(context ).execute(  AV16EmpCodigo,  false,  true,  "N", ref  AV8SDTEnvioCFE, ref  AV9SDTEnvioCFERetorno) ;
			AV33EmpRuc = AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc;
			AV69GXV1 = 1;
			// Items are 1-based; each iteration resets AV59isSalvoBanco so the fallback save at
			// the end fires only when this item matched no response entry.
			while ( AV69GXV1 <= AV8SDTEnvioCFE.gxTpr_Cfe.Count )
			{
				AV12SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV8SDTEnvioCFE.gxTpr_Cfe.Item(AV69GXV1));
				AV59isSalvoBanco = false;
				AV52CFEStatus = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus;
				// Only status 1 items are built, signed and sent; other statuses go straight to
				// the save path below, except an item already at 7, which is skipped entirely.
				if ( AV52CFEStatus == 1 )
				{
					new pcfe114(context ).execute(  AV16EmpCodigo,  AV33EmpRuc,  AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcoddgisucursal,  AV12SDTEnvioCFE_CFE, out  AV10SDTCFE001) ;
					GXt_char1 = AV25ParDirArquivos;
					new pnuc029(context ).execute( out  GXt_char1) ;
					AV25ParDirArquivos = GXt_char1;
					GXt_char1 = AV24PubKeyDGIDiretorio;
					// The key directory is derived from the files directory, so pnuc029 has to run
					// first.
					new pnuc154(context ).execute(  AV25ParDirArquivos, out  GXt_char1) ;
					AV24PubKeyDGIDiretorio = GXt_char1;
					new pcfe011(context ).execute(  AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc,  AV24PubKeyDGIDiretorio, ref  AV10SDTCFE001, out  AV23SDTWsFirmaPCFE021Saida) ;
					AV22CFEDatHorAssinatura = AV10SDTCFE001.gxTpr_Cfedathorassinatura;
					AV26XML = AV23SDTWsFirmaPCFE021Saida.gxTpr_Xmlassinado;
					AV27CFEHash = AV23SDTWsFirmaPCFE021Saida.gxTpr_Cfehash;
					AV28ErrorCode = AV23SDTWsFirmaPCFE021Saida.gxTpr_Errorcode;
					AV29ErrorDsc = AV23SDTWsFirmaPCFE021Saida.gxTpr_Errormessage;
					// Code 100 from pcfe011 is treated like 0 and reset before pcfe020 runs, so
					// the send result alone decides between status 7 and 3.
					if ( ( AV28ErrorCode == 100 ) || ( 0 == AV28ErrorCode ) )
					{
						AV28ErrorCode = 0;
						new pcfe020(context ).execute(  AV33EmpRuc,  AV26XML,  1, out  AV28ErrorCode, out  AV29ErrorDsc) ;
						if ( 0 == AV28ErrorCode )
						{
							AV52CFEStatus = 7;
						}
						else
						{
							AV52CFEStatus = 3;
						}
						// pcfe015 writes the status, code and text into the response, passing the
						// built document's type, series, number and reference.
						new pcfe015(context ).execute(  AV16EmpCodigo,  AV10SDTCFE001.gxTpr_Cfetipo,  AV10SDTCFE001.gxTpr_Cfeserie,  AV10SDTCFE001.gxTpr_Cfenumero,  AV10SDTCFE001.gxTpr_Cfenumreferencia,  AV52CFEStatus,  AV28ErrorCode,  AV29ErrorDsc, ref  AV9SDTEnvioCFERetorno) ;
						// For accepted items the row is saved first: S141 sets AV49CFEVldCodigo,
						// which S131 needs for the link that S111 builds.
						if ( AV52CFEStatus == 7 )
						{
							S141 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
							// Copies the printable value from S111 into every response entry with
							// the same type, series and number.
							AV70GXV2 = 1;
							while ( AV70GXV2 <= AV9SDTEnvioCFERetorno.gxTpr_Listacfe.Count )
							{
								AV45SDTEnvioCFERetorno_CFE = ((SdtSDTEnvioCFERetorno_CFE)AV9SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV70GXV2));
								if ( ( AV10SDTCFE001.gxTpr_Cfetipo == AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo ) && ( StringUtil.StrCmp(AV10SDTCFE001.gxTpr_Cfeserie, AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfeserie) == 0 ) && ( AV10SDTCFE001.gxTpr_Cfenumero == AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfenro ) )
								{
									AV45SDTEnvioCFERetorno_CFE.gxTpr_Cferepimpressa = AV46CFERepImpressa;
								}
								AV70GXV2 = (int)(AV70GXV2+1);
							}
						}
					}
					else
					{
						// Signing failed: the item gets status 3 without calling pcfe020, and
						// pcfe015 records the signing code and text.
						AV52CFEStatus = 3;
						new pcfe015(context ).execute(  AV16EmpCodigo,  AV10SDTCFE001.gxTpr_Cfetipo,  AV10SDTCFE001.gxTpr_Cfeserie,  AV10SDTCFE001.gxTpr_Cfenumero,  AV10SDTCFE001.gxTpr_Cfenumreferencia,  AV52CFEStatus,  AV28ErrorCode,  AV29ErrorDsc, ref  AV9SDTEnvioCFERetorno) ;
					}
				}
				// Every item not at 7 is still saved, once per matching response entry. A match
				// needs equal type and series plus either a nonzero equal number or an equal
				// reference; number 0 with reference 500 matches an entry whose reference is 500.
				if ( ! ( AV52CFEStatus == 7 ) )
				{
					AV71GXV3 = 1;
					while ( AV71GXV3 <= AV9SDTEnvioCFERetorno.gxTpr_Listacfe.Count )
					{
						AV45SDTEnvioCFERetorno_CFE = ((SdtSDTEnvioCFERetorno_CFE)AV9SDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV71GXV3));
						if ( ( AV10SDTCFE001.gxTpr_Cfetipo == AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo ) && ( StringUtil.StrCmp(AV10SDTCFE001.gxTpr_Cfeserie, AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfeserie) == 0 ) && ( ( ( AV10SDTCFE001.gxTpr_Cfenumero != 0 ) && ( AV10SDTCFE001.gxTpr_Cfenumero == AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfenro ) ) || ( AV10SDTCFE001.gxTpr_Cfenumreferencia == AV45SDTEnvioCFERetorno_CFE.gxTpr_Cfenumreferencia ) ) )
						{
							S141 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						AV71GXV3 = (int)(AV71GXV3+1);
					}
					// No entry matched, so S141 runs once with a freshly created response entry
					// and the item is still recorded.
					if ( ! AV59isSalvoBanco )
					{
						AV45SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
						S141 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				AV69GXV1 = (int)(AV69GXV1+1);
			}
			// cleanup commits and closes; each early return above goes through it as well.
			cleanup();
		}

		/// <summary>
		/// Chooses the printable value from the item's option and the company flag: 5, or 1 with
		/// "B", gives a JSON with both base64 PDF and link; 2, or 1 with "S", gives the base64 PDF;
		/// anything else goes to S131, giving a link or "". Option 1 with "N" yields the link,
		/// option 4 yields "".
		/// </summary>
		protected void S111( )
		{
			/* 'MONTA PDF' Routine */
			returnInSub = false;
			AV40RepImpOpcoes = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cferepimpresa;
			if ( ( AV40RepImpOpcoes == 5 ) || ( ( AV40RepImpOpcoes == 1 ) && ( StringUtil.StrCmp(AV34EmpBase64PDF, "B") == 0 ) ) )
			{
				AV65SDTBase64Link = new SdtSDTBase64Link(context);
				// S121 renders and loads the PDF before S131 builds the link, so both JSON fields
				// describe this same item.
				S121 ();
				if (returnInSub) return;
				AV65SDTBase64Link.gxTpr_Pdfbase64 = AV66PDFBase64;
				S131 ();
				if (returnInSub) return;
				AV65SDTBase64Link.gxTpr_Pdflink = AV67PDFLink;
				AV46CFERepImpressa = AV65SDTBase64Link.ToJSonString(false, true);
			}
			else
			{
				if ( ( AV40RepImpOpcoes == 2 ) || ( ( AV40RepImpOpcoes == 1 ) && ( StringUtil.StrCmp(AV34EmpBase64PDF, "S") == 0 ) ) )
				{
					S121 ();
					if (returnInSub) return;
					AV46CFERepImpressa = AV66PDFBase64;
				}
				else
				{
					S131 ();
					if (returnInSub) return;
					AV46CFERepImpressa = AV67PDFLink;
				}
			}
		}

		/// <summary>
		/// Saves one validation row for the current item, then logs the current response entry's
		/// errors against it. A new code comes from pnuc095 with key "&lt;company&gt;_codigo", the
		/// XML is written through S151, and an insert is tried; if it reports status 1, the
		/// existing row with that company and code is read and updated with the same values.
		/// </summary>
		protected void S141( )
		{
			/* 'SALVA BANCO' Routine */
			returnInSub = false;
			new pnuc095(context ).execute(  "TCFE004", StringUtil.Trim( StringUtil.Str( (decimal)(AV16EmpCodigo), 10, 0))+"_codigo", out  AV49CFEVldCodigo) ;
			// S151 must run before the row fields are filled because it sets AV51RepCodigo, stored
			// as the XML reference.
			S151 ();
			if (returnInSub) return;
			A1EmpCodigo = AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
			A1288CFEVldCodigo = AV49CFEVldCodigo;
			A1316CFEVldSecComunicacion = AV55CFEVldSecComunicacion;
			A1289CFEVldTipo = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
			A1290CFEVldSerie = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
			A1291CFEVldNumero = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
			// The save time is taken here, and the update path below takes its own, later time.
			A1292CFEVldFchHora = DateTimeUtil.Now( context);
			n1292CFEVldFchHora = false;
			A1293CFEVldXMLRepCodigo = AV51RepCodigo;
			n1293CFEVldXMLRepCodigo = false;
			A1294CFEVldFchEmision = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis;
			n1294CFEVldFchEmision = false;
			A1317CFEVldTotTipMoeda = AV12SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda;
			n1317CFEVldTotTipMoeda = false;
			A1295CFEVldTotMntPagar = AV12SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar;
			n1295CFEVldTotMntPagar = false;
			A1296CFEVldStatus = AV52CFEStatus;
			n1296CFEVldStatus = false;
			A1297CFEVldTpoNumeracion = AV12SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion;
			n1297CFEVldTpoNumeracion = false;
			A1298CFEVldNumReferencia = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia;
			n1298CFEVldNumReferencia = false;
			A1299CFEVldRcpRazSocial = AV12SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep;
			n1299CFEVldRcpRazSocial = false;
			A1300CFEVldRcpNroDocumento = AV12SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep;
			n1300CFEVldRcpNroDocumento = false;
			/* Using cursor P00HU3 */
			pr_default.execute(1, new Object[] {A1EmpCodigo, A1288CFEVldCodigo, A1289CFEVldTipo, A1290CFEVldSerie, A1291CFEVldNumero, n1292CFEVldFchHora, A1292CFEVldFchHora, n1293CFEVldXMLRepCodigo, A1293CFEVldXMLRepCodigo, n1294CFEVldFchEmision, A1294CFEVldFchEmision, n1295CFEVldTotMntPagar, A1295CFEVldTotMntPagar, n1296CFEVldStatus, A1296CFEVldStatus, n1297CFEVldTpoNumeracion, A1297CFEVldTpoNumeracion, n1298CFEVldNumReferencia, A1298CFEVldNumReferencia, n1299CFEVldRcpRazSocial, A1299CFEVldRcpRazSocial, n1300CFEVldRcpNroDocumento, A1300CFEVldRcpNroDocumento, A1316CFEVldSecComunicacion, n1317CFEVldTotTipMoeda, A1317CFEVldTotTipMoeda});
			pr_default.close(1);
			// SetUpdated marks TCFE004 as changed so cached query results for that table are not
			// reused.
			pr_default.SmartCacheProvider.SetUpdated("TCFE004") ;
			// Status 1 on the insert cursor means the row was not inserted; Gx_err and the message
			// are set and the update path runs instead.
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				/* Using cursor P00HU4 */
				pr_default.execute(2, new Object[] {AV8SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo, AV49CFEVldCodigo});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1288CFEVldCodigo = P00HU4_A1288CFEVldCodigo[0];
					A1EmpCodigo = P00HU4_A1EmpCodigo[0];
					A1316CFEVldSecComunicacion = P00HU4_A1316CFEVldSecComunicacion[0];
					A1289CFEVldTipo = P00HU4_A1289CFEVldTipo[0];
					A1290CFEVldSerie = P00HU4_A1290CFEVldSerie[0];
					A1291CFEVldNumero = P00HU4_A1291CFEVldNumero[0];
					A1292CFEVldFchHora = P00HU4_A1292CFEVldFchHora[0];
					n1292CFEVldFchHora = P00HU4_n1292CFEVldFchHora[0];
					A1293CFEVldXMLRepCodigo = P00HU4_A1293CFEVldXMLRepCodigo[0];
					n1293CFEVldXMLRepCodigo = P00HU4_n1293CFEVldXMLRepCodigo[0];
					A1294CFEVldFchEmision = P00HU4_A1294CFEVldFchEmision[0];
					n1294CFEVldFchEmision = P00HU4_n1294CFEVldFchEmision[0];
					A1295CFEVldTotMntPagar = P00HU4_A1295CFEVldTotMntPagar[0];
					n1295CFEVldTotMntPagar = P00HU4_n1295CFEVldTotMntPagar[0];
					A1296CFEVldStatus = P00HU4_A1296CFEVldStatus[0];
					n1296CFEVldStatus = P00HU4_n1296CFEVldStatus[0];
					A1297CFEVldTpoNumeracion = P00HU4_A1297CFEVldTpoNumeracion[0];
					n1297CFEVldTpoNumeracion = P00HU4_n1297CFEVldTpoNumeracion[0];
					A1298CFEVldNumReferencia = P00HU4_A1298CFEVldNumReferencia[0];
					n1298CFEVldNumReferencia = P00HU4_n1298CFEVldNumReferencia[0];
					A1299CFEVldRcpRazSocial = P00HU4_A1299CFEVldRcpRazSocial[0];
					n1299CFEVldRcpRazSocial = P00HU4_n1299CFEVldRcpRazSocial[0];
					A1300CFEVldRcpNroDocumento = P00HU4_A1300CFEVldRcpNroDocumento[0];
					n1300CFEVldRcpNroDocumento = P00HU4_n1300CFEVldRcpNroDocumento[0];
					// Values just read are overwritten at once; the read only positions the row,
					// keyed by company and code, that cursor 3 rewrites.
					A1316CFEVldSecComunicacion = AV55CFEVldSecComunicacion;
					A1289CFEVldTipo = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
					A1290CFEVldSerie = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
					A1291CFEVldNumero = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
					A1292CFEVldFchHora = DateTimeUtil.Now( context);
					n1292CFEVldFchHora = false;
					A1293CFEVldXMLRepCodigo = AV51RepCodigo;
					n1293CFEVldXMLRepCodigo = false;
					A1294CFEVldFchEmision = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis;
					n1294CFEVldFchEmision = false;
					A1295CFEVldTotMntPagar = AV12SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar;
					n1295CFEVldTotMntPagar = false;
					A1296CFEVldStatus = AV52CFEStatus;
					n1296CFEVldStatus = false;
					A1297CFEVldTpoNumeracion = AV12SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion;
					n1297CFEVldTpoNumeracion = false;
					A1298CFEVldNumReferencia = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia;
					n1298CFEVldNumReferencia = false;
					A1299CFEVldRcpRazSocial = AV12SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep;
					n1299CFEVldRcpRazSocial = false;
					A1300CFEVldRcpNroDocumento = AV12SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep;
					n1300CFEVldRcpNroDocumento = false;
					/* Using cursor P00HU5 */
					pr_default.execute(3, new Object[] {A1316CFEVldSecComunicacion, A1289CFEVldTipo, A1290CFEVldSerie, A1291CFEVldNumero, n1292CFEVldFchHora, A1292CFEVldFchHora, n1293CFEVldXMLRepCodigo, A1293CFEVldXMLRepCodigo, n1294CFEVldFchEmision, A1294CFEVldFchEmision, n1295CFEVldTotMntPagar, A1295CFEVldTotMntPagar, n1296CFEVldStatus, A1296CFEVldStatus, n1297CFEVldTpoNumeracion, A1297CFEVldTpoNumeracion, n1298CFEVldNumReferencia, A1298CFEVldNumReferencia, n1299CFEVldRcpRazSocial, A1299CFEVldRcpRazSocial, n1300CFEVldRcpNroDocumento, A1300CFEVldRcpNroDocumento, A1EmpCodigo, A1288CFEVldCodigo});
					pr_default.close(3);
					pr_default.SmartCacheProvider.SetUpdated("TCFE004") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(2);
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			AV73GXV4 = 1;
			// Each Erros item goes to pcfe109 with its code and text in the trailing slots and the
			// three leading text slots empty; the argument after 24 is 1 here and 2 for the DGI
			// list.
			while ( AV73GXV4 <= AV45SDTEnvioCFERetorno_CFE.gxTpr_Erros.Count )
			{
				AV54SDTEnvioCFERetorno_CFE_Erro = ((SdtSDTEnvioCFERetorno_CFE_ErrosItem)AV45SDTEnvioCFERetorno_CFE.gxTpr_Erros.Item(AV73GXV4));
				new pcfe109(context ).execute(  AV16EmpCodigo,  AV49CFEVldCodigo,  "",  "",  "",  AV74Pgmname,  24,  1,  AV54SDTEnvioCFERetorno_CFE_Erro.gxTpr_Cfeerrcod,  AV54SDTEnvioCFERetorno_CFE_Erro.gxTpr_Cfeerrdesc,  1) ;
				AV73GXV4 = (int)(AV73GXV4+1);
			}
			AV75GXV5 = 1;
			// Each ErrosDGI item fills the leading slots instead: its return code, the text
			// pnuc086 gives for that code with "X", and its description, with 0 and "" trailing.
			while ( AV75GXV5 <= AV45SDTEnvioCFERetorno_CFE.gxTpr_Errosdgi.Count )
			{
				AV58SDTEnvioCFERetorno_CFE_ErroDGI = ((SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem)AV45SDTEnvioCFERetorno_CFE.gxTpr_Errosdgi.Item(AV75GXV5));
				new pcfe109(context ).execute(  AV16EmpCodigo,  AV49CFEVldCodigo,  AV58SDTEnvioCFERetorno_CFE_ErroDGI.gxTpr_Cferetcod,  new pnuc086(context).executeUdp(  AV58SDTEnvioCFERetorno_CFE_ErroDGI.gxTpr_Cferetcod,  "X"),  AV58SDTEnvioCFERetorno_CFE_ErroDGI.gxTpr_Cferetdesc,  AV74Pgmname,  24,  2,  0,  "",  1) ;
				AV75GXV5 = (int)(AV75GXV5+1);
			}
			// Set only after the row and logs are done, so ExecutePrivate knows a save happened
			// for this item.
			AV59isSalvoBanco = true;
		}

		/// <summary>
		/// Writes the item's XML through pcfe001 and keeps the returned reference in AV51RepCodigo.
		/// The name joins "Validación_", company, communication value, validation code and the
		/// pnom001 part; company 42, value 7, code 15 and part P give "Validación_42_7_15_P",
		/// passed on with ".xml".
		/// </summary>
		protected void S151( )
		{
			/* 'SALVAR ARQUIVO' Routine */
			returnInSub = false;
			GXt_char1 = AV41Diretorio;
			new pnuc027(context ).execute(  1, out  GXt_char1) ;
			AV41Diretorio = GXt_char1;
			AV47Filename = "Validación_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16EmpCodigo), 10, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV55CFEVldSecComunicacion), 10, 0));
			AV17CFETipo = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
			AV18CFESerie = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
			AV19CFENumero = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
			AV56CAESeq = AV12SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq;
			GXt_char1 = AV47Filename;
			new pnom001(context ).execute(  AV16EmpCodigo,  AV17CFETipo,  AV18CFESerie,  AV19CFENumero, out  GXt_char1) ;
			AV47Filename = AV47Filename + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV49CFEVldCodigo), 10, 0)) + "_" + GXt_char1;
			AV41Diretorio += AV47Filename;
			GXt_char1 = AV12SDTEnvioCFE_CFE.ToXml(false, true, "", "");
			// pnuc098 gets an empty file name and the item's XML text and fills AV60Base64, the
			// content handed to pcfe001.
			new pnuc098(context ).execute(  "", ref  GXt_char1, ref  AV60Base64) ;
			GXt_int2 = AV51RepCodigo;
			// The reference code comes back through GXt_int2; AV56CAESeq is narrowed to int for
			// this call.
			new pcfe001(context ).execute(  18,  "",  AV60Base64,  AV47Filename + ".xml",  (int)(AV56CAESeq),  AV17CFETipo,  AV18CFESerie,  AV19CFENumero,  AV16EmpCodigo,  "",  0,  AV62EmptyRepEmiRuc,  "", out  GXt_int2) ;
			AV51RepCodigo = GXt_int2;
		}

		/// <summary>
		/// Renders the built document to a PDF file and loads it back into AV66PDFBase64. The path
		/// is the pnuc027 directory plus "PRE", the pnom001 part and ".pdf"; directory D and part P
		/// give "DPREP.pdf". pnuc119 uses template "cfe4" and overwrites AV28ErrorCode and
		/// AV29ErrorDsc.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			GXt_char1 = AV47Filename;
			new pnuc027(context ).execute(  1, out  GXt_char1) ;
			AV47Filename = GXt_char1;
			AV47Filename = AV47Filename + "PRE";
			GXt_char1 = AV47Filename;
			new pnom001(context ).execute(  AV16EmpCodigo,  AV10SDTCFE001.gxTpr_Cfetipo,  AV10SDTCFE001.gxTpr_Cfeserie,  AV10SDTCFE001.gxTpr_Cfenumero, out  GXt_char1) ;
			AV47Filename = AV47Filename + GXt_char1;
			AV47Filename = AV47Filename + ".pdf";
			GXt_int2 = AV28ErrorCode;
			new pnuc119(context ).execute(  AV10SDTCFE001,  "cfe4",  AV47Filename, out  GXt_int2, out  AV29ErrorDsc) ;
			// Convert.ToInt16 throws OverflowException if the returned code lies outside -32768 to
			// 32767.
			AV28ErrorCode = Convert.ToInt16(GXt_int2);
			// Cleared here; S111 assigns the printable value again after this routine returns.
			AV46CFERepImpressa = "";
			GXt_char1 = "";
			// This time pnuc098 gets the PDF path and empty text, and the result lands in
			// AV66PDFBase64.
			new pnuc098(context ).execute(  AV47Filename, ref  GXt_char1, ref  AV66PDFBase64) ;
		}

		protected void S131( )
		{
			/* 'MONTA LINK' Routine */
			returnInSub = false;
			// A link is built for option 3, or option 1 with flag "N", and for the combined JSON
			// (option 5, or option 1 with flag "B"). Every other option leaves AV67PDFLink empty.
			if ( ( AV40RepImpOpcoes == 3 ) || ( AV40RepImpOpcoes == 5 ) || ( ( AV40RepImpOpcoes == 1 ) && ( ( StringUtil.StrCmp(AV34EmpBase64PDF, "N") == 0 ) || ( StringUtil.StrCmp(AV34EmpBase64PDF, "B") == 0 ) ) ) )
			{
				GXt_char1 = AV67PDFLink;
				// pcfe040 builds the link from "cfe4", company, type, series, number and
				// AV49CFEVldCodigo, so S141 must already have run for this item.
				new pcfe040(context ).execute(  "cfe4",  "",  AV16EmpCodigo,  "",  AV10SDTCFE001.gxTpr_Cfetipo,  AV10SDTCFE001.gxTpr_Cfeserie,  AV10SDTCFE001.gxTpr_Cfenumero,  AV49CFEVldCodigo,  0, out  GXt_char1) ;
				AV67PDFLink = GXt_char1;
			}
			else
			{
				AV67PDFLink = "";
			}
		}

		/// <summary>
		/// Commits under "pcfe111" and closes cursors on every call; connections are closed only
		/// when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pcfe111",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates the one-element output buffers before building pr_default, since the provider
		/// is given these arrays and fills them on each fetch. Buffer groups follow cursor order 0
		/// to 3; cursors 1 and 3 only write, so their groups are empty.
		/// </summary>
		public override void initialize( )
		{
			P00HU2_A1EmpCodigo = new long[1] ;
			P00HU2_A864EmpBase64PDF = new string[] {""} ;
			P00HU2_n864EmpBase64PDF = new bool[] {false} ;
			A864EmpBase64PDF = "";
			OV34EmpBase64PDF = "";
			// Default "N": with no company row, option 1 yields a link only.
			AV34EmpBase64PDF = "N";
			AV33EmpRuc = "";
			AV12SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
			AV10SDTCFE001 = new SdtSDTCFE001(context);
			AV25ParDirArquivos = "";
			AV24PubKeyDGIDiretorio = "";
			AV23SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context);
			AV22CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
			AV26XML = "";
			AV27CFEHash = "";
			AV29ErrorDsc = "";
			AV45SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
			AV46CFERepImpressa = "";
			AV65SDTBase64Link = new SdtSDTBase64Link(context);
			AV66PDFBase64 = "";
			AV67PDFLink = "";
			A1290CFEVldSerie = "";
			A1292CFEVldFchHora = (DateTime)(DateTime.MinValue);
			A1294CFEVldFchEmision = DateTime.MinValue;
			A1317CFEVldTotTipMoeda = "";
			A1299CFEVldRcpRazSocial = "";
			A1300CFEVldRcpNroDocumento = "";
			Gx_emsg = "";
			P00HU4_A1288CFEVldCodigo = new long[1] ;
			P00HU4_A1EmpCodigo = new long[1] ;
			P00HU4_A1316CFEVldSecComunicacion = new long[1] ;
			P00HU4_A1289CFEVldTipo = new short[1] ;
			P00HU4_A1290CFEVldSerie = new string[] {""} ;
			P00HU4_A1291CFEVldNumero = new int[1] ;
			P00HU4_A1292CFEVldFchHora = new DateTime[] {DateTime.MinValue} ;
			P00HU4_n1292CFEVldFchHora = new bool[] {false} ;
			P00HU4_A1293CFEVldXMLRepCodigo = new long[1] ;
			P00HU4_n1293CFEVldXMLRepCodigo = new bool[] {false} ;
			P00HU4_A1294CFEVldFchEmision = new DateTime[] {DateTime.MinValue} ;
			P00HU4_n1294CFEVldFchEmision = new bool[] {false} ;
			P00HU4_A1295CFEVldTotMntPagar = new decimal[1] ;
			P00HU4_n1295CFEVldTotMntPagar = new bool[] {false} ;
			P00HU4_A1296CFEVldStatus = new short[1] ;
			P00HU4_n1296CFEVldStatus = new bool[] {false} ;
			P00HU4_A1297CFEVldTpoNumeracion = new short[1] ;
			P00HU4_n1297CFEVldTpoNumeracion = new bool[] {false} ;
			P00HU4_A1298CFEVldNumReferencia = new long[1] ;
			P00HU4_n1298CFEVldNumReferencia = new bool[] {false} ;
			P00HU4_A1299CFEVldRcpRazSocial = new string[] {""} ;
			P00HU4_n1299CFEVldRcpRazSocial = new bool[] {false} ;
			P00HU4_A1300CFEVldRcpNroDocumento = new string[] {""} ;
			P00HU4_n1300CFEVldRcpNroDocumento = new bool[] {false} ;
			AV54SDTEnvioCFERetorno_CFE_Erro = new SdtSDTEnvioCFERetorno_CFE_ErrosItem(context);
			AV74Pgmname = "";
			AV58SDTEnvioCFERetorno_CFE_ErroDGI = new SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem(context);
			AV41Diretorio = "";
			AV47Filename = "";
			AV18CFESerie = "";
			AV60Base64 = "";
			AV62EmptyRepEmiRuc = "";
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe111__default(),
				new Object[][] {
					new Object[] {
					P00HU2_A1EmpCodigo, P00HU2_A864EmpBase64PDF, P00HU2_n864EmpBase64PDF
					}
					, new Object[] {
					},
					new Object[] {
					P00HU4_A1288CFEVldCodigo, P00HU4_A1EmpCodigo, P00HU4_A1316CFEVldSecComunicacion, P00HU4_A1289CFEVldTipo, P00HU4_A1290CFEVldSerie, P00HU4_A1291CFEVldNumero, P00HU4_A1292CFEVldFchHora, P00HU4_n1292CFEVldFchHora, P00HU4_A1293CFEVldXMLRepCodigo, P00HU4_n1293CFEVldXMLRepCodigo,
					P00HU4_A1294CFEVldFchEmision, P00HU4_n1294CFEVldFchEmision, P00HU4_A1295CFEVldTotMntPagar, P00HU4_n1295CFEVldTotMntPagar, P00HU4_A1296CFEVldStatus, P00HU4_n1296CFEVldStatus, P00HU4_A1297CFEVldTpoNumeracion, P00HU4_n1297CFEVldTpoNumeracion, P00HU4_A1298CFEVldNumReferencia, P00HU4_n1298CFEVldNumReferencia,
					P00HU4_A1299CFEVldRcpRazSocial, P00HU4_n1299CFEVldRcpRazSocial, P00HU4_A1300CFEVldRcpNroDocumento, P00HU4_n1300CFEVldRcpNroDocumento
					}
					, new Object[] {
					}
				}
			);
			// Program name passed to pcfe109 with every logged error.
			AV74Pgmname = "PCFE111";
			/* GeneXus formulas. */
			AV74Pgmname = "PCFE111";
		}

		private short AV52CFEStatus ;
		private short AV28ErrorCode ;
		private short AV40RepImpOpcoes ;
		private short A1289CFEVldTipo ;
		private short A1296CFEVldStatus ;
		private short A1297CFEVldTpoNumeracion ;
		private short AV17CFETipo ;
		private int AV69GXV1 ;
		private int AV70GXV2 ;
		private int AV71GXV3 ;
		private int GX_INS168 ;
		private int A1291CFEVldNumero ;
		private int AV73GXV4 ;
		private int AV75GXV5 ;
		private int AV19CFENumero ;
		private long AV16EmpCodigo ;
		private long AV55CFEVldSecComunicacion ;
		private long A1EmpCodigo ;
		private long AV49CFEVldCodigo ;
		private long A1288CFEVldCodigo ;
		private long A1316CFEVldSecComunicacion ;
		private long A1293CFEVldXMLRepCodigo ;
		private long AV51RepCodigo ;
		private long A1298CFEVldNumReferencia ;
		private long AV56CAESeq ;
		private long GXt_int2 ;
		private decimal A1295CFEVldTotMntPagar ;
		private string AV33EmpRuc ;
		private string Gx_emsg ;
		private string AV74Pgmname ;
		private string AV62EmptyRepEmiRuc ;
		private string GXt_char1 ;
		private DateTime AV22CFEDatHorAssinatura ;
		private DateTime A1292CFEVldFchHora ;
		private DateTime A1294CFEVldFchEmision ;
		private bool n864EmpBase64PDF ;
		/// <summary>
		/// Per-item flag: false at the start of each item, true once S141 completes a save.
		/// </summary>
		private bool AV59isSalvoBanco ;
		/// <summary>
		/// Each routine clears this on entry; callers check it after each call and leave through
		/// cleanup when it is set.
		/// </summary>
		private bool returnInSub ;
		private bool n1292CFEVldFchHora ;
		private bool n1293CFEVldXMLRepCodigo ;
		private bool n1294CFEVldFchEmision ;
		private bool n1317CFEVldTotTipMoeda ;
		private bool n1295CFEVldTotMntPagar ;
		private bool n1296CFEVldStatus ;
		private bool n1297CFEVldTpoNumeracion ;
		private bool n1298CFEVldNumReferencia ;
		private bool n1299CFEVldRcpRazSocial ;
		private bool n1300CFEVldRcpNroDocumento ;
		private string AV26XML ;
		/// <summary>
		/// Printable value for the current item: JSON, base64 PDF or link, as S111 chooses.
		/// </summary>
		private string AV46CFERepImpressa ;
		private string AV66PDFBase64 ;
		private string AV60Base64 ;
		private string A864EmpBase64PDF ;
		private string OV34EmpBase64PDF ;
		/// <summary>
		/// Company flag from cursor 0 that, with option 1, selects base64 ("S"), link ("N") or both
		/// ("B").
		/// </summary>
		private string AV34EmpBase64PDF ;
		private string AV25ParDirArquivos ;
		private string AV24PubKeyDGIDiretorio ;
		private string AV27CFEHash ;
		private string AV29ErrorDsc ;
		private string AV67PDFLink ;
		private string A1290CFEVldSerie ;
		private string A1317CFEVldTotTipMoeda ;
		private string A1299CFEVldRcpRazSocial ;
		private string A1300CFEVldRcpNroDocumento ;
		private string AV41Diretorio ;
		private string AV47Filename ;
		private string AV18CFESerie ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTEnvioCFE AV8SDTEnvioCFE ;
		private SdtSDTEnvioCFE aP0_SDTEnvioCFE ;
		private SdtSDTEnvioCFERetorno AV9SDTEnvioCFERetorno ;
		private SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno ;
		/// <summary>
		/// Runs the four cursors by index: 0 company read, 1 insert, 2 existing-row read, 3 update.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P00HU2_A1EmpCodigo ;
		private string[] P00HU2_A864EmpBase64PDF ;
		private bool[] P00HU2_n864EmpBase64PDF ;
		private SdtSDTEnvioCFE_CFEItem AV12SDTEnvioCFE_CFE ;
		private SdtSDTCFE001 AV10SDTCFE001 ;
		private SdtSDTWsFirmaPCFE021Saida AV23SDTWsFirmaPCFE021Saida ;
		private SdtSDTEnvioCFERetorno_CFE AV45SDTEnvioCFERetorno_CFE ;
		private SdtSDTBase64Link AV65SDTBase64Link ;
		private long[] P00HU4_A1288CFEVldCodigo ;
		private long[] P00HU4_A1EmpCodigo ;
		private long[] P00HU4_A1316CFEVldSecComunicacion ;
		private short[] P00HU4_A1289CFEVldTipo ;
		private string[] P00HU4_A1290CFEVldSerie ;
		private int[] P00HU4_A1291CFEVldNumero ;
		private DateTime[] P00HU4_A1292CFEVldFchHora ;
		private bool[] P00HU4_n1292CFEVldFchHora ;
		private long[] P00HU4_A1293CFEVldXMLRepCodigo ;
		private bool[] P00HU4_n1293CFEVldXMLRepCodigo ;
		private DateTime[] P00HU4_A1294CFEVldFchEmision ;
		private bool[] P00HU4_n1294CFEVldFchEmision ;
		private decimal[] P00HU4_A1295CFEVldTotMntPagar ;
		private bool[] P00HU4_n1295CFEVldTotMntPagar ;
		private short[] P00HU4_A1296CFEVldStatus ;
		private bool[] P00HU4_n1296CFEVldStatus ;
		private short[] P00HU4_A1297CFEVldTpoNumeracion ;
		private bool[] P00HU4_n1297CFEVldTpoNumeracion ;
		private long[] P00HU4_A1298CFEVldNumReferencia ;
		private bool[] P00HU4_n1298CFEVldNumReferencia ;
		private string[] P00HU4_A1299CFEVldRcpRazSocial ;
		private bool[] P00HU4_n1299CFEVldRcpRazSocial ;
		private string[] P00HU4_A1300CFEVldRcpNroDocumento ;
		private bool[] P00HU4_n1300CFEVldRcpNroDocumento ;
		private SdtSDTEnvioCFERetorno_CFE_ErrosItem AV54SDTEnvioCFERetorno_CFE_Erro ;
		private SdtSDTEnvioCFERetorno_CFE_ErrosDGIItem AV58SDTEnvioCFERetorno_CFE_ErroDGI ;
	}

}
