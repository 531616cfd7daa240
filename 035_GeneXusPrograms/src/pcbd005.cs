/*
 * Processes each pending row of the cursor P00C62 table and decides per row whether to reject it
 * outright or to forward the user's accept/reject answer through pact003. ExecutePrivate drives
 * the loop, calls S121 to validate the matching document and send it, and uses S111 to log
 * failures. S121 uses S134 to look up the company code. All of these share state through instance
 * fields: the error code and description, the task status and the working SDTs. The outcome of
 * each row (process status, message code and text) is written back through cursor P00C64 before
 * the next row is read.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Data.Common;
namespace GeneXus.Programs {
	public class pcbd005 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: loads the data stores itself and sets IsMain, so cleanup will also
		/// close the connections.
		/// </summary>
		public pcbd005( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Called from another program: shares the caller's context and leaves IsMain false, so
		/// cleanup does not close the caller's connections.
		/// </summary>
		public pcbd005( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run first because it allocates the cursor buffers and pr_default that
		/// ExecutePrivate reads.
		/// </summary>
		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Delegates to the base class SubmitImpl.
		/// </summary>
		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00C62 */
			pr_default.execute(0);
			// Loops until cursor 0 reports status 101 (no more rows); every branch below ends in
			// the update at cursor 2 and a readNext.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A942CBDEntNumero = P00C62_A942CBDEntNumero[0];
				A941CBDEntSerie = P00C62_A941CBDEntSerie[0];
				A940CBDEntTipo = P00C62_A940CBDEntTipo[0];
				A938CBDEntRutEmi = P00C62_A938CBDEntRutEmi[0];
				A1328CBDEmpRuc = P00C62_A1328CBDEmpRuc[0];
				A946CBDEstProceso = P00C62_A946CBDEstProceso[0];
				n946CBDEstProceso = P00C62_n946CBDEstProceso[0];
				A943CBDEntEstRespuesta = P00C62_A943CBDEntEstRespuesta[0];
				A947CBDPrcMsgCod = P00C62_A947CBDPrcMsgCod[0];
				n947CBDPrcMsgCod = P00C62_n947CBDPrcMsgCod[0];
				A945CBDPrcMsgDsc = P00C62_A945CBDPrcMsgDsc[0];
				n945CBDPrcMsgDsc = P00C62_n945CBDPrcMsgDsc[0];
				OV35StatusTarefa = AV35StatusTarefa;
				OV39EmptyEmpStatus = AV39EmptyEmpStatus;
				AV27EmpRuc = A1328CBDEmpRuc;
				// The error fields carry over from the previous row, so they are reset before
				// pnuc153 fills them for this row.
				AV9ErrorCode = 0;
				AV39EmptyEmpStatus = 0;
				// pnuc153 checks the emitter with the status passed by reference (reset to 0 just
				// above) and the constant 4, and returns an error code and description.
				new pnuc153(context ).execute(  A938CBDEntRutEmi, ref  AV39EmptyEmpStatus,  4, out  AV9ErrorCode, out  AV8ErrorDsc) ;
				// This branch is taken when the stored answer is neither 1 nor 2, or when pnuc153
				// reported an error. Example: answer 3 with error 0 enters; answer 1 with error 0
				// goes to the else branch.
				if ( ( A943CBDEntEstRespuesta != 1 ) && ( A943CBDEntEstRespuesta != 2 ) || ( 0 != AV9ErrorCode ) )
				{
					// Only the bad-answer case needs its own message (192) and a log entry; an
					// error from pnuc153 already carries its own code and text.
					if ( 0 == AV9ErrorCode )
					{
						AV9ErrorCode = 192;
						new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
						AV8ErrorDsc = GXt_char1;
						// Appends a hint naming both accepted values with their domain
						// descriptions, for example ` [Informe 1 para "<desc of 1>" y 2 para
						// "<desc of 2>"]`.
						AV8ErrorDsc = AV8ErrorDsc + " [Informe " + StringUtil.Str( (decimal)(1), 1, 0) + " para \"" + gxdomainstatusrespuesta.getDescription(context,(short)1) + "\" y " + StringUtil.Str( (decimal)(2), 1, 0) + " para \"" + gxdomainstatusrespuesta.getDescription(context,(short)2) + "\"]";
						S111 ();
						// If the subroutine asked to end the run, the main cursor is closed and
						// cleanup commits before returning.
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return  ;
						}
					}
					// The row is marked "R", and the error code and text are stored with their
					// null flags cleared so that the update writes them.
					A946CBDEstProceso = "R";
					n946CBDEstProceso = false;
					A947CBDPrcMsgCod = AV9ErrorCode;
					n947CBDPrcMsgCod = false;
					A945CBDPrcMsgDsc = AV8ErrorDsc;
					n945CBDPrcMsgDsc = false;
				}
				else
				{
					A946CBDEstProceso = "E";
					n946CBDEstProceso = false;
					// Only 1 or 2 can reach this branch, so one of the two values is always set
					// before S121 copies it into the SDT.
					if ( A943CBDEntEstRespuesta == 1 )
					{
						AV34StatusAceptacionUsuario = "C";
					}
					else if ( A943CBDEntEstRespuesta == 2 )
					{
						AV34StatusAceptacionUsuario = "R";
					}
					// Trimmed copies serve as keys for cursor P00C65 in S121 and for matching ACK
					// entries by emitter.
					AV13EntRutEmi = StringUtil.Trim( A938CBDEntRutEmi);
					AV15EntTipo = A940CBDEntTipo;
					AV16EntSerie = StringUtil.Trim( A941CBDEntSerie);
					AV17EntNumero = A942CBDEntNumero;
					AV9ErrorCode = 0;
					AV8ErrorDsc = "";
					// A new SDT per row keeps rejection reasons from a previous row out of this
					// one.
					AV21SDTENT001Selecionadas_CFE = new SdtSDTENT001Selecionadas_CFE(context);
					/* Using cursor P00C63 */
					pr_default.execute(1, new Object[] {A1328CBDEmpRuc, A938CBDEntRutEmi, A940CBDEntTipo, A941CBDEntSerie, A942CBDEntNumero});
					// Collects every rejection reason for this document into the SDT and validates
					// each one with pnuc136.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A1143CBDEntRchMotivo = P00C63_A1143CBDEntRchMotivo[0];
						A1145CBDEntRchDetalle = P00C63_A1145CBDEntRchDetalle[0];
						n1145CBDEntRchDetalle = P00C63_n1145CBDEntRchDetalle[0];
						A1142CBDEntRchSecuencial = P00C63_A1142CBDEntRchSecuencial[0];
						AV36SDTENT001Selecionadas_CFE_Motivos = new SdtSDTENT001Selecionadas_CFE_Motivo(context);
						AV36SDTENT001Selecionadas_CFE_Motivos.gxTpr_Entrchmotivo = A1143CBDEntRchMotivo;
						AV36SDTENT001Selecionadas_CFE_Motivos.gxTpr_Entrchdetalle = A1145CBDEntRchDetalle;
						AV21SDTENT001Selecionadas_CFE.gxTpr_Motivosrechazo.Add(AV36SDTENT001Selecionadas_CFE_Motivos, 0);
						AV37isDGI = false;
						// pnuc136 receives the reason and "E" and reports whether the reason is
						// valid; isDGI is reset first because it is passed by reference.
						new pnuc136(context ).execute(  A1143CBDEntRchMotivo,  "E", ref  AV37isDGI, out  AV38isMotivoValido) ;
						// An invalid reason gets error 129 if pnuc136 flagged it as DGI, or 130
						// otherwise. The reason is formatted into the message placeholder, and the
						// loop stops at this first invalid reason.
						if ( ! AV38isMotivoValido )
						{
							if ( AV37isDGI )
							{
								AV9ErrorCode = 129;
							}
							else
							{
								AV9ErrorCode = 130;
							}
							new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
							AV8ErrorDsc = GXt_char1;
							AV8ErrorDsc = StringUtil.Format( AV8ErrorDsc, A1143CBDEntRchMotivo, "", "", "", "", "", "", "", "");
							if (true) break;
						}
						pr_default.readNext(1);
					}
					pr_default.close(1);
					// More than 10 collected reasons gives error 131, with the count formatted
					// into the message (for example 11 reasons gives "11"). After a break, only
					// the reasons read so far are counted.
					if ( ( AV9ErrorCode == 0 ) && ( AV21SDTENT001Selecionadas_CFE.gxTpr_Motivosrechazo.Count > 10 ) )
					{
						AV9ErrorCode = 131;
						new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
						AV8ErrorDsc = GXt_char1;
						AV8ErrorDsc = StringUtil.Format( AV8ErrorDsc, StringUtil.LTrimStr( (decimal)(AV21SDTENT001Selecionadas_CFE.gxTpr_Motivosrechazo.Count), 9, 0), "", "", "", "", "", "", "", "");
					}
					// With no error the document is validated and sent through S121; otherwise the
					// task status is forced to "R" and the error is logged.
					if ( 0 == AV9ErrorCode )
					{
						S121 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return  ;
						}
					}
					else
					{
						AV35StatusTarefa = "R";
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return  ;
						}
					}
					A946CBDEstProceso = AV35StatusTarefa;
					n946CBDEstProceso = false;
					// With no error, the message code and text keep the values read from the row,
					// and the update writes them back unchanged.
					if ( 0 != AV9ErrorCode )
					{
						A947CBDPrcMsgCod = AV9ErrorCode;
						n947CBDPrcMsgCod = false;
						A945CBDPrcMsgDsc = StringUtil.Trim( AV8ErrorDsc);
						n945CBDPrcMsgDsc = false;
					}
				}
				/* Using cursor P00C64 */
				pr_default.execute(2, new Object[] {n946CBDEstProceso, A946CBDEstProceso, n947CBDPrcMsgCod, A947CBDPrcMsgCod, n945CBDPrcMsgDsc, A945CBDPrcMsgDsc, A1328CBDEmpRuc, A938CBDEntRutEmi, A940CBDEntTipo, A941CBDEntSerie, A942CBDEntNumero});
				pr_default.close(2);
				// Marks TCBD002 as changed in the provider's smart cache after the update.
				pr_default.SmartCacheProvider.SetUpdated("TCBD002") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Writes a log entry for the current company with the current error code, description and
		/// program name; the constants 11 and 3 are passed through as they stand.
		/// </summary>
		protected void S111( )
		{
			/* 'GRABARLOG' Routine */
			returnInSub = false;
			new plog002(context ).execute(  AV27EmpRuc,  11,  AV9ErrorCode,  AV8ErrorDsc,  AV42Pgmname,  3) ;
		}

		/// <summary>
		/// Starts from status "R" and looks up the document by company and the trimmed keys. At
		/// most one row is handled. The first failing check sets the error code, so later checks
		/// and the send are skipped.
		/// </summary>
		protected void S121( )
		{
			/* 'VALIDACION' Routine */
			returnInSub = false;
			AV35StatusTarefa = "R";
			// Stays 0 if cursor P00C65 returns no row, which leads to error 187 after the loop.
			AV43GXLvl132 = 0;
			/* Using cursor P00C65 */
			pr_default.execute(3, new Object[] {AV27EmpRuc, AV13EntRutEmi, AV15EntTipo, AV16EntSerie, AV17EntNumero});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A286EntNumero = P00C65_A286EntNumero[0];
				A285EntSerie = P00C65_A285EntSerie[0];
				A284EntTipo = P00C65_A284EntTipo[0];
				A282EntRutEmi = P00C65_A282EntRutEmi[0];
				A156EmpRuc = P00C65_A156EmpRuc[0];
				A906EntEstSobre = P00C65_A906EntEstSobre[0];
				A932EntEstRespuesta = P00C65_A932EntEstRespuesta[0];
				n932EntEstRespuesta = P00C65_n932EntEstRespuesta[0];
				A1088EntEstado = P00C65_A1088EntEstado[0];
				n1088EntEstado = P00C65_n1088EntEstado[0];
				A283EntCodDGISucursal = P00C65_A283EntCodDGISucursal[0];
				A836EntIdEmisor = P00C65_A836EntIdEmisor[0];
				n836EntIdEmisor = P00C65_n836EntIdEmisor[0];
				A835EntIdRespuesta = P00C65_A835EntIdRespuesta[0];
				n835EntIdRespuesta = P00C65_n835EntIdRespuesta[0];
				A301EntEmiCorreo = P00C65_A301EntEmiCorreo[0];
				A296EntEmiRazSocial = P00C65_A296EntEmiRazSocial[0];
				OV35StatusTarefa = AV35StatusTarefa;
				AV43GXLvl132 = 1;
				// Resolves the company code into AV11EmpCodigo, which pact003 needs. S134 clears
				// returnInSub on entry and sets error 162 when no company is found.
				S134 ();
				if ( returnInSub )
				{
					pr_default.close(3);
					returnInSub = true;
					return  ;
				}
				// Envelope state "BS" is rejected with error 191.
				if ( ( AV9ErrorCode == 0 ) && ( StringUtil.StrCmp(A906EntEstSobre, "BS") == 0 ) )
				{
					AV9ErrorCode = 191;
					new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
					AV8ErrorDsc = GXt_char1;
				}
				// A document whose answer is already 1 or 2 is rejected with error 190.
				if ( ( AV9ErrorCode == 0 ) && ( ( A932EntEstRespuesta == 2 ) || ( A932EntEstRespuesta == 1 ) ) )
				{
					AV9ErrorCode = 190;
					new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
					AV8ErrorDsc = GXt_char1;
				}
				// Document state 6 is rejected with error 198.
				if ( ( AV9ErrorCode == 0 ) && ( A1088EntEstado == 6 ) )
				{
					AV9ErrorCode = 198;
					new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
					AV8ErrorDsc = GXt_char1;
				}
				if ( 0 == AV9ErrorCode )
				{
					AV21SDTENT001Selecionadas_CFE.gxTpr_Empruc = A156EmpRuc;
					AV21SDTENT001Selecionadas_CFE.gxTpr_Entrucemi = A282EntRutEmi;
					AV21SDTENT001Selecionadas_CFE.gxTpr_Entcoddgisucursal = A283EntCodDGISucursal;
					AV21SDTENT001Selecionadas_CFE.gxTpr_Entidemisor = A836EntIdEmisor;
					AV21SDTENT001Selecionadas_CFE.gxTpr_Entidrespuesta = A835EntIdRespuesta;
					AV21SDTENT001Selecionadas_CFE.gxTpr_Enttipo = A284EntTipo;
					AV21SDTENT001Selecionadas_CFE.gxTpr_Entserie = A285EntSerie;
					AV21SDTENT001Selecionadas_CFE.gxTpr_Entnumero = A286EntNumero;
					AV21SDTENT001Selecionadas_CFE.gxTpr_Entemiemail = A301EntEmiCorreo;
					AV21SDTENT001Selecionadas_CFE.gxTpr_Entemirazsocial = A296EntEmiRazSocial;
					AV21SDTENT001Selecionadas_CFE.gxTpr_Statusaceptacionusuario = AV34StatusAceptacionUsuario;
					// A new collection holding only this entry, so each call to pact003 carries
					// exactly one document.
					AV20SDTENT001Selecionadas = new GXBaseCollection<SdtSDTENT001Selecionadas_CFE>(context, "CFE", "");
					AV20SDTENT001Selecionadas.Add(AV21SDTENT001Selecionadas_CFE, 0);
					new pnuc038(context ).execute(  "", out  GXt_char1) ;
					AV8ErrorDsc = GXt_char1;
					AV8ErrorDsc = "";
					// The list sent holds only this document's entry.
					new pact003(context ).execute(  AV11EmpCodigo,  A156EmpRuc,  AV20SDTENT001Selecionadas,  "M", ref  AV24SDTENTAceptacion) ;
					// Any overall message type other than 2 sets error 101 and keeps the service's
					// processing message as the description.
					if ( ( AV24SDTENTAceptacion.gxTpr_Mensagemtipo == 3 ) || ( AV24SDTENTAceptacion.gxTpr_Mensagemtipo != 2 ) )
					{
						AV9ErrorCode = 101;
						AV8ErrorDsc = AV24SDTENTAceptacion.gxTpr_Mensagemprocessamento;
					}
					AV44GXV1 = 1;
					// Scans the ACK list (1-based) for the first entry whose emitter equals the
					// trimmed emitter and stops there; entries for other emitters are skipped.
					while ( AV44GXV1 <= AV24SDTENTAceptacion.gxTpr_Ackcfe.Count )
					{
						AV28SDTENTAceptacion_ACKCFE = ((SdtSDTENTAceptacion_ACKCFEItem)AV24SDTENTAceptacion.gxTpr_Ackcfe.Item(AV44GXV1));
						if ( StringUtil.StrCmp(AV28SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV13EntRutEmi) == 0 )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV28SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento))) )
							{
								// Type 3 gives error 101. Type 2 gives code 99 and also status
								// "C". In both cases the description is the pcfe025 text followed
								// by the entry's message in brackets.
								if ( AV28SDTENTAceptacion_ACKCFE.gxTpr_Mensagemtipo == 3 )
								{
									AV9ErrorCode = 101;
								}
								else if ( AV28SDTENTAceptacion_ACKCFE.gxTpr_Mensagemtipo == 2 )
								{
									AV9ErrorCode = 99;
									AV35StatusTarefa = "C";
								}
								if ( 0 != AV9ErrorCode )
								{
									new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
									AV8ErrorDsc = GXt_char1 + " [" + StringUtil.Trim( AV28SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento) + "]";
								}
								else
								{
									AV35StatusTarefa = "C";
								}
							}
							break;
						}
						AV44GXV1 = (int)(AV44GXV1+1);
					}
				}
				// Only the first row of cursor P00C65 is processed.
				break;
			}
			pr_default.close(3);
			if ( AV43GXLvl132 == 0 )
			{
				AV9ErrorCode = 187;
				new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
				AV8ErrorDsc = GXt_char1;
			}
		}

		/// <summary>
		/// Reads the company code for AV27EmpRuc from the first matching row into AV11EmpCodigo; if
		/// there is no row, sets error 162 with its pcfe025 description.
		/// </summary>
		protected void S134( )
		{
			/* 'COMPLEMENTACAO' Routine */
			returnInSub = false;
			AV45GXLvl237 = 0;
			/* Using cursor P00C66 */
			pr_default.execute(4, new Object[] {AV27EmpRuc});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A156EmpRuc = P00C66_A156EmpRuc[0];
				A1EmpCodigo = P00C66_A1EmpCodigo[0];
				AV45GXLvl237 = 1;
				AV11EmpCodigo = A1EmpCodigo;
				break;
			}
			pr_default.close(4);
			if ( AV45GXLvl237 == 0 )
			{
				AV9ErrorCode = 162;
				new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
				AV8ErrorDsc = GXt_char1;
			}
		}

		/// <summary>
		/// Commits the data stores before closing the cursors. Connections are closed only when
		/// this instance owns the context (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pcbd005",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Each column gets a one-element buffer, which the provider fills on every read. The
		/// buffers are grouped by cursor index 0 to 4 and must follow the column order of the
		/// cursor definitions in pcbd005__default. Index 2 is the update and returns no columns.
		/// </summary>
		public override void initialize( )
		{
			P00C62_A942CBDEntNumero = new int[1] ;
			P00C62_A941CBDEntSerie = new string[] {""} ;
			P00C62_A940CBDEntTipo = new short[1] ;
			P00C62_A938CBDEntRutEmi = new string[] {""} ;
			P00C62_A1328CBDEmpRuc = new string[] {""} ;
			P00C62_A946CBDEstProceso = new string[] {""} ;
			P00C62_n946CBDEstProceso = new bool[] {false} ;
			P00C62_A943CBDEntEstRespuesta = new short[1] ;
			P00C62_A947CBDPrcMsgCod = new short[1] ;
			P00C62_n947CBDPrcMsgCod = new bool[] {false} ;
			P00C62_A945CBDPrcMsgDsc = new string[] {""} ;
			P00C62_n945CBDPrcMsgDsc = new bool[] {false} ;
			A941CBDEntSerie = "";
			A938CBDEntRutEmi = "";
			A1328CBDEmpRuc = "";
			A946CBDEstProceso = "";
			A945CBDPrcMsgDsc = "";
			OV35StatusTarefa = "";
			AV35StatusTarefa = "N";
			AV39EmptyEmpStatus = 1;
			AV27EmpRuc = "";
			AV8ErrorDsc = "";
			AV34StatusAceptacionUsuario = "";
			AV13EntRutEmi = "";
			AV16EntSerie = "";
			P00C63_A1328CBDEmpRuc = new string[] {""} ;
			P00C63_A938CBDEntRutEmi = new string[] {""} ;
			P00C63_A940CBDEntTipo = new short[1] ;
			P00C63_A941CBDEntSerie = new string[] {""} ;
			P00C63_A942CBDEntNumero = new int[1] ;
			P00C63_A1143CBDEntRchMotivo = new string[] {""} ;
			P00C63_A1145CBDEntRchDetalle = new string[] {""} ;
			P00C63_n1145CBDEntRchDetalle = new bool[] {false} ;
			P00C63_A1142CBDEntRchSecuencial = new long[1] ;
			A1143CBDEntRchMotivo = "";
			A1145CBDEntRchDetalle = "";
			AV36SDTENT001Selecionadas_CFE_Motivos = new SdtSDTENT001Selecionadas_CFE_Motivo(context);
			AV21SDTENT001Selecionadas_CFE = new SdtSDTENT001Selecionadas_CFE(context);
			AV42Pgmname = "";
			P00C65_A286EntNumero = new int[1] ;
			P00C65_A285EntSerie = new string[] {""} ;
			P00C65_A284EntTipo = new short[1] ;
			P00C65_A282EntRutEmi = new string[] {""} ;
			P00C65_A156EmpRuc = new string[] {""} ;
			P00C65_A906EntEstSobre = new string[] {""} ;
			P00C65_A932EntEstRespuesta = new short[1] ;
			P00C65_n932EntEstRespuesta = new bool[] {false} ;
			P00C65_A1088EntEstado = new short[1] ;
			P00C65_n1088EntEstado = new bool[] {false} ;
			P00C65_A283EntCodDGISucursal = new short[1] ;
			P00C65_A836EntIdEmisor = new long[1] ;
			P00C65_n836EntIdEmisor = new bool[] {false} ;
			P00C65_A835EntIdRespuesta = new long[1] ;
			P00C65_n835EntIdRespuesta = new bool[] {false} ;
			P00C65_A301EntEmiCorreo = new string[] {""} ;
			P00C65_A296EntEmiRazSocial = new string[] {""} ;
			A285EntSerie = "";
			A282EntRutEmi = "";
			A156EmpRuc = "";
			A906EntEstSobre = "";
			A301EntEmiCorreo = "";
			A296EntEmiRazSocial = "";
			AV20SDTENT001Selecionadas = new GXBaseCollection<SdtSDTENT001Selecionadas_CFE>(context, "CFE", "");
			AV24SDTENTAceptacion = new SdtSDTENTAceptacion(context);
			AV28SDTENTAceptacion_ACKCFE = new SdtSDTENTAceptacion_ACKCFEItem(context);
			P00C66_A156EmpRuc = new string[] {""} ;
			P00C66_A1EmpCodigo = new long[1] ;
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new pcbd005__default(),
				new Object[][] {
					new Object[] {
					P00C62_A942CBDEntNumero, P00C62_A941CBDEntSerie, P00C62_A940CBDEntTipo, P00C62_A938CBDEntRutEmi, P00C62_A1328CBDEmpRuc, P00C62_A946CBDEstProceso, P00C62_n946CBDEstProceso, P00C62_A943CBDEntEstRespuesta, P00C62_A947CBDPrcMsgCod, P00C62_n947CBDPrcMsgCod,
					P00C62_A945CBDPrcMsgDsc, P00C62_n945CBDPrcMsgDsc
					}
					, new Object[] {
					P00C63_A1328CBDEmpRuc, P00C63_A938CBDEntRutEmi, P00C63_A940CBDEntTipo, P00C63_A941CBDEntSerie, P00C63_A942CBDEntNumero, P00C63_A1143CBDEntRchMotivo, P00C63_A1145CBDEntRchDetalle, P00C63_n1145CBDEntRchDetalle, P00C63_A1142CBDEntRchSecuencial
					}
					, new Object[] {
					}
					, new Object[] {
					P00C65_A286EntNumero, P00C65_A285EntSerie, P00C65_A284EntTipo, P00C65_A282EntRutEmi, P00C65_A156EmpRuc, P00C65_A906EntEstSobre, P00C65_A932EntEstRespuesta, P00C65_n932EntEstRespuesta, P00C65_A1088EntEstado, P00C65_n1088EntEstado,
					P00C65_A283EntCodDGISucursal, P00C65_A836EntIdEmisor, P00C65_n836EntIdEmisor, P00C65_A835EntIdRespuesta, P00C65_n835EntIdRespuesta, P00C65_A301EntEmiCorreo, P00C65_A296EntEmiRazSocial
					}
					, new Object[] {
					P00C66_A156EmpRuc, P00C66_A1EmpCodigo
					}
				}
			);
			AV42Pgmname = "PCBD005";
			/* GeneXus formulas. */
			AV42Pgmname = "PCBD005";
		}

		private short A940CBDEntTipo ;
		private short A943CBDEntEstRespuesta ;
		private short A947CBDPrcMsgCod ;
		private short OV39EmptyEmpStatus ;
		private short AV39EmptyEmpStatus ;
		/// <summary>
		/// Shared result of every step: 0 means no error so far, and each check runs only while it
		/// is still 0.
		/// </summary>
		private short AV9ErrorCode ;
		private short AV15EntTipo ;
		private short AV43GXLvl132 ;
		private short A284EntTipo ;
		private short A932EntEstRespuesta ;
		private short A1088EntEstado ;
		private short A283EntCodDGISucursal ;
		private short AV45GXLvl237 ;
		private int A942CBDEntNumero ;
		private int AV17EntNumero ;
		private int A286EntNumero ;
		private int AV44GXV1 ;
		private long A1142CBDEntRchSecuencial ;
		private long A836EntIdEmisor ;
		private long A835EntIdRespuesta ;
		private long AV11EmpCodigo ;
		private long A1EmpCodigo ;
		private string A938CBDEntRutEmi ;
		private string A1328CBDEmpRuc ;
		private string AV27EmpRuc ;
		private string AV13EntRutEmi ;
		private string AV42Pgmname ;
		private string A282EntRutEmi ;
		private string A156EmpRuc ;
		private string GXt_char1 ;
		private bool n946CBDEstProceso ;
		private bool n947CBDPrcMsgCod ;
		private bool n945CBDPrcMsgDsc ;
		/// <summary>
		/// Set false on entry by each subroutine; when true after a call, the caller closes its
		/// cursor and returns.
		/// </summary>
		private bool returnInSub ;
		private bool n1145CBDEntRchDetalle ;
		private bool AV37isDGI ;
		private bool AV38isMotivoValido ;
		private bool n932EntEstRespuesta ;
		private bool n1088EntEstado ;
		private bool n836EntIdEmisor ;
		private bool n835EntIdRespuesta ;
		private string A941CBDEntSerie ;
		private string A946CBDEstProceso ;
		private string A945CBDPrcMsgDsc ;
		private string OV35StatusTarefa ;
		/// <summary>
		/// Task status shared by ExecutePrivate, S121 and the ACK handling; it becomes the stored
		/// process status.
		/// </summary>
		private string AV35StatusTarefa ;
		private string AV8ErrorDsc ;
		private string AV34StatusAceptacionUsuario ;
		private string AV16EntSerie ;
		private string A1143CBDEntRchMotivo ;
		private string A1145CBDEntRchDetalle ;
		private string A285EntSerie ;
		private string A906EntEstSobre ;
		private string A301EntEmiCorreo ;
		private string A296EntEmiRazSocial ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider that runs the five cursors by index over the buffers bound in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each one-element buffer holds the current row's column from cursor P00C62; the
		/// n-prefixed flags mark null values.
		/// </summary>
		private int[] P00C62_A942CBDEntNumero ;
		private string[] P00C62_A941CBDEntSerie ;
		private short[] P00C62_A940CBDEntTipo ;
		private string[] P00C62_A938CBDEntRutEmi ;
		private string[] P00C62_A1328CBDEmpRuc ;
		private string[] P00C62_A946CBDEstProceso ;
		private bool[] P00C62_n946CBDEstProceso ;
		private short[] P00C62_A943CBDEntEstRespuesta ;
		private short[] P00C62_A947CBDPrcMsgCod ;
		private bool[] P00C62_n947CBDPrcMsgCod ;
		private string[] P00C62_A945CBDPrcMsgDsc ;
		private bool[] P00C62_n945CBDPrcMsgDsc ;
		private string[] P00C63_A1328CBDEmpRuc ;
		private string[] P00C63_A938CBDEntRutEmi ;
		private short[] P00C63_A940CBDEntTipo ;
		private string[] P00C63_A941CBDEntSerie ;
		private int[] P00C63_A942CBDEntNumero ;
		private string[] P00C63_A1143CBDEntRchMotivo ;
		private string[] P00C63_A1145CBDEntRchDetalle ;
		private bool[] P00C63_n1145CBDEntRchDetalle ;
		private long[] P00C63_A1142CBDEntRchSecuencial ;
		private SdtSDTENT001Selecionadas_CFE_Motivo AV36SDTENT001Selecionadas_CFE_Motivos ;
		private SdtSDTENT001Selecionadas_CFE AV21SDTENT001Selecionadas_CFE ;
		private int[] P00C65_A286EntNumero ;
		private string[] P00C65_A285EntSerie ;
		private short[] P00C65_A284EntTipo ;
		private string[] P00C65_A282EntRutEmi ;
		private string[] P00C65_A156EmpRuc ;
		private string[] P00C65_A906EntEstSobre ;
		private short[] P00C65_A932EntEstRespuesta ;
		private bool[] P00C65_n932EntEstRespuesta ;
		private short[] P00C65_A1088EntEstado ;
		private bool[] P00C65_n1088EntEstado ;
		private short[] P00C65_A283EntCodDGISucursal ;
		private long[] P00C65_A836EntIdEmisor ;
		private bool[] P00C65_n836EntIdEmisor ;
		private long[] P00C65_A835EntIdRespuesta ;
		private bool[] P00C65_n835EntIdRespuesta ;
		private string[] P00C65_A301EntEmiCorreo ;
		private string[] P00C65_A296EntEmiRazSocial ;
		/// <summary>
		/// Single-entry list passed to pact003; rebuilt for each validated document.
		/// </summary>
		private GXBaseCollection<SdtSDTENT001Selecionadas_CFE> AV20SDTENT001Selecionadas ;
		/// <summary>
		/// Response from pact003: an overall message type and text, plus per-document ACK entries.
		/// </summary>
		private SdtSDTENTAceptacion AV24SDTENTAceptacion ;
		private SdtSDTENTAceptacion_ACKCFEItem AV28SDTENTAceptacion_ACKCFE ;
		private string[] P00C66_A156EmpRuc ;
		private long[] P00C66_A1EmpCodigo ;
	}

}
