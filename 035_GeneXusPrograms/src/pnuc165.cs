/*
 * Selects rows for one company through cursor P00IY2, filtered with the company key and a cutoff
 * set a given number of days before the time pnuc140 returns. Each row becomes an
 * SdtSDTENT001Selecionadas_CFE marked with status "C". For every row, a nested cursor P00IY3,
 * keyed on five of that row's columns, appends detail and reason pairs to the item's
 * Motivosrechazo list. The whole collection is then passed to pact003 with "A". A log entry built
 * from pcfe025 message 950 records how many rows were handled. Cursor values arrive through
 * one-element arrays that initialize registers with the data store provider, so initialize has to
 * run before ExecutePrivate.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class pnuc165 : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context, loads the Logs and Default data stores and
		/// marks itself main.
		/// </summary>
		public pnuc165( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context, and cleanup then leaves its connections open.
		/// </summary>
		public pnuc165( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Nothing is returned to the caller; the results go to pact003 and to the log.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 short aP1_EmpCFERecConfirmacao )
		{
			this.AV10EmpRuc = aP0_EmpRuc;
			this.AV22EmpCFERecConfirmacao = aP1_EmpCFERecConfirmacao;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Unlike execute, this does not call initialize or ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   short aP1_EmpCFERecConfirmacao )
		{
			this.AV10EmpRuc = aP0_EmpRuc;
			this.AV22EmpCFERecConfirmacao = aP1_EmpCFERecConfirmacao;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// pnuc140 writes its time through the GXt_dtime1 temporary, which is then copied into
			// AV11Hoje.
			GXt_dtime1 = AV11Hoje;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV11Hoje = GXt_dtime1;
			// Starts the collection empty for this run.
			AV14SDTENT001Selecionadas = new GeneXus.Utils.GXBaseCollection<SdtSDTENT001Selecionadas_CFE>( context, "CFE", "");
			// TAdd works in seconds, so the cutoff is the reference time minus N days. N=3 gives
			// 86400*-3 = -259200 s, three days earlier; N=0 leaves it equal to the reference time,
			// and a negative N moves it forward.
			AV13AuxDateTime = DateTimeUtil.TAdd( AV11Hoje, 86400*((AV22EmpCFERecConfirmacao)*(-1)));
			AV24CountQtdProcessados = 0;
			/* Using cursor P00IY2 */
			pr_default.execute(0, new Object[] {AV10EmpRuc, AV13AuxDateTime});
			// Cursor 0 takes the company key and the cutoff. The loop reads index 0 of each buffer
			// after every fetch and stops once getStatus reports 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// readNext overwrites the buffers, so the current row's values are copied into the
				// A fields first.
				A286EntNumero = P00IY2_A286EntNumero[0];
				A285EntSerie = P00IY2_A285EntSerie[0];
				A284EntTipo = P00IY2_A284EntTipo[0];
				A282EntRutEmi = P00IY2_A282EntRutEmi[0];
				A156EmpRuc = P00IY2_A156EmpRuc[0];
				A1355EntDtaHraImportacao = P00IY2_A1355EntDtaHraImportacao[0];
				n1355EntDtaHraImportacao = P00IY2_n1355EntDtaHraImportacao[0];
				A1088EntEstado = P00IY2_A1088EntEstado[0];
				n1088EntEstado = P00IY2_n1088EntEstado[0];
				A906EntEstSobre = P00IY2_A906EntEstSobre[0];
				A932EntEstRespuesta = P00IY2_A932EntEstRespuesta[0];
				n932EntEstRespuesta = P00IY2_n932EntEstRespuesta[0];
				A283EntCodDGISucursal = P00IY2_A283EntCodDGISucursal[0];
				A836EntIdEmisor = P00IY2_A836EntIdEmisor[0];
				n836EntIdEmisor = P00IY2_n836EntIdEmisor[0];
				A835EntIdRespuesta = P00IY2_A835EntIdRespuesta[0];
				n835EntIdRespuesta = P00IY2_n835EntIdRespuesta[0];
				A301EntEmiCorreo = P00IY2_A301EntEmiCorreo[0];
				A296EntEmiRazSocial = P00IY2_A296EntEmiRazSocial[0];
				// A new item is built for each row from the company, emitter and document key
				// columns plus the emitter mail and name. Its status is fixed to "C".
				AV15SDTENT001Selecionadas_CFE = new SdtSDTENT001Selecionadas_CFE(context);
				AV15SDTENT001Selecionadas_CFE.gxTpr_Empruc = A156EmpRuc;
				AV15SDTENT001Selecionadas_CFE.gxTpr_Entrucemi = A282EntRutEmi;
				AV15SDTENT001Selecionadas_CFE.gxTpr_Entcoddgisucursal = A283EntCodDGISucursal;
				AV15SDTENT001Selecionadas_CFE.gxTpr_Entidemisor = A836EntIdEmisor;
				AV15SDTENT001Selecionadas_CFE.gxTpr_Entidrespuesta = A835EntIdRespuesta;
				AV15SDTENT001Selecionadas_CFE.gxTpr_Enttipo = A284EntTipo;
				AV15SDTENT001Selecionadas_CFE.gxTpr_Entserie = A285EntSerie;
				AV15SDTENT001Selecionadas_CFE.gxTpr_Entnumero = A286EntNumero;
				AV15SDTENT001Selecionadas_CFE.gxTpr_Entemiemail = A301EntEmiCorreo;
				AV15SDTENT001Selecionadas_CFE.gxTpr_Entemirazsocial = A296EntEmiRazSocial;
				AV15SDTENT001Selecionadas_CFE.gxTpr_Statusaceptacionusuario = "C";
				/* Using cursor P00IY3 */
				pr_default.execute(1, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				// Cursor 1 runs again for each outer row with that row's five key values. When it
				// returns no rows, the item's reason list gets no additions.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1140EntRchDetalle = P00IY3_A1140EntRchDetalle[0];
					n1140EntRchDetalle = P00IY3_n1140EntRchDetalle[0];
					A1138EntRchMotivo = P00IY3_A1138EntRchMotivo[0];
					A1137EntRchSecuencial = P00IY3_A1137EntRchSecuencial[0];
					AV16SDTENT001Selecionadas_CFE_MotivosRechazo = new SdtSDTENT001Selecionadas_CFE_Motivo(context);
					AV16SDTENT001Selecionadas_CFE_MotivosRechazo.gxTpr_Entrchdetalle = A1140EntRchDetalle;
					AV16SDTENT001Selecionadas_CFE_MotivosRechazo.gxTpr_Entrchmotivo = A1138EntRchMotivo;
					// Reasons are appended in the order cursor 1 returns them.
					AV15SDTENT001Selecionadas_CFE.gxTpr_Motivosrechazo.Add(AV16SDTENT001Selecionadas_CFE_MotivosRechazo, 0);
					pr_default.readNext(1);
				}
				// Cursor 1 is closed before the next outer fetch, so the next execute(1) opens it
				// fresh with new key values.
				pr_default.close(1);
				AV14SDTENT001Selecionadas.Add(AV15SDTENT001Selecionadas_CFE, 0);
				// The count rises once per item added, so it equals the collection size passed on
				// below.
				AV24CountQtdProcessados = (short)(AV24CountQtdProcessados+1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// pact003 receives the whole collection in a single call, and its result comes back by
			// ref into AV18SDTENTAceptacion.
			new pact003(context ).execute( 0L, AV10EmpRuc, AV14SDTENT001Selecionadas, "A", ref  AV18SDTENTAceptacion) ;
			GXt_char2 = AV23DscLog;
			new pcfe025(context ).execute( 950L, 0L, out  GXt_char2) ;
			AV23DscLog = GXt_char2;
			// The count fills the first placeholder of the message 950 text, with the other eight
			// arguments empty; a count of 12 becomes "12".
			AV23DscLog = StringUtil.Format( AV23DscLog, StringUtil.LTrimStr( (decimal)(AV24CountQtdProcessados), 4, 0), "", "", "", "", "", "", "", "");
			// The entry is logged against the company key under the program name set in
			// initialize.
			new plog002(context ).execute( AV10EmpRuc, 28, 950, AV23DscLog, AV27Pgmname, 3) ;
			cleanup();
		}

		/// <summary>
		/// Closes cursors, and closes connections only when the instance created its own context.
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
		/// Resets every field and registers one-element buffers per cursor with the provider. Each
		/// inner array lists the buffers for one cursor, in the same order as the fields copied
		/// from them.
		/// </summary>
		public override void initialize( )
		{
			AV11Hoje = DateTime.MinValue;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV14SDTENT001Selecionadas = new GeneXus.Utils.GXBaseCollection<SdtSDTENT001Selecionadas_CFE>( context, "CFE", "");
			AV13AuxDateTime = (DateTime)(DateTime.MinValue);
			P00IY2_A286EntNumero = new int[1] ;
			P00IY2_A285EntSerie = new string[] {""} ;
			P00IY2_A284EntTipo = new short[1] ;
			P00IY2_A282EntRutEmi = new string[] {""} ;
			P00IY2_A156EmpRuc = new string[] {""} ;
			P00IY2_A1355EntDtaHraImportacao = new DateTime[] {DateTime.MinValue} ;
			P00IY2_n1355EntDtaHraImportacao = new bool[] {false} ;
			P00IY2_A1088EntEstado = new short[1] ;
			P00IY2_n1088EntEstado = new bool[] {false} ;
			P00IY2_A906EntEstSobre = new string[] {""} ;
			P00IY2_A932EntEstRespuesta = new short[1] ;
			P00IY2_n932EntEstRespuesta = new bool[] {false} ;
			P00IY2_A283EntCodDGISucursal = new short[1] ;
			P00IY2_A836EntIdEmisor = new long[1] ;
			P00IY2_n836EntIdEmisor = new bool[] {false} ;
			P00IY2_A835EntIdRespuesta = new long[1] ;
			P00IY2_n835EntIdRespuesta = new bool[] {false} ;
			P00IY2_A301EntEmiCorreo = new string[] {""} ;
			P00IY2_A296EntEmiRazSocial = new string[] {""} ;
			A285EntSerie = "";
			A282EntRutEmi = "";
			A156EmpRuc = "";
			A1355EntDtaHraImportacao = (DateTime)(DateTime.MinValue);
			A906EntEstSobre = "";
			A301EntEmiCorreo = "";
			A296EntEmiRazSocial = "";
			AV15SDTENT001Selecionadas_CFE = new SdtSDTENT001Selecionadas_CFE(context);
			P00IY3_A156EmpRuc = new string[] {""} ;
			P00IY3_A282EntRutEmi = new string[] {""} ;
			P00IY3_A284EntTipo = new short[1] ;
			P00IY3_A285EntSerie = new string[] {""} ;
			P00IY3_A286EntNumero = new int[1] ;
			P00IY3_A1140EntRchDetalle = new string[] {""} ;
			P00IY3_n1140EntRchDetalle = new bool[] {false} ;
			P00IY3_A1138EntRchMotivo = new string[] {""} ;
			P00IY3_A1137EntRchSecuencial = new long[1] ;
			A1140EntRchDetalle = "";
			A1138EntRchMotivo = "";
			AV16SDTENT001Selecionadas_CFE_MotivosRechazo = new SdtSDTENT001Selecionadas_CFE_Motivo(context);
			AV18SDTENTAceptacion = new SdtSDTENTAceptacion(context);
			AV23DscLog = "";
			GXt_char2 = "";
			AV27Pgmname = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc165__default(),
				new Object[][] {
					new Object[] {
					P00IY2_A286EntNumero, P00IY2_A285EntSerie, P00IY2_A284EntTipo, P00IY2_A282EntRutEmi, P00IY2_A156EmpRuc, P00IY2_A1355EntDtaHraImportacao, P00IY2_n1355EntDtaHraImportacao, P00IY2_A1088EntEstado, P00IY2_n1088EntEstado, P00IY2_A906EntEstSobre,
					P00IY2_A932EntEstRespuesta, P00IY2_n932EntEstRespuesta, P00IY2_A283EntCodDGISucursal, P00IY2_A836EntIdEmisor, P00IY2_n836EntIdEmisor, P00IY2_A835EntIdRespuesta, P00IY2_n835EntIdRespuesta, P00IY2_A301EntEmiCorreo, P00IY2_A296EntEmiRazSocial
					}
					, new Object[] {
					P00IY3_A156EmpRuc, P00IY3_A282EntRutEmi, P00IY3_A284EntTipo, P00IY3_A285EntSerie, P00IY3_A286EntNumero, P00IY3_A1140EntRchDetalle, P00IY3_n1140EntRchDetalle, P00IY3_A1138EntRchMotivo, P00IY3_A1137EntRchSecuencial
					}
				}
			);
			// Set after the blank reset above; this is the name passed to plog002.
			AV27Pgmname = "PNUC165";
		}

		private short AV22EmpCFERecConfirmacao ;
		private short AV24CountQtdProcessados ;
		/// <summary>
		/// A-prefixed fields hold the current cursor row, and the n-prefixed bools are the
		/// companion flags fetched beside some of them.
		/// </summary>
		private short A284EntTipo ;
		private short A1088EntEstado ;
		private short A932EntEstRespuesta ;
		private short A283EntCodDGISucursal ;
		private int A286EntNumero ;
		private long A836EntIdEmisor ;
		private long A835EntIdRespuesta ;
		private long A1137EntRchSecuencial ;
		private string AV10EmpRuc ;
		private string A282EntRutEmi ;
		private string A156EmpRuc ;
		private string GXt_char2 ;
		private string AV27Pgmname ;
		private DateTime AV11Hoje ;
		private DateTime GXt_dtime1 ;
		private DateTime AV13AuxDateTime ;
		private DateTime A1355EntDtaHraImportacao ;
		private bool n1355EntDtaHraImportacao ;
		private bool n1088EntEstado ;
		private bool n932EntEstRespuesta ;
		private bool n836EntIdEmisor ;
		private bool n835EntIdRespuesta ;
		private bool n1140EntRchDetalle ;
		private string A285EntSerie ;
		private string A906EntEstSobre ;
		private string A301EntEmiCorreo ;
		private string A296EntEmiRazSocial ;
		private string A1140EntRchDetalle ;
		private string A1138EntRchMotivo ;
		private string AV23DscLog ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTENT001Selecionadas_CFE> AV14SDTENT001Selecionadas ;
		/// <summary>
		/// Runs cursors 0 (P00IY2) and 1 (P00IY3) against the data store defined by
		/// pnuc165__default.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private int[] P00IY2_A286EntNumero ;
		private string[] P00IY2_A285EntSerie ;
		private short[] P00IY2_A284EntTipo ;
		private string[] P00IY2_A282EntRutEmi ;
		private string[] P00IY2_A156EmpRuc ;
		private DateTime[] P00IY2_A1355EntDtaHraImportacao ;
		private bool[] P00IY2_n1355EntDtaHraImportacao ;
		private short[] P00IY2_A1088EntEstado ;
		private bool[] P00IY2_n1088EntEstado ;
		private string[] P00IY2_A906EntEstSobre ;
		private short[] P00IY2_A932EntEstRespuesta ;
		private bool[] P00IY2_n932EntEstRespuesta ;
		private short[] P00IY2_A283EntCodDGISucursal ;
		private long[] P00IY2_A836EntIdEmisor ;
		private bool[] P00IY2_n836EntIdEmisor ;
		private long[] P00IY2_A835EntIdRespuesta ;
		private bool[] P00IY2_n835EntIdRespuesta ;
		private string[] P00IY2_A301EntEmiCorreo ;
		private string[] P00IY2_A296EntEmiRazSocial ;
		private SdtSDTENT001Selecionadas_CFE AV15SDTENT001Selecionadas_CFE ;
		private string[] P00IY3_A156EmpRuc ;
		private string[] P00IY3_A282EntRutEmi ;
		private short[] P00IY3_A284EntTipo ;
		private string[] P00IY3_A285EntSerie ;
		private int[] P00IY3_A286EntNumero ;
		private string[] P00IY3_A1140EntRchDetalle ;
		private bool[] P00IY3_n1140EntRchDetalle ;
		private string[] P00IY3_A1138EntRchMotivo ;
		private long[] P00IY3_A1137EntRchSecuencial ;
		private SdtSDTENT001Selecionadas_CFE_Motivo AV16SDTENT001Selecionadas_CFE_MotivosRechazo ;
		private SdtSDTENTAceptacion AV18SDTENTAceptacion ;
	}

}
