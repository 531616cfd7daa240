/*
 * Decides whether a CAE (numbering authorization) needs a low-numbers or near-expiry alert, and
 * raises at most one such notification per run. execute or executeSubmit loads the parameters into
 * fields, and executePrivate reads the company row to get its RUC, its threshold and its names. If
 * a threshold is hit, it first looks for a replacement CAE that would make the alert unnecessary.
 * If none is found, it picks one of three alert kinds in priority order and hands off to S111.
 * S111 stamps today's date on the CAE row and sends the notification through pnuc025. cleanup then
 * commits that update and ends the program.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc273 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores, and sets IsMain so cleanup
		/// also closes the connections it opened.
		/// </summary>
		public pnuc273( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and data store, and leaves IsMain false so
		/// cleanup does not close the caller's connections.
		/// </summary>
		public pnuc273( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( DateTime aP0_CAEDtaVencimento ,
							 long aP1_EmpCodigo ,
							 int aP2_CAEQtdNroDisponiveis ,
							 short aP3_CAETipoCFE ,
							 string aP4_CAESerie ,
							 int aP5_CFENumero ,
							 long aP6_FxaCodigo ,
							 DateTime aP7_CAEDtaEnvMailLimite ,
							 long aP8_CAESeq ,
							 int aP9_EmpCAEQtdNroDisponiveis ,
							 bool aP10_isEnviarEmail )
		{
			this.AV8CAEDtaVencimento = aP0_CAEDtaVencimento;
			this.AV10EmpCodigo = aP1_EmpCodigo;
			this.AV16CAEQtdNroDisponiveis = aP2_CAEQtdNroDisponiveis;
			this.AV17CAETipoCFE = aP3_CAETipoCFE;
			this.AV18CAESerie = aP4_CAESerie;
			this.AV35CFENumero = aP5_CFENumero;
			this.AV19FxaCodigo = aP6_FxaCodigo;
			this.AV27CAEDtaEnvMailLimite = aP7_CAEDtaEnvMailLimite;
			this.AV33CAESeq = aP8_CAESeq;
			this.AV26EmpCAEQtdNroDisponiveis = aP9_EmpCAEQtdNroDisponiveis;
			this.AV36isEnviarEmail = aP10_isEnviarEmail;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs asynchronously on a fresh instance with its own context, seeded from the caller's
		/// through SetSubmitInitialConfig. Parameters are copied onto that instance because the
		/// worker only receives the object.
		/// </summary>
		public void executeSubmit( DateTime aP0_CAEDtaVencimento ,
								   long aP1_EmpCodigo ,
								   int aP2_CAEQtdNroDisponiveis ,
								   short aP3_CAETipoCFE ,
								   string aP4_CAESerie ,
								   int aP5_CFENumero ,
								   long aP6_FxaCodigo ,
								   DateTime aP7_CAEDtaEnvMailLimite ,
								   long aP8_CAESeq ,
								   int aP9_EmpCAEQtdNroDisponiveis ,
								   bool aP10_isEnviarEmail )
		{
			pnuc273 objpnuc273;
			objpnuc273 = new pnuc273();
			objpnuc273.AV8CAEDtaVencimento = aP0_CAEDtaVencimento;
			objpnuc273.AV10EmpCodigo = aP1_EmpCodigo;
			objpnuc273.AV16CAEQtdNroDisponiveis = aP2_CAEQtdNroDisponiveis;
			objpnuc273.AV17CAETipoCFE = aP3_CAETipoCFE;
			objpnuc273.AV18CAESerie = aP4_CAESerie;
			objpnuc273.AV35CFENumero = aP5_CFENumero;
			objpnuc273.AV19FxaCodigo = aP6_FxaCodigo;
			objpnuc273.AV27CAEDtaEnvMailLimite = aP7_CAEDtaEnvMailLimite;
			objpnuc273.AV33CAESeq = aP8_CAESeq;
			objpnuc273.AV26EmpCAEQtdNroDisponiveis = aP9_EmpCAEQtdNroDisponiveis;
			objpnuc273.AV36isEnviarEmail = aP10_isEnviarEmail;
			objpnuc273.context.SetSubmitInitialConfig(context);
			objpnuc273.initialize();
			Submit( executePrivateCatch,objpnuc273);
		}

		/// <summary>
		/// Worker-thread wrapper: logs any failure to the event log, then rethrows so the failure
		/// is not swallowed.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc273)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Executes the checks and sends at most one alert, because the three alert branches are
		/// mutually exclusive.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P00QA2 */
			pr_default.execute(0, new Object[] {AV10EmpCodigo});
			// Status 101 means no more rows. The loop body ends in break, so only the first
			// company row with this code is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P00QA2_A1EmpCodigo[0];
				A156EmpRuc = P00QA2_A156EmpRuc[0];
				A158EmpLimiteCAE = P00QA2_A158EmpLimiteCAE[0];
				n158EmpLimiteCAE = P00QA2_n158EmpLimiteCAE[0];
				A160EmpEmailResponsavel = P00QA2_A160EmpEmailResponsavel[0];
				n160EmpEmailResponsavel = P00QA2_n160EmpEmailResponsavel[0];
				A159EmpTxtLimiteCAE = P00QA2_A159EmpTxtLimiteCAE[0];
				n159EmpTxtLimiteCAE = P00QA2_n159EmpTxtLimiteCAE[0];
				A2EmpNomComercial = P00QA2_A2EmpNomComercial[0];
				A810EmpRazSocial = P00QA2_A810EmpRazSocial[0];
				A563EmpNomSucursal = P00QA2_A563EmpNomSucursal[0];
				A810EmpRazSocial = P00QA2_A810EmpRazSocial[0];
				AV12EmpRUC = A156EmpRuc;
				AV11EmpLimiteCAE = A158EmpLimiteCAE;
				AV28EmpEmailResponsavel = A160EmpEmailResponsavel;
				AV29EmpTxtLimiteCAE = A159EmpTxtLimiteCAE;
				AV30EmpNomComercial = A2EmpNomComercial;
				AV31EmpRazSocial = A810EmpRazSocial;
				// Overwrites the commercial name just read with the branch name, so
				// AV30EmpNomComercial holds the branch name when message 32 is built.
				AV30EmpNomComercial = A563EmpNomSucursal;
				break;
			}
			pr_default.close(0);
			// Days from today until the CAE expires. For example, an expiry 20 days after today
			// gives 20, and an expiry already past gives a negative number, which still counts as
			// "≤ 30".
			AV9DiasRestantesCAEValido = (short)(DateTimeUtil.DDiff(AV8CAEDtaVencimento,Gx_date));
			AV14isExisteCAESubstituto = false;
			// The replacement search runs only for the CAE-count or expiry triggers. If only the
			// company-range count is low, AV14 stays false and the code goes straight to the alert
			// branches.
			if ( ( AV9DiasRestantesCAEValido <= 30 ) || ( AV16CAEQtdNroDisponiveis <= AV11EmpLimiteCAE ) )
			{
				/* Using cursor P00QA3 */
				pr_default.execute(1, new Object[] {AV12EmpRUC, AV17CAETipoCFE, AV8CAEDtaVencimento, AV18CAESerie});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A30CAESeq = P00QA3_A30CAESeq[0];
					A149CAESerie = P00QA3_A149CAESerie[0];
					A153CAEDtaVencimento = P00QA3_A153CAEDtaVencimento[0];
					A155CAETipoCFE = P00QA3_A155CAETipoCFE[0];
					A469CAERuc = P00QA3_A469CAERuc[0];
					/* Using cursor P00QA4 */
					pr_default.execute(2, new Object[] {A30CAESeq, AV10EmpCodigo, AV19FxaCodigo});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A523FxaCodigo = P00QA4_A523FxaCodigo[0];
						A1382FsuEmpCodigo = P00QA4_A1382FsuEmpCodigo[0];
						AV14isExisteCAESubstituto = true;
						break;
					}
					pr_default.close(2);
					// Stops at the first replacement found. Cursor 1 is closed right after, so the
					// remaining candidates are never read.
					if ( AV14isExisteCAESubstituto )
					{
						break;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			// Branch priority: CAE-wide count first (code 31), then company range count (32), then
			// expiry (33). For example, with CAE count 500, limit 100, company count 80 and 10
			// days left, only code 32 is raised in this run.
			if ( ! AV14isExisteCAESubstituto )
			{
				if ( AV16CAEQtdNroDisponiveis <= AV11EmpLimiteCAE )
				{
					AV20MsgTexto = "Pocos números disponibles en la CAE para tipo";
					AV20MsgTexto = AV20MsgTexto + " [" + gxdomaintpcomprovante.getDescription(context,AV17CAETipoCFE) + "] ";
					AV20MsgTexto = AV20MsgTexto + "y serie [" + StringUtil.Trim( AV18CAESerie) + "]. ";
					AV20MsgTexto += "<br><br>";
					AV20MsgTexto += "Los números disponibles para emisión de CFE se están terminando. <br>";
					AV20MsgTexto = AV20MsgTexto + "Quedan sólo [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16CAEQtdNroDisponiveis), 7, 0)) + "] números. <br>";
					AV20MsgTexto += "Proveer nuevo rango para emisión. ";
					AV21NotCodigo = 31;
					GXt_char1 = AV22NotDescricao;
					// pnuc023 returns the notification's description template for code 31 through
					// the out parameter, using the GXt_char1 temporary.
					new pnuc023(context ).execute(  AV21NotCodigo, out  GXt_char1) ;
					AV22NotDescricao = GXt_char1;
					// Fills the template's positional arguments in order: remaining count, CFE
					// type description, trimmed series. The unused slots are passed as empty
					// strings.
					AV22NotDescricao = StringUtil.Format( AV22NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV16CAEQtdNroDisponiveis), 7, 0)), gxdomaintpcomprovante.getDescription(context,AV17CAETipoCFE), StringUtil.Trim( AV18CAESerie), "", "", "", "", "", "");
					AV23NotEmpRuc = AV12EmpRUC;
					AV24NotEmpCodigo = AV10EmpCodigo;
					AV25EmailAssunto = "Alerta de numeración de la CAE";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
				else if ( AV26EmpCAEQtdNroDisponiveis <= AV11EmpLimiteCAE )
				{
					// Compares the per-company range count (AV26) rather than the CAE-wide count,
					// and names the branch and range in the text.
					AV20MsgTexto = "Pocos números disponibles en el rango [" + AV32FxaApelido + "] ";
					AV20MsgTexto = AV20MsgTexto + "de la sucursal " + AV30EmpNomComercial;
					AV20MsgTexto = AV20MsgTexto + "de la CAE para tipo [" + gxdomaintpcomprovante.getDescription(context,AV17CAETipoCFE) + "] ";
					AV20MsgTexto = AV20MsgTexto + "y serie [" + StringUtil.Trim( AV18CAESerie) + "]. ";
					AV20MsgTexto += "<br><br>";
					AV20MsgTexto += "Los números disponibles para emisión de CFE se están terminando. <br>";
					AV20MsgTexto = AV20MsgTexto + "Quedan sólo [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCAEQtdNroDisponiveis), 7, 0)) + "] números. <br>";
					AV20MsgTexto += "Proveer nuevo rango para emisión. ";
					AV21NotCodigo = 32;
					GXt_char1 = AV22NotDescricao;
					new pnuc023(context ).execute(  AV21NotCodigo, out  GXt_char1) ;
					AV22NotDescricao = GXt_char1;
					// This template gets two extra arguments, the branch name and the range alias,
					// in the fourth and fifth positions.
					AV22NotDescricao = StringUtil.Format( AV22NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV26EmpCAEQtdNroDisponiveis), 7, 0)), gxdomaintpcomprovante.getDescription(context,AV17CAETipoCFE), StringUtil.Trim( AV18CAESerie), AV30EmpNomComercial, AV32FxaApelido, "", "", "", "");
					// Leaves the notification's RUC empty, unlike the other two alerts, which
					// carry the company RUC.
					AV23NotEmpRuc = "";
					AV24NotEmpCodigo = AV10EmpCodigo;
					AV25EmailAssunto = "Alerta de numeración de la CAE";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
				else if ( AV9DiasRestantesCAEValido <= 30 )
				{
					AV20MsgTexto = "Su CAE está casi vencida. Apenas quedan ";
					// The day count is rendered with width 4, so the figure from the day
					// difference appears unpadded after Trim.
					AV20MsgTexto = AV20MsgTexto + StringUtil.Trim( StringUtil.Str( (decimal)(AV9DiasRestantesCAEValido), 4, 0)) + " días para el vencimiento.";
					AV20MsgTexto += " Proveer nuevo rango para emisión. ";
					AV20MsgTexto = AV20MsgTexto + "Tipo [" + gxdomaintpcomprovante.getDescription(context,AV17CAETipoCFE) + "] ";
					AV20MsgTexto = AV20MsgTexto + "y serie [" + StringUtil.Trim( AV18CAESerie) + "]. ";
					AV21NotCodigo = 33;
					GXt_char1 = AV22NotDescricao;
					new pnuc023(context ).execute(  AV21NotCodigo, out  GXt_char1) ;
					AV22NotDescricao = GXt_char1;
					AV22NotDescricao = StringUtil.Format( AV22NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV9DiasRestantesCAEValido), 4, 0)), gxdomaintpcomprovante.getDescription(context,AV17CAETipoCFE), StringUtil.Trim( AV18CAESerie), "", "", "", "", "", "");
					AV23NotEmpRuc = AV12EmpRUC;
					AV24NotEmpCodigo = AV10EmpCodigo;
					AV25EmailAssunto = "¡Su CAE está casi vencida!";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Sends the prepared alert, gated on the CAE's last alert date. If the date passed in
		/// equals today, nothing happens, which limits alerts to one per day per CAE as long as
		/// callers pass the stored date.
		/// </summary>
		protected void S111( )
		{
			if ( ! ( AV27CAEDtaEnvMailLimite == Gx_date ) )
			{
				/* Using cursor P00QA5 */
				pr_default.execute(3, new Object[] {AV33CAESeq});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A30CAESeq = P00QA5_A30CAESeq[0];
					A479CAEDtaEnvMailLimite = P00QA5_A479CAEDtaEnvMailLimite[0];
					n479CAEDtaEnvMailLimite = P00QA5_n479CAEDtaEnvMailLimite[0];
					// Sets the stored date to today and clears its null flag so the update writes
					// a real date instead of NULL.
					A479CAEDtaEnvMailLimite = Gx_date;
					n479CAEDtaEnvMailLimite = false;
					/* Using cursor P00QA6 */
					pr_default.execute(4, new Object[] {n479CAEDtaEnvMailLimite, A479CAEDtaEnvMailLimite, A30CAESeq});
					pr_default.close(4);
					// Tells the smart cache that TCAE data changed, so cached reads see the new
					// date.
					dsDefault.SmartCacheProvider.SetUpdated("TCAE001");
					break;
				}
				pr_default.close(3);
				// The collection is a field, so it is cleared first to send only the single
				// notification built here.
				AV34SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
				AV37SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
				// Fills the notification from the fields prepared by the calling branch: code,
				// description, RUC and company, plus the CFE type, series, number, CAE sequence
				// and range code from the parameters.
				AV37SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 3;
				AV37SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV21NotCodigo;
				AV37SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV22NotDescricao;
				AV37SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV23NotEmpRuc;
				AV37SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV24NotEmpCodigo;
				AV37SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV17CAETipoCFE;
				AV37SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV18CAESerie;
				AV37SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV35CFENumero;
				AV37SDTCreaNotificacion_Notificacion.gxTpr_Notcaesecuencial = AV33CAESeq;
				AV37SDTCreaNotificacion_Notificacion.gxTpr_Notcaefxasecuencial = AV19FxaCodigo;
				AV34SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV37SDTCreaNotificacion_Notificacion, 0);
				// pnuc025 receives the whole collection and creates the notification in the same
				// context, so its work is committed with this program's.
				new pnuc025(context ).execute(  AV34SDTCreaNotificacion) ;
				if ( AV36isEnviarEmail )
				{
					// Uses the built message text only when the company has no custom limit text
					// of its own.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29EmpTxtLimiteCAE)) )
					{
						AV29EmpTxtLimiteCAE = AV20MsgTexto;
					}
				}
			}
		}

		/// <summary>
		/// Commits the pending date update made by S111 before closing cursors. Connections are
		/// closed only by a standalone run.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pnuc273",pr_default);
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
		/// Allocates the one-element result buffers and binds them, in order, to cursors 0 to 4.
		/// The buffer order here must match the indices used in getResults.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00QA2_A1EmpCodigo = new long[1] ;
			P00QA2_A156EmpRuc = new string[] {""} ;
			P00QA2_A158EmpLimiteCAE = new int[1] ;
			P00QA2_n158EmpLimiteCAE = new bool[] {false} ;
			P00QA2_A160EmpEmailResponsavel = new string[] {""} ;
			P00QA2_n160EmpEmailResponsavel = new bool[] {false} ;
			P00QA2_A159EmpTxtLimiteCAE = new string[] {""} ;
			P00QA2_n159EmpTxtLimiteCAE = new bool[] {false} ;
			P00QA2_A2EmpNomComercial = new string[] {""} ;
			P00QA2_A810EmpRazSocial = new string[] {""} ;
			P00QA2_A563EmpNomSucursal = new string[] {""} ;
			A156EmpRuc = "";
			A160EmpEmailResponsavel = "";
			A159EmpTxtLimiteCAE = "";
			A2EmpNomComercial = "";
			A810EmpRazSocial = "";
			A563EmpNomSucursal = "";
			AV12EmpRUC = "";
			AV28EmpEmailResponsavel = "";
			AV29EmpTxtLimiteCAE = "";
			AV30EmpNomComercial = "";
			AV31EmpRazSocial = "";
			Gx_date = DateTime.MinValue;
			P00QA3_A30CAESeq = new long[1] ;
			P00QA3_A149CAESerie = new string[] {""} ;
			P00QA3_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			P00QA3_A155CAETipoCFE = new short[1] ;
			P00QA3_A469CAERuc = new string[] {""} ;
			A149CAESerie = "";
			A153CAEDtaVencimento = DateTime.MinValue;
			A469CAERuc = "";
			P00QA4_A30CAESeq = new long[1] ;
			P00QA4_A523FxaCodigo = new long[1] ;
			P00QA4_A1382FsuEmpCodigo = new long[1] ;
			AV20MsgTexto = "";
			AV22NotDescricao = "";
			AV23NotEmpRuc = "";
			AV25EmailAssunto = "";
			AV32FxaApelido = "";
			GXt_char1 = "";
			P00QA5_A30CAESeq = new long[1] ;
			P00QA5_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
			P00QA5_n479CAEDtaEnvMailLimite = new bool[] {false} ;
			A479CAEDtaEnvMailLimite = DateTime.MinValue;
			AV34SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV37SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			pr_default = new DataStoreProvider(context, new pnuc273__default(),
				new Object[][] {
					new Object[] {
					P00QA2_A1EmpCodigo, P00QA2_A156EmpRuc, P00QA2_A158EmpLimiteCAE, P00QA2_n158EmpLimiteCAE, P00QA2_A160EmpEmailResponsavel, P00QA2_n160EmpEmailResponsavel, P00QA2_A159EmpTxtLimiteCAE, P00QA2_n159EmpTxtLimiteCAE, P00QA2_A2EmpNomComercial, P00QA2_A810EmpRazSocial,
					P00QA2_A563EmpNomSucursal
					}
					, new Object[] {
					P00QA3_A30CAESeq, P00QA3_A149CAESerie, P00QA3_A153CAEDtaVencimento, P00QA3_A155CAETipoCFE, P00QA3_A469CAERuc
					}
					, new Object[] {
					P00QA4_A30CAESeq, P00QA4_A523FxaCodigo, P00QA4_A1382FsuEmpCodigo
					}
					, new Object[] {
					P00QA5_A30CAESeq, P00QA5_A479CAEDtaEnvMailLimite, P00QA5_n479CAEDtaEnvMailLimite
					}
					, new Object[] {
					}
					, new Object[] {
					}
					}
				);
			// Gx_date is taken from the context's current day. Every "today" comparison and the
			// stored alert date use it.
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private String scmdbuf ;
		private string A156EmpRuc ;
		private string AV12EmpRUC ;
		private string A469CAERuc ;
		private string AV23NotEmpRuc ;
		private string GXt_char1 ;
		private short AV17CAETipoCFE ;
		private short AV9DiasRestantesCAEValido ;
		private short A155CAETipoCFE ;
		private short AV21NotCodigo ;
		private int AV16CAEQtdNroDisponiveis ;
		private int AV35CFENumero ;
		private int AV26EmpCAEQtdNroDisponiveis ;
		private int A158EmpLimiteCAE ;
		private int AV11EmpLimiteCAE ;
		private long AV10EmpCodigo ;
		private long AV19FxaCodigo ;
		private long AV33CAESeq ;
		private long A1EmpCodigo ;
		private long A30CAESeq ;
		private long A523FxaCodigo ;
		private long A1382FsuEmpCodigo ;
		private long AV24NotEmpCodigo ;
		private DateTime AV8CAEDtaVencimento ;
		private DateTime AV27CAEDtaEnvMailLimite ;
		private DateTime Gx_date ;
		private DateTime A153CAEDtaVencimento ;
		private DateTime A479CAEDtaEnvMailLimite ;
		private bool AV36isEnviarEmail ;
		private bool n158EmpLimiteCAE ;
		private bool n160EmpEmailResponsavel ;
		private bool n159EmpTxtLimiteCAE ;
		private bool AV14isExisteCAESubstituto ;
		private bool returnInSub ;
		private bool n479CAEDtaEnvMailLimite ;
		private string AV18CAESerie ;
		private string A160EmpEmailResponsavel ;
		private string A159EmpTxtLimiteCAE ;
		private string A2EmpNomComercial ;
		private string A810EmpRazSocial ;
		private string A563EmpNomSucursal ;
		private string AV28EmpEmailResponsavel ;
		private string AV29EmpTxtLimiteCAE ;
		private string AV30EmpNomComercial ;
		private string AV31EmpRazSocial ;
		private string A149CAESerie ;
		private string AV20MsgTexto ;
		private string AV22NotDescricao ;
		private string AV25EmailAssunto ;
		private string AV32FxaApelido ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00QA2_A1EmpCodigo ;
		private string[] P00QA2_A156EmpRuc ;
		private int[] P00QA2_A158EmpLimiteCAE ;
		private bool[] P00QA2_n158EmpLimiteCAE ;
		private string[] P00QA2_A160EmpEmailResponsavel ;
		private bool[] P00QA2_n160EmpEmailResponsavel ;
		private string[] P00QA2_A159EmpTxtLimiteCAE ;
		private bool[] P00QA2_n159EmpTxtLimiteCAE ;
		private string[] P00QA2_A2EmpNomComercial ;
		private string[] P00QA2_A810EmpRazSocial ;
		private string[] P00QA2_A563EmpNomSucursal ;
		private long[] P00QA3_A30CAESeq ;
		private string[] P00QA3_A149CAESerie ;
		private DateTime[] P00QA3_A153CAEDtaVencimento ;
		private short[] P00QA3_A155CAETipoCFE ;
		private string[] P00QA3_A469CAERuc ;
		private long[] P00QA4_A30CAESeq ;
		private long[] P00QA4_A523FxaCodigo ;
		private long[] P00QA4_A1382FsuEmpCodigo ;
		private long[] P00QA5_A30CAESeq ;
		private DateTime[] P00QA5_A479CAEDtaEnvMailLimite ;
		private bool[] P00QA5_n479CAEDtaEnvMailLimite ;
		private SdtSDTCreaNotificacion AV34SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV37SDTCreaNotificacion_Notificacion ;
	}

	/// <summary>
	/// Defines the SQL behind cursor indices 0 to 4 and copies each fetched row into the caller's
	/// buffers.
	/// </summary>
	public class pnuc273__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array order defines the cursor numbers used by pr_default.execute: four reading
			// cursors, then the update cursor at index 4.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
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
				 // The reads use NOLOCK except P00QA5, which uses UPDLOCK to hold the row it is
				 // about to update. P00QA4 uses TOP 1 because only the existence of a replacement
				 // matters.
				 def = new CursorDef[] {
					 new CursorDef("P00QA2", "SELECT [EmpCodigo], [EmpRuc], [EmpLimiteCAE], [EmpEmailResponsavel], [EmpTxtLimiteCAE], [EmpNomComercial], [EmpRazSocial], [EmpNomSucursal] FROM [EEMPRESA] WITH (NOLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo ORDER BY [EmpCodigo]",false, GxErrorMask.GX_NOMASK, false, this,prmP00QA2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00QA3", "SELECT [CAESeq], [CAESerie], [CAEDtaVencimento], [CAETipoCFE], [CAERuc] FROM [TCAE] WITH (NOLOCK) WHERE [CAERuc] = @AV12EmpRUC and [CAETipoCFE] = @AV17CAETipoCFE and [CAEDtaVencimento] >= @AV8CAEDtaVencimento and [CAESerie] = @AV18CAESerie ORDER BY [CAERuc] DESC, [CAETipoCFE] DESC, [CAEDtaVencimento] DESC, [CAESerie] DESC",false, GxErrorMask.GX_NOMASK, false, this,prmP00QA3,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00QA4", "SELECT TOP 1 [CAESeq], [FxaCodigo], [FsuEmpCodigo] FROM [TCAEFXA] WITH (NOLOCK) WHERE ([CAESeq] = @CAESeq) AND ([FsuEmpCodigo] <> @AV10EmpCodigo or [FxaCodigo] <> @AV19FxaCodigo) ORDER BY [CAESeq]",false, GxErrorMask.GX_NOMASK, false, this,prmP00QA4,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00QA5", "SELECT [CAESeq], [CAEDtaEnvMailLimite] FROM [TCAE] WITH (UPDLOCK) WHERE [CAESeq] = @AV33CAESeq",true, GxErrorMask.GX_NOMASK, false, this,prmP00QA5,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00QA6", "UPDATE [TCAE] SET [CAEDtaEnvMailLimite]=@CAEDtaEnvMailLimite  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK,prmP00QA6)
					};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers by column position. Each string read has a fixed
		/// length, and wasNull fills the matching null flag for nullable columns.
		/// </summary>
		public override void getResults( int cursor ,
											IFieldGetter rslt ,
											Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 8);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getString(4, 40);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getString(5, 1000);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getString(6, 40);
						((string[]) buf[9])[0] = rslt.getString(7, 40);
						((string[]) buf[10])[0] = rslt.getString(8, 40);
						break;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((string[]) buf[4])[0] = rslt.getString(5, 8);
						break;
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						break;
					// Only the reading cursors appear here. The update cursor at index 4 returns
					// no rows.
					case 3 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						break;
			}
		}

		/// <summary>
		/// Parameter definitions must match, in order and type, the named placeholders in each SQL
		/// statement above.
		/// </summary>
		private static readonly Object[] prmP00QA2 = new Object[] { new ParDef("AV10EmpCodigo",GXType.Int64,10,0)};
		private static readonly Object[] prmP00QA3 = new Object[] { new ParDef("AV12EmpRUC",GXType.Char,8,0) ,new ParDef("AV17CAETipoCFE",GXType.Int16,4,0) ,new ParDef("AV8CAEDtaVencimento",GXType.Date,8,0) ,new ParDef("AV18CAESerie",GXType.Char,3,0)};
		private static readonly Object[] prmP00QA4 = new Object[] { new ParDef("CAESeq",GXType.Int64,10,0) ,new ParDef("AV10EmpCodigo",GXType.Int64,10,0) ,new ParDef("AV19FxaCodigo",GXType.Int64,10,0)};
		private static readonly Object[] prmP00QA5 = new Object[] { new ParDef("AV33CAESeq",GXType.Int64,10,0)};
		/// <summary>
		/// The date parameter is nullable, so the null flag sent with it decides whether NULL or
		/// the date is written.
		/// </summary>
		private static readonly Object[] prmP00QA6 = new Object[] { new ParDef("CAEDtaEnvMailLimite",GXType.Date,8,0){Nullable=true} ,new ParDef("CAESeq",GXType.Int64,10,0)};

	}

}
