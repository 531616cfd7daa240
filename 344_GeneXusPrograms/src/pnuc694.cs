/*
 * For each partner row found by the filter's partner key, builds one return item holding its
 * sequence, business name and key, plus three totals summed from the detail rows of a second
 * cursor. Before the partner loop, S131 reads every commercial-mode row once to capture the
 * sequence numbers for the acronyms "LIC", "TAR" and "TRF". Inside the loop, S121 fetches the
 * acronym of the filter's mode, and for each accepted detail row S141 checks whether a company
 * with that RUC has environment 3. Only such rows are decrypted through pnuc397 with the row's
 * salt and counted by origin "E", "R" or "P". S111 can switch off the counting of "R" rows. The
 * subroutines share state through instance fields and the cursor buffers that initialize binds, so
 * initialize must run before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
	public class pnuc694 : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// will close the connections it opened.
		/// </summary>
		public pnuc694( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pnuc694( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the whole procedure synchronously. initialize comes first because it creates the
		/// provider and the buffer arrays that executePrivate reads. The collection handed back
		/// through the out parameter is the one executePrivate assigns last.
		/// </summary>
		public void execute( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
		                     out GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem> aP1_SDT_Filtro_PELNORA152_Retorno )
		{
			this.AV20SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
			this.AV21SDT_Filtro_PELNORA152_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem>( context, "SDT_Filtro_PELNORA152_RetornoItem", "");
			initialize();
			executePrivate();
			aP1_SDT_Filtro_PELNORA152_Retorno=this.AV21SDT_Filtro_PELNORA152_Retorno;
		}

		/// <summary>
		/// Same run as execute, returning the filled collection instead of using an out parameter.
		/// </summary>
		public GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem> executeUdp( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 )
		{
			execute(aP0_SDT_Filtro_PELNORA152, out aP1_SDT_Filtro_PELNORA152_Retorno);
			return AV21SDT_Filtro_PELNORA152_Retorno;
		}

		/// <summary>
		/// Runs the procedure on a thread-pool thread using a fresh standalone instance that takes
		/// its initial configuration from this context. The queued instance fills its own
		/// collection, while the out parameter receives this object's collection.
		/// </summary>
		public void executeSubmit( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
		                           out GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem> aP1_SDT_Filtro_PELNORA152_Retorno )
		{
			pnuc694 objpnuc694;
			objpnuc694 = new pnuc694();
			objpnuc694.AV20SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
			objpnuc694.AV21SDT_Filtro_PELNORA152_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem>( context, "SDT_Filtro_PELNORA152_RetornoItem", "");
			objpnuc694.context.SetSubmitInitialConfig(context);
			objpnuc694.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc694);
			aP1_SDT_Filtro_PELNORA152_Retorno=this.AV21SDT_Filtro_PELNORA152_Retorno;
		}

		/// <summary>
		/// Worker body for executeSubmit: writes any exception to the event log and then rethrows
		/// it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc694)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Core routine. It resolves the mode sequences, then walks cursor 0 (partners) with cursor
		/// 1 (detail rows) nested inside it, and appends one item per partner.
		/// </summary>
		void executePrivate( )
		{
			/* GeneXus formulas */
			/* Output device settings */
			AV21SDT_Filtro_PELNORA152_Retorno = new GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem>( context, "SDT_Filtro_PELNORA152_RetornoItem", "");
			// Starts false for the run. Nothing later in the run resets it, so once S111 sets it,
			// "R" rows stay uncounted for every later row and partner.
			AV27isCasaPrincipalLicenciamiento = false;
			/* Execute user subroutine: 'MONTASIGLAS' */
			S131 ();
			// After each subroutine, returnInSub ends the run: any cursor that is still open is
			// closed, and then cleanup runs.
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			// The company-mode check applies only when the filter names a nonzero mode equal to
			// the TAR or TRF sequence. If S131 found no "TAR" row, that sequence stays 0, and the
			// nonzero test keeps it from matching.
			if ( ( AV20SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial != 0 ) && ( ( AV20SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV29ModComSequencialTAR ) || ( AV20SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV30ModComSequencialTRF ) ) )
			{
				AV32isVerificaCasaPrincipal = true;
			}
			/* Optimized group. */
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV20SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
			                                     A1575SocClaveSocio } ,
			                                     new int[]{
			                                     7, 7
			                                     }
			});
			/* Using cursor P01GC2 */
			pr_default.execute(0, new Object[] {AV20SDT_Filtro_PELNORA152.gxTpr_Socclavesocio});
			// Each loop keeps reading until the cursor's status is 101, which the loop treats as
			// the end of its rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1575SocClaveSocio = P01GC2_A1575SocClaveSocio[0];
				A1574SocSequencial = P01GC2_A1574SocSequencial[0];
				A1577SocRazaoSocial = P01GC2_A1577SocRazaoSocial[0];
				AV22SDT_Filtro_PELNORA152_Retorno_Item = new SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem(context);
				AV22SDT_Filtro_PELNORA152_Retorno_Item.gxTpr_Socsequencial = A1574SocSequencial;
				AV22SDT_Filtro_PELNORA152_Retorno_Item.gxTpr_Socrazaosocial = A1577SocRazaoSocial;
				AV22SDT_Filtro_PELNORA152_Retorno_Item.gxTpr_Chaveparceiro = A1575SocClaveSocio;
				// Refreshes AV34ModComSigla for the filter's mode. If no mode row is found, the
				// acronym from the previous partner is kept, and for the first partner it stays
				// "".
				S121 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					this.cleanup();
					if (true) return;
				}
				AV35TCoModComercial = AV34ModComSigla;
				// Cursor 1 is set up again for each partner, because the acronym in
				// AV35TCoModComercial is copied in fresh on every pass.
				pr_default.dynParam(1, new Object[]{ new Object[]{
				                                     AV20SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial ,
				                                     AV20SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
				                                     A2221TCoModComercial ,
				                                     AV35TCoModComercial ,
				                                     A2220TCoChaveParceiro ,
				                                     AV20SDT_Filtro_PELNORA152.gxTpr_Ano ,
				                                     AV20SDT_Filtro_PELNORA152.gxTpr_Mes ,
				                                     A1391TCoAno ,
				                                     A1392TCoMes } ,
				                                     new int[]{
				                                     4, 7, 7, 10, 7, 7, 10, 2, 2, 2, 10, 2, 10
				                                     }
				});
				/* Using cursor P01GC3 */
				pr_default.execute(1, new Object[] {AV20SDT_Filtro_PELNORA152.gxTpr_Ano, AV20SDT_Filtro_PELNORA152.gxTpr_Mes, AV20SDT_Filtro_PELNORA152.gxTpr_Ano, AV20SDT_Filtro_PELNORA152.gxTpr_Mes, AV35TCoModComercial, AV20SDT_Filtro_PELNORA152.gxTpr_Socclavesocio});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A2220TCoChaveParceiro = P01GC3_A2220TCoChaveParceiro[0];
					n2220TCoChaveParceiro = P01GC3_n2220TCoChaveParceiro[0];
					A2221TCoModComercial = P01GC3_A2221TCoModComercial[0];
					n2221TCoModComercial = P01GC3_n2221TCoModComercial[0];
					A1392TCoMes = P01GC3_A1392TCoMes[0];
					n1392TCoMes = P01GC3_n1392TCoMes[0];
					A1391TCoAno = P01GC3_A1391TCoAno[0];
					n1391TCoAno = P01GC3_n1391TCoAno[0];
					A1393TCoRUC = P01GC3_A1393TCoRUC[0];
					n1393TCoRUC = P01GC3_n1393TCoRUC[0];
					A1695TCoSal = P01GC3_A1695TCoSal[0];
					n1695TCoSal = P01GC3_n1695TCoSal[0];
					A1395TCoOrigem = P01GC3_A1395TCoOrigem[0];
					n1395TCoOrigem = P01GC3_n1395TCoOrigem[0];
					A1397TCoCantidad = P01GC3_A1397TCoCantidad[0];
					n1397TCoCantidad = P01GC3_n1397TCoCantidad[0];
					A1390TCoSequencial = P01GC3_A1390TCoSequencial[0];
					// Because && binds tighter than ||, a row is accepted when its mode equals the
					// acronym, or when the filter mode is the LIC sequence and the row mode is
					// null, blank or equal to the acronym, or when the filter mode is 0. For
					// example, with filter mode 0, every row is accepted.
					if ( ( StringUtil.StrCmp(A2221TCoModComercial, AV35TCoModComercial) == 0 ) || ( AV20SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV31ModComSequencialLIC ) && ( (P01GC3_n2221TCoModComercial[0]) || (String.IsNullOrEmpty(StringUtil.RTrim( A2221TCoModComercial))) || ( StringUtil.StrCmp(A2221TCoModComercial, AV35TCoModComercial) == 0 ) ) || ( 0 == AV20SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial ) )
					{
						AV37TCoRUC = A1393TCoRUC;
						// Sets AV36isProducao from the row's RUC. Rows whose RUC has no company
						// with environment 3 add nothing to the totals.
						S141 ();
						if ( returnInSub )
						{
							pr_default.close(1);
							this.cleanup();
							if (true) return;
						}
						if ( AV36isProducao )
						{
							AV19Salt = A1695TCoSal;
							// The row's salt decrypts the origin code. The second output lands in
							// AV9DadosIntegrosOrigem.
							new pnuc397(context ).gxep_sdecrypt(  AV19Salt,  A1395TCoOrigem, out  AV10DecryptedValue, out  AV9DadosIntegrosOrigem) ;
							AV15OrigemComprovante = AV10DecryptedValue;
							if ( StringUtil.StrCmp(AV15OrigemComprovante, "E") == 0 )
							{
								new pnuc397(context ).gxep_sdecrypt(  AV19Salt,  A1397TCoCantidad, out  AV10DecryptedValue, out  AV9DadosIntegrosOrigem) ;
								// The decrypted text is parsed with "." as the decimal separator,
								// added as a decimal, and truncated back to long. For example, a
								// running total of 5 plus "2.7" gives 7.7, which is stored as 7.
								AV16quantidadeEmitidos = (long)((decimal)(AV16quantidadeEmitidos )+NumberUtil.Val( AV10DecryptedValue, "."));
							}
							AV33auxEmpRuc = A1393TCoRUC;
							// Applies only when the filter's mode matched TAR or TRF. S111 reads
							// the RUC from AV33auxEmpRuc, which is set just above.
							if ( AV32isVerificaCasaPrincipal )
							{
								S111 ();
								if ( returnInSub )
								{
									pr_default.close(1);
									this.cleanup();
									if (true) return;
								}
							}
							if ( ! AV27isCasaPrincipalLicenciamiento )
							{
								// "R" quantities are added only while the principal-house flag is
								// still false.
								if ( StringUtil.StrCmp(AV15OrigemComprovante, "R") == 0 )
								{
									new pnuc397(context ).gxep_sdecrypt(  AV19Salt,  A1397TCoCantidad, out  AV10DecryptedValue, out  AV9DadosIntegrosOrigem) ;
									AV17quantidadeRecebidos = (long)((decimal)(AV17quantidadeRecebidos )+NumberUtil.Val( AV10DecryptedValue, "."));
								}
							}
							// "P" quantities count only when the filter's reporting switch is
							// exactly "S".
							if ( ( StringUtil.StrCmp(AV15OrigemComprovante, "P") == 0 ) && ( StringUtil.StrCmp(AV20SDT_Filtro_PELNORA152.gxTpr_Iscontabilizarreporte, "S") == 0 ) )
							{
								new pnuc397(context ).gxep_sdecrypt(  AV19Salt,  A1397TCoCantidad, out  AV10DecryptedValue, out  AV9DadosIntegrosOrigem) ;
								AV18quantidadeReportes = (long)((decimal)(AV18quantidadeReportes )+NumberUtil.Val( AV10DecryptedValue, "."));
							}
						}
					}
					pr_default.readNext(1);
				}
				// Cursor 1 is closed before the totals are stored, so it can be reopened for the
				// next partner.
				pr_default.close(1);
				AV22SDT_Filtro_PELNORA152_Retorno_Item.gxTpr_Qntdemitidos = AV16quantidadeEmitidos;
				AV22SDT_Filtro_PELNORA152_Retorno_Item.gxTpr_Qntdrecebidos = AV17quantidadeRecebidos;
				AV22SDT_Filtro_PELNORA152_Retorno_Item.gxTpr_Qntdreportes = AV18quantidadeReportes;
				AV21SDT_Filtro_PELNORA152_Retorno.Add(AV22SDT_Filtro_PELNORA152_Retorno_Item, 0);
				// The totals are reset so that each partner's item holds only its own sums.
				AV16quantidadeEmitidos = 0;
				AV17quantidadeRecebidos = 0;
				AV18quantidadeReportes = 0;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			this.cleanup();
		}

		/// <summary>
		/// Uses the first company found for AV33auxEmpRuc, then scans that company's rows in cursor
		/// 3. The flag is set when a row's mode is null, 0 or the LIC sequence. Scanning stops at
		/// the first such row, and only the first company is examined.
		/// </summary>
		protected void S111( )
		{
			/* 'ISCASAPRINCIPAL' Routine */
			/* Using cursor P01GC4 */
			pr_default.execute(2, new Object[] {AV33auxEmpRuc});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1EmpCodigo = P01GC4_A1EmpCodigo[0];
				A2132EmpCasaPrincipal = P01GC4_A2132EmpCasaPrincipal[0];
				A156EmpRuc = P01GC4_A156EmpRuc[0];
				/* Using cursor P01GC5 */
				pr_default.execute(3, new Object[] {A1EmpCodigo});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1580EmpModComercial = P01GC5_A1580EmpModComercial[0];
					n1580EmpModComercial = P01GC5_n1580EmpModComercial[0];
					A169ProCodigo = P01GC5_A169ProCodigo[0];
					if ( ( A1580EmpModComercial == AV31ModComSequencialLIC ) || ( 0 == A1580EmpModComercial ) || ( P01GC5_n1580EmpModComercial[0] ) || ( A1580EmpModComercial == 0 ) )
					{
						AV27isCasaPrincipalLicenciamiento = true;
						if (true) break;
					}
					pr_default.readNext(3);
				}
				pr_default.close(3);
				if (true) break;
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Takes the acronym from the first mode row returned for the filter's mode. Any further
		/// rows are ignored.
		/// </summary>
		protected void S121( )
		{
			/* 'DADOSCOMERCIAL' Routine */
			/* Using cursor P01GC6 */
			pr_default.execute(4, new Object[] {AV20SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1568ModComSequencial = P01GC6_A1568ModComSequencial[0];
				A1571ModComSigla = P01GC6_A1571ModComSigla[0];
				AV34ModComSigla = A1571ModComSigla;
				if (true) break;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Scans all mode rows. If an acronym appears more than once, the last row read wins. If an
		/// acronym is missing, its sequence field keeps its prior value, which is 0 on a new
		/// instance.
		/// </summary>
		protected void S131( )
		{
			/* 'MONTASIGLAS' Routine */
			/* Using cursor P01GC7 */
			pr_default.execute(5);
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1571ModComSigla = P01GC7_A1571ModComSigla[0];
				A1568ModComSequencial = P01GC7_A1568ModComSequencial[0];
				if ( StringUtil.StrCmp(A1571ModComSigla, "LIC") == 0 )
				{
					AV31ModComSequencialLIC = A1568ModComSequencial;
				}
				if ( StringUtil.StrCmp(A1571ModComSigla, "TAR") == 0 )
				{
					AV29ModComSequencialTAR = A1568ModComSequencial;
				}
				if ( StringUtil.StrCmp(A1571ModComSigla, "TRF") == 0 )
				{
					AV30ModComSequencialTRF = A1568ModComSequencial;
				}
				pr_default.readNext(5);
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Resets the production flag and then scans the companies returned for AV37TCoRUC. The
		/// first one with environment 3 sets the flag and ends the scan.
		/// </summary>
		protected void S141( )
		{
			/* 'VERIFICAAMBIENTE' Routine */
			AV36isProducao = false;
			/* Using cursor P01GC8 */
			pr_default.execute(6, new Object[] {AV37TCoRUC});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A1EmpCodigo = P01GC8_A1EmpCodigo[0];
				A156EmpRuc = P01GC8_A156EmpRuc[0];
				A451EmpAmbiente = P01GC8_A451EmpAmbiente[0];
				A169ProCodigo = P01GC8_A169ProCodigo[0];
				A156EmpRuc = P01GC8_A156EmpRuc[0];
				if ( A451EmpAmbiente == 3 )
				{
					AV36isProducao = true;
					if (true) break;
				}
				pr_default.readNext(6);
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Closes cursors and, only for a standalone run, the context's connections, then calls
		/// exitApplication.
		/// </summary>
		public override void cleanup( )
		{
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
		/// Creates the one-element buffer arrays and the data-store provider. The provider fills
		/// these buffers on each execute or readNext, which is why the loops read element 0.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			A1575SocClaveSocio = "";
			P01GC2_A1575SocClaveSocio = new string[] {""} ;
			P01GC2_A1574SocSequencial = new long[1] ;
			P01GC2_A1577SocRazaoSocial = new string[] {""} ;
			A1577SocRazaoSocial = "";
			AV22SDT_Filtro_PELNORA152_Retorno_Item = new SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem(context);
			AV35TCoModComercial = "";
			AV34ModComSigla = "";
			A2221TCoModComercial = "";
			A2220TCoChaveParceiro = "";
			P01GC3_A2220TCoChaveParceiro = new string[] {""} ;
			P01GC3_n2220TCoChaveParceiro = new bool[] {false} ;
			P01GC3_A2221TCoModComercial = new string[] {""} ;
			P01GC3_n2221TCoModComercial = new bool[] {false} ;
			P01GC3_A1392TCoMes = new short[1] ;
			P01GC3_n1392TCoMes = new bool[] {false} ;
			P01GC3_A1391TCoAno = new short[1] ;
			P01GC3_n1391TCoAno = new bool[] {false} ;
			P01GC3_A1393TCoRUC = new string[] {""} ;
			P01GC3_n1393TCoRUC = new bool[] {false} ;
			P01GC3_A1695TCoSal = new string[] {""} ;
			P01GC3_n1695TCoSal = new bool[] {false} ;
			P01GC3_A1395TCoOrigem = new string[] {""} ;
			P01GC3_n1395TCoOrigem = new bool[] {false} ;
			P01GC3_A1397TCoCantidad = new string[] {""} ;
			P01GC3_n1397TCoCantidad = new bool[] {false} ;
			P01GC3_A1390TCoSequencial = new long[1] ;
			A1393TCoRUC = "";
			A1695TCoSal = "";
			A1395TCoOrigem = "";
			A1397TCoCantidad = "";
			AV37TCoRUC = "";
			AV19Salt = "";
			AV10DecryptedValue = "";
			AV15OrigemComprovante = "";
			AV33auxEmpRuc = "";
			P01GC4_A1EmpCodigo = new long[1] ;
			P01GC4_A2132EmpCasaPrincipal = new string[] {""} ;
			P01GC4_A156EmpRuc = new string[] {""} ;
			A2132EmpCasaPrincipal = "";
			A156EmpRuc = "";
			P01GC5_A1EmpCodigo = new long[1] ;
			P01GC5_A1580EmpModComercial = new long[1] ;
			P01GC5_n1580EmpModComercial = new bool[] {false} ;
			P01GC5_A169ProCodigo = new long[1] ;
			P01GC6_A1568ModComSequencial = new long[1] ;
			P01GC6_A1571ModComSigla = new string[] {""} ;
			A1571ModComSigla = "";
			P01GC7_A1571ModComSigla = new string[] {""} ;
			P01GC7_A1568ModComSequencial = new long[1] ;
			P01GC8_A1EmpCodigo = new long[1] ;
			P01GC8_A156EmpRuc = new string[] {""} ;
			P01GC8_A451EmpAmbiente = new short[1] ;
			P01GC8_A169ProCodigo = new long[1] ;
			// Group n of the array list serves cursor index n. For example, group 0 holds the
			// P01GC2 buffers read in the cursor 0 loop, and group 6 holds the P01GC8 buffers read
			// by S141.
			this.pr_default = new DataStoreProvider(context, new pnuc694__default(),
				new Object[][] {
					new Object[] {
					P01GC2_A1575SocClaveSocio, P01GC2_A1574SocSequencial, P01GC2_A1577SocRazaoSocial
					}
					, new Object[] {
					P01GC3_A2220TCoChaveParceiro, P01GC3_n2220TCoChaveParceiro, P01GC3_A2221TCoModComercial, P01GC3_n2221TCoModComercial, P01GC3_A1392TCoMes, P01GC3_n1392TCoMes, P01GC3_A1391TCoAno, P01GC3_n1391TCoAno, P01GC3_A1393TCoRUC, P01GC3_n1393TCoRUC,
					P01GC3_A1695TCoSal, P01GC3_n1695TCoSal, P01GC3_A1395TCoOrigem, P01GC3_n1395TCoOrigem, P01GC3_A1397TCoCantidad, P01GC3_n1397TCoCantidad, P01GC3_A1390TCoSequencial
					}
					, new Object[] {
					P01GC4_A1EmpCodigo, P01GC4_A2132EmpCasaPrincipal, P01GC4_A156EmpRuc
					}
					, new Object[] {
					P01GC5_A1EmpCodigo, P01GC5_A1580EmpModComercial, P01GC5_n1580EmpModComercial, P01GC5_A169ProCodigo
					}
					, new Object[] {
					P01GC6_A1568ModComSequencial, P01GC6_A1571ModComSigla
					}
					, new Object[] {
					P01GC7_A1571ModComSigla, P01GC7_A1568ModComSequencial
					}
					, new Object[] {
					P01GC8_A1EmpCodigo, P01GC8_A156EmpRuc, P01GC8_A451EmpAmbiente, P01GC8_A169ProCodigo
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV20SDT_Filtro_PELNORA152_gxTpr_Ano ;
		private short AV20SDT_Filtro_PELNORA152_gxTpr_Mes ;
		private short A1391TCoAno ;
		private short A1392TCoMes ;
		private short A451EmpAmbiente ;
		/// <summary>
		/// Sequences for the "TAR", "TRF" and "LIC" acronyms, set by S131 and compared against the
		/// filter's mode and each company's mode.
		/// </summary>
		private long AV29ModComSequencialTAR ;
		private long AV30ModComSequencialTRF ;
		private long A1574SocSequencial ;
		private long AV20SDT_Filtro_PELNORA152_gxTpr_Filempmodcomercial ;
		private long A1390TCoSequencial ;
		private long AV31ModComSequencialLIC ;
		/// <summary>
		/// Per-partner running totals for emitted, received and reported quantities. They are
		/// copied into the item and then zeroed after each partner.
		/// </summary>
		private long AV16quantidadeEmitidos ;
		private long AV17quantidadeRecebidos ;
		private long AV18quantidadeReportes ;
		private long A1EmpCodigo ;
		private long A1580EmpModComercial ;
		private long A169ProCodigo ;
		private long A1568ModComSequencial ;
		private string scmdbuf ;
		private string AV35TCoModComercial ;
		private string AV34ModComSigla ;
		private string A2221TCoModComercial ;
		private string A1393TCoRUC ;
		private string AV37TCoRUC ;
		private string AV33auxEmpRuc ;
		private string A156EmpRuc ;
		private string A1571ModComSigla ;
		/// <summary>
		/// Set by S111 when the company owning the row's RUC has a null, zero or LIC mode. While it
		/// is true, "R" rows are skipped.
		/// </summary>
		private bool AV27isCasaPrincipalLicenciamiento ;
		/// <summary>
		/// Checked after every subroutine call. When true, the run closes any open cursor and ends.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// True when the filter's mode is the TAR or TRF sequence. It decides whether S111 runs for
		/// a counted row.
		/// </summary>
		private bool AV32isVerificaCasaPrincipal ;
		/// <summary>
		/// Null indicators filled alongside the matching cursor 1 columns.
		/// </summary>
		private bool n2220TCoChaveParceiro ;
		private bool n2221TCoModComercial ;
		private bool n1392TCoMes ;
		private bool n1391TCoAno ;
		private bool n1393TCoRUC ;
		private bool n1695TCoSal ;
		private bool n1395TCoOrigem ;
		private bool n1397TCoCantidad ;
		/// <summary>
		/// Result of S141 for the current row's RUC. It gates all decryption and counting for that
		/// row.
		/// </summary>
		private bool AV36isProducao ;
		private bool AV9DadosIntegrosOrigem ;
		private bool n1580EmpModComercial ;
		private string AV20SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ;
		private string A1575SocClaveSocio ;
		private string A1577SocRazaoSocial ;
		private string A2220TCoChaveParceiro ;
		private string A1695TCoSal ;
		private string A1395TCoOrigem ;
		private string A1397TCoCantidad ;
		private string AV19Salt ;
		private string AV10DecryptedValue ;
		private string AV15OrigemComprovante ;
		private string A2132EmpCasaPrincipal ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider that executes cursors 0 through 6 and fills the P01GC buffer arrays.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers filled on each read of cursor 0, the partner rows.
		/// </summary>
		private string[] P01GC2_A1575SocClaveSocio ;
		private long[] P01GC2_A1574SocSequencial ;
		private string[] P01GC2_A1577SocRazaoSocial ;
		private string[] P01GC3_A2220TCoChaveParceiro ;
		private bool[] P01GC3_n2220TCoChaveParceiro ;
		private string[] P01GC3_A2221TCoModComercial ;
		private bool[] P01GC3_n2221TCoModComercial ;
		private short[] P01GC3_A1392TCoMes ;
		private bool[] P01GC3_n1392TCoMes ;
		private short[] P01GC3_A1391TCoAno ;
		private bool[] P01GC3_n1391TCoAno ;
		private string[] P01GC3_A1393TCoRUC ;
		private bool[] P01GC3_n1393TCoRUC ;
		private string[] P01GC3_A1695TCoSal ;
		private bool[] P01GC3_n1695TCoSal ;
		private string[] P01GC3_A1395TCoOrigem ;
		private bool[] P01GC3_n1395TCoOrigem ;
		private string[] P01GC3_A1397TCoCantidad ;
		private bool[] P01GC3_n1397TCoCantidad ;
		private long[] P01GC3_A1390TCoSequencial ;
		private long[] P01GC4_A1EmpCodigo ;
		private string[] P01GC4_A2132EmpCasaPrincipal ;
		private string[] P01GC4_A156EmpRuc ;
		private long[] P01GC5_A1EmpCodigo ;
		private long[] P01GC5_A1580EmpModComercial ;
		private bool[] P01GC5_n1580EmpModComercial ;
		private long[] P01GC5_A169ProCodigo ;
		private long[] P01GC6_A1568ModComSequencial ;
		private string[] P01GC6_A1571ModComSigla ;
		private string[] P01GC7_A1571ModComSigla ;
		private long[] P01GC7_A1568ModComSequencial ;
		private long[] P01GC8_A1EmpCodigo ;
		private string[] P01GC8_A156EmpRuc ;
		private short[] P01GC8_A451EmpAmbiente ;
		private long[] P01GC8_A169ProCodigo ;
		private GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem> aP1_SDT_Filtro_PELNORA152_Retorno ;
		/// <summary>
		/// Result collection. Each item is appended once per partner row read from cursor 0.
		/// </summary>
		private GXBaseCollection<SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem> AV21SDT_Filtro_PELNORA152_Retorno ;
		private SdtSDT_Filtro_PELNORA152 AV20SDT_Filtro_PELNORA152 ;
		private SdtSDT_Filtro_PELNORA152_Retorno_SDT_Filtro_PELNORA152_RetornoItem AV22SDT_Filtro_PELNORA152_Retorno_Item ;
	}

}
