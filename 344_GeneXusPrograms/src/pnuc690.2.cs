/*
 * Builds a list of per-company document counts, passing the filter's year, month, partner key and
 * commercial mode to the cursors it opens. execute stores the filter, initialize binds one-row
 * buffers to fifteen cursors of pr_default, and executePrivate runs S111 and then S191. Both
 * routines append items to AV8SDT_Franquicias_Detalhada. S111 walks companies and sums counts
 * decrypted through pnuc397, marking each item with Tipodorravia 2. S191 walks in-house records,
 * sums plain counts once per RUC and marks items with 1. The S routines pass values to each other
 * only through fields, so the order in which they are called matters.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Threading;
using GeneXus.Http;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object: every method reads and writes the same instance fields, so one instance
	/// serves one run at a time.
	/// </summary>
	public class pnuc690 : GXProcedure
	{
		/// <summary>
		/// Standalone instance: it builds its own context and data stores, and IsMain = true makes
		/// cleanup close that context's connections when the run ends.
		/// </summary>
		public pnuc690( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested instance that shares the caller's context. IsMain = false keeps cleanup from
		/// closing connections that belong to the caller.
		/// </summary>
		public pnuc690( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The filter is stored before initialize, and the result is read
		/// only after executePrivate has filled AV8SDT_Franquicias_Detalhada.
		/// </summary>
		public void execute( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
							 out GXBaseCollection<SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem> aP1_SDT_Franquicias_Detalhada )
		{
			this.AV29SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
			// S111 replaces this collection with a new one before adding anything, so this first
			// instance is never returned with items in it.
			this.AV8SDT_Franquicias_Detalhada = new GXBaseCollection<SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem>( context, "SDT_Franquicias_DetalhadaItem", "") ;
			initialize();
			executePrivate();
			aP1_SDT_Franquicias_Detalhada=this.AV8SDT_Franquicias_Detalhada;
		}

		/// <summary>
		/// Function-style wrapper: it routes the out parameter into the
		/// aP1_SDT_Franquicias_Detalhada field and returns the collection built by execute.
		/// </summary>
		public GXBaseCollection<SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem> executeUdp( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 )
		{
			execute(aP0_SDT_Filtro_PELNORA152, out aP1_SDT_Franquicias_Detalhada);
			return AV8SDT_Franquicias_Detalhada;
		}

		/// <summary>
		/// Runs the procedure on a thread-pool thread using a separate standalone instance, which
		/// gets a copy of the caller's submit configuration. The call returns without waiting for
		/// that work to finish.
		/// </summary>
		public void executeSubmit( SdtSDT_Filtro_PELNORA152 aP0_SDT_Filtro_PELNORA152 ,
								   out GXBaseCollection<SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem> aP1_SDT_Franquicias_Detalhada )
		{
			pnuc690 objpnuc690;
			objpnuc690 = new pnuc690();
			objpnuc690.AV29SDT_Filtro_PELNORA152 = aP0_SDT_Filtro_PELNORA152;
			objpnuc690.AV8SDT_Franquicias_Detalhada = new GXBaseCollection<SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem>( context, "SDT_Franquicias_DetalhadaItem", "") ;
			objpnuc690.context.SetSubmitInitialConfig(context);
			// initialize must run on the new instance before it is queued, because executePrivate
			// reads the cursor buffers and the pr_default that initialize creates.
			objpnuc690.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc690);
			aP1_SDT_Franquicias_Detalhada=this.AV8SDT_Franquicias_Detalhada;
		}

		/// <summary>
		/// Thread-pool callback: stateInfo is the instance queued by executeSubmit. Any exception
		/// is written to the event log and then thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc690)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Runs the two passes in order, company counts first and in-house counts second. If a
		/// routine sets returnInSub, the later steps are skipped, but cleanup still runs on every
		/// path.
		/// </summary>
		void executePrivate( )
		{
			S111 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			S191 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			cleanup();
		}

		/// <summary>
		/// First pass. The modcom lookups (S121, S131) must finish before cursor 0 opens, because
		/// the filter test inside the loop and the S153 check depend on AV20, AV36, AV37 and AV15.
		/// </summary>
		void S111( )
		{
			/* 'INFOGERAL' Routine */
			AV8SDT_Franquicias_Detalhada = new GXBaseCollection<SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem>( context, "SDT_Franquicias_DetalhadaItem", "");
			S121 ();
			if (returnInSub) return;
			S131 ();
			if (returnInSub) return;
			/* Using cursor P01FZ2 */
			pr_default.execute(0);
			// Cursor 0 yields one company per row. The loop ends when getStatus returns 101, and
			// each pass advances with readNext(0).
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156EmpRuc = P01FZ2_A156EmpRuc[0];
				A1286EmpStatus = P01FZ2_A1286EmpStatus[0];
				A810EmpRazSocial = P01FZ2_A810EmpRazSocial[0];
				// The three counters are reset for every company, so each item carries only that
				// company's sums.
				OV12auxEmpStatus = AV12auxEmpStatus;
				AV10auxRUT = A156EmpRuc;
				AV11auxEmpRazaoSocial = A810EmpRazSocial;
				AV12auxEmpStatus = A1286EmpStatus;
				AV25quantidadeEmitidos = 0;
				AV26quantidadeRecebidos = 0;
				AV27quantidadeReportes = 0;
				// S142 reads the sigla of the filter's commercial mode into AV45ModComSigla. If no
				// row matches, the sigla from the previous company is kept.
				S142 ();
				if (returnInSub)
				{
					pr_default.close(0);
					returnInSub = true;
					return;
				}
				AV46TcoModComercial = AV45ModComSigla;
				// The dynamic-parameter values tell cursor 1 which optional conditions apply; the
				// value list and the int array are handed to the provider as they stand.
				pr_default.dynParam(1, new Object[]{ new Object[]{
													 AV29SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial ,
													 AV29SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
													 A2221TCoModComercial ,
													 AV46TcoModComercial ,
													 A2220TCoChaveParceiro ,
													 AV29SDT_Filtro_PELNORA152.gxTpr_Ano ,
													 AV29SDT_Filtro_PELNORA152.gxTpr_Mes ,
													 AV10auxRUT ,
													 A1391TCoAno ,
													 A1392TCoMes ,
													 A1393TCoRUC } ,
													 new int[]{
													 4, 7, 7, 10, 7, 7, 10, 2, 2, 7, 2, 10, 2, 10, 7, 10
													 }
				});
				/* Using cursor P01FZ3 */
				pr_default.execute(1, new Object[] {AV29SDT_Filtro_PELNORA152.gxTpr_Ano, AV29SDT_Filtro_PELNORA152.gxTpr_Mes, AV10auxRUT, AV29SDT_Filtro_PELNORA152.gxTpr_Ano, AV29SDT_Filtro_PELNORA152.gxTpr_Mes, AV46TcoModComercial, AV29SDT_Filtro_PELNORA152.gxTpr_Socclavesocio});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A2220TCoChaveParceiro = P01FZ3_A2220TCoChaveParceiro[0];
					n2220TCoChaveParceiro = P01FZ3_n2220TCoChaveParceiro[0];
					A2221TCoModComercial = P01FZ3_A2221TCoModComercial[0];
					n2221TCoModComercial = P01FZ3_n2221TCoModComercial[0];
					A1393TCoRUC = P01FZ3_A1393TCoRUC[0];
					n1393TCoRUC = P01FZ3_n1393TCoRUC[0];
					A1392TCoMes = P01FZ3_A1392TCoMes[0];
					n1392TCoMes = P01FZ3_n1392TCoMes[0];
					A1391TCoAno = P01FZ3_A1391TCoAno[0];
					n1391TCoAno = P01FZ3_n1391TCoAno[0];
					A1394TCoCodDGISucursal = P01FZ3_A1394TCoCodDGISucursal[0];
					n1394TCoCodDGISucursal = P01FZ3_n1394TCoCodDGISucursal[0];
					A1695TCoSal = P01FZ3_A1695TCoSal[0];
					n1695TCoSal = P01FZ3_n1695TCoSal[0];
					A1395TCoOrigem = P01FZ3_A1395TCoOrigem[0];
					n1395TCoOrigem = P01FZ3_n1395TCoOrigem[0];
					A1397TCoCantidad = P01FZ3_A1397TCoCantidad[0];
					n1397TCoCantidad = P01FZ3_n1397TCoCantidad[0];
					A1390TCoSequencial = P01FZ3_A1390TCoSequencial[0];
					// A row is accepted in three cases: its stored mode equals the filter sigla;
					// the filter is the LIC sequence and the stored mode is null, blank or equal;
					// or the filter mode is 0. For example, with filter 0 every row from cursor 1
					// is counted.
					if ( ( StringUtil.StrCmp(A2221TCoModComercial, AV46TcoModComercial) == 0 ) || ( ( AV29SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV20ModComSequencialLIC ) && ( ( P01FZ3_n2221TCoModComercial[0]) || (String.IsNullOrEmpty(StringUtil.RTrim( A2221TCoModComercial))) || ( StringUtil.StrCmp(A2221TCoModComercial, AV46TcoModComercial) == 0 ) ) ) || ( 0 == AV29SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial ) )
					{
						AV47TcoCodDGISucursal = A1394TCoCodDGISucursal;
						// S153 fills AV48EmpAmbiente for this branch and, when the main-house
						// check applies, refreshes AV34isCasaPrincipalLicenciamiento.
						S153 ();
						if (returnInSub)
						{
							pr_default.close(1);
							returnInSub = true;
							return;
						}
						// Only rows whose branch ambient is 3 are counted. When S153 finds no
						// branch, AV48EmpAmbiente is 0 and the row adds nothing.
						if ( AV48EmpAmbiente == 3 )
						{
							AV30Salt = A1695TCoSal;
							// The salt and origin are decrypted first. The quantity is decrypted
							// only inside the origin branch that uses it, with the same salt.
							new GeneXus.Programs.pnuc397(context ).gxep_sdecrypt( AV30Salt, A1395TCoOrigem, out  AV31DecryptedValue, out  AV32DadosIntegrosOrigem) ;
							AV33OrigemComprovante = AV31DecryptedValue;
							if ( StringUtil.StrCmp(AV33OrigemComprovante, "E") == 0 )
							{
								new GeneXus.Programs.pnuc397(context ).gxep_sdecrypt( AV30Salt, A1397TCoCantidad, out  AV31DecryptedValue, out  AV32DadosIntegrosOrigem) ;
								// Val parses the text with "." as the decimal separator, and the
								// cast to long drops any fraction. For example, 10 + Val("2.7") =
								// 12.7 gives 12.
								AV25quantidadeEmitidos = (long)(AV25quantidadeEmitidos+NumberUtil.Val( AV31DecryptedValue, "."));
							}
							if ( StringUtil.StrCmp(AV33OrigemComprovante, "R") == 0 )
							{
								// Received counts are skipped when the branch's main house was
								// found to be under licensing. The flag keeps its last value when
								// S186 did not run for this row.
								if ( ! AV34isCasaPrincipalLicenciamiento )
								{
									new GeneXus.Programs.pnuc397(context ).gxep_sdecrypt( AV30Salt, A1397TCoCantidad, out  AV31DecryptedValue, out  AV32DadosIntegrosOrigem) ;
									AV26quantidadeRecebidos = (long)(AV26quantidadeRecebidos+NumberUtil.Val( AV31DecryptedValue, "."));
								}
							}
							if ( StringUtil.StrCmp(AV33OrigemComprovante, "P") == 0 )
							{
								// Report rows count only when the filter's Iscontabilizarreporte
								// is exactly "S".
								if ( StringUtil.StrCmp(AV29SDT_Filtro_PELNORA152.gxTpr_Iscontabilizarreporte, "S") == 0 )
								{
									new GeneXus.Programs.pnuc397(context ).gxep_sdecrypt( AV30Salt, A1397TCoCantidad, out  AV31DecryptedValue, out  AV32DadosIntegrosOrigem) ;
									AV27quantidadeReportes = (long)(AV27quantidadeReportes+NumberUtil.Val( AV31DecryptedValue, "."));
								}
							}
						}
						// The partner key runs for every accepted row, even one that is not
						// counted, so the partner name comes from the last accepted row.
						AV49SocClaveSocio = A2220TCoChaveParceiro;
						S163 ();
						if (returnInSub)
						{
							pr_default.close(1);
							returnInSub = true;
							return;
						}
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// S172 sets the branch name for the item. If neither of its cursors finds a row,
				// the previous company's name stays in AV35EmpNomSucursal.
				S172 ();
				if (returnInSub)
				{
					pr_default.close(0);
					returnInSub = true;
					return;
				}
				// An item is added for every company row, even when all three counts are 0.
				// AV24auxSocRazaoSocial is not cleared per company, so it holds the name from the
				// last partner lookup that found a row.
				AV9SDT_Franquicias_Detalhada_Item = new SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem(context);
				AV9SDT_Franquicias_Detalhada_Item.gxTpr_Socrazaosocial = AV24auxSocRazaoSocial;
				AV9SDT_Franquicias_Detalhada_Item.gxTpr_Rut = AV10auxRUT;
				AV9SDT_Franquicias_Detalhada_Item.gxTpr_Rutrazaosocial = AV11auxEmpRazaoSocial;
				AV9SDT_Franquicias_Detalhada_Item.gxTpr_Rutnomsucursal = AV35EmpNomSucursal;
				AV9SDT_Franquicias_Detalhada_Item.gxTpr_Estado = AV12auxEmpStatus;
				AV9SDT_Franquicias_Detalhada_Item.gxTpr_Qntdemitidos = AV25quantidadeEmitidos;
				AV9SDT_Franquicias_Detalhada_Item.gxTpr_Qntdrecebidos = AV26quantidadeRecebidos;
				AV9SDT_Franquicias_Detalhada_Item.gxTpr_Qntdreportes = AV27quantidadeReportes;
				AV9SDT_Franquicias_Detalhada_Item.gxTpr_Tipodorravia = 2;
				AV8SDT_Franquicias_Detalhada.Add(AV9SDT_Franquicias_Detalhada_Item, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Scans cursor 2 for mode siglas and keeps the sequences for LIC, TAR and TRF. If two rows
		/// share a sigla, the later row wins. If a sigla is missing, its field stays 0.
		/// </summary>
		void S121( )
		{
			/* 'OBTENCAOCODMODCOMERCIAL' Routine */
			/* Using cursor P01FZ4 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1571ModComSigla = P01FZ4_A1571ModComSigla[0];
				A1568ModComSequencial = P01FZ4_A1568ModComSequencial[0];
				if ( StringUtil.StrCmp(A1571ModComSigla, "LIC") == 0 )
				{
					AV20ModComSequencialLIC = A1568ModComSequencial;
				}
				if ( StringUtil.StrCmp(A1571ModComSigla, "TAR") == 0 )
				{
					AV36ModComSequencialTAR = A1568ModComSequencial;
				}
				if ( StringUtil.StrCmp(A1571ModComSigla, "TRF") == 0 )
				{
					AV37ModComSequencialTRF = A1568ModComSequencial;
				}
				pr_default.readNext(2);
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Sets AV15isVerificarCasaPrincipal only when the filter mode is nonzero and equals the
		/// TAR or TRF sequence. The nonzero test matters: with no TAR row, AV36 is 0, and a filter
		/// of 0 would otherwise match it. The flag is never set back to false during a run.
		/// </summary>
		void S131( )
		{
			/* 'OBTENCAOISCASAPRINCIPAL' Routine */
			if ( ( AV29SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial != 0 ) && ( ( AV29SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV36ModComSequencialTAR ) || ( AV29SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial == AV37ModComSequencialTRF ) ) )
			{
				AV15isVerificarCasaPrincipal = true;
			}
		}

		/// <summary>
		/// Reads only the first cursor 3 row for the filter mode; the unconditional break stops
		/// after one row.
		/// </summary>
		void S142( )
		{
			/* 'OBTENCAOMODCOMERCIAL' Routine */
			/* Using cursor P01FZ5 */
			pr_default.execute(3, new Object[] {AV29SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1568ModComSequencial = P01FZ5_A1568ModComSequencial[0];
				A1571ModComSigla = P01FZ5_A1571ModComSigla[0];
				AV45ModComSigla = A1571ModComSigla;
				if (true) break;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Looks up the branch for AV47TcoCodDGISucursal and AV10auxRUT and uses only the first
		/// row. AV63GXLvl125 records whether a row was found, so a miss sets the ambient to 0
		/// instead of keeping the previous row's value.
		/// </summary>
		void S153( )
		{
			/* 'OBTENCAOEMPLAMBIENTE' Routine */
			AV63GXLvl125 = 0;
			/* Using cursor P01FZ6 */
			pr_default.execute(4, new Object[] {AV47TcoCodDGISucursal, AV10auxRUT});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A451EmpAmbiente = P01FZ6_A451EmpAmbiente[0];
				A156EmpRuc = P01FZ6_A156EmpRuc[0];
				A157EmpCodDGISucursal = P01FZ6_A157EmpCodDGISucursal[0];
				n157EmpCodDGISucursal = P01FZ6_n157EmpCodDGISucursal[0];
				A2132EmpCasaPrincipal = P01FZ6_A2132EmpCasaPrincipal[0];
				A1EmpCodigo = P01FZ6_A1EmpCodigo[0];
				A169ProCodigo = P01FZ6_A169ProCodigo[0];
				A156EmpRuc = P01FZ6_A156EmpRuc[0];
				A157EmpCodDGISucursal = P01FZ6_A157EmpCodDGISucursal[0];
				n157EmpCodDGISucursal = P01FZ6_n157EmpCodDGISucursal[0];
				A2132EmpCasaPrincipal = P01FZ6_A2132EmpCasaPrincipal[0];
				AV63GXLvl125 = 1;
				AV48EmpAmbiente = A451EmpAmbiente;
				// The licensing check runs only for a branch marked "S" as main house, and only
				// when S131 enabled it.
				if ( ( StringUtil.StrCmp(A2132EmpCasaPrincipal, "S") == 0 ) && ( AV15isVerificarCasaPrincipal ) )
				{
					AV16EmpCodCasaPrincipal = A1EmpCodigo;
					S186 ();
					if (returnInSub)
					{
						pr_default.close(4);
						returnInSub = true;
						return;
					}
				}
				if (true) break;
			}
			pr_default.close(4);
			if ( AV63GXLvl125 == 0 )
			{
				AV48EmpAmbiente = 0;
			}
		}

		/// <summary>
		/// AV34isCasaPrincipalLicenciamiento is cleared first and then becomes true on the first
		/// cursor 5 row whose mode is the LIC sequence, 0 or null. For example, with rows of mode 7
		/// and then null, the second row sets it.
		/// </summary>
		void S186( )
		{
			/* 'OBTENCAOISCASAPRINCIPALLICENCIAMIENTO' Routine */
			AV34isCasaPrincipalLicenciamiento = false;
			/* Using cursor P01FZ7 */
			pr_default.execute(5, new Object[] {AV16EmpCodCasaPrincipal});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1EmpCodigo = P01FZ7_A1EmpCodigo[0];
				A1580EmpModComercial = P01FZ7_A1580EmpModComercial[0];
				n1580EmpModComercial = P01FZ7_n1580EmpModComercial[0];
				A169ProCodigo = P01FZ7_A169ProCodigo[0];
				if ( ( A1580EmpModComercial == AV20ModComSequencialLIC ) || ( 0 == A1580EmpModComercial ) || ( P01FZ7_n1580EmpModComercial[0] ) || ( A1580EmpModComercial == 0 ) )
				{
					AV34isCasaPrincipalLicenciamiento = true;
					if (true) break;
				}
				pr_default.readNext(5);
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Takes the partner name from the first cursor 6 row for AV49SocClaveSocio. With no row,
		/// AV24auxSocRazaoSocial keeps its earlier value.
		/// </summary>
		void S163( )
		{
			/* 'OBTENCAODATOSSOCIO' Routine */
			/* Using cursor P01FZ8 */
			pr_default.execute(6, new Object[] {AV49SocClaveSocio});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A1575SocClaveSocio = P01FZ8_A1575SocClaveSocio[0];
				A1577SocRazaoSocial = P01FZ8_A1577SocRazaoSocial[0];
				A1574SocSequencial = P01FZ8_A1574SocSequencial[0];
				AV24auxSocRazaoSocial = A1577SocRazaoSocial;
				if (true) break;
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Gets the branch name for the current RUT from the first cursor 7 row. AV66GXLvl160 shows
		/// whether that found anything.
		/// </summary>
		void S172( )
		{
			/* 'OBTENCAODATOSEMPRESA' Routine */
			AV66GXLvl160 = 0;
			/* Using cursor P01FZ9 */
			pr_default.execute(7, new Object[] {AV10auxRUT});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A2132EmpCasaPrincipal = P01FZ9_A2132EmpCasaPrincipal[0];
				A156EmpRuc = P01FZ9_A156EmpRuc[0];
				A563EmpNomSucursal = P01FZ9_A563EmpNomSucursal[0];
				A1EmpCodigo = P01FZ9_A1EmpCodigo[0];
				AV66GXLvl160 = 1;
				AV35EmpNomSucursal = A563EmpNomSucursal;
				if (true) break;
			}
			pr_default.close(7);
			// Only when cursor 7 returns no row, cursor 8 is tried with the same RUT, and its
			// first row supplies the name.
			if ( AV66GXLvl160 == 0 )
			{
				/* Using cursor P01FZ10 */
				pr_default.execute(8, new Object[] {AV10auxRUT});
				while ( (pr_default.getStatus(8) != 101) )
				{
					A156EmpRuc = P01FZ10_A156EmpRuc[0];
					A563EmpNomSucursal = P01FZ10_A563EmpNomSucursal[0];
					A1EmpCodigo = P01FZ10_A1EmpCodigo[0];
					AV35EmpNomSucursal = A563EmpNomSucursal;
					if (true) break;
				}
				pr_default.close(8);
			}
		}

		/// <summary>
		/// Second pass over in-house records from cursor 9. For each record, cursor 10 lists
		/// branches for its id and RUC, and the counts for a RUC are built the first time one of
		/// its branches is seen.
		/// </summary>
		void S191( )
		{
			/* 'INFOFRANQUICIAS' Routine */
			/* Using cursor P01FZ11 */
			pr_default.execute(9);
			while ( (pr_default.getStatus(9) != 101) )
			{
				A1726InsEmpRUC = P01FZ11_A1726InsEmpRUC[0];
				A1727InsEmpStatus = P01FZ11_A1727InsEmpStatus[0];
				A1731InsEmpRazSocial = P01FZ11_A1731InsEmpRazSocial[0];
				n1731InsEmpRazSocial = P01FZ11_n1731InsEmpRazSocial[0];
				A1729InsEmpFchHorUltimaSincronizaci = P01FZ11_A1729InsEmpFchHorUltimaSincronizaci[0];
				A1714InsId = P01FZ11_A1714InsId[0];
				// The record's RUC, status, name, last sync time and id are copied into the AV
				// fields before the branch loop, because S2113 and the item built below read them.
				OV12auxEmpStatus = AV12auxEmpStatus;
				AV38auxInsEmpRUC = A1726InsEmpRUC;
				AV12auxEmpStatus = A1727InsEmpStatus;
				AV11auxEmpRazaoSocial = A1731InsEmpRazSocial;
				AV39auxInsEmpFchHorUltimaSincronizacion = A1729InsEmpFchHorUltimaSincronizaci;
				AV40auxInsId = A1714InsId;
				AV41isEncontrouSucursal = false;
				/* Using cursor P01FZ12 */
				pr_default.execute(10, new Object[] {AV40auxInsId, AV38auxInsEmpRUC});
				while ( (pr_default.getStatus(10) != 101) )
				{
					A1745InsSucAmbiente = P01FZ12_A1745InsSucAmbiente[0];
					n1745InsSucAmbiente = P01FZ12_n1745InsSucAmbiente[0];
					A1726InsEmpRUC = P01FZ12_A1726InsEmpRUC[0];
					A1714InsId = P01FZ12_A1714InsId[0];
					A1735InsSucEmpCodigo = P01FZ12_A1735InsSucEmpCodigo[0];
					// Linear search of AV54CollectionEmpRuc, which is indexed from 1. The
					// collection is created once in initialize, so a RUC is processed at most once
					// per run. For example, a RUC with three branch rows is counted on the first
					// row and skipped on the next two.
					AV52isExisteRuc = false;
					AV70GXV1 = 1;
					while ( AV70GXV1 <= AV54CollectionEmpRuc.Count )
					{
						AV53auxRuc = AV54CollectionEmpRuc.GetString(AV70GXV1);
						if ( StringUtil.StrCmp(AV53auxRuc, AV38auxInsEmpRUC) == 0 )
						{
							AV52isExisteRuc = true;
							if (true) break;
						}
						AV70GXV1 = (int)(AV70GXV1+1);
					}
					if ( ! AV52isExisteRuc )
					{
						AV54CollectionEmpRuc.Add(AV38auxInsEmpRUC, 0);
						// The counters restart at 0 and the integrity flag starts true for each
						// new RUC. Any counted row with DatosIntegros false turns the flag off.
						AV25quantidadeEmitidos = 0;
						AV26quantidadeRecebidos = 0;
						AV27quantidadeReportes = 0;
						AV44FacDatosIntegros = true;
						// S2012 sets AV42auxModComNome only for a nonzero filter mode; otherwise
						// the earlier value, "" at first, is kept.
						S2012 ();
						if (returnInSub)
						{
							pr_default.close(10);
							returnInSub = true;
							return;
						}
						AV51FacModComercial = AV42auxModComNome;
						// Passes cursor 11 the values that decide which optional conditions apply;
						// the mode name is also sent twice as an execute parameter.
						pr_default.dynParam(11, new Object[]{ new Object[]{
															  AV29SDT_Filtro_PELNORA152.gxTpr_Socclavesocio ,
															  AV51FacModComercial ,
															  A2218FacChaveParceiro ,
															  A2219FacModComercial ,
															  AV40auxInsId ,
															  AV29SDT_Filtro_PELNORA152.gxTpr_Ano ,
															  AV29SDT_Filtro_PELNORA152.gxTpr_Mes ,
															  AV38auxInsEmpRUC ,
															  A1714InsId ,
															  A1750FacAno ,
															  A1751FacMes ,
															  A1752FacRUC } ,
															  new int[]{
															  7, 7, 7, 10, 7, 10, 2, 2, 7, 2, 2, 7
															  }
						});
						/* Using cursor P01FZ13 */
						pr_default.execute(11, new Object[] {AV40auxInsId, AV29SDT_Filtro_PELNORA152.gxTpr_Ano, AV29SDT_Filtro_PELNORA152.gxTpr_Mes, AV38auxInsEmpRUC, AV29SDT_Filtro_PELNORA152.gxTpr_Ano, AV29SDT_Filtro_PELNORA152.gxTpr_Mes, AV29SDT_Filtro_PELNORA152.gxTpr_Socclavesocio, AV51FacModComercial, AV51FacModComercial});
						while ( (pr_default.getStatus(11) != 101) )
						{
							A2219FacModComercial = P01FZ13_A2219FacModComercial[0];
							n2219FacModComercial = P01FZ13_n2219FacModComercial[0];
							A2218FacChaveParceiro = P01FZ13_A2218FacChaveParceiro[0];
							n2218FacChaveParceiro = P01FZ13_n2218FacChaveParceiro[0];
							A1752FacRUC = P01FZ13_A1752FacRUC[0];
							A1751FacMes = P01FZ13_A1751FacMes[0];
							A1750FacAno = P01FZ13_A1750FacAno[0];
							A1714InsId = P01FZ13_A1714InsId[0];
							A1754FacOrigem = P01FZ13_A1754FacOrigem[0];
							A1755FacCantidad = P01FZ13_A1755FacCantidad[0];
							A1756FacDatosIntegros = P01FZ13_A1756FacDatosIntegros[0];
							A1749FacSeq = P01FZ13_A1749FacSeq[0];
							AV56FacRUC = A1752FacRUC;
							// S2113 sets AV55isProducao when any branch of the row's RUC has
							// ambient 3. Rows without such a branch add nothing.
							S2113 ();
							if (returnInSub)
							{
								pr_default.close(11);
								returnInSub = true;
								return;
							}
							if ( AV55isProducao )
							{
								AV33OrigemComprovante = A1754FacOrigem;
								// Unlike the first pass, received rows are counted without a
								// main-house check. Report rows still need Iscontabilizarreporte
								// "S".
								if ( StringUtil.StrCmp(AV33OrigemComprovante, "E") == 0 )
								{
									// Quantities are stored as numbers, so they are added directly
									// with no decryption.
									AV25quantidadeEmitidos = (long)(AV25quantidadeEmitidos+A1755FacCantidad);
								}
								if ( StringUtil.StrCmp(AV33OrigemComprovante, "R") == 0 )
								{
									AV26quantidadeRecebidos = (long)(AV26quantidadeRecebidos+A1755FacCantidad);
								}
								if ( StringUtil.StrCmp(AV33OrigemComprovante, "P") == 0 )
								{
									if ( StringUtil.StrCmp(AV29SDT_Filtro_PELNORA152.gxTpr_Iscontabilizarreporte, "S") == 0 )
									{
										AV27quantidadeReportes = (long)(AV27quantidadeReportes+A1755FacCantidad);
									}
								}
								if ( ! A1756FacDatosIntegros )
								{
									AV44FacDatosIntegros = false;
								}
							}
							// The partner lookup runs for every cursor 11 row, counted or not, so
							// the item shows the name from the last row read.
							AV50FacChaveParceiro = A2218FacChaveParceiro;
							S2213 ();
							if (returnInSub)
							{
								pr_default.close(11);
								returnInSub = true;
								return;
							}
							pr_default.readNext(11);
						}
						pr_default.close(11);
						// An item is added only when at least one count is nonzero. For example,
						// rows E 5, R 2 and P 4 with a filter of "N" give 5, 2 and 0, and the item
						// is added.
						if ( ( 0 != AV25quantidadeEmitidos ) || ( 0 != AV26quantidadeRecebidos ) || ( 0 != AV27quantidadeReportes ) )
						{
							AV9SDT_Franquicias_Detalhada_Item = new SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem(context);
							AV9SDT_Franquicias_Detalhada_Item.gxTpr_Qntdemitidos = AV25quantidadeEmitidos;
							AV9SDT_Franquicias_Detalhada_Item.gxTpr_Qntdrecebidos = AV26quantidadeRecebidos;
							AV9SDT_Franquicias_Detalhada_Item.gxTpr_Qntdreportes = AV27quantidadeReportes;
							AV9SDT_Franquicias_Detalhada_Item.gxTpr_Rutrazaosocial = AV11auxEmpRazaoSocial;
							// The branch-name field is filled with the in-house company's name,
							// since this pass never looks up a branch name.
							AV9SDT_Franquicias_Detalhada_Item.gxTpr_Rutnomsucursal = AV11auxEmpRazaoSocial;
							AV9SDT_Franquicias_Detalhada_Item.gxTpr_Socrazaosocial = AV24auxSocRazaoSocial;
							AV9SDT_Franquicias_Detalhada_Item.gxTpr_Rut = AV38auxInsEmpRUC;
							AV9SDT_Franquicias_Detalhada_Item.gxTpr_Estado = AV12auxEmpStatus;
							AV9SDT_Franquicias_Detalhada_Item.gxTpr_Ultimasincronizacion = AV39auxInsEmpFchHorUltimaSincronizacion;
							AV9SDT_Franquicias_Detalhada_Item.gxTpr_Idinhouse = AV40auxInsId;
							// "N" marks a RUC where at least one counted row was not intact;
							// otherwise "S".
							if ( ! AV44FacDatosIntegros )
							{
								AV9SDT_Franquicias_Detalhada_Item.gxTpr_Datosintegros = "N";
							}
							else
							{
								AV9SDT_Franquicias_Detalhada_Item.gxTpr_Datosintegros = "S";
							}
							AV9SDT_Franquicias_Detalhada_Item.gxTpr_Tipodorravia = 1;
							AV8SDT_Franquicias_Detalhada.Add(AV9SDT_Franquicias_Detalhada_Item, 0);
						}
					}
					pr_default.readNext(10);
				}
				pr_default.close(10);
				pr_default.readNext(9);
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Takes the partner name from the first cursor 12 row for AV50FacChaveParceiro. With no
		/// row, AV24auxSocRazaoSocial is left unchanged.
		/// </summary>
		void S2213( )
		{
			/* 'OBTENCAODATOSSOCIOFEL' Routine */
			/* Using cursor P01FZ14 */
			pr_default.execute(12, new Object[] {AV50FacChaveParceiro});
			while ( (pr_default.getStatus(12) != 101) )
			{
				A1575SocClaveSocio = P01FZ14_A1575SocClaveSocio[0];
				A1577SocRazaoSocial = P01FZ14_A1577SocRazaoSocial[0];
				A1574SocSequencial = P01FZ14_A1574SocSequencial[0];
				AV24auxSocRazaoSocial = A1577SocRazaoSocial;
				if (true) break;
			}
			pr_default.close(12);
		}

		/// <summary>
		/// Both halves of the condition test for a nonzero filter mode. When it holds, the first
		/// cursor 13 row's sigla becomes AV42auxModComNome.
		/// </summary>
		void S2012( )
		{
			/* 'OBTENCAOMODCOMERCIALFELCABECALHO' Routine */
			if ( ( 0 != AV29SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial ) && ( AV29SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial != 0 ) )
			{
				/* Using cursor P01FZ15 */
				pr_default.execute(13, new Object[] {AV29SDT_Filtro_PELNORA152.gxTpr_Filempmodcomercial});
				while ( (pr_default.getStatus(13) != 101) )
				{
					A1568ModComSequencial = P01FZ15_A1568ModComSequencial[0];
					A1571ModComSigla = P01FZ15_A1571ModComSigla[0];
					AV42auxModComNome = A1571ModComSigla;
					if (true) break;
				}
				pr_default.close(13);
			}
		}

		/// <summary>
		/// AV55isProducao is cleared for each call, then set on the first cursor 14 row for
		/// AV56FacRUC whose ambient is 3. Rows with other values are read past until that row or
		/// the end.
		/// </summary>
		void S2113( )
		{
			/* 'OBTENCAOAMBIENTEFELCABECALHO' Routine */
			AV55isProducao = false;
			/* Using cursor P01FZ16 */
			pr_default.execute(14, new Object[] {AV56FacRUC});
			while ( (pr_default.getStatus(14) != 101) )
			{
				A1726InsEmpRUC = P01FZ16_A1726InsEmpRUC[0];
				A1745InsSucAmbiente = P01FZ16_A1745InsSucAmbiente[0];
				n1745InsSucAmbiente = P01FZ16_n1745InsSucAmbiente[0];
				A1714InsId = P01FZ16_A1714InsId[0];
				A1735InsSucEmpCodigo = P01FZ16_A1735InsSucEmpCodigo[0];
				if ( A1745InsSucAmbiente == 3 )
				{
					AV55isProducao = true;
					if (true) break;
				}
				pr_default.readNext(14);
			}
			pr_default.close(14);
		}

		/// <summary>
		/// Closes connections only for a standalone instance, so a nested call leaves the caller's
		/// context open, then calls exitApplication.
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
		/// Resets the working fields and creates the one-element buffers that the cursor loops read
		/// at index [0] after each execute or readNext.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P01FZ2_A156EmpRuc = new string[] {""} ;
			P01FZ2_A1286EmpStatus = new short[1] ;
			P01FZ2_A810EmpRazSocial = new string[] {""} ;
			A156EmpRuc = "";
			A810EmpRazSocial = "";
			// The status starts at 1 until the first row from cursor 0 or cursor 9 overwrites it.
			AV12auxEmpStatus = 1;
			AV10auxRUT = "";
			AV11auxEmpRazaoSocial = "";
			AV46TcoModComercial = "";
			AV45ModComSigla = "";
			A2221TCoModComercial = "";
			A2220TCoChaveParceiro = "";
			A1393TCoRUC = "";
			P01FZ3_A2220TCoChaveParceiro = new string[] {""} ;
			P01FZ3_n2220TCoChaveParceiro = new bool[] {false} ;
			P01FZ3_A2221TCoModComercial = new string[] {""} ;
			P01FZ3_n2221TCoModComercial = new bool[] {false} ;
			P01FZ3_A1393TCoRUC = new string[] {""} ;
			P01FZ3_n1393TCoRUC = new bool[] {false} ;
			P01FZ3_A1392TCoMes = new short[1] ;
			P01FZ3_n1392TCoMes = new bool[] {false} ;
			P01FZ3_A1391TCoAno = new short[1] ;
			P01FZ3_n1391TCoAno = new bool[] {false} ;
			P01FZ3_A1394TCoCodDGISucursal = new short[1] ;
			P01FZ3_n1394TCoCodDGISucursal = new bool[] {false} ;
			P01FZ3_A1695TCoSal = new string[] {""} ;
			P01FZ3_n1695TCoSal = new bool[] {false} ;
			P01FZ3_A1395TCoOrigem = new string[] {""} ;
			P01FZ3_n1395TCoOrigem = new bool[] {false} ;
			P01FZ3_A1397TCoCantidad = new string[] {""} ;
			P01FZ3_n1397TCoCantidad = new bool[] {false} ;
			P01FZ3_A1390TCoSequencial = new long[1] ;
			A1695TCoSal = "";
			A1395TCoOrigem = "";
			A1397TCoCantidad = "";
			AV30Salt = "";
			AV31DecryptedValue = "";
			AV33OrigemComprovante = "";
			AV49SocClaveSocio = "";
			AV9SDT_Franquicias_Detalhada_Item = new SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem(context);
			AV24auxSocRazaoSocial = "";
			AV35EmpNomSucursal = "";
			P01FZ4_A1571ModComSigla = new string[] {""} ;
			P01FZ4_A1568ModComSequencial = new long[1] ;
			A1571ModComSigla = "";
			P01FZ5_A1568ModComSequencial = new long[1] ;
			P01FZ5_A1571ModComSigla = new string[] {""} ;
			P01FZ6_A451EmpAmbiente = new short[1] ;
			P01FZ6_A156EmpRuc = new string[] {""} ;
			P01FZ6_A157EmpCodDGISucursal = new short[1] ;
			P01FZ6_n157EmpCodDGISucursal = new bool[] {false} ;
			P01FZ6_A2132EmpCasaPrincipal = new string[] {""} ;
			P01FZ6_A1EmpCodigo = new long[1] ;
			P01FZ6_A169ProCodigo = new long[1] ;
			A2132EmpCasaPrincipal = "";
			P01FZ7_A1EmpCodigo = new long[1] ;
			P01FZ7_A1580EmpModComercial = new long[1] ;
			P01FZ7_n1580EmpModComercial = new bool[] {false} ;
			P01FZ7_A169ProCodigo = new long[1] ;
			P01FZ8_A1575SocClaveSocio = new string[] {""} ;
			P01FZ8_A1577SocRazaoSocial = new string[] {""} ;
			P01FZ8_A1574SocSequencial = new long[1] ;
			A1575SocClaveSocio = "";
			A1577SocRazaoSocial = "";
			P01FZ9_A2132EmpCasaPrincipal = new string[] {""} ;
			P01FZ9_A156EmpRuc = new string[] {""} ;
			P01FZ9_A563EmpNomSucursal = new string[] {""} ;
			P01FZ9_A1EmpCodigo = new long[1] ;
			A563EmpNomSucursal = "";
			P01FZ10_A156EmpRuc = new string[] {""} ;
			P01FZ10_A563EmpNomSucursal = new string[] {""} ;
			P01FZ10_A1EmpCodigo = new long[1] ;
			P01FZ11_A1726InsEmpRUC = new string[] {""} ;
			P01FZ11_A1727InsEmpStatus = new short[1] ;
			P01FZ11_A1731InsEmpRazSocial = new string[] {""} ;
			P01FZ11_n1731InsEmpRazSocial = new bool[] {false} ;
			P01FZ11_A1729InsEmpFchHorUltimaSincronizaci = new DateTime[] {DateTime.MinValue} ;
			P01FZ11_A1714InsId = new Guid[] {Guid.Empty} ;
			A1726InsEmpRUC = "";
			A1731InsEmpRazSocial = "";
			A1729InsEmpFchHorUltimaSincronizaci = (DateTime)(DateTime.MinValue);
			A1714InsId = (Guid)(Guid.Empty);
			AV38auxInsEmpRUC = "";
			AV39auxInsEmpFchHorUltimaSincronizacion = (DateTime)(DateTime.MinValue);
			AV40auxInsId = (Guid)(Guid.Empty);
			P01FZ12_A1745InsSucAmbiente = new short[1] ;
			P01FZ12_n1745InsSucAmbiente = new bool[] {false} ;
			P01FZ12_A1726InsEmpRUC = new string[] {""} ;
			P01FZ12_A1714InsId = new Guid[] {Guid.Empty} ;
			P01FZ12_A1735InsSucEmpCodigo = new long[1] ;
			// Created once per initialize, so the RUC de-duplication in S191 covers all in-house
			// records in a run.
			AV54CollectionEmpRuc = new GxSimpleCollection<string>();
			AV53auxRuc = "";
			AV51FacModComercial = "";
			AV42auxModComNome = "";
			A2218FacChaveParceiro = "";
			A2219FacModComercial = "";
			A1752FacRUC = "";
			P01FZ13_A2219FacModComercial = new string[] {""} ;
			P01FZ13_n2219FacModComercial = new bool[] {false} ;
			P01FZ13_A2218FacChaveParceiro = new string[] {""} ;
			P01FZ13_n2218FacChaveParceiro = new bool[] {false} ;
			P01FZ13_A1752FacRUC = new string[] {""} ;
			P01FZ13_A1751FacMes = new short[1] ;
			P01FZ13_A1750FacAno = new short[1] ;
			P01FZ13_A1714InsId = new Guid[] {Guid.Empty} ;
			P01FZ13_A1754FacOrigem = new string[] {""} ;
			P01FZ13_A1755FacCantidad = new long[1] ;
			P01FZ13_A1756FacDatosIntegros = new bool[] {false} ;
			P01FZ13_A1749FacSeq = new long[1] ;
			A1754FacOrigem = "";
			AV56FacRUC = "";
			AV50FacChaveParceiro = "";
			P01FZ14_A1575SocClaveSocio = new string[] {""} ;
			P01FZ14_A1577SocRazaoSocial = new string[] {""} ;
			P01FZ14_A1574SocSequencial = new long[1] ;
			P01FZ15_A1568ModComSequencial = new long[1] ;
			P01FZ15_A1571ModComSigla = new string[] {""} ;
			P01FZ16_A1726InsEmpRUC = new string[] {""} ;
			P01FZ16_A1745InsSucAmbiente = new short[1] ;
			P01FZ16_n1745InsSucAmbiente = new bool[] {false} ;
			P01FZ16_A1714InsId = new Guid[] {Guid.Empty} ;
			P01FZ16_A1735InsSucEmpCodigo = new long[1] ;
			// Entry n of the outer array is the buffer set for cursor n: entry 0 belongs to P01FZ2
			// and so on up to entry 14 for P01FZ16. The arrays inside each entry must stay in the
			// order the loops expect their values.
			pr_default = new DataStoreProvider(context, new pnuc690__default(),
				new Object[][] {
					new Object[] {
					P01FZ2_A156EmpRuc, P01FZ2_A1286EmpStatus, P01FZ2_A810EmpRazSocial
					}
					, new Object[] {
					P01FZ3_A2220TCoChaveParceiro, P01FZ3_n2220TCoChaveParceiro, P01FZ3_A2221TCoModComercial, P01FZ3_n2221TCoModComercial, P01FZ3_A1393TCoRUC, P01FZ3_n1393TCoRUC, P01FZ3_A1392TCoMes, P01FZ3_n1392TCoMes, P01FZ3_A1391TCoAno, P01FZ3_n1391TCoAno,
					P01FZ3_A1394TCoCodDGISucursal, P01FZ3_n1394TCoCodDGISucursal, P01FZ3_A1695TCoSal, P01FZ3_n1695TCoSal, P01FZ3_A1395TCoOrigem, P01FZ3_n1395TCoOrigem, P01FZ3_A1397TCoCantidad, P01FZ3_n1397TCoCantidad, P01FZ3_A1390TCoSequencial
					}
					, new Object[] {
					P01FZ4_A1571ModComSigla, P01FZ4_A1568ModComSequencial
					}
					, new Object[] {
					P01FZ5_A1568ModComSequencial, P01FZ5_A1571ModComSigla
					}
					, new Object[] {
					P01FZ6_A451EmpAmbiente, P01FZ6_A156EmpRuc, P01FZ6_A157EmpCodDGISucursal, P01FZ6_n157EmpCodDGISucursal, P01FZ6_A2132EmpCasaPrincipal, P01FZ6_A1EmpCodigo, P01FZ6_A169ProCodigo
					}
					, new Object[] {
					P01FZ7_A1EmpCodigo, P01FZ7_A1580EmpModComercial, P01FZ7_n1580EmpModComercial, P01FZ7_A169ProCodigo
					}
					, new Object[] {
					P01FZ8_A1575SocClaveSocio, P01FZ8_A1577SocRazaoSocial, P01FZ8_A1574SocSequencial
					}
					, new Object[] {
					P01FZ9_A2132EmpCasaPrincipal, P01FZ9_A156EmpRuc, P01FZ9_A563EmpNomSucursal, P01FZ9_A1EmpCodigo
					}
					, new Object[] {
					P01FZ10_A156EmpRuc, P01FZ10_A563EmpNomSucursal, P01FZ10_A1EmpCodigo
					}
					, new Object[] {
					P01FZ11_A1726InsEmpRUC, P01FZ11_A1727InsEmpStatus, P01FZ11_A1731InsEmpRazSocial, P01FZ11_n1731InsEmpRazSocial, P01FZ11_A1729InsEmpFchHorUltimaSincronizaci, P01FZ11_A1714InsId
					}
					, new Object[] {
					P01FZ12_A1745InsSucAmbiente, P01FZ12_n1745InsSucAmbiente, P01FZ12_A1726InsEmpRUC, P01FZ12_A1714InsId, P01FZ12_A1735InsSucEmpCodigo
					}
					, new Object[] {
					P01FZ13_A2219FacModComercial, P01FZ13_n2219FacModComercial, P01FZ13_A2218FacChaveParceiro, P01FZ13_n2218FacChaveParceiro, P01FZ13_A1752FacRUC, P01FZ13_A1751FacMes, P01FZ13_A1750FacAno, P01FZ13_A1714InsId, P01FZ13_A1754FacOrigem, P01FZ13_A1755FacCantidad,
					P01FZ13_A1756FacDatosIntegros, P01FZ13_A1749FacSeq
					}
					, new Object[] {
					P01FZ14_A1575SocClaveSocio, P01FZ14_A1577SocRazaoSocial, P01FZ14_A1574SocSequencial
					}
					, new Object[] {
					P01FZ15_A1568ModComSequencial, P01FZ15_A1571ModComSigla
					}
					, new Object[] {
					P01FZ16_A1726InsEmpRUC, P01FZ16_A1745InsSucAmbiente, P01FZ16_n1745InsSucAmbiente, P01FZ16_A1714InsId, P01FZ16_A1735InsSucEmpCodigo
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A1286EmpStatus ;
		/// <summary>
		/// Set from the previous status on each row of cursor 0 and cursor 9; nothing shown reads
		/// it.
		/// </summary>
		private short OV12auxEmpStatus ;
		private short AV12auxEmpStatus ;
		private short AV29SDT_Filtro_PELNORA152_gxTpr_Ano ;
		private short AV29SDT_Filtro_PELNORA152_gxTpr_Mes ;
		private short A1391TCoAno ;
		private short A1392TCoMes ;
		private short A1394TCoCodDGISucursal ;
		private short AV47TcoCodDGISucursal ;
		/// <summary>
		/// Ambient found by S153 for the current branch, or 0 when no branch row exists. Only the
		/// value 3 leads to counting.
		/// </summary>
		private short AV48EmpAmbiente ;
		/// <summary>
		/// Found flag for S153: 0 before cursor 4 runs, 1 once a row has been read.
		/// </summary>
		private short AV63GXLvl125 ;
		private short A451EmpAmbiente ;
		private short A157EmpCodDGISucursal ;
		/// <summary>
		/// Found flag for S172: 0 means cursor 7 returned nothing, and the fallback to cursor 8
		/// runs.
		/// </summary>
		private short AV66GXLvl160 ;
		private short A1727InsEmpStatus ;
		private short A1745InsSucAmbiente ;
		private short A1750FacAno ;
		private short A1751FacMes ;
		private int AV70GXV1 ;
		/// <summary>
		/// Per-company or per-RUC sums; the counters are reset before each company in S111 and
		/// before each new RUC in S191.
		/// </summary>
		private long AV25quantidadeEmitidos ;
		private long AV26quantidadeRecebidos ;
		private long AV27quantidadeReportes ;
		private long AV29SDT_Filtro_PELNORA152_gxTpr_Filempmodcomercial ;
		private long A1390TCoSequencial ;
		/// <summary>
		/// Sequence of the mode with sigla LIC, read by S121; it stays 0 when that row is missing.
		/// </summary>
		private long AV20ModComSequencialLIC ;
		private long A1568ModComSequencial ;
		private long AV36ModComSequencialTAR ;
		private long AV37ModComSequencialTRF ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private long AV16EmpCodCasaPrincipal ;
		private long A1580EmpModComercial ;
		private long A1574SocSequencial ;
		private long A1735InsSucEmpCodigo ;
		private long A1755FacCantidad ;
		private long A1749FacSeq ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV10auxRUT ;
		private string AV46TcoModComercial ;
		private string AV45ModComSigla ;
		private string A2221TCoModComercial ;
		private string A1393TCoRUC ;
		private string A1571ModComSigla ;
		private string A1726InsEmpRUC ;
		private string AV38auxInsEmpRUC ;
		private string AV53auxRuc ;
		private string AV51FacModComercial ;
		private string A2219FacModComercial ;
		private string A1752FacRUC ;
		private string AV56FacRUC ;
		private DateTime A1729InsEmpFchHorUltimaSincronizaci ;
		private DateTime AV39auxInsEmpFchHorUltimaSincronizacion ;
		/// <summary>
		/// Set when a routine should end the run early. Each caller closes its open cursor and
		/// returns, and executePrivate still calls cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n2220TCoChaveParceiro ;
		private bool n2221TCoModComercial ;
		private bool n1393TCoRUC ;
		private bool n1392TCoMes ;
		private bool n1391TCoAno ;
		private bool n1394TCoCodDGISucursal ;
		private bool n1695TCoSal ;
		private bool n1395TCoOrigem ;
		private bool n1397TCoCantidad ;
		private bool AV32DadosIntegrosOrigem ;
		/// <summary>
		/// True when the current branch's main house has a licensing mode, 0 or no mode. It
		/// suppresses received counts in S111.
		/// </summary>
		private bool AV34isCasaPrincipalLicenciamiento ;
		/// <summary>
		/// Set by S131 when the filter names the TAR or TRF mode. It enables the main-house lookup
		/// in S153.
		/// </summary>
		private bool AV15isVerificarCasaPrincipal ;
		private bool n157EmpCodDGISucursal ;
		private bool n1580EmpModComercial ;
		private bool n1731InsEmpRazSocial ;
		private bool AV41isEncontrouSucursal ;
		private bool n1745InsSucAmbiente ;
		private bool AV52isExisteRuc ;
		/// <summary>
		/// Integrity result for the current RUC in S191, starting true and cleared by any counted
		/// row that is not intact.
		/// </summary>
		private bool AV44FacDatosIntegros ;
		private bool n2219FacModComercial ;
		private bool n2218FacChaveParceiro ;
		private bool A1756FacDatosIntegros ;
		/// <summary>
		/// Result of S2113 for the current cursor 11 row; it gates all counting in the second pass.
		/// </summary>
		private bool AV55isProducao ;
		private string A810EmpRazSocial ;
		private string AV11auxEmpRazaoSocial ;
		private string AV29SDT_Filtro_PELNORA152_gxTpr_Socclavesocio ;
		private string A2220TCoChaveParceiro ;
		private string A1695TCoSal ;
		private string A1395TCoOrigem ;
		private string A1397TCoCantidad ;
		private string AV30Salt ;
		private string AV31DecryptedValue ;
		private string AV33OrigemComprovante ;
		private string AV49SocClaveSocio ;
		private string AV24auxSocRazaoSocial ;
		private string AV35EmpNomSucursal ;
		private string A2132EmpCasaPrincipal ;
		private string A1575SocClaveSocio ;
		private string A1577SocRazaoSocial ;
		private string A563EmpNomSucursal ;
		private string A1731InsEmpRazSocial ;
		private string AV42auxModComNome ;
		private string A2218FacChaveParceiro ;
		private string A1754FacOrigem ;
		private string AV50FacChaveParceiro ;
		private Guid A1714InsId ;
		private Guid AV40auxInsId ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01FZ2_A156EmpRuc ;
		private short[] P01FZ2_A1286EmpStatus ;
		private string[] P01FZ2_A810EmpRazSocial ;
		private string[] P01FZ3_A2220TCoChaveParceiro ;
		private bool[] P01FZ3_n2220TCoChaveParceiro ;
		private string[] P01FZ3_A2221TCoModComercial ;
		private bool[] P01FZ3_n2221TCoModComercial ;
		private string[] P01FZ3_A1393TCoRUC ;
		private bool[] P01FZ3_n1393TCoRUC ;
		private short[] P01FZ3_A1392TCoMes ;
		private bool[] P01FZ3_n1392TCoMes ;
		private short[] P01FZ3_A1391TCoAno ;
		private bool[] P01FZ3_n1391TCoAno ;
		private short[] P01FZ3_A1394TCoCodDGISucursal ;
		private bool[] P01FZ3_n1394TCoCodDGISucursal ;
		private string[] P01FZ3_A1695TCoSal ;
		private bool[] P01FZ3_n1695TCoSal ;
		private string[] P01FZ3_A1395TCoOrigem ;
		private bool[] P01FZ3_n1395TCoOrigem ;
		private string[] P01FZ3_A1397TCoCantidad ;
		private bool[] P01FZ3_n1397TCoCantidad ;
		private long[] P01FZ3_A1390TCoSequencial ;
		private string[] P01FZ4_A1571ModComSigla ;
		private long[] P01FZ4_A1568ModComSequencial ;
		private long[] P01FZ5_A1568ModComSequencial ;
		private string[] P01FZ5_A1571ModComSigla ;
		private short[] P01FZ6_A451EmpAmbiente ;
		private string[] P01FZ6_A156EmpRuc ;
		private short[] P01FZ6_A157EmpCodDGISucursal ;
		private bool[] P01FZ6_n157EmpCodDGISucursal ;
		private string[] P01FZ6_A2132EmpCasaPrincipal ;
		private long[] P01FZ6_A1EmpCodigo ;
		private long[] P01FZ6_A169ProCodigo ;
		private long[] P01FZ7_A1EmpCodigo ;
		private long[] P01FZ7_A1580EmpModComercial ;
		private bool[] P01FZ7_n1580EmpModComercial ;
		private long[] P01FZ7_A169ProCodigo ;
		private string[] P01FZ8_A1575SocClaveSocio ;
		private string[] P01FZ8_A1577SocRazaoSocial ;
		private long[] P01FZ8_A1574SocSequencial ;
		private string[] P01FZ9_A2132EmpCasaPrincipal ;
		private string[] P01FZ9_A156EmpRuc ;
		private string[] P01FZ9_A563EmpNomSucursal ;
		private long[] P01FZ9_A1EmpCodigo ;
		private string[] P01FZ10_A156EmpRuc ;
		private string[] P01FZ10_A563EmpNomSucursal ;
		private long[] P01FZ10_A1EmpCodigo ;
		private string[] P01FZ11_A1726InsEmpRUC ;
		private short[] P01FZ11_A1727InsEmpStatus ;
		private string[] P01FZ11_A1731InsEmpRazSocial ;
		private bool[] P01FZ11_n1731InsEmpRazSocial ;
		private DateTime[] P01FZ11_A1729InsEmpFchHorUltimaSincronizaci ;
		private Guid[] P01FZ11_A1714InsId ;
		private short[] P01FZ12_A1745InsSucAmbiente ;
		private bool[] P01FZ12_n1745InsSucAmbiente ;
		private string[] P01FZ12_A1726InsEmpRUC ;
		private Guid[] P01FZ12_A1714InsId ;
		private long[] P01FZ12_A1735InsSucEmpCodigo ;
		private string[] P01FZ13_A2219FacModComercial ;
		private bool[] P01FZ13_n2219FacModComercial ;
		private string[] P01FZ13_A2218FacChaveParceiro ;
		private bool[] P01FZ13_n2218FacChaveParceiro ;
		private string[] P01FZ13_A1752FacRUC ;
		private short[] P01FZ13_A1751FacMes ;
		private short[] P01FZ13_A1750FacAno ;
		private Guid[] P01FZ13_A1714InsId ;
		private string[] P01FZ13_A1754FacOrigem ;
		private long[] P01FZ13_A1755FacCantidad ;
		private bool[] P01FZ13_A1756FacDatosIntegros ;
		private long[] P01FZ13_A1749FacSeq ;
		private string[] P01FZ14_A1575SocClaveSocio ;
		private string[] P01FZ14_A1577SocRazaoSocial ;
		private long[] P01FZ14_A1574SocSequencial ;
		private long[] P01FZ15_A1568ModComSequencial ;
		private string[] P01FZ15_A1571ModComSigla ;
		private string[] P01FZ16_A1726InsEmpRUC ;
		private short[] P01FZ16_A1745InsSucAmbiente ;
		private bool[] P01FZ16_n1745InsSucAmbiente ;
		private Guid[] P01FZ16_A1714InsId ;
		private long[] P01FZ16_A1735InsSucEmpCodigo ;
		/// <summary>
		/// Target of the out argument in executeUdp; the list it returns is read from
		/// AV8SDT_Franquicias_Detalhada.
		/// </summary>
		private GXBaseCollection<SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem> aP1_SDT_Franquicias_Detalhada ;
		/// <summary>
		/// RUCs already processed in S191, so each is counted only once per run.
		/// </summary>
		private GxSimpleCollection<string> AV54CollectionEmpRuc ;
		/// <summary>
		/// Result list that both passes append to, replaced with a new collection at the start of
		/// S111.
		/// </summary>
		private GXBaseCollection<SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem> AV8SDT_Franquicias_Detalhada ;
		private SdtSDT_Franquicias_Detalhada_SDT_Franquicias_DetalhadaItem AV9SDT_Franquicias_Detalhada_Item ;
		/// <summary>
		/// Filter given by the caller; its mode, partner key, year, month and report flag steer
		/// every cursor and counting rule above.
		/// </summary>
		private SdtSDT_Filtro_PELNORA152 AV29SDT_Filtro_PELNORA152 ;
	}

}
