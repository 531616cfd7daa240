/*
 * Three GXProcedure classes and one data-store helper. pfir003 takes a certificate's expiry date
 * and its current notice limit in days, builds one notification through pnuc023 and pnuc025 when
 * the day count from pnuc107 is within that limit, and returns a lower limit. pstor003 returns a
 * flag read from the GoogleAtivarCloudStorage setting. pnuc283 keeps a TRPT002Omisos row per RUT
 * and date: it deletes the row when no error is reported, and otherwise counts attempts and
 * compares the count with a limit read from TNUC022. pnuc283__default holds the SQL for pnuc283,
 * selected by cursor index.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	/// <summary>
	/// Works out the notice for one certificate and returns, through the ref parameter, the next
	/// day threshold at which a notice is due.
	/// </summary>
	public class pfir003 : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and loads the data stores, so cleanup closes the
		/// connections because IsMain is true.
		/// </summary>
		public pfir003( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and because IsMain is false, cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pfir003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the arguments into fields, resets state in initialize, runs ExecutePrivate, then
		/// writes the possibly lowered limit back into the ref argument.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 long aP1_CerSequencial ,
							 DateTime aP2_CerFchVencimiento ,
							 ref short aP3_CerDiaNotLimite )
		{
			this.AV9EmpRuc = aP0_EmpRuc;
			this.AV21CerSequencial = aP1_CerSequencial;
			this.AV10CerFchVencimiento = aP2_CerFchVencimiento;
			this.AV8CerDiaNotLimite = aP3_CerDiaNotLimite;
			initialize();
			ExecutePrivate();
			aP3_CerDiaNotLimite=this.AV8CerDiaNotLimite;
		}

		/// <summary>
		/// Function-style form: runs execute with the aP3_CerDiaNotLimite field as the ref argument
		/// and returns the resulting limit.
		/// </summary>
		public short executeUdp( string aP0_EmpRuc ,
								 long aP1_CerSequencial ,
								 DateTime aP2_CerFchVencimiento )
		{
			execute(aP0_EmpRuc, aP1_CerSequencial, aP2_CerFchVencimiento, ref aP3_CerDiaNotLimite);
			return AV8CerDiaNotLimite ;
		}

		/// <summary>
		/// Same argument copying as execute, but runs through SubmitImpl rather than calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   long aP1_CerSequencial ,
								   DateTime aP2_CerFchVencimiento ,
								   ref short aP3_CerDiaNotLimite )
		{
			this.AV9EmpRuc = aP0_EmpRuc;
			this.AV21CerSequencial = aP1_CerSequencial;
			this.AV10CerFchVencimiento = aP2_CerFchVencimiento;
			this.AV8CerDiaNotLimite = aP3_CerDiaNotLimite;
			SubmitImpl();
			aP3_CerDiaNotLimite=this.AV8CerDiaNotLimite;
		}

		protected override void ExecutePrivate( )
		{
			// No expiry date (DateTime.MinValue) or a limit of zero means no notice is due, so the
			// procedure returns with the limit unchanged.
			if ( ( AV10CerFchVencimiento == DateTime.MinValue ) || ( AV8CerDiaNotLimite == 0 ) )
			{
				cleanup();
				if (true) return;
			}
			AV22emptyDateTime = DateTime.MinValue ;
			GXt_int1 = AV11DiasValidade;
			// AV11DiasValidade is the count that pnuc107 returns for the expiry date paired with
			// an empty date, and every later branch is chosen from it.
			new pnuc107(context ).execute(  AV10CerFchVencimiento,  AV22emptyDateTime, out  GXt_int1) ;
			AV11DiasValidade = GXt_int1;
			// Goes on only when the count is not above the limit; for example, limit 15 with count
			// 20 skips everything and keeps 15.
			if ( ! ( ( (decimal)(AV8CerDiaNotLimite) < AV11DiasValidade ) ) )
			{
				// A count of 1 or more selects code 42. Together the three branches cover every
				// long value: 1 or more, exactly 0, or negative.
				if ( ! ( ( (decimal)(AV11DiasValidade) < 1 ) ) )
				{
					AV17NotCodigo = 42;
					GXt_char2 = AV14NotDescricao;
					new pnuc023(context ).execute(  AV17NotCodigo, out  GXt_char2) ;
					AV14NotDescricao = GXt_char2;
					// Puts the trimmed day count, such as "12", into the first placeholder of the
					// text that pnuc023 returned for code 42.
					AV14NotDescricao = StringUtil.Format( AV14NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV11DiasValidade), 10, 0)), "", "", "", "", "", "", "", "");
				}
				else if ( ( AV11DiasValidade < 1 ) && ( AV11DiasValidade >= 0 ) )
				{
					GXt_dtime3 = (DateTime)(DateTime.MinValue);
					new pnuc140(context ).execute( out  GXt_dtime3) ;
					// When the count is 0, the remaining time is measured between the expiry date
					// and the value that pnuc140 returns.
					AV24Diff = (long)(DateTimeUtil.TDiff( AV10CerFchVencimiento, GXt_dtime3));
					// Two integer divisions by 60 with truncation, for example 5399 becomes 89 and
					// then 1, and 7200 becomes 120 and then 2.
					AV25DiffAux = (long)(((decimal)AV24Diff/ (decimal)(60)));
					AV25DiffAux = (long)(((decimal)AV25DiffAux/ (decimal)(60)));
					// A difference of zero or less selects code 43 with no placeholders. A
					// positive difference selects code 45.
					if ( ! ( ( AV24Diff > 0 ) ) )
					{
						AV17NotCodigo = 43;
						GXt_char2 = AV14NotDescricao;
						new pnuc023(context ).execute(  AV17NotCodigo, out  GXt_char2) ;
						AV14NotDescricao = GXt_char2;
					}
					else
					{
						AV17NotCodigo = 45;
						GXt_char2 = AV14NotDescricao;
						new pnuc023(context ).execute(  AV17NotCodigo, out  GXt_char2) ;
						AV14NotDescricao = GXt_char2;
						// Code 45 fills two placeholders: the truncated quotient and the expiry
						// date formatted by TToC.
						AV14NotDescricao = StringUtil.Format( AV14NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV25DiffAux), 10, 0)), context.localUtil.TToC( AV10CerFchVencimiento, 10, 5, 0, 3, "/", ":", " "), "", "", "", "", "", "", "");
					}
				}
				else if ( ( AV11DiasValidade < 0 ) )
				{
					// A negative count also selects code 43, the same code as a non-positive time
					// difference.
					AV17NotCodigo = 43;
					GXt_char2 = AV14NotDescricao;
					new pnuc023(context ).execute(  AV17NotCodigo, out  GXt_char2) ;
					AV14NotDescricao = GXt_char2;
				}
				// The list is cleared so that pnuc025 receives exactly one entry, which carries
				// action 4, the chosen code and text, the RUT and the sequence number.
				AV15SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
				AV16SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 4;
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV17NotCodigo;
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV14NotDescricao;
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV9EmpRuc;
				AV16SDTCreaNotificacion_Notificacion.gxTpr_Notcersecuencial = AV21CerSequencial;
				AV15SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV16SDTCreaNotificacion_Notificacion, 0);
				new pnuc025(context ).execute(  AV15SDTCreaNotificacion) ;
				// Lowers the limit to the next step below the count, checking the smallest step
				// first. For example, limit 30 with count 12 gives 5, because 12 is not 5 or less
				// but is 15 or less. Limit 60 with count 45 gives 30, and limit 15 with count 3
				// gives 0.
				if ( ( AV11DiasValidade <= 5 ) && ( AV8CerDiaNotLimite >= 5 ) )
				{
					AV8CerDiaNotLimite = 0;
				}
				else if ( ( AV11DiasValidade <= 15 ) && ( AV8CerDiaNotLimite >= 15 ) )
				{
					AV8CerDiaNotLimite = 5;
				}
				else if ( ( AV11DiasValidade <= 30 ) && ( AV8CerDiaNotLimite >= 30 ) )
				{
					AV8CerDiaNotLimite = 15;
				}
				else if ( ( AV11DiasValidade > 30 ) && ( AV8CerDiaNotLimite > 30 ) )
				{
					AV8CerDiaNotLimite = 30;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Closes this procedure's cursors, and closes the context's connections only when the
		/// context was created here.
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
		/// Resets the text, the temporary values and both notification objects before each run, so
		/// nothing carries over from an earlier call on the same instance.
		/// </summary>
		public override void initialize( )
		{
			AV22emptyDateTime = DateTime.MinValue;
			AV14NotDescricao = "";
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			GXt_char2 = "";
			AV15SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV16SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
		}

		private short AV8CerDiaNotLimite ;
		private short AV17NotCodigo ;
		private long AV21CerSequencial ;
		private long AV11DiasValidade ;
		private long GXt_int1 ;
		private long AV24Diff ;
		private long AV25DiffAux ;
		private string AV9EmpRuc ;
		private string GXt_char2 ;
		private DateTime AV10CerFchVencimiento ;
		private DateTime AV22emptyDateTime ;
		private DateTime GXt_dtime3 ;
		private string AV14NotDescricao ;
		private short aP3_CerDiaNotLimite ;
		private SdtSDTCreaNotificacion AV15SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV16SDTCreaNotificacion_Notificacion ;
	}

	/// <summary>
	/// Reports whether the storage option is switched on; the result depends only on the
	/// configuration value.
	/// </summary>
	public class pstor003 : GXProcedure
	{
		public pstor003( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pstor003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out bool aP0_isUsarStorage )
		{
			this.AV9isUsarStorage = false ;
			initialize();
			ExecutePrivate();
			aP0_isUsarStorage=this.AV9isUsarStorage;
		}

		public bool executeUdp( )
		{
			execute(out aP0_isUsarStorage);
			return AV9isUsarStorage ;
		}

		public void executeSubmit( out bool aP0_isUsarStorage )
		{
			this.AV9isUsarStorage = false ;
			SubmitImpl();
			aP0_isUsarStorage=this.AV9isUsarStorage;
		}

		protected override void ExecutePrivate( )
		{
			AV8GoogleAtivarCloudStorage = GxConfigs.getconfigs( "GoogleAtivarCloudStorage");
			// Only the exact value "S" gives true. Any other value, including an empty one, gives
			// false.
			if ( StringUtil.StrCmp(AV8GoogleAtivarCloudStorage, "S") == 0 )
			{
				AV9isUsarStorage = true;
			}
			else
			{
				AV9isUsarStorage = false;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8GoogleAtivarCloudStorage = "";
			// A fresh SdtGxConfigs is created on every run, before ExecutePrivate reads the
			// setting from it.
			GxConfigs = new SdtGxConfigs(context);
		}

		private string AV8GoogleAtivarCloudStorage ;
		private bool AV9isUsarStorage ;
		private SdtGxConfigs GxConfigs ;
		private bool aP0_isUsarStorage ;
	}

	/// <summary>
	/// Records the outcome of a report attempt for a RUT and date in TRPT002Omisos, and says
	/// whether the attempt count has reached the configured limit.
	/// </summary>
	public class pnuc283 : GXProcedure
	{
		public pnuc283( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both data stores are looked up in either constructor. All cursors here run through
			// pr_default, which is built in initialize.
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc283( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
		}

		/// <summary>
		/// aP4 starts false and becomes true only when an error was reported and the stored attempt
		/// count meets the limit.
		/// </summary>
		public void execute( string aP0_RUT ,
							 DateTime aP1_Data ,
							 string aP2_ErrDsc ,
							 bool aP3_isGerouErroReporte ,
							 out bool aP4_isGeraNotificacao )
		{
			this.AV11RUT = aP0_RUT;
			this.AV8Data = aP1_Data;
			this.AV9ErrDsc = aP2_ErrDsc;
			this.AV16isGerouErroReporte = aP3_isGerouErroReporte;
			this.AV10isGeraNotificacao = false ;
			initialize();
			ExecutePrivate();
			aP4_isGeraNotificacao=this.AV10isGeraNotificacao;
		}

		public bool executeUdp( string aP0_RUT ,
								DateTime aP1_Data ,
								string aP2_ErrDsc ,
								bool aP3_isGerouErroReporte )
		{
			execute(aP0_RUT, aP1_Data, aP2_ErrDsc, aP3_isGerouErroReporte, out aP4_isGeraNotificacao);
			return AV10isGeraNotificacao ;
		}

		public void executeSubmit( string aP0_RUT ,
								   DateTime aP1_Data ,
								   string aP2_ErrDsc ,
								   bool aP3_isGerouErroReporte ,
								   out bool aP4_isGeraNotificacao )
		{
			this.AV11RUT = aP0_RUT;
			this.AV8Data = aP1_Data;
			this.AV9ErrDsc = aP2_ErrDsc;
			this.AV16isGerouErroReporte = aP3_isGerouErroReporte;
			this.AV10isGeraNotificacao = false ;
			SubmitImpl();
			aP4_isGeraNotificacao=this.AV10isGeraNotificacao;
		}

		protected override void ExecutePrivate( )
		{
			// A successful report deletes the row for this RUT and date, which resets the count.
			// The result stays false.
			if (!( AV16isGerouErroReporte ))
			{
				/* Using cursor P00RN2 */
				pr_default.execute(0, new Object[] {AV11RUT, AV8Data});
				pr_default.close(0);
				pr_default.SmartCacheProvider.SetUpdated("TRPT002Omisos");
				AV10isGeraNotificacao = false;
			}
			else
			{
				// The time from pnuc140 is used as the last-run stamp for both the update and the
				// insert paths.
				GXt_dtime1 = AV12Now;
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				AV12Now = GXt_dtime1;
				AV18GXLvl19 = 0;
				/* Using cursor P00RN3 */
				pr_default.execute(1, new Object[] {AV11RUT, AV8Data});
				// The row is read with UPDLOCK and at most one row is taken. AV18GXLvl19 records
				// whether that row existed.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1583OmiRptDtaAssinatura = P00RN3_A1583OmiRptDtaAssinatura[0];
					A1582OmiRptRucEmi = P00RN3_A1582OmiRptRucEmi[0];
					A1584OmiRptErro = P00RN3_A1584OmiRptErro[0];
					A1585OmiRptDtaHoraUltimaExecucao = P00RN3_A1585OmiRptDtaHoraUltimaExecucao[0];
					A1586OmiRptIntentos = P00RN3_A1586OmiRptIntentos[0];
					AV18GXLvl19 = 1;
					A1584OmiRptErro = AV9ErrDsc;
					A1585OmiRptDtaHoraUltimaExecucao = AV12Now;
					// The attempt count goes up by one and is saved together with the new error
					// text and time; for example, a stored 2 becomes 3.
					A1586OmiRptIntentos = (long)(A1586OmiRptIntentos+1);
					AV13OmiRptIntentos = A1586OmiRptIntentos;
					/* Using cursor P00RN4 */
					pr_default.execute(2, new Object[] {A1584OmiRptErro, A1585OmiRptDtaHoraUltimaExecucao, A1586OmiRptIntentos, A1582OmiRptRucEmi, A1583OmiRptDtaAssinatura});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("TRPT002Omisos");
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				// No existing row means this is the first failure, so S111 inserts a row with a
				// count of 1.
				if ( AV18GXLvl19 == 0 )
				{
					/* Execute user subroutine: 'INSERIR.REPORTESOMISOS' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				/* Using cursor P00RN6 */
				pr_default.execute(4);
				// Reads TarConfQtdIntentos from the first TNUC022 row with TarTipo 6, ordered by
				// TarEmpCodigo.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A860TarTipo = P00RN6_A860TarTipo[0];
					A1566TarConfQtdIntentos = P00RN6_A1566TarConfQtdIntentos[0];
					n1566TarConfQtdIntentos = P00RN6_n1566TarConfQtdIntentos[0];
					A859TarEmpCodigo = P00RN6_A859TarEmpCodigo[0];
					AV15LimiteIntentos = A1566TarConfQtdIntentos;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(4);
				// If no TNUC022 row is found, the limit keeps its earlier value, which is zero on
				// a new instance, so any count meets it. For example, with a limit of 3, the third
				// failure sets the flag.
				if ( AV13OmiRptIntentos >= AV15LimiteIntentos )
				{
					AV10isGeraNotificacao = true;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Inserts the first-failure row. It sets the context error to 1 with the GXM_noupdate
		/// message when the insert status is 1, and to 0 otherwise.
		/// </summary>
		protected void S111( )
		{
			/* 'INSERIR.REPORTESOMISOS' Routine */
			returnInSub = false;
			A1582OmiRptRucEmi = AV11RUT;
			A1583OmiRptDtaAssinatura = AV8Data;
			A1584OmiRptErro = AV9ErrDsc;
			A1585OmiRptDtaHoraUltimaExecucao = AV12Now;
			A1586OmiRptIntentos = 1;
			/* Using cursor P00RN7 */
			pr_default.execute(5, new Object[] {A1582OmiRptRucEmi, A1583OmiRptDtaAssinatura, A1584OmiRptErro, A1585OmiRptDtaHoraUltimaExecucao, A1586OmiRptIntentos});
			pr_default.close(5);
			pr_default.SmartCacheProvider.SetUpdated("TRPT002Omisos");
			if ( (pr_default.getStatus(5) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// The count is set to 1 after the insert whatever its status, so the limit check in
			// ExecutePrivate still runs.
			AV13OmiRptIntentos = 1;
		}

		/// <summary>
		/// The commit comes before the cursors are closed, so the delete, update or insert made in
		/// this run is committed.
		/// </summary>
		public override void cleanup( )
		{
			this.context.CommitDataStores( "pnuc283",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV12Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			P00RN3_A1583OmiRptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00RN3_A1582OmiRptRucEmi = new string[] {""} ;
			P00RN3_A1584OmiRptErro = new string[] {""} ;
			P00RN3_A1585OmiRptDtaHoraUltimaExecucao = new DateTime[] {DateTime.MinValue} ;
			P00RN3_A1586OmiRptIntentos = new long[1] ;
			A1583OmiRptDtaAssinatura = DateTime.MinValue;
			A1582OmiRptRucEmi = "";
			A1584OmiRptErro = "";
			A1585OmiRptDtaHoraUltimaExecucao = (DateTime)(DateTime.MinValue);
			P00RN6_A860TarTipo = new short[1] ;
			P00RN6_A1566TarConfQtdIntentos = new long[1] ;
			P00RN6_n1566TarConfQtdIntentos = new bool[] {false} ;
			P00RN6_A859TarEmpCodigo = new long[1] ;
			Gx_emsg = "";
			// The buffer arrays are registered by cursor index: index 1 receives the TRPT002Omisos
			// row and index 4 receives the TNUC022 row, and getResults fills them in that same
			// order.
			pr_default = new DataStoreProvider(context, new pnuc283__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					P00RN3_A1583OmiRptDtaAssinatura, P00RN3_A1582OmiRptRucEmi, P00RN3_A1584OmiRptErro, P00RN3_A1585OmiRptDtaHoraUltimaExecucao, P00RN3_A1586OmiRptIntentos
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00RN6_A860TarTipo, P00RN6_A1566TarConfQtdIntentos, P00RN6_n1566TarConfQtdIntentos, P00RN6_A859TarEmpCodigo
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV18GXLvl19 ;
		private short A860TarTipo ;
		private int GX_INS204 ;
		private long A1586OmiRptIntentos ;
		private long AV13OmiRptIntentos ;
		private long A1566TarConfQtdIntentos ;
		private long A859TarEmpCodigo ;
		private long AV15LimiteIntentos ;
		private string AV11RUT ;
		private string A1582OmiRptRucEmi ;
		private string Gx_emsg ;
		private DateTime AV12Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A1585OmiRptDtaHoraUltimaExecucao ;
		private DateTime AV8Data ;
		private DateTime A1583OmiRptDtaAssinatura ;
		private bool AV16isGerouErroReporte ;
		private bool AV10isGeraNotificacao ;
		private bool returnInSub ;
		private bool n1566TarConfQtdIntentos ;
		private string AV9ErrDsc ;
		private string A1584OmiRptErro ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private DateTime[] P00RN3_A1583OmiRptDtaAssinatura ;
		private string[] P00RN3_A1582OmiRptRucEmi ;
		private string[] P00RN3_A1584OmiRptErro ;
		private DateTime[] P00RN3_A1585OmiRptDtaHoraUltimaExecucao ;
		private long[] P00RN3_A1586OmiRptIntentos ;
		private short[] P00RN6_A860TarTipo ;
		private long[] P00RN6_A1566TarConfQtdIntentos ;
		private bool[] P00RN6_n1566TarConfQtdIntentos ;
		private long[] P00RN6_A859TarEmpCodigo ;
		private bool aP4_isGeraNotificacao ;
	}

	/// <summary>
	/// Supplies the cursors and the SQL for pnuc283. Each index here is the number that pnuc283
	/// passes to pr_default.
	/// </summary>
	public class pnuc283__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The order of this array must match the order of def, because each cursor is built from
		/// the definition at the same position.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new ForEachCursor(def[4])
			,new UpdateCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance of the helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Definitions are built only while def is still null; later calls reuse the existing
			// array.
			if ( def == null )
			{
				Object[] prmP00RN2;
				prmP00RN2 = new Object[] {
				new ParDef("@AV11RUT",GXType.NChar,12,0) ,
				new ParDef("@AV8Data",GXType.Date,8,0)
				};
				Object[] prmP00RN3;
				prmP00RN3 = new Object[] {
				new ParDef("@AV11RUT",GXType.NChar,12,0) ,
				new ParDef("@AV8Data",GXType.Date,8,0)
				};
				Object[] prmP00RN4;
				prmP00RN4 = new Object[] {
				new ParDef("@OmiRptErro",GXType.NVarChar,1000,0) ,
				new ParDef("@OmiRptDtaHoraUltimaExecucao",GXType.DateTime,8,5) ,
				new ParDef("@OmiRptIntentos",GXType.Decimal,10,0) ,
				new ParDef("@OmiRptRucEmi",GXType.NChar,12,0) ,
				new ParDef("@OmiRptDtaAssinatura",GXType.Date,8,0)
				};
				Object[] prmP00RN5;
				prmP00RN5 = new Object[] {
				new ParDef("@OmiRptErro",GXType.NVarChar,1000,0) ,
				new ParDef("@OmiRptDtaHoraUltimaExecucao",GXType.DateTime,8,5) ,
				new ParDef("@OmiRptIntentos",GXType.Decimal,10,0) ,
				new ParDef("@OmiRptRucEmi",GXType.NChar,12,0) ,
				new ParDef("@OmiRptDtaAssinatura",GXType.Date,8,0)
				};
				Object[] prmP00RN6;
				prmP00RN6 = new Object[] {
				};
				Object[] prmP00RN7;
				prmP00RN7 = new Object[] {
				new ParDef("@OmiRptRucEmi",GXType.NChar,12,0) ,
				new ParDef("@OmiRptDtaAssinatura",GXType.Date,8,0) ,
				new ParDef("@OmiRptErro",GXType.NVarChar,1000,0) ,
				new ParDef("@OmiRptDtaHoraUltimaExecucao",GXType.DateTime,8,5) ,
				new ParDef("@OmiRptIntentos",GXType.Decimal,10,0)
				};
				 // Positions 0 to 5 are the delete, the locked select, two identical updates, the
				 // TNUC022 select and the insert. The parameter names bind to the values in the
				 // order pnuc283 passes them.
				 def = new CursorDef[] {
					new CursorDef("P00RN2", "DELETE FROM [TRPT002Omisos]  WHERE [OmiRptRucEmi] = @AV11RUT and [OmiRptDtaAssinatura] = @AV8Data", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00RN2)
					,new CursorDef("P00RN3", "SELECT TOP 1 [OmiRptDtaAssinatura], [OmiRptRucEmi], [OmiRptErro], [OmiRptDtaHoraUltimaExecucao], [OmiRptIntentos] FROM [TRPT002Omisos] WITH (UPDLOCK) WHERE [OmiRptRucEmi] = @AV11RUT and [OmiRptDtaAssinatura] = @AV8Data ORDER BY [OmiRptRucEmi], [OmiRptDtaAssinatura] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RN3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00RN4", "UPDATE [TRPT002Omisos] SET [OmiRptErro]=@OmiRptErro, [OmiRptDtaHoraUltimaExecucao]=@OmiRptDtaHoraUltimaExecucao, [OmiRptIntentos]=@OmiRptIntentos  WHERE [OmiRptRucEmi] = @OmiRptRucEmi AND [OmiRptDtaAssinatura] = @OmiRptDtaAssinatura", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00RN4)
					,new CursorDef("P00RN5", "UPDATE [TRPT002Omisos] SET [OmiRptErro]=@OmiRptErro, [OmiRptDtaHoraUltimaExecucao]=@OmiRptDtaHoraUltimaExecucao, [OmiRptIntentos]=@OmiRptIntentos  WHERE [OmiRptRucEmi] = @OmiRptRucEmi AND [OmiRptDtaAssinatura] = @OmiRptDtaAssinatura", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00RN5)
					,new CursorDef("P00RN6", "SELECT TOP 1 [TarTipo], [TarConfQtdIntentos], [TarEmpCodigo] FROM [TNUC022] WITH (NOLOCK) WHERE [TarTipo] = 6 ORDER BY [TarEmpCodigo], [TarTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RN6,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00RN7", "INSERT INTO [TRPT002Omisos]([OmiRptRucEmi], [OmiRptDtaAssinatura], [OmiRptErro], [OmiRptDtaHoraUltimaExecucao], [OmiRptIntentos]) VALUES(@OmiRptRucEmi, @OmiRptDtaAssinatura, @OmiRptErro, @OmiRptDtaHoraUltimaExecucao, @OmiRptIntentos)", GxErrorMask.GX_NOMASK,prmP00RN7)
				 };
			}
		}

		/// <summary>
		/// Copies the current row into the first element of each buffer array registered for that
		/// cursor index. Any other index reads nothing.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						// Columns are read in SELECT order: signature date, RUT as 12 characters,
						// error text, last run time, then attempt count.
						case 1 :
							((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
							((string[]) buf[1])[0] = rslt.getString(2, 12);
							((string[]) buf[2])[0] = rslt.getVarchar(3);
							((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
							((long[]) buf[4])[0] = rslt.getLong(5);
							break;
						// Besides reading TarConfQtdIntentos, this case records whether that
						// column was null, in buffer 2.
						case 4 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((long[]) buf[1])[0] = rslt.getLong(2);
							((bool[]) buf[2])[0] = rslt.wasNull(2);
							((long[]) buf[3])[0] = rslt.getLong(3);
							break;
			}
		}

		/// <summary>
		/// Parameters are bound by the base class, using the ParDef lists given to each CursorDef.
		/// </summary>
		public new void setParameters( int cursor ,
									   IFieldSetter stmt ,
									   Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
