/*
 * Runs a batch over TNUC007RUT rows and, for each row that passes its checks, writes a log entry
 * and calls up to three report procedures with the RUC, EmpRazSocial and EmpEmailResponsavelRUT
 * values. The two codes passed to execute decide which rows are used. An initial code of 0 walks
 * every TNUC007RUT row. A non-zero initial code with a zero final code handles only the RUC of
 * that EmpCodigo. Otherwise the distinct RUCs of all EmpCodigo values in the range are gathered
 * first. Each chosen row is copied into AV fields and handed to S111, which logs through S121 and
 * asks S131 which reports are flagged; all cursors go through pr_default by index 0 to 5, so
 * initialize must run first.
 */
using System;
using System.Text;

using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.WebServices;
namespace GeneXus.Programs {
	public class pnuc584 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads its data stores, so IsMain is true
		/// and cleanup closes the connections this instance opened.
		/// </summary>
		public pnuc584( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Called from another procedure: shares the caller's context, and IsMain false keeps
		/// cleanup from closing connections the caller still uses.
		/// </summary>
		public pnuc584( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_EmpCodigoInicial ,
							long aP1_EmpCodigoFinal )
		{
			// Runs synchronously, and initialize must come before ExecutePrivate because it
			// creates pr_default and the cursor buffers. Example: (0, 99) processes every RUC row,
			// (5, 0) only the RUC of code 5, and (5, 9) codes 5 through 9.
			this.AV54EmpCodigoInicial = aP0_EmpCodigoInicial;
			this.AV53EmpCodigoFinal = aP1_EmpCodigoFinal;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_EmpCodigoInicial ,
								  long aP1_EmpCodigoFinal )
		{
			// Stores the same two codes but hands the run to SubmitImpl from GXProcedure instead
			// of calling initialize and ExecutePrivate here.
			this.AV54EmpCodigoInicial = aP0_EmpCodigoInicial;
			this.AV53EmpCodigoFinal = aP1_EmpCodigoFinal;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// An initial code of 0 selects all rows whatever the final code is; the final code
			// only matters when the initial code is non-zero.
			if ( AV54EmpCodigoInicial == 0 )
			{
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else if ( ( AV54EmpCodigoInicial != 0 ) && ( AV53EmpCodigoFinal == 0 ) )
			{
				S161 ();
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
			cleanup();
		}

		/// <summary>
		/// Works on the row the caller copied into AV9EmpRuc, AV10EmpStatus,
		/// AV15EmpEmailResponsavelRUT and AV28EmpRazSocial. Rows with status 3, an AV14EmpTarStatus
		/// other than "A" or a blank EmpEmailResponsavelRUT are skipped without a log entry.
		/// Otherwise the result from pnuc114 decides between running reports and logging error 628
		/// or 887.
		/// </summary>
		protected void S111( )
		{
			/* 'PROCESA.EMAILVALIDO' Routine */
			returnInSub = false;
			if ( ( AV10EmpStatus != 3 ) )
			{
				// pnuc172 overwrites AV14EmpTarStatus for this RUC with 25 as its second argument;
				// the "A" set in initialize is only a starting value.
				new pnuc172(context ).execute(  AV9EmpRuc,  25, out  AV14EmpTarStatus) ;
				if ( StringUtil.StrCmp(AV14EmpTarStatus, "A") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15EmpEmailResponsavelRUT)) )
					{
						new pnuc114(context ).execute(  AV15EmpEmailResponsavelRUT, out  AV17isEmailValid) ;
						// An informational entry (type 3, code 0) is logged before any check, so
						// each RUC that reaches here leaves one log line even when later steps
						// fail.
						AV11ErrorCode = 0;
						AV12ErrorDsc = "Generando los Informes de Gestión de la empresa RUC %1";
						AV12ErrorDsc = StringUtil.Format( AV12ErrorDsc, StringUtil.Trim( AV9EmpRuc), "", "", "", "", "", "", "", "");
						AV18TipoLog = 3;
						/* Execute user subroutine: 'LOG.INFORMESGESTION' */
						S121 ();
						if (returnInSub) return;
						AV12ErrorDsc = "";
						if ( AV17isEmailValid )
						{
							// pblk002 builds the validation structure from the value and pblk001
							// updates it by reference; reports run only when its Errordsc is blank
							// afterwards.
							new pblk002(context ).execute(  AV15EmpEmailResponsavelRUT, out  AV57SDTBlkEmailValidacao) ;
							new pblk001(context ).execute( ref  AV57SDTBlkEmailValidacao) ;
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV57SDTBlkEmailValidacao.gxTpr_Errordsc)) )
							{
								/* Execute user subroutine: 'BUSCA.INFORMES' */
								S131 ();
								if (returnInSub) return;
								// Flags and dates come from S131; the three calls are independent,
								// so one RUC may trigger none, one, two or all three.
								if ( AV29isNuevosRecibidos )
								{
									new pnuc599(context ).execute(  AV9EmpRuc,  AV15EmpEmailResponsavelRUT,  AV28EmpRazSocial,  AV48ultimoNuevosRecibidosDate) ;
								}
								if ( AV30isEmitidosEmailInvalido )
								{
									new pnuc593(context ).execute(  AV9EmpRuc,  AV15EmpEmailResponsavelRUT,  AV28EmpRazSocial,  AV47ultimoEmitidosEmailInvalido) ;
								}
								if ( AV31isEmitidosBloqueados )
								{
									new pnuc594(context ).execute(  AV9EmpRuc,  AV15EmpEmailResponsavelRUT,  AV28EmpRazSocial,  AV50ultimoEmitidosBloqueados) ;
								}
							}
							else
							{
								// The error text from the validation structure is logged unchanged
								// with type 1.
								AV11ErrorCode = 628;
								AV12ErrorDsc = AV57SDTBlkEmailValidacao.gxTpr_Errordsc;
								AV18TipoLog = 1;
								/* Execute user subroutine: 'LOG.INFORMESGESTION' */
								S121 ();
								if (returnInSub) return;
							}
						}
						else
						{
							AV11ErrorCode = 887;
							GXt_char1 = AV12ErrorDsc;
							// pcfe025 returns the text for code 887 through GXt_char1, which is
							// then formatted with EmpEmailResponsavelRUT as first argument and the
							// RUC as second.
							new pcfe025(context ).execute(  AV11ErrorCode,  0, out  GXt_char1) ;
							AV12ErrorDsc = GXt_char1;
							AV12ErrorDsc = StringUtil.Format( AV12ErrorDsc, StringUtil.Trim( AV15EmpEmailResponsavelRUT), AV9EmpRuc, "", "", "", "", "", "", "");
							AV18TipoLog = 1;
							/* Execute user subroutine: 'LOG.INFORMESGESTION' */
							S121 ();
							if (returnInSub) return;
						}
					}
				}
			}
		}

		/// <summary>
		/// Walks every TNUC007RUT row in EmpRuc order, copies each into the AV fields and runs S111
		/// once per row. If S111 sets returnInSub, cursor 0 is closed before leaving so
		/// ExecutePrivate can stop at once.
		/// </summary>
		protected void S141( )
		{
			returnInSub = false;
			/* Using cursor P019A2 */
			pr_default.execute(0);
			// getStatus returns 101 once readNext has passed the last row, which ends the loop.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156EmpRuc = P019A2_A156EmpRuc[0];
				A810EmpRazSocial = P019A2_A810EmpRazSocial[0];
				A1286EmpStatus = P019A2_A1286EmpStatus[0];
				A869EmpEmailResponsavelRUT = P019A2_A869EmpEmailResponsavelRUT[0];
				n869EmpEmailResponsavelRUT = P019A2_n869EmpEmailResponsavelRUT[0];
				OV10EmpStatus = AV10EmpStatus;
				AV9EmpRuc = A156EmpRuc;
				AV28EmpRazSocial = A810EmpRazSocial;
				AV10EmpStatus = A1286EmpStatus;
				AV15EmpEmailResponsavelRUT = A869EmpEmailResponsavelRUT;
				/* Execute user subroutine: 'PROCESA.EMAILVALIDO' */
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					return;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Two passes. The first gathers the distinct RUCs of TNUC007 rows whose EmpCodigo lies
		/// between the two codes inclusive. The second loads those RUCs from TNUC007RUT through the
		/// dynamic cursor and runs S111 for each. Example: codes 10, 11 and 12 with RUCs X, Y, X
		/// give the collection [X, Y], so S111 runs twice, not three times.
		/// </summary>
		protected void S151( )
		{
			returnInSub = false;
			// Cleared first because the collection is a field and later becomes the IN list of
			// cursor 2.
			AV56RucCollection.Clear();
			/* Using cursor P019A3 */
			pr_default.execute(1, new Object[] {AV54EmpCodigoInicial, AV53EmpCodigoFinal});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1EmpCodigo = P019A3_A1EmpCodigo[0];
				A156EmpRuc = P019A3_A156EmpRuc[0];
				AV55isJaTemRUT = false;
				AV60GXV1 = 1;
				// Linear duplicate check over the 1-based collection; its cost grows with the
				// square of the number of rows in the range.
				while ( AV60GXV1 <= AV56RucCollection.Count )
				{
					AV52AuxRuc = AV56RucCollection.GetString(AV60GXV1);
					if ( StringUtil.StrCmp(A156EmpRuc, AV52AuxRuc) == 0 )
					{
						AV55isJaTemRUT = true;
						break;
					}
					AV60GXV1 = (int)(AV60GXV1+1);
				}
				if ( ! AV55isJaTemRUT )
				{
					AV56RucCollection.Add(A156EmpRuc, 0);
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// Hands the collection to getDynamicStatement for cursor 2, where it becomes the IN
			// list, so it must be complete before execute(2).
			pr_default.dynParam(2, new Object[]{ new Object[]{
												A156EmpRuc ,
												AV56RucCollection } ,
												new int[]{
												}
			});
			/* Using cursor P019A4 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A156EmpRuc = P019A4_A156EmpRuc[0];
				A810EmpRazSocial = P019A4_A810EmpRazSocial[0];
				A1286EmpStatus = P019A4_A1286EmpStatus[0];
				A869EmpEmailResponsavelRUT = P019A4_A869EmpEmailResponsavelRUT[0];
				n869EmpEmailResponsavelRUT = P019A4_n869EmpEmailResponsavelRUT[0];
				OV10EmpStatus = AV10EmpStatus;
				AV9EmpRuc = A156EmpRuc;
				AV28EmpRazSocial = A810EmpRazSocial;
				AV10EmpStatus = A1286EmpStatus;
				AV15EmpEmailResponsavelRUT = A869EmpEmailResponsavelRUT;
				/* Execute user subroutine: 'PROCESA.EMAILVALIDO' */
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(2);
					returnInSub = true;
					return;
				}
				pr_default.readNext(2);
			}
			pr_default.close(2);
			AV56RucCollection.Clear();
		}

		/// <summary>
		/// Looks up the row with EmpCodigo equal to the initial code, then the TNUC007RUT row of
		/// its RUC, and runs S111 once. Both loops break after the first row, in line with the TOP
		/// 1 queries.
		/// </summary>
		protected void S161( )
		{
			returnInSub = false;
			/* Using cursor P019A5 */
			pr_default.execute(3, new Object[] {AV54EmpCodigoInicial});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1EmpCodigo = P019A5_A1EmpCodigo[0];
				A156EmpRuc = P019A5_A156EmpRuc[0];
				AV9EmpRuc = A156EmpRuc;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			// The RUC found above is the parameter of the next lookup. If no row matches,
			// AV9EmpRuc keeps the value it already had and S111 still runs once.
			pr_default.close(3);
			/* Using cursor P019A6 */
			pr_default.execute(4, new Object[] {AV9EmpRuc});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A156EmpRuc = P019A6_A156EmpRuc[0];
				A810EmpRazSocial = P019A6_A810EmpRazSocial[0];
				A1286EmpStatus = P019A6_A1286EmpStatus[0];
				A869EmpEmailResponsavelRUT = P019A6_A869EmpEmailResponsavelRUT[0];
				n869EmpEmailResponsavelRUT = P019A6_n869EmpEmailResponsavelRUT[0];
				OV10EmpStatus = AV10EmpStatus;
				AV28EmpRazSocial = A810EmpRazSocial;
				AV10EmpStatus = A1286EmpStatus;
				AV15EmpEmailResponsavelRUT = A869EmpEmailResponsavelRUT;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			// Unlike S141 and S151, the subroutine is called once here after both cursors are
			// closed, not inside a loop.
			pr_default.close(4);
			/* Execute user subroutine: 'PROCESA.EMAILVALIDO' */
			S111 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Reads every TNUC007RUTInformes row of AV9EmpRuc and sets a flag plus a last date for
		/// each of EmpInfTipo 1, 3 and 2 whose EmpInfEnviar is "S". The flags are reset first so
		/// the results of a previous RUC never carry over. The dates are not reset, but S111 only
		/// reads a date when its flag is true. If a RUC has several rows of one type, the last one
		/// read sets the date.
		/// </summary>
		protected void S131( )
		{
			/* 'BUSCA.INFORMES' Routine */
			returnInSub = false;
			AV29isNuevosRecibidos = false;
			AV30isEmitidosEmailInvalido = false;
			AV31isEmitidosBloqueados = false;
			/* Using cursor P019A7 */
			pr_default.execute(5, new Object[] {AV9EmpRuc});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A156EmpRuc = P019A7_A156EmpRuc[0];
				A2001EmpInfEnviar = P019A7_A2001EmpInfEnviar[0];
				A2000EmpInfTipo = P019A7_A2000EmpInfTipo[0];
				A2002EmpInfDatUltimo = P019A7_A2002EmpInfDatUltimo[0];
				n2002EmpInfDatUltimo = P019A7_n2002EmpInfDatUltimo[0];
				if ( ( A2000EmpInfTipo == 1 ) && ( StringUtil.StrCmp(A2001EmpInfEnviar, "S") == 0 ) )
				{
					AV29isNuevosRecibidos = true;
					AV48ultimoNuevosRecibidosDate = A2002EmpInfDatUltimo;
				}
				if ( ( A2000EmpInfTipo == 3 ) && ( StringUtil.StrCmp(A2001EmpInfEnviar, "S") == 0 ) )
				{
					AV30isEmitidosEmailInvalido = true;
					AV47ultimoEmitidosEmailInvalido = A2002EmpInfDatUltimo;
				}
				if ( ( A2000EmpInfTipo == 2 ) && ( StringUtil.StrCmp(A2001EmpInfEnviar, "S") == 0 ) )
				{
					AV31isEmitidosBloqueados = true;
					AV50ultimoEmitidosBloqueados = A2002EmpInfDatUltimo;
				}
				pr_default.readNext(5);
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Writes one log entry through plog005 from the current AV9EmpRuc, AV11ErrorCode,
		/// AV12ErrorDsc, AV18TipoLog and program name; callers set those fields first.
		/// </summary>
		protected void S121( )
		{
			/* 'LOG.INFORMESGESTION' Routine */
			returnInSub = false;
			new plog005(context ).execute(  0,  AV9EmpRuc,  47,  AV11ErrorCode,  AV12ErrorDsc,  AV65Pgmname,  AV18TipoLog) ;
		}

		public override void cleanup( )
		{
			// Cursors are closed on every exit, but connections only when this instance created
			// the context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Gives every field a starting value and builds pr_default; each cursor buffer is a
		/// one-element array that getResults overwrites with the current row.
		/// </summary>
		public override void initialize( )
		{
			AV10EmpStatus = 1;
			AV9EmpRuc = "";
			AV14EmpTarStatus = "A";
			AV15EmpEmailResponsavelRUT = "";
			AV12ErrorDsc = "";
			AV57SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
			AV28EmpRazSocial = "";
			AV48ultimoNuevosRecibidosDate = (DateTime)(DateTime.MinValue);
			AV47ultimoEmitidosEmailInvalido = (DateTime)(DateTime.MinValue);
			AV50ultimoEmitidosBloqueados = (DateTime)(DateTime.MinValue);
			GXt_char1 = "";
			P019A2_A156EmpRuc = new string[] {""} ;
			P019A2_A810EmpRazSocial = new string[] {""} ;
			P019A2_A1286EmpStatus = new short[1] ;
			P019A2_A869EmpEmailResponsavelRUT = new string[] {""} ;
			P019A2_n869EmpEmailResponsavelRUT = new bool[] {false} ;
			A156EmpRuc = "";
			A810EmpRazSocial = "";
			A869EmpEmailResponsavelRUT = "";
			AV56RucCollection = new GxSimpleCollection<string>();
			P019A3_A1EmpCodigo = new long[1] ;
			P019A3_A156EmpRuc = new string[] {""} ;
			AV52AuxRuc = "";
			P019A4_A156EmpRuc = new string[] {""} ;
			P019A4_A810EmpRazSocial = new string[] {""} ;
			P019A4_A1286EmpStatus = new short[1] ;
			P019A4_A869EmpEmailResponsavelRUT = new string[] {""} ;
			P019A4_n869EmpEmailResponsavelRUT = new bool[] {false} ;
			P019A5_A1EmpCodigo = new long[1] ;
			P019A5_A156EmpRuc = new string[] {""} ;
			P019A6_A156EmpRuc = new string[] {""} ;
			P019A6_A810EmpRazSocial = new string[] {""} ;
			P019A6_A1286EmpStatus = new short[1] ;
			P019A6_A869EmpEmailResponsavelRUT = new string[] {""} ;
			P019A6_n869EmpEmailResponsavelRUT = new bool[] {false} ;
			P019A7_A156EmpRuc = new string[] {""} ;
			P019A7_A2001EmpInfEnviar = new string[] {""} ;
			P019A7_A2000EmpInfTipo = new short[1] ;
			P019A7_A2002EmpInfDatUltimo = new DateTime[] {DateTime.MinValue} ;
			P019A7_n2002EmpInfDatUltimo = new bool[] {false} ;
			A2001EmpInfEnviar = "";
			A2002EmpInfDatUltimo = (DateTime)(DateTime.MinValue);
			AV65Pgmname = "";
			// The buffer groups are listed in cursor order 0 to 5. This order matches def in
			// pnuc584__default and the index passed to execute, getStatus, readNext and close, so
			// reordering one side breaks the mapping.
			pr_default = new DataStoreProvider(context, new pnuc584__default(),
				new Object[][] {
					new Object[] {
					P019A2_A156EmpRuc, P019A2_A810EmpRazSocial, P019A2_A1286EmpStatus, P019A2_A869EmpEmailResponsavelRUT, P019A2_n869EmpEmailResponsavelRUT
					}
					, new Object[] {
					P019A3_A1EmpCodigo, P019A3_A156EmpRuc
					}
					, new Object[] {
					P019A4_A156EmpRuc, P019A4_A810EmpRazSocial, P019A4_A1286EmpStatus, P019A4_A869EmpEmailResponsavelRUT, P019A4_n869EmpEmailResponsavelRUT
					}
					, new Object[] {
					P019A5_A1EmpCodigo, P019A5_A156EmpRuc
					}
					, new Object[] {
					P019A6_A156EmpRuc, P019A6_A810EmpRazSocial, P019A6_A1286EmpStatus, P019A6_A869EmpEmailResponsavelRUT, P019A6_n869EmpEmailResponsavelRUT
					}
					, new Object[] {
					P019A7_A156EmpRuc, P019A7_A2001EmpInfEnviar, P019A7_A2000EmpInfTipo, P019A7_A2002EmpInfDatUltimo, P019A7_n2002EmpInfDatUltimo
					}
				}
			);
			/* GeneXus formulas. */
			AV65Pgmname = "PNUC584";
		}

		private short AV10EmpStatus ;
		private short AV11ErrorCode ;
		private short AV18TipoLog ;
		private short A1286EmpStatus ;
		private short OV10EmpStatus ;
		private short A2000EmpInfTipo ;
		private int AV60GXV1 ;
		private long AV54EmpCodigoInicial ;
		private long AV53EmpCodigoFinal ;
		private long A1EmpCodigo ;
		private string AV9EmpRuc ;
		private string GXt_char1 ;
		private string A156EmpRuc ;
		private string AV52AuxRuc ;
		private string AV65Pgmname ;
		private DateTime AV48ultimoNuevosRecibidosDate ;
		private DateTime AV47ultimoEmitidosEmailInvalido ;
		private DateTime AV50ultimoEmitidosBloqueados ;
		private DateTime A2002EmpInfDatUltimo ;
		/// <summary>
		/// Early-exit flag shared by all subroutines: each resets it on entry and callers check it
		/// after the call, closing open cursors before returning.
		/// </summary>
		private bool returnInSub ;
		private bool AV17isEmailValid ;
		private bool AV29isNuevosRecibidos ;
		private bool AV30isEmitidosEmailInvalido ;
		private bool AV31isEmitidosBloqueados ;
		/// <summary>
		/// Null indicators for the matching nullable columns, copied from the buffers that wasNull
		/// fills in getResults.
		/// </summary>
		private bool n869EmpEmailResponsavelRUT ;
		private bool AV55isJaTemRUT ;
		private bool n2002EmpInfDatUltimo ;
		private string AV14EmpTarStatus ;
		private string AV15EmpEmailResponsavelRUT ;
		private string AV12ErrorDsc ;
		private string AV28EmpRazSocial ;
		private string A810EmpRazSocial ;
		private string A869EmpEmailResponsavelRUT ;
		private string A2001EmpInfEnviar ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Distinct RUCs of the requested code range, filled by S151 and read when cursor 2 builds
		/// its SQL.
		/// </summary>
		private GxSimpleCollection<string> AV56RucCollection ;
		private SdtSDTBlkEmailValidacao AV57SDTBlkEmailValidacao ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers refilled on each read; P019A2 belongs to cursor 0, and so on up to
		/// P019A7 for cursor 5.
		/// </summary>
		private string[] P019A2_A156EmpRuc ;
		private string[] P019A2_A810EmpRazSocial ;
		private short[] P019A2_A1286EmpStatus ;
		private string[] P019A2_A869EmpEmailResponsavelRUT ;
		private bool[] P019A2_n869EmpEmailResponsavelRUT ;
		private long[] P019A3_A1EmpCodigo ;
		private string[] P019A3_A156EmpRuc ;
		private string[] P019A4_A156EmpRuc ;
		private string[] P019A4_A810EmpRazSocial ;
		private short[] P019A4_A1286EmpStatus ;
		private string[] P019A4_A869EmpEmailResponsavelRUT ;
		private bool[] P019A4_n869EmpEmailResponsavelRUT ;
		private long[] P019A5_A1EmpCodigo ;
		private string[] P019A5_A156EmpRuc ;
		private string[] P019A6_A156EmpRuc ;
		private string[] P019A6_A810EmpRazSocial ;
		private short[] P019A6_A1286EmpStatus ;
		private string[] P019A6_A869EmpEmailResponsavelRUT ;
		private bool[] P019A6_n869EmpEmailResponsavelRUT ;
		private string[] P019A7_A156EmpRuc ;
		private string[] P019A7_A2001EmpInfEnviar ;
		private short[] P019A7_A2000EmpInfTipo ;
		private DateTime[] P019A7_A2002EmpInfDatUltimo ;
		private bool[] P019A7_n2002EmpInfDatUltimo ;
	}

	/// <summary>
	/// Supplies the SQL text, the dynamic statement and the result mapping for the six cursors of
	/// pnuc584, indexed 0 to 5 in the order of def.
	/// </summary>
	public class pnuc584__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Definitions are built on first use and reused afterwards.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so one set of definitions is shared by all instances; the null check in
		/// cursorDefinitions builds it only once.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // P019A4 holds only a placeholder text and gets its real SQL from
				 // getDynamicStatement. P019A5 and P019A6 use TOP 1 with a fetch size of 1. Every
				 // query reads WITH (NOLOCK), so SQL Server may return rows from uncommitted
				 // transactions.
				 def = new CursorDef[] {
					new CursorDef("P019A2", "SELECT [EmpRuc], [EmpRazSocial], [EmpStatus], [EmpEmailResponsavelRUT] FROM [TNUC007RUT] WITH (NOLOCK) ORDER BY [EmpRuc] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} ,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P019A3", "SELECT [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpCodigo] >= @AV54EmpCodigoInicial) AND ([EmpCodigo] <= @AV53EmpCodigoFinal) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV54EmpCodigoInicial",GXType.Decimal,10,0) ,new ParDef("@AV53EmpCodigoFinal",GXType.Decimal,10,0)} ,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P019A4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} ,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P019A5", "SELECT TOP 1 [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV54EmpCodigoInicial ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV54EmpCodigoInicial",GXType.Decimal,10,0)} ,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P019A6", "SELECT TOP 1 [EmpRuc], [EmpRazSocial], [EmpStatus], [EmpEmailResponsavelRUT] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV9EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV9EmpRuc",GXType.NChar,12,0)} ,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P019A7", "SELECT [EmpRuc], [EmpInfEnviar], [EmpInfTipo], [EmpInfDatUltimo] FROM [TNUC007RUTInformes] WITH (NOLOCK) WHERE [EmpRuc] = @AV9EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV9EmpRuc",GXType.NChar,12,0)} ,100, GxCacheFrequency.OFF ,false,false )
					};
			}
		}

		/// <summary>
		/// Builds the SQL for cursor 2. ValueList turns the collection into an [EmpRuc] IN list,
		/// AddWhere attaches it as the WHERE clause, and ORDER BY keeps RUC order. Only slot 0, the
		/// SQL text, is filled. Example: a collection holding X and Y gives a query limited to
		/// those two RUCs.
		/// </summary>
		protected Object[] conditional_P019A4(IGxContext context, string A156EmpRuc, GxSimpleCollection<string> AV56RucCollection )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			Object[] GXv_Object1;
			GXv_Object1 = new Object [2];
			scmdbuf = "SELECT [EmpRuc], [EmpRazSocial], [EmpStatus], [EmpEmailResponsavelRUT] FROM [TNUC007RUT] WITH (NOLOCK)";
			AddWhere(sWhereString, "(" + new GxDbmsUtils(new GxSqlServer()).ValueList(AV56RucCollection, "[EmpRuc] IN (", ")") + ")");
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [EmpRuc]";
			GXv_Object1[0] = scmdbuf;
			return GXv_Object1 ;
		}

		public override  Object[] getDynamicStatement( int cursor ,
					IGxContext context ,
					Object[] dynConstraints )
		{
			// Only cursor 2 is dynamic; every other index falls through to the base class.
			switch ( cursor )
			{
					case 2 :
						return conditional_P019A4(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public void getResults( int cursor ,
							   IFieldGetter rslt ,
							   Object[] buf )
		{
			// Column numbers are 1-based; RUCs are read as fixed 12-character strings, and column
			// 4 also records its null state in buf[4].
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						return;
					// Cursors 0, 2 and 4 share one row layout and 1 and 3 another, so their buffer
					// groups in initialize must keep the same column order.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
					case 3 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						return;
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
					// The date is read with getGXDate, and its null state goes into buf[4].
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
			}
		}

		public void setParameters( int cursor ,
			IFieldSetter stmt ,
			Object[] parms )
		{
			// No cursor-specific binding is done here; the base class binds the parameters
			// declared in each CursorDef.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
