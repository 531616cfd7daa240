/*
 * Re-queues one record of an exchange queue, identified by a code and a timestamp, and reports the
 * outcome through a short error code and a description. The boolean returned by pnuc308 selects
 * one of two paths. The first reads the row from TNUC055 in the Logs store, deletes it, and
 * publishes the row as JSON through prabbit001. The second reads the latest row in state 'X' from
 * TNUC050 in the Default store and updates it back to state 'N' with zero attempts. Both paths
 * share one sequence: load the row into AV8SDTFilaIntercambio, validate it, resolve the receiver's
 * URL and e-mail from TNUC001 (S131), then write. They pass state through instance fields, and
 * every step after a failure is skipped once AV16ErrorCode is non-zero.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object. A caller builds it with one of the constructors and then calls execute,
	/// executeUdp or executeSubmit. Every routine reads and writes the same AV/A fields, so one
	/// instance handles one request at a time.
	/// </summary>
	public class pint012 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point. It creates its own context and loads the data stores. IsMain =
		/// true makes cleanup close the connections this instance opened.
		/// </summary>
		public pint012( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false );
		}

		/// <summary>
		/// Nested entry point. It reuses the caller's context and connections. IsMain = false keeps
		/// cleanup from closing connections the caller still owns.
		/// </summary>
		public pint012( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous call. Inputs go into fields, initialize allocates the cursor buffers and the
		/// SDT, and ExecutePrivate runs. The out values are then read back from AV16ErrorCode and
		/// AV17ErrorDsc. A successful call returns code 0 and an empty description.
		/// </summary>
		public void execute( long aP0_IntCodigo ,
						    DateTime aP1_IntFchHoraCad ,
						    out short aP2_ErrorCode ,
						    out string aP3_ErrorDsc )
		{
			this.AV9IntCodigo = aP0_IntCodigo;
			this.AV10IntFchHoraCad = aP1_IntFchHoraCad;
			this.AV16ErrorCode = 0 ;
			this.AV17ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP2_ErrorCode=this.AV16ErrorCode;
			aP3_ErrorDsc=this.AV17ErrorDsc;
		}

		/// <summary>
		/// Variant that returns the description and passes only the code as an out parameter. The
		/// description's out slot is the aP3_ErrorDsc field, used as a throwaway target.
		/// </summary>
		public string executeUdp( long aP0_IntCodigo ,
								  DateTime aP1_IntFchHoraCad ,
								  out short aP2_ErrorCode )
		{
			execute(aP0_IntCodigo, aP1_IntFchHoraCad, out aP2_ErrorCode, out aP3_ErrorDsc);
			return AV17ErrorDsc ;
		}

		/// <summary>
		/// Stores the inputs and hands execution to SubmitImpl without calling initialize here. The
		/// out values are whatever the fields hold when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( long aP0_IntCodigo ,
								  DateTime aP1_IntFchHoraCad ,
								  out short aP2_ErrorCode ,
								  out string aP3_ErrorDsc )
		{
			this.AV9IntCodigo = aP0_IntCodigo;
			this.AV10IntFchHoraCad = aP1_IntFchHoraCad;
			this.AV16ErrorCode = 0 ;
			this.AV17ErrorDsc = "" ;
			SubmitImpl();
			aP2_ErrorCode=this.AV16ErrorCode;
			aP3_ErrorDsc=this.AV17ErrorDsc;
		}

		/// <summary>
		/// Drives the whole request inside one try block so that any exception becomes code 500. A
		/// routine that sets returnInSub ends the run through cleanup without the commit or
		/// rollback step below.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV16ErrorCode = 0;
			AV17ErrorDsc = "";
			try
			{
				// The result of pnuc308 picks the path. True uses the Logs table TNUC055, keyed by
				// code plus timestamp. False uses the Default table TNUC050, keyed by code only,
				// and ignores the timestamp input.
				if ( new pnuc308(context).executeUdp( )  )
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else
				{
					S151 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				// Any validation or publish failure left a non-zero code, so the deletes and
				// updates made so far are rolled back rather than kept.
				if ( AV16ErrorCode == 0 )
				{
					context.CommitDataStores("pint012",pr_default);
				}
				else
				{
					context.RollbackDataStores("pint012",pr_default);
				}
			}
			catch( Exception e )
			{
				// Rollback runs before the message is built. The description then holds the prefix
				// plus the full exception text from e.ToString(), including the stack trace.
				context.RollbackDataStores("pint012",pr_default);
				AV17ErrorDsc = e.ToString();
				AV16ErrorCode = 500;
				AV17ErrorDsc = "Falla al reenviar el XML: " + AV17ErrorDsc;
			}
			// Cleanup runs on every exit path, after the commit or rollback above.
			cleanup();
		}

		/// <summary>
		/// Logs-table path: load and validate (S121), resolve the receiver (S131), delete the queue
		/// row (S141), then publish. Each later step runs only while AV16ErrorCode is still 0. For
		/// example, a 404 from S121 skips the lookup, the delete and the publish.
		/// </summary>
		protected void S111( )
		{
			/* 'REENVIAR FILA INTERCAMBIO' Routine */
			returnInSub = false;
			S121 ();
			if (returnInSub) return;
			if ( AV16ErrorCode == 0 )
			{
				S131 ();
				if (returnInSub) return;
			}
			/* Execute user subroutine: 'COLA LOG' */
			if ( AV16ErrorCode == 0 )
			{
				S141 ();
				if (returnInSub) return;
			}
			if ( AV16ErrorCode == 0 )
			{
				// Publishes the row with state 'N' and zero attempts, because S141 set those
				// fields on the SDT just before this call. The receiver URL and e-mail come from
				// S131. The two leading arguments are fixed strings.
				new prabbit001(context ).execute(  "IntercambioDocsEnviados",  "DorraVia",  AV8SDTFilaIntercambio.ToJSonString(false, true), out  AV18ErrorCodeAux, out  AV19ErrorDscAux) ;
				// Only a non-blank description from prabbit001 counts as failure. AV18ErrorCodeAux
				// is received but not inspected. A failure here makes ExecutePrivate roll back the
				// delete done in S141.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19ErrorDscAux)) )
				{
					AV16ErrorCode = 500;
					AV17ErrorDsc = AV19ErrorDscAux;
				}
			}
		}

		/// <summary>
		/// Reads the TNUC055 row matching both the code and the exact timestamp. It copies the row
		/// into a fresh SDT and sets AV16ErrorCode and AV17ErrorDsc if the row is missing or may
		/// not be resent.
		/// </summary>
		protected void S121( )
		{
			/* 'OBTER FILA INTERCAMBIO' Routine */
			returnInSub = false;
			AV15achou = false;
			/* Using cursor P01MR2 */
			pr_logs.execute(0, new Object[] {AV9IntCodigo, AV10IntFchHoraCad});
			// The unconditional break below means at most one row is consumed. If the cursor
			// yields nothing, AV15achou stays false and the 404 branch runs.
			while ( (pr_logs.getStatus(0) != 101) )
			{
				A2597FilIntFchHoraCad = P01MR2_A2597FilIntFchHoraCad[0];
				A2596FilIntCodigo = P01MR2_A2596FilIntCodigo[0];
				A2611FilIntTarea = P01MR2_A2611FilIntTarea[0];
				A2604FilIntEstado = P01MR2_A2604FilIntEstado[0];
				A2607FilIntIntentos = P01MR2_A2607FilIntIntentos[0];
				A2598FilIntAcaoIntercambio = P01MR2_A2598FilIntAcaoIntercambio[0];
				A2612FilIntTipo = P01MR2_A2612FilIntTipo[0];
				A2602FilIntEmiEmpRuc = P01MR2_A2602FilIntEmiEmpRuc[0];
				n2602FilIntEmiEmpRuc = P01MR2_n2602FilIntEmiEmpRuc[0];
				A2609FilIntRcpEmpRuc = P01MR2_A2609FilIntRcpEmpRuc[0];
				n2609FilIntRcpEmpRuc = P01MR2_n2609FilIntRcpEmpRuc[0];
				A2603FilIntEmpCodigo = P01MR2_A2603FilIntEmpCodigo[0];
				n2603FilIntEmpCodigo = P01MR2_n2603FilIntEmpCodigo[0];
				A2601FilIntCFETipo = P01MR2_A2601FilIntCFETipo[0];
				n2601FilIntCFETipo = P01MR2_n2601FilIntCFETipo[0];
				A2600FilIntCFESerie = P01MR2_A2600FilIntCFESerie[0];
				n2600FilIntCFESerie = P01MR2_n2600FilIntCFESerie[0];
				A2599FilIntCFENumero = P01MR2_A2599FilIntCFENumero[0];
				n2599FilIntCFENumero = P01MR2_n2599FilIntCFENumero[0];
				A2610FilIntReqGUID = P01MR2_A2610FilIntReqGUID[0];
				n2610FilIntReqGUID = P01MR2_n2610FilIntReqGUID[0];
				A2608FilIntNombreArchivo = P01MR2_A2608FilIntNombreArchivo[0];
				n2608FilIntNombreArchivo = P01MR2_n2608FilIntNombreArchivo[0];
				A2606FilIntIdLote = P01MR2_A2606FilIntIdLote[0];
				n2606FilIntIdLote = P01MR2_n2606FilIntIdLote[0];
				A2613FilIntXML = P01MR2_A2613FilIntXML[0];
				AV15achou = true;
				// The task value is kept in its own variable for the check below. It is not copied
				// into the SDT.
				AV11IntercambioTarea = A2611FilIntTarea;
				// A new SDT is built for the row, so no field from an earlier call leaks into the
				// published JSON.
				AV8SDTFilaIntercambio = new SdtSDTFilaIntercambio(context);
				AV8SDTFilaIntercambio.gxTpr_Intcodigo = A2596FilIntCodigo;
				AV8SDTFilaIntercambio.gxTpr_Intfchhoracad = A2597FilIntFchHoraCad;
				AV8SDTFilaIntercambio.gxTpr_Intfilaintercambioestado = A2604FilIntEstado;
				AV8SDTFilaIntercambio.gxTpr_Intintentos = A2607FilIntIntentos;
				AV8SDTFilaIntercambio.gxTpr_Intacaointercambio = A2598FilIntAcaoIntercambio;
				AV8SDTFilaIntercambio.gxTpr_Inttipo = A2612FilIntTipo;
				AV8SDTFilaIntercambio.gxTpr_Intemiempruc = A2602FilIntEmiEmpRuc;
				AV8SDTFilaIntercambio.gxTpr_Intrcpempruc = A2609FilIntRcpEmpRuc;
				AV8SDTFilaIntercambio.gxTpr_Intempcodigo = A2603FilIntEmpCodigo;
				AV8SDTFilaIntercambio.gxTpr_Cfetipo = A2601FilIntCFETipo;
				AV8SDTFilaIntercambio.gxTpr_Cfeserie = A2600FilIntCFESerie;
				AV8SDTFilaIntercambio.gxTpr_Cfenumero = A2599FilIntCFENumero;
				AV8SDTFilaIntercambio.gxTpr_Reqguid = A2610FilIntReqGUID;
				AV8SDTFilaIntercambio.gxTpr_Intnombrearchivo = A2608FilIntNombreArchivo;
				AV8SDTFilaIntercambio.gxTpr_Intidlote = A2606FilIntIdLote;
				AV8SDTFilaIntercambio.gxTpr_Intxml = A2613FilIntXML;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed right after the first row, before validation, so cursor 0 can
			// be reused later.
			pr_logs.close(0);
			if ( AV15achou )
			{
				// Checks run in order and the first match wins. State "P" gives 409, a task other
				// than 1 gives 400, and a blank XML gives 400. For example, a row with state "P"
				// and task 2 reports 409, not 400. A found row that passes all three checks leaves
				// the code at 0.
				if ( StringUtil.StrCmp(AV8SDTFilaIntercambio.gxTpr_Intfilaintercambioestado, "P") == 0 )
				{
					AV16ErrorCode = 409;
					AV17ErrorDsc = "El XML está siendo procesado. Aguarde el fin del procesamiento.";
				}
				else if ( AV11IntercambioTarea != 1 )
				{
					AV16ErrorCode = 400;
					AV17ErrorDsc = "Solo se pueden reenviar los XML de envío.";
				}
				else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTFilaIntercambio.gxTpr_Intxml)) )
				{
					AV16ErrorCode = 400;
					AV17ErrorDsc = "XML no disponible para el reenvío.";
				}
			}
			else
			{
				AV16ErrorCode = 404;
				AV17ErrorDsc = "Registro no encontrado en la cola de intercambio.";
			}
		}

		/// <summary>
		/// Deletes the TNUC055 row (cursor 1, P01MR3) using the caller's code and timestamp. Before
		/// that, it sets the SDT's state to "N" and its attempts to 0 in memory, so the JSON
		/// published afterwards in S111 carries those values.
		/// </summary>
		protected void S141( )
		{
			/* 'COLA LOG' Routine */
			returnInSub = false;
			AV8SDTFilaIntercambio.gxTpr_Intfilaintercambioestado = "N";
			AV8SDTFilaIntercambio.gxTpr_Intintentos = 0;
			/* Using cursor P01MR3 */
			pr_logs.execute(1, new Object[] {AV9IntCodigo, AV10IntFchHoraCad});
			pr_logs.close(1);
			// Notifies the Logs store's smart cache that tnuc055 changed after the delete.
			pr_logs.SmartCacheProvider.SetUpdated("tnuc055");
		}

		/// <summary>
		/// Default-table path: load and validate (S161), resolve the receiver (S131), then update
		/// the queue row (S171), each step guarded by AV16ErrorCode. Unlike S111, nothing is
		/// published here.
		/// </summary>
		protected void S151( )
		{
			/* 'REENVIAR FILA INTERCAMBIO P' Routine */
			returnInSub = false;
			// S161 overwrites AV8SDTFilaIntercambio with a new SDT, the same field S131 and S171
			// then read.
			S161 ();
			if (returnInSub) return;
			if ( AV16ErrorCode == 0 )
			{
				S131 ();
				if (returnInSub) return;
			}
			/* Execute user subroutine: 'COLA TICKET' */
			if ( AV16ErrorCode == 0 )
			{
				S171 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Reads from TNUC050 by code only. P01MR4 filters on state 'X' and orders by timestamp
		/// descending, so the row taken is the latest 'X' row for that code. For example, with 'X'
		/// rows timestamped 10:00 and 11:00, the 11:00 row is used.
		/// </summary>
		protected void S161( )
		{
			/* 'OBTER FILA INTERCAMBIO P' Routine */
			returnInSub = false;
			AV15achou = false;
			/* Using cursor P01MR4 */
			pr_default.execute(0, new Object[] {AV9IntCodigo});
			// At most one row is read because of the unconditional break. An empty result leaves
			// AV15achou false and leads to 404.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2302IntCodigo = P01MR4_A2302IntCodigo[0];
				A2305IntFchHoraCad = P01MR4_A2305IntFchHoraCad[0];
				A2312IntFilaIntercambioEstado = P01MR4_A2312IntFilaIntercambioEstado[0];
				A2310IntIntentos = P01MR4_A2310IntIntentos[0];
				A2307IntAcaoIntercambio = P01MR4_A2307IntAcaoIntercambio[0];
				A2313IntTipo = P01MR4_A2313IntTipo[0];
				A2303IntEmiEmpRuc = P01MR4_A2303IntEmiEmpRuc[0];
				n2303IntEmiEmpRuc = P01MR4_n2303IntEmiEmpRuc[0];
				A2304IntRcpEmpRuc = P01MR4_A2304IntRcpEmpRuc[0];
				n2304IntRcpEmpRuc = P01MR4_n2304IntRcpEmpRuc[0];
				A2329IntEmpCodigo = P01MR4_A2329IntEmpCodigo[0];
				n2329IntEmpCodigo = P01MR4_n2329IntEmpCodigo[0];
				A26CFEtipo = P01MR4_A26CFEtipo[0];
				A27CFESerie = P01MR4_A27CFESerie[0];
				A28CFENumero = P01MR4_A28CFENumero[0];
				A1461ReqGUID = P01MR4_A1461ReqGUID[0];
				n1461ReqGUID = P01MR4_n1461ReqGUID[0];
				A202LogSequencial = P01MR4_A202LogSequencial[0];
				n202LogSequencial = P01MR4_n202LogSequencial[0];
				A2315IntNombreArchivo = P01MR4_A2315IntNombreArchivo[0];
				n2315IntNombreArchivo = P01MR4_n2315IntNombreArchivo[0];
				A2318IntIdLote = P01MR4_A2318IntIdLote[0];
				n2318IntIdLote = P01MR4_n2318IntIdLote[0];
				A2311IntXML = P01MR4_A2311IntXML[0];
				AV15achou = true;
				AV8SDTFilaIntercambio = new SdtSDTFilaIntercambio(context);
				AV8SDTFilaIntercambio.gxTpr_Intcodigo = A2302IntCodigo;
				AV8SDTFilaIntercambio.gxTpr_Intfchhoracad = A2305IntFchHoraCad;
				AV8SDTFilaIntercambio.gxTpr_Intfilaintercambioestado = A2312IntFilaIntercambioEstado;
				AV8SDTFilaIntercambio.gxTpr_Intintentos = A2310IntIntentos;
				AV8SDTFilaIntercambio.gxTpr_Intacaointercambio = A2307IntAcaoIntercambio;
				AV8SDTFilaIntercambio.gxTpr_Inttipo = A2313IntTipo;
				AV8SDTFilaIntercambio.gxTpr_Intemiempruc = A2303IntEmiEmpRuc;
				AV8SDTFilaIntercambio.gxTpr_Intrcpempruc = A2304IntRcpEmpRuc;
				AV8SDTFilaIntercambio.gxTpr_Intempcodigo = A2329IntEmpCodigo;
				AV8SDTFilaIntercambio.gxTpr_Cfetipo = A26CFEtipo;
				AV8SDTFilaIntercambio.gxTpr_Cfeserie = A27CFESerie;
				AV8SDTFilaIntercambio.gxTpr_Cfenumero = A28CFENumero;
				AV8SDTFilaIntercambio.gxTpr_Reqguid = A1461ReqGUID;
				// LogSequencial is copied only on this path. P01MR2 on the Logs table does not
				// select it.
				AV8SDTFilaIntercambio.gxTpr_Logsequencial = A202LogSequencial;
				AV8SDTFilaIntercambio.gxTpr_Intnombrearchivo = A2315IntNombreArchivo;
				AV8SDTFilaIntercambio.gxTpr_Intidlote = A2318IntIdLote;
				AV8SDTFilaIntercambio.gxTpr_Intxml = A2311IntXML;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Cursor 0 of the Default store is closed before validation, so the same provider can
			// run cursors 1 and 2 later.
			pr_default.close(0);
			if ( AV15achou )
			{
				// First match wins. State "P" gives 409. An action other than E, A, B, C or D
				// gives 400, and so does a blank XML. The action test replaces the task test used
				// on the Logs path.
				if ( StringUtil.StrCmp(AV8SDTFilaIntercambio.gxTpr_Intfilaintercambioestado, "P") == 0 )
				{
					AV16ErrorCode = 409;
					AV17ErrorDsc = "El XML está siendo procesado. Aguarde el fin del procesamiento.";
				}
				else if ( (StringUtil.StrCmp(AV8SDTFilaIntercambio.gxTpr_Intacaointercambio, "E") != 0) && (StringUtil.StrCmp(AV8SDTFilaIntercambio.gxTpr_Intacaointercambio, "A") != 0) && (StringUtil.StrCmp(AV8SDTFilaIntercambio.gxTpr_Intacaointercambio, "B") != 0) && (StringUtil.StrCmp(AV8SDTFilaIntercambio.gxTpr_Intacaointercambio, "C") != 0) && (StringUtil.StrCmp(AV8SDTFilaIntercambio.gxTpr_Intacaointercambio, "D") != 0) )
				{
					AV16ErrorCode = 400;
					AV17ErrorDsc = "Solo se pueden reenviar los XML de envío.";
				}
				else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTFilaIntercambio.gxTpr_Intxml)) )
				{
					AV16ErrorCode = 400;
					AV17ErrorDsc = "XML no disponible para el reenvío.";
				}
			}
			else
			{
				AV16ErrorCode = 404;
				AV17ErrorDsc = "Registro no encontrado en la cola de intercambio.";
			}
		}

		/// <summary>
		/// Updates the TNUC050 row (cursor 1, P01MR5) to zero attempts and state 'N'. The
		/// technician e-mail and URL written are the AV14 and AV13 values that S131 resolved. The
		/// in-memory SDT changes mirror the update but are not published on this path.
		/// </summary>
		protected void S171( )
		{
			/* 'COLA TICKET' Routine */
			returnInSub = false;
			AV8SDTFilaIntercambio.gxTpr_Intfilaintercambioestado = "N";
			AV8SDTFilaIntercambio.gxTpr_Intintentos = 0;
			// Both null flags are false, so the e-mail and URL are written as values, never as
			// NULL, even when blank.
			n2309IntTecnicoEmail = false;
			n2308IntWsvURL = false;
			/* Using cursor P01MR5 */
			pr_default.execute(1, new Object[] {n2309IntTecnicoEmail, AV14RecRespTecEmail, n2308IntWsvURL, AV13RecWsvURL, AV9IntCodigo});
			pr_default.close(1);
			// Notifies the Default store's smart cache that TNUC050 changed after the update.
			pr_default.SmartCacheProvider.SetUpdated("TNUC050");
		}

		/// <summary>
		/// Resolves where the resend goes by looking up the receiver in TNUC001 by RUC. It stores
		/// the URL and e-mail on the SDT, or fails with 400 if no URL is available. Both paths call
		/// this routine, and it relies on AV8SDTFilaIntercambio already being loaded.
		/// </summary>
		protected void S131( )
		{
			/* 'OBTER RECEPTOR' Routine */
			returnInSub = false;
			// Seeds URL and e-mail from the SDT. They survive only when no TNUC001 row matches.
			// The row-copy code in S121 and S161 does not set these SDT fields, so they keep
			// whatever value a new SDT starts with.
			AV13RecWsvURL = AV8SDTFilaIntercambio.gxTpr_Intwsvurl;
			AV14RecRespTecEmail = AV8SDTFilaIntercambio.gxTpr_Inttecnicoemail;
			// For type "RC", the emitter RUC is the lookup key. Any other type uses the receiver
			// RUC. For example, type "RC" with emitter RUC E and receiver RUC R looks up E.
			if ( StringUtil.StrCmp(AV8SDTFilaIntercambio.gxTpr_Inttipo, "RC") == 0 )
			{
				AV12RucReceptor = AV8SDTFilaIntercambio.gxTpr_Intemiempruc;
			}
			else
			{
				AV12RucReceptor = AV8SDTFilaIntercambio.gxTpr_Intrcpempruc;
			}
			/* Using cursor P01MR6 */
			pr_default.execute(2, new Object[] {AV12RucReceptor});
			// The first matching TNUC001 row wins, thanks to the break. Its URL and e-mail replace
			// the seeded values even when the columns are NULL.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A258RecRUC = P01MR6_A258RecRUC[0];
				A2316RecWsvURL = P01MR6_A2316RecWsvURL[0];
				n2316RecWsvURL = P01MR6_n2316RecWsvURL[0];
				A2317RecRespTecEmail = P01MR6_A2317RecRespTecEmail[0];
				n2317RecRespTecEmail = P01MR6_n2317RecRespTecEmail[0];
				A257RecCodigo = P01MR6_A257RecCodigo[0];
				AV13RecWsvURL = A2316RecWsvURL;
				AV14RecRespTecEmail = A2317RecRespTecEmail;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
			// A URL made only of spaces also fails, since RTrim runs before the emptiness test.
			// The message appends the trimmed RUC that was used.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13RecWsvURL)) )
			{
				AV16ErrorCode = 400;
				AV17ErrorDsc = "Receptor sin URL de intercambio registrada: " + StringUtil.Trim( AV12RucReceptor);
			}
			else
			{
				// Writes the resolved values back onto the SDT, which is serialized in S111.
				AV8SDTFilaIntercambio.gxTpr_Intwsvurl = AV13RecWsvURL;
				AV8SDTFilaIntercambio.gxTpr_Inttecnicoemail = AV14RecRespTecEmail;
			}
		}

		/// <summary>
		/// Commits the Default store's pending work through the context on every exit. It then
		/// closes cursors, closes connections only for a standalone instance, and ends through
		/// ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pint012",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates every field before ExecutePrivate runs. Each cursor output is a one-element
		/// array that the provider refills per row. The arrays are registered with the providers
		/// below in the exact order that getResults writes buf indexes.
		/// </summary>
		public override void initialize( )
		{
			AV17ErrorDsc = "";
			// A non-null SDT exists from the start. S121 and S161 replace it when a row is found.
			AV8SDTFilaIntercambio = new SdtSDTFilaIntercambio(context);
			AV19ErrorDscAux = "";
			P01MR2_A2597FilIntFchHoraCad = new DateTime[] {DateTime.MinValue} ;
			P01MR2_A2596FilIntCodigo = new long[1] ;
			P01MR2_A2611FilIntTarea = new short[1] ;
			P01MR2_A2604FilIntEstado = new string[] {""} ;
			P01MR2_A2607FilIntIntentos = new short[1] ;
			P01MR2_A2598FilIntAcaoIntercambio = new string[] {""} ;
			P01MR2_A2612FilIntTipo = new string[] {""} ;
			P01MR2_A2602FilIntEmiEmpRuc = new string[] {""} ;
			P01MR2_n2602FilIntEmiEmpRuc = new bool[] {false} ;
			P01MR2_A2609FilIntRcpEmpRuc = new string[] {""} ;
			P01MR2_n2609FilIntRcpEmpRuc = new bool[] {false} ;
			P01MR2_A2603FilIntEmpCodigo = new long[1] ;
			P01MR2_n2603FilIntEmpCodigo = new bool[] {false} ;
			P01MR2_A2601FilIntCFETipo = new short[1] ;
			P01MR2_n2601FilIntCFETipo = new bool[] {false} ;
			P01MR2_A2600FilIntCFESerie = new string[] {""} ;
			P01MR2_n2600FilIntCFESerie = new bool[] {false} ;
			P01MR2_A2599FilIntCFENumero = new int[1] ;
			P01MR2_n2599FilIntCFENumero = new bool[] {false} ;
			P01MR2_A2610FilIntReqGUID = new Guid[] {Guid.Empty} ;
			P01MR2_n2610FilIntReqGUID = new bool[] {false} ;
			P01MR2_A2608FilIntNombreArchivo = new string[] {""} ;
			P01MR2_n2608FilIntNombreArchivo = new bool[] {false} ;
			P01MR2_A2606FilIntIdLote = new long[1] ;
			P01MR2_n2606FilIntIdLote = new bool[] {false} ;
			P01MR2_A2613FilIntXML = new string[] {""} ;
			A2597FilIntFchHoraCad = (DateTime)(DateTime.MinValue);
			A2604FilIntEstado = "";
			A2598FilIntAcaoIntercambio = "";
			A2612FilIntTipo = "";
			A2602FilIntEmiEmpRuc = "";
			A2609FilIntRcpEmpRuc = "";
			A2600FilIntCFESerie = "";
			A2610FilIntReqGUID = (Guid)(Guid.Empty);
			A2608FilIntNombreArchivo = "";
			A2613FilIntXML = "";
			P01MR4_A2302IntCodigo = new long[1] ;
			P01MR4_A2305IntFchHoraCad = new DateTime[] {DateTime.MinValue} ;
			P01MR4_A2312IntFilaIntercambioEstado = new string[] {""} ;
			P01MR4_A2310IntIntentos = new short[1] ;
			P01MR4_A2307IntAcaoIntercambio = new string[] {""} ;
			P01MR4_A2313IntTipo = new string[] {""} ;
			P01MR4_A2303IntEmiEmpRuc = new string[] {""} ;
			P01MR4_n2303IntEmiEmpRuc = new bool[] {false} ;
			P01MR4_A2304IntRcpEmpRuc = new string[] {""} ;
			P01MR4_n2304IntRcpEmpRuc = new bool[] {false} ;
			P01MR4_A2329IntEmpCodigo = new long[1] ;
			P01MR4_n2329IntEmpCodigo = new bool[] {false} ;
			P01MR4_A26CFEtipo = new short[1] ;
			P01MR4_A27CFESerie = new string[] {""} ;
			P01MR4_A28CFENumero = new int[1] ;
			P01MR4_A1461ReqGUID = new Guid[] {Guid.Empty} ;
			P01MR4_n1461ReqGUID = new bool[] {false} ;
			P01MR4_A202LogSequencial = new long[1] ;
			P01MR4_n202LogSequencial = new bool[] {false} ;
			P01MR4_A2315IntNombreArchivo = new string[] {""} ;
			P01MR4_n2315IntNombreArchivo = new bool[] {false} ;
			P01MR4_A2318IntIdLote = new long[1] ;
			P01MR4_n2318IntIdLote = new bool[] {false} ;
			P01MR4_A2311IntXML = new string[] {""} ;
			A2305IntFchHoraCad = (DateTime)(DateTime.MinValue);
			A2312IntFilaIntercambioEstado = "";
			A2307IntAcaoIntercambio = "";
			A2313IntTipo = "";
			A2303IntEmiEmpRuc = "";
			A2304IntRcpEmpRuc = "";
			A27CFESerie = "";
			A1461ReqGUID = (Guid)(Guid.Empty);
			A2315IntNombreArchivo = "";
			A2311IntXML = "";
			AV14RecRespTecEmail = "";
			AV13RecWsvURL = "";
			A2309IntTecnicoEmail = "";
			A2308IntWsvURL = "";
			AV12RucReceptor = "";
			P01MR6_A258RecRUC = new string[] {""} ;
			P01MR6_A2316RecWsvURL = new string[] {""} ;
			P01MR6_n2316RecWsvURL = new bool[] {false} ;
			P01MR6_A2317RecRespTecEmail = new string[] {""} ;
			P01MR6_n2317RecRespTecEmail = new bool[] {false} ;
			P01MR6_A257RecCodigo = new long[1] ;
			A258RecRUC = "";
			A2316RecWsvURL = "";
			A2317RecRespTecEmail = "";
			// The Dashboards provider has no cursor buffers, matching the empty cursor set in
			// pint012__dashboards.
			pr_dashboards = new DataStoreProvider(context, new GeneXus.Programs.pint012__dashboards(),
				new Object[][] {
				}
			);
			// Entry 0 holds the buffers for P01MR2 (cursor 0). Entry 1 is empty because the DELETE
			// in cursor 1 returns no columns.
			pr_logs = new DataStoreProvider(context, new GeneXus.Programs.pint012__logs(),
				new Object[][] {
					new Object[] {
					P01MR2_A2597FilIntFchHoraCad, P01MR2_A2596FilIntCodigo, P01MR2_A2611FilIntTarea, P01MR2_A2604FilIntEstado, P01MR2_A2607FilIntIntentos, P01MR2_A2598FilIntAcaoIntercambio, P01MR2_A2612FilIntTipo, P01MR2_A2602FilIntEmiEmpRuc, P01MR2_n2602FilIntEmiEmpRuc, P01MR2_A2609FilIntRcpEmpRuc, 
					P01MR2_n2609FilIntRcpEmpRuc, P01MR2_A2603FilIntEmpCodigo, P01MR2_n2603FilIntEmpCodigo, P01MR2_A2601FilIntCFETipo, P01MR2_n2601FilIntCFETipo, P01MR2_A2600FilIntCFESerie, P01MR2_n2600FilIntCFESerie, P01MR2_A2599FilIntCFENumero, P01MR2_n2599FilIntCFENumero, P01MR2_A2610FilIntReqGUID, 
					P01MR2_n2610FilIntReqGUID, P01MR2_A2608FilIntNombreArchivo, P01MR2_n2608FilIntNombreArchivo, P01MR2_A2606FilIntIdLote, P01MR2_n2606FilIntIdLote, P01MR2_A2613FilIntXML
					}
					, new Object[] {
					}
				}
			);
			// Entries 0, 1 and 2 line up with cursors P01MR4, P01MR5 and P01MR6. The UPDATE in
			// cursor 1 returns nothing, so its entry is empty.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pint012__default(),
				new Object[][] {
					new Object[] {
					P01MR4_A2302IntCodigo, P01MR4_A2305IntFchHoraCad, P01MR4_A2312IntFilaIntercambioEstado, P01MR4_A2310IntIntentos, P01MR4_A2307IntAcaoIntercambio, P01MR4_A2313IntTipo, P01MR4_A2303IntEmiEmpRuc, P01MR4_n2303IntEmiEmpRuc, P01MR4_A2304IntRcpEmpRuc, P01MR4_n2304IntRcpEmpRuc, 
					P01MR4_A2329IntEmpCodigo, P01MR4_n2329IntEmpCodigo, P01MR4_A26CFEtipo, P01MR4_A27CFESerie, P01MR4_A28CFENumero, P01MR4_A1461ReqGUID, P01MR4_n1461ReqGUID, P01MR4_A202LogSequencial, P01MR4_n202LogSequencial, P01MR4_A2315IntNombreArchivo, 
					P01MR4_n2315IntNombreArchivo, P01MR4_A2318IntIdLote, P01MR4_n2318IntIdLote, P01MR4_A2311IntXML
					}
					, new Object[] {
					}
					, new Object[] {
					P01MR6_A258RecRUC, P01MR6_A2316RecWsvURL, P01MR6_n2316RecWsvURL, P01MR6_A2317RecRespTecEmail, P01MR6_n2317RecRespTecEmail, P01MR6_A257RecCodigo
					}
				}
			);
		}

		/// <summary>
		/// Status code shared by every routine. Zero means continue. Non-zero makes later steps
		/// skip and ExecutePrivate roll back.
		/// </summary>
		private short AV16ErrorCode ;
		private short AV18ErrorCodeAux ;
		private short A2611FilIntTarea ;
		private short A2607FilIntIntentos ;
		private short A2601FilIntCFETipo ;
		private short AV11IntercambioTarea ;
		private short A2310IntIntentos ;
		private short A26CFEtipo ;
		private int A2599FilIntCFENumero ;
		private int A28CFENumero ;
		private long AV9IntCodigo ;
		private long A2596FilIntCodigo ;
		private long A2603FilIntEmpCodigo ;
		private long A2606FilIntIdLote ;
		private long A2302IntCodigo ;
		private long A2329IntEmpCodigo ;
		private long A202LogSequencial ;
		private long A2318IntIdLote ;
		private long A257RecCodigo ;
		private string A2604FilIntEstado ;
		private string A2598FilIntAcaoIntercambio ;
		private string A2612FilIntTipo ;
		private string A2602FilIntEmiEmpRuc ;
		private string A2609FilIntRcpEmpRuc ;
		private string A2312IntFilaIntercambioEstado ;
		private string A2307IntAcaoIntercambio ;
		private string A2313IntTipo ;
		private string A2303IntEmiEmpRuc ;
		private string A2304IntRcpEmpRuc ;
		private string AV12RucReceptor ;
		private string A258RecRUC ;
		private DateTime AV10IntFchHoraCad ;
		private DateTime A2597FilIntFchHoraCad ;
		private DateTime A2305IntFchHoraCad ;
		/// <summary>
		/// Set false at the start of each routine, and tested after each call to one. A true value
		/// makes callers return at once.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// True once a cursor produced a row. It decides between validation and the 404 branch.
		/// </summary>
		private bool AV15achou ;
		private bool n2602FilIntEmiEmpRuc ;
		private bool n2609FilIntRcpEmpRuc ;
		private bool n2603FilIntEmpCodigo ;
		private bool n2601FilIntCFETipo ;
		private bool n2600FilIntCFESerie ;
		private bool n2599FilIntCFENumero ;
		private bool n2610FilIntReqGUID ;
		private bool n2608FilIntNombreArchivo ;
		private bool n2606FilIntIdLote ;
		private bool n2303IntEmiEmpRuc ;
		private bool n2304IntRcpEmpRuc ;
		private bool n2329IntEmpCodigo ;
		private bool n1461ReqGUID ;
		private bool n202LogSequencial ;
		private bool n2315IntNombreArchivo ;
		private bool n2318IntIdLote ;
		private bool n2309IntTecnicoEmail ;
		private bool n2308IntWsvURL ;
		private bool n2316RecWsvURL ;
		private bool n2317RecRespTecEmail ;
		private string A2613FilIntXML ;
		private string A2311IntXML ;
		private string AV17ErrorDsc ;
		private string AV19ErrorDscAux ;
		private string A2600FilIntCFESerie ;
		private string A2608FilIntNombreArchivo ;
		private string A27CFESerie ;
		private string A2315IntNombreArchivo ;
		private string AV14RecRespTecEmail ;
		private string AV13RecWsvURL ;
		private string A2309IntTecnicoEmail ;
		private string A2308IntWsvURL ;
		private string A2316RecWsvURL ;
		private string A2317RecRespTecEmail ;
		private Guid A2610FilIntReqGUID ;
		private Guid A1461ReqGUID ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Working copy of the queue row. It is filled by S121 or S161, enriched by S131, adjusted
		/// by S141 or S171, and serialized by S111.
		/// </summary>
		private SdtSDTFilaIntercambio AV8SDTFilaIntercambio ;
		private IDataStoreProvider pr_logs ;
		/// <summary>
		/// Each P01MR2 array is a single-slot output buffer for a column of cursor P01MR2. The
		/// n-prefixed bool arrays receive that column's NULL flag.
		/// </summary>
		private DateTime[] P01MR2_A2597FilIntFchHoraCad ;
		private long[] P01MR2_A2596FilIntCodigo ;
		private short[] P01MR2_A2611FilIntTarea ;
		private string[] P01MR2_A2604FilIntEstado ;
		private short[] P01MR2_A2607FilIntIntentos ;
		private string[] P01MR2_A2598FilIntAcaoIntercambio ;
		private string[] P01MR2_A2612FilIntTipo ;
		private string[] P01MR2_A2602FilIntEmiEmpRuc ;
		private bool[] P01MR2_n2602FilIntEmiEmpRuc ;
		private string[] P01MR2_A2609FilIntRcpEmpRuc ;
		private bool[] P01MR2_n2609FilIntRcpEmpRuc ;
		private long[] P01MR2_A2603FilIntEmpCodigo ;
		private bool[] P01MR2_n2603FilIntEmpCodigo ;
		private short[] P01MR2_A2601FilIntCFETipo ;
		private bool[] P01MR2_n2601FilIntCFETipo ;
		private string[] P01MR2_A2600FilIntCFESerie ;
		private bool[] P01MR2_n2600FilIntCFESerie ;
		private int[] P01MR2_A2599FilIntCFENumero ;
		private bool[] P01MR2_n2599FilIntCFENumero ;
		private Guid[] P01MR2_A2610FilIntReqGUID ;
		private bool[] P01MR2_n2610FilIntReqGUID ;
		private string[] P01MR2_A2608FilIntNombreArchivo ;
		private bool[] P01MR2_n2608FilIntNombreArchivo ;
		private long[] P01MR2_A2606FilIntIdLote ;
		private bool[] P01MR2_n2606FilIntIdLote ;
		private string[] P01MR2_A2613FilIntXML ;
		private long[] P01MR4_A2302IntCodigo ;
		private DateTime[] P01MR4_A2305IntFchHoraCad ;
		private string[] P01MR4_A2312IntFilaIntercambioEstado ;
		private short[] P01MR4_A2310IntIntentos ;
		private string[] P01MR4_A2307IntAcaoIntercambio ;
		private string[] P01MR4_A2313IntTipo ;
		private string[] P01MR4_A2303IntEmiEmpRuc ;
		private bool[] P01MR4_n2303IntEmiEmpRuc ;
		private string[] P01MR4_A2304IntRcpEmpRuc ;
		private bool[] P01MR4_n2304IntRcpEmpRuc ;
		private long[] P01MR4_A2329IntEmpCodigo ;
		private bool[] P01MR4_n2329IntEmpCodigo ;
		private short[] P01MR4_A26CFEtipo ;
		private string[] P01MR4_A27CFESerie ;
		private int[] P01MR4_A28CFENumero ;
		private Guid[] P01MR4_A1461ReqGUID ;
		private bool[] P01MR4_n1461ReqGUID ;
		private long[] P01MR4_A202LogSequencial ;
		private bool[] P01MR4_n202LogSequencial ;
		private string[] P01MR4_A2315IntNombreArchivo ;
		private bool[] P01MR4_n2315IntNombreArchivo ;
		private long[] P01MR4_A2318IntIdLote ;
		private bool[] P01MR4_n2318IntIdLote ;
		private string[] P01MR4_A2311IntXML ;
		private string[] P01MR6_A258RecRUC ;
		private string[] P01MR6_A2316RecWsvURL ;
		private bool[] P01MR6_n2316RecWsvURL ;
		private string[] P01MR6_A2317RecRespTecEmail ;
		private bool[] P01MR6_n2317RecRespTecEmail ;
		private long[] P01MR6_A257RecCodigo ;
		/// <summary>
		/// Out targets used only so executeUdp can call execute. Their values are not read
		/// afterwards.
		/// </summary>
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
		private IDataStoreProvider pr_dashboards ;
	}

	/// <summary>
	/// Cursor helper for the Dashboards store. It defines no cursors, and its getResults does
	/// nothing.
	/// </summary>
	public class pint012__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		/// <summary>
		/// Shared by all instances and built once, on first use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}
	}

	/// <summary>
	/// Cursor helper for the Logs store. Cursor 0 selects the TNUC055 row by code and exact
	/// timestamp. Cursor 1 deletes that same row. Their array positions must match the numbers
	/// passed to pr_logs.execute.
	/// </summary>
	public class pint012__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			 ,new UpdateCursor(def[1])
			 };
		}

		/// <summary>
		/// Static and built once, the first time getCursors runs, and reused by every later
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01MR2;
				// The order matches the arguments passed to pr_logs.execute(0, ...): code first,
				// then timestamp.
				prmP01MR2 = new Object[] {
				new ParDef("IntCodigo",GXType.Int64,10,0) ,
				new ParDef("IntFchHoraCad",GXType.DateTime,8,5)
				};
				Object[] prmP01MR3;
				// Same parameter order as P01MR2, so the DELETE targets the row that S121
				// validated.
				prmP01MR3 = new Object[] {
				new ParDef("IntCodigo",GXType.Int64,10,0) ,
				new ParDef("IntFchHoraCad",GXType.DateTime,8,5)
				};
				 def = new CursorDef[] {
					 new CursorDef("P01MR2", "SELECT `IntFchHoraCad` AS FilIntFchHoraCad, `IntCodigo` AS FilIntCodigo, `IntTarea` AS FilIntTarea, `IntFilaIntercambioEstado` AS FilIntEstado, Intentos AS FilIntIntentos, `IntAcaoIntercambio` AS FilIntAcaoIntercambio, `IntTipo` AS FilIntTipo, `IntEmiEmpRuc` AS FilIntEmiEmpRuc, `IntRcpEmpRuc` AS FilIntRcpEmpRuc, `IntEmpCodigo` AS FilIntEmpCodigo, `IntCFETipo` AS FilIntCFETipo, `IntCFESerie` AS FilIntCFESerie, `IntCFENumero` AS FilIntCFENumero, `IntReqGUID` AS FilIntReqGUID, `IntNombreArchivo` AS FilIntNombreArchivo, `IntIdLote` AS FilIntIdLote, `IntXML` AS FilIntXML FROM `TNUC055` WHERE (`IntCodigo` = ? and `IntFchHoraCad` = ( ?)) ORDER BY `IntCodigo` ", false, GxErrorMask.GX_NOMASK, false, this,prmP01MR2,100,0,true,false )
					,new CursorDef("P01MR3", "DELETE FROM `TNUC055`  WHERE IntCodigo = ? AND IntFchHoraCad = ? ", GxErrorMask.GX_NOMASK,prmP01MR3)
			 };
			}
		}

		/// <summary>
		/// Copies the current row's columns into the buffers registered in initialize. Buffer
		/// indexes drift ahead of column ordinals because NULL flags sit between them. For example,
		/// column 8 fills buf[7] and its NULL flag buf[8], while column 9 fills buf[9].
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Only cursor 0 returns columns. The DELETE cursor never reaches this switch with
			// data.
			switch ( cursor )
			{
				case 0 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((string[]) buf[6])[0] = rslt.getVarchar(7);
					((string[]) buf[7])[0] = rslt.getVarchar(8);
					((bool[]) buf[8])[0] = rslt.wasNull(8);
					((string[]) buf[9])[0] = rslt.getVarchar(9);
					((bool[]) buf[10])[0] = rslt.wasNull(9);
					((long[]) buf[11])[0] = rslt.getLong(10);
					((bool[]) buf[12])[0] = rslt.wasNull(10);
					((short[]) buf[13])[0] = rslt.getShort(11);
					((bool[]) buf[14])[0] = rslt.wasNull(11);
					((string[]) buf[15])[0] = rslt.getVarchar(12);
					((bool[]) buf[16])[0] = rslt.wasNull(12);
					((int[]) buf[17])[0] = rslt.getInt(13);
					((bool[]) buf[18])[0] = rslt.wasNull(13);
					((Guid[]) buf[19])[0] = rslt.getGuid(14);
					((bool[]) buf[20])[0] = rslt.wasNull(14);
					((string[]) buf[21])[0] = rslt.getVarchar(15);
					((bool[]) buf[22])[0] = rslt.wasNull(15);
					((long[]) buf[23])[0] = rslt.getLong(16);
					((bool[]) buf[24])[0] = rslt.wasNull(16);
					((string[]) buf[25])[0] = rslt.getLongVarchar(17);
					return;
			}
		}
	}

	/// <summary>
	/// Cursor helper for the Default store. Cursor 0 selects the latest 'X' row in TNUC050 by code.
	/// Cursor 1 resets it with an update. Cursor 2 looks up the receiver in TNUC001 by RUC.
	/// </summary>
	public class pint012__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			 };
		}

		/// <summary>
		/// Static and built once on first use, shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01MR4;
				prmP01MR4 = new Object[] {
				new ParDef("IntCodigo",GXType.Int64,10,0)
				};
				Object[] prmP01MR5;
				// The two VarChar parameters are Nullable, so each takes a null flag followed by a
				// value at the call site in S171. IntCodigo is plain.
				prmP01MR5 = new Object[] {
				new ParDef("IntTecnicoEmail",GXType.VarChar,100,0){Nullable=true} ,
				new ParDef("IntWsvURL",GXType.VarChar,1000,0){Nullable=true} ,
				new ParDef("IntCodigo",GXType.Int64,10,0)
				};
				Object[] prmP01MR6;
				// Single RUC parameter, filled from AV12RucReceptor chosen in S131.
				prmP01MR6 = new Object[] {
				new ParDef("RecRUC",GXType.VarChar,20,0)
				};
				 def = new CursorDef[] {
					 new CursorDef("P01MR4", "SELECT A.`IntCodigo`, A.`IntFchHoraCad`, A.`IntFilaIntercambioEstado`, A.`Intentos` AS IntIntentos, A.`IntAcaoIntercambio`, A.`IntTipo`, A.`IntEmiEmpRuc`, A.`IntRcpEmpRuc`, A.`IntEmpCodigo`, A.`IntCFETipo` AS CFEtipo, A.`IntCFESerie` AS CFESerie, A.`IntCFENumero` AS CFENumero, A.`IntReqGUID` AS ReqGUID, A.`IntLogSequencial` AS LogSequencial, A.`IntNombreArchivo`, A.`IntIdLote`, A.`IntXML` FROM `TNUC050` A WHERE A.`IntFilaIntercambioEstado` = 'X' AND A.`IntCodigo` = ? ORDER BY A.`IntCodigo`, A.`IntFilaIntercambioEstado`, A.`IntFchHoraCad` DESC ", false, GxErrorMask.GX_NOMASK, false, this,prmP01MR4,100,0,true,false )
					,new CursorDef("P01MR5", "UPDATE `TNUC050` SET `Intentos`=0, `IntFilaIntercambioEstado`='N', `IntTecnicoEmail`=?, `IntWsvURL`=?  WHERE `IntCodigo` = ?", GxErrorMask.GX_NOMASK,prmP01MR5)
					,new CursorDef("P01MR6", "SELECT `RecRUC`, `RecWsvURL`, `RecRespTecEmail`, `RecCodigo` FROM `TNUC001` WHERE `RecRUC` = ? ORDER BY `RecRUC` ", true, GxErrorMask.GX_NOMASK, false, this,prmP01MR6,1,0,false,false )
			 };
			}
		}

		/// <summary>
		/// Maps result columns to buffers for the two SELECT cursors. Case 0 fills 24 slots from 17
		/// columns. Case 2 fills 6 slots from 4 columns, because two of its columns carry NULL
		/// flags.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 10 to 12 (CFE type, series and number) have no NULL flag here, so
				// indexes shift by one flag fewer than on the Logs side. For example, column 13
				// lands in buf[15].
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((string[]) buf[6])[0] = rslt.getVarchar(7);
					((bool[]) buf[7])[0] = rslt.wasNull(7);
					((string[]) buf[8])[0] = rslt.getVarchar(8);
					((bool[]) buf[9])[0] = rslt.wasNull(8);
					((long[]) buf[10])[0] = rslt.getLong(9);
					((bool[]) buf[11])[0] = rslt.wasNull(9);
					((short[]) buf[12])[0] = rslt.getShort(10);
					((string[]) buf[13])[0] = rslt.getVarchar(11);
					((int[]) buf[14])[0] = rslt.getInt(12);
					((Guid[]) buf[15])[0] = rslt.getGuid(13);
					((bool[]) buf[16])[0] = rslt.wasNull(13);
					((long[]) buf[17])[0] = rslt.getLong(14);
					((bool[]) buf[18])[0] = rslt.wasNull(14);
					((string[]) buf[19])[0] = rslt.getVarchar(15);
					((bool[]) buf[20])[0] = rslt.wasNull(15);
					((long[]) buf[21])[0] = rslt.getLong(16);
					((bool[]) buf[22])[0] = rslt.wasNull(16);
					((string[]) buf[23])[0] = rslt.getLongVarchar(17);
					return;
				// P01MR6 columns in order: RUC, URL with its NULL flag, e-mail with its NULL flag,
				// then code. This is the order of the P01MR6 arrays passed to the provider.
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((long[]) buf[5])[0] = rslt.getLong(4);
					return;
			}
		}
	}

}
