/*
 * Runs a long-lived consumer that reads messages from a queue connection and, for each one, finds
 * the matching TMIG001 migration row. It uses the message's insid and migsec attributes as cursor
 * parameters for that lookup. It marks the row started, passes the JSON body to a pmig procedure
 * chosen by the numeric datosmigracion attribute, and records the outcome in TMIG001, TMIG001Datos
 * and TMIG001Suc. The S routines share per-message state through instance fields such as
 * AV33MigSec, AV18DatosMigracion, AV60MigRuc and AV36isError, so they only give correct results
 * after ExecutePrivate has set those fields for the current message. A message whose prerequisite
 * section is not found by S141 is nacked with requeue; all others are acked. Database errors go to
 * S111, which logs them through plog001.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Sydanix
	/// </summary>
	public class sydanix : GXProcedure
	{
		/// <summary>
		/// Entry point for a standalone process; the parameterless constructor sets IsMain, so
		/// cleanup also closes the connections this process opened.
		/// </summary>
		public static int Main( string[] args )
		{
			return new sydanix().MainImpl(args);
		}

		public int executeCmdLine(string[] args)
		{
			return ExecuteCmdLine(args);
		}

		/// <summary>
		/// The first command-line argument becomes the queue name. With no arguments the name stays
		/// empty, and ExecutePrivate then uses MigracionEmpresaInHouse. The method returns the
		/// runtime exit code once execute finishes.
		/// </summary>
		protected override int ExecuteCmdLine(string[] args)
		{
			string aP0_RabbitQueueName;
			aP0_RabbitQueueName = "";
			if (args.Length > 0)
				aP0_RabbitQueueName = (string) args[0];
			else
				aP0_RabbitQueueName = "";
			this.execute(aP0_RabbitQueueName);
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// Standalone constructor: creates its own context, loads the data stores and sets IsMain,
		/// so cleanup also closes connections.
		/// </summary>
		public sydanix( )
		{
			context = new GxContext();
			// Data stores must be loaded before the three GetDataStore lookups below can find
			// Dashboards, Logs and Default.
			DataStoreUtil.LoadDataStores(context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for a caller that shares its context; IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public sydanix( IGxContext context )
		{
			this.context = context ;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the queue name before initialize, which does not touch AV64RabbitQueueName, and
		/// then runs the consume loop. A ReturnInErrorHandlerException raised from an error handler
		/// is caught here and followed by cleanup.
		/// </summary>
		public void execute( string aP0_RabbitQueueName )
		{
			this.AV64RabbitQueueName = aP0_RabbitQueueName;
			initialize();
			try
			{
				ExecutePrivate();
			}
			catch ( ReturnInErrorHandlerException )
			{
				cleanup();
			}
		}

		/// <summary>
		/// Takes the same input as execute but hands the run to the base class's SubmitImpl instead
		/// of calling ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_RabbitQueueName )
		{
			this.AV64RabbitQueueName = aP0_RabbitQueueName;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				// connect() returns the live connection, which replaces the placeholder object
				// created in initialize.
				GxRabbitConexao = new SdtGxRabbit(context).connect();
				AV66BufferSize = 100;
				// A blank or whitespace-only name such as "   " is empty after RTrim, so it falls
				// back to MigracionEmpresaInHouse; otherwise the trimmed name is used.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV64RabbitQueueName)) )
				{
					GxRabbitConexao.startmessagebufferingservice("MigracionEmpresaInHouse", AV66BufferSize);
				}
				else
				{
					GxRabbitConexao.startmessagebufferingservice(StringUtil.Trim( AV64RabbitQueueName), AV66BufferSize);
				}
				// This loop has no break. It ends only through Environment.Exit, an exception
				// caught below, or a returnInSub return.
				while ( true )
				{
					// Losing the connection ends the whole process with exit code 0, so the
					// cleanup call at the end of this method is not reached on this path.
					if ( ! GxRabbitConexao.estaconectado() )
					{
						Environment.Exit(0);
					}
					// Requests messages with argument 1. The inner loop handles however many the
					// returned collection holds, and an empty collection simply starts the next
					// pass.
					GxRabbitMensagensRecebidas = GxRabbitConexao.getbuffermessages(1);
					GxRabbitMensagemRecebidaCollection = GxRabbitMensagensRecebidas.gxTpr_Mensagens;
					AV12ContMensagem = GxRabbitMensagemRecebidaCollection.Count;
					if ( AV12ContMensagem > 0 )
					{
						// Collection items are 1-based, so AV70GXV1 runs from 1 up to Count.
						AV70GXV1 = 1;
						while ( AV70GXV1 <= GxRabbitMensagemRecebidaCollection.Count )
						{
							GxRabbitMensagemRecebida = ((SdtGxRabbitMensagemRecebida)GxRabbitMensagemRecebidaCollection.Item(AV70GXV1));
							// The count is reset for each message. Procedures that do not output a
							// count leave it at 0, and the epilogue raises it to 1 before S151
							// adds it.
							AV51countMig = 0;
							// Attributes arrive as strings and are parsed with '.' as the decimal
							// separator. For example, "6" gives 6 and selects the branch that
							// calls pmig025.
							AV18DatosMigracion = (short)(NumberUtil.Val( (string)(GxRabbitMensagemRecebida.getattribute("datosmigracion")), "."));
							AV34MigSecRemoto = (long)(NumberUtil.Val( (string)(GxRabbitMensagemRecebida.getattribute("migsec")), "."));
							AV35InsId = StringUtil.StrToGuid( (string)(GxRabbitMensagemRecebida.getattribute("insid")));
							// Reset so that, if no TMIG001 row matches, the later cursors run with
							// MigSec 0 and an empty RUC instead of the previous message's values.
							AV33MigSec = 0;
							AV60MigRuc = "";
							/* Using cursor P012Y2 */
							context.Gx_ope = "Fetch";
							context.Gx_etb = "TMIG001";
							// Runs P012Y2 with the message's insid and remote migsec. The break
							// after the columns are copied keeps only the first row returned.
							pr_default.execute(0, new Object[] {AV35InsId, AV34MigSecRemoto});
							while ( (pr_default.getStatus(0) != 101) )
							{
								A1880MigInsId = P012Y2_A1880MigInsId[0];
								n1880MigInsId = P012Y2_n1880MigInsId[0];
								A1881MigSecRemoto = P012Y2_A1881MigSecRemoto[0];
								A1879MigSec = P012Y2_A1879MigSec[0];
								A1882MigRuc = P012Y2_A1882MigRuc[0];
								AV33MigSec = A1879MigSec;
								AV60MigRuc = A1882MigRuc;
								/* Exiting from a For First loop. */
								if (true) break;
							}
							pr_default.close(0);
							// S171 moves this migration to state 2 and stamps its start time when
							// its guard cursor finds a row. It runs before the state-4 check
							// below.
							S171( ) ;
							if (returnInSub) { cleanup(); return; }
							// State 4 is the value S121 writes on error. P012Y3 runs with this
							// MigSec and state 4; if it returns a row, isStatusError is set, all
							// processing is skipped, and the message is still acked below.
							AV58AuxMigEstado = 4;
							AV48isStatusError = false;
							/* Using cursor P012Y3 */
							context.Gx_ope = "Fetch";
							context.Gx_etb = "TMIG001";
							pr_default.execute(1, new Object[] {AV33MigSec, AV58AuxMigEstado});
							while ( (pr_default.getStatus(1) != 101) )
							{
								A1883MigEstado = P012Y3_A1883MigEstado[0];
								A1879MigSec = P012Y3_A1879MigSec[0];
								AV48isStatusError = true;
								/* Exiting from a For First loop. */
								if (true) break;
							}
							pr_default.close(1);
							// Reset for each message, because it alone decides between ack and
							// nack below.
							AV49isRequeue = false;
							if ( ! AV48isStatusError )
							{
								// S181 marks this section's TMIG001Datos row as state 2 with a
								// start time when its guard cursor returns a row.
								S181( ) ;
								if (returnInSub) { cleanup(); return; }
								// Per-message defaults: counting on, no error, no return flag. A
								// branch may change these before the common epilogue reads them.
								AV68isContabiliza = true;
								AV36isError = false;
								AV62isReturn = false;
								// Dispatches on the section code. Code 1 has no prerequisite
								// check. The other codes first call S141 with an AuxDatosMigracion
								// code and run their pmig procedure only if S141 finds that
								// prerequisite; otherwise they nack with requeue. An unlisted code
								// runs nothing but still reaches the epilogue and is acked.
								if ( AV18DatosMigracion == 1 )
								{
									// getstring() gives the message body, which is parsed into
									// this section's structure. Its isultimolote flag later tells
									// S151 whether to close the section.
									AV21SDTMigracionDatosEmpresa.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
									AV67isUltimoLote = AV21SDTMigracionDatosEmpresa.gxTpr_Isultimolote;
									// pmig011 outputs an error flag, an error description and a
									// return flag. An error sends control to S121, which writes
									// state 4 with that description.
									new pmig011(context ).execute(  AV21SDTMigracionDatosEmpresa, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
									if ( AV36isError )
									{
										S121( ) ;
										if (returnInSub) { cleanup(); return; }
									}
								}
								else if ( AV18DatosMigracion == 2 )
								{
									AV29SDTMigracionDatosSucursal.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
									AV67isUltimoLote = AV29SDTMigracionDatosSucursal.gxTpr_Isultimolote;
									// The empcodigo attribute is kept for S131, which writes it
									// into TMIG001Suc.
									AV40EmpCodigo = (long)(NumberUtil.Val( (string)(GxRabbitMensagemRecebida.getattribute("empcodigo")), "."));
									// The prerequisite for section 2 is section code 1.
									AV54AuxDatosMigracion = 1;
									S141( ) ;
									if (returnInSub) { cleanup(); return; }
									if ( AV55isJaMigrou )
									{
										// ref lets pmig012 change the branch structure. S131 then
										// reads Datossucursal.Empcodigo from it to choose the
										// TMIG001Suc row.
										new pmig012(context ).execute( ref  AV29SDTMigracionDatosSucursal,  AV40EmpCodigo, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
										if ( AV36isError )
										{
											S121( ) ;
											if (returnInSub) { cleanup(); return; }
										}
										else
										{
											// Only this branch runs a separate success step, and
											// only when pmig012 reports no error.
											S131( ) ;
											if (returnInSub) { cleanup(); return; }
										}
									}
									else
									{
										// isRequeue both blocks the ack below and skips the
										// S151/S161 epilogue, so the message is not counted or
										// closed this time.
										AV49isRequeue = true;
										GxRabbitMensagemRecebida.nackrequeue();
									}
								}
								else if ( AV18DatosMigracion == 3 )
								{
									AV19SDTMigracionDatosCAE.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
									AV67isUltimoLote = AV19SDTMigracionDatosCAE.gxTpr_Isultimolote;
									// The caeseq attribute is passed to pmig013 together with the
									// current MigSec.
									AV41CAESeq = (long)(NumberUtil.Val( (string)(GxRabbitMensagemRecebida.getattribute("caeseq")), "."));
									// The prerequisite for section 3 is section code 2.
									AV54AuxDatosMigracion = 2;
									S141( ) ;
									if (returnInSub) { cleanup(); return; }
									if ( AV55isJaMigrou )
									{
										new pmig013(context ).execute(  AV19SDTMigracionDatosCAE,  AV41CAESeq,  AV33MigSec, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
										if ( AV36isError )
										{
											S121( ) ;
											if (returnInSub) { cleanup(); return; }
										}
									}
									else
									{
										AV49isRequeue = true;
										GxRabbitMensagemRecebida.nackrequeue();
									}
								}
								else if ( AV18DatosMigracion == 4 )
								{
									AV28SDTMigracionDatosRepDir.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
									AV67isUltimoLote = AV28SDTMigracionDatosRepDir.gxTpr_Isultimolote;
									// Sections 4, 5, 6 and 30 through 34 all use prerequisite code
									// 3.
									AV54AuxDatosMigracion = 3;
									S141( ) ;
									if (returnInSub) { cleanup(); return; }
									if ( AV55isJaMigrou )
									{
										// pmig014 also outputs a record count, which S151 later
										// adds to the section's total.
										new pmig014(context ).execute(  AV28SDTMigracionDatosRepDir, out  AV51countMig, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
										if ( AV36isError )
										{
											S121( ) ;
											if (returnInSub) { cleanup(); return; }
										}
									}
									else
									{
										AV49isRequeue = true;
										GxRabbitMensagemRecebida.nackrequeue();
									}
								}
								else if ( AV18DatosMigracion == 5 )
								{
									AV27SDTMigracionDatosRecibidos.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
									AV67isUltimoLote = AV27SDTMigracionDatosRecibidos.gxTpr_Isultimolote;
									AV54AuxDatosMigracion = 3;
									S141( ) ;
									if (returnInSub) { cleanup(); return; }
									if ( AV55isJaMigrou )
									{
										new pmig024(context ).execute(  AV27SDTMigracionDatosRecibidos, out  AV51countMig, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
										if ( AV36isError )
										{
											S121( ) ;
											if (returnInSub) { cleanup(); return; }
										}
									}
									else
									{
										AV49isRequeue = true;
										GxRabbitMensagemRecebida.nackrequeue();
									}
								}
								else if ( AV18DatosMigracion == 6 )
								{
									AV20SDTMigracionDatosEmitidos.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
									AV67isUltimoLote = AV20SDTMigracionDatosEmitidos.gxTpr_Isultimolote;
									AV54AuxDatosMigracion = 3;
									S141( ) ;
									if (returnInSub) { cleanup(); return; }
									if ( AV55isJaMigrou )
									{
										// A final-batch message for section 6 calls no procedure
										// and turns counting off. S151 therefore only closes the
										// section with state 3 and an end time.
										if ( AV67isUltimoLote )
										{
											AV68isContabiliza = false;
										}
										else
										{
											// pmig025 also receives the current MigSec and outputs
											// a record count.
											new pmig025(context ).execute(  AV20SDTMigracionDatosEmitidos,  AV33MigSec, out  AV51countMig, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
											if ( AV36isError )
											{
												S121( ) ;
												if (returnInSub) { cleanup(); return; }
											}
										}
									}
									else
									{
										AV49isRequeue = true;
										GxRabbitMensagemRecebida.nackrequeue();
									}
								}
								else if ( AV18DatosMigracion == 30 )
								{
									AV22SDTMigracionDatosItems.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
									AV67isUltimoLote = AV22SDTMigracionDatosItems.gxTpr_Isultimolote;
									AV54AuxDatosMigracion = 3;
									S141( ) ;
									if (returnInSub) { cleanup(); return; }
									if ( AV55isJaMigrou )
									{
										new pmig015(context ).execute(  AV22SDTMigracionDatosItems, out  AV51countMig, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
										if ( AV36isError )
										{
											S121( ) ;
											if (returnInSub) { cleanup(); return; }
										}
									}
									else
									{
										AV49isRequeue = true;
										GxRabbitMensagemRecebida.nackrequeue();
									}
								}
								else if ( AV18DatosMigracion == 31 )
								{
									AV26SDTMigracionDatosReceptores.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
									AV67isUltimoLote = AV26SDTMigracionDatosReceptores.gxTpr_Isultimolote;
									AV54AuxDatosMigracion = 3;
									S141( ) ;
									if (returnInSub) { cleanup(); return; }
									if ( AV55isJaMigrou )
									{
										new pmig016(context ).execute(  AV26SDTMigracionDatosReceptores, out  AV51countMig, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
										if ( AV36isError )
										{
											S121( ) ;
											if (returnInSub) { cleanup(); return; }
										}
									}
									else
									{
										AV49isRequeue = true;
										GxRabbitMensagemRecebida.nackrequeue();
									}
								}
								else if ( AV18DatosMigracion == 32 )
								{
									AV23SDTMigracionDatosMandantes.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
									AV67isUltimoLote = AV23SDTMigracionDatosMandantes.gxTpr_Isultimolote;
									AV54AuxDatosMigracion = 3;
									S141( ) ;
									if (returnInSub) { cleanup(); return; }
									if ( AV55isJaMigrou )
									{
										new pmig017(context ).execute(  AV23SDTMigracionDatosMandantes, out  AV51countMig, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
										if ( AV36isError )
										{
											S121( ) ;
											if (returnInSub) { cleanup(); return; }
										}
									}
									else
									{
										AV49isRequeue = true;
										GxRabbitMensagemRecebida.nackrequeue();
									}
								}
								else if ( AV18DatosMigracion == 33 )
								{
									AV25SDTMigracionDatosPropietarios.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
									AV67isUltimoLote = AV25SDTMigracionDatosPropietarios.gxTpr_Isultimolote;
									AV54AuxDatosMigracion = 3;
									S141( ) ;
									if (returnInSub) { cleanup(); return; }
									if ( AV55isJaMigrou )
									{
										new pmig018(context ).execute(  AV25SDTMigracionDatosPropietarios, out  AV51countMig, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
										if ( AV36isError )
										{
											S121( ) ;
											if (returnInSub) { cleanup(); return; }
										}
									}
									else
									{
										AV49isRequeue = true;
										GxRabbitMensagemRecebida.nackrequeue();
									}
								}
								else if ( AV18DatosMigracion == 34 )
								{
									AV69SDTMigracionUsuarios.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
									AV67isUltimoLote = AV69SDTMigracionUsuarios.gxTpr_Isultimolote;
									AV54AuxDatosMigracion = 3;
									S141( ) ;
									if (returnInSub) { cleanup(); return; }
									if ( AV55isJaMigrou )
									{
										// pmig044 takes the payload by ref, plus the message's
										// instance id and the RUC read from TMIG001.
										new pmig044(context ).execute( ref  AV69SDTMigracionUsuarios,  AV35InsId,  AV60MigRuc, out  AV51countMig, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
										if ( AV36isError )
										{
											S121( ) ;
											if (returnInSub) { cleanup(); return; }
										}
									}
									else
									{
										AV49isRequeue = true;
										GxRabbitMensagemRecebida.nackrequeue();
									}
								}
								else if ( AV18DatosMigracion == 10 )
								{
									AV32SDTMigracionDatosXMLRepDir.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
									AV67isUltimoLote = AV32SDTMigracionDatosXMLRepDir.gxTpr_Isultimolote;
									// Codes 10, 11, 12 and 20 use prerequisite codes 4, 5, 6 and 6
									// respectively.
									AV54AuxDatosMigracion = 4;
									S141( ) ;
									if (returnInSub) { cleanup(); return; }
									if ( AV55isJaMigrou )
									{
										// Same final-batch rule as section 6: a last batch is not
										// processed and is not counted.
										if ( AV67isUltimoLote )
										{
											AV68isContabiliza = false;
										}
										else
										{
											// repcodigo is read only for non-final batches,
											// because only they call pmig019.
											AV45RepCodigo = (long)(NumberUtil.Val( (string)(GxRabbitMensagemRecebida.getattribute("repcodigo")), "."));
											new pmig019(context ).execute(  AV32SDTMigracionDatosXMLRepDir,  AV45RepCodigo, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
											if ( AV36isError )
											{
												S121( ) ;
												if (returnInSub) { cleanup(); return; }
											}
										}
									}
									else
									{
										AV49isRequeue = true;
										GxRabbitMensagemRecebida.nackrequeue();
									}
								}
								else if ( AV18DatosMigracion == 11 )
								{
									AV31SDTMigracionDatosXMLRecibidos.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
									AV67isUltimoLote = AV31SDTMigracionDatosXMLRecibidos.gxTpr_Isultimolote;
									AV54AuxDatosMigracion = 5;
									S141( ) ;
									if (returnInSub) { cleanup(); return; }
									if ( AV55isJaMigrou )
									{
										if ( AV67isUltimoLote )
										{
											AV68isContabiliza = false;
										}
										else
										{
											AV45RepCodigo = (long)(NumberUtil.Val( (string)(GxRabbitMensagemRecebida.getattribute("repcodigo")), "."));
											new pmig021(context ).execute(  AV31SDTMigracionDatosXMLRecibidos,  AV45RepCodigo, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
											if ( AV36isError )
											{
												S121( ) ;
												if (returnInSub) { cleanup(); return; }
											}
										}
									}
									else
									{
										AV49isRequeue = true;
										GxRabbitMensagemRecebida.nackrequeue();
									}
								}
								else if ( AV18DatosMigracion == 12 )
								{
									AV30SDTMigracionDatosXMLEmitidos.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
									AV67isUltimoLote = AV30SDTMigracionDatosXMLEmitidos.gxTpr_Isultimolote;
									AV54AuxDatosMigracion = 6;
									S141( ) ;
									if (returnInSub) { cleanup(); return; }
									if ( AV55isJaMigrou )
									{
										if ( AV67isUltimoLote )
										{
											AV68isContabiliza = false;
										}
										else
										{
											AV45RepCodigo = (long)(NumberUtil.Val( (string)(GxRabbitMensagemRecebida.getattribute("repcodigo")), "."));
											// pmig022 also receives the RUC read from TMIG001.
											new pmig022(context ).execute(  AV30SDTMigracionDatosXMLEmitidos,  AV60MigRuc,  AV45RepCodigo, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
											if ( AV36isError )
											{
												S121( ) ;
												if (returnInSub) { cleanup(); return; }
											}
										}
									}
									else
									{
										AV49isRequeue = true;
										GxRabbitMensagemRecebida.nackrequeue();
									}
								}
								else if ( AV18DatosMigracion == 20 )
								{
									AV24SDTMigracionDatosPDFSocio.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
									AV67isUltimoLote = AV24SDTMigracionDatosPDFSocio.gxTpr_Isultimolote;
									AV54AuxDatosMigracion = 6;
									S141( ) ;
									if (returnInSub) { cleanup(); return; }
									if ( AV55isJaMigrou )
									{
										// Unlike codes 10 to 12, section 20 calls pmig023 even for
										// a final batch.
										AV45RepCodigo = (long)(NumberUtil.Val( (string)(GxRabbitMensagemRecebida.getattribute("repcodigo")), "."));
										new pmig023(context ).execute(  AV24SDTMigracionDatosPDFSocio,  AV60MigRuc,  AV45RepCodigo, out  AV36isError, out  AV37ErrorDsc, out  AV62isReturn) ;
										if ( AV36isError )
										{
											S121( ) ;
											if (returnInSub) { cleanup(); return; }
										}
									}
									else
									{
										AV49isRequeue = true;
										GxRabbitMensagemRecebida.nackrequeue();
									}
								}
								// The epilogue runs only when there is no error, no return flag
								// and no requeue. A zero count becomes 1, so a procedure without a
								// count output adds one record; a pmig014 count of 250 is added as
								// 250.
								if ( ! AV36isError && ! AV62isReturn && ! AV49isRequeue )
								{
									if ( 0 == AV51countMig )
									{
										AV51countMig = 1;
									}
									// S151 must run before S161. S161 closes the migration only
									// when every section row is in state 3, and S151 may have just
									// set this section to 3.
									S151( ) ;
									if (returnInSub) { cleanup(); return; }
									S161( ) ;
									if (returnInSub) { cleanup(); return; }
								}
							}
							// Every message that was not requeued is acked, including those
							// skipped for state 4 and those whose procedure reported an error.
							if ( ! AV49isRequeue )
							{
								GxRabbitMensagemRecebida.ack();
							}
							AV70GXV1 = (int)(AV70GXV1+1);
						}
					}
				}
			}
			catch ( Exception ex )
			{
				// Any exception ends the consume loop. Its full text is logged through plog001
				// with the program name, and then cleanup runs.
				AV14LogErrDescricao = ex.ToString();
				AV14LogErrDescricao = "Falha na Persistencia: " + AV14LogErrDescricao;
				new plog001(context ).execute(  0L,  "",  0,  0,  "",  0L,  0L,  45,  999,  AV14LogErrDescricao,  AV76Pgmname,  (short)(1)) ;
			}
			cleanup();
		}

		/// <summary>
		/// Error handler for all three data-store providers, registered in initialize. It sets
		/// Gx_eop to 2 and logs the database error number and Gx_dbt text through plog001.
		/// </summary>
		protected void S111( )
		{
			/* 'FALHADEPERSISTENCIA' Routine */
			returnInSub = false;
			context.Gx_eop = 2;
			// For example, Gx_err 7 with text M gives "7 - M", which the next line prefixes with
			// the failure label.
			AV14LogErrDescricao = StringUtil.Trim( StringUtil.Str( (decimal)(context.Gx_err), 3, 0)) + " - " + context.Gx_dbt;
			AV14LogErrDescricao = "Falha na Persistencia: [Erro de Banco] " + AV14LogErrDescricao;
			new plog001(context ).execute(  0L,  "",  0,  0,  "",  0L,  0L,  45,  999,  AV14LogErrDescricao,  AV76Pgmname,  (short)(1)) ;
		}

		/// <summary>
		/// Records a failed message. It sets the TMIG001 row for AV33MigSec to state 4 with
		/// AV37ErrorDsc as the reason, and sets this migration's TMIG001Datos row for the current
		/// section code to state 4. Each update is committed on its own.
		/// </summary>
		protected void S121( )
		{
			/* 'ACERTAMIGRACAOERRO' Routine */
			returnInSub = false;
			/* Using cursor P012Y4 */
			context.Gx_ope = "Fetch";
			context.Gx_etb = "TMIG001";
			pr_default.execute(2, new Object[] {AV33MigSec});
			while ( (pr_default.getStatus(2) != 101) )
			{
				// GXT12Y4 becomes 1 only once the update has been issued, so the commit below runs
				// only when a row was found.
				GXT12Y4 = 0;
				A1879MigSec = P012Y4_A1879MigSec[0];
				A1883MigEstado = P012Y4_A1883MigEstado[0];
				A1890MigMotivoError = P012Y4_A1890MigMotivoError[0];
				n1890MigMotivoError = P012Y4_n1890MigMotivoError[0];
				A1883MigEstado = 4;
				A1890MigMotivoError = AV37ErrorDsc;
				n1890MigMotivoError = false;
				GXT12Y4 = 1;
				/* Using cursor P012Y6 */
				context.Gx_ope = "Update";
				context.Gx_etb = "TMIG001";
				pr_default.execute(3, new Object[] {A1883MigEstado, n1890MigMotivoError, A1890MigMotivoError, A1879MigSec});
				pr_default.close(3);
				// Tells the provider's smart cache that TMIG001 changed after the update.
				pr_default.SmartCacheProvider.SetUpdated("TMIG001") ;
				if ( ( GXT12Y4 == 1 ) )
				{
					context.CommitDataStores( "perdatosmigracion", pr_default);
				}
				// Only the first row is updated; the break leaves the loop right after it.
				if (true) break;
			}
			pr_default.close(2);
			/* Using cursor P012Y7 */
			context.Gx_ope = "Fetch";
			// The second half marks this section's detail row as failed, matched by MigSec and
			// AV18DatosMigracion.
			context.Gx_etb = "TMIG001Datos";
			pr_default.execute(5, new Object[] {AV33MigSec, AV18DatosMigracion});
			while ( (pr_default.getStatus(5) != 101) )
			{
				GXT12Y5 = 0;
				A1887MigDatosMigracion = P012Y7_A1887MigDatosMigracion[0];
				A1879MigSec = P012Y7_A1879MigSec[0];
				A1896MigDatEstado = P012Y7_A1896MigDatEstado[0];
				A1896MigDatEstado = 4;
				GXT12Y5 = 1;
				/* Using cursor P012Y9 */
				context.Gx_ope = "Update";
				context.Gx_etb = "TMIG001Datos";
				pr_default.execute(6, new Object[] {A1896MigDatEstado, A1879MigSec, A1887MigDatosMigracion});
				pr_default.close(6);
				pr_default.SmartCacheProvider.SetUpdated("TMIG001Datos") ;
				if ( ( GXT12Y5 == 1 ) )
				{
					context.CommitDataStores( "perdatosmigracion", pr_default);
				}
				if (true) break;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Success step for section 2 only. It finds the TMIG001Suc row keyed by this MigSec and
		/// the in-house company code from the parsed branch payload, then sets MigEmpCodigoNube to
		/// AV40EmpCodigo and commits.
		/// </summary>
		protected void S131( )
		{
			/* 'ACERTAMIGRACAOSUCCESS' Routine */
			returnInSub = false;
			/* Using cursor P012Y10 */
			context.Gx_ope = "Fetch";
			context.Gx_etb = "TMIG001Suc";
			// Takes the company code from the structure that pmig012 may have changed through ref,
			// not from the message attribute.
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
				/* Using cursor P012Y11 */
				context.Gx_ope = "Update";
				context.Gx_etb = "TMIG001Suc";
				pr_default.execute(9, new Object[] {n1894MigEmpCodigoNube, A1894MigEmpCodigoNube, A1879MigSec, A1886MigEmpCodigoInHouse});
				pr_default.close(9);
				pr_default.SmartCacheProvider.SetUpdated("TMIG001Suc") ;
				if ( ( GXT12Y6 == 1 ) )
				{
					context.CommitDataStores( "perdatosmigracion", pr_default);
				}
				if (true) break;
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Sets AV55isJaMigrou when any TMIG001 row with the current RUC, not only AV33MigSec, has
		/// a TMIG001Datos row that P012Y14 returns for AV54AuxDatosMigracion. The outer cursor
		/// walks the RUC's rows with readNext; the inner cursor takes the first match, and the
		/// outer loop stops at the first hit.
		/// </summary>
		protected void S141( )
		{
			/* 'ISJAMIGROU' Routine */
			returnInSub = false;
			// Reset first, so that no match leaves the flag false and the caller requeues the
			// message.
			AV55isJaMigrou = false;
			/* Using cursor P012Y13 */
			context.Gx_ope = "Fetch";
			context.Gx_etb = "TMIG001";
			pr_default.execute(11, new Object[] {AV60MigRuc});
			while ( (pr_default.getStatus(11) != 101) )
			{
				A1882MigRuc = P012Y13_A1882MigRuc[0];
				A1879MigSec = P012Y13_A1879MigSec[0];
				// Copied before the inner cursor runs, because that cursor overwrites A1879MigSec.
				AV61AuxMigSec = A1879MigSec;
				/* Using cursor P012Y14 */
				context.Gx_ope = "Fetch";
				context.Gx_etb = "TMIG001Datos";
				pr_default.execute(12, new Object[] {AV61AuxMigSec, AV54AuxDatosMigracion});
				while ( (pr_default.getStatus(12) != 101) )
				{
					A1896MigDatEstado = P012Y14_A1896MigDatEstado[0];
					A1887MigDatosMigracion = P012Y14_A1887MigDatosMigracion[0];
					A1879MigSec = P012Y14_A1879MigSec[0];
					AV55isJaMigrou = true;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(12);
				if ( AV55isJaMigrou )
				{
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Moves to the next migration row for the same RUC when this one had no matching
				// section row.
				pr_default.readNext(11);
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Updates the current section's TMIG001Datos row in two passes. If counting is on, it adds
		/// AV51countMig to MigDatRegistrosMigrados. It then writes the row again, setting state 3
		/// and an end time from pnuc460 only on the final batch; otherwise the values read are
		/// written back unchanged.
		/// </summary>
		protected void S151( )
		{
			/* 'CONTABILIZA' Routine */
			returnInSub = false;
			if ( AV68isContabiliza )
			{
				/* Using cursor P012Y15 */
				context.Gx_ope = "Fetch";
				context.Gx_etb = "TMIG001Datos";
				pr_default.execute(13, new Object[] {AV33MigSec, AV18DatosMigracion});
				while ( (pr_default.getStatus(13) != 101) )
				{
					GXT12Y9 = 0;
					A1887MigDatosMigracion = P012Y15_A1887MigDatosMigracion[0];
					A1879MigSec = P012Y15_A1879MigSec[0];
					A1900MigDatRegistrosMigrados = P012Y15_A1900MigDatRegistrosMigrados[0];
					n1900MigDatRegistrosMigrados = P012Y15_n1900MigDatRegistrosMigrados[0];
					// For example, 1200 stored plus a count of 300 gives 1500; the n flag set to
					// false marks the column as having a value.
					A1900MigDatRegistrosMigrados = (long)(A1900MigDatRegistrosMigrados+AV51countMig);
					n1900MigDatRegistrosMigrados = false;
					GXT12Y9 = 1;
					/* Using cursor P012Y17 */
					context.Gx_ope = "Update";
					context.Gx_etb = "TMIG001Datos";
					pr_default.execute(14, new Object[] {n1900MigDatRegistrosMigrados, A1900MigDatRegistrosMigrados, A1879MigSec, A1887MigDatosMigracion});
					pr_default.close(14);
					pr_default.SmartCacheProvider.SetUpdated("TMIG001Datos") ;
					if ( ( GXT12Y9 == 1 ) )
					{
						context.CommitDataStores( "perdatosmigracion", pr_default);
					}
					if (true) break;
				}
				pr_default.close(13);
			}
			/* Using cursor P012Y18 */
			context.Gx_ope = "Fetch";
			context.Gx_etb = "TMIG001Datos";
			pr_default.execute(16, new Object[] {AV33MigSec, AV18DatosMigracion});
			while ( (pr_default.getStatus(16) != 101) )
			{
				GXT12Y10 = 0;
				A1887MigDatosMigracion = P012Y18_A1887MigDatosMigracion[0];
				A1879MigSec = P012Y18_A1879MigSec[0];
				A1896MigDatEstado = P012Y18_A1896MigDatEstado[0];
				A1898MigDatFechaFin = P012Y18_A1898MigDatFechaFin[0];
				n1898MigDatFechaFin = P012Y18_n1898MigDatFechaFin[0];
				// Only the final batch closes the section. Earlier batches leave its state and end
				// time as read.
				if ( AV67isUltimoLote )
				{
					A1896MigDatEstado = 3;
					GXt_dtime1 = A1898MigDatFechaFin;
					new pnuc460(context ).execute( out  GXt_dtime1) ;
					A1898MigDatFechaFin = GXt_dtime1;
					n1898MigDatFechaFin = false;
				}
				GXT12Y10 = 1;
				/* Using cursor P012Y19 */
				context.Gx_ope = "Update";
				context.Gx_etb = "TMIG001Datos";
				pr_default.execute(17, new Object[] {A1896MigDatEstado, n1898MigDatFechaFin, A1898MigDatFechaFin, A1879MigSec, A1887MigDatosMigracion});
				pr_default.close(17);
				pr_default.SmartCacheProvider.SetUpdated("TMIG001Datos") ;
				if ( ( GXT12Y10 == 1 ) )
				{
					context.CommitDataStores( "perdatosmigracion", pr_default);
				}
				if (true) break;
			}
			pr_default.close(16);
		}

		/// <summary>
		/// Closes the whole migration when every TMIG001Datos row for AV33MigSec is in state 3, and
		/// then sets the TMIG001 row to state 3 with an end time. If there are no section rows at
		/// all, the flag stays true and the migration is closed as well.
		/// </summary>
		protected void S161( )
		{
			/* 'ENCERRATODOS' Routine */
			returnInSub = false;
			AV56isTodosConcluidos = true;
			/* Using cursor P012Y21 */
			context.Gx_ope = "Fetch";
			context.Gx_etb = "TMIG001Datos";
			pr_default.execute(19, new Object[] {AV33MigSec});
			while ( (pr_default.getStatus(19) != 101) )
			{
				A1879MigSec = P012Y21_A1879MigSec[0];
				A1896MigDatEstado = P012Y21_A1896MigDatEstado[0];
				A1887MigDatosMigracion = P012Y21_A1887MigDatosMigracion[0];
				// There is no break here: all rows are scanned, and any state other than 3 clears
				// the flag.
				if ( ! ( A1896MigDatEstado == 3 ) )
				{
					AV56isTodosConcluidos = false;
				}
				pr_default.readNext(19);
			}
			pr_default.close(19);
			if ( AV56isTodosConcluidos )
			{
				/* Using cursor P012Y22 */
				context.Gx_ope = "Fetch";
				context.Gx_etb = "TMIG001";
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
					new pnuc460(context ).execute( out  GXt_dtime1) ;
					A1885MigFechaFin = GXt_dtime1;
					n1885MigFechaFin = false;
					GXT12Y12 = 1;
					/* Using cursor P012Y24 */
					context.Gx_ope = "Update";
					context.Gx_etb = "TMIG001";
					pr_default.execute(21, new Object[] {A1883MigEstado, n1885MigFechaFin, A1885MigFechaFin, A1879MigSec});
					pr_default.close(21);
					pr_default.SmartCacheProvider.SetUpdated("TMIG001") ;
					if ( ( GXT12Y12 == 1 ) )
					{
						context.CommitDataStores( "perdatosmigracion", pr_default);
					}
					if (true) break;
				}
				pr_default.close(20);
			}
		}

		/// <summary>
		/// Starts the migration. P012Y25 acts as a guard on AV33MigSec; if it returns a row, the
		/// routine takes a timestamp from pnuc460 and sets the TMIG001 row to state 2 with that
		/// start time, then commits.
		/// </summary>
		protected void S171( )
		{
			/* 'INICIALIZAMIGRACAO' Routine */
			returnInSub = false;
			AV65isInicializar = false;
			/* Using cursor P012Y25 */
			context.Gx_ope = "Fetch";
			context.Gx_etb = "TMIG001";
			pr_default.execute(23, new Object[] {AV33MigSec});
			while ( (pr_default.getStatus(23) != 101) )
			{
				A1883MigEstado = P012Y25_A1883MigEstado[0];
				A1879MigSec = P012Y25_A1879MigSec[0];
				AV65isInicializar = true;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(23);
			if ( AV65isInicializar )
			{
				// Overwrites AV58AuxMigEstado, which ExecutePrivate sets back to 4 immediately
				// after this routine returns.
				AV58AuxMigEstado = 2;
				// The timestamp goes through GXt_dtime1 because pnuc460 returns it as an out
				// argument; S151, S161 and S181 reuse the same temporary.
				GXt_dtime1 = AV63AuxDataHoraAtualMili;
				new pnuc460(context ).execute( out  GXt_dtime1) ;
				AV63AuxDataHoraAtualMili = GXt_dtime1;
				/* Using cursor P012Y26 */
				context.Gx_ope = "Fetch";
				context.Gx_etb = "TMIG001";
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
					/* Using cursor P012Y27 */
					context.Gx_ope = "Update";
					context.Gx_etb = "TMIG001";
					pr_default.execute(25, new Object[] {A1883MigEstado, n1884MigFechaInicio, A1884MigFechaInicio, A1879MigSec});
					pr_default.close(25);
					pr_default.SmartCacheProvider.SetUpdated("TMIG001") ;
					if ( ( GXT12Y14 == 1 ) )
					{
						context.CommitDataStores( "perdatosmigracion", pr_default);
					}
					if (true) break;
				}
				pr_default.close(24);
			}
		}

		/// <summary>
		/// Same pattern as S171 for the TMIG001Datos row keyed by AV33MigSec and
		/// AV18DatosMigracion: when its guard cursor returns a row, the row gets state 2 and a
		/// start time.
		/// </summary>
		protected void S181( )
		{
			/* 'INICIALIZADIRETORIOMIGRACAO' Routine */
			returnInSub = false;
			AV65isInicializar = false;
			/* Using cursor P012Y28 */
			context.Gx_ope = "Fetch";
			context.Gx_etb = "TMIG001Datos";
			pr_default.execute(26, new Object[] {AV33MigSec, AV18DatosMigracion});
			while ( (pr_default.getStatus(26) != 101) )
			{
				A1896MigDatEstado = P012Y28_A1896MigDatEstado[0];
				A1887MigDatosMigracion = P012Y28_A1887MigDatosMigracion[0];
				A1879MigSec = P012Y28_A1879MigSec[0];
				AV65isInicializar = true;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(26);
			if ( AV65isInicializar )
			{
				AV58AuxMigEstado = 2;
				GXt_dtime1 = AV63AuxDataHoraAtualMili;
				new pnuc460(context ).execute( out  GXt_dtime1) ;
				AV63AuxDataHoraAtualMili = GXt_dtime1;
				/* Using cursor P012Y29 */
				context.Gx_ope = "Fetch";
				context.Gx_etb = "TMIG001Datos";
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
					/* Using cursor P012Y30 */
					context.Gx_ope = "Update";
					context.Gx_etb = "TMIG001Datos";
					pr_default.execute(28, new Object[] {A1896MigDatEstado, n1897MigDatFechaInicio, A1897MigDatFechaInicio, A1879MigSec, A1887MigDatosMigracion});
					pr_default.close(28);
					pr_default.SmartCacheProvider.SetUpdated("TMIG001Datos") ;
					if ( ( GXT12Y16 == 1 ) )
					{
						context.CommitDataStores( "perdatosmigracion", pr_default);
					}
					if (true) break;
				}
				pr_default.close(27);
			}
		}

		/// <summary>
		/// Commits pending work on the default store under the name perdatosmigracion and closes
		/// the cursors. It closes connections only when this instance owns the context, then leaves
		/// through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "perdatosmigracion", pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Builds placeholder queue objects, empty payload structures and the one-element buffers
		/// that each cursor writes its columns into. The buffer entries given to pr_default follow
		/// the cursor numbers used with pr_default.execute: entry 0 is P012Y2, entry 1 is P012Y3,
		/// entry 5 is P012Y7, and so on, with empty entries for update cursors.
		/// </summary>
		public override void initialize( )
		{
			GxRabbitConexao = new SdtGxRabbitConexao(context);
			GxRabbitMensagensRecebidas = new SdtGxRabbitMensagensRecebidas(context);
			GxRabbitMensagemRecebidaCollection = new GXExternalCollection<SdtGxRabbitMensagemRecebida>( context, "SdtGxRabbitMensagemRecebida", "GeneXus.Programs");
			GxRabbitMensagemRecebida = new SdtGxRabbitMensagemRecebida(context);
			AV35InsId = (Guid)(System.Guid.Empty);
			P012Y2_A1880MigInsId = new System.Guid[] {System.Guid.Empty} ;
			P012Y2_n1880MigInsId = new bool[] {false} ;
			P012Y2_A1881MigSecRemoto = new long[1] ;
			P012Y2_A1879MigSec = new long[1] ;
			P012Y2_A1882MigRuc = new string[] {""} ;
			A1880MigInsId = (Guid)(System.Guid.Empty);
			A1882MigRuc = "";
			AV60MigRuc = "";
			// Starts at 1, but is reassigned before any cursor reads it, to 4 in ExecutePrivate
			// and to 2 in S171 and S181.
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
			AV76Pgmname = "";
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
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			P012Y29_A1887MigDatosMigracion = new short[1] ;
			P012Y29_A1879MigSec = new long[1] ;
			P012Y29_A1896MigDatEstado = new short[1] ;
			P012Y29_A1897MigDatFechaInicio = new DateTime[] {DateTime.MinValue} ;
			P012Y29_n1897MigDatFechaInicio = new bool[] {false} ;
			A1897MigDatFechaInicio = (DateTime)(DateTime.MinValue);
			// The dashboards and logs providers are given no cursor buffers; every cursor in this
			// class runs on pr_default.
			pr_dashboards = new DataStoreProvider(context, new sydanix__dashboards(),
				 new Object[][]{ 
				}
			);
			// All three providers report database errors to S111.
			pr_dashboards.setErrorHandler( new GxErrorHandler(S111, context.ErrorHandlerInfo));
			pr_logs = new DataStoreProvider(context, new sydanix__logs(),
				 new Object[][]{ 
				}
			);
			pr_logs.setErrorHandler( new GxErrorHandler(S111, context.ErrorHandlerInfo));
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
			pr_default.setErrorHandler( new GxErrorHandler(S111, context.ErrorHandlerInfo));
			AV76Pgmname = "SydaNix";
			AV76Pgmname = "SydaNix";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Fixed at 100 when the buffering service is started.
		/// </summary>
		private short AV66BufferSize ;
		/// <summary>
		/// Section code parsed from each message; it chooses the dispatch branch and, with
		/// AV33MigSec, selects the TMIG001Datos row.
		/// </summary>
		private short AV18DatosMigracion ;
		private short AV58AuxMigEstado ;
		private short A1883MigEstado ;
		/// <summary>
		/// Prerequisite section code that S141 looks for; each branch sets it before calling S141.
		/// </summary>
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
		/// 1-based index into the received-message collection.
		/// </summary>
		private int AV70GXV1 ;
		private long AV12ContMensagem ;
		/// <summary>
		/// Records counted for the current message, forced to at least 1 before S151 adds it.
		/// </summary>
		private long AV51countMig ;
		private long AV34MigSecRemoto ;
		private long A1881MigSecRemoto ;
		private long A1879MigSec ;
		/// <summary>
		/// TMIG001 key of the current message's migration, or 0 when P012Y2 found no row; every S
		/// routine filters by it.
		/// </summary>
		private long AV33MigSec ;
		private long AV40EmpCodigo ;
		private long AV41CAESeq ;
		private long AV45RepCodigo ;
		private long A1886MigEmpCodigoInHouse ;
		private long A1894MigEmpCodigoNube ;
		private long AV61AuxMigSec ;
		private long A1900MigDatRegistrosMigrados ;
		private string A1882MigRuc ;
		/// <summary>
		/// RUC of the current migration, used by S141 and passed to pmig044, pmig022 and pmig023.
		/// </summary>
		private string AV60MigRuc ;
		private string AV76Pgmname ;
		private DateTime A1898MigDatFechaFin ;
		private DateTime A1885MigFechaFin ;
		private DateTime AV63AuxDataHoraAtualMili ;
		private DateTime A1884MigFechaInicio ;
		private DateTime GXt_dtime1 ;
		private DateTime A1897MigDatFechaInicio ;
		private bool n1880MigInsId ;
		/// <summary>
		/// Cleared at the start of each S routine. ExecutePrivate checks it after every call and,
		/// if it is set, cleans up and returns.
		/// </summary>
		private bool returnInSub ;
		private bool AV48isStatusError ;
		/// <summary>
		/// True once the message has been nacked with requeue; it blocks both the epilogue and the
		/// ack.
		/// </summary>
		private bool AV49isRequeue ;
		/// <summary>
		/// When false, S151 skips adding the count and only updates the section's state and end
		/// time.
		/// </summary>
		private bool AV68isContabiliza ;
		private bool AV36isError ;
		private bool AV67isUltimoLote ;
		private bool AV62isReturn ;
		/// <summary>
		/// Result of S141; when false, the branch requeues the message instead of processing it.
		/// </summary>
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
		private string AV64RabbitQueueName ;
		private string AV37ErrorDsc ;
		private string AV14LogErrDescricao ;
		private string A1890MigMotivoError ;
		private Guid AV35InsId ;
		private Guid A1880MigInsId ;
		/// <summary>
		/// Provider that runs every cursor in this class against the Default data store.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the provider fills with the current row of cursor P012Y2.
		/// </summary>
		private Guid[] P012Y2_A1880MigInsId ;
		private bool[] P012Y2_n1880MigInsId ;
		private long[] P012Y2_A1881MigSecRemoto ;
		private long[] P012Y2_A1879MigSec ;
		private string[] P012Y2_A1882MigRuc ;
		private short[] P012Y3_A1883MigEstado ;
		private long[] P012Y3_A1879MigSec ;
		private SdtSDTMigracionDatosEmpresa AV21SDTMigracionDatosEmpresa ;
		private SdtSDTMigracionDatosSucursal AV29SDTMigracionDatosSucursal ;
		private SdtSDTMigracionDatosCAE AV19SDTMigracionDatosCAE ;
		private SdtSDTMigracionDatosRepDir AV28SDTMigracionDatosRepDir ;
		private SdtSDTMigracionDatosRecibidos AV27SDTMigracionDatosRecibidos ;
		private SdtSDTMigracionDatosEmitidos AV20SDTMigracionDatosEmitidos ;
		private SdtSDTMigracionDatosItems AV22SDTMigracionDatosItems ;
		private SdtSDTMigracionDatosReceptores AV26SDTMigracionDatosReceptores ;
		private SdtSDTMigracionDatosMandantes AV23SDTMigracionDatosMandantes ;
		private SdtSDTMigracionDatosPropietarios AV25SDTMigracionDatosPropietarios ;
		private SdtSDTMigracionUsuarios AV69SDTMigracionUsuarios ;
		private SdtSDTMigracionDatosXMLRepDir AV32SDTMigracionDatosXMLRepDir ;
		private SdtSDTMigracionDatosXMLRecibidos AV31SDTMigracionDatosXMLRecibidos ;
		private SdtSDTMigracionDatosXMLEmitidos AV30SDTMigracionDatosXMLEmitidos ;
		private SdtSDTMigracionDatosPDFSocio AV24SDTMigracionDatosPDFSocio ;
		private long[] P012Y4_A1879MigSec ;
		private short[] P012Y4_A1883MigEstado ;
		private string[] P012Y4_A1890MigMotivoError ;
		private bool[] P012Y4_n1890MigMotivoError ;
		private SdtSDTMigracionRetorno AV38SDTMigracionRetorno ;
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
		private IDataStoreProvider pr_dashboards;
		private GxErrorHandler ErrorHandler;
		private IDataStoreProvider pr_logs;
		private IGxDataStore dsDashboards;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		/// <summary>
		/// Queue connection; its estaconectado check decides whether the process keeps running.
		/// </summary>
		private SdtGxRabbitConexao GxRabbitConexao ;
		private SdtGxRabbitMensagensRecebidas GxRabbitMensagensRecebidas ;
		private GXExternalCollection<SdtGxRabbitMensagemRecebida> GxRabbitMensagemRecebidaCollection ;
		private SdtGxRabbitMensagemRecebida GxRabbitMensagemRecebida ;
	}
}
