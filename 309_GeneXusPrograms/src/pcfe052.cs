/*
 * Applies a batch of acceptance results to stored CFE records. ExecutePrivate picks the file name
 * and XML inputs by the WSEmail flag and runs S111, which walks every ACK detail item and turns
 * its return code into a numeric status. For a recognised item, S131 locks and updates the
 * matching TCFE001 row; then S141 stores the XML and pcfe005 records each rejection reason and
 * observation. The subroutines share state through fields: the item's type, series, number,
 * company code, error code, message and log type are set before S121, S162 and S152 read them.
 * cleanup commits the data stores at the end.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.GenericCollections;
using GeneXus.Reports;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Office.IO;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	/// <summary>
	/// Each entry point copies its arguments into fields; the cursors in pcfe052__default read and
	/// update TCFE001 through pr_default.
	/// </summary>
	public class pcfe052 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context, loads the data stores and sets IsMain so
		/// that cleanup also closes the connections.
		/// </summary>
		public pcfe052( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context and data stores; with IsMain false,
		/// cleanup commits but leaves the connections open for the caller.
		/// </summary>
		public pcfe052( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default and the cursor
		/// buffers. Nothing in this class assigns AV39XMLEnvio after it is copied in, so the ref
		/// argument comes back with the value the caller passed.
		/// </summary>
		public void execute( SdtSDTAceitacao_CFE aP0_SDTAceitacao_CFE ,
							 short aP1_WSEmail ,
							 string aP2_pNomeArquivo ,
							 string aP3_pArquivo ,
							 ref string aP4_XMLEnvio )
		{
			this.AV8SDTAceitacao_CFE = aP0_SDTAceitacao_CFE;
			this.AV32WSEmail = aP1_WSEmail;
			this.AV34pNomeArquivo = aP2_pNomeArquivo;
			this.AV36pArquivo = aP3_pArquivo;
			this.AV39XMLEnvio = aP4_XMLEnvio;
			initialize();
			ExecutePrivate();
			aP4_XMLEnvio=this.AV39XMLEnvio;
		}

		/// <summary>
		/// This overload has no XML parameter, so it passes the class field aP4_XMLEnvio by
		/// reference as the XML input and returns AV39XMLEnvio.
		/// </summary>
		public string executeUdp( SdtSDTAceitacao_CFE aP0_SDTAceitacao_CFE ,
								  short aP1_WSEmail ,
								  string aP2_pNomeArquivo ,
								  string aP3_pArquivo )
		{
			execute(aP0_SDTAceitacao_CFE, aP1_WSEmail, aP2_pNomeArquivo, aP3_pArquivo, ref aP4_XMLEnvio);
			return AV39XMLEnvio ;
		}

		/// <summary>
		/// Copies the arguments like execute, then hands off to the base class's SubmitImpl instead
		/// of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( SdtSDTAceitacao_CFE aP0_SDTAceitacao_CFE ,
								   short aP1_WSEmail ,
								   string aP2_pNomeArquivo ,
								   string aP3_pArquivo ,
								   ref string aP4_XMLEnvio )
		{
			this.AV8SDTAceitacao_CFE = aP0_SDTAceitacao_CFE;
			this.AV32WSEmail = aP1_WSEmail;
			this.AV34pNomeArquivo = aP2_pNomeArquivo;
			this.AV36pArquivo = aP3_pArquivo;
			this.AV39XMLEnvio = aP4_XMLEnvio;
			SubmitImpl();
			aP4_XMLEnvio=this.AV39XMLEnvio;
		}

		protected override void ExecutePrivate( )
		{
			// The company RUC is read once for the whole batch; every item's lookup, log and
			// notification uses it.
			AV43EmpRuc = AV8SDTAceitacao_CFE.gxTpr_Cfeempruc ;
			// WSEmail 1 builds the name from the receiver id and RUC, for example receiver 42 and
			// RUC "123" give "aceitacao_42_123", since Str pads to ten characters and Trim strips
			// the padding. Any other value takes the name and file from the parameters. Either
			// name is later replaced per item by pnom004.
			if ( AV32WSEmail == 1 )
			{
				AV30NomeArquivo = "aceitacao_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8SDTAceitacao_CFE.gxTpr_Idreceptor), 10, 0)) + "_" + StringUtil.Trim( AV8SDTAceitacao_CFE.gxTpr_Cfeempruc) ;
				AV53XML = StringUtil.Trim( AV39XMLEnvio) ;
				AV31Arquivo = "" ;
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else
			{
				AV30NomeArquivo = AV34pNomeArquivo ;
				AV31Arquivo = AV36pArquivo ;
				AV53XML = "" ;
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// cleanup is reached on every path, including the early returns above.
			cleanup();
		}

		protected void S111( )
		{
			/* 'STA_RECVALIDATION' Routine */
			returnInSub = false;
			// GeneXus collections are 1-based, so the index runs from 1 to Count inclusive.
			AV56GXV1 = 1;
			while ( AV56GXV1 <= AV8SDTAceitacao_CFE.gxTpr_Ackcfe_det.Count )
			{
				AV9SDTAceitacao_CFE_ACKCFE_Det = ((SdtSDTAceitacao_CFE_ACKCFE_DetItem)AV8SDTAceitacao_CFE.gxTpr_Ackcfe_det.Item(AV56GXV1));
				AV12CFENumero = AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Cfenumero ;
				AV14CFESerie = AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Cfeserie ;
				AV13CFETipo = AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Cfetipo ;
				// Per-item state is reset here so a flag or status from the previous item cannot
				// carry into this one.
				AV22Valido = "S" ;
				AV52isInterromperProcesso = false ;
				AV10CFEStatusAcuse = 0 ;
				// Status mapping: AE gives 3, BE gives 4 and CE gives 6. Any other code is logged
				// as error 608 and the item is skipped.
				if ( StringUtil.StrCmp(AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Statusretorno, "AE") == 0 )
				{
					AV10CFEStatusAcuse = 3 ;
				}
				else if ( StringUtil.StrCmp(AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Statusretorno, "BE") == 0 )
				{
					AV10CFEStatusAcuse = 4 ;
					// For BE, each E02 reason sets the status to 0, and any other reason sets 4
					// and stops the scan. For example, reasons [E02, E02] leave 0, so S131 changes
					// nothing; [E02, X] or [X, E02] end at 4; an empty list keeps 4.
					AV57GXV2 = 1;
					while ( AV57GXV2 <= AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Motivosrechazocf.Count )
					{
						AV20SDTAceitacao_CFE_ACKCFE_Det_Motivos = ((SdtSDTAceitacao_CFE_ACKCFE_DetItem_MotivosRechazoCFItem)AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Motivosrechazocf.Item(AV57GXV2));
						if ( StringUtil.StrCmp(AV20SDTAceitacao_CFE_ACKCFE_Det_Motivos.gxTpr_Motivo, "E02") == 0 )
						{
							AV10CFEStatusAcuse = 0 ;
						}
						else
						{
							AV10CFEStatusAcuse = 4 ;
							if (true) break;
						}
						AV57GXV2 = (int)(AV57GXV2+1);
					}
				}
				else if ( StringUtil.StrCmp(AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Statusretorno, "CE") == 0 )
				{
					AV10CFEStatusAcuse = 6 ;
				}
				else
				{
					// The message comes from pcfe025 for code 608, and S121 logs it with TipoLog 1
					// under the item's type, series and number.
					AV26TipoLog = 1 ;
					AV24ErrorCode = 608 ;
					GXt_char1 = AV25ErrorMessage;
					new pcfe025(context ).execute(  AV24ErrorCode,  0L, out  GXt_char1) ;
					AV25ErrorMessage = GXt_char1;
					/* Execute user subroutine: S121 */
					S121 ();
					if (returnInSub) return;
					// This flag makes S111 skip both S131 and the file and reason steps below.
					AV52isInterromperProcesso = true ;
				}
				// S131 can itself set isInterromperProcesso when no row matches, which is why the
				// flag is tested again after it.
				if ( ! AV52isInterromperProcesso )
				{
					/* Execute user subroutine: S131 */
					S131 ();
					if (returnInSub) return;
				}
				if ( ! AV52isInterromperProcesso )
				{
					// pnom004 uses AV42CFEIDEmissor and AV51CFEDatHorAssinatura, which S131 loaded
					// from the row, so S131 must run before this call.
					GXt_char1 = AV30NomeArquivo;
					new pnom004(context ).execute(  AV8SDTAceitacao_CFE.gxTpr_Idreceptor,  AV43EmpRuc,  AV42CFEIDEmissor,  AV51CFEDatHorAssinatura, out  GXt_char1) ;
					AV30NomeArquivo = GXt_char1;
					/* Execute user subroutine: S141 */
					S141 ();
					if (returnInSub) return;
					// Each rejection reason is recorded through pcfe005 with the item's keys and
					// the AV15EmpCodigo that S131 loaded; the trailing fixed arguments are the
					// same for every reason.
					AV58GXV3 = 1;
					while ( AV58GXV3 <= AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Motivosrechazocf.Count )
					{
						AV20SDTAceitacao_CFE_ACKCFE_Det_Motivos = ((SdtSDTAceitacao_CFE_ACKCFE_DetItem_MotivosRechazoCFItem)AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Motivosrechazocf.Item(AV58GXV3));
						AV48CFERechazoMotivo = AV20SDTAceitacao_CFE_ACKCFE_Det_Motivos.gxTpr_Motivo ;
						AV49CFERechazoGlosa = AV20SDTAceitacao_CFE_ACKCFE_Det_Motivos.gxTpr_Glosa ;
						AV50CFERechazoDetalle = AV20SDTAceitacao_CFE_ACKCFE_Det_Motivos.gxTpr_Detalle ;
						new pcfe005(context ).execute(  AV15EmpCodigo,  AV13CFETipo,  AV14CFESerie,  AV12CFENumero,  AV48CFERechazoMotivo,  AV49CFERechazoGlosa,  AV50CFERechazoDetalle,  AV59Pgmname,  7,  3,  0,  "",  1) ;
						AV58GXV3 = (int)(AV58GXV3+1);
					}
					// Observations go through the same pcfe005 call and reuse the three reason
					// variables for motive, glosa and detail.
					AV60GXV4 = 1;
					while ( AV60GXV4 <= AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Obscfc.Count )
					{
						AV27SDTAceitacao_CFE_ACKCFE_Det_Obs = ((SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem)AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Obscfc.Item(AV60GXV4));
						AV48CFERechazoMotivo = AV27SDTAceitacao_CFE_ACKCFE_Det_Obs.gxTpr_Motivo ;
						AV49CFERechazoGlosa = AV27SDTAceitacao_CFE_ACKCFE_Det_Obs.gxTpr_Glosa ;
						AV50CFERechazoDetalle = AV27SDTAceitacao_CFE_ACKCFE_Det_Obs.gxTpr_Detalle ;
						new pcfe005(context ).execute(  AV15EmpCodigo,  AV13CFETipo,  AV14CFESerie,  AV12CFENumero,  AV48CFERechazoMotivo,  AV49CFERechazoGlosa,  AV50CFERechazoDetalle,  AV59Pgmname,  7,  3,  0,  "",  1) ;
						AV60GXV4 = (int)(AV60GXV4+1);
					}
				}
				AV56GXV1 = (int)(AV56GXV1+1);
			}
		}

		/// <summary>
		/// Locks the stored record for the current item, applies the computed status and logs the
		/// outcome; if nothing matches, it logs 901 and stops the item. It also loads
		/// AV15EmpCodigo, AV42CFEIDEmissor and AV51CFEDatHorAssinatura for the later steps in S111.
		/// </summary>
		protected void S131( )
		{
			/* 'UPD_STATUSACUSE' Routine */
			returnInSub = false;
			// Still 0 after the loop means the cursor returned no row.
			AV61GXLvl132 = 0;
			/* Using cursor P00462 */
			pr_default.execute(0, new Object[] {AV43EmpRuc, AV13CFETipo, AV14CFESerie, AV12CFENumero});
			// The loop runs until the cursor reports 101, end of data. Arguments are passed in the
			// order of P00462's ParDef list: RUC, type, series, number.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the current row out of the single-element buffers that getResults filled.
				A28CFENumero = P00462_A28CFENumero[0] ;
				A27CFESerie = P00462_A27CFESerie[0] ;
				A26CFEtipo = P00462_A26CFEtipo[0] ;
				A446CFEEmpRuc = P00462_A446CFEEmpRuc[0] ;
				A1EmpCodigo = P00462_A1EmpCodigo[0] ;
				A452CFEIDEmissor = P00462_A452CFEIDEmissor[0] ;
				A453CFEStatusAcuse = P00462_A453CFEStatusAcuse[0] ;
				A31CFEDatHorAssinatura = P00462_A31CFEDatHorAssinatura[0] ;
				n31CFEDatHorAssinatura = P00462_n31CFEDatHorAssinatura[0] ;
				AV61GXLvl132 = 1;
				AV15EmpCodigo = A1EmpCodigo ;
				AV42CFEIDEmissor = A452CFEIDEmissor ;
				// A stored status of 3, 4 or 6 is kept as it is: code 23 is logged, and the UPDATE
				// below writes the same value back.
				if ( ( A453CFEStatusAcuse == 3 ) || ( A453CFEStatusAcuse == 4 ) || ( A453CFEStatusAcuse == 6 ) )
				{
					AV24ErrorCode = 23 ;
				}
				else
				{
					AV51CFEDatHorAssinatura = A31CFEDatHorAssinatura ;
					AV22Valido = "S" ;
					// A computed status of 0, from BE with only E02 reasons, leaves the row's
					// status unchanged and logs nothing in this branch.
					if ( 0 != AV10CFEStatusAcuse )
					{
						// Only the in-memory copy changes here; the row itself is written by
						// P00463 further down.
						A453CFEStatusAcuse = AV10CFEStatusAcuse ;
						AV24ErrorCode = 15 ;
						AV26TipoLog = 3 ;
						GXt_char1 = AV25ErrorMessage;
						new pnuc020(context ).execute(  68, out  GXt_char1) ;
						AV25ErrorMessage = GXt_char1;
						/* Execute user subroutine: S121 */
						S121 ();
						if ( returnInSub )
						{
							// Cursor 0 is closed before any early return so it is not left open.
							pr_default.close(0);
							returnInSub = true;
							if (true) return;
						}
						// Status 4 or 6 creates a notification; 3 does not. S152 writes
						// AV24ErrorCode through pnuc024's out argument, so the message lookup
						// below then uses that code instead of 15.
						if ( ( AV10CFEStatusAcuse == 4 ) || ( AV10CFEStatusAcuse == 6 ) )
						{
							/* Execute user subroutine: S152 */
							S152 ();
							if ( returnInSub )
							{
								pr_default.close(0);
								returnInSub = true;
								if (true) return;
							}
						}
					}
				}
				AV41LogTipo = 2 ;
				// The closing message is looked up from AV24ErrorCode, S162 appends the item's
				// identity, and then S121 logs the result, so S162 must come first.
				GXt_char1 = AV25ErrorMessage;
				new pnuc020(context ).execute(  AV24ErrorCode, out  GXt_char1) ;
				AV25ErrorMessage = GXt_char1;
				/* Execute user subroutine: S162 */
				S162 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					if (true) return;
				}
				/* Execute user subroutine: S121 */
				S121 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					if (true) return;
				}
				/* Using cursor P00463 */
				pr_default.execute(1, new Object[] {A453CFEStatusAcuse, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				// The UPDATE runs for every matched row and is closed at once. Its arguments
				// follow P00463's ParDef order: status, company code, type, series, number.
				pr_default.close(1);
				// Marks TCFE001 as updated in the smart cache provider after the write.
				pr_default.SmartCacheProvider.SetUpdated("TCFE001") ;
				pr_default.readNext(0);
			}
			// Closes the select once its rows are exhausted.
			pr_default.close(0);
			// When nothing matches, Valido is set to N and code 901 is logged with TipoLog 1 and a
			// message from pcfe025. The interrupt flag then makes S111 skip the file and reason
			// steps.
			if ( AV61GXLvl132 == 0 )
			{
				AV22Valido = "N" ;
				AV26TipoLog = 1 ;
				AV24ErrorCode = 901 ;
				GXt_char1 = AV25ErrorMessage;
				new pcfe025(context ).execute(  AV24ErrorCode,  0L, out  GXt_char1) ;
				AV25ErrorMessage = GXt_char1;
				/* Execute user subroutine: S162 */
				S162 ();
				if (returnInSub) return;
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
				AV52isInterromperProcesso = true ;
			}
		}

		/// <summary>
		/// Stores the item's XML as a file only when pcfe118, called with 9 and the item's keys,
		/// returns false.
		/// </summary>
		protected void S141( )
		{
			/* 'GUARDAR_ACEITACAO_ARQUIVO' Routine */
			returnInSub = false;
			if ( ! new pcfe118(context ).executeUdp(  9,  AV15EmpCodigo,  AV13CFETipo,  AV14CFESerie,  AV12CFENumero,  AV43EmpRuc) )
			{
				AV54Base64 = "" ;
				// pnuc098 takes the trimmed XMLEnvio by ref and fills AV54Base64. pcfe001 then
				// receives that value under the pnom004 name plus ".xml".
				GXt_char1 = StringUtil.Trim( AV39XMLEnvio);
				new pnuc098(context ).execute(  "", ref  GXt_char1, ref  AV54Base64) ;
				GXt_int2 = 0 ;
				new pcfe001(context ).execute(  9,  "",  AV54Base64,  AV30NomeArquivo + ".xml",  0,  AV13CFETipo,  AV14CFESerie,  AV12CFENumero,  AV15EmpCodigo,  AV43EmpRuc,  0L,  AV55EmptyRepEmiRuc,  "", out  GXt_int2) ;
			}
		}

		/// <summary>
		/// Writes one log entry from the shared fields: company code, type, number, series,
		/// AV24ErrorCode, AV25ErrorMessage, program name and AV26TipoLog. The company code is
		/// whatever S131 last loaded, or the field's default 0 before any row is found.
		/// </summary>
		protected void S121( )
		{
			/* 'SAVE_LOG' Routine */
			returnInSub = false;
			new plog001(context ).execute(  AV15EmpCodigo,  "",  AV13CFETipo,  AV12CFENumero,  AV14CFESerie,  0L,  0L,  7,  AV24ErrorCode,  AV25ErrorMessage,  AV59Pgmname,  AV26TipoLog) ;
		}

		/// <summary>
		/// Appends the item's identity to the message. For example, RUC "123", number 45, series
		/// "A" and type 101 give "[RUT: 123, Numero: 45, Serie: A, Tipo: 101]"; Str pads to widths
		/// 7 and 3, and Trim removes the padding.
		/// </summary>
		protected void S162( )
		{
			/* 'INCLUIR_IDLOG' Routine */
			returnInSub = false;
			AV25ErrorMessage += "[" + "RUT: " + StringUtil.Trim( AV43EmpRuc) + ", " ;
			AV25ErrorMessage += "Numero: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12CFENumero), 7, 0)) + ", " ;
			AV25ErrorMessage += "Serie: " + StringUtil.Trim( AV14CFESerie) + ", " ;
			AV25ErrorMessage += "Tipo: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV13CFETipo), 3, 0)) + "]" ;
		}

		/// <summary>
		/// Builds a one-entry notification request for the current item and sends it through
		/// pnuc024. A nonzero returned code is logged via S121 with the log type the caller left
		/// set.
		/// </summary>
		protected void S152( )
		{
			/* 'CREAR_NOTIFICACION' Routine */
			returnInSub = false;
			AV44NotCodigo = 74 ;
			GXt_char1 = AV45NotDescricao;
			new pnuc023(context ).execute(  AV44NotCodigo, out  GXt_char1) ;
			AV45NotDescricao = GXt_char1;
			// Fills the pnuc023 template with the type's domain description, the series and the
			// number; the remaining placeholders get empty strings.
			AV45NotDescricao = StringUtil.Format( AV45NotDescricao, gxdomaintpcomprovante.getDescription(context,(short)(AV13CFETipo)), AV14CFESerie, StringUtil.LTrimStr( (decimal)(AV12CFENumero), 7, 0), "", "", "", "", "", "");
			// The request object is reused across items, so the list is cleared first and only
			// this item is sent.
			AV46SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
			AV47SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV47SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 7;
			AV47SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV44NotCodigo;
			AV47SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV45NotDescricao;
			// With no company code (0), the notification is keyed by the RUC instead.
			if ( 0 == AV15EmpCodigo )
			{
				AV47SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV43EmpRuc;
			}
			else
			{
				AV47SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV15EmpCodigo;
			}
			AV47SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV13CFETipo;
			AV47SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV14CFESerie;
			AV47SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV12CFENumero;
			AV46SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV47SDTCreaNotificacion_Notificacion, 0);
			new pnuc024(context ).execute(  AV46SDTCreaNotificacion, out  AV24ErrorCode, out  AV25ErrorMessage) ;
			if ( 0 != AV24ErrorCode )
			{
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Commits pr_default under the name pcfe052 and closes cursors; connections are closed
		/// only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pcfe052",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the working fields and wires pr_default to pcfe052__default. Buffers are passed
		/// in cursor order: cursor 0 gets the nine P00462 column buffers, and cursor 1, the UPDATE,
		/// gets none.
		/// </summary>
		public override void initialize( )
		{
			AV43EmpRuc = "" ;
			AV30NomeArquivo = "" ;
			AV53XML = "" ;
			AV31Arquivo = "" ;
			AV9SDTAceitacao_CFE_ACKCFE_Det = new SdtSDTAceitacao_CFE_ACKCFE_DetItem(context);
			AV14CFESerie = "" ;
			AV22Valido = "" ;
			AV20SDTAceitacao_CFE_ACKCFE_Det_Motivos = new SdtSDTAceitacao_CFE_ACKCFE_DetItem_MotivosRechazoCFItem(context);
			AV25ErrorMessage = "" ;
			AV51CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
			AV48CFERechazoMotivo = "" ;
			AV49CFERechazoGlosa = "" ;
			AV50CFERechazoDetalle = "" ;
			AV59Pgmname = "" ;
			AV27SDTAceitacao_CFE_ACKCFE_Det_Obs = new SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem(context);
			// Single-element arrays: getResults writes each fetched column at index 0, and S131
			// copies them out for each row.
			P00462_A28CFENumero = new int[1] ;
			P00462_A27CFESerie = new string[] {""} ;
			P00462_A26CFEtipo = new short[1] ;
			P00462_A446CFEEmpRuc = new string[] {""} ;
			P00462_A1EmpCodigo = new long[1] ;
			P00462_A452CFEIDEmissor = new long[1] ;
			P00462_A453CFEStatusAcuse = new short[1] ;
			P00462_A31CFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00462_n31CFEDatHorAssinatura = new bool[] {false} ;
			A27CFESerie = "" ;
			A446CFEEmpRuc = "" ;
			A31CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
			AV54Base64 = "" ;
			AV55EmptyRepEmiRuc = "" ;
			AV45NotDescricao = "" ;
			GXt_char1 = "" ;
			AV46SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV47SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			pr_default = new DataStoreProvider(context, new pcfe052__default(),
				new Object[][] {
					new Object[] {
					P00462_A28CFENumero, P00462_A27CFESerie, P00462_A26CFEtipo, P00462_A446CFEEmpRuc, P00462_A1EmpCodigo, P00462_A452CFEIDEmissor, P00462_A453CFEStatusAcuse, P00462_A31CFEDatHorAssinatura, P00462_n31CFEDatHorAssinatura
					}
					, new Object[] {
					}
				}
			);
			// S121 and pcfe005 record this as the program name on each entry.
			AV59Pgmname = "PCFE052" ;
			/* GeneXus formulas. */
			AV59Pgmname = "PCFE052" ;
		}

		private short AV32WSEmail ;
		private short AV13CFETipo ;
		private short AV10CFEStatusAcuse ;
		private short AV26TipoLog ;
		private short AV24ErrorCode ;
		private short A26CFEtipo ;
		private short A453CFEStatusAcuse ;
		private short AV41LogTipo ;
		private short AV44NotCodigo ;
		/// <summary>
		/// Set to 1 when S131's cursor returns a row.
		/// </summary>
		private short AV61GXLvl132 ;
		private int AV56GXV1 ;
		private int AV12CFENumero ;
		private int AV57GXV2 ;
		private int AV58GXV3 ;
		private int AV60GXV4 ;
		private int A28CFENumero ;
		private long AV42CFEIDEmissor ;
		private long AV15EmpCodigo ;
		private long A1EmpCodigo ;
		private long A452CFEIDEmissor ;
		private long GXt_int2 ;
		private string AV43EmpRuc ;
		private string AV59Pgmname ;
		private string A446CFEEmpRuc ;
		private string AV55EmptyRepEmiRuc ;
		private string GXt_char1 ;
		private DateTime AV51CFEDatHorAssinatura ;
		private DateTime A31CFEDatHorAssinatura ;
		/// <summary>
		/// Reset to false at the start of every subroutine and checked after each call to decide
		/// whether to return early.
		/// </summary>
		private bool returnInSub ;
		private bool AV52isInterromperProcesso ;
		/// <summary>
		/// True when the fetched CFEDatHorAssinatura column was null; getResults sets it from
		/// wasNull(8).
		/// </summary>
		private bool n31CFEDatHorAssinatura ;
		private string AV39XMLEnvio ;
		private string AV53XML ;
		private string AV54Base64 ;
		private string AV34pNomeArquivo ;
		private string AV36pArquivo ;
		private string AV30NomeArquivo ;
		private string AV31Arquivo ;
		private string AV14CFESerie ;
		private string AV22Valido ;
		private string AV25ErrorMessage ;
		private string AV48CFERechazoMotivo ;
		private string AV49CFERechazoGlosa ;
		private string AV50CFERechazoDetalle ;
		private string A27CFESerie ;
		private string AV45NotDescricao ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Holds the XML argument for executeUdp, which passes it by reference to execute.
		/// </summary>
		private string aP4_XMLEnvio ;
		private IDataStoreProvider pr_default ;
		private int[] P00462_A28CFENumero ;
		private string[] P00462_A27CFESerie ;
		private short[] P00462_A26CFEtipo ;
		private string[] P00462_A446CFEEmpRuc ;
		private long[] P00462_A1EmpCodigo ;
		private long[] P00462_A452CFEIDEmissor ;
		private short[] P00462_A453CFEStatusAcuse ;
		private DateTime[] P00462_A31CFEDatHorAssinatura ;
		private bool[] P00462_n31CFEDatHorAssinatura ;
		private SdtSDTAceitacao_CFE AV8SDTAceitacao_CFE ;
		private SdtSDTAceitacao_CFE_ACKCFE_DetItem AV9SDTAceitacao_CFE_ACKCFE_Det ;
		private SdtSDTAceitacao_CFE_ACKCFE_DetItem_MotivosRechazoCFItem AV20SDTAceitacao_CFE_ACKCFE_Det_Motivos ;
		private SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem AV27SDTAceitacao_CFE_ACKCFE_Det_Obs ;
		private SdtSDTCreaNotificacion AV46SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV47SDTCreaNotificacion_Notificacion ;
	}

	/// <summary>
	/// Defines the SQL behind pr_default. Cursor 0 selects TCFE001 rows with UPDLOCK by RUC, type,
	/// series and number; cursor 1 updates CFEStatusAcuse by company code, type, series and number.
	/// </summary>
	public class pcfe052__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The definitions must exist before the cursors that wrap them; index 0 is a fetching
			// cursor and index 1 an update-only cursor.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
		};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The ParDef sizes bound the values: RUC 12 characters, series 2 characters, type
				 // 3 digits, number 7 digits, company code 10 digits.
				 def = new CursorDef[] {
					 new CursorDef("P00462", "SELECT [CFENumero], [CFESerie], [CFEtipo], [CFEEmpRuc], [EmpCodigo], [CFEIDEmissor], [CFEStatusAcuse], [CFEDatHorAssinatura] FROM [TCFE001] WITH (UPDLOCK) WHERE [CFEEmpRuc] = @AV43EmpRuc and [CFEtipo] = @AV13CFETipo and [CFESerie] = @AV14CFESerie and [CFENumero] = @AV12CFENumero ORDER BY [CFEEmpRuc], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV43EmpRuc",GXType.Char,12,0) ,new ParDef("@AV13CFETipo",GXType.Int16,3,0) ,new ParDef("@AV14CFESerie",GXType.VarChar,2,0) ,new ParDef("@AV12CFENumero",GXType.Int32,7,0)},1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00463", "UPDATE [TCFE001] SET [CFEStatusAcuse]=@CFEStatusAcuse  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{
					new ParDef("@CFEStatusAcuse",GXType.Int16,2,0) ,new ParDef("@EmpCodigo",GXType.Int64,10,0) ,new ParDef("@CFEtipo",GXType.Int16,3,0) ,new ParDef("@CFESerie",GXType.VarChar,2,0) ,new ParDef("@CFENumero",GXType.Int32,7,0)}
				)
			 };
			}
		}

		/// <summary>
		/// Copies one fetched row of cursor 0 into the buffers in SELECT column order, and buf[8]
		/// records whether column 8 was null. Cursor 1 returns no rows, so it has no case.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 12);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((long[]) buf[5])[0] = rslt.getLong(6);
						((short[]) buf[6])[0] = rslt.getShort(7);
						((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
						((bool[]) buf[8])[0] = rslt.wasNull(8);
						return;
			}
		}

	}

}
