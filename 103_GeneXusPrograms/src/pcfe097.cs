/*
 * For each document in the envelope's gxTpr_Cfe collection, runs pcfe059 and then looks up the
 * stored document by RUC, type, series and number. The stored status and the header's offline flag
 * decide what follows: flag and log an error, attempt a notification, or take one number from a
 * CAE authorization. Taking a number lowers the available count on a CAE row and on the first
 * matching company range row, and stores the next number to use. After all items, pcfe003 runs on
 * the whole envelope, and cleanup commits the work done through pr_default. Instance fields carry
 * the current item's key, error code and text between ExecutePrivate and the subroutines S111,
 * S121 and S131, so those must run while that item is current.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	/// <summary>
	/// Handles one envelope per call; the envelope and return object live in fields so every
	/// subroutine can read and change them without parameters.
	/// </summary>
	public class pcfe097 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, and IsMain
		/// true makes cleanup close the connections at the end.
		/// </summary>
		public pcfe097( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from another procedure: it reuses the caller's context and data
		/// store, and IsMain false leaves the connections open for the caller.
		/// </summary>
		public pcfe097( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the arguments into fields, then calls initialize, which must come before
		/// ExecutePrivate because it creates pr_default. After the run it writes the envelope and
		/// return object back to the ref parameters, so callers see any replacement made by pcfe059
		/// or pcfe003.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_EmpRuc ,
							 ref SdtSDTEnvioCFE aP2_SDTEnvioCFE ,
							 ref SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno )
		{
			this.AV121EmpCodigo = aP0_EmpCodigo;
			this.AV122EmpRuc = aP1_EmpRuc;
			this.AV143SDTEnvioCFE = aP2_SDTEnvioCFE;
			this.AV155SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
			initialize();
			ExecutePrivate();
			aP2_SDTEnvioCFE=this.AV143SDTEnvioCFE;
			aP3_SDTEnvioCFERetorno=this.AV155SDTEnvioCFERetorno;
		}

		/// <summary>
		/// Returns the return object instead of taking it by ref: the aP3_SDTEnvioCFERetorno field
		/// fills the ref slot, and the result is whatever execute leaves in
		/// AV155SDTEnvioCFERetorno.
		/// </summary>
		public SdtSDTEnvioCFERetorno executeUdp( long aP0_EmpCodigo ,
												 string aP1_EmpRuc ,
												 ref SdtSDTEnvioCFE aP2_SDTEnvioCFE )
		{
			execute(aP0_EmpCodigo, aP1_EmpRuc, ref aP2_SDTEnvioCFE, ref aP3_SDTEnvioCFERetorno);
			return AV155SDTEnvioCFERetorno ;
		}

		/// <summary>
		/// Sets the same fields as execute, but hands the run to the base class SubmitImpl instead
		/// of calling initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_EmpRuc ,
								   ref SdtSDTEnvioCFE aP2_SDTEnvioCFE ,
								   ref SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno )
		{
			this.AV121EmpCodigo = aP0_EmpCodigo;
			this.AV122EmpRuc = aP1_EmpRuc;
			this.AV143SDTEnvioCFE = aP2_SDTEnvioCFE;
			this.AV155SDTEnvioCFERetorno = aP3_SDTEnvioCFERetorno;
			SubmitImpl();
			aP2_SDTEnvioCFE=this.AV143SDTEnvioCFE;
			aP3_SDTEnvioCFERetorno=this.AV155SDTEnvioCFERetorno;
		}

		protected override void ExecutePrivate( )
		{
			// Origin code passed to the log; the error branches below replace it with 40 or 9.
			AV136Origem = 22;
			AV167GXV1 = 1;
			// GeneXus collections are 1-based, so the index runs from 1 to Count inclusive; an
			// empty collection goes straight to pcfe003.
			while ( AV167GXV1 <= AV143SDTEnvioCFE.gxTpr_Cfe.Count )
			{
				AV144SDTEnvioCFE_CFE = ((SdtSDTEnvioCFE_CFEItem)AV143SDTEnvioCFE.gxTpr_Cfe.Item(AV167GXV1));
				// pcfe059 runs first for each item and may change the shared return object before
				// this item's status checks.
				new pcfe059(context ).execute(  AV144SDTEnvioCFE_CFE, ref  AV155SDTEnvioCFERetorno) ;
				// Cleared for each item so an earlier item's error does not carry into this item's
				// log or notification.
				AV126ErrorCode = 0;
				AV125ErrorDsc = "";
				AV160CFEEmpCodigo = AV143SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
				AV99CFEtipo = AV144SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
				AV92CFESerie = AV144SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
				AV73CFENumero = AV144SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
				// Starts true, and only the branches below set it false. A document with no stored
				// row, or an online document whose stored status is neither 5 nor 6, goes on to
				// S121.
				AV164isAtualizaCAE = true;
				/* Using cursor P00FR2 */
				pr_default.execute(0, new Object[] {AV122EmpRuc, AV99CFEtipo, AV92CFESerie, AV73CFENumero});
				// Works as a For First: the unconditional break at the end of the body handles
				// only the first matching row, and the loop ends when cursor 0 reports status 101.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A28CFENumero = P00FR2_A28CFENumero[0];
					A27CFESerie = P00FR2_A27CFESerie[0];
					A26CFEtipo = P00FR2_A26CFEtipo[0];
					A446CFEEmpRuc = P00FR2_A446CFEEmpRuc[0];
					A29CFEStatus = P00FR2_A29CFEStatus[0];
					A1EmpCodigo = P00FR2_A1EmpCodigo[0];
					// An incoming status of 0 is replaced with the stored status, so pcfe003 later
					// sees the database value; a non-zero incoming status is kept.
					if ( 0 == AV144SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus )
					{
						AV144SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = A29CFEStatus;
					}
					AV93CFEStatus = A29CFEStatus;
					// In offline mode a stored match is accepted only when it belongs to the
					// header's company and has status 3; in that case no CAE number is taken.
					if ( AV143SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline )
					{
						if ( ( A1EmpCodigo == AV160CFEEmpCodigo ) && ( A29CFEStatus == 3 ) )
						{
							AV164isAtualizaCAE = false;
						}
						else
						{
							// Any other stored match in offline mode stops the item from being
							// saved (Cfegravarbanco false) and logs error 902, with its pcfe025
							// description and origin 40, through S131.
							AV144SDTEnvioCFE_CFE.gxTpr_Cfegravarbanco = false;
							AV164isAtualizaCAE = false;
							AV136Origem = 40;
							AV126ErrorCode = 902;
							GXt_char1 = AV125ErrorDsc;
							new pcfe025(context ).execute(  AV126ErrorCode,  0L, out  GXt_char1) ;
							AV125ErrorDsc = GXt_char1;
							/* Execute user subroutine: 'LOGAR' */
							S131 ();
							if ( returnInSub )
							{
								pr_default.close(0);
								cleanup();
								if (true) return;
							}
						}
					}
					else
					{
						// Online, a stored status of 5 or 6 sets error 902 and calls S111. S111
						// builds a notification only for codes other than 607 and 902, so with 902
						// it returns without sending one. In this branch no CAE number is taken.
						if ( ( A29CFEStatus == 6 ) || ( A29CFEStatus == 5 ) )
						{
							AV136Origem = 9;
							AV126ErrorCode = 902;
							GXt_char1 = AV125ErrorDsc;
							new pcfe025(context ).execute(  AV126ErrorCode,  0L, out  GXt_char1) ;
							AV125ErrorDsc = GXt_char1;
							/* Execute user subroutine: 'NOTIFICA' */
							S111 ();
							if ( returnInSub )
							{
								pr_default.close(0);
								cleanup();
								if (true) return;
							}
							AV164isAtualizaCAE = false;
						}
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Cursor 0 is opened again with the next item's key, so it is closed here on every
				// path out of the lookup.
				pr_default.close(0);
				if ( AV164isAtualizaCAE )
				{
					/* Execute user subroutine: 'ATUALIZANROCAEUTILIZADA' */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				AV167GXV1 = (int)(AV167GXV1+1);
			}
			// Runs once after the loop on the whole envelope and return object; it is skipped when
			// a subroutine sets returnInSub.
			new pcfe003(context ).execute( ref  AV143SDTEnvioCFE, ref  AV155SDTEnvioCFERetorno) ;
			cleanup();
		}

		/// <summary>
		/// Builds one notification (action 2, code 21) from the text template returned by pnuc023
		/// and sends it through pnuc025. The collection is cleared first, so only this document's
		/// notification is sent.
		/// </summary>
		protected void S111( )
		{
			/* 'NOTIFICA' Routine */
			returnInSub = false;
			if ( ( AV126ErrorCode != 607 ) && ( AV126ErrorCode != 902 ) )
			{
				AV159NotCodigo = 21;
				GXt_char1 = AV125ErrorDsc;
				new pnuc023(context ).execute(  AV159NotCodigo, out  GXt_char1) ;
				// The error text is both an input and the result: the template is filled with the
				// type description, series, number trimmed to 7 digits and the old error text, and
				// the formatted string replaces it.
				AV125ErrorDsc = StringUtil.Format( GXt_char1, gxdomaintpcomprovante.getDescription(context,(short)AV99CFEtipo), AV92CFESerie, StringUtil.LTrimStr( (decimal)(AV73CFENumero), 7, 0), AV125ErrorDsc, "", "", "", "", "");
				AV157SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
				AV158SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
				AV158SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 2;
				AV158SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV159NotCodigo;
				AV158SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV125ErrorDsc;
				AV158SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV160CFEEmpCodigo;
				AV158SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV99CFEtipo;
				AV158SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV92CFESerie;
				AV158SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV73CFENumero;
				AV157SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV158SDTCreaNotificacion_Notificacion, 0);
				new pnuc025(context ).execute(  AV157SDTCreaNotificacion) ;
			}
		}

		/// <summary>
		/// Takes one number from the first CAE row that matches the RUC, type, series and today's
		/// date, using the first company range row under it for the document's company and number.
		/// For example, counts of 100 on the CAE row and 40 on the company row become 99 and 39.
		/// </summary>
		protected void S121( )
		{
			/* 'ATUALIZANROCAEUTILIZADA' Routine */
			returnInSub = false;
			// Zero means no company range has been used yet; once one is, this holds that CAE
			// sequence, which ends both loops.
			AV165CAESeq = 0;
			/* Using cursor P00FR3 */
			pr_default.execute(1, new Object[] {AV122EmpRuc, AV99CFEtipo, Gx_date, AV92CFESerie});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1387CAEQtdNroDisponiveis = P00FR3_A1387CAEQtdNroDisponiveis[0];
				n1387CAEQtdNroDisponiveis = P00FR3_n1387CAEQtdNroDisponiveis[0];
				A30CAESeq = P00FR3_A30CAESeq[0];
				A152CAEDtaAutorizacao = P00FR3_A152CAEDtaAutorizacao[0];
				A153CAEDtaVencimento = P00FR3_A153CAEDtaVencimento[0];
				A155CAETipoCFE = P00FR3_A155CAETipoCFE[0];
				A149CAESerie = P00FR3_A149CAESerie[0];
				A469CAERuc = P00FR3_A469CAERuc[0];
				A154CAEPadrao = P00FR3_A154CAEPadrao[0];
				OV163EmpCAEProxNumUtilizar = AV163EmpCAEProxNumUtilizar;
				/* Using cursor P00FR4 */
				pr_default.execute(2, new Object[] {A30CAESeq, AV160CFEEmpCodigo, AV73CFENumero});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A501EmpCAENroFim = P00FR4_A501EmpCAENroFim[0];
					A500EmpCAENroIni = P00FR4_A500EmpCAENroIni[0];
					A1382FsuEmpCodigo = P00FR4_A1382FsuEmpCodigo[0];
					A1388EmpCAEQtdNroDisponiveis = P00FR4_A1388EmpCAEQtdNroDisponiveis[0];
					n1388EmpCAEQtdNroDisponiveis = P00FR4_n1388EmpCAEQtdNroDisponiveis[0];
					A1560EmpCAETpoEmissao = P00FR4_A1560EmpCAETpoEmissao[0];
					n1560EmpCAETpoEmissao = P00FR4_n1560EmpCAETpoEmissao[0];
					A523FxaCodigo = P00FR4_A523FxaCodigo[0];
					A904EmpCAEProxNumUtilizar = P00FR4_A904EmpCAEProxNumUtilizar[0];
					A501EmpCAENroFim = P00FR4_A501EmpCAENroFim[0];
					A500EmpCAENroIni = P00FR4_A500EmpCAENroIni[0];
					A1388EmpCAEQtdNroDisponiveis = P00FR4_A1388EmpCAEQtdNroDisponiveis[0];
					n1388EmpCAEQtdNroDisponiveis = P00FR4_n1388EmpCAEQtdNroDisponiveis[0];
					A1560EmpCAETpoEmissao = P00FR4_A1560EmpCAETpoEmissao[0];
					n1560EmpCAETpoEmissao = P00FR4_n1560EmpCAETpoEmissao[0];
					A904EmpCAEProxNumUtilizar = P00FR4_A904EmpCAEProxNumUtilizar[0];
					O1387CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
					n1387CAEQtdNroDisponiveis = false;
					// Reached on a second company row only after the first one was used: that row
					// is written back with the values just read and the loop stops, so at most one
					// range is lowered.
					if ( ! ( 0L == AV165CAESeq ) )
					{
						/* Using cursor P00FR5 */
						pr_default.execute(3, new Object[] {n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A904EmpCAEProxNumUtilizar, A30CAESeq, A523FxaCodigo});
						pr_default.close(3);
						pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas");
						if (true) break;
					}
					// Both counters drop by one, and their null flags are cleared so the updates
					// write the values rather than nulls.
					A1388EmpCAEQtdNroDisponiveis = (int)(A1388EmpCAEQtdNroDisponiveis-1);
					n1388EmpCAEQtdNroDisponiveis = false;
					A1387CAEQtdNroDisponiveis = (int)(A1387CAEQtdNroDisponiveis-1);
					n1387CAEQtdNroDisponiveis = false;
					// Emission type 5 stores 0 as the next number; any other type gets it from
					// pcae012, which receives the range start and end and the document key.
					if ( A1560EmpCAETpoEmissao == 5 )
					{
						AV163EmpCAEProxNumUtilizar = 0;
					}
					else
					{
						GXt_int2 = AV163EmpCAEProxNumUtilizar;
						new pcae012(context ).execute(  A30CAESeq,  A523FxaCodigo,  AV122EmpRuc,  AV99CFEtipo,  AV92CFESerie,  AV73CFENumero,  A500EmpCAENroIni,  A501EmpCAENroFim, out  GXt_int2) ;
						AV163EmpCAEProxNumUtilizar = GXt_int2;
					}
					A904EmpCAEProxNumUtilizar = AV163EmpCAEProxNumUtilizar;
					// Setting the sequence records that a range was used; cursor 4 then writes the
					// company row, and the next company row is read.
					AV165CAESeq = A30CAESeq;
					/* Using cursor P00FR6 */
					pr_default.execute(4, new Object[] {n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A904EmpCAEProxNumUtilizar, A30CAESeq, A523FxaCodigo});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas");
					pr_default.readNext(2);
				}
				pr_default.close(2);
				// If a range was used, cursor 5 writes this CAE row's lowered count and the search
				// stops. Otherwise no company row matched, so cursor 6 writes the CAE row back
				// with its count as read, and the next CAE row is tried.
				if ( ! ( 0L == AV165CAESeq ) )
				{
					/* Using cursor P00FR7 */
					pr_default.execute(5, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
					pr_default.close(5);
					// Tells the smart cache this table changed, so later cached reads fetch it
					// again.
					pr_default.SmartCacheProvider.SetUpdated("TCAE001");
					if (true) break;
				}
				/* Using cursor P00FR8 */
				pr_default.execute(6, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
				pr_default.close(6);
				pr_default.SmartCacheProvider.SetUpdated("TCAE001");
				pr_default.readNext(1);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Writes one log entry through plog001 with the document key, the current origin, the
		/// error code and text, and the program name set in initialize.
		/// </summary>
		protected void S131( )
		{
			/* 'LOGAR' Routine */
			returnInSub = false;
			new plog001(context ).execute(  AV160CFEEmpCodigo,  AV122EmpRuc,  AV99CFEtipo,  AV73CFENumero,  AV92CFESerie,  0L,  0L,  AV136Origem,  AV126ErrorCode,  AV125ErrorDsc,  AV172Pgmname,  (short)(1)) ;
		}

		/// <summary>
		/// Commits the work done through pr_default under this procedure's name, then closes the
		/// cursors. Connections are closed only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pcfe097",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates the one-element arrays that the cursors fill row by row and registers them
		/// with the data store provider in cursor order 0 to 6; cursors 3 to 6 are updates and have
		/// no columns to fill.
		/// </summary>
		public override void initialize( )
		{
			AV144SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
			AV125ErrorDsc = "";
			AV92CFESerie = "";
			P00FR2_A28CFENumero = new int[1] ;
			P00FR2_A27CFESerie = new string[] {""} ;
			P00FR2_A26CFEtipo = new short[1] ;
			P00FR2_A446CFEEmpRuc = new string[] {""} ;
			P00FR2_A29CFEStatus = new short[1] ;
			P00FR2_A1EmpCodigo = new long[1] ;
			A27CFESerie = "";
			A446CFEEmpRuc = "";
			GXt_char1 = "";
			AV157SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV158SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			Gx_date = DateTime.MinValue;
			P00FR3_A1387CAEQtdNroDisponiveis = new int[1] ;
			P00FR3_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
			P00FR3_A30CAESeq = new long[1] ;
			P00FR3_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
			P00FR3_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			P00FR3_A155CAETipoCFE = new short[1] ;
			P00FR3_A149CAESerie = new string[] {""} ;
			P00FR3_A469CAERuc = new string[] {""} ;
			P00FR3_A154CAEPadrao = new string[] {""} ;
			A152CAEDtaAutorizacao = (DateTime)(DateTime.MinValue);
			A153CAEDtaVencimento = (DateTime)(DateTime.MinValue);
			A149CAESerie = "";
			A469CAERuc = "";
			A154CAEPadrao = "";
			AV163EmpCAEProxNumUtilizar = 0;
			P00FR4_A30CAESeq = new long[1] ;
			P00FR4_A501EmpCAENroFim = new int[1] ;
			P00FR4_A500EmpCAENroIni = new int[1] ;
			P00FR4_A1382FsuEmpCodigo = new long[1] ;
			P00FR4_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
			P00FR4_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
			P00FR4_A1560EmpCAETpoEmissao = new short[1] ;
			P00FR4_n1560EmpCAETpoEmissao = new bool[] {false} ;
			P00FR4_A523FxaCodigo = new long[1] ;
			P00FR4_A904EmpCAEProxNumUtilizar = new int[1] ;
			AV172Pgmname = "";
			pr_default = new DataStoreProvider(context, new pcfe097__default(),
			new Object[][] {
				   new Object[] {
				   P00FR2_A28CFENumero, P00FR2_A27CFESerie, P00FR2_A26CFEtipo, P00FR2_A446CFEEmpRuc, P00FR2_A29CFEStatus, P00FR2_A1EmpCodigo
				   }
				   , new Object[] {
				   P00FR3_A1387CAEQtdNroDisponiveis, P00FR3_n1387CAEQtdNroDisponiveis, P00FR3_A30CAESeq, P00FR3_A152CAEDtaAutorizacao, P00FR3_A153CAEDtaVencimento, P00FR3_A155CAETipoCFE, P00FR3_A149CAESerie, P00FR3_A469CAERuc, P00FR3_A154CAEPadrao
				   }
				   , new Object[] {
				   P00FR4_A30CAESeq, P00FR4_A501EmpCAENroFim, P00FR4_A500EmpCAENroIni, P00FR4_A1382FsuEmpCodigo, P00FR4_A1388EmpCAEQtdNroDisponiveis, P00FR4_n1388EmpCAEQtdNroDisponiveis, P00FR4_A1560EmpCAETpoEmissao, P00FR4_n1560EmpCAETpoEmissao, P00FR4_A523FxaCodigo, P00FR4_A904EmpCAEProxNumUtilizar
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   }
			}
			);
			// Today's date from the context is passed to cursor 1 in S121.
			AV172Pgmname = "PCFE097";
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			AV172Pgmname = "PCFE097";
			Gx_date = DateTimeUtil.Today( context);
		}

		private short AV136Origem ;
		private short AV126ErrorCode ;
		private short AV99CFEtipo ;
		private short A26CFEtipo ;
		private short A29CFEStatus ;
		private short AV93CFEStatus ;
		private short AV159NotCodigo ;
		private short A155CAETipoCFE ;
		private short A1560EmpCAETpoEmissao ;
		/// <summary>
		/// 1-based index into the envelope's item collection.
		/// </summary>
		private int AV167GXV1 ;
		private int AV73CFENumero ;
		private int A28CFENumero ;
		private int A1387CAEQtdNroDisponiveis ;
		private int OV163EmpCAEProxNumUtilizar ;
		private int AV163EmpCAEProxNumUtilizar ;
		private int A501EmpCAENroFim ;
		private int A500EmpCAENroIni ;
		private int A1388EmpCAEQtdNroDisponiveis ;
		private int A904EmpCAEProxNumUtilizar ;
		private int O1387CAEQtdNroDisponiveis ;
		private int GXt_int2 ;
		private long AV121EmpCodigo ;
		private long AV160CFEEmpCodigo ;
		private long A1EmpCodigo ;
		private long A30CAESeq ;
		private long A1382FsuEmpCodigo ;
		private long A523FxaCodigo ;
		private long AV165CAESeq ;
		private string AV122EmpRuc ;
		private string A446CFEEmpRuc ;
		private string GXt_char1 ;
		private string A469CAERuc ;
		private string AV172Pgmname ;
		private DateTime Gx_date ;
		private DateTime A152CAEDtaAutorizacao ;
		private DateTime A153CAEDtaVencimento ;
		/// <summary>
		/// Decides, per item, whether S121 runs after the status checks.
		/// </summary>
		private bool AV164isAtualizaCAE ;
		/// <summary>
		/// Set by the subroutines to ask the caller to stop; each subroutine first resets it to
		/// false.
		/// </summary>
		private bool returnInSub ;
		private bool n1387CAEQtdNroDisponiveis ;
		private bool n1388EmpCAEQtdNroDisponiveis ;
		private bool n1560EmpCAETpoEmissao ;
		private string AV125ErrorDsc ;
		private string AV92CFESerie ;
		private string A27CFESerie ;
		private string A149CAESerie ;
		private string A154CAEPadrao ;
		private IGxDataStore dsDefault ;
		private SdtSDTEnvioCFE AV143SDTEnvioCFE ;
		private SdtSDTEnvioCFE aP2_SDTEnvioCFE ;
		private SdtSDTEnvioCFERetorno AV155SDTEnvioCFERetorno ;
		private SdtSDTEnvioCFERetorno aP3_SDTEnvioCFERetorno ;
		private SdtSDTEnvioCFE_CFEItem AV144SDTEnvioCFE_CFE ;
		/// <summary>
		/// Runs the seven cursors by index; it does not exist until initialize runs.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers for the row cursor 0 is on; the name after the prefix matches the
		/// column read.
		/// </summary>
		private int[] P00FR2_A28CFENumero ;
		private string[] P00FR2_A27CFESerie ;
		private short[] P00FR2_A26CFEtipo ;
		private string[] P00FR2_A446CFEEmpRuc ;
		private short[] P00FR2_A29CFEStatus ;
		private long[] P00FR2_A1EmpCodigo ;
		private SdtSDTCreaNotificacion AV157SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV158SDTCreaNotificacion_Notificacion ;
		private int[] P00FR3_A1387CAEQtdNroDisponiveis ;
		private bool[] P00FR3_n1387CAEQtdNroDisponiveis ;
		private long[] P00FR3_A30CAESeq ;
		private DateTime[] P00FR3_A152CAEDtaAutorizacao ;
		private DateTime[] P00FR3_A153CAEDtaVencimento ;
		private short[] P00FR3_A155CAETipoCFE ;
		private string[] P00FR3_A149CAESerie ;
		private string[] P00FR3_A469CAERuc ;
		private string[] P00FR3_A154CAEPadrao ;
		private long[] P00FR4_A30CAESeq ;
		private int[] P00FR4_A501EmpCAENroFim ;
		private int[] P00FR4_A500EmpCAENroIni ;
		private long[] P00FR4_A1382FsuEmpCodigo ;
		private int[] P00FR4_A1388EmpCAEQtdNroDisponiveis ;
		private bool[] P00FR4_n1388EmpCAEQtdNroDisponiveis ;
		private short[] P00FR4_A1560EmpCAETpoEmissao ;
		private bool[] P00FR4_n1560EmpCAETpoEmissao ;
		private long[] P00FR4_A523FxaCodigo ;
		private int[] P00FR4_A904EmpCAEProxNumUtilizar ;
	}

}
