/*
 * Ensures that a company has number ranges and band links for every value of the
 * gxdomaintpcomprovante domain. It reads the company's EmpRuc once, takes a two-digit year from
 * today's date, and runs S111 for each domain value. S111 walks the stored ranges for that EmpRuc
 * and type. It links existing bands to the company through S125, or computes a band start and next
 * number and writes it through S133. When no range exists, it builds a default range from
 * EmpAmbiente and the contingency flag and registers it with pcae008. cleanup commits the data
 * store work at the end.
 */
using GeneXus.Utils;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Objects;
using System.Threading;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	/// <summary>
	/// Holds the parameters, cursor buffers and working values in instance fields, so S111, S133
	/// and S125 share state instead of passing arguments.
	/// </summary>
	public class pcae011 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and sets IsMain, so cleanup later closes the
		/// connections this instance opened.
		/// </summary>
		public pcae011()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault =  context.GetDataStore("Default") ;
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Called from another program, it shares the caller's context and leaves its connections
		/// open on cleanup.
		/// </summary>
		public pcae011( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault =  context.GetDataStore("Default") ;
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
                             short aP1_EmpAmbiente )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV27EmpAmbiente = aP1_EmpAmbiente;
			// initialize must run before executePrivate because it creates pr_default and sets
			// Gx_date.
			initialize();
			executePrivate();
		}

		public void executeSubmit( long aP0_EmpCodigo ,
		                           short aP1_EmpAmbiente )
		{
			pcae011 objpcae011;
			objpcae011 = new pcae011();
			objpcae011.AV9EmpCodigo = aP0_EmpCodigo;
			objpcae011.AV27EmpAmbiente = aP1_EmpAmbiente;
			objpcae011.context.SetSubmitInitialConfig(context);
			objpcae011.initialize();
			// The copy runs on a thread-pool thread with its own context, seeded from this
			// context's submit settings, so the caller returns at once.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpcae011);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcae011)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e );
				throw e;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P009U2 */
			pr_default.execute(0, new Object[] {AV9EmpCodigo});
			// Only the first company row is used; if none matches, AV11CAERuc stays empty and the
			// later range lookups run with an empty EmpRuc.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P009U2_A1EmpCodigo[0];
				A156EmpRuc = P009U2_A156EmpRuc[0];
				AV11CAERuc = A156EmpRuc;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// DToC with 2 year digits yields eight characters, and the two characters starting at
			// position 7 are the year.
			AV14Ano = StringUtil.Substring( context.localUtil.DToC( Gx_date, 2, "/"), 7, 2);
			AV36GXV2 = 1;
			AV35GXV1 = gxdomaintpcomprovante.getValues();
			// The domain collection is 1-based, so the index runs from 1 up to Count inclusive.
			while ( AV36GXV2 <= AV35GXV1.Count )
			{
				AV13CAETipoCFE = AV35GXV1.GetNumeric(AV36GXV2);
                S111();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				AV36GXV2 = (int)(AV36GXV2+1);
			}
			cleanup();
		}

		protected void S111( )
		{
			// The two flags the rest of the procedure ignores are taken through GXt_boolean1 and
			// GXt_boolean2 and then discarded.
			new pnuc011(context ).execute(  AV13CAETipoCFE, out  AV21isContingencia) ;
			GXt_boolean1 = false;
			GXt_boolean2 = false;
			new pnuc010(context ).execute(  AV13CAETipoCFE, out  AV22isFactura, out  GXt_boolean1, out  AV24isRemito, out  GXt_boolean2, out  AV23isExportacion, out  AV26isCuentaAjena, out  AV29isBoleta) ;
			AV37GXLvl29 = 0;
            /* Using cursor P009U3 */
            pr_default.execute(1, new Object[] { AV11CAERuc, AV13CAETipoCFE });
			// Runs once per stored range row for this EmpRuc and type. AV37GXLvl29 records whether
			// any row matched, so the default-range branch below is skipped.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A30CAESeq = P009U3_A30CAESeq[0];
				A155CAETipoCFE = P009U3_A155CAETipoCFE[0];
				A469CAERuc = P009U3_A469CAERuc[0];
				A150CAENroIni = P009U3_A150CAENroIni[0];
				A151CAENroFim = P009U3_A151CAENroFim[0];
                OV25EmpCAEProxNumUtilizar = AV25EmpCAEProxNumUtilizar;
				AV37GXLvl29 = 1;
				AV10CAESeq = A30CAESeq;
				AV38GXLvl36 = 0;
				/* Using cursor P009U4 */
				pr_default.execute(2, new Object[] { A30CAESeq, AV9EmpCodigo });
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1382FsuEmpCodigo = P009U4_A1382FsuEmpCodigo[0];
					A523FxaCodigo = P009U4_A523FxaCodigo[0];
					AV38GXLvl36 = 1;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(2);
				// Takes this branch only when cursor 2 found no link between this range and the
				// company.
				if ( AV38GXLvl36 == 0 )
				{
					AV39GXLvl47 = 0;
					/* Using cursor P009U5 */
					pr_default.execute(3, new Object[] { A30CAESeq });
					// Each existing band of the range is linked to the company through S125 rather
					// than being created again.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A523FxaCodigo = P009U5_A523FxaCodigo[0];
						AV39GXLvl47 = 1;
						AV12FxaCodigo = A523FxaCodigo;
						/* Execute user subroutine: S125 */
						S125();
						if ( returnInSub )
						{
							pr_default.close(3);
							returnInSub = true;
							if (true) return;
						}
						pr_default.readNext(3);
					}
					pr_default.close(3);
					// The range has no bands yet, so one is created starting at the range start.
					if ( AV39GXLvl47 == 0 )
					{
						AV17CAENroIni = A150CAENroIni;
						AV16CAENroFim = A151CAENroFim;
						AV19EmpCAENroIni = AV17CAENroIni;
						// Example: with contingency set, the range exactly 951001 to 990000, and
						// an invoice that is not for export, the next number becomes 952001. Any
						// other range starts at its own first number.
						if ( AV21isContingencia && ( AV17CAENroIni == 951001 ) && ( AV16CAENroFim == 990000 ) )
						{
							if ( AV24isRemito && AV23isExportacion )
							{
								AV25EmpCAEProxNumUtilizar = 955001;
							}
							else if ( AV22isFactura && AV23isExportacion )
							{
								AV25EmpCAEProxNumUtilizar = 954001;
							}
							else if ( AV22isFactura )
							{
								AV25EmpCAEProxNumUtilizar = 952001;
							}
							else
							{
								AV25EmpCAEProxNumUtilizar = AV19EmpCAENroIni;
							}
						}
						else
						{
							AV25EmpCAEProxNumUtilizar = AV19EmpCAENroIni;
						}
						/* Execute user subroutine: S133 */
						S133();
						if ( returnInSub )
						{
							pr_default.close(1);
							returnInSub = true;
							if (true) return;
						}
						AV19EmpCAENroIni = 0;
						AV25EmpCAEProxNumUtilizar = 0;
					}
				}
				pr_default.readNext(1);
			}
            pr_default.close(1);
            // No stored range for this EmpRuc and type, so a default range is built, registered,
            // and given a band.
            if ( AV37GXLvl29 == 0 )
            {
				if (AV27EmpAmbiente == 1)
				{
					// With year "24" and type 101, the text is "90240001010". Str pads the type to
					// three characters.
					AV15CAEIdAux = "90" + AV14Ano + "000" + StringUtil.Str( (decimal)(AV13CAETipoCFE), 3, 0) + "0";
					AV17CAENroIni = 1;
					AV16CAENroFim = 999999;
					AV18CAESerie = "A";
					AV19EmpCAENroIni = AV17CAENroIni;
					AV25EmpCAEProxNumUtilizar = AV19EmpCAENroIni;
				}
				else
				{
					if (AV21isContingencia)
					{
						// Unlike the other branches, this identifier does not include the type.
						AV15CAEIdAux = "91" + AV14Ano + "0002000";
						AV17CAENroIni = 951001;
						AV16CAENroFim = 990000;
						AV18CAESerie = "XA";
						AV19EmpCAENroIni = AV17CAENroIni;
						if ( AV24isRemito && AV23isExportacion )
						{
							AV25EmpCAEProxNumUtilizar = 955001;
						}
						else if ( AV22isFactura && AV23isExportacion )
						{
							AV25EmpCAEProxNumUtilizar = 954001;
						}
						else if ( AV22isFactura )
						{
							AV25EmpCAEProxNumUtilizar = 952001;
						}
						else
						{
							AV25EmpCAEProxNumUtilizar = AV19EmpCAENroIni;
						}
					}
					else
					{
						AV15CAEIdAux = "90" + AV14Ano + "000" + StringUtil.Str( (decimal)(AV13CAETipoCFE), 3, 0) + "0";
						AV17CAENroIni = 1;
						AV16CAENroFim = 100;
						AV18CAESerie = "A";
						AV19EmpCAENroIni = AV17CAENroIni;
						AV25EmpCAEProxNumUtilizar = AV19EmpCAENroIni;
					}
				}
				AV20SDTCAE.gxTpr_Ruce = AV11CAERuc;
				AV20SDTCAE.gxTpr_Na_caeid = (long)(NumberUtil.Val( AV15CAEIdAux, "."));
				AV20SDTCAE.gxTpr_Serie_serie = AV18CAESerie;
				AV20SDTCAE.gxTpr_Dnro_nroini = AV17CAENroIni;
				AV20SDTCAE.gxTpr_Hnro_nrofim = AV16CAENroFim;
				// The authorization date is today one year back. The expiry is December 31 of next
				// year.
				AV20SDTCAE.gxTpr_Fa_dtaautorizacao = context.localUtil.YMDToD( DateTimeUtil.Year( Gx_date) - 1, DateTimeUtil.Month( Gx_date), DateTimeUtil.Day( Gx_date));
				AV20SDTCAE.gxTpr_Fvd_dtavencimento = context.localUtil.YMDToD( DateTimeUtil.Year( Gx_date) + 1, 12, 31);
				AV20SDTCAE.gxTpr_Tcfe_tipocfe = AV13CAETipoCFE;
				AV20SDTCAE.gxTpr_Caepadrao = "N";
				// Count is inclusive. For a range from 1 to 100, it is 100-(1-1)=100.
				AV20SDTCAE.gxTpr_Caeqtdnrodisponiveis = AV16CAENroFim-(AV17CAENroIni-1);
				AV20SDTCAE.gxTpr_Caeespecial = "N";
				GXt_int3 = AV10CAESeq;
				// GXt_int3 is an out argument, so pcae008 supplies the sequence that the new band
				// is attached to, not the current AV10CAESeq.
				new pcae008(context ).execute(  AV20SDTCAE, out  GXt_int3) ;
				AV10CAESeq = GXt_int3;
				/* Execute user subroutine: S133 */
				S133();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Creates a band for the current range and then links it to the company. It depends on
		/// AV10CAESeq, AV19EmpCAENroIni, AV16CAENroFim and AV25EmpCAEProxNumUtilizar being set by
		/// the caller.
		/// </summary>
		protected void S133( )
		{
			GXt_int3 = AV12FxaCodigo;
			// pnuc019 returns the next code for TCAE001Faixas through its out argument, replacing
			// any earlier AV12FxaCodigo.
			new pnuc019(context ).execute( "TCAE001Faixas", out  GXt_int3) ;
			AV12FxaCodigo = GXt_int3;
			A30CAESeq = AV10CAESeq;
			A523FxaCodigo = AV12FxaCodigo;
			GXt_char4 = A525FxaApelido;
			new pnom005(context ).execute( AV12FxaCodigo, out  GXt_char4) ;
			A525FxaApelido = GXt_char4;
			A500EmpCAENroIni = AV19EmpCAENroIni;
			A501EmpCAENroFim = AV16CAENroFim;
			A904EmpCAEProxNumUtilizar = AV25EmpCAEProxNumUtilizar;
			// Available count is inclusive. For example, 951001 to 990000 gives
			// 990000-951000=39000.
			A1388EmpCAEQtdNroDisponiveis = AV16CAENroFim-(AV19EmpCAENroIni-1);
			n1388EmpCAEQtdNroDisponiveis = false;
			A1560EmpCAETpoEmissao = 0;
			n1560EmpCAETpoEmissao = false;
			/* Using cursor P009U6 */
			pr_default.execute(4, new Object[] {A30CAESeq, A523FxaCodigo, A500EmpCAENroIni, A501EmpCAENroFim, A525FxaApelido, A904EmpCAEProxNumUtilizar, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, n1560EmpCAETpoEmissao, A1560EmpCAETpoEmissao});
			pr_default.close(4);
			// Marks the table as changed in the smart cache, so cached reads of it are not served
			// stale.
			dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
			// Status 1 from the write cursor sets Gx_err and the GXM_noupdate message. Otherwise
			// both are cleared. Either way, S125 still runs.
			if ( (pr_default.getStatus(4) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
            /* Execute user subroutine: S125 */
            S125();
            if (returnInSub) return;
		}

        /// <summary>
        /// Links the current sequence and band code to AV9EmpCodigo through cursor 5, with the same
        /// status handling as S133.
        /// </summary>
        protected void S125()
        {
            A30CAESeq = AV10CAESeq;
            A523FxaCodigo = AV12FxaCodigo;
            A1382FsuEmpCodigo = AV9EmpCodigo;
            /* Using cursor P009U7 */
            pr_default.execute(5, new Object[] { A30CAESeq, A523FxaCodigo, A1382FsuEmpCodigo });
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("TCAE001RangosSucursales");
            if ((pr_default.getStatus(5) == 1))
            {
                context.Gx_err = 1;
                Gx_emsg = (String)(context.GetMessage("GXM_noupdate", ""));
            }
            else
            {
                context.Gx_err = 0;
                Gx_emsg = "";
            }
        } 
        
		/// <summary>
		/// All writes from S133 and S125 are committed here in one step, after every domain value
		/// is processed or on an early return.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pcae011",pr_default);
			CloseOpenCursors();
			if (IsMain) context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Each cursor gets one-element arrays, which the provider fills per row. The array groups
		/// must stay in cursor order 0 to 5. Cursors 4 and 5 return no columns.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P009U2_A1EmpCodigo = new long[1] ;
			P009U2_A156EmpRuc = new String[] {""} ;
			A156EmpRuc = "";
			AV11CAERuc = "";
			AV14Ano = "";
			Gx_date = DateTime.MinValue;
			AV35GXV1 = new GxSimpleCollection<short>();
			P009U3_A30CAESeq = new long[1] ;
			P009U3_A155CAETipoCFE = new short[1] ;
			P009U3_A469CAERuc = new String[] {""} ;
			P009U3_A150CAENroIni = new int[1] ;
			P009U3_A151CAENroFim = new int[1] ;
			A469CAERuc = "";
			AV25EmpCAEProxNumUtilizar = 0;
			P009U4_A30CAESeq = new long[1] ;
			P009U4_A1382FsuEmpCodigo = new long[1] ;
			P009U4_A523FxaCodigo = new long[1] ;
			P009U5_A30CAESeq = new long[1] ;
			P009U5_A523FxaCodigo = new long[1] ;
			AV15CAEIdAux = "";
			AV18CAESerie = "";
			AV20SDTCAE = new SdtSDTCAE(context);
			A525FxaApelido = "";
			GXt_char4 = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pcae011__default(),
				new Object[][] {
				new Object[] {
				P009U2_A1EmpCodigo, P009U2_A156EmpRuc
				}
				, new Object[] {
				P009U3_A30CAESeq, P009U3_A155CAETipoCFE, P009U3_A469CAERuc, P009U3_A150CAENroIni, P009U3_A151CAENroFim
				}
				, new Object[] {
				P009U4_A30CAESeq, P009U4_A1382FsuEmpCodigo, P009U4_A523FxaCodigo
				}
				, new Object[] {
				P009U5_A30CAESeq, P009U5_A523FxaCodigo
				}
				, new Object[] {
				}
				, new Object[] {
				}
				}
			);
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV27EmpAmbiente ;
		private short AV13CAETipoCFE ;
		private short AV37GXLvl29 ;
		private short A155CAETipoCFE ;
		private short AV38GXLvl36 ;
		private short AV39GXLvl47 ;
		private short A1560EmpCAETpoEmissao ;
		private int AV36GXV2 ;
		private int OV25EmpCAEProxNumUtilizar ;
		private int AV25EmpCAEProxNumUtilizar ;
		private int AV17CAENroIni ;
		private int AV16CAENroFim ;
		private int AV19EmpCAENroIni ;
		private int GX_INS77 ;
		private int A150CAENroIni ;
		private int A151CAENroFim ;
		private int A500EmpCAENroIni ;
		private int A501EmpCAENroFim ;
		private int A904EmpCAEProxNumUtilizar ;
		private int A1388EmpCAEQtdNroDisponiveis ;
		private int GX_INS188 ;
		private long AV9EmpCodigo ;
		private long A1EmpCodigo ;
		private long A30CAESeq ;
		private long AV10CAESeq ;
		private long A1382FsuEmpCodigo ;
		private long A523FxaCodigo ;
		private long AV12FxaCodigo ;
		private long GXt_int3 ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV11CAERuc ;
		private string A469CAERuc ;
		private string GXt_char4 ;
		private string Gx_emsg ;
		private DateTime Gx_date ;
		private bool returnInSub ;
		private bool AV21isContingencia ;
		private bool AV22isFactura ;
		private bool GXt_boolean1 ;
		private bool AV24isRemito ;
		private bool GXt_boolean2 ;
		private bool AV23isExportacion ;
		private bool AV26isCuentaAjena ;
		private bool AV29isBoleta ;
		private bool n1388EmpCAEQtdNroDisponiveis ;
		private bool n1560EmpCAETpoEmissao ;
		private string AV14Ano ;
		private string AV15CAEIdAux ;
		private string AV18CAESerie ;
		private string A525FxaApelido ;
		private GxSimpleCollection<short> AV35GXV1 ;
        private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private long[] P009U2_A1EmpCodigo ;
		private string[] P009U2_A156EmpRuc ;
		private long[] P009U3_A30CAESeq ;
		private short[] P009U3_A155CAETipoCFE ;
		private string[] P009U3_A469CAERuc ;
		private int[] P009U3_A150CAENroIni ;
		private int[] P009U3_A151CAENroFim ;
		private long[] P009U4_A30CAESeq ;
		private long[] P009U4_A1382FsuEmpCodigo ;
		private long[] P009U4_A523FxaCodigo ;
		private long[] P009U5_A30CAESeq ;
		private long[] P009U5_A523FxaCodigo ;
		private SdtSDTCAE AV20SDTCAE ;
	}

}
