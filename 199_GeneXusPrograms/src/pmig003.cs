/*
 * Fills in, for each company of a migration wizard structure, how many records each requested kind
 * of migration data holds, then hands the whole structure to pmig004. Before counting a company's
 * items it calls pmig038 through S241 to learn how many months back the migration may reach. That
 * window, kept in AV55MaxRetroativoDateTime and AV64MaxRetroativoDate, is read by the count
 * routines that follow for that company. ExecutePrivate walks each company and its data items, and
 * a numeric code on each item picks one S-routine, which writes the item's Cantidadregistros. The
 * routines share the current company and item through fields and run their queries through
 * pr_default, whose cursor numbers follow the order in which initialize registers their result
 * buffers.
 */
using System;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	/// <summary>
	/// Each public entry point copies its arguments into fields, runs the work and copies the
	/// fields back, so the structure passed by ref comes back with its counts filled in.
	/// </summary>
	public class pmig003 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and data stores and sets IsMain, which
		/// makes cleanup close the connections this instance opened.
		/// </summary>
		public pmig003( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context, and IsMain stays false so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public pmig003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The code starts at 0 and the description empty. On a run without an exception the
		/// returned pair is whatever pmig004 leaves, because it runs last and, being called with
		/// out arguments, must assign both; values written earlier by pmig038 or pnuc327 are
		/// overwritten.
		/// </summary>
		public void execute( ref SdtSDTWizardMigracion aP0_SDTWizardMigracion ,
                           out short aP1_ErrorCode ,
                           out string aP2_ErrorDsc )
		{
			this.AV9SDTWizardMigracion = aP0_SDTWizardMigracion;
			this.AV40ErrorCode = 0 ;
			this.AV22ErrorDsc = "" ;
			// initialize has to run before ExecutePrivate, since it creates the collections, the
			// cursor result buffers and pr_default that every routine uses.
			initialize();
			ExecutePrivate();
			aP0_SDTWizardMigracion=this.AV9SDTWizardMigracion;
			aP1_ErrorCode=this.AV40ErrorCode;
			aP2_ErrorDsc=this.AV22ErrorDsc;
		}

		/// <summary>
		/// Behaves as execute but returns the error description instead of giving it through an out
		/// parameter; the description is routed through the aP2_ErrorDsc field on the way.
		/// </summary>
		public string executeUdp( ref SdtSDTWizardMigracion aP0_SDTWizardMigracion ,
                                 out short aP1_ErrorCode )
		{
			execute(ref aP0_SDTWizardMigracion, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV22ErrorDsc ;
		}

		/// <summary>
		/// Same argument handling as execute, but the work goes through the base class's SubmitImpl
		/// rather than calling initialize and ExecutePrivate here.
		/// </summary>
		public void executeSubmit( ref SdtSDTWizardMigracion aP0_SDTWizardMigracion ,
                                  out short aP1_ErrorCode ,
                                  out string aP2_ErrorDsc )
		{
			this.AV9SDTWizardMigracion = aP0_SDTWizardMigracion;
			this.AV40ErrorCode = 0 ;
			this.AV22ErrorDsc = "" ;
			SubmitImpl();
			aP0_SDTWizardMigracion=this.AV9SDTWizardMigracion;
			aP1_ErrorCode=this.AV40ErrorCode;
			aP2_ErrorDsc=this.AV22ErrorDsc;
		}

		/// <summary>
		/// Two nested loops: the outer one over companies, the inner one over each company's data
		/// items; afterwards pmig004 receives the finished structure, all inside one try block.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			try
			{
				GXt_dtime1 = (DateTime)(DateTime.MinValue);
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				// The header's scheduled date is set from pnuc140's result before any counting
				// starts.
				AV9SDTWizardMigracion.gxTpr_Encabezado.gxTpr_Fechaprogramada = GXt_dtime1;
				// Wizard collections are indexed from 1 to Count inclusive, so an empty company
				// list skips straight to pmig004.
				AV72GXV1 = 1;
				while ( AV72GXV1 <= AV9SDTWizardMigracion.gxTpr_Empresa.Count )
				{
					// The current company is kept in a field because every count routine reads its
					// RUC and branch list from there rather than from a parameter.
					AV10SDTWizardMigracion_Empresa = ((SdtSDTWizardMigracion_EmpresaItem)AV9SDTWizardMigracion.gxTpr_Empresa.Item(AV72GXV1));
					/* Execute user subroutine: 'FAZ PERMISSAO MIGRACAO' */
					S241 ();
					// returnInSub is cleared at the start of every routine; if it is set after
					// one, the procedure cleans up and returns at once, so pmig004 is not reached.
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV73GXV2 = 1;
					// S241 has already run for this company, so the retro window every routine
					// below reads belongs to this company, not the previous one.
					while ( AV73GXV2 <= AV10SDTWizardMigracion_Empresa.gxTpr_Datosmigracion.Count )
					{
						AV11SDTWizardMigracion_Empresa_DatosMigracion = ((SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem)AV10SDTWizardMigracion_Empresa.gxTpr_Datosmigracion.Item(AV73GXV2));
						// Both flags are cleared before each item is dispatched; S121 and S191 set
						// them again when they run.
						AV48isJaContouRecibidos = false;
						AV49isJaContouRepDiario = false;
						// An item whose code matches none of the branches below keeps the
						// Cantidadregistros it arrived with.
						if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 1 )
						{
							/* Execute user subroutine: 'SUBM_OBTER_QUANTIDADE_SERIE' */
							S131 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 2 )
						{
							/* Execute user subroutine: 'SUBM_OBTER_QUANTIDADE_SUCURSAL' */
							S141 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 3 )
						{
							/* Execute user subroutine: 'OBTER_QUANTIDADE_CAE' */
							S201 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 4 )
						{
							/* Execute user subroutine: 'OBTER_QUANTIDADE_RP_DIARIO' */
							S191 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 5 )
						{
							/* Execute user subroutine: 'SUBM_OBTER_QUANTIDADE_XML_RECEBIDOS' */
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 6 )
						{
							/* Execute user subroutine: 'SUBM_OBTER_QUANTIDADE_CFE' */
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 30 )
						{
							/* Execute user subroutine: 'SUBM_OBTER_QUANTIDADE_ITE_DIGITACAO' */
							S151 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 31 )
						{
							/* Execute user subroutine: 'SUBM_OBTER_QUANTIDADE_REC_DIGITACAO' */
							S181 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 32 )
						{
							/* Execute user subroutine: 'SUBM_OBTER_QUANTIDADE_MND_DIGITACAO' */
							S161 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 33 )
						{
							/* Execute user subroutine: 'SUBM_OBTER_QUANTIDADE_PRO_DIGITACAO' */
							S171 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 10 )
						{
							// Code 10 runs S191, which first writes the report row count into the
							// item; the next line then replaces it.
							if ( ! AV49isJaContouRepDiario )
							{
								/* Execute user subroutine: 'OBTER_QUANTIDADE_RP_DIARIO' */
								S191 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							// Stores the number of reports that have a linked repository entry.
							// Example: S191 finds 4 reports, 3 of them with an entry, so a code 4
							// item would get 4 while this item gets 3.
							AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = AV33countXMLRepDir;
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 11 )
						{
							// Code 11 runs S121, which first writes its row count into the item;
							// the next line then replaces it.
							if ( ! AV48isJaContouRecibidos )
							{
								/* Execute user subroutine: 'SUBM_OBTER_QUANTIDADE_XML_RECEBIDOS' */
								S121 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							// Stores the sum of S121's four per-row counts rather than the row
							// count. Example: two rows whose counts add to 4 and 3 give 7 here,
							// while a code 5 item would get 2.
							AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = AV34countXMLRecibidos;
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 12 )
						{
							/* Execute user subroutine: 'OBTER_QUANTIDADE_REP_djj_XML' */
							S211 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 20 )
						{
							/* Execute user subroutine: 'OBTER_QUANTIDADE_REP_PDF' */
							S221 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						else if ( AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Datosmigracion == 34 )
						{
							/* Execute user subroutine: 'OBTER_QUANTIDADE_USUARIOS' */
							S231 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
						AV73GXV2 = (int)(AV73GXV2+1);
					}
					AV72GXV1 = (int)(AV72GXV1+1);
				}
				// Runs only after every item of every company has its count; it receives the
				// structure by ref and writes both error outputs.
				new pmig004(context ).execute( ref  AV9SDTWizardMigracion, out  AV40ErrorCode, out  AV22ErrorDsc) ;
			}
			catch ( Exception exception )
			{
				// The error code is set to a non-zero value and the description to the exception
				// text.
				AV40ErrorCode = 1;
				AV22ErrorDsc = exception.ToString();
			}
			// Reached on both the normal and the exception path; the early returns above call
			// cleanup themselves.
			cleanup();
		}

		/// <summary>
		/// Counts issued CFEs by calling pnuc327 once per branch of the company and summing the
		/// count each call returns. Apart from the branch code, the lower date bound and the end of
		/// the signing range, most filters are passed as empty collections, empty strings, zeros or
		/// MinValue dates. Because AV22ErrorDsc is one of the out arguments, each call replaces the
		/// procedure's error description.
		/// </summary>
		protected void S111( )
		{
			/* 'SUBM_OBTER_QUANTIDADE_CFE' Routine */
			returnInSub = false;
			// The filter collections are cleared on every call so nothing left from an earlier
			// company or item reaches pnuc327.
			AV13EmptyColCfeTipo.Clear();
			AV23collectionCfeStatus.Clear();
			AV14EmptyColCFEStatusAcuse.Clear();
			AV15EmptyColCFEOrigem.Clear();
			AV16EmpyDateTime = (DateTime)(DateTime.MinValue);
			AV20qtdCFEs = 0;
			AV51Empty_CFERcpIsEmailInvalido = "";
			AV52EmptyDateTime = (DateTime)(DateTime.MinValue);
			AV74GXV3 = 1;
			while ( AV74GXV3 <= AV10SDTWizardMigracion_Empresa.gxTpr_Sucursales.Count )
			{
				AV18SDTWizardMigracion_Empresa_Sucursales = ((SdtSDTWizardMigracion_EmpresaItem_SucursalesItem)AV10SDTWizardMigracion_Empresa.gxTpr_Sucursales.Item(AV74GXV3));
				// With a retro window in place, the signing range ends at the current time from
				// pnuc140; with no window (MinValue) both ends of that range are MinValue.
				if ( !( DateTime.MinValue == AV55MaxRetroativoDateTime ) )
				{
					GXt_dtime1 = AV67CFEDatAssinaturaFinal ;
					new pnuc140(context ).execute( out  GXt_dtime1) ;
					AV67CFEDatAssinaturaFinal = GXt_dtime1 ;
				}
				else
				{
					AV67CFEDatAssinaturaFinal = (DateTime)(DateTime.MinValue);
				}
				new pnuc327(context ).execute(  AV18SDTWizardMigracion_Empresa_Sucursales.gxTpr_Empcodigo,  "",  AV13EmptyColCfeTipo,  "",  0,  0,  0,  AV55MaxRetroativoDateTime,  AV67CFEDatAssinaturaFinal,  DateTimeUtil.ResetTime( AV16EmpyDateTime),  DateTimeUtil.ResetTime( AV16EmpyDateTime),  AV52EmptyDateTime,  AV52EmptyDateTime,  AV23collectionCfeStatus,  "",  "",  AV51Empty_CFERcpIsEmailInvalido,  AV14EmptyColCFEStatusAcuse,  AV15EmptyColCFEOrigem,  false,  "",  new decimal(0),  new decimal(0),  0,  0,  0,  0,  true,  false,  false,  false, out  AV21qtdCFE, out  AV25SQLFinal, out  AV24SDT_CFE_Emitidos, out  AV22ErrorDsc, out  AV50Exception) ;
				// Branch counts add up in a long. Example: three branches returning 10, 0 and 5
				// give the item 15.
				AV20qtdCFEs = (long)(AV20qtdCFEs+AV21qtdCFE);
				AV74GXV3 = (int)(AV74GXV3+1);
			}
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = (long)(AV20qtdCFEs);
		}

		/// <summary>
		/// Reads each received-entry row of the company's RUC, bounded by the retro window. Each
		/// row adds one to AV47countRecibidos, and its four repository codes each drive one count
		/// query (cursors 1 to 4) whose results add into AV34countXMLRecibidos. The item gets the
		/// row count; the XML total is left in the field for code 11.
		/// </summary>
		protected void S121( )
		{
			/* 'SUBM_OBTER_QUANTIDADE_XML_RECEBIDOS' Routine */
			returnInSub = false;
			// Marks that the received totals have been computed for the current item.
			AV48isJaContouRecibidos = true;
			AV47countRecibidos = 0;
			AV34countXMLRecibidos = 0;
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV55MaxRetroativoDateTime ,
			                                     A1355EntDtaHraImportacao ,
			                                     AV10SDTWizardMigracion_Empresa.gxTpr_Ruc ,
			                                     A156EmpRuc } ,
			                                     new int[]{
			                                     8, 8, 10
			                                     }
			});
			/* Using cursor P012I2 */
			pr_default.execute(0, new Object[] {AV10SDTWizardMigracion_Empresa.gxTpr_Ruc, AV55MaxRetroativoDateTime});
			// The loop ends when cursor 0 reports status 101; readNext at the bottom of each pass
			// moves it to the next row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Row values are copied from the one-element buffers that pr_default fills for
				// cursor 0 on each read.
				A156EmpRuc = P012I2_A156EmpRuc[0];
				A1355EntDtaHraImportacao = P012I2_A1355EntDtaHraImportacao[0];
				n1355EntDtaHraImportacao = P012I2_n1355EntDtaHraImportacao[0];
				A193RepCodigo = P012I2_A193RepCodigo[0];
				n193RepCodigo = P012I2_n193RepCodigo[0];
				A1368EntAnlRepCodigo = P012I2_A1368EntAnlRepCodigo[0];
				n1368EntAnlRepCodigo = P012I2_n1368EntAnlRepCodigo[0];
				A1375EntAcuRepCodigo = P012I2_A1375EntAcuRepCodigo[0];
				n1375EntAcuRepCodigo = P012I2_n1375EntAcuRepCodigo[0];
				A1369EntAckCFERepCodigo = P012I2_A1369EntAckCFERepCodigo[0];
				n1369EntAckCFERepCodigo = P012I2_n1369EntAckCFERepCodigo[0];
				A282EntRutEmi = P012I2_A282EntRutEmi[0];
				A284EntTipo = P012I2_A284EntTipo[0];
				A285EntSerie = P012I2_A285EntSerie[0];
				A286EntNumero = P012I2_A286EntNumero[0];
				AV47countRecibidos = (long)(AV47countRecibidos+1);
				// The four repository codes are copied into Aux fields, which are the parameters
				// of the four count cursors below.
				AV43AuxRepCodigo = A193RepCodigo;
				AV44AuxEntAnlRepCodigo = A1368EntAnlRepCodigo;
				AV45AuxEntAcuRepCodigo = A1375EntAcuRepCodigo;
				AV46AuxEntAckCFERepCodigo = A1369EntAckCFERepCodigo;
				/* Using cursor P012I3 */
				pr_default.execute(1, new Object[] {AV43AuxRepCodigo, A156EmpRuc});
				cV34countXMLRecibidos = P012I3_AV34countXMLRecibidos[0];
				// Each count cursor is closed right after its single value is read, before the
				// next row executes it again.
				pr_default.close(1);
				// Example: a row whose four counts are 1, 1, 0 and 2 adds 4 to the XML total and 1
				// to the row count.
				AV34countXMLRecibidos = (long)(AV34countXMLRecibidos+cV34countXMLRecibidos);
				/* Using cursor P012I4 */
				pr_default.execute(2, new Object[] {AV44AuxEntAnlRepCodigo, A156EmpRuc});
				cV34countXMLRecibidos = P012I4_AV34countXMLRecibidos[0];
				pr_default.close(2);
				AV34countXMLRecibidos = (long)(AV34countXMLRecibidos+cV34countXMLRecibidos);
				/* Using cursor P012I5 */
				pr_default.execute(3, new Object[] {AV45AuxEntAcuRepCodigo, A156EmpRuc});
				cV34countXMLRecibidos = P012I5_AV34countXMLRecibidos[0];
				pr_default.close(3);
				AV34countXMLRecibidos = (long)(AV34countXMLRecibidos+cV34countXMLRecibidos);
				/* Using cursor P012I6 */
				pr_default.execute(4, new Object[] {AV46AuxEntAckCFERepCodigo, A156EmpRuc});
				cV34countXMLRecibidos = P012I6_AV34countXMLRecibidos[0];
				pr_default.close(4);
				AV34countXMLRecibidos = (long)(AV34countXMLRecibidos+cV34countXMLRecibidos);
				pr_default.readNext(0);
			}
			// Cursor 0 is closed only after the loop, since the count cursors run while it is
			// still open.
			pr_default.close(0);
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = (long)(AV47countRecibidos);
		}

		protected void S131( )
		{
			/* 'SUBM_OBTER_QUANTIDADE_SERIE' Routine */
			returnInSub = false;
			// A series item always counts as exactly one record, with no query.
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = 1;
		}

		protected void S141( )
		{
			/* 'SUBM_OBTER_QUANTIDADE_SUCURSAL' Routine */
			returnInSub = false;
			// The branch count comes from the wizard structure itself, not from the database.
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = (long)(AV10SDTWizardMigracion_Empresa.gxTpr_Sucursales.Count);
		}

		protected void S151( )
		{
			/* 'SUBM_OBTER_QUANTIDADE_ITE_DIGITACAO' Routine */
			returnInSub = false;
			// One count query filtered by the company RUC; the zero plus the query result leaves
			// the count unchanged. S161, S171 and S181 repeat this pattern with cursors 6, 7 and
			// 8.
			AV27countIteDigitacao = 0;
			/* Using cursor P012I7 */
			pr_default.execute(5, new Object[] {AV10SDTWizardMigracion_Empresa.gxTpr_Ruc});
			cV27countIteDigitacao = P012I7_AV27countIteDigitacao[0];
			pr_default.close(5);
			AV27countIteDigitacao = (long)(AV27countIteDigitacao+cV27countIteDigitacao);
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = (long)(AV27countIteDigitacao);
		}

		protected void S161( )
		{
			/* 'SUBM_OBTER_QUANTIDADE_MND_DIGITACAO' Routine */
			returnInSub = false;
			AV28countMndDigitacao = 0;
			/* Using cursor P012I8 */
			pr_default.execute(6, new Object[] {AV10SDTWizardMigracion_Empresa.gxTpr_Ruc});
			cV28countMndDigitacao = P012I8_AV28countMndDigitacao[0];
			pr_default.close(6);
			AV28countMndDigitacao = (long)(AV28countMndDigitacao+cV28countMndDigitacao);
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = (long)(AV28countMndDigitacao);
		}

		protected void S171( )
		{
			/* 'SUBM_OBTER_QUANTIDADE_PRO_DIGITACAO' Routine */
			returnInSub = false;
			AV29countProDigitacao = 0;
			/* Using cursor P012I9 */
			pr_default.execute(7, new Object[] {AV10SDTWizardMigracion_Empresa.gxTpr_Ruc});
			cV29countProDigitacao = P012I9_AV29countProDigitacao[0];
			pr_default.close(7);
			AV29countProDigitacao = (long)(AV29countProDigitacao+cV29countProDigitacao);
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = (long)(AV29countProDigitacao);
		}

		protected void S181( )
		{
			/* 'SUBM_OBTER_QUANTIDADE_REC_DIGITACAO' Routine */
			returnInSub = false;
			AV30countRecDigitacao = 0;
			/* Using cursor P012I10 */
			pr_default.execute(8, new Object[] {AV10SDTWizardMigracion_Empresa.gxTpr_Ruc});
			cV30countRecDigitacao = P012I10_AV30countRecDigitacao[0];
			pr_default.close(8);
			AV30countRecDigitacao = (long)(AV30countRecDigitacao+cV30countRecDigitacao);
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = (long)(AV30countRecDigitacao);
		}

		protected void S191( )
		{
			/* 'OBTER_QUANTIDADE_RP_DIARIO' Routine */
			returnInSub = false;
			// Marks that the report totals have been computed for the current item.
			AV49isJaContouRepDiario = true;
			// The status list is rebuilt on every call; Clear stops values piling up across
			// companies and items.
			AV41AuxRptStatusCollection.Clear();
			AV41AuxRptStatusCollection.Add((short)(7), 0);
			AV41AuxRptStatusCollection.Add((short)(2), 0);
			AV41AuxRptStatusCollection.Add((short)(6), 0);
			AV41AuxRptStatusCollection.Add((short)(5), 0);
			AV41AuxRptStatusCollection.Add((short)(4), 0);
			AV31countRepDiario = 0;
			AV33countXMLRepDir = 0;
			pr_default.dynParam(9, new Object[]{ new Object[]{
			                                     A393RptStatus ,
			                                     AV41AuxRptStatusCollection ,
			                                     AV64MaxRetroativoDate ,
			                                     A389RptDtaAssinatura ,
			                                     AV10SDTWizardMigracion_Empresa.gxTpr_Ruc ,
			                                     A388RptRucEmi } ,
			                                     new int[]{
			                                     2, 8, 8
			                                     }
			});
			/* Using cursor P012I11 */
			pr_default.execute(9, new Object[] {AV10SDTWizardMigracion_Empresa.gxTpr_Ruc, AV64MaxRetroativoDate});
			// Walks the report rows of the company's RUC that pass the status list and the retro
			// date, counting one per row.
			while ( (pr_default.getStatus(9) != 101) )
			{
				A389RptDtaAssinatura = P012I11_A389RptDtaAssinatura[0];
				A388RptRucEmi = P012I11_A388RptRucEmi[0];
				A393RptStatus = P012I11_A393RptStatus[0];
				A439RptRepCodigo = P012I11_A439RptRepCodigo[0];
				n439RptRepCodigo = P012I11_n439RptRepCodigo[0];
				A390RptSeq = P012I11_A390RptSeq[0];
				AV31countRepDiario = (long)(AV31countRepDiario+1);
				// The report's repository code is the only parameter of cursor 10.
				AV42AuxRptRepCodigo = A439RptRepCodigo;
				/* Using cursor P012I12 */
				pr_default.execute(10, new Object[] {AV42AuxRptRepCodigo});
				// Cursor 10 looks up repository entries for this report's code.
				while ( (pr_default.getStatus(10) != 101) )
				{
					A194RepTipo = P012I12_A194RepTipo[0];
					A193RepCodigo = P012I12_A193RepCodigo[0];
					n193RepCodigo = P012I12_n193RepCodigo[0];
					AV33countXMLRepDir = (long)(AV33countXMLRepDir+1);
					// The break counts at most one matching entry per report, however many exist.
					if (true) break;
				}
				// Cursor 10 is closed for each report so it can be executed again for the next
				// one.
				pr_default.close(10);
				pr_default.readNext(9);
			}
			pr_default.close(9);
			// The item gets the report count; the count of reports with an entry stays in
			// AV33countXMLRepDir for code 10.
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = (long)(AV31countRepDiario);
		}

		protected void S201( )
		{
			/* 'OBTER_QUANTIDADE_CAE' Routine */
			returnInSub = false;
			// The value placed in GXt_dtime1 here is replaced, since pnuc140 returns through an
			// out argument; only the date part of its result is kept.
			GXt_dtime1 = DateTimeUtil.ResetTime( AV65hojeDate ) ;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV65hojeDate = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
			// One count query by company RUC, today's date and the retro date gives the CAE total.
			AV32countCAE = 0;
			pr_default.dynParam(11, new Object[]{ new Object[]{
			                                     AV64MaxRetroativoDate ,
			                                     A152CAEDtaAutorizacao ,
			                                     AV10SDTWizardMigracion_Empresa.gxTpr_Ruc ,
			                                     AV65hojeDate } ,
			                                     new int[]{
			                                     8, 8, 8
			                                     }
			});
			/* Using cursor P012I13 */
			pr_default.execute(11, new Object[] {AV10SDTWizardMigracion_Empresa.gxTpr_Ruc, AV65hojeDate, AV64MaxRetroativoDate});
			cV32countCAE = P012I13_AV32countCAE[0];
			pr_default.close(11);
			AV32countCAE = (long)(AV32countCAE+cV32countCAE);
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = (long)(AV32countCAE);
		}

		/// <summary>
		/// Sums one count query for every pair of branch and repository type: five types, so two
		/// branches mean ten queries, all added into one total.
		/// </summary>
		protected void S211( )
		{
			/* 'OBTER_QUANTIDADE_REP_djj_XML' Routine */
			returnInSub = false;
			// The type list is rebuilt on every call so it always holds exactly these five values.
			AV35RepTipoCollection.Clear();
			AV35RepTipoCollection.Add((short)(2), 0);
			AV35RepTipoCollection.Add((short)(4), 0);
			AV35RepTipoCollection.Add((short)(10), 0);
			AV35RepTipoCollection.Add((short)(8), 0);
			AV35RepTipoCollection.Add((short)(9), 0);
			AV39countXMLEmitidos = 0;
			AV75GXV4 = 1;
			while ( AV75GXV4 <= AV10SDTWizardMigracion_Empresa.gxTpr_Sucursales.Count )
			{
				AV37AuxSucursal = ((SdtSDTWizardMigracion_EmpresaItem_SucursalesItem)AV10SDTWizardMigracion_Empresa.gxTpr_Sucursales.Item(AV75GXV4));
				AV76GXV5 = 1;
				while ( AV76GXV5 <= AV35RepTipoCollection.Count )
				{
					// Reads the type at the current 1-based position of the list.
					AV36AuxRepTipo = (short)(AV35RepTipoCollection.GetNumeric(AV76GXV5));
					pr_default.dynParam(12, new Object[]{ new Object[]{
					                                     AV55MaxRetroativoDateTime ,
					                                     A1130RepFchHora } ,
					                                     new int[]{
					                                     8, 8, 10
					                                     }
					});
					/* Using cursor P012I14 */
					pr_default.execute(12, new Object[] {AV37AuxSucursal.gxTpr_Empcodigo, AV36AuxRepTipo, AV55MaxRetroativoDateTime});
					cV39countXMLEmitidos = P012I14_AV39countXMLEmitidos[0];
					pr_default.close(12);
					AV39countXMLEmitidos = (long)(AV39countXMLEmitidos+cV39countXMLEmitidos);
					AV76GXV5 = (int)(AV76GXV5+1);
				}
				AV75GXV4 = (int)(AV75GXV4+1);
			}
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = (long)(AV39countXMLEmitidos);
		}

		/// <summary>
		/// Runs one count query per branch, keyed by the branch code, and sums the results into the
		/// item.
		/// </summary>
		protected void S221( )
		{
			/* 'OBTER_QUANTIDADE_REP_PDF' Routine */
			returnInSub = false;
			AV38countPDFSocio = 0;
			AV77GXV6 = 1;
			while ( AV77GXV6 <= AV10SDTWizardMigracion_Empresa.gxTpr_Sucursales.Count )
			{
				AV37AuxSucursal = ((SdtSDTWizardMigracion_EmpresaItem_SucursalesItem)AV10SDTWizardMigracion_Empresa.gxTpr_Sucursales.Item(AV77GXV6));
				/* Using cursor P012I15 */
				pr_default.execute(13, new Object[] {AV37AuxSucursal.gxTpr_Empcodigo});
				cV38countPDFSocio = P012I15_AV38countPDFSocio[0];
				pr_default.close(13);
				AV38countPDFSocio = (long)(AV38countPDFSocio+cV38countPDFSocio);
				AV77GXV6 = (int)(AV77GXV6+1);
			}
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = (long)(AV38countPDFSocio);
		}

		/// <summary>
		/// Same per-branch pattern with cursor 14, but the running total is held in a short.
		/// </summary>
		protected void S231( )
		{
			/* 'OBTER_QUANTIDADE_USUARIOS' Routine */
			returnInSub = false;
			AV54countUser = 0;
			AV78GXV7 = 1;
			while ( AV78GXV7 <= AV10SDTWizardMigracion_Empresa.gxTpr_Sucursales.Count )
			{
				AV53itemSuc = ((SdtSDTWizardMigracion_EmpresaItem_SucursalesItem)AV10SDTWizardMigracion_Empresa.gxTpr_Sucursales.Item(AV78GXV7));
				/* Using cursor P012I16 */
				pr_default.execute(14, new Object[] {AV53itemSuc.gxTpr_Empcodigo});
				cV54countUser = P012I16_AV54countUser[0];
				pr_default.close(14);
				// The cast to short wraps if the summed user count passes 32767.
				AV54countUser = (short)(AV54countUser+cV54countUser);
				AV78GXV7 = (int)(AV78GXV7+1);
			}
			AV11SDTWizardMigracion_Empresa_DatosMigracion.gxTpr_Cantidadregistros = (long)(AV54countUser);
		}

		/// <summary>
		/// Asks pmig038 for the company's migration permission by sending it the company RUC as
		/// XML. Of its outputs only the returned XML is read here, but its error code and
		/// description overwrite the procedure's outputs. The number of months it allows back sets
		/// the lower bound for the count routines.
		/// </summary>
		protected void S241( )
		{
			/* 'FAZ PERMISSAO MIGRACAO' Routine */
			returnInSub = false;
			// A fresh request object per company keeps fields from an earlier company out of the
			// XML.
			AV66SDTPermissaoMigrar = new SdtSDTPermissaoMigrar(context);
			AV66SDTPermissaoMigrar.gxTpr_Empruc = AV10SDTWizardMigracion_Empresa.gxTpr_Ruc;
			new pmig038(context ).execute( AV60MigSec,  (short)(98),  AV66SDTPermissaoMigrar.ToXml(false, true, "", ""), out  AV57isSucesso, out  AV40ErrorCode, out  AV22ErrorDsc, out  AV58XMLRetorno) ;
			AV59SDTMigracionRetorno.FromXml(AV58XMLRetorno, null, "", "");
			// Zero months means no window: both bounds become MinValue, which S111 checks before
			// choosing its signing range.
			if ( 0 == AV59SDTMigracionRetorno.gxTpr_Encabezado.gxTpr_Qtdmesretroativo )
			{
				AV55MaxRetroativoDateTime = (DateTime)(DateTime.MinValue);
				AV64MaxRetroativoDate = (DateTime)(DateTime.MinValue);
			}
			else
			{
				// Otherwise the bound is now minus N months. Example: with N = 6 and pnuc140
				// returning the 20th of a month at 14:00, the bound is the 20th six months earlier
				// at 14:00, and the date form is that day at midnight.
				GXt_dtime1 = AV55MaxRetroativoDateTime ;
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				AV55MaxRetroativoDateTime = DateTimeUtil.AddMth( GXt_dtime1 ,  (int)(0-AV59SDTMigracionRetorno.gxTpr_Encabezado.gxTpr_Qtdmesretroativo) ) ;
				AV64MaxRetroativoDate = DateTimeUtil.ResetTime( AV55MaxRetroativoDateTime ) ;
			}
		}

		/// <summary>
		/// Always closes this procedure's cursors, closes connections only when this instance
		/// created its own context, then calls ExitApp.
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
		/// Creates every collection, structure and one-element result buffer before pr_default is
		/// built, so the provider has somewhere to write each cursor's columns.
		/// </summary>
		public override void initialize( )
		{
			AV22ErrorDsc = "";
			AV10SDTWizardMigracion_Empresa = new SdtSDTWizardMigracion_EmpresaItem(context);
			AV11SDTWizardMigracion_Empresa_DatosMigracion = new SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem(context);
			AV13EmptyColCfeTipo = new GxSimpleCollection<short>();
			AV23collectionCfeStatus = new GxSimpleCollection<short>();
			AV14EmptyColCFEStatusAcuse = new GxSimpleCollection<short>();
			AV15EmptyColCFEOrigem = new GxSimpleCollection<short>();
			AV16EmpyDateTime = (DateTime)(DateTime.MinValue);
			AV51Empty_CFERcpIsEmailInvalido = "";
			AV52EmptyDateTime = (DateTime)(DateTime.MinValue);
			AV18SDTWizardMigracion_Empresa_Sucursales = new SdtSDTWizardMigracion_EmpresaItem_SucursalesItem(context);
			AV55MaxRetroativoDateTime = (DateTime)(DateTime.MinValue);
			AV67CFEDatAssinaturaFinal = (DateTime)(DateTime.MinValue);
			AV25SQLFinal = "";
			AV24SDT_CFE_Emitidos = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
			AV50Exception = "";
			A1355EntDtaHraImportacao = (DateTime)(DateTime.MinValue);
			A156EmpRuc = "";
			P012I2_A156EmpRuc = new string[] {""} ;
			P012I2_A1355EntDtaHraImportacao = new DateTime[] {DateTime.MinValue} ;
			P012I2_n1355EntDtaHraImportacao = new bool[] {false} ;
			P012I2_A193RepCodigo = new long[1] ;
			P012I2_n193RepCodigo = new bool[] {false} ;
			P012I2_A1368EntAnlRepCodigo = new long[1] ;
			P012I2_n1368EntAnlRepCodigo = new bool[] {false} ;
			P012I2_A1375EntAcuRepCodigo = new long[1] ;
			P012I2_n1375EntAcuRepCodigo = new bool[] {false} ;
			P012I2_A1369EntAckCFERepCodigo = new long[1] ;
			P012I2_n1369EntAckCFERepCodigo = new bool[] {false} ;
			P012I2_A282EntRutEmi = new string[] {""} ;
			P012I2_A284EntTipo = new short[1] ;
			P012I2_A285EntSerie = new string[] {""} ;
			P012I2_A286EntNumero = new int[1] ;
			A282EntRutEmi = "";
			A285EntSerie = "";
			P012I3_AV34countXMLRecibidos = new long[1] ;
			P012I4_AV34countXMLRecibidos = new long[1] ;
			P012I5_AV34countXMLRecibidos = new long[1] ;
			P012I6_AV34countXMLRecibidos = new long[1] ;
			P012I7_AV27countIteDigitacao = new long[1] ;
			P012I8_AV28countMndDigitacao = new long[1] ;
			P012I9_AV29countProDigitacao = new long[1] ;
			P012I10_AV30countRecDigitacao = new long[1] ;
			AV41AuxRptStatusCollection = new GxSimpleCollection<short>();
			AV64MaxRetroativoDate = (DateTime)(DateTime.MinValue);
			A389RptDtaAssinatura = (DateTime)(DateTime.MinValue);
			A388RptRucEmi = "";
			P012I11_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P012I11_A388RptRucEmi = new string[] {""} ;
			P012I11_A393RptStatus = new short[1] ;
			P012I11_A439RptRepCodigo = new long[1] ;
			P012I11_n439RptRepCodigo = new bool[] {false} ;
			P012I11_A390RptSeq = new int[1] ;
			P012I12_A194RepTipo = new short[1] ;
			P012I12_A193RepCodigo = new long[1] ;
			P012I12_n193RepCodigo = new bool[] {false} ;
			AV65hojeDate = (DateTime)(DateTime.MinValue);
			A152CAEDtaAutorizacao = (DateTime)(DateTime.MinValue);
			P012I13_AV32countCAE = new long[1] ;
			AV35RepTipoCollection = new GxSimpleCollection<short>();
			AV37AuxSucursal = new SdtSDTWizardMigracion_EmpresaItem_SucursalesItem(context);
			A1130RepFchHora = (DateTime)(DateTime.MinValue);
			P012I14_AV39countXMLEmitidos = new long[1] ;
			P012I15_AV38countPDFSocio = new long[1] ;
			AV53itemSuc = new SdtSDTWizardMigracion_EmpresaItem_SucursalesItem(context);
			P012I16_AV54countUser = new short[1] ;
			AV66SDTPermissaoMigrar = new SdtSDTPermissaoMigrar(context);
			AV58XMLRetorno = "";
			AV59SDTMigracionRetorno = new SdtSDTMigracionRetorno(context);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			// The groups in this array follow cursor index order: P012I2 is cursor 0 and P012I16
			// is cursor 14, matching every pr_default.execute(n) call. Reordering a group would
			// make a cursor fill another query's fields.
			pr_default = new DataStoreProvider(context, new pmig003__default(),
				new Object[][] {
					new Object[] {
				P012I2_A156EmpRuc, P012I2_A1355EntDtaHraImportacao, P012I2_n1355EntDtaHraImportacao, P012I2_A193RepCodigo, P012I2_n193RepCodigo, P012I2_A1368EntAnlRepCodigo, P012I2_n1368EntAnlRepCodigo, P012I2_A1375EntAcuRepCodigo, P012I2_n1375EntAcuRepCodigo, P012I2_A1369EntAckCFERepCodigo,
				P012I2_n1369EntAckCFERepCodigo, P012I2_A282EntRutEmi, P012I2_A284EntTipo, P012I2_A285EntSerie, P012I2_A286EntNumero
				}
				, new Object[] {
				P012I3_AV34countXMLRecibidos
				}
				, new Object[] {
				P012I4_AV34countXMLRecibidos
				}
				, new Object[] {
				P012I5_AV34countXMLRecibidos
				}
				, new Object[] {
				P012I6_AV34countXMLRecibidos
				}
				, new Object[] {
				P012I7_AV27countIteDigitacao
				}
				, new Object[] {
				P012I8_AV28countMndDigitacao
				}
				, new Object[] {
				P012I9_AV29countProDigitacao
				}
				, new Object[] {
				P012I10_AV30countRecDigitacao
				}
				, new Object[] {
				P012I11_A389RptDtaAssinatura, P012I11_A388RptRucEmi, P012I11_A393RptStatus, P012I11_A439RptRepCodigo, P012I11_n439RptRepCodigo, P012I11_A390RptSeq
				}
				, new Object[] {
				P012I12_A194RepTipo, P012I12_A193RepCodigo
				}
				, new Object[] {
				P012I13_AV32countCAE
				}
				, new Object[] {
				P012I14_AV39countXMLEmitidos
				}
				, new Object[] {
				P012I15_AV38countPDFSocio
				}
				, new Object[] {
				P012I16_AV54countUser
				}
			}
			);
		}

		/// <summary>
		/// The error code returned to the caller; the catch block sets it to 1.
		/// </summary>
		private short AV40ErrorCode ;
		private short A284EntTipo ;
		private short A393RptStatus ;
		private short A194RepTipo ;
		private short AV36AuxRepTipo ;
		private short AV54countUser ;
		private short cV54countUser ;
		private int AV72GXV1 ;
		private int AV73GXV2 ;
		private int AV74GXV3 ;
		private int A286EntNumero ;
		private int A390RptSeq ;
		private int AV75GXV4 ;
		private int AV76GXV5 ;
		private int AV77GXV6 ;
		private int AV78GXV7 ;
		/// <summary>
		/// Count of reports with a linked repository entry, left by S191 for code 10 items.
		/// </summary>
		private long AV33countXMLRepDir ;
		/// <summary>
		/// Sum of the four per-row XML counts, left by S121 for code 11 items.
		/// </summary>
		private long AV34countXMLRecibidos ;
		private long AV20qtdCFEs ;
		private long AV21qtdCFE ;
		private long AV47countRecibidos ;
		private long A193RepCodigo ;
		private long A1368EntAnlRepCodigo ;
		private long A1375EntAcuRepCodigo ;
		private long A1369EntAckCFERepCodigo ;
		private long AV43AuxRepCodigo ;
		private long AV44AuxEntAnlRepCodigo ;
		private long AV45AuxEntAcuRepCodigo ;
		private long AV46AuxEntAckCFERepCodigo ;
		private long cV34countXMLRecibidos ;
		private long AV27countIteDigitacao ;
		private long cV27countIteDigitacao ;
		private long AV28countMndDigitacao ;
		private long cV28countMndDigitacao ;
		private long AV29countProDigitacao ;
		private long cV29countProDigitacao ;
		private long AV30countRecDigitacao ;
		private long cV30countRecDigitacao ;
		private long AV31countRepDiario ;
		private long A439RptRepCodigo ;
		private long AV42AuxRptRepCodigo ;
		private long AV32countCAE ;
		private long cV32countCAE ;
		private long AV39countXMLEmitidos ;
		private long AV37AuxSucursal_gxTpr_Empcodigo ;
		private long cV39countXMLEmitidos ;
		private long AV38countPDFSocio ;
		private long cV38countPDFSocio ;
		private long AV60MigSec ;
		private string AV10SDTWizardMigracion_Empresa_gxTpr_Ruc ;
		private string A156EmpRuc ;
		private string A282EntRutEmi ;
		private string A388RptRucEmi ;
		private DateTime AV16EmpyDateTime ;
		private DateTime AV52EmptyDateTime ;
		/// <summary>
		/// Lower bound of the retro window for date-time columns, set per company by S241; MinValue
		/// means no window.
		/// </summary>
		private DateTime AV55MaxRetroativoDateTime ;
		private DateTime AV67CFEDatAssinaturaFinal ;
		private DateTime A1355EntDtaHraImportacao ;
		private DateTime A1130RepFchHora ;
		private DateTime GXt_dtime1 ;
		/// <summary>
		/// Same bound with the time removed, used by queries on date columns.
		/// </summary>
		private DateTime AV64MaxRetroativoDate ;
		private DateTime A389RptDtaAssinatura ;
		private DateTime AV65hojeDate ;
		private DateTime A152CAEDtaAutorizacao ;
		/// <summary>
		/// Cleared at the start of every routine and checked after each call in ExecutePrivate.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Set by S121; ExecutePrivate clears it before each item.
		/// </summary>
		private bool AV48isJaContouRecibidos ;
		/// <summary>
		/// Set by S191; ExecutePrivate clears it before each item.
		/// </summary>
		private bool AV49isJaContouRepDiario ;
		private bool n1355EntDtaHraImportacao ;
		private bool n193RepCodigo ;
		private bool n1368EntAnlRepCodigo ;
		private bool n1375EntAcuRepCodigo ;
		private bool n1369EntAckCFERepCodigo ;
		private bool n439RptRepCodigo ;
		private bool AV57isSucesso ;
		private string AV58XMLRetorno ;
		private string AV22ErrorDsc ;
		private string AV51Empty_CFERcpIsEmailInvalido ;
		private string AV25SQLFinal ;
		private string AV50Exception ;
		private string A285EntSerie ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTWizardMigracion AV9SDTWizardMigracion ;
		private SdtSDTWizardMigracion aP0_SDTWizardMigracion ;
		private SdtSDTWizardMigracion_EmpresaItem AV10SDTWizardMigracion_Empresa ;
		private SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem AV11SDTWizardMigracion_Empresa_DatosMigracion ;
		private GxSimpleCollection<short> AV13EmptyColCfeTipo ;
		private GxSimpleCollection<short> AV23collectionCfeStatus ;
		private GxSimpleCollection<short> AV14EmptyColCFEStatusAcuse ;
		private GxSimpleCollection<short> AV15EmptyColCFEOrigem ;
		private SdtSDTWizardMigracion_EmpresaItem_SucursalesItem AV18SDTWizardMigracion_Empresa_Sucursales ;
		private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> AV24SDT_CFE_Emitidos ;
		/// <summary>
		/// Runs all fifteen cursors; it is created in initialize and its cursors are closed through
		/// cleanup.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P012I2_A156EmpRuc ;
		private DateTime[] P012I2_A1355EntDtaHraImportacao ;
		private bool[] P012I2_n1355EntDtaHraImportacao ;
		private long[] P012I2_A193RepCodigo ;
		private bool[] P012I2_n193RepCodigo ;
		private long[] P012I2_A1368EntAnlRepCodigo ;
		private bool[] P012I2_n1368EntAnlRepCodigo ;
		private long[] P012I2_A1375EntAcuRepCodigo ;
		private bool[] P012I2_n1375EntAcuRepCodigo ;
		private long[] P012I2_A1369EntAckCFERepCodigo ;
		private bool[] P012I2_n1369EntAckCFERepCodigo ;
		private string[] P012I2_A282EntRutEmi ;
		private short[] P012I2_A284EntTipo ;
		private string[] P012I2_A285EntSerie ;
		private int[] P012I2_A286EntNumero ;
		private long[] P012I3_AV34countXMLRecibidos ;
		private long[] P012I4_AV34countXMLRecibidos ;
		private long[] P012I5_AV34countXMLRecibidos ;
		private long[] P012I6_AV34countXMLRecibidos ;
		private long[] P012I7_AV27countIteDigitacao ;
		private long[] P012I8_AV28countMndDigitacao ;
		private long[] P012I9_AV29countProDigitacao ;
		private long[] P012I10_AV30countRecDigitacao ;
		private GxSimpleCollection<short> AV41AuxRptStatusCollection ;
		private DateTime[] P012I11_A389RptDtaAssinatura ;
		private string[] P012I11_A388RptRucEmi ;
		private short[] P012I11_A393RptStatus ;
		private long[] P012I11_A439RptRepCodigo ;
		private bool[] P012I11_n439RptRepCodigo ;
		private int[] P012I11_A390RptSeq ;
		private short[] P012I12_A194RepTipo ;
		private long[] P012I12_A193RepCodigo ;
		private bool[] P012I12_n193RepCodigo ;
		private long[] P012I13_AV32countCAE ;
		private GxSimpleCollection<short> AV35RepTipoCollection ;
		private SdtSDTWizardMigracion_EmpresaItem_SucursalesItem AV37AuxSucursal ;
		private long[] P012I14_AV39countXMLEmitidos ;
		private long[] P012I15_AV38countPDFSocio ;
		private SdtSDTWizardMigracion_EmpresaItem_SucursalesItem AV53itemSuc ;
		private short[] P012I16_AV54countUser ;
		private SdtSDTPermissaoMigrar AV66SDTPermissaoMigrar ;
		private SdtSDTMigracionRetorno AV59SDTMigracionRetorno ;
		private short aP1_ErrorCode ;
		private string aP2_ErrorDsc ;
	}

}
