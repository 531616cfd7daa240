/*
 * Runs each CFE item of an incoming envelope through the pcfe procedures and collects their
 * results and errors into a return object. It first reads the company row by code (RUC, V15 flag,
 * DGI branch code via pnuc389) and then the company row by RUC (scheme code, exempt flag), and
 * writes the RUC and branch into the envelope header. It then loads the field list to validate via
 * dtp001 and walks the CFE collection. For each item it copies status data from any stored CFE row
 * and reads parameters, then calls pcfe007, pcfe059 and, per error, pcfe015 and possibly pcfe005
 * and a notification. All steps share state through private fields, so execute must copy the
 * arguments, call initialize and only then ExecutePrivate; pcfe004__default supplies the SQL
 * cursors these steps open by index.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Application;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure whose arguments live in AV fields between the entry points and ExecutePrivate; A
	/// and P001Dx fields hold the current cursor row.
	/// </summary>
	public class pcfe004 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores, and IsMain true makes cleanup
		/// close the connections it opened.
		/// </summary>
		public pcfe004( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain false leaves the caller's
		/// connections open at cleanup.
		/// </summary>
		public pcfe004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the arguments into fields, runs the work, then writes the envelope and return
		/// objects back through the ref parameters so the caller sees any replacement objects.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
                           bool aP1_isGravarCFEBanco ,
                           bool aP2_isValidacion ,
                           string aP3_EmpVldNumReferencia ,
                           ref SdtSDTEnvioCFE aP4_SDTEnvioCFE ,
                           ref SdtSDTEnvioCFERetorno aP5_SDTEnvioCFERetorno )
		{
			this.AV108EmpCodigo = aP0_EmpCodigo;
			this.AV207isGravarCFEBanco = aP1_isGravarCFEBanco;
			this.AV213isValidacion = aP2_isValidacion;
			this.AV202EmpVldNumReferencia = aP3_EmpVldNumReferencia;
			this.AV112SDTEnvioCFE = aP4_SDTEnvioCFE;
			this.AV139SDTEnvioCFERetorno = aP5_SDTEnvioCFERetorno;
			// initialize must precede ExecutePrivate: it creates pr_default and the cursor buffers
			// that ExecutePrivate reads, and resets defaults such as the "S" and "N" flags.
			initialize();
			ExecutePrivate();
			aP4_SDTEnvioCFE=this.AV112SDTEnvioCFE;
			aP5_SDTEnvioCFERetorno=this.AV139SDTEnvioCFERetorno;
		}

		/// <summary>
		/// Delegates to execute, passing the private aP5 field by ref as the return slot, and hands
		/// back whatever AV139SDTEnvioCFERetorno holds afterwards.
		/// </summary>
		public SdtSDTEnvioCFERetorno executeUdp( long aP0_EmpCodigo ,
                                                 bool aP1_isGravarCFEBanco ,
                                                 bool aP2_isValidacion ,
                                                 string aP3_EmpVldNumReferencia ,
                                                 ref SdtSDTEnvioCFE aP4_SDTEnvioCFE )
		{
			// The ref on the aP5 field means execute's write-back lands in that field, not in a
			// caller variable.
			execute(aP0_EmpCodigo, aP1_isGravarCFEBanco, aP2_isValidacion, aP3_EmpVldNumReferencia, ref aP4_SDTEnvioCFE, ref aP5_SDTEnvioCFERetorno);
			return AV139SDTEnvioCFERetorno ;
		}

		/// <summary>
		/// Same field setup as execute, but hands control to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly, then copies the fields back at once.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
                                 bool aP1_isGravarCFEBanco ,
                                 bool aP2_isValidacion ,
                                 string aP3_EmpVldNumReferencia ,
                                 ref SdtSDTEnvioCFE aP4_SDTEnvioCFE ,
                                 ref SdtSDTEnvioCFERetorno aP5_SDTEnvioCFERetorno )
		{
			this.AV108EmpCodigo = aP0_EmpCodigo;
			this.AV207isGravarCFEBanco = aP1_isGravarCFEBanco;
			this.AV213isValidacion = aP2_isValidacion;
			this.AV202EmpVldNumReferencia = aP3_EmpVldNumReferencia;
			this.AV112SDTEnvioCFE = aP4_SDTEnvioCFE;
			this.AV139SDTEnvioCFERetorno = aP5_SDTEnvioCFERetorno;
			SubmitImpl();
			aP4_SDTEnvioCFE=this.AV112SDTEnvioCFE;
			aP5_SDTEnvioCFERetorno=this.AV139SDTEnvioCFERetorno;
		}

		/// <summary>
		/// Main body; it reads the fields set by an entry point and ends by calling cleanup, so it
		/// runs once per instance use.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// pnuc140 supplies the current date through the temp; ResetTime on both sides keeps
			// only the date part, which is then passed to pnuc389.
			GXt_dtime1 = DateTimeUtil.ResetTime( AV220DataHoje ) ;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV220DataHoje = DateTimeUtil.ResetTime(GXt_dtime1) ;
			/* Using cursor P001D2 */
			pr_default.execute(0, new Object[] {AV108EmpCodigo});
			// Breaks after the first row, so at most one company row is used; with no row, RUC
			// stays "", the V15 flag stays "S" and the branch code stays 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P001D2_A1EmpCodigo[0];
				A156EmpRuc = P001D2_A156EmpRuc[0];
				A1202EmpValidarDadosV15 = P001D2_A1202EmpValidarDadosV15[0];
				OV196EmpValidarDadosV15 = AV196EmpValidarDadosV15;
				AV156EmpRuc = A156EmpRuc;
				AV196EmpValidarDadosV15 = A1202EmpValidarDadosV15;
				GXt_int2 = AV208EmpCodDGISucursal;
				// The branch code depends on both the company and today's date, so it is resolved
				// per run rather than read from the row.
				new pnuc389(context ).execute(  A1EmpCodigo,  AV220DataHoje, out  GXt_int2) ;
				AV208EmpCodDGISucursal = GXt_int2;
				break;
			}
			pr_default.close(0);
			// Header RUC and branch are stamped before any item is processed, so every pcfe007
			// call sees the same header.
			AV112SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empruc = AV156EmpRuc;
			AV112SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcoddgisucursal = AV208EmpCodDGISucursal;
			/* Using cursor P001D3 */
			pr_default.execute(1, new Object[] {AV156EmpRuc});
			// Looked up by RUC, not code, and again only the first row is used; if none matches,
			// the scheme code stays 0 and the exempt flag keeps its "N" default.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A156EmpRuc = P001D3_A156EmpRuc[0];
				A240EmpEsqCodigo = P001D3_A240EmpEsqCodigo[0];
				n240EmpEsqCodigo = P001D3_n240EmpEsqCodigo[0];
				A1500EmpContriExonerado = P001D3_A1500EmpContriExonerado[0];
				n1500EmpContriExonerado = P001D3_n1500EmpContriExonerado[0];
				OV212EmpContriExonerado = AV212EmpContriExonerado;
				AV161EsqCodigo = A240EmpEsqCodigo;
				AV212EmpContriExonerado = A1500EmpContriExonerado;
				break;
			}
			pr_default.close(1);
			GXt_objcol_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem3 = AV125SDT_Campos_Validar;
			// dtp001 fills the list of fields to validate for the scheme; the temp collection
			// carries the output and is copied back into AV125.
			new dtp001(context ).execute( AV161EsqCodigo, out  GXt_objcol_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem3) ;
			AV125SDT_Campos_Validar = GXt_objcol_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem3;
			// AV210i is the zero-based position of the item being processed and is used as a
			// number offset further down.
			AV210i = 0;
			// GeneXus collections are 1-based, so the index runs from 1 to Count inclusive.
			AV229GXV1 = 1;
			while ( AV229GXV1 <= AV112SDTEnvioCFE.gxTpr_Cfe.Count )
			{
				AV113SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV112SDTEnvioCFE.gxTpr_Cfe.Item(AV229GXV1));
				AV88CFETipo = AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
				AV82CFESerie = AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
				AV218AuxCFESerie = AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
				AV64CFENumero = AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
				AV209CFENumReferencia = AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia;
				// Found flag for the stored-CFE lookup: stays 0 unless the cursor returns a row.
				AV230GXLvl49 = 0;
				/* Using cursor P001D4 */
				pr_default.execute(2, new Object[] {AV108EmpCodigo, AV88CFETipo, AV82CFESerie, AV64CFENumero});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A28CFENumero = P001D4_A28CFENumero[0];
					A27CFESerie = P001D4_A27CFESerie[0];
					A26CFEtipo = P001D4_A26CFEtipo[0];
					A1EmpCodigo = P001D4_A1EmpCodigo[0];
					A29CFEStatus = P001D4_A29CFEStatus[0];
					A30CAESeq = P001D4_A30CAESeq[0];
					A523FxaCodigo = P001D4_A523FxaCodigo[0];
					n523FxaCodigo = P001D4_n523FxaCodigo[0];
					AV230GXLvl49 = 1;
					AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = A29CFEStatus;
					AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq = A30CAESeq;
					AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Fxacodigo = A523FxaCodigo;
					break;
				}
				pr_default.close(2);
				// No stored row means status 1 is forced, overwriting whatever status the incoming
				// item carried.
				if ( AV230GXLvl49 == 0 )
				{
					AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = 1;
				}
				/* Using cursor P001D5 */
				pr_default.execute(3);
				// Parametros is read once per item and only its lowest-ParCodigo row is used;
				// without rows the tolerance keeps its default of 1.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A996ParWebSincronizar = P001D5_A996ParWebSincronizar[0];
					A995ParExpLimite = P001D5_A995ParExpLimite[0];
					n995ParExpLimite = P001D5_n995ParExpLimite[0];
					A1656ParValToleranciaMontos = P001D5_A1656ParValToleranciaMontos[0];
					A224ParCodigo = P001D5_A224ParCodigo[0];
					OV219ParValToleranciaMontos = AV219ParValToleranciaMontos;
					AV219ParValToleranciaMontos = A1656ParValToleranciaMontos;
					break;
				}
				pr_default.close(3);
				GXt_decimal4 = AV215ParUICotizacion;
				new pnuc449(context ).execute( out  GXt_decimal4) ;
				AV215ParUICotizacion = GXt_decimal4;
				// Reset to false before each pcfe007 call, so no value carries over between items.
				AV221ValidaMontosBrutosVal3 = false;
				// GXt_char5 is a shared temp reused for each output; each format flag starts at
				// "N" and is replaced by its procedure's result.
				GXt_char5 = AV223ParFormatoV221;
				new pcfe168(context ).execute( out  GXt_char5) ;
				AV223ParFormatoV221 = GXt_char5;
				GXt_char5 = AV224ParFormatoV232;
				new pcfe170(context ).execute( out  GXt_char5) ;
				AV224ParFormatoV232 = GXt_char5;
				GXt_char5 = AV225ParFormatoV233;
				new pcfe171(context ).execute( out  GXt_char5) ;
				AV225ParFormatoV233 = GXt_char5;
				GXt_char5 = AV226ParFormatoV24;
				new pcfe172(context ).execute( out  GXt_char5) ;
				AV226ParFormatoV24 = GXt_char5;
				// First pass uses the caller's validation flag and true in the seventeenth
				// argument; pcfe007 may change the item in place through the ref argument.
				new pcfe007(context ).execute( AV108EmpCodigo, AV156EmpRuc, AV196EmpValidarDadosV15, AV202EmpVldNumReferencia, AV207isGravarCFEBanco, false, AV213isValidacion, AV125SDT_Campos_Validar, AV212EmpContriExonerado, AV215ParUICotizacion, AV112SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Pdecodigo, AV223ParFormatoV221, AV224ParFormatoV232, AV225ParFormatoV233, AV226ParFormatoV24, AV219ParValToleranciaMontos, true, AV221ValidaMontosBrutosVal3, ref AV113SDTEnvioCFE_CFE, out AV211isErro) ;
				// Only when the incoming series was blank or all spaces: type, series and number
				// are re-read from the item as pcfe007 left it, the stored row is looked up again
				// and pcfe007 runs a second time.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV218AuxCFESerie)) )
				{
					AV88CFETipo = AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
					AV82CFESerie = AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
					AV64CFENumero = AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
					AV232GXLvl108 = 0;
					/* Using cursor P001D6 */
					pr_default.execute(4, new Object[] {AV108EmpCodigo, AV88CFETipo, AV82CFESerie, AV64CFENumero});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A28CFENumero = P001D6_A28CFENumero[0];
						A27CFESerie = P001D6_A27CFESerie[0];
						A26CFEtipo = P001D6_A26CFEtipo[0];
						A1EmpCodigo = P001D6_A1EmpCodigo[0];
						A29CFEStatus = P001D6_A29CFEStatus[0];
						A30CAESeq = P001D6_A30CAESeq[0];
						A523FxaCodigo = P001D6_A523FxaCodigo[0];
						n523FxaCodigo = P001D6_n523FxaCodigo[0];
						AV232GXLvl108 = 1;
						AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = A29CFEStatus;
						AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq = A30CAESeq;
						AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Fxacodigo = A523FxaCodigo;
						break;
					}
					pr_default.close(4);
					if ( AV232GXLvl108 == 0 )
					{
						AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = 1;
					}
					AV221ValidaMontosBrutosVal3 = false;
					// Second pass forces validation to true and passes false in the seventeenth
					// argument, unlike the first call.
					new pcfe007(context ).execute( AV108EmpCodigo, AV156EmpRuc, AV196EmpValidarDadosV15, AV202EmpVldNumReferencia, AV207isGravarCFEBanco, false, true, AV125SDT_Campos_Validar, AV212EmpContriExonerado, AV215ParUICotizacion, AV112SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Pdecodigo, AV223ParFormatoV221, AV224ParFormatoV232, AV225ParFormatoV233, AV226ParFormatoV24, AV219ParValToleranciaMontos, false, AV221ValidaMontosBrutosVal3, ref AV113SDTEnvioCFE_CFE, out AV211isErro) ;
				}
				// Re-read after pcfe007 so that error records and notifications use the series and
				// number pcfe007 left on the item.
				AV82CFESerie = AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
				AV64CFENumero = AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
				// Only when not saving to the database and the numbering type is 2: the item
				// number is shifted by its position. Example: three items each numbered 100 become
				// 100, 101 and 102. AV64 was read just before, so errors still report 100.
				if ( ! AV207isGravarCFEBanco && ( AV113SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion == 2 ) )
				{
					AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro = (int)(AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro+AV210i);
				}
				// Adds the processed item to the return object; the error loop below then appends
				// one entry per error.
				new pcfe059(context ).execute( AV113SDTEnvioCFE_CFE, ref AV139SDTEnvioCFERetorno) ;
				AV233GXV2 = 1;
				// Runs once per error left on the item; with no errors nothing below is recorded
				// for it.
				while ( AV233GXV2 <= AV113SDTEnvioCFE_CFE.gxTpr_Erros.Count )
				{
					AV170SDTEnvioCFE_CFE_Erro = ((SdtSDTEnvioCFE_CFEItem_ErrosItem)AV113SDTEnvioCFE_CFE.gxTpr_Erros.Item(AV233GXV2));
					AV130ErrorCode = AV170SDTEnvioCFE_CFE_Erro.gxTpr_Errorcode;
					AV131ErrorDsc = AV170SDTEnvioCFE_CFE_Erro.gxTpr_Errordsc;
					// Each error is added to the return object with the item's current status and
					// the reference number read before processing.
					new pcfe015(context ).execute( AV108EmpCodigo, AV88CFETipo, AV82CFESerie, AV64CFENumero, AV209CFENumReferencia, AV113SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus, AV130ErrorCode, AV131ErrorDsc, ref AV139SDTEnvioCFERetorno) ;
					// Database logging and notifications happen only when the caller asked to save
					// to the database.
					if ( AV207isGravarCFEBanco )
					{
						// Logs the error through pcfe005 with this program's name and fixed
						// arguments 9, 1 and 1.
						new pcfe005(context ).execute( AV108EmpCodigo, AV88CFETipo, AV82CFESerie, AV64CFENumero, "", "", "", AV234Pgmname, 9, 1, AV130ErrorCode, AV131ErrorDsc, 1) ;
						// Error codes 607 and 902 are logged but raise no notification.
						if ( ( AV130ErrorCode != 607 ) && ( AV130ErrorCode != 902 ) )
						{
							AV164NotCodigo = 21;
							GXt_char5 = AV131ErrorDsc;
							// pnuc023 returns a format template for notification code 21;
							// placeholders receive the type description, series, number (up to 7
							// digits, left-trimmed) and the original error text.
							new pnuc023(context ).execute(  AV164NotCodigo, out  GXt_char5) ;
							AV131ErrorDsc = StringUtil.Format( GXt_char5, gxdomaintpcomprovante.getDescription(context,(short)(AV88CFETipo)), AV82CFESerie, StringUtil.LTrimStr( (decimal)(AV64CFENumero), 7, 0), AV131ErrorDsc, "", "", "", "", "");
							// Cleared each time so the collection sent to pnuc025 holds exactly
							// this one notification.
							AV204SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
							AV205SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
							// Action 2 plus code, text, company and CFE key identify the
							// notification being created.
							AV205SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 2;
							AV205SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV164NotCodigo;
							AV205SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV131ErrorDsc;
							AV205SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV108EmpCodigo;
							AV205SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV88CFETipo;
							AV205SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV82CFESerie;
							AV205SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV64CFENumero;
							AV204SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV205SDTCreaNotificacion_Notificacion, 0);
							new pnuc025(context ).execute( AV204SDTCreaNotificacion) ;
						}
					}
					AV233GXV2 = (int)(AV233GXV2+1);
				}
				// Position and index both advance once per item, so the offset in the
				// numbering-type-2 case equals the item's zero-based position.
				AV210i = (short)(AV210i+1);
				AV229GXV1 = (int)(AV229GXV1+1);
			}
			cleanup();
		}

		/// <summary>
		/// Closes all cursors, closes connections only for a standalone run, then ends through
		/// ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Sets every field to a known default and builds the data store provider; it runs on every
		/// execute, so no value leaks from an earlier run.
		/// </summary>
		public override void initialize( )
		{
			AV220DataHoje = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			P001D2_A1EmpCodigo = new long[1] ;
			P001D2_A156EmpRuc = new string[] {""} ;
			P001D2_A1202EmpValidarDadosV15 = new string[] {""} ;
			A156EmpRuc = "";
			A1202EmpValidarDadosV15 = "";
			OV196EmpValidarDadosV15 = "";
			// Default V15 flag "S" is what pcfe007 receives when no company row is found.
			AV196EmpValidarDadosV15 = "S";
			AV156EmpRuc = "";
			P001D3_A156EmpRuc = new string[] {""} ;
			P001D3_A240EmpEsqCodigo = new long[1] ;
			P001D3_n240EmpEsqCodigo = new bool[] {false} ;
			P001D3_A1500EmpContriExonerado = new string[] {""} ;
			P001D3_n1500EmpContriExonerado = new bool[] {false} ;
			A1500EmpContriExonerado = "";
			OV212EmpContriExonerado = "";
			// Default exempt flag "N" applies when the RUC lookup returns no row.
			AV212EmpContriExonerado = "N";
			AV125SDT_Campos_Validar = new GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem>( context, "SDT_Campos_ValidarItem", "");
			GXt_objcol_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem3 = new GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem>( context, "SDT_Campos_ValidarItem", "");
			AV113SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
			AV82CFESerie = "";
			AV218AuxCFESerie = "";
			P001D4_A28CFENumero = new int[1] ;
			P001D4_A27CFESerie = new string[] {""} ;
			P001D4_A26CFEtipo = new short[1] ;
			P001D4_A1EmpCodigo = new long[1] ;
			P001D4_A29CFEStatus = new short[1] ;
			P001D4_A30CAESeq = new long[1] ;
			P001D4_A523FxaCodigo = new long[1] ;
			P001D4_n523FxaCodigo = new bool[] {false} ;
			A27CFESerie = "";
			P001D5_A996ParWebSincronizar = new bool[] {false} ;
			P001D5_A995ParExpLimite = new int[1] ;
			P001D5_n995ParExpLimite = new bool[] {false} ;
			P001D5_A1656ParValToleranciaMontos = new decimal[1] ;
			P001D5_A224ParCodigo = new long[1] ;
			// Tolerance defaults to 1 when Parametros has no rows.
			AV219ParValToleranciaMontos = 1;
			AV223ParFormatoV221 = "N";
			AV224ParFormatoV232 = "N";
			AV225ParFormatoV233 = "N";
			AV226ParFormatoV24 = "N";
			P001D6_A28CFENumero = new int[1] ;
			P001D6_A27CFESerie = new string[] {""} ;
			P001D6_A26CFEtipo = new short[1] ;
			P001D6_A1EmpCodigo = new long[1] ;
			P001D6_A29CFEStatus = new short[1] ;
			P001D6_A30CAESeq = new long[1] ;
			P001D6_A523FxaCodigo = new long[1] ;
			P001D6_n523FxaCodigo = new bool[] {false} ;
			AV170SDTEnvioCFE_CFE_Erro = new SdtSDTEnvioCFE_CFEItem_ErrosItem(context);
			AV131ErrorDsc = "";
			AV234Pgmname = "";
			GXt_char5 = "";
			AV204SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV205SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			// Each inner array is the buffer set for the cursor of the same index; its order must
			// match the slots written in getResults, or values land in the wrong fields.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe004__default(),
				new Object[][] {
					new Object[] {
					P001D2_A1EmpCodigo, P001D2_A156EmpRuc, P001D2_A1202EmpValidarDadosV15
					}
					, new Object[] {
					P001D3_A156EmpRuc, P001D3_A240EmpEsqCodigo, P001D3_n240EmpEsqCodigo, P001D3_A1500EmpContriExonerado, P001D3_n1500EmpContriExonerado
					}
					, new Object[] {
					P001D4_A28CFENumero, P001D4_A27CFESerie, P001D4_A26CFEtipo, P001D4_A1EmpCodigo, P001D4_A29CFEStatus, P001D4_A30CAESeq, P001D4_A523FxaCodigo, P001D4_n523FxaCodigo
					}
					, new Object[] {
					P001D5_A996ParWebSincronizar, P001D5_A995ParExpLimite, P001D5_n995ParExpLimite, P001D5_A1656ParValToleranciaMontos, P001D5_A224ParCodigo
					}
					, new Object[] {
					P001D6_A28CFENumero, P001D6_A27CFESerie, P001D6_A26CFEtipo, P001D6_A1EmpCodigo, P001D6_A29CFEStatus, P001D6_A30CAESeq, P001D6_A523FxaCodigo, P001D6_n523FxaCodigo
					}
				}
			);
			/* GeneXus formulas. */
			AV234Pgmname = "PCFE004";
			// Program name passed to pcfe005 when logging errors.
			AV234Pgmname = "PCFE004";
		}

		private short AV208EmpCodDGISucursal ;
		private short GXt_int2 ;
		/// <summary>
		/// Short item position used as the number offset.
		/// </summary>
		private short AV210i ;
		private short AV88CFETipo ;
		/// <summary>
		/// Found flags for the first and second stored-CFE lookups.
		/// </summary>
		private short AV230GXLvl49 ;
		private short A26CFEtipo ;
		private short A29CFEStatus ;
		private short AV232GXLvl108 ;
		private short AV130ErrorCode ;
		private short AV164NotCodigo ;
		/// <summary>
		/// One-based loop indices over the CFE collection and each item's error list.
		/// </summary>
		private int AV229GXV1 ;
		private int AV64CFENumero ;
		private int A28CFENumero ;
		private int A995ParExpLimite ;
		private int AV233GXV2 ;
		private long AV108EmpCodigo ;
		private long A1EmpCodigo ;
		private long A240EmpEsqCodigo ;
		private long AV161EsqCodigo ;
		private long AV209CFENumReferencia ;
		private long A30CAESeq ;
		private long A523FxaCodigo ;
		private long A224ParCodigo ;
		private decimal A1656ParValToleranciaMontos ;
		private decimal OV219ParValToleranciaMontos ;
		private decimal AV219ParValToleranciaMontos ;
		private decimal AV215ParUICotizacion ;
		private decimal GXt_decimal4 ;
		private string A156EmpRuc ;
		private string AV156EmpRuc ;
		private string AV234Pgmname ;
		private string GXt_char5 ;
		private DateTime GXt_dtime1 ;
		private DateTime AV220DataHoje ;
		/// <summary>
		/// Caller flags: whether to save to the database and whether to validate on the first
		/// pcfe007 pass.
		/// </summary>
		private bool AV207isGravarCFEBanco ;
		private bool AV213isValidacion ;
		private bool n240EmpEsqCodigo ;
		private bool n1500EmpContriExonerado ;
		private bool n523FxaCodigo ;
		private bool A996ParWebSincronizar ;
		private bool n995ParExpLimite ;
		private bool AV221ValidaMontosBrutosVal3 ;
		private bool AV211isErro ;
		private string AV202EmpVldNumReferencia ;
		private string A1202EmpValidarDadosV15 ;
		private string OV196EmpValidarDadosV15 ;
		private string AV196EmpValidarDadosV15 ;
		private string A1500EmpContriExonerado ;
		private string OV212EmpContriExonerado ;
		private string AV212EmpContriExonerado ;
		private string AV82CFESerie ;
		private string AV218AuxCFESerie ;
		private string A27CFESerie ;
		private string AV223ParFormatoV221 ;
		private string AV224ParFormatoV232 ;
		private string AV225ParFormatoV233 ;
		private string AV226ParFormatoV24 ;
		private string AV131ErrorDsc ;
		private IGxDataStore dsDefault ;
		private SdtSDTEnvioCFE AV112SDTEnvioCFE ;
		private SdtSDTEnvioCFE aP4_SDTEnvioCFE ;
		private SdtSDTEnvioCFERetorno AV139SDTEnvioCFERetorno ;
		private SdtSDTEnvioCFERetorno aP5_SDTEnvioCFERetorno ;
		private IDataStoreProvider pr_default ;
		private long[] P001D2_A1EmpCodigo ;
		private string[] P001D2_A156EmpRuc ;
		private string[] P001D2_A1202EmpValidarDadosV15 ;
		private string[] P001D3_A156EmpRuc ;
		private long[] P001D3_A240EmpEsqCodigo ;
		private bool[] P001D3_n240EmpEsqCodigo ;
		private string[] P001D3_A1500EmpContriExonerado ;
		private bool[] P001D3_n1500EmpContriExonerado ;
		private GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> AV125SDT_Campos_Validar ;
		private GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> GXt_objcol_SdtSDT_Campos_Validar_SDT_Campos_ValidarItem3 ;
		private SdtSDTEnvioCFE_CFEItem AV113SDTEnvioCFE_CFE ;
		private int[] P001D4_A28CFENumero ;
		private string[] P001D4_A27CFESerie ;
		private short[] P001D4_A26CFEtipo ;
		private long[] P001D4_A1EmpCodigo ;
		private short[] P001D4_A29CFEStatus ;
		private long[] P001D4_A30CAESeq ;
		private long[] P001D4_A523FxaCodigo ;
		private bool[] P001D4_n523FxaCodigo ;
		private bool[] P001D5_A996ParWebSincronizar ;
		private int[] P001D5_A995ParExpLimite ;
		private bool[] P001D5_n995ParExpLimite ;
		private decimal[] P001D5_A1656ParValToleranciaMontos ;
		private long[] P001D5_A224ParCodigo ;
		private int[] P001D6_A28CFENumero ;
		private string[] P001D6_A27CFESerie ;
		private short[] P001D6_A26CFEtipo ;
		private long[] P001D6_A1EmpCodigo ;
		private short[] P001D6_A29CFEStatus ;
		private long[] P001D6_A30CAESeq ;
		private long[] P001D6_A523FxaCodigo ;
		private bool[] P001D6_n523FxaCodigo ;
		private SdtSDTEnvioCFE_CFEItem_ErrosItem AV170SDTEnvioCFE_CFE_Erro ;
		private SdtSDTCreaNotificacion AV204SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV205SDTCreaNotificacion_Notificacion ;
	}

	/// <summary>
	/// Defines the five SQL cursors used by pcfe004 and copies each fetched row into the buffers
	/// registered in initialize.
	/// </summary>
	public class pcfe004__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor order here sets the index used by pr_default.execute and getResults: 0 company by
		/// code, 1 company by RUC, 2 and 4 CFE by key, 3 parameters.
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
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built lazily on the first getCursors call; later calls reuse the same array.
			if ( def == null )
			{
				Object[] prmP001D2;
				prmP001D2 = new Object[] {
				new ParDef("AV108EmpCodigo",GXType.Int64,10,0)
				};
				Object[] prmP001D3;
				prmP001D3 = new Object[] {
				new ParDef("AV156EmpRuc",GXType.Char,40,0)
				};
				Object[] prmP001D4;
				prmP001D4 = new Object[] {
				new ParDef("AV108EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("AV88CFETipo",GXType.Int16,4,0) ,
				new ParDef("AV82CFESerie",GXType.Char,10,0) ,
				new ParDef("AV64CFENumero",GXType.Int32,7,0)
				};
				Object[] prmP001D5;
				prmP001D5 = new Object[] {
				};
				Object[] prmP001D6;
				prmP001D6 = new Object[] {
				new ParDef("AV108EmpCodigo",GXType.Int64,10,0) ,
				new ParDef("AV88CFETipo",GXType.Int16,4,0) ,
				new ParDef("AV82CFESerie",GXType.Char,10,0) ,
				new ParDef("AV64CFENumero",GXType.Int32,7,0)
				};
				 // Parameter lists are bound by name to the :AV placeholders; P001D5 takes none
				 // and reads the whole Parametros table.
				 def = new CursorDef[] {
					 new CursorDef("P001D2", "SELECT T1.EmpCodigo, T1.EmpRuc, T1.EmpValidarDadosV15 AS EmpValidarDadosV15 FROM Empresa T1 WHERE T1.EmpCodigo = :AV108EmpCodigo ORDER BY T1.EmpCodigo ",false, GxErrorMask.GX_NOMASK, false, this,prmP001D2,1,0,true,false )
					,new CursorDef("P001D3", "SELECT T1.EmpRuc, T1.EmpEsqCodigo AS EmpEsqCodigo, T1.EmpContriExonerado AS EmpContriExonerado FROM Empresa T1 WHERE T1.EmpRuc = ( :AV156EmpRuc) ORDER BY T1.EmpRuc ",true, GxErrorMask.GX_NOMASK, false, this,prmP001D3,1,0,true,false )
					,new CursorDef("P001D4", "SELECT CFENumero, CFESerie, CFEtipo, EmpCodigo, CFEStatus, CAESeq, FxaCodigo FROM CFE WHERE (EmpCodigo = :AV108EmpCodigo) AND (CFEtipo = :AV88CFETipo and CFESerie = ( :AV82CFESerie) and CFENumero = :AV64CFENumero) ORDER BY EmpCodigo, CFEtipo, CFESerie, CFENumero ",false, GxErrorMask.GX_NOMASK, false, this,prmP001D4,1,0,true,false )
					,new CursorDef("P001D5", "SELECT ParWebSincronizar AS ParWebSincronizar, ParExpLimite AS ParExpLimite, ParValToleranciaMontos AS ParValToleranciaMontos, ParCodigo FROM Parametros ORDER BY ParCodigo ",false, GxErrorMask.GX_NOMASK, false, this,prmP001D5,1,0,true,false )
					,new CursorDef("P001D6", "SELECT CFENumero, CFESerie, CFEtipo, EmpCodigo, CFEStatus, CAESeq, FxaCodigo FROM CFE WHERE (EmpCodigo = :AV108EmpCodigo) AND (CFEtipo = :AV88CFETipo and CFESerie = ( :AV82CFESerie) and CFENumero = :AV64CFENumero) ORDER BY EmpCodigo, CFEtipo, CFESerie, CFENumero ",false, GxErrorMask.GX_NOMASK, false, this,prmP001D6,1,0,true,false )
				 };
			}
		}

		/// <summary>
		/// Writes column values of the current row into slot 0 of each buffer; column numbers are
		/// 1-based and wasNull fills the matching n-flag.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// RUC is read as 40 characters and the V15 flag as 1, matching the sizes in
					// the cursor parameters.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						return;
					// Scheme code and exempt flag can be null; their n-flags record that alongside
					// the values.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getString(3, 1);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						return;
					// Cursors 2 and 4 share an identical column layout, so their buffers are
					// filled the same way.
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((long[]) buf[5])[0] = rslt.getLong(6);
						((long[]) buf[6])[0] = rslt.getLong(7);
						((bool[]) buf[7])[0] = rslt.wasNull(7);
						return;
					// Only ParExpLimite gets a null flag; the tolerance value is taken as read.
					case 3 :
						((bool[]) buf[0])[0] = rslt.getBool(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((decimal[]) buf[3])[0] = rslt.getDecimal(3);
						((long[]) buf[4])[0] = rslt.getLong(4);
						return;
					case 4 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((long[]) buf[5])[0] = rslt.getLong(6);
						((long[]) buf[6])[0] = rslt.getLong(7);
						((bool[]) buf[7])[0] = rslt.wasNull(7);
						return;
			}
		}

	}

}
