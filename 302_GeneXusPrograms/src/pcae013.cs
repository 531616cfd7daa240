/*
 * Rewrites one CAE range record, found by its sequence number, with values supplied by the caller.
 * If none of the record's numbers have been used yet, it also rebuilds the child rows under that
 * record. The execute method stores its arguments in the AV fields, builds the data-store provider
 * in initialize and runs ExecutePrivate, and cleanup then commits and closes. When the range is
 * unused, statements 3 and 4 run for each child row returned by cursors 1 and 2, and the distinct
 * company codes seen are collected. S111 then inserts a fresh first range and S121 adds one row
 * per collected code, before the record update and two follow-up procedure calls.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public class pcae013 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// also closes the connections.
		/// </summary>
		public pcae013( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context and leaves IsMain false, so cleanup commits
		/// but leaves the caller's connections open.
		/// </summary>
		public pcae013( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_CAESeq ,
							 long aP1_CAEId ,
							 short aP2_CAETipoCFE ,
							 string aP3_CAESerie ,
							 int aP4_CAENroIni ,
							 int aP5_CAENroFim ,
							 DateTime aP6_CAEDtaAutorizacao ,
							 DateTime aP7_CAEDtaVencimento ,
							 string aP8_CAEEspecial ,
							 short aP9_CAETipoCAEEspecial ,
							 long aP10_CAECCECodigo )
		{
			this.AV15CAESeq = aP0_CAESeq;
			this.AV8CAEId = aP1_CAEId;
			this.AV10CAETipoCFE = aP2_CAETipoCFE;
			this.AV9CAESerie = aP3_CAESerie;
			this.AV12CAENroIni = aP4_CAENroIni;
			this.AV14CAENroFim = aP5_CAENroFim;
			this.AV13CAEDtaAutorizacao = aP6_CAEDtaAutorizacao;
			this.AV11CAEDtaVencimento = aP7_CAEDtaVencimento;
			this.AV27CAEEspecial = aP8_CAEEspecial;
			this.AV28CAETipoCAEEspecial = aP9_CAETipoCAEEspecial;
			this.AV29CAECCECodigo = aP10_CAECCECodigo;
			// initialize must run before ExecutePrivate because it creates pr_default and the
			// one-slot fetch buffers that the cursors fill.
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_CAESeq ,
								   long aP1_CAEId ,
								   short aP2_CAETipoCFE ,
								   string aP3_CAESerie ,
								   int aP4_CAENroIni ,
								   int aP5_CAENroFim ,
								   DateTime aP6_CAEDtaAutorizacao ,
								   DateTime aP7_CAEDtaVencimento ,
								   string aP8_CAEEspecial ,
								   short aP9_CAETipoCAEEspecial ,
								   long aP10_CAECCECodigo )
		{
			this.AV15CAESeq = aP0_CAESeq;
			this.AV8CAEId = aP1_CAEId;
			this.AV10CAETipoCFE = aP2_CAETipoCFE;
			this.AV9CAESerie = aP3_CAESerie;
			this.AV12CAENroIni = aP4_CAENroIni;
			this.AV14CAENroFim = aP5_CAENroFim;
			this.AV13CAEDtaAutorizacao = aP6_CAEDtaAutorizacao;
			this.AV11CAEDtaVencimento = aP7_CAEDtaVencimento;
			this.AV27CAEEspecial = aP8_CAEEspecial;
			this.AV28CAETipoCAEEspecial = aP9_CAETipoCAEEspecial;
			this.AV29CAECCECodigo = aP10_CAECCECodigo;
			// Stores the same arguments as execute but hands the run to SubmitImpl instead of
			// running it inline.
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00ON2 */
			pr_default.execute(0, new Object[] {AV15CAESeq});
			// Status 101 means the cursor has no more rows, so a missing sequence skips the update
			// entirely and goes straight to the follow-up calls.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A30CAESeq = P00ON2_A30CAESeq[0];
				A150CAENroIni = P00ON2_A150CAENroIni[0];
				A151CAENroFim = P00ON2_A151CAENroFim[0];
				A1387CAEQtdNroDisponiveis = P00ON2_A1387CAEQtdNroDisponiveis[0];
				n1387CAEQtdNroDisponiveis = P00ON2_n1387CAEQtdNroDisponiveis[0];
				A148CAEId = P00ON2_A148CAEId[0];
				A155CAETipoCFE = P00ON2_A155CAETipoCFE[0];
				A149CAESerie = P00ON2_A149CAESerie[0];
				A152CAEDtaAutorizacao = P00ON2_A152CAEDtaAutorizacao[0];
				A153CAEDtaVencimento = P00ON2_A153CAEDtaVencimento[0];
				A1488CAEEspecial = P00ON2_A1488CAEEspecial[0];
				n1488CAEEspecial = P00ON2_n1488CAEEspecial[0];
				A1692CAETipoCAEEspecial = P00ON2_A1692CAETipoCAEEspecial[0];
				n1692CAETipoCAEEspecial = P00ON2_n1692CAETipoCAEEspecial[0];
				A1489CAECCECodigo = P00ON2_A1489CAECCECodigo[0];
				n1489CAECCECodigo = P00ON2_n1489CAECCECodigo[0];
				AV17isUtilizado = true;
				// The range counts as unused when the available count still equals the range size,
				// for example 1..50 with 50 available; with 30 available it counts as used.
				if ( A1387CAEQtdNroDisponiveis == A151CAENroFim - A150CAENroIni + 1 )
				{
					AV17isUtilizado = false;
				}
				// The caller's values replace the fetched ones whether or not the range is used;
				// the n flags set to false mark the optional columns as non-null.
				A148CAEId = AV8CAEId;
				A155CAETipoCFE = AV10CAETipoCFE;
				A149CAESerie = AV9CAESerie;
				A150CAENroIni = AV12CAENroIni;
				A151CAENroFim = AV14CAENroFim;
				A152CAEDtaAutorizacao = AV13CAEDtaAutorizacao;
				A153CAEDtaVencimento = AV11CAEDtaVencimento;
				A1488CAEEspecial = AV27CAEEspecial;
				n1488CAEEspecial = false;
				A1692CAETipoCAEEspecial = AV28CAETipoCAEEspecial;
				n1692CAETipoCAEEspecial = false;
				A1489CAECCECodigo = AV29CAECCECodigo;
				n1489CAECCECodigo = false;
				// For a used range the old available count is kept, so a range changed from 1..50
				// to 1..80 with 30 available still reports 30, and its child rows are left as they
				// are.
				if ( ! AV17isUtilizado )
				{
					// The available count is reset to the new range size, for example 101..200
					// gives 100.
					A1387CAEQtdNroDisponiveis = A151CAENroFim - A150CAENroIni + 1;
					n1387CAEQtdNroDisponiveis = false;
					/* Using cursor P00ON3 */
					pr_default.execute(1, new Object[] {A30CAESeq});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A523FxaCodigo = P00ON3_A523FxaCodigo[0];
						A525FxaApelido = P00ON3_A525FxaApelido[0];
						/* Using cursor P00ON4 */
						pr_default.execute(2, new Object[] {A30CAESeq, A523FxaCodigo});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A1382FsuEmpCodigo = P00ON4_A1382FsuEmpCodigo[0];
							// This is a linear scan that adds a company code only if it is not
							// already present, so each code reaches S121 once even when it appears
							// under several child rows.
							if ( AV23FsuEmpCodigoCollection.Count > 0 )
							{
								AV26isJaExiste = false;
								AV33GXV1 = 1;
								while ( AV33GXV1 <= AV23FsuEmpCodigoCollection.Count )
								{
									AV25FsuEmpCodigo = AV23FsuEmpCodigoCollection.GetNumeric(AV33GXV1);
									if ( A1382FsuEmpCodigo == AV25FsuEmpCodigo )
									{
										AV26isJaExiste = true;
									}
									AV33GXV1 = (int)(AV33GXV1+1);
								}
								if ( ! AV26isJaExiste )
								{
									AV23FsuEmpCodigoCollection.Add(A1382FsuEmpCodigo, 0);
								}
							}
							else
							{
								AV23FsuEmpCodigoCollection.Add(A1382FsuEmpCodigo, 0);
							}
							// Runs statement 3 with this child's three keys, then marks
							// TCAE001RangosSucursales as changed in the smart cache so cached
							// reads are refreshed.
							pr_default.execute(3, new Object[] {A30CAESeq, A523FxaCodigo, A1382FsuEmpCodigo});
							pr_default.close(3);
							pr_default.SmartCacheProvider.SetUpdated("TCAE001RangosSucursales");
							pr_default.readNext(2);
						}
						pr_default.close(2);
						// Runs statement 4 after the inner cursor has been closed, using the
						// sequence and range code.
						pr_default.execute(4, new Object[] {A30CAESeq, A523FxaCodigo});
						pr_default.close(4);
						pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas");
						pr_default.readNext(1);
					}
					pr_default.close(1);
					S111 ();
					// If S111 signals an early exit, cursor 0 is closed and cleanup runs, which
					// skips the record update and the two follow-up calls.
					if (returnInSub)
					{
						pr_default.close(0);
						cleanup();
						return;
					}
				}
				// Statement 5 writes all the record fields back, keyed by A30CAESeq. The break
				// after it means only the first row from cursor 0 is processed.
				pr_default.execute(5, new Object[] {A150CAENroIni, A151CAENroFim, n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A148CAEId, A155CAETipoCFE, A149CAESerie, A152CAEDtaAutorizacao, A153CAEDtaVencimento, n1488CAEEspecial, A1488CAEEspecial, n1692CAETipoCAEEspecial, A1692CAETipoCAEEspecial, n1489CAECCECodigo, A1489CAECCECodigo, A30CAESeq});
				pr_default.close(5);
				pr_default.SmartCacheProvider.SetUpdated("TCAE001");
				break;
			}
			pr_default.close(0);
			// Both procedures run after cursor 0 is closed and receive the sequence number,
			// whether or not a record was found.
			new pnuc245(context ).execute(  4, "",  AV15CAESeq) ;
			new pnuc248(context ).execute(  AV15CAESeq) ;
			cleanup();
		}

		protected void S111( )
		{
			/* 'ADICIONAR NA EMPRESA O PRIMEIRO RANGE DE FAIXAS' Routine */
			returnInSub = false;
			// pnuc019 returns the range code through an out parameter, which is passed through
			// GXt_int1 and then copied back.
			GXt_int1 = AV20FxaCodigo;
			new pnuc019(context ).execute( "TCAE001Faixas", out  GXt_int1) ;
			AV20FxaCodigo = GXt_int1;
			// The alias is looked up with pnom005 only while AV21FxaApelido is blank; initialize
			// resets it to empty on each execute.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21FxaApelido)) )
			{
				GXt_char2 = AV21FxaApelido;
				new pnom005(context ).execute(  AV20FxaCodigo, out  GXt_char2) ;
				AV21FxaApelido = GXt_char2;
			}
			A30CAESeq = AV15CAESeq;
			A523FxaCodigo = AV20FxaCodigo;
			A525FxaApelido = AV21FxaApelido;
			A500EmpCAENroIni = AV12CAENroIni;
			A501EmpCAENroFim = AV14CAENroFim;
			// The new range starts with its next number at the start of the range and with its
			// full size available. For example, 1..100 gives next number 1 and 100 available,
			// since 100-(1-1)=100.
			A904EmpCAEProxNumUtilizar = AV12CAENroIni;
			A1388EmpCAEQtdNroDisponiveis = AV14CAENroFim-(AV12CAENroIni-1);
			n1388EmpCAEQtdNroDisponiveis = false;
			A1560EmpCAETpoEmissao = 0;
			n1560EmpCAETpoEmissao = false;
			pr_default.execute(6, new Object[] {A30CAESeq, A523FxaCodigo, A500EmpCAENroIni, A501EmpCAENroFim, A525FxaApelido, A904EmpCAEProxNumUtilizar, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, n1560EmpCAETpoEmissao, A1560EmpCAETpoEmissao});
			pr_default.close(6);
			pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas");
			// Status 1 from the insert is turned into Gx_err 1 with the GXM_noupdate message; any
			// other status clears them.
			if ( (pr_default.getStatus(6) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			S121 ();
			if (returnInSub) return;
		}

		protected void S121( )
		{
			/* 'ADICIONAR NAS SUCURSAIS DAS EMPRESAS O PRIMEIRO RANGE DE FAIXAS' Routine */
			returnInSub = false;
			AV34GXV2 = 1;
			// Inserts one row per collected company code under the new range code. Gx_err and
			// Gx_emsg are overwritten on each pass, so afterwards they hold only the last insert's
			// result.
			while ( AV34GXV2 <= AV23FsuEmpCodigoCollection.Count )
			{
				AV25FsuEmpCodigo = AV23FsuEmpCodigoCollection.GetNumeric(AV34GXV2);
				A30CAESeq = AV15CAESeq;
				A523FxaCodigo = AV20FxaCodigo;
				A1382FsuEmpCodigo = AV25FsuEmpCodigo;
				pr_default.execute(7, new Object[] {A30CAESeq, A523FxaCodigo, A1382FsuEmpCodigo});
				pr_default.close(7);
				pr_default.SmartCacheProvider.SetUpdated("TCAE001RangosSucursales");
				if ( (pr_default.getStatus(7) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV34GXV2 = (int)(AV34GXV2+1);
			}
		}

		public override void cleanup( )
		{
			// Commits before the cursors close, and closes connections only for the standalone
			// entry.
			context.CommitDataStores("pcae013",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Each buffer has one slot because the provider places the current row's column values
			// at index 0.
			P00ON2_A30CAESeq = new long[1] ;
			P00ON2_A150CAENroIni = new int[1] ;
			P00ON2_A151CAENroFim = new int[1] ;
			P00ON2_A1387CAEQtdNroDisponiveis = new int[1] ;
			P00ON2_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
			P00ON2_A148CAEId = new long[1] ;
			P00ON2_A155CAETipoCFE = new short[1] ;
			P00ON2_A149CAESerie = new string[] {""} ;
			P00ON2_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
			P00ON2_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			P00ON2_A1488CAEEspecial = new string[] {""} ;
			P00ON2_n1488CAEEspecial = new bool[] {false} ;
			P00ON2_A1692CAETipoCAEEspecial = new short[1] ;
			P00ON2_n1692CAETipoCAEEspecial = new bool[] {false} ;
			P00ON2_A1489CAECCECodigo = new long[1] ;
			P00ON2_n1489CAECCECodigo = new bool[] {false} ;
			A149CAESerie = "";
			A152CAEDtaAutorizacao = DateTime.MinValue;
			A153CAEDtaVencimento = DateTime.MinValue;
			A1488CAEEspecial = "";
			P00ON3_A30CAESeq = new long[1] ;
			P00ON3_A523FxaCodigo = new long[1] ;
			P00ON3_A525FxaApelido = new string[] {""} ;
			A525FxaApelido = "";
			P00ON4_A30CAESeq = new long[1] ;
			P00ON4_A523FxaCodigo = new long[1] ;
			P00ON4_A1382FsuEmpCodigo = new long[1] ;
			AV23FsuEmpCodigoCollection = new GxSimpleCollection<long>();
			AV21FxaApelido = "";
			GXt_char2 = "";
			Gx_emsg = "";
			// The buffer arrays are listed in cursor order, and statements 3 to 7 get empty arrays
			// because they return no columns.
			pr_default = new DataStoreProvider(context, new pcae013__default(),
				new Object[][] {
					new Object[] {
					P00ON2_A30CAESeq, P00ON2_A150CAENroIni, P00ON2_A151CAENroFim, P00ON2_A1387CAEQtdNroDisponiveis, P00ON2_n1387CAEQtdNroDisponiveis, P00ON2_A148CAEId, P00ON2_A155CAETipoCFE, P00ON2_A149CAESerie, P00ON2_A152CAEDtaAutorizacao, P00ON2_A153CAEDtaVencimento,
					P00ON2_A1488CAEEspecial, P00ON2_n1488CAEEspecial, P00ON2_A1692CAETipoCAEEspecial, P00ON2_n1692CAETipoCAEEspecial, P00ON2_A1489CAECCECodigo, P00ON2_n1489CAECCECodigo
					}
					, new Object[] {
					P00ON3_A30CAESeq, P00ON3_A523FxaCodigo, P00ON3_A525FxaApelido
					}
					, new Object[] {
					P00ON4_A30CAESeq, P00ON4_A523FxaCodigo, P00ON4_A1382FsuEmpCodigo
					}
					, new Object[] {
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
		}

		private short AV10CAETipoCFE ;
		private short AV28CAETipoCAEEspecial ;
		private short A155CAETipoCFE ;
		private short A1692CAETipoCAEEspecial ;
		private short A1560EmpCAETpoEmissao ;
		private int AV12CAENroIni ;
		private int AV14CAENroFim ;
		private int A150CAENroIni ;
		private int A151CAENroFim ;
		private int A1387CAEQtdNroDisponiveis ;
		private int AV33GXV1 ;
		private int GX_INS77 ;
		private int A500EmpCAENroIni ;
		private int A501EmpCAENroFim ;
		private int A904EmpCAEProxNumUtilizar ;
		private int A1388EmpCAEQtdNroDisponiveis ;
		private int AV34GXV2 ;
		private int GX_INS188 ;
		private long AV15CAESeq ;
		private long AV8CAEId ;
		private long AV29CAECCECodigo ;
		private long A30CAESeq ;
		private long A148CAEId ;
		private long A1489CAECCECodigo ;
		private long A523FxaCodigo ;
		private long A1382FsuEmpCodigo ;
		private long AV25FsuEmpCodigo ;
		private long AV20FxaCodigo ;
		private long GXt_int1 ;
		private string GXt_char2 ;
		private string Gx_emsg ;
		private DateTime AV13CAEDtaAutorizacao ;
		private DateTime AV11CAEDtaVencimento ;
		private DateTime A152CAEDtaAutorizacao ;
		private DateTime A153CAEDtaVencimento ;
		private bool n1387CAEQtdNroDisponiveis ;
		private bool n1488CAEEspecial ;
		private bool n1692CAETipoCAEEspecial ;
		private bool n1489CAECCECodigo ;
		private bool AV17isUtilizado ;
		private bool AV26isJaExiste ;
		private bool returnInSub ;
		private bool n1388EmpCAEQtdNroDisponiveis ;
		private bool n1560EmpCAETpoEmissao ;
		private string AV9CAESerie ;
		private string AV27CAEEspecial ;
		private string A149CAESerie ;
		private string A1488CAEEspecial ;
		private string A525FxaApelido ;
		private string AV21FxaApelido ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00ON2_A30CAESeq ;
		private int[] P00ON2_A150CAENroIni ;
		private int[] P00ON2_A151CAENroFim ;
		private int[] P00ON2_A1387CAEQtdNroDisponiveis ;
		private bool[] P00ON2_n1387CAEQtdNroDisponiveis ;
		private long[] P00ON2_A148CAEId ;
		private short[] P00ON2_A155CAETipoCFE ;
		private string[] P00ON2_A149CAESerie ;
		private DateTime[] P00ON2_A152CAEDtaAutorizacao ;
		private DateTime[] P00ON2_A153CAEDtaVencimento ;
		private string[] P00ON2_A1488CAEEspecial ;
		private bool[] P00ON2_n1488CAEEspecial ;
		private short[] P00ON2_A1692CAETipoCAEEspecial ;
		private bool[] P00ON2_n1692CAETipoCAEEspecial ;
		private long[] P00ON2_A1489CAECCECodigo ;
		private bool[] P00ON2_n1489CAECCECodigo ;
		private long[] P00ON3_A30CAESeq ;
		private long[] P00ON3_A523FxaCodigo ;
		private string[] P00ON3_A525FxaApelido ;
		private long[] P00ON4_A30CAESeq ;
		private long[] P00ON4_A523FxaCodigo ;
		private long[] P00ON4_A1382FsuEmpCodigo ;
		/// <summary>
		/// Holds the distinct company codes gathered from the child rows that were removed, for use
		/// in S121.
		/// </summary>
		private GxSimpleCollection<long> AV23FsuEmpCodigoCollection ;
	}

}
