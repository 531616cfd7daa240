/*
 * Processes an envelope of CFE receipts for one company and returns the lot built from them plus a
 * per-receipt result record. It first reads the company's PDF, print and XML settings and its
 * certificate, then walks every receipt in the envelope. A receipt with status 1 goes through
 * S111, which loads the stored record, produces its XML and hash, records them, sends the XML and,
 * on success, handles PDF, printing, lot entry, XML return file, receipt-acknowledgement status
 * and sync flags. Other statuses may be regrouped into the lot through pcfe033. All routines share
 * the current receipt key held in AV134EmpCodigo, AV122CFETipo, AV54CFESerie and AV42CFENumero, so
 * each must run after that key is set. Changes are committed only in cleanup, at the end.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http.Client;

namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object whose fields carry state between ExecutePrivate and the S-routines. The AV
	/// fields are working variables, the A fields hold the current row of a cursor, the n fields
	/// are their null flags, and the P arrays are the one-row buffers the cursors fill.
	/// </summary>
	public class pcfe009 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores and sets IsMain, so
		/// cleanup also closes the connections this instance opened.
		/// </summary>
		public pcfe009( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and its transaction, and IsMain stays false,
		/// so cleanup commits but leaves the connections open for the caller.
		/// </summary>
		public pcfe009( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry point. Inputs are copied into fields, initialize and ExecutePrivate
		/// run, and the envelope, lot and return record are copied back to the ref and out
		/// parameters. The envelope item statuses can change during the run, so the caller sees the
		/// updated envelope.
		/// </summary>
		public void execute(string aP0_EmpFormaEnvio ,
			ref SdtSDTEnvioCFE aP1_SDTEnvioCFE ,
			out GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP2_SDTCFE_Lote ,
			ref SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno ,
			bool aP4_isFromRENVIVEL002 )
		{
			this.AV177EmpFormaEnvio = aP0_EmpFormaEnvio;
			this.AV132SDTEnvioCFE = aP1_SDTEnvioCFE;
			// The lot output always starts empty. The caller's lot collection is never read, and
			// initialize allocates another fresh one before processing starts.
			this.AV129SDTCFE_Lote = new GXBaseCollection<SdtSDTCFE_Lote_LoteItem>( context, "LoteItem", "") ;
			this.AV149SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
			this.AV280isFromRENVIVEL002 = aP4_isFromRENVIVEL002;
			initialize();
			ExecutePrivate();
			aP1_SDTEnvioCFE=this.AV132SDTEnvioCFE;
			aP2_SDTCFE_Lote=this.AV129SDTCFE_Lote;
			aP3_SDTEnvioCFERetorno=this.AV149SDTEnvioCFERetorno;
		}

		/// <summary>
		/// Same parameter handling as execute, but hands control to the base-class SubmitImpl
		/// instead of calling initialize and ExecutePrivate directly. The out values are copied
		/// back as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_EmpFormaEnvio ,
			ref SdtSDTEnvioCFE aP1_SDTEnvioCFE ,
			out GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP2_SDTCFE_Lote ,
			ref SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno ,
			bool aP4_isFromRENVIVEL002 )
		{
			this.AV177EmpFormaEnvio = aP0_EmpFormaEnvio;
			this.AV132SDTEnvioCFE = aP1_SDTEnvioCFE;
			this.AV129SDTCFE_Lote = new GXBaseCollection<SdtSDTCFE_Lote_LoteItem>( context, "LoteItem", "") ;
			this.AV149SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
			this.AV280isFromRENVIVEL002 = aP4_isFromRENVIVEL002;
			SubmitImpl();
			aP1_SDTEnvioCFE=this.AV132SDTEnvioCFE;
			aP2_SDTCFE_Lote=this.AV129SDTCFE_Lote;
			aP3_SDTEnvioCFERetorno=this.AV149SDTEnvioCFERetorno;
		}

		/// <summary>
		/// Main flow: load company settings and certificate, resolve directories, classify each
		/// receipt by status, and finally build the lot through pcfe012 when any receipt asked for
		/// it.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// These blank values are passed as fixed arguments in every pnuc076 call made by S111.
			AV277Empty_EmailEnvio = "";
			AV278Empty_ArquivoExportacao = "";
			AV279Empty_TipoExportacao = 0;
			// The company code and RUC from the envelope header are the keys for every cursor and
			// most calls below.
			AV134EmpCodigo = AV132SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo ;
			AV223EmpRuc = AV132SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc ;
			// Loads the global session values. The user type in them decides whether an
			// administrator from RENVIVEL002 may bypass the status check below.
			new pnuc004(context ).execute( 2, ref  AV281VariaveisGlobais) ;
			// Only a single-receipt envelope fills the log key fields; with zero or several
			// receipts they keep their initial values.
			if ( AV132SDTEnvioCFE.gxTpr_Cfe.Count == 1 )
			{
				AV133SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV132SDTEnvioCFE.gxTpr_Cfe.Item(1));
				AV220LogCFETipo = AV133SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe ;
				AV219LogCFESerie = AV133SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie ;
				AV218LogCFENro = AV133SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro ;
			}
			// GeraLote acts as a sticky flag: once any receipt sets it to "S", later receipts
			// cannot reset it, and it decides whether pcfe012 runs at the end.
			AV135GeraLote = "N";
			/* Using cursor P00122 */
			pr_default.execute(0, new Object[] {AV134EmpCodigo});
			// For First pattern: status 101 means no row. The loop copies the first row and
			// breaks, so if the company is missing, the AV settings keep the blank defaults set by
			// initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P00122_A1EmpCodigo[0];
				A840EmpImpTipo = P00122_A840EmpImpTipo[0];
				n840EmpImpTipo = P00122_n840EmpImpTipo[0];
				A843EmpDirPDF = P00122_A843EmpDirPDF[0];
				n843EmpDirPDF = P00122_n843EmpDirPDF[0];
				A844EmpGerDirPDF = P00122_A844EmpGerDirPDF[0];
				n844EmpGerDirPDF = P00122_n844EmpGerDirPDF[0];
				A964EmpFrmRetXMLEE = P00122_A964EmpFrmRetXMLEE[0];
				n964EmpFrmRetXMLEE = P00122_n964EmpFrmRetXMLEE[0];
				A965EmpDirXML = P00122_A965EmpDirXML[0];
				n965EmpDirXML = P00122_n965EmpDirXML[0];
				AV185EmpImpTipo = A840EmpImpTipo;
				AV178EmpDirPDF = A843EmpDirPDF;
				AV179EmpGerDirPDF = A844EmpGerDirPDF;
				AV234EmpFrmRetXMLEE = A964EmpFrmRetXMLEE;
				// Only the XML directory is trimmed here. The PDF directory is kept as read and is
				// normalised below.
				AV235EmpDirXML = StringUtil.Trim( A965EmpDirXML);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor must be closed before index 0 is reused; each cursor index maps to one
			// fixed query in pcfe009__default.
			pr_default.close(0);
			/* Using cursor P00123 */
			pr_default.execute(1, new Object[] {AV223EmpRuc});
			// Takes the first certificate row for the company RUC. Its X509 text is later handed
			// to pcfe047. If no row exists, AV211CerX509Certificate stays empty.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A180CerAtivoInativo = P00123_A180CerAtivoInativo[0];
				n180CerAtivoInativo = P00123_n180CerAtivoInativo[0];
				A156EmpRuc = P00123_A156EmpRuc[0];
				A179CerX509Certificate = P00123_A179CerX509Certificate[0];
				n179CerX509Certificate = P00123_n179CerX509Certificate[0];
				A173CerSequencial = P00123_A173CerSequencial[0];
				AV211CerX509Certificate = A179CerX509Certificate;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			// GXt_char1 is a shared temporary for string out parameters. Each call loads it with
			// the current value, passes it out, and copies it back into the real field.
			GXt_char1 = AV119Diretorio;
			new pnuc027(context ).execute(  1, out  GXt_char1) ;
			AV119Diretorio = GXt_char1;
			GXt_char1 = AV221ParDirArquivos;
			new pnuc029(context ).execute( out  GXt_char1) ;
			AV221ParDirArquivos = GXt_char1;
			GXt_char1 = AV246PubKeyDGIDiretorio;
			// The DGI public-key directory is derived from the parameter directory returned just
			// before, so the two calls must keep this order.
			new pnuc154(context ).execute(  AV221ParDirArquivos, out  GXt_char1) ;
			AV246PubKeyDGIDiretorio = GXt_char1;
			// Adds a backslash when the PDF directory ends in neither separator, so that a file
			// name can be appended directly. For example, "C:\pdf" becomes "C:\pdf\", while
			// "C:/pdf/" is left unchanged.
			if ( ( StringUtil.StrCmp(StringUtil.Substring( AV178EmpDirPDF, StringUtil.Len( AV178EmpDirPDF), 1), "/") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV178EmpDirPDF, StringUtil.Len( AV178EmpDirPDF), 1), "\\") != 0 ) )
			{
				AV178EmpDirPDF = AV178EmpDirPDF + "\\";
			}
			// One lot item collects the CFEs of every receipt in the envelope. Both the regroup
			// branch below and S111 add to its Cfes collection.
			AV130SDTCFE_Lote_Item = new SdtSDTCFE_Lote_LoteItem(context);
			AV289GXV1 = 1;
			// GeneXus collections are 1-based, so the index runs from 1 to Count inclusive; an
			// empty envelope skips the loop entirely.
			while ( AV289GXV1 <= AV132SDTEnvioCFE.gxTpr_Cfe.Count )
			{
				AV133SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV132SDTEnvioCFE.gxTpr_Cfe.Item(AV289GXV1));
				AV122CFETipo = AV133SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe ;
				AV54CFESerie = AV133SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie ;
				AV42CFENumero = AV133SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro ;
				AV150CFEStatus = AV133SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus ;
				// Statuses 5 and 6 add nothing to the lot. An "S" set by an earlier receipt in the
				// same envelope is kept.
				if ( ( AV150CFEStatus == 6 ) || ( AV150CFEStatus == 5 ) )
				{
					if ( StringUtil.StrCmp(AV135GeraLote, "S") != 0 )
					{
						AV135GeraLote = "N";
					}
				}
				else if ( AV150CFEStatus == 1 )
				{
					// Status 1 means the receipt still has to be sent. GeraLote is set before S111
					// runs, so the lot is built even if the send fails.
					AV135GeraLote = "S";
					// S111 reads its key from these filter fields; it then overwrites the shared
					// key fields with the values stored in the database record.
					AV147FiltroCFEtipo = AV122CFETipo;
					AV146FiltroCFESerie = AV54CFESerie;
					AV145FiltroCFENumero = AV42CFENumero;
					// S111 and the other routines clear returnInSub when they start, and the
					// caller checks the flag after each call to stop early when a routine sets it.
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					// Writes the resulting status back into the caller's envelope item. S111 sets
					// it to 2 on a successful send and to 3 on failure; if the stored record is
					// not found or is no longer status 1, the value stays 1.
					AV133SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = AV150CFEStatus;
				}
				else
				{
					// pnuc255 supplies the service status that, together with the existing rule
					// above, gates regrouping.
					GXt_int2 = AV271StatusDGI;
					new pnuc255(context ).execute( out  GXt_int2) ;
					AV271StatusDGI = GXt_int2;
					// Regrouping is allowed when the service status is 1. It is also allowed when
					// the call comes from RENVIVEL002, the user type is "A" and pnuc308 returns true.
					if ( ( AV271StatusDGI == 1 ) || ( AV280isFromRENVIVEL002 && ( StringUtil.StrCmp(AV281VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ) && new pnuc308(context ).executeUdp( )) )
					{
						// pcfe033 updates the lot collection by reference and reports whether this
						// receipt has no lot yet.
						new pcfe033(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  AV133SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep,  AV133SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcorreorecep, ref  AV129SDTCFE_Lote,  out  AV265isCFESemLote) ;
						// Only a receipt with status 2 that has no lot is added to the
						// envelope-wide lot item; any other status, or a receipt already in a lot,
						// leaves the lot item and GeraLote unchanged.
						if ( AV265isCFESemLote && ( AV150CFEStatus == 2 ) )
						{
							AV135GeraLote = "S";
							AV152SDTCFE_Lote_Item_CFE = new SdtSDTCFE_Lote_LoteItem_CFEItem(context);
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfenumero = AV42CFENumero;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfeserie = AV54CFESerie;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfetipo = AV122CFETipo;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfecersequencial = AV133SDTEnvioCFE_CFE.gxTpr_Cfecersequencial;
							AV130SDTCFE_Lote_Item.gxTpr_Cfes.Add(AV152SDTCFE_Lote_Item_CFE, 0);
						}
					}
				}
				// The explicit int cast keeps the counter type after the GeneXus-style increment.
				AV289GXV1 = (int)(AV289GXV1+1);
			}
			// Runs once, after every receipt has been handled, passing the send mode, company and
			// the combined lot item; pcfe012 fills the lot collection returned to the caller.
			if ( StringUtil.StrCmp(AV135GeraLote, "S") == 0 )
			{
				new pcfe012(context ).execute(  AV177EmpFormaEnvio,  AV134EmpCodigo,  AV130SDTCFE_Lote_Item, ref  AV129SDTCFE_Lote) ;
			}
			// Commits all database updates made for every receipt in one step, then closes
			// cursors.
			cleanup();
		}

		/// <summary>
		/// Handles one status-1 receipt. It loads the stored record, gets the XML and hash from
		/// pcfe011, persists them, writes the XML file and sends it with pcfe020. The success path
		/// sets status 2 and runs PDF, printing, lot, return-file and acknowledgement steps; each
		/// failure sets status 3 and raises a notification.
		/// </summary>
		protected void S111( )
		{
			/* 'TRY_SEND_TO_DGI' Routine */
			returnInSub = false;
			// Looks up the stored receipt by the filter key; isFound tells whether it exists and
			// SDTCFE001 receives its data.
			new pnuc096(context ).execute(  AV134EmpCodigo,  AV147FiltroCFEtipo,  AV146FiltroCFESerie,  AV145FiltroCFENumero, out  AV250isFound, out  AV241SDTCFE001) ;
			// A receipt that is missing, or whose stored status is no longer 1, is skipped without
			// logging, so the caller keeps status 1 for it.
			if ( AV250isFound && ( AV241SDTCFE001.gxTpr_Cfestatus == 1 ) )
			{
				// From here on the shared key fields come from the stored record, and all later
				// routines and cursors use them.
				AV122CFETipo = AV241SDTCFE001.gxTpr_Cfetipo ;
				AV54CFESerie = AV241SDTCFE001.gxTpr_Cfeserie ;
				AV42CFENumero = AV241SDTCFE001.gxTpr_Cfenumero ;
				AV251CFENumReferencia = AV241SDTCFE001.gxTpr_Cfenumreferencia ;
				AV186CFEImpresora = AV241SDTCFE001.gxTpr_Cfeimpresora ;
				AV187CFEImp = AV241SDTCFE001.gxTpr_Cfeimp ;
				AV188CFEImpCantidad = AV241SDTCFE001.gxTpr_Cfeimpcantidad ;
				// pcfe011 fills the output record with the XML, hash and error data, and may
				// update SDTCFE001 by reference. The certificate sequence and signature timestamp
				// are therefore read from it only after this call.
				new pcfe011(context ).execute(  AV223EmpRuc,  AV246PubKeyDGIDiretorio, ref  AV241SDTCFE001, out  AV170SDTWsFirmaPCFE021Saida) ;
				AV267CFECerSequencial = AV241SDTCFE001.gxTpr_Cfecersequencial ;
				AV239CFEDatHorAssinatura = AV241SDTCFE001.gxTpr_Cfedathorassinatura ;
				AV139XML = AV170SDTWsFirmaPCFE021Saida.gxTpr_Xmlassinado ;
				AV163CFEHash = AV170SDTWsFirmaPCFE021Saida.gxTpr_Cfehash ;
				AV137ErrorCode = AV170SDTWsFirmaPCFE021Saida.gxTpr_Errorcode ;
				AV138ErrorMessage = AV170SDTWsFirmaPCFE021Saida.gxTpr_Errormessage ;
				// First entry in the return record, made with the stored status (1) and the result
				// of pcfe011. A second call with the final status follows the send, but only on
				// the path where pcfe011 succeeded.
				new pcfe015(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  AV251CFENumReferencia,  AV241SDTCFE001.gxTpr_Cfestatus,  AV137ErrorCode,  AV138ErrorMessage, ref  AV149SDTEnvioCFERetorno) ;
				// Both 0 and 100 count as success, and 100 is normalised to 0 before the following
				// steps.
				if ( ( AV137ErrorCode == 100 ) || ( 0 == AV137ErrorCode ) )
				{
					AV137ErrorCode = 0;
					// S121 must run before S131: it stores the hash, signature date and
					// certificate sequence on the receipt row before the XML file is produced.
					S121 ();
					if (returnInSub) return;
					S131 ();
					if (returnInSub) return;
					// Resetting here means that a failure logged by S131 (code 101) does not stop
					// the send; only the pcfe020 result decides the next branch.
					AV137ErrorCode = 0;
					// Sends the XML with mode 1; pcfe020 overwrites the error code and message,
					// and 0 means success.
					new pcfe020(context ).execute(  AV223EmpRuc,  AV139XML,  1, out  AV137ErrorCode, out  AV138ErrorMessage) ;
					if ( 0 == AV137ErrorCode )
					{
						// The status must be set before S141, which writes it to the row and
						// computes barcode data only for status 2.
						AV150CFEStatus = 2;
						S141 ();
						if (returnInSub) return;
						// The month is stored in its own short field, while the year is cast
						// inline. Both come from the signature timestamp set by pcfe011, not from
						// the current date.
						AV268Month = (short)(DateTimeUtil.Month( AV239CFEDatHorAssinatura));
						new pnuc402(context ).execute(  (short)(DateTimeUtil.Year( AV239CFEDatHorAssinatura)),  AV268Month,  AV223EmpRuc,  AV241SDTCFE001.gxTpr_Cfeempcoddgisucursal,  "E",  AV122CFETipo,  1) ;
						// pcfe120 gets an empty code collection and DateTime.MinValue; both are
						// cleared or reset on each call so nothing carries over from a previous
						// receipt.
						AV263CollectionNotCodigo.Clear();
						AV264EmptyDate = DateTime.MinValue;
						new pcfe120(context ).execute(  "",  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  2,  0,  AV263CollectionNotCodigo,  AV264EmptyDate) ;
						// PDF generation and printing run only outside contingency mode; the lot,
						// return-file and acknowledgement steps below run in both cases.
						if ( ! AV206isContingencia )
						{
							// When the company flag is "S", pcfe075 produces the PDF into a
							// temporary path and reports a result code and message.
							if ( StringUtil.StrCmp(AV179EmpGerDirPDF, "S") == 0 )
							{
								new pcfe075(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV42CFENumero,  AV54CFESerie, out  AV196DirGeracao, ref  AV190CFEImpFormato, out  AV183ResultadoCodigo, out  AV184ResultadoMsg) ;
								GXt_char1 = AV197NomePDF;
								new pnom001(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero, out  GXt_char1) ;
								// The PDF name comes from pnom001 plus ".pdf". For example, with a
								// name "X" and the directory "C:\pdf\", the target becomes
								// "C:\pdf\X.pdf".
								AV197NomePDF = GXt_char1 + ".pdf";
								AV143File.Source = AV196DirGeracao;
								// The rename happens only when the generated file exists, so a
								// failed generation leaves nothing to move.
								if ( AV143File.Exists() )
								{
									AV143File.Rename(AV178EmpDirPDF+AV197NomePDF);
								}
								// Any non-blank message from pcfe075 is logged with its result
								// code, converted to short.
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184ResultadoMsg)) )
								{
									new pcfe005(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  "",  "",  "",  AV290Pgmname,  8,  1,  (short)(AV183ResultadoCodigo),  AV184ResultadoMsg,  2) ;
								}
							}
							// Printing depends on the receipt flag "S" and the company print type:
							// 3 is distributed printing, 2 is scheduled printing and 1 is
							// immediate printing. Types 2 and 1 run only when Cfepdecodigo is 0;
							// any other type does nothing.
							if ( StringUtil.StrCmp(AV187CFEImp, "S") == 0 )
							{
								// Distributed printing needs a printer name; the error code and
								// text are reused as log values here, not as send results.
								if ( AV185EmpImpTipo == 3 )
								{
									// A blank printer name logs code 132 and schedules nothing.
									if ( String.IsNullOrEmpty(StringUtil.RTrim( AV186CFEImpresora)) )
									{
										AV137ErrorCode = 132;
										AV240ErrorDsc = "No fue posible programar la impresión distribuida del CFE, campo nombre de la impresora vacio. ";
										new pcfe005(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  "",  "",  "",  AV290Pgmname,  8,  1,  AV137ErrorCode,  AV240ErrorDsc,  3) ;
									}
									else
									{
										// Code 100 with severity 3 records that printing was
										// scheduled. pnuc076 queues task type 5, and pred002 is
										// started with executeSubmit instead of execute.
										AV137ErrorCode = 100;
										AV240ErrorDsc = "Agendando la impresión distribuida del CFE. Impresora: " + StringUtil.Trim( AV186CFEImpresora);
										new pcfe005(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  "",  "",  "",  AV290Pgmname,  8,  1,  AV137ErrorCode,  AV240ErrorDsc,  3) ;
										new pnuc076(context ).execute(  AV134EmpCodigo,  "",  "",  AV42CFENumero,  AV54CFESerie,  AV122CFETipo,  5,  "",  0,  0,  0,  AV277Empty_EmailEnvio,  AV278Empty_ArquivoExportacao,  AV279Empty_TipoExportacao) ;
										new pred002(context ).executeSubmit(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  AV186CFEImpresora) ;
									}
								}
								else if ( ( AV185EmpImpTipo == 2 ) && ( 0 == AV241SDTCFE001.gxTpr_Cfepdecodigo ) )
								{
									// Scheduled printing queues pnuc076 task type 3 and logs code
									// 100; nothing is printed here.
									AV137ErrorCode = 100;
									AV240ErrorDsc = "Agendando la impresión del CFE";
									new pcfe005(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  "",  "",  "",  AV290Pgmname,  8,  1,  AV137ErrorCode,  AV240ErrorDsc,  3) ;
									new pnuc076(context ).execute(  AV134EmpCodigo,  "",  "",  AV42CFENumero,  AV54CFESerie,  AV122CFETipo,  3,  "",  0,  0,  0,  AV277Empty_EmailEnvio,  AV278Empty_ArquivoExportacao,  AV279Empty_TipoExportacao) ;
								}
								else if ( ( AV185EmpImpTipo == 1 ) && ( 0 == AV241SDTCFE001.gxTpr_Cfepdecodigo ) )
								{
									// Immediate printing goes through pcfe131 with the printer,
									// copy count and format.
									AV137ErrorCode = 100;
									AV240ErrorDsc = "Imprimindo CFE automáticamente";
									new pcfe005(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  "",  "",  "",  AV290Pgmname,  8,  1,  AV137ErrorCode,  AV240ErrorDsc,  3) ;
									// A format of 0 is replaced before printing: 1 when iseTicket
									// is true, otherwise 2; any other format value is passed
									// through unchanged.
									AV194AuxCFEImpFormato = AV190CFEImpFormato;
									if ( ( AV190CFEImpFormato == 0 ) || ( 0 == AV190CFEImpFormato ) )
									{
										if ( AV174iseTicket )
										{
											AV194AuxCFEImpFormato = 1;
										}
										else
										{
											AV194AuxCFEImpFormato = 2;
										}
									}
									// pcfe131 overwrites the error code and text, and only a
									// non-zero result is logged, with severity 1.
									new pcfe131(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  AV186CFEImpresora,  AV188CFEImpCantidad,  AV194AuxCFEImpFormato, out  AV137ErrorCode, out  AV240ErrorDsc) ;
									if ( ! ( 0 == AV137ErrorCode ) )
									{
										new pcfe005(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  "",  "",  "",  AV290Pgmname,  8,  1,  AV137ErrorCode,  AV240ErrorDsc,  1) ;
									}
								}
							}
						}
						// With send mode "S", every field of the sent receipt is copied into a new
						// lot entry. The entry joins the same lot item that pcfe012 later
						// receives, because GeraLote is already "S" on this path.
						if ( StringUtil.StrCmp(AV177EmpFormaEnvio, "S") == 0 )
						{
							AV152SDTCFE_Lote_Item_CFE = new SdtSDTCFE_Lote_LoteItem_CFEItem(context);
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfenumero = AV241SDTCFE001.gxTpr_Cfenumero;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfeserie = AV241SDTCFE001.gxTpr_Cfeserie;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfetipo = AV241SDTCFE001.gxTpr_Cfetipo;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfercprazsocial = AV241SDTCFE001.gxTpr_Cfercprazsocial;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfercpemail = AV241SDTCFE001.gxTpr_Cfercpemail;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfeadenda = AV241SDTCFE001.gxTpr_Cfeadenda;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfeempruc = AV241SDTCFE001.gxTpr_Cfeempruc;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfeidemissor = AV241SDTCFE001.gxTpr_Cfeidemissor;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfestatus = AV241SDTCFE001.gxTpr_Cfestatus;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfestatusacuse = AV241SDTCFE001.gxTpr_Cfestatusacuse;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfercptipdoc = AV241SDTCFE001.gxTpr_Cfercptipdoc;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfercpnrodocumento = AV241SDTCFE001.gxTpr_Cfercpnrodocumento;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfeemlarchivos = AV241SDTCFE001.gxTpr_Cfeemlarchivos;
							AV152SDTCFE_Lote_Item_CFE.gxTpr_Cfecersequencial = AV241SDTCFE001.gxTpr_Cfecersequencial;
							AV130SDTCFE_Lote_Item.gxTpr_Cfes.Add(AV152SDTCFE_Lote_Item_CFE, 0);
						}
						// A return XML file is produced only when the company return mode is "D"
						// and an XML directory is configured.
						if ( ( StringUtil.StrCmp(AV234EmpFrmRetXMLEE, "D") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV235EmpDirXML)) )
						{
							AV257isGerarArquivo = true;
						}
						else
						{
							AV257isGerarArquivo = false;
						}
						// pcfe047 returns the envelope name, the path of the generated return file
						// and the envelope XML; the last two are used by the file move and pint005
						// below.
						new pcfe047(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  AV211CerX509Certificate,  AV119Diretorio,  AV241SDTCFE001.gxTpr_Cfercpnrodocumento,  AV139XML,  AV241SDTCFE001.gxTpr_Cfeidemissor,  AV241SDTCFE001.gxTpr_Cfeadenda,  AV241SDTCFE001.gxTpr_Cfeempruc,  true,  AV257isGerarArquivo, out  AV266NomArquivoSobre, out  AV209ArquivoRetorno, out  AV222XML_EE) ;
						if ( AV257isGerarArquivo )
						{
							AV143File.Source = AV209ArquivoRetorno;
							// Same trailing-separator rule as for the PDF directory, applied just
							// before it is needed.
							if ( ( StringUtil.StrCmp(StringUtil.Substring( AV235EmpDirXML, StringUtil.Len( AV235EmpDirXML), 1), "\\") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV235EmpDirXML, StringUtil.Len( AV235EmpDirXML), 1), "/") != 0 ) )
							{
								AV235EmpDirXML = AV235EmpDirXML + "\\";
							}
							// Splits the path on "/" or "\" and keeps the last element as the file
							// name; GetString is 1-based, so Count selects the last one. For
							// example, "C:\tmp/out/a.xml" gives "a.xml", which is then moved into
							// the XML directory.
							AV237CharacterCollection = GxRegex.Split(AV209ArquivoRetorno, "/|\\\\");
							AV236Filename = AV237CharacterCollection.GetString(AV237CharacterCollection.Count);
							AV143File.Rename(AV235EmpDirXML+AV236Filename);
						}
						// A receiver counts as electronic only when its document type is 2 and
						// pnuc159 returns both a company name and an e-mail.
						AV256isEletronico = false;
						if ( AV241SDTCFE001.gxTpr_Cfercptipdoc == 2 )
						{
							// pnuc159 also overwrites the shared error code and text, which the
							// final pcfe015 call then receives.
							new pnuc159(context ).execute(  AV223EmpRuc,  AV241SDTCFE001.gxTpr_Cfercpnrodocumento,  false, out  AV254RecRazSocial, out  AV255RecEmail, out  AV137ErrorCode, out  AV240ErrorDsc) ;
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254RecRazSocial)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV255RecEmail)) )
							{
								AV256isEletronico = true;
							}
						}
						AV274isCriarFilaTarefa = false;
						// The acknowledgement steps run only when the stored acknowledgement
						// status is 5 or 0; otherwise the status is left unchanged and only S161
						// follows.
						if ( ( AV241SDTCFE001.gxTpr_Cfestatusacuse == 5 ) || ( 0 == AV241SDTCFE001.gxTpr_Cfestatusacuse ) )
						{
							// An e-mail is queued only when it is non-blank, Cfeemlarchivos is not
							// 4, and pnuc306 accepts the address.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241SDTCFE001.gxTpr_Cfercpemail)) && ( AV241SDTCFE001.gxTpr_Cfeemlarchivos != 4 ) )
							{
								GXt_char1 = "";
								new pnuc306(context ).execute(  AV241SDTCFE001.gxTpr_Cfercpemail, out  AV275EmailCollection, out  AV276isEmailInvalido, out  GXt_char1) ;
								if ( ! AV276isEmailInvalido )
								{
									AV274isCriarFilaTarefa = true;
								}
							}
							if ( AV256isEletronico )
							{
								AV274isCriarFilaTarefa = true;
							}
							if ( AV274isCriarFilaTarefa )
							{
								// pint008 decides the channel: pint005 gets the envelope name and
								// XML, otherwise pnuc076 queues task type 2.
								if ( new pint008(context ).executeUdp(  AV223EmpRuc,  AV241SDTCFE001.gxTpr_Cfercpnrodocumento) )
								{
									new pint005(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  AV266NomArquivoSobre,  AV222XML_EE) ;
								}
								else
								{
									new pnuc076(context ).execute(  AV134EmpCodigo,  "",  "",  AV42CFENumero,  AV54CFESerie,  AV122CFETipo,  2,  "",  0,  0,  0,  AV277Empty_EmailEnvio,  AV278Empty_ArquivoExportacao,  AV279Empty_TipoExportacao) ;
								}
							}
							// The receiver fields are cleared first, so a receiver with no row
							// reads as having no e-mail and no URL.
							AV284ReceptorEmail = "";
							AV285ReceptorURL = "";
							/* Using cursor P00124 */
							pr_default.execute(2, new Object[] {AV241SDTCFE001.gxTpr_Cfercpnrodocumento});
							// For First lookup of the receiver by document number; only the e-mail
							// and web service URL are kept.
							while ( (pr_default.getStatus(2) != 101) )
							{
								A258RecRUC = P00124_A258RecRUC[0];
								A972RecEmail = P00124_A972RecEmail[0];
								n972RecEmail = P00124_n972RecEmail[0];
								A2316RecWsvURL = P00124_A2316RecWsvURL[0];
								n2316RecWsvURL = P00124_n2316RecWsvURL[0];
								A257RecCodigo = P00124_A257RecCodigo[0];
								AV284ReceptorEmail = A972RecEmail;
								AV285ReceptorURL = A2316RecWsvURL;
								/* Exiting from a For First loop. */
								if (true) break;
							}
							pr_default.close(2);
							// Acknowledgement status from e-mail (on the receipt or on the
							// receiver) and URL: both present gives 10, neither gives 8, URL only
							// gives 9, e-mail only gives 5. For example, a blank receipt e-mail, a
							// receiver e-mail "x" and a URL "u" give 10.
							AV286StatusAcuse = 0;
							if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241SDTCFE001.gxTpr_Cfercpemail)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV284ReceptorEmail)) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV285ReceptorURL)) )
							{
								AV286StatusAcuse = 10;
							}
							else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV241SDTCFE001.gxTpr_Cfercpemail)) && String.IsNullOrEmpty(StringUtil.RTrim( AV284ReceptorEmail)) && String.IsNullOrEmpty(StringUtil.RTrim( AV285ReceptorURL)) )
							{
								AV286StatusAcuse = 8;
							}
							else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV285ReceptorURL)) )
							{
								AV286StatusAcuse = 9;
							}
							else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241SDTCFE001.gxTpr_Cfercpemail)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV284ReceptorEmail)) )
							{
								AV286StatusAcuse = 5;
							}
							else
							{
								AV286StatusAcuse = 0;
							}
							// S151 writes the computed acknowledgement status to the receipt row
							// unless it is 0.
							S151 ();
							if (returnInSub) return;
						}
						// Marks the row for web synchronisation after every successful send,
						// whether or not the acknowledgement steps ran.
						S161 ();
						if (returnInSub) return;
					}
					else
					{
						// A pcfe020 failure logs type 10 with the send error, sets status 3
						// through S141 and raises notification 22.
						new pcfe005(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  "",  "",  "",  AV290Pgmname,  10,  1,  AV137ErrorCode,  AV138ErrorMessage,  1) ;
						AV150CFEStatus = 3;
						S141 ();
						if (returnInSub) return;
						// pnuc023 returns the template text for the notification code, and the
						// result is formatted right after.
						AV243NotCodigo = 22;
						GXt_char1 = AV240ErrorDsc;
						new pnuc023(context ).execute(  AV243NotCodigo, out  GXt_char1) ;
						AV240ErrorDsc = GXt_char1;
						// The template gets the receipt-type description, the trimmed series, the
						// number as digits (up to 7 by the LTrimStr length), and the error
						// message; the unused slots are blank.
						AV240ErrorDsc = StringUtil.Format( AV240ErrorDsc, gxdomaintpcomprovante.getDescription(context,AV122CFETipo), StringUtil.Trim( AV54CFESerie), StringUtil.LTrimStr( (decimal)(AV42CFENumero), 7, 0), AV138ErrorMessage, "", "", "", "", "");
						// The notification list is cleared first, so each call sends exactly one
						// notification for this receipt.
						AV244SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
						AV245SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
						AV245SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 2;
						AV245SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV243NotCodigo;
						AV245SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV240ErrorDsc;
						AV245SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV134EmpCodigo;
						AV245SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV122CFETipo;
						AV245SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV54CFESerie;
						AV245SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV42CFENumero;
						AV244SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV245SDTCreaNotificacion_Notificacion, 0);
						// pnuc025 creates the notifications listed in the SDT; each one uses
						// action 2.
						new pnuc025(context ).execute(  AV244SDTCreaNotificacion) ;
					}
					// Second entry in the return record, with the final status (2 or 3) and
					// whatever error code and message the steps above left.
					new pcfe015(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  AV251CFENumReferencia,  AV150CFEStatus,  AV137ErrorCode,  AV138ErrorMessage, ref  AV149SDTEnvioCFERetorno) ;
				}
				else
				{
					// A pcfe011 error skips every database update except the status: it logs type
					// 1, sets status 3 and raises notification 23. No second pcfe015 call is made
					// on this path.
					new pcfe005(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  "",  "",  "",  AV290Pgmname,  1,  1,  AV137ErrorCode,  AV138ErrorMessage,  1) ;
					AV150CFEStatus = 3;
					S141 ();
					if (returnInSub) return;
					// Notification 23 uses the same template, format and single-entry steps as
					// notification 22, with a different code.
					AV243NotCodigo = 23;
					GXt_char1 = AV240ErrorDsc;
					new pnuc023(context ).execute(  AV243NotCodigo, out  GXt_char1) ;
					AV240ErrorDsc = GXt_char1;
					AV240ErrorDsc = StringUtil.Format( AV240ErrorDsc, gxdomaintpcomprovante.getDescription(context,AV122CFETipo), StringUtil.Trim( AV54CFESerie), StringUtil.LTrimStr( (decimal)(AV42CFENumero), 7, 0), AV138ErrorMessage, "", "", "", "", "");
					AV244SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
					AV245SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
					AV245SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 2;
					AV245SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV243NotCodigo;
					AV245SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV240ErrorDsc;
					AV245SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV134EmpCodigo;
					AV245SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV122CFETipo;
					AV245SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV54CFESerie;
					AV245SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV42CFENumero;
					AV244SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV245SDTCreaNotificacion_Notificacion, 0);
					new pnuc025(context ).execute(  AV244SDTCreaNotificacion) ;
				}
			}
		}

		/// <summary>
		/// Writes the receipt XML as a stored file: the XML is converted to Base64 and passed to
		/// pcfe002 with the receipt key and a name derived from pnom001.
		/// </summary>
		protected void S131( )
		{
			/* 'CREA_ARQUIVOXML' Routine */
			returnInSub = false;
			GXt_char1 = AV141NomeArquivo;
			new pnom001(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero, out  GXt_char1) ;
			// The file name uses the same pnom001 base as the PDF, with ".xml" appended.
			AV141NomeArquivo = GXt_char1 + ".xml";
			try
			{
				// pnuc098 takes the XML and Base64 by reference and fills the Base64 value that
				// pcfe002 stores.
				new pnuc098(context ).execute(  "",  ref  AV139XML,  ref  AV270Base64) ;
				GXt_int3 = 0;
				// The numeric out value of pcfe002 goes into the GXt_int3 temporary and is not
				// used afterwards.
				new pcfe002(context ).execute(  2,  "",  AV270Base64,  AV141NomeArquivo,  (int)(AV127CAESeq),  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  AV134EmpCodigo,  "",  0,  out  GXt_int3) ;
			}
			catch ( System.Exception e )
			{
				// Any exception is logged as code 101 with its text and then swallowed; the caller
				// carries on and resets the error code to 0.
				AV247auxErrorDsc = e.ToString();
				AV137ErrorCode = 101;
				AV240ErrorDsc = "Error al crear el archivo del CFE [" + AV247auxErrorDsc + "]";
				new pcfe005(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero,  "",  "",  "",  AV290Pgmname,  2,  1,  AV137ErrorCode,  AV240ErrorDsc,  1) ;
			}
		}

		/// <summary>
		/// Persists the hash, the signature date with its time cleared, the full timestamp and the
		/// certificate sequence on the receipt row identified by the shared key.
		/// </summary>
		protected void S121( )
		{
			/* 'ASSINA_CFE' Routine */
			returnInSub = false;
			/* Using cursor P00125 */
			pr_default.execute(3, new Object[] {AV134EmpCodigo, AV122CFETipo, AV54CFESerie, AV42CFENumero});
			// For First: at most one row is updated; if the key has no row, nothing is written and
			// no error is raised.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A28CFENumero = P00125_A28CFENumero[0];
				A27CFESerie = P00125_A27CFESerie[0];
				A26CFEtipo = P00125_A26CFEtipo[0];
				A1EmpCodigo = P00125_A1EmpCodigo[0];
				A273CFEHASH = P00125_A273CFEHASH[0];
				n273CFEHASH = P00125_n273CFEHASH[0];
				A448CFEDatAssinatura = P00125_A448CFEDatAssinatura[0];
				A31CFEDatHorAssinatura = P00125_A31CFEDatHorAssinatura[0];
				n31CFEDatHorAssinatura = P00125_n31CFEDatHorAssinatura[0];
				A1380CFECerSequencial = P00125_A1380CFECerSequencial[0];
				n1380CFECerSequencial = P00125_n1380CFECerSequencial[0];
				// Setting the null flags to false makes the update store actual values instead of
				// NULL.
				A273CFEHASH = AV163CFEHash;
				n273CFEHASH = false;
				// ResetTime keeps only the date part, so the date column and the timestamp column
				// can differ in time of day.
				A448CFEDatAssinatura = DateTimeUtil.ResetTime( AV239CFEDatHorAssinatura ) ;
				A31CFEDatHorAssinatura = AV239CFEDatHorAssinatura;
				n31CFEDatHorAssinatura = false;
				A1380CFECerSequencial = AV267CFECerSequencial;
				n1380CFECerSequencial = false;
				/* Using cursor P00126 */
				pr_default.execute(4, new Object[] {n273CFEHASH, A273CFEHASH, A448CFEDatAssinatura, n31CFEDatHorAssinatura, A31CFEDatHorAssinatura, n1380CFECerSequencial, A1380CFECerSequencial, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				// Cursor 4 runs the UPDATE with the new values and the four key columns; it has no
				// result buffer.
				pr_default.close(4);
				// Marks TCFE001 as changed so cached query results for that table are not reused.
				pr_default.SmartCacheProvider.SetUpdated("TCFE001");
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Writes AV150CFEStatus and processing value 2 to the receipt row. For status 2 with
		/// barcode data present, it also computes the barcode check digit and the two barcode
		/// lines.
		/// </summary>
		protected void S141( )
		{
			/* 'CFE_UNDATESTATUS' Routine */
			returnInSub = false;
			/* Using cursor P00128 */
			pr_default.execute(6, new Object[] {AV134EmpCodigo, AV122CFETipo, AV54CFESerie, AV42CFENumero});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A28CFENumero = P00128_A28CFENumero[0];
				A27CFESerie = P00128_A27CFESerie[0];
				A26CFEtipo = P00128_A26CFEtipo[0];
				A1EmpCodigo = P00128_A1EmpCodigo[0];
				A29CFEStatus = P00128_A29CFEStatus[0];
				A480CFEProcessamento = P00128_A480CFEProcessamento[0];
				A1209CFECodBarCasa = P00128_A1209CFECodBarCasa[0];
				n1209CFECodBarCasa = P00128_n1209CFECodBarCasa[0];
				A1210CFECodBarTipDocumento = P00128_A1210CFECodBarTipDocumento[0];
				n1210CFECodBarTipDocumento = P00128_n1210CFECodBarTipDocumento[0];
				A1211CFECodBarNroDocumento = P00128_A1211CFECodBarNroDocumento[0];
				n1211CFECodBarNroDocumento = P00128_n1211CFECodBarNroDocumento[0];
				A1212CFECodBarCodEmpresa = P00128_A1212CFECodBarCodEmpresa[0];
				n1212CFECodBarCodEmpresa = P00128_n1212CFECodBarCodEmpresa[0];
				A1213CFECodBarNroCliente = P00128_A1213CFECodBarNroCliente[0];
				n1213CFECodBarNroCliente = P00128_n1213CFECodBarNroCliente[0];
				A1214CFECodBarFchVencimiento = P00128_A1214CFECodBarFchVencimiento[0];
				n1214CFECodBarFchVencimiento = P00128_n1214CFECodBarFchVencimiento[0];
				A1215CFECodBarMoneda = P00128_A1215CFECodBarMoneda[0];
				n1215CFECodBarMoneda = P00128_n1215CFECodBarMoneda[0];
				A1216CFECodBarImpMinimo = P00128_A1216CFECodBarImpMinimo[0];
				n1216CFECodBarImpMinimo = P00128_n1216CFECodBarImpMinimo[0];
				A1217CFECodBarImpTotal = P00128_A1217CFECodBarImpTotal[0];
				n1217CFECodBarImpTotal = P00128_n1217CFECodBarImpTotal[0];
				A1218CFECodBarCuenta = P00128_A1218CFECodBarCuenta[0];
				n1218CFECodBarCuenta = P00128_n1218CFECodBarCuenta[0];
				A1219CFECodBarMora = P00128_A1219CFECodBarMora[0];
				n1219CFECodBarMora = P00128_n1219CFECodBarMora[0];
				A1220CFECodBarCuota = P00128_A1220CFECodBarCuota[0];
				n1220CFECodBarCuota = P00128_n1220CFECodBarCuota[0];
				A2254CFECodBarImpImponible = P00128_A2254CFECodBarImpImponible[0];
				n2254CFECodBarImpImponible = P00128_n2254CFECodBarImpImponible[0];
				A2255CFECodBarPagoEletronico = P00128_A2255CFECodBarPagoEletronico[0];
				n2255CFECodBarPagoEletronico = P00128_n2255CFECodBarPagoEletronico[0];
				A1221CFECodBarChkDigit = P00128_A1221CFECodBarChkDigit[0];
				n1221CFECodBarChkDigit = P00128_n1221CFECodBarChkDigit[0];
				A1222CFECodBarPrimera = P00128_A1222CFECodBarPrimera[0];
				n1222CFECodBarPrimera = P00128_n1222CFECodBarPrimera[0];
				A1223CFECodBarSegunda = P00128_A1223CFECodBarSegunda[0];
				n1223CFECodBarSegunda = P00128_n1223CFECodBarSegunda[0];
				// The row always gets the new status and processing value 2, whether or not
				// barcode data exists.
				A29CFEStatus = AV150CFEStatus;
				A480CFEProcessamento = 2;
				// Barcode fields are recalculated only for status 2 and when CodBarCasa is neither
				// NULL nor blank. Otherwise the three computed columns are written back with the
				// values just read.
				if ( ( AV150CFEStatus == 2 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( A1209CFECodBarCasa)) || P00128_n1209CFECodBarCasa[0] ) )
				{
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarcasa = A1209CFECodBarCasa;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbartipdocumento = A1210CFECodBarTipDocumento;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarnrodocumento = A1211CFECodBarNroDocumento;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarcodempresa = A1212CFECodBarCodEmpresa;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarnrocliente = A1213CFECodBarNroCliente;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarfchvencimiento = A1214CFECodBarFchVencimiento;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarmoneda = A1215CFECodBarMoneda;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarimpminimo = A1216CFECodBarImpMinimo;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarimptotal = A1217CFECodBarImpTotal;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarcuenta = A1218CFECodBarCuenta;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarmora = A1219CFECodBarMora;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarcuota = A1220CFECodBarCuota;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarimpimponible = A2254CFECodBarImpImponible;
					AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarpagoeletronico = A2255CFECodBarPagoEletronico;
					AV269SDTDadosCodigoBarra.gxTpr_Cfeserie = AV54CFESerie;
					// pcfe104 fills the check digit and the first and second lines in the SDT
					// passed by reference; the other fields are its inputs.
					new pcfe104(context ).execute( ref  AV269SDTDadosCodigoBarra) ;
					A1221CFECodBarChkDigit = AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarchkdigit ;
					n1221CFECodBarChkDigit = false;
					A1222CFECodBarPrimera = AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarprimera ;
					n1222CFECodBarPrimera = false;
					A1223CFECodBarSegunda = AV269SDTDadosCodigoBarra.gxTpr_Cfecodbarsegunda ;
					n1223CFECodBarSegunda = false;
				}
				/* Using cursor P00129 */
				pr_default.execute(7, new Object[] {A29CFEStatus, A480CFEProcessamento, n1221CFECodBarChkDigit, A1221CFECodBarChkDigit, n1222CFECodBarPrimera, A1222CFECodBarPrimera, n1223CFECodBarSegunda, A1223CFECodBarSegunda, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				// Cursor 7 updates status, processing and the three barcode results with their
				// null flags, matched by the shared key.
				pr_default.close(7);
				pr_default.SmartCacheProvider.SetUpdated("TCFE001");
				if (true) break;
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Sets the web-sync flag from pnuc117 and the change timestamp from pnuc140 on the receipt
		/// row, then marks the table as changed.
		/// </summary>
		protected void S161( )
		{
			/* 'MARCA_SINRONIZADO' Routine */
			returnInSub = false;
			/* Using cursor P001210 */
			pr_default.execute(8, new Object[] {AV134EmpCodigo, AV122CFETipo, AV54CFESerie, AV42CFENumero});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A28CFENumero = P001210_A28CFENumero[0];
				A27CFESerie = P001210_A27CFESerie[0];
				A26CFEtipo = P001210_A26CFEtipo[0];
				A1EmpCodigo = P001210_A1EmpCodigo[0];
				A998CFEWebSincronizar = P001210_A998CFEWebSincronizar[0];
				A1065CFEFchHorCambiado = P001210_A1065CFEFchHorCambiado[0];
				n1065CFEFchHorCambiado = P001210_n1065CFEFchHorCambiado[0];
				GXt_boolean4 = A998CFEWebSincronizar;
				// The flag is computed from the receipt key by pnuc117, and the value read from
				// the row is only used to seed the temporary.
				new pnuc117(context ).execute(  AV134EmpCodigo,  AV122CFETipo,  AV54CFESerie,  AV42CFENumero, out  GXt_boolean4) ;
				A998CFEWebSincronizar = GXt_boolean4;
				GXt_dtime5 = A1065CFEFchHorCambiado;
				// pnuc140 supplies the change timestamp; its null flag is cleared so the value is
				// stored.
				new pnuc140(context ).execute( out  GXt_dtime5) ;
				A1065CFEFchHorCambiado = GXt_dtime5;
				n1065CFEFchHorCambiado = false;
				/* Using cursor P001211 */
				pr_default.execute(9, new Object[] {A998CFEWebSincronizar, n1065CFEFchHorCambiado, A1065CFEFchHorCambiado, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(9);
				pr_default.SmartCacheProvider.SetUpdated("TCFE001");
				if (true) break;
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Stores the acknowledgement status computed in S111 on the receipt row.
		/// </summary>
		protected void S151( )
		{
			/* 'UPDATE_STATUSACUSE' Routine */
			returnInSub = false;
			// A status of 0 means no update, so the stored acknowledgement value is kept.
			if ( ! ( 0 == AV286StatusAcuse ) )
			{
				/* Using cursor P001213 */
				pr_default.execute(11, new Object[] {AV134EmpCodigo, AV122CFETipo, AV54CFESerie, AV42CFENumero});
				while ( (pr_default.getStatus(11) != 101) )
				{
					A28CFENumero = P001213_A28CFENumero[0];
					A27CFESerie = P001213_A27CFESerie[0];
					A26CFEtipo = P001213_A26CFEtipo[0];
					A1EmpCodigo = P001213_A1EmpCodigo[0];
					A453CFEStatusAcuse = P001213_A453CFEStatusAcuse[0];
					A453CFEStatusAcuse = AV286StatusAcuse;
					/* Using cursor P001214 */
					pr_default.execute(12, new Object[] {A453CFEStatusAcuse, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
					pr_default.close(12);
					pr_default.SmartCacheProvider.SetUpdated("TCFE001");
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(11);
			}
		}

		/// <summary>
		/// Commits under this program's name, closes cursors, and closes connections only in
		/// standalone mode; ExitApp ends the procedure.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pcfe009",pr_default);
			CloseCursors();
			// A context borrowed from a caller keeps its connections open for the caller to use.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Gives every working field a non-null start value and binds the cursor buffers to the
		/// data-store provider; it must run before ExecutePrivate.
		/// </summary>
		public override void initialize( )
		{
			// The lot collection is reallocated here, so processing always starts from an empty
			// lot.
			AV129SDTCFE_Lote = new GXBaseCollection<SdtSDTCFE_Lote_LoteItem>( context, "LoteItem", "");
			AV277Empty_EmailEnvio = "";
			AV278Empty_ArquivoExportacao = "";
			AV223EmpRuc = "";
			AV281VariaveisGlobais = new SdtVariaveisGlobais(context);
			AV133SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
			AV219LogCFESerie = "";
			AV135GeraLote = "";
			// Each buffer is a one-element array because the For First cursors fetch a single row
			// into index 0.
			P00122_A1EmpCodigo = new long[1] ;
			P00122_A840EmpImpTipo = new short[1] ;
			P00122_n840EmpImpTipo = new bool[] {false} ;
			P00122_A843EmpDirPDF = new string[] {""} ;
			P00122_n843EmpDirPDF = new bool[] {false} ;
			P00122_A844EmpGerDirPDF = new string[] {""} ;
			P00122_n844EmpGerDirPDF = new bool[] {false} ;
			P00122_A964EmpFrmRetXMLEE = new string[] {""} ;
			P00122_n964EmpFrmRetXMLEE = new bool[] {false} ;
			P00122_A965EmpDirXML = new string[] {""} ;
			P00122_n965EmpDirXML = new bool[] {false} ;
			A843EmpDirPDF = "";
			A844EmpGerDirPDF = "";
			A964EmpFrmRetXMLEE = "";
			A965EmpDirXML = "";
			AV178EmpDirPDF = "";
			AV179EmpGerDirPDF = "";
			AV234EmpFrmRetXMLEE = "";
			AV235EmpDirXML = "";
			P00123_A180CerAtivoInativo = new string[] {""} ;
			P00123_n180CerAtivoInativo = new bool[] {false} ;
			P00123_A156EmpRuc = new string[] {""} ;
			P00123_A179CerX509Certificate = new string[] {""} ;
			P00123_n179CerX509Certificate = new bool[] {false} ;
			P00123_A173CerSequencial = new long[1] ;
			A180CerAtivoInativo = "";
			A156EmpRuc = "";
			A179CerX509Certificate = "";
			AV211CerX509Certificate = "";
			AV119Diretorio = "";
			AV221ParDirArquivos = "";
			AV246PubKeyDGIDiretorio = "";
			AV130SDTCFE_Lote_Item = new SdtSDTCFE_Lote_LoteItem(context);
			AV54CFESerie = "";
			AV146FiltroCFESerie = "";
			AV152SDTCFE_Lote_Item_CFE = new SdtSDTCFE_Lote_LoteItem_CFEItem(context);
			AV241SDTCFE001 = new SdtSDTCFE001(context);
			AV186CFEImpresora = "";
			AV187CFEImp = "";
			AV170SDTWsFirmaPCFE021Saida = new SdtSDTWsFirmaPCFE021Saida(context);
			AV239CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
			AV139XML = "";
			AV163CFEHash = "";
			AV138ErrorMessage = "";
			AV263CollectionNotCodigo = new GxSimpleCollection<short>();
			AV264EmptyDate = DateTime.MinValue;
			AV196DirGeracao = "";
			AV190CFEImpFormato = 0;
			AV184ResultadoMsg = "";
			AV197NomePDF = "";
			AV143File = new GxFile(context.GetPhysicalPath());
			AV290Pgmname = "";
			AV240ErrorDsc = "";
			AV194AuxCFEImpFormato = 0;
			AV266NomArquivoSobre = "";
			AV209ArquivoRetorno = "";
			AV222XML_EE = "";
			AV237CharacterCollection = new GxSimpleCollection<string>();
			AV236Filename = "";
			AV254RecRazSocial = "";
			AV255RecEmail = "";
			AV275EmailCollection = new GxSimpleCollection<string>();
			AV284ReceptorEmail = "";
			AV285ReceptorURL = "";
			P00124_A258RecRUC = new string[] {""} ;
			P00124_A972RecEmail = new string[] {""} ;
			P00124_n972RecEmail = new bool[] {false} ;
			P00124_A2316RecWsvURL = new string[] {""} ;
			P00124_n2316RecWsvURL = new bool[] {false} ;
			P00124_A257RecCodigo = new long[1] ;
			A258RecRUC = "";
			A972RecEmail = "";
			A2316RecWsvURL = "";
			AV244SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV245SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV141NomeArquivo = "";
			GXt_char1 = "";
			AV270Base64 = "";
			AV247auxErrorDsc = "";
			P00125_A28CFENumero = new int[1] ;
			P00125_A27CFESerie = new string[] {""} ;
			P00125_A26CFEtipo = new short[1] ;
			P00125_A1EmpCodigo = new long[1] ;
			P00125_A273CFEHASH = new string[] {""} ;
			P00125_n273CFEHASH = new bool[] {false} ;
			P00125_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00125_A31CFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00125_n31CFEDatHorAssinatura = new bool[] {false} ;
			P00125_A1380CFECerSequencial = new long[1] ;
			P00125_n1380CFECerSequencial = new bool[] {false} ;
			A27CFESerie = "";
			A273CFEHASH = "";
			A448CFEDatAssinatura = DateTime.MinValue;
			A31CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
			P00128_A28CFENumero = new int[1] ;
			P00128_A27CFESerie = new string[] {""} ;
			P00128_A26CFEtipo = new short[1] ;
			P00128_A1EmpCodigo = new long[1] ;
			P00128_A29CFEStatus = new short[1] ;
			P00128_A480CFEProcessamento = new short[1] ;
			P00128_A1209CFECodBarCasa = new string[] {""} ;
			P00128_n1209CFECodBarCasa = new bool[] {false} ;
			P00128_A1210CFECodBarTipDocumento = new short[1] ;
			P00128_n1210CFECodBarTipDocumento = new bool[] {false} ;
			P00128_A1211CFECodBarNroDocumento = new int[1] ;
			P00128_n1211CFECodBarNroDocumento = new bool[] {false} ;
			P00128_A1212CFECodBarCodEmpresa = new string[] {""} ;
			P00128_n1212CFECodBarCodEmpresa = new bool[] {false} ;
			P00128_A1213CFECodBarNroCliente = new int[1] ;
			P00128_n1213CFECodBarNroCliente = new bool[] {false} ;
			P00128_A1214CFECodBarFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P00128_n1214CFECodBarFchVencimiento = new bool[] {false} ;
			P00128_A1215CFECodBarMoneda = new short[1] ;
			P00128_n1215CFECodBarMoneda = new bool[] {false} ;
			P00128_A1216CFECodBarImpMinimo = new decimal[1] ;
			P00128_n1216CFECodBarImpMinimo = new bool[] {false} ;
			P00128_A1217CFECodBarImpTotal = new decimal[1] ;
			P00128_n1217CFECodBarImpTotal = new bool[] {false} ;
			P00128_A1218CFECodBarCuenta = new int[1] ;
			P00128_n1218CFECodBarCuenta = new bool[] {false} ;
			P00128_A1219CFECodBarMora = new short[1] ;
			P00128_n1219CFECodBarMora = new bool[] {false} ;
			P00128_A1220CFECodBarCuota = new short[1] ;
			P00128_n1220CFECodBarCuota = new bool[] {false} ;
			P00128_A2254CFECodBarImpImponible = new decimal[1] ;
			P00128_n2254CFECodBarImpImponible = new bool[] {false} ;
			P00128_A2255CFECodBarPagoEletronico = new string[] {""} ;
			P00128_n2255CFECodBarPagoEletronico = new bool[] {false} ;
			P00128_A1221CFECodBarChkDigit = new short[1] ;
			P00128_n1221CFECodBarChkDigit = new bool[] {false} ;
			P00128_A1222CFECodBarPrimera = new string[] {""} ;
			P00128_n1222CFECodBarPrimera = new bool[] {false} ;
			P00128_A1223CFECodBarSegunda = new string[] {""} ;
			P00128_n1223CFECodBarSegunda = new bool[] {false} ;
			A1209CFECodBarCasa = "";
			A1212CFECodBarCodEmpresa = "";
			A1214CFECodBarFchVencimiento = DateTime.MinValue;
			A2255CFECodBarPagoEletronico = "";
			A1222CFECodBarPrimera = "";
			A1223CFECodBarSegunda = "";
			AV269SDTDadosCodigoBarra = new SdtSDTDadosCodigoBarra(context);
			P001210_A28CFENumero = new int[1] ;
			P001210_A27CFESerie = new string[] {""} ;
			P001210_A26CFEtipo = new short[1] ;
			P001210_A1EmpCodigo = new long[1] ;
			P001210_A998CFEWebSincronizar = new bool[] {false} ;
			P001210_A1065CFEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			P001210_n1065CFEFchHorCambiado = new bool[] {false} ;
			A1065CFEFchHorCambiado = (DateTime)(DateTime.MinValue);
			GXt_dtime5 = (DateTime)(DateTime.MinValue);
			P001213_A28CFENumero = new int[1] ;
			P001213_A27CFESerie = new string[] {""} ;
			P001213_A26CFEtipo = new short[1] ;
			P001213_A1EmpCodigo = new long[1] ;
			P001213_A453CFEStatusAcuse = new short[1] ;
			// The outer array is indexed by cursor number: each inner array lists the buffers that
			// cursor fills, in column order. Empty arrays belong to update cursors, which return
			// no columns.
			pr_default = new DataStoreProvider(context, new pcfe009__default(),
				new Object[][] {
					new Object[] {
					P00122_A1EmpCodigo, P00122_A840EmpImpTipo, P00122_n840EmpImpTipo, P00122_A843EmpDirPDF, P00122_n843EmpDirPDF, P00122_A844EmpGerDirPDF, P00122_n844EmpGerDirPDF, P00122_A964EmpFrmRetXMLEE, P00122_n964EmpFrmRetXMLEE, P00122_A965EmpDirXML,
					P00122_n965EmpDirXML
					}
					, new Object[] {
					P00123_A180CerAtivoInativo, P00123_n180CerAtivoInativo, P00123_A156EmpRuc, P00123_A179CerX509Certificate, P00123_n179CerX509Certificate, P00123_A173CerSequencial
					}
					, new Object[] {
					P00124_A258RecRUC, P00124_A972RecEmail, P00124_n972RecEmail, P00124_A2316RecWsvURL, P00124_n2316RecWsvURL, P00124_A257RecCodigo
					}
					, new Object[] {
					P00125_A28CFENumero, P00125_A27CFESerie, P00125_A26CFEtipo, P00125_A1EmpCodigo, P00125_A273CFEHASH, P00125_n273CFEHASH, P00125_A448CFEDatAssinatura, P00125_A31CFEDatHorAssinatura, P00125_n31CFEDatHorAssinatura, P00125_A1380CFECerSequencial,
					P00125_n1380CFECerSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00128_A28CFENumero, P00128_A27CFESerie, P00128_A26CFEtipo, P00128_A1EmpCodigo, P00128_A29CFEStatus, P00128_A480CFEProcessamento, P00128_A1209CFECodBarCasa, P00128_n1209CFECodBarCasa, P00128_A1210CFECodBarTipDocumento, P00128_n1210CFECodBarTipDocumento,
					P00128_A1211CFECodBarNroDocumento, P00128_n1211CFECodBarNroDocumento, P00128_A1212CFECodBarCodEmpresa, P00128_n1212CFECodBarCodEmpresa, P00128_A1213CFECodBarNroCliente, P00128_n1213CFECodBarNroCliente, P00128_A1214CFECodBarFchVencimiento, P00128_n1214CFECodBarFchVencimiento, P00128_A1215CFECodBarMoneda, P00128_n1215CFECodBarMoneda,
					P00128_A1216CFECodBarImpMinimo, P00128_n1216CFECodBarImpMinimo, P00128_A1217CFECodBarImpTotal, P00128_n1217CFECodBarImpTotal, P00128_A1218CFECodBarCuenta, P00128_n1218CFECodBarCuenta, P00128_A1219CFECodBarMora, P00128_n1219CFECodBarMora, P00128_A1220CFECodBarCuota, P00128_n1220CFECodBarCuota,
					P00128_A2254CFECodBarImpImponible, P00128_n2254CFECodBarImpImponible, P00128_A2255CFECodBarPagoEletronico, P00128_n2255CFECodBarPagoEletronico, P00128_A1221CFECodBarChkDigit, P00128_n1221CFECodBarChkDigit, P00128_A1222CFECodBarPrimera, P00128_n1222CFECodBarPrimera, P00128_A1223CFECodBarSegunda, P00128_n1223CFECodBarSegunda
					}
					, new Object[] {
					}
					, new Object[] {
					P001210_A28CFENumero, P001210_A27CFESerie, P001210_A26CFEtipo, P001210_A1EmpCodigo, P001210_A998CFEWebSincronizar, P001210_A1065CFEFchHorCambiado, P001210_n1065CFEFchHorCambiado
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P001213_A28CFENumero, P001213_A27CFESerie, P001213_A26CFEtipo, P001213_A1EmpCodigo, P001213_A453CFEStatusAcuse
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// The program name is used as the source tag in every pcfe005 log call.
			AV290Pgmname = "PCFE009";
			/* GeneXus formulas. */
			AV290Pgmname = "PCFE009";
		}

		private short AV279Empty_TipoExportacao ;
		private short AV220LogCFETipo ;
		private short A840EmpImpTipo ;
		private short AV185EmpImpTipo ;
		private short AV122CFETipo ;
		/// <summary>
		/// Current receipt status: set from the envelope, then to 2 or 3 by S111; S141 persists it
		/// and it is copied back into the envelope.
		/// </summary>
		private short AV150CFEStatus ;
		private short AV147FiltroCFEtipo ;
		private short AV271StatusDGI ;
		private short GXt_int2 ;
		private short AV188CFEImpCantidad ;
		/// <summary>
		/// Shared error code: set by pcfe011, pcfe020, the print branches and pnuc159, and read by
		/// pcfe015 and the log calls.
		/// </summary>
		private short AV137ErrorCode ;
		private short AV268Month ;
		private short AV190CFEImpFormato ;
		private short AV194AuxCFEImpFormato ;
		/// <summary>
		/// Acknowledgement status computed in S111 (10, 9, 8 or 5); 0 makes S151 skip the update.
		/// </summary>
		private short AV286StatusAcuse ;
		private short AV243NotCodigo ;
		private short A26CFEtipo ;
		private short A29CFEStatus ;
		private short A480CFEProcessamento ;
		private short A1210CFECodBarTipDocumento ;
		private short A1215CFECodBarMoneda ;
		private short A1219CFECodBarMora ;
		private short A1220CFECodBarCuota ;
		private short A1221CFECodBarChkDigit ;
		private short A453CFEStatusAcuse ;
		private int AV218LogCFENro ;
		/// <summary>
		/// 1-based loop index over the envelope's receipts.
		/// </summary>
		private int AV289GXV1 ;
		private int AV42CFENumero ;
		private int AV145FiltroCFENumero ;
		private int A28CFENumero ;
		private int A1211CFECodBarNroDocumento ;
		private int A1213CFECodBarNroCliente ;
		private int A1218CFECodBarCuenta ;
		private long AV134EmpCodigo ;
		private long A1EmpCodigo ;
		private long A173CerSequencial ;
		private long AV251CFENumReferencia ;
		private long AV267CFECerSequencial ;
		private long AV183ResultadoCodigo ;
		private long A257RecCodigo ;
		private long AV127CAESeq ;
		private long GXt_int3 ;
		private long A1380CFECerSequencial ;
		private decimal A1216CFECodBarImpMinimo ;
		private decimal A1217CFECodBarImpTotal ;
		private decimal A2254CFECodBarImpImponible ;
		private string AV223EmpRuc ;
		private string A156EmpRuc ;
		private string AV290Pgmname ;
		private string A258RecRUC ;
		private string GXt_char1 ;
		private DateTime AV239CFEDatHorAssinatura ;
		private DateTime A31CFEDatHorAssinatura ;
		private DateTime A1065CFEFchHorCambiado ;
		private DateTime GXt_dtime5 ;
		private DateTime AV264EmptyDate ;
		private DateTime A448CFEDatAssinatura ;
		private DateTime A1214CFECodBarFchVencimiento ;
		private bool AV280isFromRENVIVEL002 ;
		private bool n840EmpImpTipo ;
		private bool n843EmpDirPDF ;
		private bool n844EmpGerDirPDF ;
		private bool n964EmpFrmRetXMLEE ;
		private bool n965EmpDirXML ;
		private bool n180CerAtivoInativo ;
		private bool n179CerX509Certificate ;
		/// <summary>
		/// Early-exit flag checked after every routine call; each routine clears it when it starts.
		/// </summary>
		private bool returnInSub ;
		private bool AV265isCFESemLote ;
		private bool AV250isFound ;
		private bool AV206isContingencia ;
		private bool AV174iseTicket ;
		private bool AV257isGerarArquivo ;
		private bool AV256isEletronico ;
		private bool AV274isCriarFilaTarefa ;
		private bool AV276isEmailInvalido ;
		private bool n972RecEmail ;
		private bool n2316RecWsvURL ;
		private bool n273CFEHASH ;
		private bool n31CFEDatHorAssinatura ;
		private bool n1380CFECerSequencial ;
		private bool n1209CFECodBarCasa ;
		private bool n1210CFECodBarTipDocumento ;
		private bool n1211CFECodBarNroDocumento ;
		private bool n1212CFECodBarCodEmpresa ;
		private bool n1213CFECodBarNroCliente ;
		private bool n1214CFECodBarFchVencimiento ;
		private bool n1215CFECodBarMoneda ;
		private bool n1216CFECodBarImpMinimo ;
		private bool n1217CFECodBarImpTotal ;
		private bool n1218CFECodBarCuenta ;
		private bool n1219CFECodBarMora ;
		private bool n1220CFECodBarCuota ;
		private bool n2254CFECodBarImpImponible ;
		private bool n2255CFECodBarPagoEletronico ;
		private bool n1221CFECodBarChkDigit ;
		private bool n1222CFECodBarPrimera ;
		private bool n1223CFECodBarSegunda ;
		private bool A998CFEWebSincronizar ;
		private bool n1065CFEFchHorCambiado ;
		private bool GXt_boolean4 ;
		private string AV139XML ;
		private string AV222XML_EE ;
		private string AV270Base64 ;
		private string AV177EmpFormaEnvio ;
		private string AV277Empty_EmailEnvio ;
		private string AV278Empty_ArquivoExportacao ;
		private string AV219LogCFESerie ;
		/// <summary>
		/// "S" when a lot must be built at the end, "N" otherwise; empty only before ExecutePrivate
		/// sets it.
		/// </summary>
		private string AV135GeraLote ;
		private string A843EmpDirPDF ;
		private string A844EmpGerDirPDF ;
		private string A964EmpFrmRetXMLEE ;
		private string A965EmpDirXML ;
		private string AV178EmpDirPDF ;
		private string AV179EmpGerDirPDF ;
		private string AV234EmpFrmRetXMLEE ;
		private string AV235EmpDirXML ;
		private string A180CerAtivoInativo ;
		private string A179CerX509Certificate ;
		private string AV211CerX509Certificate ;
		private string AV119Diretorio ;
		private string AV221ParDirArquivos ;
		private string AV246PubKeyDGIDiretorio ;
		private string AV54CFESerie ;
		private string AV146FiltroCFESerie ;
		private string AV186CFEImpresora ;
		private string AV187CFEImp ;
		private string AV163CFEHash ;
		private string AV138ErrorMessage ;
		private string AV196DirGeracao ;
		private string AV184ResultadoMsg ;
		private string AV197NomePDF ;
		private string AV240ErrorDsc ;
		private string AV266NomArquivoSobre ;
		private string AV209ArquivoRetorno ;
		private string AV236Filename ;
		private string AV254RecRazSocial ;
		private string AV255RecEmail ;
		private string AV284ReceptorEmail ;
		private string AV285ReceptorURL ;
		private string A972RecEmail ;
		private string A2316RecWsvURL ;
		private string AV141NomeArquivo ;
		private string AV247auxErrorDsc ;
		private string A27CFESerie ;
		private string A273CFEHASH ;
		private string A1209CFECodBarCasa ;
		private string A1212CFECodBarCodEmpresa ;
		private string A2255CFECodBarPagoEletronico ;
		private string A1222CFECodBarPrimera ;
		private string A1223CFECodBarSegunda ;
		private GxFile AV143File ;
		private IGxDataStore dsDefault ;
		private SdtSDTEnvioCFE AV132SDTEnvioCFE ;
		private SdtSDTEnvioCFE aP1_SDTEnvioCFE ;
		/// <summary>
		/// Output lot collection; pcfe033 and pcfe012 fill it by reference.
		/// </summary>
		private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> AV129SDTCFE_Lote ;
		private SdtSDTEnvioCFERetorno AV149SDTEnvioCFERetorno ;
		private SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno ;
		private SdtVariaveisGlobais AV281VariaveisGlobais ;
		private SdtSDTEnvioCFE_CFEItem AV133SDTEnvioCFE_CFE ;
		/// <summary>
		/// Data-store provider that runs the numbered cursors; each execute must be matched by a
		/// close of the same index.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P00122_A1EmpCodigo ;
		private short[] P00122_A840EmpImpTipo ;
		private bool[] P00122_n840EmpImpTipo ;
		private string[] P00122_A843EmpDirPDF ;
		private bool[] P00122_n843EmpDirPDF ;
		private string[] P00122_A844EmpGerDirPDF ;
		private bool[] P00122_n844EmpGerDirPDF ;
		private string[] P00122_A964EmpFrmRetXMLEE ;
		private bool[] P00122_n964EmpFrmRetXMLEE ;
		private string[] P00122_A965EmpDirXML ;
		private bool[] P00122_n965EmpDirXML ;
		private string[] P00123_A180CerAtivoInativo ;
		private bool[] P00123_n180CerAtivoInativo ;
		private string[] P00123_A156EmpRuc ;
		private string[] P00123_A179CerX509Certificate ;
		private bool[] P00123_n179CerX509Certificate ;
		private long[] P00123_A173CerSequencial ;
		/// <summary>
		/// Envelope-wide lot item whose Cfes collection receives entries from both the regroup
		/// branch and S111.
		/// </summary>
		private SdtSDTCFE_Lote_LoteItem AV130SDTCFE_Lote_Item ;
		private SdtSDTCFE_Lote_LoteItem_CFEItem AV152SDTCFE_Lote_Item_CFE ;
		private SdtSDTCFE001 AV241SDTCFE001 ;
		private SdtSDTWsFirmaPCFE021Saida AV170SDTWsFirmaPCFE021Saida ;
		private GxSimpleCollection<short> AV263CollectionNotCodigo ;
		private GxSimpleCollection<string> AV237CharacterCollection ;
		private GxSimpleCollection<string> AV275EmailCollection ;
		private string[] P00124_A258RecRUC ;
		private string[] P00124_A972RecEmail ;
		private bool[] P00124_n972RecEmail ;
		private string[] P00124_A2316RecWsvURL ;
		private bool[] P00124_n2316RecWsvURL ;
		private long[] P00124_A257RecCodigo ;
		private SdtSDTCreaNotificacion AV244SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV245SDTCreaNotificacion_Notificacion ;
		private int[] P00125_A28CFENumero ;
		private string[] P00125_A27CFESerie ;
		private short[] P00125_A26CFEtipo ;
		private long[] P00125_A1EmpCodigo ;
		private string[] P00125_A273CFEHASH ;
		private bool[] P00125_n273CFEHASH ;
		private DateTime[] P00125_A448CFEDatAssinatura ;
		private DateTime[] P00125_A31CFEDatHorAssinatura ;
		private bool[] P00125_n31CFEDatHorAssinatura ;
		private long[] P00125_A1380CFECerSequencial ;
		private bool[] P00125_n1380CFECerSequencial ;
		private int[] P00128_A28CFENumero ;
		private string[] P00128_A27CFESerie ;
		private short[] P00128_A26CFEtipo ;
		private long[] P00128_A1EmpCodigo ;
		private short[] P00128_A29CFEStatus ;
		private short[] P00128_A480CFEProcessamento ;
		private string[] P00128_A1209CFECodBarCasa ;
		private bool[] P00128_n1209CFECodBarCasa ;
		private short[] P00128_A1210CFECodBarTipDocumento ;
		private bool[] P00128_n1210CFECodBarTipDocumento ;
		private int[] P00128_A1211CFECodBarNroDocumento ;
		private bool[] P00128_n1211CFECodBarNroDocumento ;
		private string[] P00128_A1212CFECodBarCodEmpresa ;
		private bool[] P00128_n1212CFECodBarCodEmpresa ;
		private int[] P00128_A1213CFECodBarNroCliente ;
		private bool[] P00128_n1213CFECodBarNroCliente ;
		private DateTime[] P00128_A1214CFECodBarFchVencimiento ;
		private bool[] P00128_n1214CFECodBarFchVencimiento ;
		private short[] P00128_A1215CFECodBarMoneda ;
		private bool[] P00128_n1215CFECodBarMoneda ;
		private decimal[] P00128_A1216CFECodBarImpMinimo ;
		private bool[] P00128_n1216CFECodBarImpMinimo ;
		private decimal[] P00128_A1217CFECodBarImpTotal ;
		private bool[] P00128_n1217CFECodBarImpTotal ;
		private int[] P00128_A1218CFECodBarCuenta ;
		private bool[] P00128_n1218CFECodBarCuenta ;
		private short[] P00128_A1219CFECodBarMora ;
		private bool[] P00128_n1219CFECodBarMora ;
		private short[] P00128_A1220CFECodBarCuota ;
		private bool[] P00128_n1220CFECodBarCuota ;
		private decimal[] P00128_A2254CFECodBarImpImponible ;
		private bool[] P00128_n2254CFECodBarImpImponible ;
		private string[] P00128_A2255CFECodBarPagoEletronico ;
		private bool[] P00128_n2255CFECodBarPagoEletronico ;
		private short[] P00128_A1221CFECodBarChkDigit ;
		private bool[] P00128_n1221CFECodBarChkDigit ;
		private string[] P00128_A1222CFECodBarPrimera ;
		private bool[] P00128_n1222CFECodBarPrimera ;
		private string[] P00128_A1223CFECodBarSegunda ;
		private bool[] P00128_n1223CFECodBarSegunda ;
		private SdtSDTDadosCodigoBarra AV269SDTDadosCodigoBarra ;
		private int[] P001210_A28CFENumero ;
		private string[] P001210_A27CFESerie ;
		private short[] P001210_A26CFEtipo ;
		private long[] P001210_A1EmpCodigo ;
		private bool[] P001210_A998CFEWebSincronizar ;
		private DateTime[] P001210_A1065CFEFchHorCambiado ;
		private bool[] P001210_n1065CFEFchHorCambiado ;
		private int[] P001213_A28CFENumero ;
		private string[] P001213_A27CFESerie ;
		private short[] P001213_A26CFEtipo ;
		private long[] P001213_A1EmpCodigo ;
		private short[] P001213_A453CFEStatusAcuse ;
		private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> aP2_SDTCFE_Lote ;
	}

}
