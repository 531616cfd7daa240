/*
 * Maintains a solution header in TNUC048 together with its partner rows (TNUC048Socios) and
 * process rows (TNUC048Processos), with the action chosen by the mode string "INS", "UPD" or
 * "DLT". INS draws a new solution number from pnuc019 and writes the header plus one row per
 * partner and one per process; UPD rewrites the header, runs a per-solution statement on the child
 * rows and then writes one row per collection item. DLT first looks for linked rows through two
 * reading cursors and runs the three removal statements only when none is found. initialize must
 * build pr_default before any routine runs, and cleanup commits and closes on every path.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// pnuc682
	/// </summary>
	public class pnuc682 : GXProcedure
	{
      private short AV15SolucionSoftware ;
      private short A2191SolSolSoftware ;
      private short A2194SolProcesso ;
		/// <summary>
		/// Set to 1 inside the cursor 8 loop when a linked row is found; 0 afterwards means the
		/// cursor returned nothing.
		/// </summary>
		private short AV32GXLvl76 ;
		private short AV33GXLvl87 ;
      private int GX_INS289 ;
      private int AV25GXV1 ;
      private int GX_INS290 ;
      private int AV26GXV2 ;
      private int GX_INS291 ;
      private int AV29GXV3 ;
      private int AV31GXV4 ;
      private long AV22SocSequencial ;
      private long AV14SolSequencial ;
      private long A2188SolSequencial ;
      private long A1574SocSequencial ;
      private long A2193SolProSequencial ;
      /// <summary>
      /// Temporary that receives the out value from pnuc019 before it is copied into the sequence
      /// field.
      /// </summary>
      private long GXt_int1 ;
      private decimal AV8CodigoProduto ;
      private decimal A2190SolCodProduto ;
      private String Gx_emsg ;
      private String A156EmpRuc ;
      /// <summary>
      /// Each routine resets it to false; ExecutePrivate checks it right after the call to decide
      /// whether to stop there.
      /// </summary>
      private bool returnInSub ;
      private bool AV21isPermiteExcluir ;
      private String AV13pModo ;
      private String AV12NombreSW ;
      private String AV11Modulo ;
      private String AV19UsrTipo ;
      private String AV20ErrorDsc ;
      private String A2189SolNomSoftware ;
      private String A2192SolModulo ;
      private String AV24complMsg ;
      /// <summary>
      /// Out target used by executeUdp, which returns AV20ErrorDsc itself.
      /// </summary>
      private String aP10_ErrorDsc ;
      private GeneXus.Data.IGxDataStore dsLogs ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Utils.GXBaseCollection<SdtSDTSolucionesProcessos> AV10CollectionSolucionesProcessos ;
      private GeneXus.Utils.GXBaseCollection<SdtSDTParceiroSocio> AV9CollectionParceiroSocio ;
      private long aP9_SolSequencial ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the data store fills for each row of cursor 8; initialize binds
      /// them.
      /// </summary>
      private String[] P01FM10_A156EmpRuc ;
      private long[] P01FM10_A2188SolSequencial ;
      private long[] P01FM11_A1574SocSequencial ;
      private long[] P01FM11_A2188SolSequencial ;
      private SdtSDTParceiroSocio AV16SDTParceiroSocio ;
      private SdtSDTSolucionesProcessos AV17SDTSolucionesProcessos ;

		/// <summary>
		/// Standalone entry: creates its own context and sets IsMain, so cleanup also closes the
		/// connections.
		/// </summary>
		public pnuc682( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain stays false, so the caller's connections are
		/// left open.
		/// </summary>
		public pnuc682( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The ref sequence is returned changed only by INS, which replaces it with the newly drawn
		/// number; UPD and DLT use it as the key and hand it back unchanged. The error text stays
		/// empty unless DLT refuses.
		/// </summary>
		public void execute( String aP0_pModo ,
                           String aP1_NombreSW ,
                           decimal aP2_CodigoProduto ,
                           String aP3_Modulo ,
                           short aP4_SolucionSoftware ,
                           GeneXus.Utils.GXBaseCollection<SdtSDTSolucionesProcessos> aP5_CollectionSolucionesProcessos ,
                           GeneXus.Utils.GXBaseCollection<SdtSDTParceiroSocio> aP6_CollectionParceiroSocio ,
                           String aP7_UsrTipo ,
                           long aP8_SocSequencial ,
                           ref long aP9_SolSequencial ,
                           out String aP10_ErrorDsc )
		{
			this.AV13pModo = aP0_pModo;
			this.AV12NombreSW = aP1_NombreSW;
			this.AV8CodigoProduto = aP2_CodigoProduto;
			this.AV11Modulo = aP3_Modulo;
			this.AV15SolucionSoftware = aP4_SolucionSoftware;
			this.AV10CollectionSolucionesProcessos = aP5_CollectionSolucionesProcessos;
			this.AV9CollectionParceiroSocio = aP6_CollectionParceiroSocio;
			this.AV19UsrTipo = aP7_UsrTipo;
			this.AV22SocSequencial = aP8_SocSequencial;
			this.AV14SolSequencial = aP9_SolSequencial;
			this.AV20ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP9_SolSequencial=this.AV14SolSequencial;
			aP10_ErrorDsc=this.AV20ErrorDsc;
		}

		/// <summary>
		/// Same as execute, but returns the error text instead of exposing it as an out parameter.
		/// </summary>
		public String executeUdp( String aP0_pModo ,
                                String aP1_NombreSW ,
                                decimal aP2_CodigoProduto ,
                                String aP3_Modulo ,
                                short aP4_SolucionSoftware ,
                                GeneXus.Utils.GXBaseCollection<SdtSDTSolucionesProcessos> aP5_CollectionSolucionesProcessos ,
                                GeneXus.Utils.GXBaseCollection<SdtSDTParceiroSocio> aP6_CollectionParceiroSocio ,
                                String aP7_UsrTipo ,
                                long aP8_SocSequencial ,
                                ref long aP9_SolSequencial )
		{
			execute(aP0_pModo, aP1_NombreSW, aP2_CodigoProduto, aP3_Modulo, aP4_SolucionSoftware, aP5_CollectionSolucionesProcessos, aP6_CollectionParceiroSocio, aP7_UsrTipo, aP8_SocSequencial, ref aP9_SolSequencial, out aP10_ErrorDsc);
			return AV20ErrorDsc ;
		}

		/// <summary>
		/// Loads the same fields as execute but runs SubmitImpl in place of initialize and
		/// ExecutePrivate; the ref and out values are copied back as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( String aP0_pModo ,
                                 String aP1_NombreSW ,
                                 decimal aP2_CodigoProduto ,
                                 String aP3_Modulo ,
                                 short aP4_SolucionSoftware ,
                                 GeneXus.Utils.GXBaseCollection<SdtSDTSolucionesProcessos> aP5_CollectionSolucionesProcessos ,
                                 GeneXus.Utils.GXBaseCollection<SdtSDTParceiroSocio> aP6_CollectionParceiroSocio ,
                                 String aP7_UsrTipo ,
                                 long aP8_SocSequencial ,
                                 ref long aP9_SolSequencial ,
                                 out String aP10_ErrorDsc )
		{
			this.AV13pModo = aP0_pModo;
			this.AV12NombreSW = aP1_NombreSW;
			this.AV8CodigoProduto = aP2_CodigoProduto;
			this.AV11Modulo = aP3_Modulo;
			this.AV15SolucionSoftware = aP4_SolucionSoftware;
			this.AV10CollectionSolucionesProcessos = aP5_CollectionSolucionesProcessos;
			this.AV9CollectionParceiroSocio = aP6_CollectionParceiroSocio;
			this.AV19UsrTipo = aP7_UsrTipo;
			this.AV22SocSequencial = aP8_SocSequencial;
			this.AV14SolSequencial = aP9_SolSequencial;
			this.AV20ErrorDsc = "" ;
			SubmitImpl();
			aP9_SolSequencial=this.AV14SolSequencial;
			aP10_ErrorDsc=this.AV20ErrorDsc;
		}

		/// <summary>
		/// A mode string other than the three listed runs no routine and goes straight to cleanup.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			if ( StringUtil.StrCmp(AV13pModo, "INS") == 0 )
			{
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(AV13pModo, "UPD") == 0 )
				{
					S121 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
				else
				{
					if ( StringUtil.StrCmp(AV13pModo, "DLT") == 0 )
					{
						S131 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'INSERTARDATOS' Routine */
			returnInSub = false;
			// The seed value is overwritten by the out parameter, so in INS mode the caller's
			// incoming sequence is ignored and replaced by the number pnuc019 returns for
			// "TNUC048".
			GXt_int1 = AV14SolSequencial;
			new pnuc019(context ).execute(  "TNUC048", out  GXt_int1) ;
			AV14SolSequencial = GXt_int1;
			A2188SolSequencial = AV14SolSequencial;
			A2189SolNomSoftware = AV12NombreSW;
			A2192SolModulo = AV11Modulo;
			A2190SolCodProduto = AV8CodigoProduto;
			A2191SolSolSoftware = AV15SolucionSoftware;
			/* Using cursor P01FM2 */
			pr_default.execute(0, new Object[] {A2188SolSequencial, A2189SolNomSoftware, A2190SolCodProduto, A2191SolSolSoftware, A2192SolModulo});
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("TNUC048") ;
			// Status 1 marks a failed write: Gx_err is set to 1 with the GXM_noupdate message;
			// otherwise both are cleared.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			AV25GXV1 = 1;
			// The loop is 1-based and includes Count; an empty collection writes no rows, and a
			// null collection throws on Count. Each pass overwrites Gx_err, so only the last
			// write's status remains.
			while ( AV25GXV1 <= AV9CollectionParceiroSocio.Count )
			{
				AV16SDTParceiroSocio = ((SdtSDTParceiroSocio)AV9CollectionParceiroSocio.Item(AV25GXV1));
				A2188SolSequencial = AV14SolSequencial;
				A1574SocSequencial = AV16SDTParceiroSocio.gxTpr_Socsequencial;
				/* Using cursor P01FM3 */
				pr_default.execute(1, new Object[] {A2188SolSequencial, A1574SocSequencial});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("TNUC048Socios") ;
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV25GXV1 = (int)(AV25GXV1+1);
			}
			AV26GXV2 = 1;
			while ( AV26GXV2 <= AV10CollectionSolucionesProcessos.Count )
			{
				AV17SDTSolucionesProcessos = ((SdtSDTSolucionesProcessos)AV10CollectionSolucionesProcessos.Item(AV26GXV2));
				A2188SolSequencial = AV14SolSequencial;
				A2194SolProcesso = AV17SDTSolucionesProcessos.gxTpr_Solprocesso;
				// Every process row gets its own number from pnuc019 for "TNUC048Processos", so
				// two processes produce two separate calls and two numbers.
				GXt_int1 = A2193SolProSequencial;
				new pnuc019(context ).execute(  "TNUC048Processos", out  GXt_int1) ;
				A2193SolProSequencial = GXt_int1;
				/* Using cursor P01FM4 */
				pr_default.execute(2, new Object[] {A2188SolSequencial, A2193SolProSequencial, A2194SolProcesso});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("TNUC048Processos") ;
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV26GXV2 = (int)(AV26GXV2+1);
			}
		}

		protected void S121( )
		{
			/* 'ATUALIZARDATOS' Routine */
			returnInSub = false;
			/* Using cursor P01FM5 */
			pr_default.execute(3, new Object[] {AV15SolucionSoftware, AV8CodigoProduto, AV11Modulo, AV12NombreSW, AV14SolSequencial});
			pr_default.close(3);
			pr_default.SmartCacheProvider.SetUpdated("TNUC048") ;
			// Only user type "A" runs the partner statements; for any other type the partner rows
			// are left as they are.
			if ( StringUtil.StrCmp(AV19UsrTipo, "A") == 0 )
			{
				/* Using cursor P01FM6 */
				pr_default.execute(4, new Object[] {AV14SolSequencial});
				pr_default.close(4);
				pr_default.SmartCacheProvider.SetUpdated("TNUC048Socios") ;
				AV29GXV3 = 1;
				while ( AV29GXV3 <= AV9CollectionParceiroSocio.Count )
				{
					AV16SDTParceiroSocio = ((SdtSDTParceiroSocio)AV9CollectionParceiroSocio.Item(AV29GXV3));
					A2188SolSequencial = AV14SolSequencial;
					A1574SocSequencial = AV16SDTParceiroSocio.gxTpr_Socsequencial;
					/* Using cursor P01FM7 */
					pr_default.execute(5, new Object[] {A2188SolSequencial, A1574SocSequencial});
					pr_default.close(5);
					pr_default.SmartCacheProvider.SetUpdated("TNUC048Socios") ;
					if ( (pr_default.getStatus(5) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV29GXV3 = (int)(AV29GXV3+1);
				}
			}
			/* Using cursor P01FM8 */
			pr_default.execute(6, new Object[] {AV14SolSequencial});
			pr_default.close(6);
			pr_default.SmartCacheProvider.SetUpdated("TNUC048Processos") ;
			AV31GXV4 = 1;
			while ( AV31GXV4 <= AV10CollectionSolucionesProcessos.Count )
			{
				AV17SDTSolucionesProcessos = ((SdtSDTSolucionesProcessos)AV10CollectionSolucionesProcessos.Item(AV31GXV4));
				A2188SolSequencial = AV14SolSequencial;
				A2194SolProcesso = AV17SDTSolucionesProcessos.gxTpr_Solprocesso;
				GXt_int1 = A2193SolProSequencial;
				new pnuc019(context ).execute(  "TNUC048Processos", out  GXt_int1) ;
				A2193SolProSequencial = GXt_int1;
				/* Using cursor P01FM9 */
				pr_default.execute(7, new Object[] {A2188SolSequencial, A2193SolProSequencial, A2194SolProcesso});
				pr_default.close(7);
				pr_default.SmartCacheProvider.SetUpdated("TNUC048Processos") ;
				if ( (pr_default.getStatus(7) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV31GXV4 = (int)(AV31GXV4+1);
			}
		}

		protected void S131( )
		{
			/* 'EXCLUIRDATOS' Routine */
			returnInSub = false;
			// Starts as permitted; each check below can only turn it off and sets AV20ErrorDsc to
			// explain why.
			AV21isPermiteExcluir = true;
			AV24complMsg = "";
			AV32GXLvl76 = 0;
			/* Using cursor P01FM10 */
			pr_default.execute(8, new Object[] {AV14SolSequencial});
			// Status 101 ends the rows; the unconditional break stops after the first row, so a
			// single linked company is enough to refuse.
			while ( (pr_default.getStatus(8) != 101) )
			{
				A156EmpRuc = P01FM10_A156EmpRuc[0];
				A2188SolSequencial = P01FM10_A2188SolSequencial[0];
				AV32GXLvl76 = 1;
				AV21isPermiteExcluir = false;
				AV20ErrorDsc = "¡La solución no se puede eliminar porque está vinculada a una empresa!";
				if (true) break;
			}
			pr_default.close(8);
			if ( AV32GXLvl76 == 0 )
			{
				AV21isPermiteExcluir = true;
			}
			if ( AV21isPermiteExcluir )
			{
				// Only user type "P" runs the partner check, which filters on both the solution
				// sequence and the caller's partner sequence.
				if ( StringUtil.StrCmp(AV19UsrTipo, "P") == 0 )
				{
					AV33GXLvl87 = 0;
					/* Using cursor P01FM11 */
					pr_default.execute(9, new Object[] {AV14SolSequencial, AV22SocSequencial});
					while ( (pr_default.getStatus(9) != 101) )
					{
						A1574SocSequencial = P01FM11_A1574SocSequencial[0];
						A2188SolSequencial = P01FM11_A2188SolSequencial[0];
						AV33GXLvl87 = 1;
						AV21isPermiteExcluir = false;
						AV20ErrorDsc = "¡La solución no se puede eliminar porque tiene más socios vinculados!";
						if (true) break;
					}
					pr_default.close(9);
					if ( AV33GXLvl87 == 0 )
					{
						AV21isPermiteExcluir = true;
					}
				}
			}
			// The two child statements run before the header one, each followed by marking its
			// table as changed in the smart cache.
			if ( AV21isPermiteExcluir )
			{
				/* Using cursor P01FM12 */
				pr_default.execute(10, new Object[] {AV14SolSequencial});
				pr_default.close(10);
				pr_default.SmartCacheProvider.SetUpdated("TNUC048Socios") ;
				/* Using cursor P01FM13 */
				pr_default.execute(11, new Object[] {AV14SolSequencial});
				pr_default.close(11);
				pr_default.SmartCacheProvider.SetUpdated("TNUC048Processos") ;
				/* Using cursor P01FM14 */
				pr_default.execute(12, new Object[] {AV14SolSequencial});
				pr_default.close(12);
				pr_default.SmartCacheProvider.SetUpdated("TNUC048") ;
			}
		}

		/// <summary>
		/// Reached on every path out of ExecutePrivate: commits pr_default under this program's
		/// name, closes cursors, closes connections only for a standalone run, then exits.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pnuc682",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets strings and result buffers before each run and builds pr_default with 13 result
		/// slots, one per cursor index. Only slots 8 and 9 bind output buffers, which the DLT loops
		/// read; the other slots are for statements that return no rows.
		/// </summary>
		public override void initialize( )
		{
			AV20ErrorDsc = "";
			A2189SolNomSoftware = "";
			A2192SolModulo = "";
			Gx_emsg = "";
			AV16SDTParceiroSocio = new SdtSDTParceiroSocio(context);
			AV17SDTSolucionesProcessos = new SdtSDTSolucionesProcessos(context);
			AV24complMsg = "";
			P01FM10_A156EmpRuc = new String[] {""} ;
			P01FM10_A2188SolSequencial = new long[1] ;
			A156EmpRuc = "";
			P01FM11_A1574SocSequencial = new long[1] ;
			P01FM11_A2188SolSequencial = new long[1] ;
			pr_default = new DataStoreProvider(context, new pnuc682__default(),
				new Object[][] {
					new Object[] {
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
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01FM10_A156EmpRuc, P01FM10_A2188SolSequencial
					}
					, new Object[] {
					P01FM11_A1574SocSequencial, P01FM11_A2188SolSequencial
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

	}

}
