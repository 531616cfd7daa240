/*
 * Reconciles document entries reported as received for one company RUC against rows already
 * stored. executePrivate first checks pnuc172 and may stop there. Otherwise it takes a reference
 * timestamp from cursor 0, or from pnuc140 as a fallback, and asks pcfe134 for the entries in a
 * window built around that timestamp. Each entry is looked up by company, emitter, type, series
 * and number: a found row has its status updated, and a missing one is inserted by S111, which
 * uses S121 for the emitter name. All steps share the instance fields and the pr_default provider,
 * so initialize must run before executePrivate.
 */
using System;
using System.Threading;
using System.Web.UI;
using com.genexus;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pcfe135 : GXWinProcedure {
		/// <summary>
		/// Standalone entry: IsMain is true and the instance builds and loads its own context, so
		/// cleanup later closes that context's connections.
		/// </summary>
		public pcfe135( int hnd ,
                        ModelContext jContext )
			:base(hnd,jContext)
		{
			IsMain = true;
			context = (IGxContext) new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = this.context.GetDataStore("Default");
		}

		public pcfe135()
		{
			context = (IGxContext) new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested call: the caller's context is reused and IsMain is false, so cleanup commits but
		/// leaves the caller's connections open.
		/// </summary>
		public pcfe135( IGxContext context )
			:base(-1,null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pcfe135( IGxContext context ,
                        int hnd ,
                        ModelContext jContext )
			:base(hnd,jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}


		public void release( )
		{
		}

		/// <summary>
		/// initialize must come before executePrivate, because it allocates the row buffers and the
		/// pr_default provider that every cursor call uses.
		/// </summary>
		public void execute( string aP0_EmpRUC )
		{
			this.AV8EmpRUC = aP0_EmpRUC;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the work on a thread-pool thread in a separate instance with its own context,
		/// seeded with this context's submit configuration. The call returns without waiting for it
		/// to finish.
		/// </summary>
		public void executeSubmit( string aP0_EmpRUC )
		{
			pcfe135 objpcfe135;
			objpcfe135 = new pcfe135();
			objpcfe135.AV8EmpRUC = aP0_EmpRUC;
			objpcfe135.context.SetSubmitInitialConfig(context);
			objpcfe135.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new WaitCallback( executePrivateCatch )),objpcfe135);
		}

		/// <summary>
		/// Any exception raised on the worker thread is written to the event log and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe135)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// If pnuc172 returns "I" for this RUC with argument 14, nothing is read or written,
			// though cleanup still commits and closes.
			if ( StringUtil.StrCmp(new pnuc172( context ).executeUdp( AV8EmpRUC, 14), "I") == 0 )
			{
				this.cleanup();
				return  ;
			}
			// DateTime.MinValue marks that no timestamp has been found yet. Cursor 0 contributes
			// only its first row, because the loop breaks after one pass.
			AV64DateTime = DateTime.MinValue;
			/* Using cursor P00OC2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A860TarTipo = P00OC2_A860TarTipo[0];
				A863TarUltExecucao = P00OC2_A863TarUltExecucao[0];
				n863TarUltExecucao = P00OC2_n863TarUltExecucao[0];
				A859TarEmpCodigo = P00OC2_A859TarEmpCodigo[0];
				AV64DateTime = A863TarUltExecucao;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// The value is still MinValue when cursor 0 returned no row or stored MinValue, and
			// then pnuc140 supplies the timestamp instead.
			if ( DateTime.MinValue == AV64DateTime )
			{
				GXt_dtime1 = AV64DateTime;
				new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime1) ;
				AV64DateTime = GXt_dtime1;
			}
			AV65AuxDate = DateTimeUtil.ResetTime( AV64DateTime);
			// Window example: a reference timestamp of day D at 10:30 gives AuxDate D at 00:00,
			// FechaIni D-7 at 00:00 and FechaFin D at 23:59:59. The window therefore covers eight
			// calendar days.
			AV66FechaIni = DateTimeUtil.ResetTime( DateTimeUtil.DAdd( AV65AuxDate, -(7)));
			AV67FechaFin = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV64DateTime)), (short)(DateTimeUtil.Month( AV64DateTime)), (short)(DateTimeUtil.Day( AV64DateTime)), 23, 59, 59);
			// Entries from an earlier call on this instance must not remain in the collection
			// before pcfe134 fills it.
			AV10SDTACKConsultaCFERecibidos.gxTpr_Colecciondatoscfe.Clear();
			GXt_SdtSDTACKConsultaCFERecibidos2 = AV10SDTACKConsultaCFERecibidos;
			new pcfe134(context, remoteHandle, jContext ).execute(  AV8EmpRUC,  AV66FechaIni,  AV67FechaFin, out  GXt_SdtSDTACKConsultaCFERecibidos2) ;
			AV10SDTACKConsultaCFERecibidos = GXt_SdtSDTACKConsultaCFERecibidos2;
			// The collection is indexed from 1 to Count. An empty result skips the loop, and the
			// run just commits and closes.
			AV71GXV1 = 1;
			while ( AV71GXV1 <= AV10SDTACKConsultaCFERecibidos.gxTpr_Colecciondatoscfe.Count )
			{
				AV11DatosCFE = ((SdtSDTACKConsultaCFERecibidos_DatosCFE)AV10SDTACKConsultaCFERecibidos.gxTpr_Colecciondatoscfe.Item(AV71GXV1));
				// Flag that cursor 1 found a matching stored row. It is reset for each entry, and
				// if it stays 0 the entry is inserted by S111.
				AV72GXLvl32 = 0;
				/* Using cursor P00OC3 */
				pr_default.execute(1, new Object[] {AV8EmpRUC, AV11DatosCFE.gxTpr_Rucemisor, AV11DatosCFE.gxTpr_Tipocfe, AV11DatosCFE.gxTpr_Serie, AV11DatosCFE.gxTpr_Nro});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A286EntNumero = P00OC3_A286EntNumero[0];
					A285EntSerie = P00OC3_A285EntSerie[0];
					A284EntTipo = P00OC3_A284EntTipo[0];
					A282EntRutEmi = P00OC3_A282EntRutEmi[0];
					A156EmpRuc = P00OC3_A156EmpRuc[0];
					A906EntEstSobre = P00OC3_A906EntEstSobre[0];
					A1088EntEstado = P00OC3_A1088EntEstado[0];
					n1088EntEstado = P00OC3_n1088EntEstado[0];
					AV72GXLvl32 = 1;
					AV61EntEstSobre = A906EntEstSobre;
					// The status changes only when the stored EntEstSobre is "AS". An entry state
					// of "AE" gives 5, "BE" or "CE" gives 6, and any other state keeps the value
					// that was read.
					if ( StringUtil.StrCmp(AV61EntEstSobre, "AS") == 0 )
					{
						if ( StringUtil.StrCmp(AV11DatosCFE.gxTpr_Estado, "AE") == 0 )
						{
							A1088EntEstado = 5;
							n1088EntEstado = false;
						}
						else
						{
							if ( ( StringUtil.StrCmp(AV11DatosCFE.gxTpr_Estado, "BE") == 0 ) || ( StringUtil.StrCmp(AV11DatosCFE.gxTpr_Estado, "CE") == 0 ) )
							{
								A1088EntEstado = 6;
								n1088EntEstado = false;
							}
						}
					}
					// The update runs for every found row, even when no branch above changed
					// EntEstado, and then writes back the value that was read. Each null flag
					// precedes its value in the parameter list.
					pr_default.execute(2, new Object[] {n1088EntEstado, A1088EntEstado, A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
					pr_default.close(2);
					// Marks TENT001 as changed in the smart cache, so cached reads of that table
					// are refreshed after the write.
					dsDefault.SmartCacheProvider.SetUpdated("TENT001") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				// No stored row matched this entry's key, so a new row is built from the entry.
				if ( AV72GXLvl32 == 0 )
				{
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				AV71GXV1 = (int)(AV71GXV1+1);
			}
			this.cleanup();
		}

		/// <summary>
		/// Inserts one row built from the current entry in AV11DatosCFE. The key comes from the
		/// company RUC and the entry's emitter, type, series and number. Fixed values are
		/// EntEstSobre "NR", EntEstRespuesta 3, EntEstado 5, a credit total of 0, EntMndEncriptar
		/// "N" and a third-party flag of false. The import timestamp comes from pnuc140, and the
		/// emission date has its time reset to midnight. S121 must run before the name is assigned,
		/// because it fills AV63RecRazSocial. After the insert, a cursor 3 status of 1 sets Gx_err
		/// to 1 with the GXM_noupdate message; otherwise the error state is cleared.
		/// </summary>
		protected void S111( )
		{
			GXt_dtime1 = AV59EntDtaHraImportacao;
			new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime1) ;
			AV59EntDtaHraImportacao = GXt_dtime1;
			AV62EntRutEmi = AV11DatosCFE.gxTpr_Rucemisor;
			AV63RecRazSocial = "";
			S121 ();
			if (returnInSub) return;
			A156EmpRuc = AV8EmpRUC;
			A282EntRutEmi = AV62EntRutEmi;
			A284EntTipo = AV11DatosCFE.gxTpr_Tipocfe;
			A285EntSerie = AV11DatosCFE.gxTpr_Serie;
			A286EntNumero = AV11DatosCFE.gxTpr_Nro;
			A906EntEstSobre = "NR";
			A289EntFchEmis = DateTimeUtil.ResetTime( AV11DatosCFE.gxTpr_Fechahora);
			A315EntTotTipMoneda = AV11DatosCFE.gxTpr_Moneda;
			A321EntTotMntNetoIVATasaBasica = AV11DatosCFE.gxTpr_Totalneto;
			A326EntTotMntIVATasaBasica = AV11DatosCFE.gxTpr_Totaliva;
			A328EntTotMntTotal = AV11DatosCFE.gxTpr_Montototal;
			A329EntTotMntTotRetenido = AV11DatosCFE.gxTpr_Totalretenido;
			A932EntEstRespuesta = 3;
			n932EntEstRespuesta = false;
			A1355EntDtaHraImportacao = AV59EntDtaHraImportacao;
			n1355EntDtaHraImportacao = false;
			// If no customer row matches, this value stays empty, since it is cleared before S121
			// runs for each document.
			A296EntEmiRazSocial = AV63RecRazSocial;
			A1088EntEstado = 5;
			n1088EntEstado = false;
			A1196EntTotMntCreditoFiscal = 0;
			A1120EntMndEncriptar = "N";
			n1120EntMndEncriptar = false;
			A1530ENTMrcTerceiros = false;
			n1530ENTMrcTerceiros = false;
			pr_default.execute(3, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, n932EntEstRespuesta, A932EntEstRespuesta, A906EntEstSobre, n1088EntEstado, A1088EntEstado, A289EntFchEmis, A296EntEmiRazSocial, A315EntTotTipMoneda, A321EntTotMntNetoIVATasaBasica, A326EntTotMntIVATasaBasica, A328EntTotMntTotal, A329EntTotMntTotRetenido, A1196EntTotMntCreditoFiscal, n1120EntMndEncriptar, A1120EntMndEncriptar, n1355EntDtaHraImportacao, A1355EntDtaHraImportacao, n1530ENTMrcTerceiros, A1530ENTMrcTerceiros});
			pr_default.close(3);
			dsDefault.SmartCacheProvider.SetUpdated("TENT001") ;
			if ( (pr_default.getStatus(3) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Copies the name from the first row cursor 4 returns for the company RUC and emitter into
		/// AV63RecRazSocial. With no row, the value set by the caller is left unchanged.
		/// </summary>
		protected void S121( )
		{
			/* Using cursor P00OC6 */
			pr_default.execute(4, new Object[] {AV8EmpRUC, AV62EntRutEmi});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A258RecRUC = P00OC6_A258RecRUC[0];
				A156EmpRuc = P00OC6_A156EmpRuc[0];
				A973RecRazSocial = P00OC6_A973RecRazSocial[0];
				n973RecRazSocial = P00OC6_n973RecRazSocial[0];
				A257RecCodigo = P00OC6_A257RecCodigo[0];
				AV63RecRazSocial = A973RecRazSocial;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(4);
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Every exit path of executePrivate ends here. Data stores are committed under "PCFE135",
		/// connections are closed only when this instance owns its context, and exitApplication
		/// runs last.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "PCFE135");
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
		/// The single-element arrays are the output buffers bound by position to the columns of
		/// cursors 0, 1 and 4. Cursors 2 and 3 are the update and the insert, which return no
		/// columns, so their buffer lists are empty. The order of the buffers must match the column
		/// order declared in pcfe135__default.
		/// </summary>
		public override void initialize( )
		{
			AV64DateTime = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P00OC2_A860TarTipo = new short[1] ;
			P00OC2_A863TarUltExecucao = new DateTime[] {DateTime.MinValue} ;
			P00OC2_n863TarUltExecucao = new bool[] {false} ;
			P00OC2_A859TarEmpCodigo = new long[1] ;
			A863TarUltExecucao = (DateTime)(DateTime.MinValue);
			AV65AuxDate = DateTime.MinValue;
			AV66FechaIni = DateTime.MinValue;
			AV67FechaFin = (DateTime)(DateTime.MinValue);
			AV10SDTACKConsultaCFERecibidos = new SdtSDTACKConsultaCFERecibidos(context);
			GXt_SdtSDTACKConsultaCFERecibidos2 = new SdtSDTACKConsultaCFERecibidos(context);
			AV11DatosCFE = new SdtSDTACKConsultaCFERecibidos_DatosCFE(context);
			P00OC3_A286EntNumero = new int[1] ;
			P00OC3_A285EntSerie = new string[] {""} ;
			P00OC3_A284EntTipo = new short[1] ;
			P00OC3_A282EntRutEmi = new string[] {""} ;
			P00OC3_A156EmpRuc = new string[] {""} ;
			P00OC3_A906EntEstSobre = new string[] {""} ;
			P00OC3_A1088EntEstado = new short[1] ;
			P00OC3_n1088EntEstado = new bool[] {false} ;
			A285EntSerie = "";
			A282EntRutEmi = "";
			A156EmpRuc = "";
			A906EntEstSobre = "";
			AV61EntEstSobre = "";
			AV59EntDtaHraImportacao = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV62EntRutEmi = "";
			A289EntFchEmis = (DateTime)(DateTime.MinValue);
			A315EntTotTipMoneda = "";
			A1355EntDtaHraImportacao = (DateTime)(DateTime.MinValue);
			A296EntEmiRazSocial = "";
			AV63RecRazSocial = "";
			A1120EntMndEncriptar = "";
			Gx_emsg = "";
			P00OC6_A258RecRUC = new string[] {""} ;
			P00OC6_A156EmpRuc = new string[] {""} ;
			P00OC6_A973RecRazSocial = new string[] {""} ;
			P00OC6_n973RecRazSocial = new bool[] {false} ;
			P00OC6_A257RecCodigo = new long[1] ;
			A258RecRUC = "";
			A973RecRazSocial = "";
			pr_default = new DataStoreProvider(context, new pcfe135__default(),
				new Object[][] {
					new Object[] {
					P00OC2_A860TarTipo, P00OC2_A863TarUltExecucao, P00OC2_n863TarUltExecucao, P00OC2_A859TarEmpCodigo
					}
					, new Object[] {
					P00OC3_A286EntNumero, P00OC3_A285EntSerie, P00OC3_A284EntTipo, P00OC3_A282EntRutEmi, P00OC3_A156EmpRuc, P00OC3_A906EntEstSobre, P00OC3_A1088EntEstado, P00OC3_n1088EntEstado
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00OC6_A258RecRUC, P00OC6_A156EmpRuc, P00OC6_A973RecRazSocial, P00OC6_n973RecRazSocial, P00OC6_A257RecCodigo
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// A-prefixed fields hold the columns of the current row, and each n-prefixed bool is the
		/// null flag of the A field with the same number. AV-prefixed fields are working variables
		/// shared by executePrivate, S111 and S121.
		/// </summary>
		private short A860TarTipo ;
		private short AV72GXLvl32 ;
		private short A284EntTipo ;
		private short A1088EntEstado ;
		private short A932EntEstRespuesta ;
		private int AV71GXV1 ;
		private int A286EntNumero ;
		private int GX_INS170 ;
		private long A859TarEmpCodigo ;
		private long A257RecCodigo ;
		private decimal A321EntTotMntNetoIVATasaBasica ;
		private decimal A326EntTotMntIVATasaBasica ;
		private decimal A328EntTotMntTotal ;
		private decimal A329EntTotMntTotRetenido ;
		private decimal A1196EntTotMntCreditoFiscal ;
		private string AV8EmpRUC ;
		private string scmdbuf ;
		private string A282EntRutEmi ;
		private string A156EmpRuc ;
		private string AV62EntRutEmi ;
		private string Gx_emsg ;
		private string A258RecRUC ;
		/// <summary>
		/// Reference timestamp for the query window, which stays DateTime.MinValue until cursor 0
		/// or pnuc140 supplies a value.
		/// </summary>
		private DateTime AV64DateTime ;
		private DateTime A863TarUltExecucao ;
		private DateTime AV66FechaIni ;
		private DateTime AV67FechaFin ;
		private DateTime AV59EntDtaHraImportacao ;
		private DateTime GXt_dtime1 ;
		private DateTime A1355EntDtaHraImportacao ;
		private DateTime AV65AuxDate ;
		private DateTime A289EntFchEmis ;
		private bool n863TarUltExecucao ;
		private bool n1088EntEstado ;
		private bool returnInSub ;
		private bool n932EntEstRespuesta ;
		private bool n1355EntDtaHraImportacao ;
		private bool n1120EntMndEncriptar ;
		private bool A1530ENTMrcTerceiros ;
		private bool n1530ENTMrcTerceiros ;
		private bool n973RecRazSocial ;
		private string A285EntSerie ;
		private string A906EntEstSobre ;
		private string AV61EntEstSobre ;
		private string A315EntTotTipMoneda ;
		private string A296EntEmiRazSocial ;
		private string AV63RecRazSocial ;
		private string A1120EntMndEncriptar ;
		private string A973RecRazSocial ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00OC2_A860TarTipo ;
		private DateTime[] P00OC2_A863TarUltExecucao ;
		private bool[] P00OC2_n863TarUltExecucao ;
		private long[] P00OC2_A859TarEmpCodigo ;
		private int[] P00OC3_A286EntNumero ;
		private string[] P00OC3_A285EntSerie ;
		private short[] P00OC3_A284EntTipo ;
		private string[] P00OC3_A282EntRutEmi ;
		private string[] P00OC3_A156EmpRuc ;
		private string[] P00OC3_A906EntEstSobre ;
		private short[] P00OC3_A1088EntEstado ;
		private bool[] P00OC3_n1088EntEstado ;
		private string[] P00OC6_A258RecRUC ;
		private string[] P00OC6_A156EmpRuc ;
		private string[] P00OC6_A973RecRazSocial ;
		private bool[] P00OC6_n973RecRazSocial ;
		private long[] P00OC6_A257RecCodigo ;
		/// <summary>
		/// Collection filled by pcfe134 through the GXt temporary, whose entries are visited one at
		/// a time through AV11DatosCFE.
		/// </summary>
		private SdtSDTACKConsultaCFERecibidos AV10SDTACKConsultaCFERecibidos ;
		private SdtSDTACKConsultaCFERecibidos GXt_SdtSDTACKConsultaCFERecibidos2 ;
		private SdtSDTACKConsultaCFERecibidos_DatosCFE AV11DatosCFE ;
	}

}
