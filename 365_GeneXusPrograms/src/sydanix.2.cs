/*
 * Runs a long-lived message consumer that reads JSON migration batches from a broker queue and
 * hands each one to an import procedure chosen by its "datosmigracion" attribute. Progress is
 * tracked in the TMIG001, TMIG001Datos and TMIG001Suc tables. Before importing, S171 and S181 mark
 * the migration row and its detail row as started. S141 holds back dependent data types until a
 * prerequisite detail row exists, and requeues the message if it does not. On failure S121 records
 * the error. On success S151 and S161 add to the counts and close the detail row and the whole
 * migration. All working state lives in instance fields shared by these subroutines, so their call
 * order in executePrivate matters.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Each instance runs one consumer loop. The P012Y* arrays are fetch buffers that pr_default
	/// fills when the cursor at the matching index runs, and the A* fields hold the current row
	/// copied out of them. The AV* fields carry state between executePrivate and the S-subroutines,
	/// and they are reset per message only where executePrivate resets them explicitly.
	/// </summary>
	public class sydanix : GXProcedure {
		/// <summary>
		/// Command-line entry point. Config.ParseArgs runs on the arguments before the first
		/// remaining one is read as the queue name. Any exception that escapes is written to the
		/// event log and the console, and the process then returns 1. Otherwise the exit code is
		/// whatever GX.GXRuntime.ExitCode holds after the run.
		/// </summary>
		public static int Main(string[] args) {
			try {
				GeneXus.Configuration.Config.ParseArgs(ref args);
				return new sydanix().executeCmdLine(args);
			} catch (Exception e) {
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				Console.WriteLine(e.ToString());
				return 1;
			}
		}

		public int executeCmdLine(string[] args)
		{
			// With no arguments the queue name is the empty string, and executePrivate then falls
			// back to its built-in default queue.
			string aP0_RabbitQueueName = (args.Length > 0) ? args[0] : "";

			execute(aP0_RabbitQueueName);
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// This standalone constructor builds its own context and loads the data stores. IsMain =
		/// true tells cleanup to close the database connections when the run ends.
		/// </summary>
		public sydanix() : base()
		{
			context = new GxContext();
			 DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// This constructor reuses the caller's context. IsMain = false, so cleanup commits but
		/// leaves the shared connections open for the caller.
		/// </summary>
		public sydanix( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the consumer synchronously on the calling thread. initialize must come before
		/// executePrivate because it creates the cursor buffers, the DataStoreProvider and the
		/// error handler. Only ReturnInErrorHandlerException is caught here, and it leads to
		/// cleanup. Other exceptions are already handled inside executePrivate.
		/// </summary>
		public void execute( string aP0_RabbitQueueName )
		{
			this.AV64RabbitQueueName = aP0_RabbitQueueName;
			initialize();
			try
			{
				executePrivate();
			}
			catch (ReturnInErrorHandlerException)
			{
				cleanup();
			}
		}

		/// <summary>
		/// Starts the consumer on a thread-pool thread using a separate instance, so this object's
		/// fields are never touched by the background run. The method returns as soon as the work
		/// item is queued. The new instance gets the caller's submit configuration and is
		/// initialized before queueing.
		/// </summary>
		public void executeSubmit( string aP0_RabbitQueueName )
		{
			sydanix objsydanix;
			objsydanix = new sydanix();
			objsydanix.AV64RabbitQueueName = aP0_RabbitQueueName;
			objsydanix.context.SetSubmitInitialConfig(context);
			objsydanix.initialize();
			// objsydanix is passed as the state argument, and executePrivateCatch casts it back.
			// The callback is wrapped by PropagateCulture before it is handed to the pool.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback (executePrivateCatch)), objsydanix);
		}

		/// <summary>
		/// Catches every exception, because an exception left unhandled on a .NET thread-pool
		/// thread terminates the process. Failures are logged to the event log and the console
		/// only.
		/// </summary>
		private void executePrivateCatch(Object stateInfo)
		{
			try {
				((sydanix)stateInfo).executePrivate();
			}
			catch (Exception e) {
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				Console.WriteLine(e.ToString());
			}
		}

		/// <summary>
		/// The message loop. Each message is parsed for routing attributes and matched to its local
		/// migration row. The row is marked started, skipped if that migration is already in state
		/// 4, routed to an import procedure, and then counted, closed, acked or requeued. The try
		/// block wraps the whole loop, so a single exception ends the consumer rather than just the
		/// current message.
		/// </summary>
		void executePrivate( )
		{
			try {
				// connect returns the live connection object, which replaces the placeholder
				// created in initialize.
				GxRabbitConexao = new SdtGxRabbit(context).connect();
				AV66BufferSize = 100;
				// RTrim decides emptiness, so a name of only spaces also selects the default
				// queue. A non-blank name is fully trimmed first, so "  q1  " becomes "q1".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV64RabbitQueueName)) )
				{
					GxRabbitConexao.startmessagebufferingservice("MigracionEmpresaInHouse", AV66BufferSize);
				}
				else
				{
					GxRabbitConexao.startmessagebufferingservice(StringUtil.Trim( AV64RabbitQueueName), AV66BufferSize);
				}
				// The loop never ends on its own terms. It stops only through Environment.Exit
				// when the connection drops, a return after a subroutine sets returnInSub, or an
				// exception caught below.
				while ( true )
				{
					// Environment.Exit ends the process here with code 0, so the cleanup call
					// after the loop is not reached on this path.
					if ( ! GxRabbitConexao.estaconectado() )
					{
						System.Environment.Exit(0);
					}
					// The buffer may hand back an empty collection. In that case AV12ContMensagem
					// is 0, no message is touched, and the outer loop polls again.
					GxRabbitMensagensRecebidas = GxRabbitConexao.getbuffermessages(1);
					GxRabbitMensagemRecebidaCollection = GxRabbitMensagensRecebidas.gxTpr_Mensagens;
					AV12ContMensagem = GxRabbitMensagemRecebidaCollection.Count;
					if ( AV12ContMensagem > 0 )
					{
						// Item is 1-based, so the index starts at 1. Count is read again on every
						// pass of the inner loop.
						AV72GXV1 = 1;
						while ( AV72GXV1 <= GxRabbitMensagemRecebidaCollection.Count )
						{
							GxRabbitMensagemRecebida = ((SdtGxRabbitMensagemRecebida)GxRabbitMensagemRecebidaCollection.Item(AV72GXV1));
							// countMig is reset for each message. Branches 1, 2, 3, 10, 11, 12 and
							// 20 never set it, so it stays 0 for them and is raised to 1 before
							// S151 adds it to the migrated-record total.
							AV51countMig = 0;
							// The attributes drive all routing: datosmigracion picks the import
							// branch, while insid and migsec locate the local migration row. If no
							// row matches, AV33MigSec and AV60MigRuc stay 0 and empty.
							AV18DatosMigracion = (short)(NumberUtil.Val( GxRabbitMensagemRecebida.getattribute("datosmigracion"), "."));
							AV34MigSecRemoto = (long)(NumberUtil.Val( GxRabbitMensagemRecebida.getattribute("migsec"), "."));
							AV35InsId = StringUtil.StrToGuid( GxRabbitMensagemRecebida.getattribute("insid"));
							AV33MigSec = 0;
							AV60MigRuc = "";
							// Before each statement the context is given the operation and table
							// in progress. This pattern repeats before every cursor in this class.
							context.Gx_ope = "Fetch";
							context.Gx_etb = "TMIG001";
							/* Using cursor P012Y2 */
							pr_default.execute(0, new Object[] {AV35InsId, AV34MigSecRemoto});
							// The unconditional break means only the first row returned by cursor
							// 0 is used, even if several match the InsId and remote MigSec.
							while ( (pr_default.getStatus(0) != 101) )
							{
								A1880MigInsId = P012Y2_A1880MigInsId[0];
								n1880MigInsId = P012Y2_n1880MigInsId[0];
								A1881MigSecRemoto = P012Y2_A1881MigSecRemoto[0];
								A1879MigSec = P012Y2_A1879MigSec[0];
								A1882MigRuc = P012Y2_A1882MigRuc[0];
								AV33MigSec = A1879MigSec;
								AV60MigRuc = A1882MigRuc;
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							// Cursor 0 is closed before S171 opens its own cursors on the same
							// provider.
							pr_default.close(0);
							 /* Execute user subroutine: S171 */
							S171 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
							// S171 leaves AV58AuxMigEstado at 2, so it must be set to 4 here,
							// after S171. Cursor 1 receives this value together with MigSec, and 4
							// is also the MigEstado that S121 writes on failure.
							AV58AuxMigEstado = 4;
							AV48isStatusError = false;
							context.Gx_ope = "Fetch";
							context.Gx_etb = "TMIG001";
							/* Using cursor P012Y3 */
							pr_default.execute(1, new Object[] {AV33MigSec, AV58AuxMigEstado});
							// If cursor 1 returns a row, AV48isStatusError becomes true and the
							// whole import block is skipped. The message is still acked at the end
							// because isRequeue stays false, so messages for that migration are
							// consumed without being processed.
							while ( (pr_default.getStatus(1) != 101) )
							{
								A1883MigEstado = P012Y3_A1883MigEstado[0];
								A1879MigSec = P012Y3_A1879MigSec[0];
								AV48isStatusError = true;
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							pr_default.close(1);
							// isRequeue is reset for each message. It alone decides between ack
							// and nack, and it also blocks the S151/S161 bookkeeping.
							AV49isRequeue = false;
							if ( ! AV48isStatusError )
							{
								 /* Execute user subroutine: S181 */
								S181 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
								// These defaults are reset so results from the previous message
								// cannot leak in. isContabiliza stays true unless a last-lot
								// branch clears it, which controls whether S151 adds to the
								// migrated-record count.
								AV68isContabiliza = true;
								AV36isError = false;
								AV62isReturn = false;
								// Type 1 is the only branch that calls S141 with no prerequisite
								// check, so it imports directly. Every other matched type first
								// requires S141 to find an existing detail row.
								if ( AV18DatosMigracion == 1 )
								{
									// The payload is parsed into a field object that is reused for
									// every type-1 message, and its Isultimolote flag is read
									// right away for S151.
									AV21SDTMigracionDatosEmpresa.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
									AV67isUltimoLote = AV21SDTMigracionDatosEmpresa.gxTpr_Isultimolote;
									new GeneXus.Programs.pmig011(context ).execute( AV21SDTMigracionDatosEmpresa, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
									if ( AV36isError )
									{
										 /* Execute user subroutine: S121 */
										S121 ();
										if ( returnInSub )
										{
											cleanup();
											return;
										}
									}
								}
								else
								{
									if ( AV18DatosMigracion == 2 )
									{
										AV29SDTMigracionDatosSucursal.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
										AV67isUltimoLote = AV29SDTMigracionDatosSucursal.gxTpr_Isultimolote;
										AV40EmpCodigo = (long)(NumberUtil.Val( GxRabbitMensagemRecebida.getattribute("empcodigo"), "."));
										// The prerequisite types S141 checks are: 1 for message 2,
										// 2 for message 3, 3 for messages 4, 5, 6 and 30 to 34, 4
										// for message 10, 5 for message 11, and 6 for messages 12
										// and 20. For example, a type-3 message that arrives while
										// no type-2 detail row can be found is requeued.
										AV54AuxDatosMigracion = 1;
										 /* Execute user subroutine: S141 */
										S141 ();
										if ( returnInSub )
										{
											cleanup();
											return;
										}
										// AV55isJaMigrou is set only by S141 and is false unless
										// cursor 12 found a matching detail row.
										if ( AV55isJaMigrou )
										{
											new GeneXus.Programs.pmig012(context ).execute( AV29SDTMigracionDatosSucursal, AV40EmpCodigo, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
											if ( AV36isError )
											{
												 /* Execute user subroutine: S121 */
												S121 ();
												if ( returnInSub )
												{
													cleanup();
													return;
												}
											}
											else
											{
												 /* Execute user subroutine: S131 */
												S131 ();
												if ( returnInSub )
												{
													cleanup();
													return;
												}
											}
										}
										else
										{
											// Setting isRequeue suppresses the ack after the
											// branch and skips S151 and S161. The nack hands the
											// message back to the queue, so it will be delivered
											// again once the prerequisite may exist.
											AV49isRequeue = true;
											GxRabbitMensagemRecebida.nackrequeue();
										}
									}
									else
									{
										if ( AV18DatosMigracion == 3 )
										{
											// The caeseq attribute is read only in this branch.
											// pmig013 also receives the local MigSec, unlike most
											// other import procedures.
											AV19SDTMigracionDatosCAE.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
											AV67isUltimoLote = AV19SDTMigracionDatosCAE.gxTpr_Isultimolote;
											AV41CAESeq = (long)(NumberUtil.Val( GxRabbitMensagemRecebida.getattribute("caeseq"), "."));
											AV54AuxDatosMigracion = 2;
											 /* Execute user subroutine: S141 */
											S141 ();
											if ( returnInSub )
											{
												cleanup();
												return;
											}
											if ( AV55isJaMigrou )
											{
												new GeneXus.Programs.pmig013(context ).execute( AV19SDTMigracionDatosCAE, AV41CAESeq, AV33MigSec, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
												if ( AV36isError )
												{
													 /* Execute user subroutine: S121 */
													S121 ();
													if ( returnInSub )
													{
														cleanup();
														return;
													}
												}
											}
											else
											{
												AV49isRequeue = true;
												GxRabbitMensagemRecebida.nackrequeue();
											}
										}
										else
										{
											if ( AV18DatosMigracion == 4 )
											{
												// This branch and those for types 5, 30, 31, 32 and
												// 33 all follow one shape. Each checks prerequisite
												// type 3, calls its pmig procedure with AV51countMig
												// as an out parameter, and calls S121 on error.
												AV28SDTMigracionDatosRepDir.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
												AV67isUltimoLote = AV28SDTMigracionDatosRepDir.gxTpr_Isultimolote;
												AV54AuxDatosMigracion = 3;
												 /* Execute user subroutine: S141 */
												S141 ();
												if ( returnInSub )
												{
													cleanup();
													return;
												}
												if ( AV55isJaMigrou )
												{
													// pmig014 reports how many records it migrated
													// through AV51countMig. If it returns 25 and the
													// detail row already holds 40, S151 stores 65.
													new GeneXus.Programs.pmig014(context ).execute( AV28SDTMigracionDatosRepDir, out  AV51countMig, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
													if ( AV36isError )
													{
														 /* Execute user subroutine: S121 */
														S121 ();
														if ( returnInSub )
														{
															cleanup();
															return;
														}
													}
												}
												else
												{
													AV49isRequeue = true;
													GxRabbitMensagemRecebida.nackrequeue();
												}
											}
											else
											{
												if ( AV18DatosMigracion == 5 )
												{
													AV27SDTMigracionDatosRecibidos.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
													AV67isUltimoLote = AV27SDTMigracionDatosRecibidos.gxTpr_Isultimolote;
													AV54AuxDatosMigracion = 3;
													 /* Execute user subroutine: S141 */
													S141 ();
													if ( returnInSub )
													{
														cleanup();
														return;
													}
													if ( AV55isJaMigrou )
													{
														new GeneXus.Programs.pmig024(context ).execute( AV27SDTMigracionDatosRecibidos, out  AV51countMig, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
														if ( AV36isError )
														{
															 /* Execute user subroutine: S121 */
															S121 ();
															if ( returnInSub )
															{
																cleanup();
																return;
															}
														}
													}
													else
													{
														AV49isRequeue = true;
														GxRabbitMensagemRecebida.nackrequeue();
													}
												}
												else
												{
													if ( AV18DatosMigracion == 6 )
													{
														// Type 6 is the first branch with a last-lot short
														// cut.
														AV20SDTMigracionDatosEmitidos.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
														AV67isUltimoLote = AV20SDTMigracionDatosEmitidos.gxTpr_Isultimolote;
														AV54AuxDatosMigracion = 3;
														 /* Execute user subroutine: S141 */
														S141 ();
														if ( returnInSub )
														{
															cleanup();
															return;
														}
														if ( AV55isJaMigrou )
														{
															// For the last lot no import procedure runs.
															// isContabiliza becomes false, so S151 skips the
															// count update but still marks the detail row as
															// state 3 with an end time.
															if ( AV67isUltimoLote )
															{
																AV68isContabiliza = false;
															}
															else
															{
																new GeneXus.Programs.pmig025(context ).execute( AV20SDTMigracionDatosEmitidos, AV33MigSec, out  AV51countMig, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
																if ( AV36isError )
																{
																	 /* Execute user subroutine: S121 */
																	S121 ();
																	if ( returnInSub )
																	{
																		cleanup();
																		return;
																	}
																}
															}
														}
														else
														{
															AV49isRequeue = true;
															GxRabbitMensagemRecebida.nackrequeue();
														}
													}
													else
													{
														if ( AV18DatosMigracion == 30 )
														{
															AV22SDTMigracionDatosItems.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
															AV67isUltimoLote = AV22SDTMigracionDatosItems.gxTpr_Isultimolote;
															AV54AuxDatosMigracion = 3;
															 /* Execute user subroutine: S141 */
															S141 ();
															if ( returnInSub )
															{
																cleanup();
																return;
															}
															if ( AV55isJaMigrou )
															{
																new GeneXus.Programs.pmig015(context ).execute( AV22SDTMigracionDatosItems, out  AV51countMig, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
																if ( AV36isError )
																{
																	 /* Execute user subroutine: S121 */
																	S121 ();
																	if ( returnInSub )
																	{
																		cleanup();
																		return;
																	}
																}
															}
															else
															{
																AV49isRequeue = true;
																GxRabbitMensagemRecebida.nackrequeue();
															}
														}
														else
														{
															if ( AV18DatosMigracion == 31 )
															{
																AV26SDTMigracionDatosReceptores.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
																AV67isUltimoLote = AV26SDTMigracionDatosReceptores.gxTpr_Isultimolote;
																AV54AuxDatosMigracion = 3;
																 /* Execute user subroutine: S141 */
																S141 ();
																if ( returnInSub )
																{
																	cleanup();
																	return;
																}
																if ( AV55isJaMigrou )
																{
																	new GeneXus.Programs.pmig016(context ).execute( AV26SDTMigracionDatosReceptores, out  AV51countMig, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
																	if ( AV36isError )
																	{
																		 /* Execute user subroutine: S121 */
																		S121 ();
																		if ( returnInSub )
																		{
																			cleanup();
																			return;
																		}
																	}
																}
																else
																{
																	AV49isRequeue = true;
																	GxRabbitMensagemRecebida.nackrequeue();
																}
															}
															else
															{
																if ( AV18DatosMigracion == 32 )
																{
																	AV23SDTMigracionDatosMandantes.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
																	AV67isUltimoLote = AV23SDTMigracionDatosMandantes.gxTpr_Isultimolote;
																	AV54AuxDatosMigracion = 3;
																	 /* Execute user subroutine: S141 */
																	S141 ();
																	if ( returnInSub )
																	{
																		cleanup();
																		return;
																	}
																	if ( AV55isJaMigrou )
																	{
																		new GeneXus.Programs.pmig017(context ).execute( AV23SDTMigracionDatosMandantes, out  AV51countMig, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
																		if ( AV36isError )
																		{
																			 /* Execute user subroutine: S121 */
																			S121 ();
																			if ( returnInSub )
																			{
																				cleanup();
																				return;
																			}
																		}
																	}
																	else
																	{
																		AV49isRequeue = true;
																		GxRabbitMensagemRecebida.nackrequeue();
																	}
																}
																else
																{
																	if ( AV18DatosMigracion == 33 )
																	{
																		AV25SDTMigracionDatosPropietarios.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
																		AV67isUltimoLote = AV25SDTMigracionDatosPropietarios.gxTpr_Isultimolote;
																		AV54AuxDatosMigracion = 3;
																		 /* Execute user subroutine: S141 */
																		S141 ();
																		if ( returnInSub )
																		{
																			cleanup();
																			return;
																		}
																		if ( AV55isJaMigrou )
																		{
																			new GeneXus.Programs.pmig018(context ).execute( AV25SDTMigracionDatosPropietarios, out  AV51countMig, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
																			if ( AV36isError )
																			{
																				 /* Execute user subroutine: S121 */
																				S121 ();
																				if ( returnInSub )
																				{
																					cleanup();
																					return;
																				}
																			}
																		}
																		else
																		{
																			AV49isRequeue = true;
																			GxRabbitMensagemRecebida.nackrequeue();
																		}
																	}
																	else
																	{
																		if ( AV18DatosMigracion == 34 )
																		{
																			// Type 34 imports with pmig044, which also receives
																			// the instance GUID and the MigRuc read from the
																			// migration row. MigRuc is empty if no row matched.
																			AV69SDTMigracionUsuarios.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
																			AV67isUltimoLote = AV69SDTMigracionUsuarios.gxTpr_Isultimolote;
																			AV54AuxDatosMigracion = 3;
																			 /* Execute user subroutine: S141 */
																			S141 ();
																			if ( returnInSub )
																			{
																				cleanup();
																				return;
																			}
																			if ( AV55isJaMigrou )
																			{
																				new GeneXus.Programs.pmig044(context ).execute( AV69SDTMigracionUsuarios, AV35InsId, AV60MigRuc, out  AV51countMig, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
																				if ( AV36isError )
																				{
																					 /* Execute user subroutine: S121 */
																					S121 ();
																					if ( returnInSub )
																					{
																						cleanup();
																						return;
																					}
																				}
																			}
																			else
																			{
																				AV49isRequeue = true;
																				GxRabbitMensagemRecebida.nackrequeue();
																			}
																		}
																		else
																		{
																			if ( AV18DatosMigracion == 10 )
																			{
																				// Types 10, 11 and 12 share the last-lot short cut
																				// seen in type 6. In each of them the repcodigo
																				// attribute is read only on the import path.
																				AV32SDTMigracionDatosXMLRepDir.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
																				AV67isUltimoLote = AV32SDTMigracionDatosXMLRepDir.gxTpr_Isultimolote;
																				AV54AuxDatosMigracion = 4;
																				 /* Execute user subroutine: S141 */
																				S141 ();
																				if ( returnInSub )
																				{
																					cleanup();
																					return;
																				}
																				if ( AV55isJaMigrou )
																				{
																					if ( AV67isUltimoLote )
																					{
																						AV68isContabiliza = false;
																					}
																					else
																					{
																						// The repcodigo attribute is parsed with "." as the
																						// decimal separator and truncated to a long before
																						// it is passed to pmig019.
																						AV45RepCodigo = (long)(NumberUtil.Val( GxRabbitMensagemRecebida.getattribute("repcodigo"), "."));
																						new GeneXus.Programs.pmig019(context ).execute( AV32SDTMigracionDatosXMLRepDir, AV45RepCodigo, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
																						if ( AV36isError )
																						{
																							 /* Execute user subroutine: S121 */
																							S121 ();
																							if ( returnInSub )
																							{
																								cleanup();
																								return;
																							}
																						}
																					}
																				}
																				else
																				{
																					AV49isRequeue = true;
																					GxRabbitMensagemRecebida.nackrequeue();
																				}
																			}
																			else
																			{
																				if ( AV18DatosMigracion == 11 )
																				{
																					AV31SDTMigracionDatosXMLRecibidos.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
																					AV67isUltimoLote = AV31SDTMigracionDatosXMLRecibidos.gxTpr_Isultimolote;
																					AV54AuxDatosMigracion = 5;
																					 /* Execute user subroutine: S141 */
																					S141 ();
																					if ( returnInSub )
																					{
																						cleanup();
																						return;
																					}
																					if ( AV55isJaMigrou )
																					{
																						if ( AV67isUltimoLote )
																						{
																							AV68isContabiliza = false;
																						}
																						else
																						{
																							AV45RepCodigo = (long)(NumberUtil.Val( GxRabbitMensagemRecebida.getattribute("repcodigo"), "."));
																							new GeneXus.Programs.pmig021(context ).execute( AV31SDTMigracionDatosXMLRecibidos, AV45RepCodigo, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
																							if ( AV36isError )
																							{
																								 /* Execute user subroutine: S121 */
																								S121 ();
																								if ( returnInSub )
																								{
																									cleanup();
																									return;
																								}
																							}
																						}
																					}
																					else
																					{
																						AV49isRequeue = true;
																						GxRabbitMensagemRecebida.nackrequeue();
																					}
																				}
																				else
																				{
																					if ( AV18DatosMigracion == 12 )
																					{
																						AV30SDTMigracionDatosXMLEmitidos.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
																						AV67isUltimoLote = AV30SDTMigracionDatosXMLEmitidos.gxTpr_Isultimolote;
																						AV54AuxDatosMigracion = 6;
																						 /* Execute user subroutine: S141 */
																						S141 ();
																						if ( returnInSub )
																						{
																							cleanup();
																							return;
																						}
																						if ( AV55isJaMigrou )
																						{
																							if ( AV67isUltimoLote )
																							{
																								AV68isContabiliza = false;
																							}
																							else
																							{
																								AV45RepCodigo = (long)(NumberUtil.Val( GxRabbitMensagemRecebida.getattribute("repcodigo"), "."));
																								// pmig022 gets MigRuc in addition to the payload and
																								// repcodigo, and so does pmig023 in the type-20
																								// branch.
																								new GeneXus.Programs.pmig022(context ).execute( AV30SDTMigracionDatosXMLEmitidos, AV60MigRuc, AV45RepCodigo, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
																								if ( AV36isError )
																								{
																									 /* Execute user subroutine: S121 */
																									S121 ();
																									if ( returnInSub )
																									{
																										cleanup();
																										return;
																									}
																								}
																							}
																						}
																						else
																						{
																							AV49isRequeue = true;
																							GxRabbitMensagemRecebida.nackrequeue();
																						}
																					}
																					else
																					{
																						if ( AV18DatosMigracion == 20 )
																						{
																							// Type 20 has no last-lot short cut. Its import runs
																							// even when Isultimolote is true, and S151 then
																							// closes the detail row after importing.
																							AV24SDTMigracionDatosPDFSocio.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
																							AV67isUltimoLote = AV24SDTMigracionDatosPDFSocio.gxTpr_Isultimolote;
																							AV54AuxDatosMigracion = 6;
																							 /* Execute user subroutine: S141 */
																							S141 ();
																							if ( returnInSub )
																							{
																								cleanup();
																								return;
																							}
																							if ( AV55isJaMigrou )
																							{
																								// The repcodigo attribute is read again from this
																								// message because AV45RepCodigo is a field shared by
																								// all branches.
																								AV45RepCodigo = (long)(NumberUtil.Val( GxRabbitMensagemRecebida.getattribute("repcodigo"), "."));
																								new GeneXus.Programs.pmig023(context ).execute( AV24SDTMigracionDatosPDFSocio, AV60MigRuc, AV45RepCodigo, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
																								if ( AV36isError )
																								{
																									 /* Execute user subroutine: S121 */
																									S121 ();
																									if ( returnInSub )
																									{
																										cleanup();
																										return;
																									}
																								}
																							}
																							else
																							{
																								AV49isRequeue = true;
																								GxRabbitMensagemRecebida.nackrequeue();
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
								// Bookkeeping runs only for a message that neither failed, nor
								// asked to return, nor was requeued. A datosmigracion value that
								// matches no branch leaves all three flags false, so S151 and S161
								// still run for it.
								if ( ! ( AV36isError || AV62isReturn || AV49isRequeue ) )
								{
									// A count of 0 is bumped to 1, so every successful message
									// adds at least one record. For example, a type-2 message adds
									// exactly 1.
									if ( (0==AV51countMig) )
									{
										AV51countMig = 1;
									}
									 /* Execute user subroutine: S151 */
									S151 ();
									if ( returnInSub )
									{
										cleanup();
										return;
									}
									/* Execute user subroutine: S161 */
									S161 ();
									if ( returnInSub )
									{
										cleanup();
										return;
									}
								}
							}
							// Every message that was not requeued is acked, including failed
							// imports and those skipped by the state-4 check, so neither kind is
							// delivered again.
							if ( ! AV49isRequeue )
							{
								GxRabbitMensagemRecebida.ack();
							}
							// The index moves on only after the current message is acked or
							// nacked.
							AV72GXV1 = (int)(AV72GXV1+1);
						}
					}
				}
			}
			catch (Exception e)
			{
				// Any exception in the loop is logged through plog001 with the "Falha na
				// Persistencia: " prefix and the program name. The consumer then stops, and
				// cleanup below still runs.
				AV14LogErrDescricao = e.ToString();
				AV14LogErrDescricao = "Falha na Persistencia: " + AV14LogErrDescricao;
				new GeneXus.Programs.plog001(context ).execute( 0, "", 0, 0, "", 0, 0, 45, 999, AV14LogErrDescricao, AV77Pgmname, 1) ;
			}
			// Reached after an exception or on normal completion. The returns inside the loop call
			// cleanup themselves.
			cleanup();
		}

		/// <summary>
		/// This is the database error handler registered in initialize. It builds a message from
		/// the error number and text on the context. For example, Gx_err 1 formats as "  1", trims
		/// to "1", and is logged as "Falha na Persistencia: [Erro de Banco] 1 - " followed by
		/// Gx_dbt.
		/// </summary>
		protected void S111( )
		{
			context.Gx_eop = 2;
			AV14LogErrDescricao = StringUtil.Trim( StringUtil.Str( (decimal)(context.Gx_err), 3, 0)) + " - " + context.Gx_dbt;
			AV14LogErrDescricao = "Falha na Persistencia: [Erro de Banco] " + AV14LogErrDescricao;
			new GeneXus.Programs.plog001(context ).execute( 0, "", 0, 0, "", 0, 0, 45, 999, AV14LogErrDescricao, AV77Pgmname, 1) ;
		}

		/// <summary>
		/// Records an import failure in two committed steps. First the migration row for AV33MigSec
		/// gets MigEstado 4 and the error text in AV37ErrorDsc. Then the detail row for that MigSec
		/// and the current datosmigracion gets MigDatEstado 4.
		/// </summary>
		protected void S121( )
		{
			context.Gx_ope = "Fetch";
			context.Gx_etb = "TMIG001";
			/* Using cursor P012Y4 */
			pr_default.execute(2, new Object[] {AV33MigSec});
			while ( (pr_default.getStatus(2) != 101) )
			{
				// GXT12Y4 is set to 1 just before the update below, so the commit check that
				// follows always succeeds when a row was fetched.
				GXT12Y4 = 0;
				A1879MigSec = P012Y4_A1879MigSec[0];
				A1883MigEstado = P012Y4_A1883MigEstado[0];
				A1890MigMotivoError = P012Y4_A1890MigMotivoError[0];
				n1890MigMotivoError = P012Y4_n1890MigMotivoError[0];
				// The reason column is explicitly made non-null (n flag false), so the error text
				// is stored even when AV37ErrorDsc is empty.
				A1883MigEstado = 4;
				A1890MigMotivoError = AV37ErrorDsc;
				n1890MigMotivoError = false;
				GXT12Y4 = 1;
				context.Gx_ope = "Update";
				context.Gx_etb = "TMIG001";
				pr_default.execute(3, new Object[] {A1883MigEstado, n1890MigMotivoError, A1890MigMotivoError, A1879MigSec});
				pr_default.close(3);
				// The table is flagged as changed for the data store's smart cache before the
				// commit.
				dsDefault.SmartCacheProvider.SetUpdated("TMIG001");
				if ( GXT12Y4 == 1 )
				{
					// Each update is committed on its own, so the migration row stays in state 4
					// even if the detail-row step below fails.
					context.CommitDataStores("perdatosmigracion",pr_default);
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(2);
			context.Gx_ope = "Fetch";
			context.Gx_etb = "TMIG001Datos";
			/* Using cursor P012Y7 */
			pr_default.execute(5, new Object[] {AV33MigSec, AV18DatosMigracion});
			while ( (pr_default.getStatus(5) != 101) )
			{
				GXT12Y5 = 0;
				A1887MigDatosMigracion = P012Y7_A1887MigDatosMigracion[0];
				A1879MigSec = P012Y7_A1879MigSec[0];
				A1896MigDatEstado = P012Y7_A1896MigDatEstado[0];
				A1896MigDatEstado = 4;
				GXT12Y5 = 1;
				context.Gx_ope = "Update";
				context.Gx_etb = "TMIG001Datos";
				pr_default.execute(6, new Object[] {A1896MigDatEstado, A1879MigSec, A1887MigDatosMigracion});
				pr_default.close(6);
				dsDefault.SmartCacheProvider.SetUpdated("TMIG001Datos");
				if ( GXT12Y5 == 1 )
				{
					context.CommitDataStores("perdatosmigracion",pr_default);
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// After a successful type-2 import, writes AV40EmpCodigo (from the message attribute) into
		/// MigEmpCodigoNube. The target is the TMIG001Suc row located by the local MigSec and the
		/// in-house company code in the payload. Only the first row from cursor 8 is updated, and
		/// the change is committed at once.
		/// </summary>
		protected void S131( )
		{
			context.Gx_ope = "Fetch";
			context.Gx_etb = "TMIG001Suc";
			/* Using cursor P012Y10 */
			pr_default.execute(8, new Object[] {AV33MigSec, AV29SDTMigracionDatosSucursal.gxTpr_Datossucursal.gxTpr_Empcodigo});
			while ( (pr_default.getStatus(8) != 101) )
			{
				GXT12Y6 = 0;
				A1886MigEmpCodigoInHouse = P012Y10_A1886MigEmpCodigoInHouse[0];
				A1879MigSec = P012Y10_A1879MigSec[0];
				A1894MigEmpCodigoNube = P012Y10_A1894MigEmpCodigoNube[0];
				n1894MigEmpCodigoNube = P012Y10_n1894MigEmpCodigoNube[0];
				A1894MigEmpCodigoNube = AV40EmpCodigo;
				n1894MigEmpCodigoNube = false;
				GXT12Y6 = 1;
				context.Gx_ope = "Update";
				context.Gx_etb = "TMIG001Suc";
				pr_default.execute(9, new Object[] {n1894MigEmpCodigoNube, A1894MigEmpCodigoNube, A1879MigSec, A1886MigEmpCodigoInHouse});
				pr_default.close(9);
				dsDefault.SmartCacheProvider.SetUpdated("TMIG001Suc");
				if ( GXT12Y6 == 1 )
				{
					context.CommitDataStores("perdatosmigracion",pr_default);
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Sets AV55isJaMigrou when a prerequisite detail row exists. Cursor 11 is run with
		/// AV60MigRuc. For each migration row it returns, cursor 12 is run with that row's MigSec
		/// and AV54AuxDatosMigracion. If cursor 11 returns nothing, the flag stays false and the
		/// caller requeues.
		/// </summary>
		protected void S141( )
		{
			AV55isJaMigrou = false;
			context.Gx_ope = "Fetch";
			context.Gx_etb = "TMIG001";
			/* Using cursor P012Y13 */
			pr_default.execute(11, new Object[] {AV60MigRuc});
			while ( (pr_default.getStatus(11) != 101) )
			{
				A1882MigRuc = P012Y13_A1882MigRuc[0];
				A1879MigSec = P012Y13_A1879MigSec[0];
				// The outer row's MigSec is copied to AV61AuxMigSec because A1879MigSec is
				// overwritten by the inner cursor's fetch.
				AV61AuxMigSec = A1879MigSec;
				context.Gx_ope = "Fetch";
				context.Gx_etb = "TMIG001Datos";
				/* Using cursor P012Y14 */
				pr_default.execute(12, new Object[] {AV61AuxMigSec, AV54AuxDatosMigracion});
				while ( (pr_default.getStatus(12) != 101) )
				{
					A1896MigDatEstado = P012Y14_A1896MigDatEstado[0];
					A1887MigDatosMigracion = P012Y14_A1887MigDatosMigracion[0];
					A1879MigSec = P012Y14_A1879MigSec[0];
					AV55isJaMigrou = true;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(12);
				// Once a match is found the outer scan stops. Otherwise readNext moves cursor 11
				// to the next migration row.
				if ( AV55isJaMigrou )
				{
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					break;
				}
				pr_default.readNext(11);
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Updates the detail row for AV33MigSec and the current datosmigracion. When isContabiliza
		/// holds, the count is added and committed first. Then the row is updated a second time,
		/// setting state 3 and an end time from pnuc460 only for the last lot. For any other lot
		/// that second update writes back the values it just read.
		/// </summary>
		protected void S151( )
		{
			if ( AV68isContabiliza )
			{
				context.Gx_ope = "Fetch";
				context.Gx_etb = "TMIG001Datos";
				/* Using cursor P012Y15 */
				pr_default.execute(13, new Object[] {AV33MigSec, AV18DatosMigracion});
				while ( (pr_default.getStatus(13) != 101) )
				{
					GXT12Y9 = 0;
					A1887MigDatosMigracion = P012Y15_A1887MigDatosMigracion[0];
					A1879MigSec = P012Y15_A1879MigSec[0];
					A1900MigDatRegistrosMigrados = P012Y15_A1900MigDatRegistrosMigrados[0];
					n1900MigDatRegistrosMigrados = P012Y15_n1900MigDatRegistrosMigrados[0];
					// This is a running total across messages. For example, 40 stored plus a
					// countMig of 1 gives 41. The null flag is cleared so the sum is stored even
					// when the column held no value before.
					A1900MigDatRegistrosMigrados = A1900MigDatRegistrosMigrados + AV51countMig;
					n1900MigDatRegistrosMigrados = false;
					GXT12Y9 = 1;
					context.Gx_ope = "Update";
					context.Gx_etb = "TMIG001Datos";
					pr_default.execute(14, new Object[] {n1900MigDatRegistrosMigrados, A1900MigDatRegistrosMigrados, A1879MigSec, A1887MigDatosMigracion});
					pr_default.close(14);
					dsDefault.SmartCacheProvider.SetUpdated("TMIG001Datos");
					if ( GXT12Y9 == 1 )
					{
						context.CommitDataStores("perdatosmigracion",pr_default);
					}
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(13);
			}
			context.Gx_ope = "Fetch";
			context.Gx_etb = "TMIG001Datos";
			/* Using cursor P012Y18 */
			pr_default.execute(16, new Object[] {AV33MigSec, AV18DatosMigracion});
			while ( (pr_default.getStatus(16) != 101) )
			{
				GXT12Y10 = 0;
				A1887MigDatosMigracion = P012Y18_A1887MigDatosMigracion[0];
				A1879MigSec = P012Y18_A1879MigSec[0];
				A1896MigDatEstado = P012Y18_A1896MigDatEstado[0];
				A1898MigDatFechaFin = P012Y18_A1898MigDatFechaFin[0];
				n1898MigDatFechaFin = P012Y18_n1898MigDatFechaFin[0];
				// Only the last lot closes the detail row. Earlier lots leave its state and end
				// date as fetched.
				if ( AV67isUltimoLote )
				{
					A1896MigDatEstado = 3;
					GXt_dtime1 = A1898MigDatFechaFin;
					new GeneXus.Programs.pnuc460(context ).execute( out  GXt_dtime1) ;
					A1898MigDatFechaFin = GXt_dtime1;
					n1898MigDatFechaFin = false;
				}
				GXT12Y10 = 1;
				context.Gx_ope = "Update";
				context.Gx_etb = "TMIG001Datos";
				pr_default.execute(17, new Object[] {A1896MigDatEstado, n1898MigDatFechaFin, A1898MigDatFechaFin, A1879MigSec, A1887MigDatosMigracion});
				pr_default.close(17);
				dsDefault.SmartCacheProvider.SetUpdated("TMIG001Datos");
				if ( GXT12Y10 == 1 )
				{
					context.CommitDataStores("perdatosmigracion",pr_default);
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(16);
		}

		/// <summary>
		/// Closes the whole migration once its detail rows are finished. Cursor 19 is read to the
		/// end with readNext, and any row whose state is not 3 clears the flag. If cursor 19
		/// returns no rows, the flag stays true and the migration row is still set to state 3 with
		/// an end time.
		/// </summary>
		protected void S161( )
		{
			AV56isTodosConcluidos = true;
			context.Gx_ope = "Fetch";
			context.Gx_etb = "TMIG001Datos";
			/* Using cursor P012Y21 */
			pr_default.execute(19, new Object[] {AV33MigSec});
			while ( (pr_default.getStatus(19) != 101) )
			{
				A1879MigSec = P012Y21_A1879MigSec[0];
				A1896MigDatEstado = P012Y21_A1896MigDatEstado[0];
				A1887MigDatosMigracion = P012Y21_A1887MigDatosMigracion[0];
				if ( A1896MigDatEstado != 3 )
				{
					AV56isTodosConcluidos = false;
				}
				pr_default.readNext(19);
			}
			pr_default.close(19);
			// The migration row gets MigEstado 3 and an end time from pnuc460 only after every
			// detail row returned by cursor 19 has state 3.
			if ( AV56isTodosConcluidos )
			{
				context.Gx_ope = "Fetch";
				context.Gx_etb = "TMIG001";
				/* Using cursor P012Y22 */
				pr_default.execute(20, new Object[] {AV33MigSec});
				while ( (pr_default.getStatus(20) != 101) )
				{
					GXT12Y12 = 0;
					A1879MigSec = P012Y22_A1879MigSec[0];
					A1883MigEstado = P012Y22_A1883MigEstado[0];
					A1885MigFechaFin = P012Y22_A1885MigFechaFin[0];
					n1885MigFechaFin = P012Y22_n1885MigFechaFin[0];
					A1883MigEstado = 3;
					GXt_dtime1 = A1885MigFechaFin;
					new GeneXus.Programs.pnuc460(context ).execute( out  GXt_dtime1) ;
					A1885MigFechaFin = GXt_dtime1;
					n1885MigFechaFin = false;
					GXT12Y12 = 1;
					context.Gx_ope = "Update";
					context.Gx_etb = "TMIG001";
					pr_default.execute(21, new Object[] {A1883MigEstado, n1885MigFechaFin, A1885MigFechaFin, A1879MigSec});
					pr_default.close(21);
					dsDefault.SmartCacheProvider.SetUpdated("TMIG001");
					if ( GXT12Y12 == 1 )
					{
						context.CommitDataStores("perdatosmigracion",pr_default);
					}
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(20);
			}
		}

		/// <summary>
		/// If cursor 23 returns a row for AV33MigSec, that migration row gets MigEstado 2 and a
		/// start time from pnuc460, committed at once. When cursor 23 returns nothing, the
		/// migration row is left untouched and AV58AuxMigEstado keeps its old value.
		/// </summary>
		protected void S171( )
		{
			AV65isInicializar = false;
			context.Gx_ope = "Fetch";
			context.Gx_etb = "TMIG001";
			/* Using cursor P012Y25 */
			pr_default.execute(23, new Object[] {AV33MigSec});
			while ( (pr_default.getStatus(23) != 101) )
			{
				A1883MigEstado = P012Y25_A1883MigEstado[0];
				A1879MigSec = P012Y25_A1879MigSec[0];
				AV65isInicializar = true;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(23);
			if ( AV65isInicializar )
			{
				AV58AuxMigEstado = 2;
				// The timestamp is stored in AV63AuxDataHoraAtualMili, and S181 overwrites it when
				// it calls pnuc460 again for its own update.
				GXt_dtime1 = AV63AuxDataHoraAtualMili;
				new GeneXus.Programs.pnuc460(context ).execute( out  GXt_dtime1) ;
				AV63AuxDataHoraAtualMili = GXt_dtime1;
				context.Gx_ope = "Fetch";
				context.Gx_etb = "TMIG001";
				/* Using cursor P012Y26 */
				pr_default.execute(24, new Object[] {AV33MigSec});
				while ( (pr_default.getStatus(24) != 101) )
				{
					GXT12Y14 = 0;
					A1879MigSec = P012Y26_A1879MigSec[0];
					A1883MigEstado = P012Y26_A1883MigEstado[0];
					A1884MigFechaInicio = P012Y26_A1884MigFechaInicio[0];
					n1884MigFechaInicio = P012Y26_n1884MigFechaInicio[0];
					A1883MigEstado = AV58AuxMigEstado;
					A1884MigFechaInicio = AV63AuxDataHoraAtualMili;
					n1884MigFechaInicio = false;
					GXT12Y14 = 1;
					context.Gx_ope = "Update";
					context.Gx_etb = "TMIG001";
					pr_default.execute(25, new Object[] {A1883MigEstado, n1884MigFechaInicio, A1884MigFechaInicio, A1879MigSec});
					pr_default.close(25);
					dsDefault.SmartCacheProvider.SetUpdated("TMIG001");
					if ( GXT12Y14 == 1 )
					{
						context.CommitDataStores("perdatosmigracion",pr_default);
					}
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(24);
			}
		}

		/// <summary>
		/// Does the same work as S171, but for the TMIG001Datos row of AV33MigSec and the current
		/// datosmigracion. It sets MigDatEstado 2 and a start time when cursor 26 returns a row.
		/// </summary>
		protected void S181( )
		{
			AV65isInicializar = false;
			context.Gx_ope = "Fetch";
			context.Gx_etb = "TMIG001Datos";
			/* Using cursor P012Y28 */
			pr_default.execute(26, new Object[] {AV33MigSec, AV18DatosMigracion});
			while ( (pr_default.getStatus(26) != 101) )
			{
				A1896MigDatEstado = P012Y28_A1896MigDatEstado[0];
				A1887MigDatosMigracion = P012Y28_A1887MigDatosMigracion[0];
				A1879MigSec = P012Y28_A1879MigSec[0];
				AV65isInicializar = true;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(26);
			if ( AV65isInicializar )
			{
				AV58AuxMigEstado = 2;
				GXt_dtime1 = AV63AuxDataHoraAtualMili;
				new GeneXus.Programs.pnuc460(context ).execute( out  GXt_dtime1) ;
				AV63AuxDataHoraAtualMili = GXt_dtime1;
				context.Gx_ope = "Fetch";
				context.Gx_etb = "TMIG001Datos";
				/* Using cursor P012Y29 */
				pr_default.execute(27, new Object[] {AV33MigSec, AV18DatosMigracion});
				while ( (pr_default.getStatus(27) != 101) )
				{
					GXT12Y16 = 0;
					A1887MigDatosMigracion = P012Y29_A1887MigDatosMigracion[0];
					A1879MigSec = P012Y29_A1879MigSec[0];
					A1896MigDatEstado = P012Y29_A1896MigDatEstado[0];
					A1897MigDatFechaInicio = P012Y29_A1897MigDatFechaInicio[0];
					n1897MigDatFechaInicio = P012Y29_n1897MigDatFechaInicio[0];
					A1896MigDatEstado = AV58AuxMigEstado;
					A1897MigDatFechaInicio = AV63AuxDataHoraAtualMili;
					n1897MigDatFechaInicio = false;
					GXT12Y16 = 1;
					context.Gx_ope = "Update";
					context.Gx_etb = "TMIG001Datos";
					pr_default.execute(28, new Object[] {A1896MigDatEstado, n1897MigDatFechaInicio, A1897MigDatFechaInicio, A1879MigSec, A1887MigDatosMigracion});
					pr_default.close(28);
					dsDefault.SmartCacheProvider.SetUpdated("TMIG001Datos");
					if ( GXT12Y16 == 1 )
					{
						context.CommitDataStores("perdatosmigracion",pr_default);
					}
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(27);
			}
		}

		/// <summary>
		/// cleanup commits pending work on the "perdatosmigracion" store and closes connections
		/// only when this instance owns its context (IsMain). It then calls exitApplication. Every
		/// return path in executePrivate goes through here.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("perdatosmigracion",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Every cursor in this class is closed right after its loop, so nothing is left for this
		/// method to close.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates every buffer and message object before the provider is built, because the
		/// provider is given these exact array instances and writes fetched columns into them.
		/// </summary>
		public override void initialize( )
		{
			GxRabbitConexao = new SdtGxRabbitConexao(context);
			GxRabbitMensagensRecebidas = new SdtGxRabbitMensagensRecebidas(context);
			GxRabbitMensagemRecebidaCollection = new GXExternalCollection<SdtGxRabbitMensagemRecebida>( context, "SdtGxRabbitMensagemRecebida", "GeneXus.Programs");
			GxRabbitMensagemRecebida = new SdtGxRabbitMensagemRecebida(context);
			AV35InsId = (Guid)(Guid.Empty);
			scmdbuf = "";
			P012Y2_A1880MigInsId = new Guid[] {Guid.Empty} ;
			P012Y2_n1880MigInsId = new bool[] {false} ;
			P012Y2_A1881MigSecRemoto = new long[1] ;
			P012Y2_A1879MigSec = new long[1] ;
			P012Y2_A1882MigRuc = new string[] {""} ;
			A1880MigInsId = (Guid)(Guid.Empty);
			A1882MigRuc = "";
			AV60MigRuc = "";
			// Gives AV58AuxMigEstado its starting value. S171 and the main loop reassign it before
			// either cursor that uses it runs.
			AV58AuxMigEstado = 1;
			P012Y3_A1883MigEstado = new short[1] ;
			P012Y3_A1879MigSec = new long[1] ;
			AV21SDTMigracionDatosEmpresa = new SdtSDTMigracionDatosEmpresa(context);
			AV37ErrorDsc = "";
			AV29SDTMigracionDatosSucursal = new SdtSDTMigracionDatosSucursal(context);
			AV19SDTMigracionDatosCAE = new SdtSDTMigracionDatosCAE(context);
			AV28SDTMigracionDatosRepDir = new SdtSDTMigracionDatosRepDir(context);
			AV27SDTMigracionDatosRecibidos = new SdtSDTMigracionDatosRecibidos(context);
			AV20SDTMigracionDatosEmitidos = new SdtSDTMigracionDatosEmitidos(context);
			AV22SDTMigracionDatosItems = new SdtSDTMigracionDatosItems(context);
			AV26SDTMigracionDatosReceptores = new SdtSDTMigracionDatosReceptores(context);
			AV23SDTMigracionDatosMandantes = new SdtSDTMigracionDatosMandantes(context);
			AV25SDTMigracionDatosPropietarios = new SdtSDTMigracionDatosPropietarios(context);
			AV69SDTMigracionUsuarios = new SdtSDTMigracionUsuarios(context);
			AV32SDTMigracionDatosXMLRepDir = new SdtSDTMigracionDatosXMLRepDir(context);
			AV31SDTMigracionDatosXMLRecibidos = new SdtSDTMigracionDatosXMLRecibidos(context);
			AV30SDTMigracionDatosXMLEmitidos = new SdtSDTMigracionDatosXMLEmitidos(context);
			AV24SDTMigracionDatosPDFSocio = new SdtSDTMigracionDatosPDFSocio(context);
			AV14LogErrDescricao = "";
			AV77Pgmname = "";
			P012Y4_A1879MigSec = new long[1] ;
			P012Y4_A1883MigEstado = new short[1] ;
			P012Y4_A1890MigMotivoError = new string[] {""} ;
			P012Y4_n1890MigMotivoError = new bool[] {false} ;
			A1890MigMotivoError = "";
			AV38SDTMigracionRetorno = new SdtSDTMigracionRetorno(context);
			P012Y7_A1887MigDatosMigracion = new short[1] ;
			P012Y7_A1879MigSec = new long[1] ;
			P012Y7_A1896MigDatEstado = new short[1] ;
			P012Y10_A1886MigEmpCodigoInHouse = new long[1] ;
			P012Y10_A1879MigSec = new long[1] ;
			P012Y10_A1894MigEmpCodigoNube = new long[1] ;
			P012Y10_n1894MigEmpCodigoNube = new bool[] {false} ;
			P012Y13_A1882MigRuc = new string[] {""} ;
			P012Y13_A1879MigSec = new long[1] ;
			P012Y14_A1896MigDatEstado = new short[1] ;
			P012Y14_A1887MigDatosMigracion = new short[1] ;
			P012Y14_A1879MigSec = new long[1] ;
			P012Y15_A1887MigDatosMigracion = new short[1] ;
			P012Y15_A1879MigSec = new long[1] ;
			P012Y15_A1900MigDatRegistrosMigrados = new long[1] ;
			P012Y15_n1900MigDatRegistrosMigrados = new bool[] {false} ;
			P012Y18_A1887MigDatosMigracion = new short[1] ;
			P012Y18_A1879MigSec = new long[1] ;
			P012Y18_A1896MigDatEstado = new short[1] ;
			P012Y18_A1898MigDatFechaFin = new DateTime[] {DateTime.MinValue} ;
			P012Y18_n1898MigDatFechaFin = new bool[] {false} ;
			A1898MigDatFechaFin = (DateTime)(DateTime.MinValue);
			P012Y21_A1879MigSec = new long[1] ;
			P012Y21_A1896MigDatEstado = new short[1] ;
			P012Y21_A1887MigDatosMigracion = new short[1] ;
			P012Y22_A1879MigSec = new long[1] ;
			P012Y22_A1883MigEstado = new short[1] ;
			P012Y22_A1885MigFechaFin = new DateTime[] {DateTime.MinValue} ;
			P012Y22_n1885MigFechaFin = new bool[] {false} ;
			A1885MigFechaFin = (DateTime)(DateTime.MinValue);
			P012Y25_A1883MigEstado = new short[1] ;
			P012Y25_A1879MigSec = new long[1] ;
			AV63AuxDataHoraAtualMili = (DateTime)(DateTime.MinValue);
			P012Y26_A1879MigSec = new long[1] ;
			P012Y26_A1883MigEstado = new short[1] ;
			P012Y26_A1884MigFechaInicio = new DateTime[] {DateTime.MinValue} ;
			P012Y26_n1884MigFechaInicio = new bool[] {false} ;
			A1884MigFechaInicio = (DateTime)(DateTime.MinValue);
			P012Y28_A1896MigDatEstado = new short[1] ;
			P012Y28_A1887MigDatosMigracion = new short[1] ;
			P012Y28_A1879MigSec = new long[1] ;
			GXt_dtime1 = DateTime.MinValue;
			P012Y29_A1887MigDatosMigracion = new short[1] ;
			P012Y29_A1879MigSec = new long[1] ;
			P012Y29_A1896MigDatEstado = new short[1] ;
			P012Y29_A1897MigDatFechaInicio = new DateTime[] {DateTime.MinValue} ;
			P012Y29_n1897MigDatFechaInicio = new bool[] {false} ;
			A1897MigDatFechaInicio = (DateTime)(DateTime.MinValue);
			// The position of each inner array must match the cursor index used in
			// pr_default.execute and getStatus. For example, index 0 fills the P012Y2 arrays and
			// index 11 fills P012Y13. Empty entries belong to statements that fetch no columns,
			// such as the updates at indexes 3, 6, 9, 14, 17, 21, 25 and 28.
			pr_default = new DataStoreProvider(context, new sydanix__default(),
				new Object[][] {
					new Object[] {
					P012Y2_A1880MigInsId, P012Y2_n1880MigInsId, P012Y2_A1881MigSecRemoto, P012Y2_A1879MigSec, P012Y2_A1882MigRuc
					}
					, new Object[] {
					P012Y3_A1883MigEstado, P012Y3_A1879MigSec
					}
					, new Object[] {
					P012Y4_A1879MigSec, P012Y4_A1883MigEstado, P012Y4_A1890MigMotivoError, P012Y4_n1890MigMotivoError
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P012Y7_A1887MigDatosMigracion, P012Y7_A1879MigSec, P012Y7_A1896MigDatEstado
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P012Y10_A1886MigEmpCodigoInHouse, P012Y10_A1879MigSec, P012Y10_A1894MigEmpCodigoNube, P012Y10_n1894MigEmpCodigoNube
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P012Y13_A1882MigRuc, P012Y13_A1879MigSec
					}
					, new Object[] {
					P012Y14_A1896MigDatEstado, P012Y14_A1887MigDatosMigracion, P012Y14_A1879MigSec
					}
					, new Object[] {
					P012Y15_A1887MigDatosMigracion, P012Y15_A1879MigSec, P012Y15_A1900MigDatRegistrosMigrados, P012Y15_n1900MigDatRegistrosMigrados
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P012Y18_A1887MigDatosMigracion, P012Y18_A1879MigSec, P012Y18_A1896MigDatEstado, P012Y18_A1898MigDatFechaFin, P012Y18_n1898MigDatFechaFin
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P012Y21_A1879MigSec, P012Y21_A1896MigDatEstado, P012Y21_A1887MigDatosMigracion
					}
					, new Object[] {
					P012Y22_A1879MigSec, P012Y22_A1883MigEstado, P012Y22_A1885MigFechaFin, P012Y22_n1885MigFechaFin
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P012Y25_A1883MigEstado, P012Y25_A1879MigSec
					}
					, new Object[] {
					P012Y26_A1879MigSec, P012Y26_A1883MigEstado, P012Y26_A1884MigFechaInicio, P012Y26_n1884MigFechaInicio
					}
					, new Object[] {
					}
					, new Object[] {
					P012Y28_A1896MigDatEstado, P012Y28_A1887MigDatosMigracion, P012Y28_A1879MigSec
					}
					, new Object[] {
					P012Y29_A1887MigDatosMigracion, P012Y29_A1879MigSec, P012Y29_A1896MigDatEstado, P012Y29_A1897MigDatFechaInicio, P012Y29_n1897MigDatFechaInicio
					}
					, new Object[] {
					}
				}
			);
			// Database errors raised by pr_default are routed to S111, which logs them through
			// plog001.
			pr_default.setErrorHandler(new GxErrorHandler(new ErrorHandler(S111), context.ErrorHandlerInfo));
			AV77Pgmname = "SydaNix";
			/* GeneXus formulas. */
			AV77Pgmname = "SydaNix";
			// The context error number starts at 0, so S111 reports only errors from this run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// The buffer size is set to 100 in executePrivate and passed to
		/// startmessagebufferingservice.
		/// </summary>
		private short AV66BufferSize ;
		/// <summary>
		/// Holds the routing value parsed from the current message's datosmigracion attribute.
		/// S121, S151 and S181 also use it as the detail-row key.
		/// </summary>
		private short AV18DatosMigracion ;
		private short AV58AuxMigEstado ;
		private short A1883MigEstado ;
		private short AV54AuxDatosMigracion ;
		private short GXT12Y4 ;
		private short GXT12Y5 ;
		private short A1887MigDatosMigracion ;
		private short A1896MigDatEstado ;
		private short GXT12Y6 ;
		private short GXT12Y9 ;
		private short GXT12Y10 ;
		private short GXT12Y12 ;
		private short GXT12Y14 ;
		private short GXT12Y16 ;
		/// <summary>
		/// A 1-based position in the current message collection.
		/// </summary>
		private int AV72GXV1 ;
		private long AV12ContMensagem ;
		/// <summary>
		/// Holds the number of records to add in S151. It is reset to 0 for each message and raised
		/// to 1 when no import procedure sets it.
		/// </summary>
		private long AV51countMig ;
		private long AV34MigSecRemoto ;
		private long A1881MigSecRemoto ;
		private long A1879MigSec ;
		/// <summary>
		/// The local migration key found by cursor 0. It stays 0 when no row matches, and every
		/// later cursor still receives it as a parameter.
		/// </summary>
		private long AV33MigSec ;
		private long AV40EmpCodigo ;
		private long AV41CAESeq ;
		private long AV45RepCodigo ;
		private long A1886MigEmpCodigoInHouse ;
		private long A1894MigEmpCodigoNube ;
		private long AV61AuxMigSec ;
		private long A1900MigDatRegistrosMigrados ;
		private string scmdbuf ;
		private string A1882MigRuc ;
		private string AV60MigRuc ;
		private string AV77Pgmname ;
		private DateTime A1898MigDatFechaFin ;
		private DateTime A1885MigFechaFin ;
		private DateTime AV63AuxDataHoraAtualMili ;
		private DateTime A1884MigFechaInicio ;
		private DateTime GXt_dtime1 ;
		private DateTime A1897MigDatFechaInicio ;
		private bool n1880MigInsId ;
		/// <summary>
		/// returnInSub is checked after every subroutine call. When it is true, the loop runs
		/// cleanup and leaves executePrivate.
		/// </summary>
		private bool returnInSub ;
		private bool AV48isStatusError ;
		/// <summary>
		/// When true, the current message was nacked for requeue. It skips the ack and the
		/// S151/S161 bookkeeping.
		/// </summary>
		private bool AV49isRequeue ;
		private bool AV68isContabiliza ;
		private bool AV36isError ;
		private bool AV67isUltimoLote ;
		private bool AV62isReturn ;
		private bool AV55isJaMigrou ;
		private bool n1890MigMotivoError ;
		private bool n1894MigEmpCodigoNube ;
		private bool n1900MigDatRegistrosMigrados ;
		private bool n1898MigDatFechaFin ;
		private bool AV56isTodosConcluidos ;
		private bool n1885MigFechaFin ;
		private bool AV65isInicializar ;
		private bool n1884MigFechaInicio ;
		private bool n1897MigDatFechaInicio ;
		/// <summary>
		/// The queue name as passed in. It is checked with RTrim and then trimmed before use.
		/// </summary>
		private string AV64RabbitQueueName ;
		private string AV37ErrorDsc ;
		private string AV14LogErrDescricao ;
		private string A1890MigMotivoError ;
		private Guid AV35InsId ;
		private Guid A1880MigInsId ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// The single provider behind every cursor here. Each statement must be closed before its
		/// index is executed again.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private Guid[] P012Y2_A1880MigInsId ;
		private bool[] P012Y2_n1880MigInsId ;
		private long[] P012Y2_A1881MigSecRemoto ;
		private long[] P012Y2_A1879MigSec ;
		private string[] P012Y2_A1882MigRuc ;
		private short[] P012Y3_A1883MigEstado ;
		private long[] P012Y3_A1879MigSec ;
		private long[] P012Y4_A1879MigSec ;
		private short[] P012Y4_A1883MigEstado ;
		private string[] P012Y4_A1890MigMotivoError ;
		private bool[] P012Y4_n1890MigMotivoError ;
		private short[] P012Y7_A1887MigDatosMigracion ;
		private long[] P012Y7_A1879MigSec ;
		private short[] P012Y7_A1896MigDatEstado ;
		private long[] P012Y10_A1886MigEmpCodigoInHouse ;
		private long[] P012Y10_A1879MigSec ;
		private long[] P012Y10_A1894MigEmpCodigoNube ;
		private bool[] P012Y10_n1894MigEmpCodigoNube ;
		private string[] P012Y13_A1882MigRuc ;
		private long[] P012Y13_A1879MigSec ;
		private short[] P012Y14_A1896MigDatEstado ;
		private short[] P012Y14_A1887MigDatosMigracion ;
		private long[] P012Y14_A1879MigSec ;
		private short[] P012Y15_A1887MigDatosMigracion ;
		private long[] P012Y15_A1879MigSec ;
		private long[] P012Y15_A1900MigDatRegistrosMigrados ;
		private bool[] P012Y15_n1900MigDatRegistrosMigrados ;
		private short[] P012Y18_A1887MigDatosMigracion ;
		private long[] P012Y18_A1879MigSec ;
		private short[] P012Y18_A1896MigDatEstado ;
		private DateTime[] P012Y18_A1898MigDatFechaFin ;
		private bool[] P012Y18_n1898MigDatFechaFin ;
		private long[] P012Y21_A1879MigSec ;
		private short[] P012Y21_A1896MigDatEstado ;
		private short[] P012Y21_A1887MigDatosMigracion ;
		private long[] P012Y22_A1879MigSec ;
		private short[] P012Y22_A1883MigEstado ;
		private DateTime[] P012Y22_A1885MigFechaFin ;
		private bool[] P012Y22_n1885MigFechaFin ;
		private short[] P012Y25_A1883MigEstado ;
		private long[] P012Y25_A1879MigSec ;
		private long[] P012Y26_A1879MigSec ;
		private short[] P012Y26_A1883MigEstado ;
		private DateTime[] P012Y26_A1884MigFechaInicio ;
		private bool[] P012Y26_n1884MigFechaInicio ;
		private short[] P012Y28_A1896MigDatEstado ;
		private short[] P012Y28_A1887MigDatosMigracion ;
		private long[] P012Y28_A1879MigSec ;
		private short[] P012Y29_A1887MigDatosMigracion ;
		private long[] P012Y29_A1879MigSec ;
		private short[] P012Y29_A1896MigDatEstado ;
		private DateTime[] P012Y29_A1897MigDatFechaInicio ;
		private bool[] P012Y29_n1897MigDatFechaInicio ;
		private GxErrorHandler ErrorHandler ;
		private GXExternalCollection<SdtGxRabbitMensagemRecebida> GxRabbitMensagemRecebidaCollection ;
		private SdtGxRabbitMensagemRecebida GxRabbitMensagemRecebida ;
		private SdtGxRabbitConexao GxRabbitConexao ;
		private SdtGxRabbitMensagensRecebidas GxRabbitMensagensRecebidas ;
		private SdtSDTMigracionDatosCAE AV19SDTMigracionDatosCAE ;
		private SdtSDTMigracionDatosEmitidos AV20SDTMigracionDatosEmitidos ;
		private SdtSDTMigracionDatosEmpresa AV21SDTMigracionDatosEmpresa ;
		private SdtSDTMigracionDatosItems AV22SDTMigracionDatosItems ;
		private SdtSDTMigracionDatosMandantes AV23SDTMigracionDatosMandantes ;
		private SdtSDTMigracionDatosPDFSocio AV24SDTMigracionDatosPDFSocio ;
		private SdtSDTMigracionDatosPropietarios AV25SDTMigracionDatosPropietarios ;
		private SdtSDTMigracionDatosReceptores AV26SDTMigracionDatosReceptores ;
		private SdtSDTMigracionDatosRecibidos AV27SDTMigracionDatosRecibidos ;
		private SdtSDTMigracionDatosRepDir AV28SDTMigracionDatosRepDir ;
		private SdtSDTMigracionDatosSucursal AV29SDTMigracionDatosSucursal ;
		private SdtSDTMigracionDatosXMLEmitidos AV30SDTMigracionDatosXMLEmitidos ;
		private SdtSDTMigracionDatosXMLRecibidos AV31SDTMigracionDatosXMLRecibidos ;
		private SdtSDTMigracionDatosXMLRepDir AV32SDTMigracionDatosXMLRepDir ;
		private SdtSDTMigracionRetorno AV38SDTMigracionRetorno ;
		private SdtSDTMigracionUsuarios AV69SDTMigracionUsuarios ;
	}

}
