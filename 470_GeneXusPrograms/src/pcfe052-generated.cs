/*
 * Applies a response to stored receipt records: for each detail item of the input SDTAceitacao_CFE
 * it turns the status text AE, BE or CE into a status number and finds the TCFE001 row by RUC,
 * type, series and number under an update lock. It then writes the status back and logs each step
 * through plog001. For a detail whose row was found, it also derives a file name through pnom004,
 * stores the sent XML through pcfe001 unless pcfe118 returns true, and passes each rejection
 * motive and observation to pcfe005. The subroutines share state only through instance fields:
 * S131 loads the company code, emitter ID and signing time that later steps read, and the error
 * code and message fields carry between S131, S152, S162 and S121. initialize must run before
 * executePrivate because it builds the data-store provider, and cleanup commits once at the end.
 */
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	/// <summary>
	/// Keeps every working value as a field rather than a local, so each subroutine reads what the
	/// previous one left behind.
	/// </summary>
	public class pcfe052 : GeneXus.Windows.GXWinProcedure {
		private short AV32WSEmail ;
		private short AV13CFETipo ;
		/// <summary>
		/// Status to write for the current detail: 3, 4 or 6 from the returned text, or 0, which
		/// S131 treats as keeping the stored status.
		/// </summary>
		private short AV10CFEStatusAcuse ;
		private short AV26TipoLog ;
		private short AV24ErrorCode ;
		/// <summary>
		/// Set to 1 by S131 as soon as the P00462 cursor yields a row; still 0 after the loop means
		/// no matching receipt, which leads to error 901.
		/// </summary>
		private short AV63GXLvl132 ;
		private short A26CFEtipo ;
		private short A453CFEStatusAcuse ;
		private short AV41LogTipo ;
		private short AV44NotCodigo ;
		private int AV58GXV1 ;
		private int AV12CFENumero ;
		private int AV59GXV2 ;
		private int AV60GXV3 ;
		private int AV62GXV4 ;
		private int A28CFENumero ;
		private long AV42CFEIDEmissor ;
		private long AV15EmpCodigo ;
		private long A1EmpCodigo ;
		private long A452CFEIDEmissor ;
		private long GXt_int2 ;
		private string AV43EmpRuc ;
		private string AV61Pgmname ;
		private string scmdbuf ;
		private string A446CFEEmpRuc ;
		private string AV55EmptyRepEmiRuc ;
		/// <summary>
		/// Scratch value for out parameters of called procedures; whatever it holds before each
		/// call is replaced.
		/// </summary>
		private string GXt_char1 ;
		private System.DateTime AV51CFEDatHorAssinatura ;
		private System.DateTime A31CFEDatHorAssinatura ;
		private bool returnInSub ;
		/// <summary>
		/// Set when the current detail's status text is unrecognised or no row is found; it skips
		/// the lookup, file storage and motive forwarding for that detail only, since S111 clears
		/// it for each item.
		/// </summary>
		private bool AV52isInterromperProcesso ;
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
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the data-store provider fills with the current P00462 row;
		/// initialize must allocate them in the order getResults writes them.
		/// </summary>
		private int[] P00462_A28CFENumero ;
		private string[] P00462_A27CFESerie ;
		private short[] P00462_A26CFEtipo ;
		private string[] P00462_A446CFEEmpRuc ;
		private long[] P00462_A1EmpCodigo ;
		private long[] P00462_A452CFEIDEmissor ;
		private short[] P00462_A453CFEStatusAcuse ;
		private System.DateTime[] P00462_A31CFEDatHorAssinatura ;
		private bool[] P00462_n31CFEDatHorAssinatura ;
		private SdtSDTAceitacao_CFE AV8SDTAceitacao_CFE ;
		private SdtSDTAceitacao_CFE_ACKCFE_DetItem AV9SDTAceitacao_CFE_ACKCFE_Det ;
		private SdtSDTAceitacao_CFE_ACKCFE_DetItem_MotivosRechazoCFItem AV20SDTAceitacao_CFE_ACKCFE_Det_Motivos ;
		private SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem AV27SDTAceitacao_CFE_ACKCFE_Det_Obs ;
		private SdtSDTCreaNotificacion AV46SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV47SDTCreaNotificacion_Notificacion ;
		/// <summary>
		/// Top-level constructor: creates its own context and loads the data stores, and
		/// IsMain=true makes cleanup close the connections.
		/// </summary>
		public pcfe052( int hnd ,
							com.genexus.ModelContext jContext )
							 : base( hnd, jContext )  {

			IsMain = true ;
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context ) ;
			context.SetDefaultTheme("Blank");

			dsDefault = context.GetDataStore("Default");
		}

		public pcfe052( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context ) ;
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank") ;
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain=false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public pcfe052( GeneXus.Application.IGxContext context )
							 : base( -1, (com.genexus.ModelContext)null )  {
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public pcfe052( GeneXus.Application.IGxContext context ,
							int hnd ,
							com.genexus.ModelContext jContext )
							 : base( hnd, jContext )  {

			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the inputs to fields; initialize must come before executePrivate because it
		/// creates pr_default and the cursor buffers.
		/// </summary>
		public void execute( SdtSDTAceitacao_CFE aP0_SDTAceitacao_CFE ,
							 short aP1_WSEmail ,
							 string aP2_pNomeArquivo ,
							 string aP3_pArquivo ,
							 string aP4_XMLEnvio )
		{
			this.AV8SDTAceitacao_CFE = aP0_SDTAceitacao_CFE;
			this.AV32WSEmail = aP1_WSEmail;
			this.AV34pNomeArquivo = aP2_pNomeArquivo;
			this.AV36pArquivo = aP3_pArquivo;
			this.AV39XMLEnvio = aP4_XMLEnvio;
			initialize();
			executePrivate();
		}

		// The form that 120's pweb005 calls (the XML by reference, as the web program's build takes it); this
		// build leaves the XML as it was sent.
		public void execute( SdtSDTAceitacao_CFE aP0_SDTAceitacao_CFE , short aP1_WSEmail , string aP2_pNomeArquivo , string aP3_pArquivo , ref string aP4_XMLEnvio )
		{
			execute(aP0_SDTAceitacao_CFE, aP1_WSEmail, aP2_pNomeArquivo, aP3_pArquivo, aP4_XMLEnvio);
		}

		/// <summary>
		/// Runs the same work on a thread-pool thread against a separate instance, so this
		/// instance's fields are untouched and the call returns before processing is done.
		/// </summary>
		public void executeSubmit( SdtSDTAceitacao_CFE aP0_SDTAceitacao_CFE ,
								   short aP1_WSEmail ,
								   string aP2_pNomeArquivo ,
								   string aP3_pArquivo ,
								   string aP4_XMLEnvio )
		{
			pcfe052 objpcfe052;
			objpcfe052 = new pcfe052();
			objpcfe052.AV8SDTAceitacao_CFE = aP0_SDTAceitacao_CFE;
			objpcfe052.AV32WSEmail = aP1_WSEmail;
			objpcfe052.AV34pNomeArquivo = aP2_pNomeArquivo;
			objpcfe052.AV36pArquivo = aP3_pArquivo;
			objpcfe052.AV39XMLEnvio = aP4_XMLEnvio;
			objpcfe052.context.SetSubmitInitialConfig(context);
			objpcfe052.initialize();
			// The new instance is the callback state; PropagateCulture wraps the callback so the
			// worker keeps the caller's culture.
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcfe052);
		}

		/// <summary>
		/// Worker entry point: any exception is written to the event log and then rethrown on the
		/// pool thread.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pcfe052)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -" , e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// This header RUC is used for every detail's lookup, file storage and notification.
			AV43EmpRuc = AV8SDTAceitacao_CFE.gxTpr_Cfeempruc;
			// WSEmail=1 builds the file name itself, so IdReceptor 123 and RUC "2100" give
			// "aceitacao_123_2100"; any other value takes the caller's name and content.
			if ( AV32WSEmail == 1 )
			{
				AV30NomeArquivo = "aceitacao_" + GeneXus.Utils.StringUtil.Trim( GeneXus.Utils.StringUtil.Str( AV8SDTAceitacao_CFE.gxTpr_Idreceptor, 10, 0)) + "_" + GeneXus.Utils.StringUtil.Trim( AV8SDTAceitacao_CFE.gxTpr_Cfeempruc);
				AV53XML = GeneXus.Utils.StringUtil.Trim( AV39XMLEnvio);
				AV31Arquivo = "";
				S111( ) ;
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else
			{
				AV30NomeArquivo = AV34pNomeArquivo;
				AV31Arquivo = AV36pArquivo;
				AV53XML = "";
				S111( ) ;
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// The single commit for all details happens in cleanup, after every detail has been
			// handled.
			cleanup();
		}

		protected void S111( )
		{
			// Walks the detail collection 1-based; an empty collection does nothing and only
			// cleanup runs.
			AV58GXV1 = 1;
			while ( AV58GXV1 <= AV8SDTAceitacao_CFE.gxTpr_Ackcfe_det.Count )
			{
				AV9SDTAceitacao_CFE_ACKCFE_Det = ((SdtSDTAceitacao_CFE_ACKCFE_DetItem)AV8SDTAceitacao_CFE.gxTpr_Ackcfe_det.Item(AV58GXV1));
				AV12CFENumero = AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Cfenumero ;
				AV14CFESerie = AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Cfeserie ;
				AV13CFETipo = AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Cfetipo ;
				// Per-detail state is reset here so one detail's result does not carry into the
				// next.
				AV22Valido = "S";
				AV52isInterromperProcesso = false;
				AV10CFEStatusAcuse = 0;
				if ( StringUtil.StrCmp(AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Statusretorno, "AE") == 0 )
				{
					AV10CFEStatusAcuse = 3;
				}
				else if ( StringUtil.StrCmp(AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Statusretorno, "BE") == 0 )
				{
					AV10CFEStatusAcuse = 4;
					// For BE the motives decide: E02 keeps status 0 and moves on, and the first
					// other code forces 4 and stops; so [E02] gives 0, [E02, any other] gives 4,
					// and no motives leave 4.
					AV59GXV2 = 1;
					while ( AV59GXV2 <= AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Motivosrechazocf.Count )
					{
						AV20SDTAceitacao_CFE_ACKCFE_Det_Motivos = ((SdtSDTAceitacao_CFE_ACKCFE_DetItem_MotivosRechazoCFItem)AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Motivosrechazocf.Item(AV59GXV2));
						if ( StringUtil.StrCmp(AV20SDTAceitacao_CFE_ACKCFE_Det_Motivos.gxTpr_Motivo, "E02") == 0 )
						{
							AV10CFEStatusAcuse = 0;
						}
						else
						{
							AV10CFEStatusAcuse = 4;
							if (true) break;
						}
						AV59GXV2 = (int)(AV59GXV2+1);
					}
				}
				else if ( StringUtil.StrCmp(AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Statusretorno, "CE") == 0 )
				{
					AV10CFEStatusAcuse = 6;
				}
				else
				{
					// Unrecognised status text: logs error 608 with log type 1 and marks the
					// detail interrupted, so S131 is not called for it.
					AV26TipoLog = 1;
					AV24ErrorCode = 608;
					GXt_char1 = AV25ErrorMessage;
					new pcfe025(context, remoteHandle, jContext ).execute( AV24ErrorCode, 0L, out  GXt_char1) ;
					AV25ErrorMessage = GXt_char1;
					S121( ) ;
					if (returnInSub) return;
					AV52isInterromperProcesso = true;
				}
				if ( ! AV52isInterromperProcesso )
				{
					S131( ) ;
					if (returnInSub) return;
				}
				// Checked again because S131 may set the flag itself when no row matches.
				if ( ! AV52isInterromperProcesso )
				{
					GXt_char1 = AV30NomeArquivo;
					// pnom004 replaces the file name using the emitter ID and signing time S131
					// just loaded, so it must follow S131; this overrides the name chosen in
					// executePrivate.
					new pnom004(context, remoteHandle, jContext ).execute( AV8SDTAceitacao_CFE.gxTpr_Idreceptor, AV43EmpRuc, AV42CFEIDEmissor, AV51CFEDatHorAssinatura, out  GXt_char1) ;
					AV30NomeArquivo = GXt_char1;
					S141( ) ;
					if (returnInSub) return;
					AV60GXV3 = 1;
					// Motives and then observations go to pcfe005 with the same fixed arguments;
					// this runs for every found detail, including a BE whose motives were all E02.
					while ( AV60GXV3 <= AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Motivosrechazocf.Count )
					{
						AV20SDTAceitacao_CFE_ACKCFE_Det_Motivos = ((SdtSDTAceitacao_CFE_ACKCFE_DetItem_MotivosRechazoCFItem)AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Motivosrechazocf.Item(AV60GXV3));
						AV48CFERechazoMotivo = AV20SDTAceitacao_CFE_ACKCFE_Det_Motivos.gxTpr_Motivo;
						AV49CFERechazoGlosa = AV20SDTAceitacao_CFE_ACKCFE_Det_Motivos.gxTpr_Glosa;
						AV50CFERechazoDetalle = AV20SDTAceitacao_CFE_ACKCFE_Det_Motivos.gxTpr_Detalle;
						new pcfe005(context, remoteHandle, jContext ).execute( AV15EmpCodigo, AV13CFETipo, AV14CFESerie, AV12CFENumero, AV48CFERechazoMotivo, AV49CFERechazoGlosa, AV50CFERechazoDetalle, AV61Pgmname, 7, 3, 0, "", 1) ;
						AV60GXV3 = (int)(AV60GXV3+1);
					}
					AV62GXV4 = 1;
					while ( AV62GXV4 <= AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Obscfc.Count )
					{
						AV27SDTAceitacao_CFE_ACKCFE_Det_Obs = ((SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem)AV9SDTAceitacao_CFE_ACKCFE_Det.gxTpr_Obscfc.Item(AV62GXV4));
						AV48CFERechazoMotivo = AV27SDTAceitacao_CFE_ACKCFE_Det_Obs.gxTpr_Motivo;
						AV49CFERechazoGlosa = AV27SDTAceitacao_CFE_ACKCFE_Det_Obs.gxTpr_Glosa;
						AV50CFERechazoDetalle = AV27SDTAceitacao_CFE_ACKCFE_Det_Obs.gxTpr_Detalle;
						new pcfe005(context, remoteHandle, jContext ).execute( AV15EmpCodigo, AV13CFETipo, AV14CFESerie, AV12CFENumero, AV48CFERechazoMotivo, AV49CFERechazoGlosa, AV50CFERechazoDetalle, AV61Pgmname, 7, 3, 0, "", 1) ;
						AV62GXV4 = (int)(AV62GXV4+1);
					}
				}
				AV58GXV1 = (int)(AV58GXV1+1);
			}
		}

		protected void S131( )
		{
			AV63GXLvl132 = 0;
			/* Using cursor P00462 */
			pr_default.execute(0, new Object[] {AV43EmpRuc, AV13CFETipo, AV14CFESerie, AV12CFENumero});
			// Status 101 ends the loop; each pass handles one row and readNext at the bottom
			// advances.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A28CFENumero = P00462_A28CFENumero[0];
				A27CFESerie = P00462_A27CFESerie[0];
				A26CFEtipo = P00462_A26CFEtipo[0];
				A446CFEEmpRuc = P00462_A446CFEEmpRuc[0];
				A1EmpCodigo = P00462_A1EmpCodigo[0];
				A452CFEIDEmissor = P00462_A452CFEIDEmissor[0];
				A453CFEStatusAcuse = P00462_A453CFEStatusAcuse[0];
				A31CFEDatHorAssinatura = P00462_A31CFEDatHorAssinatura[0];
				n31CFEDatHorAssinatura = P00462_n31CFEDatHorAssinatura[0];
				AV63GXLvl132 = 1;
				AV15EmpCodigo = A1EmpCodigo;
				AV42CFEIDEmissor = A452CFEIDEmissor;
				// A row already at 3, 4 or 6 keeps its status, with code 23 logged, whatever the
				// response says.
				if ( ( A453CFEStatusAcuse == 3 ) || ( A453CFEStatusAcuse == 4 ) || ( A453CFEStatusAcuse == 6 ) )
				{
					AV24ErrorCode = 23;
				}
				else
				{
					AV51CFEDatHorAssinatura = A31CFEDatHorAssinatura;
					AV22Valido = "S";
					// A non-zero new status is copied into A453 so the P00463 update writes it;
					// with 0 the stored status is written back unchanged.
					if ( ! ( 0 == AV10CFEStatusAcuse ) )
					{
						A453CFEStatusAcuse = AV10CFEStatusAcuse;
						AV24ErrorCode = 15;
						AV26TipoLog = 3;
						GXt_char1 = AV25ErrorMessage;
						new pnuc020(context, remoteHandle, jContext ).execute( 68, out  GXt_char1) ;
						AV25ErrorMessage = GXt_char1;
						S121( ) ;
						if ( returnInSub )
						{
							pr_default.close(0);
							returnInSub = true;
							if (true) return;
						}
						// Statuses 4 and 6 also raise a notification through S152.
						if ( ( AV10CFEStatusAcuse == 4 ) || ( AV10CFEStatusAcuse == 6 ) )
						{
							S152( ) ;
							if ( returnInSub )
							{
								pr_default.close(0);
								returnInSub = true;
								if (true) return;
							}
						}
					}
				}
				AV41LogTipo = 2;
				GXt_char1 = AV25ErrorMessage;
				// This message uses AV24ErrorCode as left above: 23, 15, or the code pnuc024
				// returned inside S152, which replaces 15 when a notification was sent.
				new pnuc020(context, remoteHandle, jContext ).execute( AV24ErrorCode, out  GXt_char1) ;
				AV25ErrorMessage = GXt_char1;
				// S162 appends the receipt identifiers before S121 writes the log, so these two
				// calls must stay in this order.
				S162( ) ;
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					if (true) return;
				}
				S121( ) ;
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					if (true) return;
				}
				/* Using cursor P00463 */
				pr_default.execute(1, new Object[] {A453CFEStatusAcuse, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(1);
				// Marks TCFE001 as updated in the smart cache after the write.
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// No row found: Valido becomes N, error 901 is logged with the identifiers appended,
			// and the detail is interrupted.
			if ( AV63GXLvl132 == 0 )
			{
				AV22Valido = "N";
				AV26TipoLog = 1;
				AV24ErrorCode = 901;
				GXt_char1 = AV25ErrorMessage;
				new pcfe025(context, remoteHandle, jContext ).execute( AV24ErrorCode, 0L, out  GXt_char1) ;
				AV25ErrorMessage = GXt_char1;
				S162( ) ;
				if (returnInSub) return;
				S121( ) ;
				if (returnInSub) return;
				AV52isInterromperProcesso = true;
			}
		}

		protected void S141( )
		{
			// pcfe118 is asked with code 9 and the receipt key; only when it returns false is the
			// XML stored.
			if ( ! new pcfe118(context).executeUdp( 9, AV15EmpCodigo, AV13CFETipo, AV14CFESerie, AV12CFENumero, AV43EmpRuc) )
			{
				AV54Base64 = "";
				GXt_char1 = GeneXus.Utils.StringUtil.Trim( AV39XMLEnvio);
				// pnuc098 gets the trimmed sent XML and the empty Base64 field by reference;
				// pcfe001 then stores the Base64 field under the file name plus ".xml" with code
				// 9.
				new pnuc098(context, remoteHandle, jContext ).execute( "", ref  GXt_char1, ref  AV54Base64) ;
				GXt_int2 = 0;
				new pcfe001(context, remoteHandle, jContext ).execute( 9, "", AV54Base64, AV30NomeArquivo+".xml", 0, AV13CFETipo, AV14CFESerie, AV12CFENumero, AV15EmpCodigo, AV43EmpRuc, 0L, AV55EmptyRepEmiRuc, out  GXt_int2) ;
			}
		}

		protected void S121( )
		{
			// Writes one log entry for the current receipt from the shared code, message, program
			// name and log type fields, so callers must set those first.
			new plog001(context, remoteHandle, jContext ).execute( AV15EmpCodigo, "", AV13CFETipo, AV12CFENumero, AV14CFESerie, 0L, 0L, 7, AV24ErrorCode, AV25ErrorMessage, AV61Pgmname, AV26TipoLog) ;
		}

		protected void S162( )
		{
			// Appends, for example, "[RUT: 2100, Numero: 45, Serie: A, Tipo: 101]" to the existing
			// message; Str pads numbers to widths 7 and 3, which Trim removes.
			AV25ErrorMessage = AV25ErrorMessage + "[RUT: " + StringUtil.Trim( AV43EmpRuc) + ", ";
			AV25ErrorMessage = AV25ErrorMessage + "Numero: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12CFENumero), 7, 0)) + ", ";
			AV25ErrorMessage = AV25ErrorMessage + "Serie: " + StringUtil.Trim( AV14CFESerie) + ", ";
			AV25ErrorMessage = AV25ErrorMessage + "Tipo: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV13CFETipo), 3, 0)) + "]";
		}

		protected void S152( )
		{
			// Fetches the description text for code 74 through pnuc023, then Format fills it with
			// the type description, series and number.
			AV44NotCodigo = 74;
			GXt_char1 = AV45NotDescricao;
			new pnuc023(context, remoteHandle, jContext ).execute( AV44NotCodigo, out  GXt_char1) ;
			AV45NotDescricao = GXt_char1;
			AV45NotDescricao = StringUtil.Format( AV45NotDescricao, gxdomaintpcomprovante.getDescription(context,(short)AV13CFETipo), AV14CFESerie, StringUtil.LTrim( StringUtil.Str( (decimal)(AV12CFENumero), 7, 0)), "", "", "", "", "", "");
			// The list is cleared first because AV46 lives across receipts, so each call sends
			// exactly one notification.
			AV46SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
			AV47SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV47SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 7;
			AV47SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV44NotCodigo;
			AV47SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV45NotDescricao;
			// A company code of 0 means the notification identifies the company by RUC instead.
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
			// pnuc024 overwrites AV24ErrorCode and AV25ErrorMessage; a non-zero code is logged
			// here, and S131 reuses these values for its next log.
			new pnuc024(context, remoteHandle, jContext ).execute( AV46SDTCreaNotificacion, out  AV24ErrorCode, out  AV25ErrorMessage) ;
			if ( 0 != AV24ErrorCode )
			{
				S121( ) ;
				if (returnInSub) return;
			}
		}

		public override int getOutputType( )
		{
			return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Commits under the name PCFE052, closes connections only when this instance created its
		/// own context, then exits.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "PCFE052");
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
		/// Resets every working field and builds pr_default; the buffer order must match the
		/// positions getResults writes.
		/// </summary>
		public override void initialize( )
		{
			AV43EmpRuc = "";
			AV30NomeArquivo = "";
			AV53XML = "";
			AV31Arquivo = "";
			AV9SDTAceitacao_CFE_ACKCFE_Det = new SdtSDTAceitacao_CFE_ACKCFE_DetItem(context);
			AV14CFESerie = "";
			AV22Valido = "";
			AV20SDTAceitacao_CFE_ACKCFE_Det_Motivos = new SdtSDTAceitacao_CFE_ACKCFE_DetItem_MotivosRechazoCFItem(context);
			AV25ErrorMessage = "";
			AV51CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
			AV48CFERechazoMotivo = "";
			AV49CFERechazoGlosa = "";
			AV50CFERechazoDetalle = "";
			AV61Pgmname = "";
			AV27SDTAceitacao_CFE_ACKCFE_Det_Obs = new SdtSDTAceitacao_CFE_ACKCFE_DetItem_ObsCFCItem(context);
			scmdbuf = "";
			P00462_A28CFENumero = new int[1] ;
			P00462_A27CFESerie = new string[] {""} ;
			P00462_A26CFEtipo = new short[1] ;
			P00462_A446CFEEmpRuc = new string[] {""} ;
			P00462_A1EmpCodigo = new long[1] ;
			P00462_A452CFEIDEmissor = new long[1] ;
			P00462_A453CFEStatusAcuse = new short[1] ;
			P00462_A31CFEDatHorAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00462_n31CFEDatHorAssinatura = new bool[] {false} ;
			A27CFESerie = "";
			A446CFEEmpRuc = "";
			A31CFEDatHorAssinatura = (DateTime)(DateTime.MinValue);
			AV54Base64 = "";
			AV55EmptyRepEmiRuc = "";
			AV45NotDescricao = "";
			GXt_char1 = "";
			AV46SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV47SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			// Cursor 0 gets the nine result buffers; cursor 1 is an update, so its buffer list is
			// empty.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pcfe052__default(),
				new Object[][] {
					new Object[] {
					P00462_A28CFENumero, P00462_A27CFESerie, P00462_A26CFEtipo, P00462_A446CFEEmpRuc, P00462_A1EmpCodigo, P00462_A452CFEIDEmissor, P00462_A453CFEStatusAcuse, P00462_A31CFEDatHorAssinatura, P00462_n31CFEDatHorAssinatura
					}
					, new Object[] {
					}
				});
			AV61Pgmname = "PCFE052";
			AV61Pgmname = "PCFE052";
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Describes the two SQL statements behind pr_default and moves values between them and the
	/// procedure's buffers by position.
	/// </summary>
	public class pcfe052__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static and built once on first use, so every instance shares the same definitions.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00462;
				prmP00462 = new Object[] {
				new Object[] {"@AV43EmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@AV13CFETipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV14CFESerie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@AV12CFENumero",SqlDbType.Int,7,0}
				} ;
				Object[] prmP00463;
				prmP00463 = new Object[] {
				new Object[] {"@CFEStatusAcuse",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@CFENumero",SqlDbType.Int,7,0}
				} ;
				// Index 0 is the locked select and index 1 the status update; these indices are
				// the numbers passed to pr_default.execute and close.
				def= new CursorDef[] {
					new CursorDef("P00462", "SELECT [CFENumero], [CFESerie], [CFEtipo], [CFEEmpRuc], [EmpCodigo], [CFEIDEmissor], [CFEStatusAcuse], [CFEDatHorAssinatura] FROM [TCFE001] WITH (UPDLOCK) WHERE [CFEEmpRuc] = @AV43EmpRuc and [CFEtipo] = @AV13CFETipo and [CFESerie] = @AV14CFESerie and [CFENumero] = @AV12CFENumero ORDER BY [CFEEmpRuc], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00462,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00463", "UPDATE [TCFE001] SET [CFEStatusAcuse]=@CFEStatusAcuse  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00463)
					};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read in SELECT order; column 8 also sets the null flag for the
					// signing time.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1) ;
						((string[]) buf[1])[0] = rslt.getVarchar(2) ;
						((short[]) buf[2])[0] = rslt.getShort(3) ;
						((string[]) buf[3])[0] = rslt.getString(4, 12) ;
						((long[]) buf[4])[0] = rslt.getLong(5) ;
						((long[]) buf[5])[0] = rslt.getLong(6) ;
						((short[]) buf[6])[0] = rslt.getShort(7) ;
						((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8) ;
						((bool[]) buf[8])[0] = rslt.wasNull(8);
						return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					// Parameter order follows the Object arrays passed to pr_default.execute,
					// matching the order of the @ parameters in each SQL text.
					case 0 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
					case 1 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (String)parms[3]);
						stmt.SetParameter(5, (int)parms[4]);
						return;
			}
		}

	}

	/// <summary>
	/// Windows wrapper with only a constructor that passes the handle and context to GXJWin.
	/// </summary>
	public class pcfe051_wrapper : GeneXus.Windows.GXJWin
	{
		public pcfe051_wrapper( int hnd ,
							com.genexus.ModelContext jContext )
							 : base( hnd, jContext )  {
		}

	}

}
