/*
 * Runs a batch over the rows of cursor P00C62 (index 0), updating each row's process state,
 * message code and message text through cursor P00C64 (index 2). For each row it calls pnuc153. If
 * the row's response state is neither 1 nor 2, or pnuc153 reports an error, the row gets state
 * "R". Otherwise the row's rejection motives are gathered from cursor 1, checked with pnuc136 and
 * capped at 10, and the entry is then passed to pact003 through S121 and S134. Errors travel
 * between these steps in the shared fields AV9ErrorCode and AV8ErrorDsc, and the row's outcome
 * travels in AV35StatusTarefa. initialize must run before executePrivate, because it builds
 * pr_default and the buffers it fills.
 */
using System;
using System.Threading;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using Microsoft.Win32;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Fields prefixed A hold the current row's columns. P00Cxx arrays are one-slot buffers that
	/// pr_default fills on each read. Each n flag is passed beside its value to cursor 2 and is set
	/// false whenever the value is assigned.
	/// </summary>
	public class pcbd005 : GXWinProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and loads the data stores, and IsMain
		/// makes cleanup close the connections.
		/// </summary>
		public pcbd005( int hnd ,
						   com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			this.IsMain = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default") ;
		}

		/// <summary>
		/// Same standalone setup as the handle-based constructor, without a handle or model
		/// context.
		/// </summary>
		public pcbd005( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default") ;
			this.IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false makes cleanup leave that caller's
		/// connections open.
		/// </summary>
		public pcbd005( IGxContext context ) : base(-1, (com.genexus.ModelContext) null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Same as the context-only constructor, but also passes a handle and model context to the
		/// base class.
		/// </summary>
		public pcbd005(IGxContext context, int hnd, com.genexus.ModelContext jContext) : base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously; executePrivate ends by calling cleanup, which commits and then calls
		/// exitApplication.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the work on a thread-pool thread in a fresh instance and returns before that work
		/// finishes. Only the new instance is initialized here and passed as stateInfo.
		/// </summary>
		public void executeSubmit( )
		{
			pcbd005 objpcbd005;
			objpcbd005 = new pcbd005();
			// Gives the new instance's context the caller's context before initialize builds its
			// data provider.
			objpcbd005.context.SetSubmitInitialConfig(context);
			objpcbd005.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), objpcbd005);
		}

		/// <summary>
		/// Logs any exception thrown by the worker to the event log under a fixed label before
		/// rethrowing it.
		/// </summary>
		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((pcbd005)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate()
		{
			/* Using cursor P00C62 */
			pr_default.execute(0);
			// Every cursor loop in this file reads until the cursor's status is 101, then stops.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the current row out of buffer slot 0, which the next readNext overwrites.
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
				// AV27EmpRuc is the key S111 logs under and the key S121 and S134 query by.
				AV27EmpRuc = A1328CBDEmpRuc;
				// Both values are reset for each row, so no earlier row's result leaks in;
				// AV39EmptyEmpStatus goes to pnuc153 by ref.
				AV9ErrorCode = 0;
				AV39EmptyEmpStatus = 0;
				new pnuc153(context, remoteHandle, jContext ).execute(  A938CBDEntRutEmi, ref  AV39EmptyEmpStatus,  4, out  AV9ErrorCode, out  AV8ErrorDsc) ;
				// && binds tighter than ||, so this reads as (state not 1 and not 2) or an error
				// from pnuc153. Example: state 3 with code 0 enters and gets code 192. State 1
				// with code 50 enters, keeps 50 and pnuc153's text, and is not logged here.
				if ( (A943CBDEntEstRespuesta != 1) && (A943CBDEntEstRespuesta != 2) || (0 != AV9ErrorCode) )
				{
					if ( 0 == AV9ErrorCode )
					{
						AV9ErrorCode = 192;
						GXt_char1 = AV8ErrorDsc;
						new pcfe025(context, remoteHandle, jContext ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
						AV8ErrorDsc = GXt_char1;
						// Appends a hint that names the values 1 and 2 with their domain
						// descriptions.
						AV8ErrorDsc = AV8ErrorDsc+" [Informe "+StringUtil.Str( (decimal)(1), 1, 0)+" para \""+gxdomainstatusrespuesta.getDescription(context,(short)1)+"\" y "+StringUtil.Str( (decimal)(2), 1, 0)+" para \""+gxdomainstatusrespuesta.getDescription(context,(short)2)+"\"]";
						// If a subroutine sets returnInSub, the row cursor is closed and cleanup
						// commits before leaving.
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return;
						}
					}
					// The rejected row keeps the code and text found so far; cursor 2 writes them
					// at the bottom of the loop.
					A946CBDEstProceso = "R";
					n946CBDEstProceso = false;
					A947CBDPrcMsgCod = AV9ErrorCode;
					n947CBDPrcMsgCod = false;
					A945CBDPrcMsgDsc = AV8ErrorDsc;
					n945CBDPrcMsgDsc = false;
				}
				else
				{
					// This state is replaced by AV35StatusTarefa at the end of this branch, before
					// the row is written.
					A946CBDEstProceso = "E";
					n946CBDEstProceso = false;
					// Maps the response state to the flag that S121 copies into the item sent to
					// pact003: 1 gives "C", 2 gives "R".
					if ( A943CBDEntEstRespuesta == 1 )
					{
						AV34StatusAceptacionUsuario = "C";
					}
					else if ( A943CBDEntEstRespuesta == 2 )
					{
						AV34StatusAceptacionUsuario = "R";
					}
					// These trimmed keys are the parameters S121 uses for cursor 3.
					AV13EntRutEmi = StringUtil.Trim( A938CBDEntRutEmi);
					AV15EntTipo = A940CBDEntTipo;
					AV16EntSerie = StringUtil.Trim( A941CBDEntSerie);
					AV17EntNumero = (int)(A942CBDEntNumero);
					AV9ErrorCode = 0;
					AV8ErrorDsc = "";
					// A fresh item per row keeps motives from an earlier row from piling up.
					AV21SDTENT001Selecionadas_CFE = new SdtSDTENT001Selecionadas_CFE(context);
					/* Using cursor P00C63 */
					pr_default.execute(1, new Object[] {A1328CBDEmpRuc, A938CBDEntRutEmi, A940CBDEntTipo, A941CBDEntSerie, A942CBDEntNumero});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A1143CBDEntRchMotivo = P00C63_A1143CBDEntRchMotivo[0];
						A1145CBDEntRchDetalle = P00C63_A1145CBDEntRchDetalle[0];
						n1145CBDEntRchDetalle = P00C63_n1145CBDEntRchDetalle[0];
						A1142CBDEntRchSecuencial = P00C63_A1142CBDEntRchSecuencial[0];
						AV36SDTENT001Selecionadas_CFE_Motivos = new SdtSDTENT001Selecionadas_CFE_Motivo(context);
						AV36SDTENT001Selecionadas_CFE_Motivos.gxTpr_Entrchmotivo = A1143CBDEntRchMotivo;
						AV36SDTENT001Selecionadas_CFE_Motivos.gxTpr_Entrchdetalle = A1145CBDEntRchDetalle;
						// Each motive is added before it is checked, so an invalid motive is still
						// in the list when the loop stops.
						AV21SDTENT001Selecionadas_CFE.gxTpr_Motivosrechazo.Add(AV36SDTENT001Selecionadas_CFE_Motivos, 0);
						AV37isDGI = false;
						// AV37isDGI is reset first because pnuc136 takes it by ref; it then
						// selects the error code below.
						new pnuc136(context, remoteHandle, jContext ).execute(  A1143CBDEntRchMotivo,  "E", ref  AV37isDGI, out  AV38isMotivoValido) ;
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
							// GXt_char1 receives pcfe025's text for the error code.
							GXt_char1 = AV8ErrorDsc;
							new pcfe025(context, remoteHandle, jContext ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
							AV8ErrorDsc = GXt_char1;
							// Puts the rejected motive into the text as its first format argument.
							AV8ErrorDsc = StringUtil.Format( AV8ErrorDsc, A1143CBDEntRchMotivo, "", "", "", "", "", "", "", "");
							if (true) break;
						}
						pr_default.readNext(1);
					}
					// Closed once the loop ends, whether it stopped at an invalid motive or at the
					// end of the rows.
					pr_default.close(1);
					// Checked only when every motive passed. Example: 11 motives give code 131
					// with "11" in the text; 10 motives pass.
					if ( (AV9ErrorCode==0) && ( AV21SDTENT001Selecionadas_CFE.gxTpr_Motivosrechazo.Count > 10 ) )
					{
						AV9ErrorCode = 131;
						GXt_char1 = AV8ErrorDsc;
						new pcfe025(context, remoteHandle, jContext ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
						AV8ErrorDsc = GXt_char1;
						AV8ErrorDsc = StringUtil.Format( AV8ErrorDsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV21SDTENT001Selecionadas_CFE.gxTpr_Motivosrechazo.Count), 9, 0)), "", "", "", "", "", "", "", "");
					}
					// Only a row with no error reaches S121; otherwise the row is marked "R" and
					// the error is logged.
					if ( 0 == AV9ErrorCode )
					{
						S121 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return;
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
							return;
						}
					}
					// Every path to this line has just set AV35StatusTarefa, either in S121 or at
					// the "R" assignment above.
					A946CBDEstProceso = AV35StatusTarefa;
					n946CBDEstProceso = false;
					// On success, the message columns keep the values read from the row, and those
					// are written back unchanged.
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
				// Flags table TCBD002 as changed in the data store's smart cache after each write.
				dsDefault.SmartCacheProvider.SetUpdated("TCBD002");
				pr_default.readNext(0);
			}
			// Commits only in cleanup, once for all rows, through CommitDataStores.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Logs AV9ErrorCode and AV8ErrorDsc under AV27EmpRuc and this program's name, with the
		/// fixed values 11 and 3.
		/// </summary>
		protected void S111( )
		{
			/* 'REGISTRAERRORCFE' Routine */
			new plog002(context, remoteHandle, jContext ).execute(  AV27EmpRuc,  11,  AV9ErrorCode,  AV8ErrorDsc,  AV44Pgmname,  3) ;
		}

		/// <summary>
		/// Looks up the entry by AV27EmpRuc and the AV13/15/16/17 keys and handles at most its
		/// first row. The outcome is set in AV35StatusTarefa, which defaults to "R" and becomes "C"
		/// only on an accepted reply from pact003. AV45GXLvl132 records whether any row was found.
		/// </summary>
		protected void S121( )
		{
			/* 'OBTENSOBRECFE' Routine */
			AV35StatusTarefa = "R";
			AV45GXLvl132 = 0;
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
				AV45GXLvl132 = 1;
				// Runs before the checks below. If S134 sets code 162, each later check is
				// skipped, because each one requires the code to be 0.
				S134 ();
				if ( returnInSub )
				{
					pr_default.close(3);
					returnInSub = true;
					return;
				}
				// The checks run in order and the first one to fail sets the code: envelope "BS"
				// gives 191, response 1 or 2 gives 190, state 6 gives 198.
				if ( (AV9ErrorCode==0) && ( StringUtil.StrCmp(A906EntEstSobre, "BS") == 0 ) )
				{
					AV9ErrorCode = 191;
					GXt_char1 = AV8ErrorDsc;
					new pcfe025(context, remoteHandle, jContext ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
					AV8ErrorDsc = GXt_char1;
				}
				if ( (AV9ErrorCode==0) && ( ( A932EntEstRespuesta == 2 ) || ( A932EntEstRespuesta == 1 ) ) )
				{
					AV9ErrorCode = 190;
					GXt_char1 = AV8ErrorDsc;
					new pcfe025(context, remoteHandle, jContext ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
					AV8ErrorDsc = GXt_char1;
				}
				if ( (AV9ErrorCode==0) && ( A1088EntEstado == 6 ) )
				{
					AV9ErrorCode = 198;
					GXt_char1 = AV8ErrorDsc;
					new pcfe025(context, remoteHandle, jContext ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
					AV8ErrorDsc = GXt_char1;
				}
				if ( 0 == AV9ErrorCode )
				{
					// Completes the item built in executePrivate, which already holds its motives,
					// with the entry's details and the acceptance flag.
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
					// A new one-item collection on each call, so only this entry goes to pact003.
					AV20SDTENT001Selecionadas = new GxObjectCollection( context, "SDTENT001Selecionadas.CFE", "KB_DorraViaUY", "SdtSDTENT001Selecionadas_CFE", "GeneXus.Programs");
					AV20SDTENT001Selecionadas.Add(AV21SDTENT001Selecionadas_CFE, 0);
					GXt_char1 = AV8ErrorDsc;
					new pnuc038(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
					AV8ErrorDsc = GXt_char1;
					AV8ErrorDsc = "";
					// pact003 gets the company code found by S134, the ruc, the collection and
					// "M", and fills AV24SDTENTAceptacion by ref.
					new pact003(context, remoteHandle, jContext ).execute(  AV11EmpCodigo,  A156EmpRuc,  AV20SDTENT001Selecionadas,  "M", ref  AV24SDTENTAceptacion) ;
					// Unless the overall message type is 2, the code is 101 and the text is the
					// overall processing message.
					if ( ( AV24SDTENTAceptacion.gxTpr_Mensagemtipo == 3 ) || ( AV24SDTENTAceptacion.gxTpr_Mensagemtipo != 2 ) )
					{
						AV9ErrorCode = 101;
						AV8ErrorDsc = AV24SDTENTAceptacion.gxTpr_Mensagemprocessamento;
					}
					// Walks the reply items from index 1 and handles only the first one whose
					// emitter matches AV13EntRutEmi. A match with an empty message leaves the
					// status "R" and the code unchanged.
					AV46GXV1 = 1;
					while ( AV46GXV1 <= AV24SDTENTAceptacion.gxTpr_Ackcfe.Count )
					{
						AV28SDTENTAceptacion_ACKCFE = ((SdtSDTENTAceptacion_ACKCFEItem)AV24SDTENTAceptacion.gxTpr_Ackcfe.Item(AV46GXV1));
						if ( StringUtil.StrCmp(AV28SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV13EntRutEmi) == 0 )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV28SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento))) )
							{
								// Example: a matching item of type 2 with message "x" gives code
								// 99, status "C" and the text for 99 followed by " [x]". Because
								// the code is nonzero, executePrivate writes it to the row.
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
									GXt_char1 = AV8ErrorDsc;
									new pcfe025(context, remoteHandle, jContext ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
									AV8ErrorDsc = GXt_char1 + " ["+StringUtil.Trim( AV28SDTENTAceptacion_ACKCFE.gxTpr_Mensagemprocessamento)+"]";
								}
								else
								{
									// Reached only with code 0 and a nonempty item message of a
									// type other than 2 or 3.
									AV35StatusTarefa = "C";
								}
							}
							if (true) break;
						}
						AV46GXV1 = (int)(AV46GXV1+1);
					}
				}
				// Stops after the first matching row of cursor 3.
				if (true) break;
			}
			pr_default.close(3);
			// No row matched, so the entry cannot be sent; code 187 is set and the status stays
			// "R".
			if ( AV45GXLvl132 == 0 )
			{
				AV9ErrorCode = 187;
				GXt_char1 = AV8ErrorDsc;
				new pcfe025(context, remoteHandle, jContext ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
				AV8ErrorDsc = GXt_char1;
			}
		}

		/// <summary>
		/// Takes the company code from the first row of cursor 4 for AV27EmpRuc into AV11EmpCodigo;
		/// no row gives code 162.
		/// </summary>
		protected void S134( )
		{
			/* 'OBTENPRESTADORDEEMISOR' Routine */
			AV47GXLvl237 = 0;
			/* Using cursor P00C66 */
			pr_default.execute(4, new Object[] {AV27EmpRuc});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A156EmpRuc = P00C66_A156EmpRuc[0];
				A1EmpCodigo = P00C66_A1EmpCodigo[0];
				AV47GXLvl237 = 1;
				AV11EmpCodigo = A1EmpCodigo;
				if (true) break;
			}
			pr_default.close(4);
			if ( AV47GXLvl237 == 0 )
			{
				AV9ErrorCode = 162;
				GXt_char1 = AV8ErrorDsc;
				new pcfe025(context, remoteHandle, jContext ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
				AV8ErrorDsc = GXt_char1;
			}
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Called at the end of executePrivate and on each early return. It commits, closes
		/// connections only for a context it owns, then exits.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "PCBD005");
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
		/// Allocates the one-slot buffers and sets the starting values before pr_default is built.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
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
			// "N" is only a starting value; each row that reaches the write sets the status first.
			AV35StatusTarefa = "N";
			// Starting value for the status that pnuc153 receives by ref, although executePrivate
			// sets it to 0 before each call.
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
			AV44Pgmname = "";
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
			AV20SDTENT001Selecionadas = new GxObjectCollection( context, "SDTENT001Selecionadas.CFE", "KB_DorraViaUY", "SdtSDTENT001Selecionadas_CFE", "GeneXus.Programs");
			AV24SDTENTAceptacion = new SdtSDTENTAceptacion(context);
			AV28SDTENTAceptacion_ACKCFE = new SdtSDTENTAceptacion_ACKCFEItem(context);
			P00C66_A156EmpRuc = new string[] {""} ;
			P00C66_A1EmpCodigo = new long[1] ;
			GXt_char1 = "";
			// Each inner array holds the output buffers for the cursor with that index, 0 to 4.
			// Cursor 2 has none, because it only writes.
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
			AV44Pgmname = "PCBD005";
			AV44Pgmname = "PCBD005";
			context.Gx_err = 0;
		}

		private short A940CBDEntTipo ;
		private short A943CBDEntEstRespuesta ;
		private short A947CBDPrcMsgCod ;
		private short OV39EmptyEmpStatus ;
		private short AV39EmptyEmpStatus ;
		/// <summary>
		/// Error code shared by executePrivate and its subroutines; 0 means no error so far for the
		/// current row.
		/// </summary>
		private short AV9ErrorCode ;
		private short AV15EntTipo ;
		/// <summary>
		/// Set to 1 when cursor 3 returns a row; 0 afterwards means the entry was not found.
		/// </summary>
		private short AV45GXLvl132 ;
		private short A284EntTipo ;
		private short A932EntEstRespuesta ;
		private short A1088EntEstado ;
		private short A283EntCodDGISucursal ;
		/// <summary>
		/// Set to 1 when cursor 4 returns a row for the company ruc.
		/// </summary>
		private short AV47GXLvl237 ;
		private int A942CBDEntNumero ;
		private int AV17EntNumero ;
		private int A286EntNumero ;
		private int AV46GXV1 ;
		private long A1142CBDEntRchSecuencial ;
		private long A836EntIdEmisor ;
		private long A835EntIdRespuesta ;
		private long AV11EmpCodigo ;
		private long A1EmpCodigo ;
		private string scmdbuf ;
		private string A938CBDEntRutEmi ;
		private string A1328CBDEmpRuc ;
		private string AV27EmpRuc ;
		private string AV13EntRutEmi ;
		private string AV44Pgmname ;
		private string A282EntRutEmi ;
		private string A156EmpRuc ;
		/// <summary>
		/// Receives the out text from pcfe025 and pnuc038 before it is copied into AV8ErrorDsc.
		/// </summary>
		private string GXt_char1 ;
		private bool n946CBDEstProceso ;
		private bool n947CBDPrcMsgCod ;
		private bool n945CBDPrcMsgDsc ;
		/// <summary>
		/// Checked after each subroutine call to decide whether executePrivate must close its
		/// cursor and leave early.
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
		/// Outcome written as the row's process state on the branch that gathers motives.
		/// </summary>
		private string AV35StatusTarefa ;
		/// <summary>
		/// Error text paired with AV9ErrorCode; S111 logs it and cursor 2 writes it to the row.
		/// </summary>
		private string AV8ErrorDsc ;
		private string AV34StatusAceptacionUsuario ;
		private string AV16EntSerie ;
		private string A1143CBDEntRchMotivo ;
		private string A1145CBDEntRchDetalle ;
		private string A285EntSerie ;
		private string A906EntEstSobre ;
		private string A301EntEmiCorreo ;
		private string A296EntEmiRazSocial ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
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
		private string[] P00C66_A156EmpRuc ;
		private long[] P00C66_A1EmpCodigo ;
		[ObjectCollection(ItemType=typeof( SdtSDTENT001Selecionadas_CFE ))]
		private IGxCollection AV20SDTENT001Selecionadas ;
		private SdtSDTENT001Selecionadas_CFE AV21SDTENT001Selecionadas_CFE ;
		private SdtSDTENT001Selecionadas_CFE_Motivo AV36SDTENT001Selecionadas_CFE_Motivos ;
		private SdtSDTENTAceptacion AV24SDTENTAceptacion ;
		private SdtSDTENTAceptacion_ACKCFEItem AV28SDTENTAceptacion_ACKCFE ;
	}
}
