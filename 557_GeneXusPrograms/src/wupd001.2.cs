/*
 * Brings a stored version number forward by exactly one step per run, then commits or rolls back
 * the work on the default data store. A caller enters through execute, executeUdp or
 * executeSubmit; each seeds the working version and error text, calls initialize, then runs
 * executePrivate. executePrivate first calls pnuc089 for a DBMS string and an error text. It then
 * walks an ordered ladder of version thresholds, runs at most one upgrade procedure for the first
 * threshold the version is below, and raises the version to that threshold. The error text, empty
 * meaning success, gates every later call and decides between commit and rollback.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs {
	public class pupd001: GXWinProcedure {
		/// <summary>
		/// Set to 101 only in the exception handler, where it selects the message fetched from
		/// pcfe025 and becomes the numeric part of the formatted error.
		/// </summary>
		private short AV12ErrorCode ;
		/// <summary>
		/// Working version: seeded from the caller, raised by at most one ladder step, then copied
		/// back to the caller by execute and executeUdp.
		/// </summary>
		private decimal AV8Version ;
		/// <summary>
		/// Program name placed in brackets at the start of an exception message; initialize sets
		/// it, so it is empty only before initialize runs.
		/// </summary>
		private string AV36Pgmname ;
		/// <summary>
		/// Scratch string that receives each callee's out parameter before it is copied into
		/// AV10ErrorDsc.
		/// </summary>
		private string GXt_char1 ;
		/// <summary>
		/// Tested after S111 returns; when true, executePrivate cleans up and returns at once, with
		/// no call to pupd003 and no commit or rollback.
		/// </summary>
		private bool returnInSub;
		/// <summary>
		/// Passed by reference to pupd080 and pupd083; no other code in this class reads it.
		/// </summary>
		private string AV32SQLs ;
		/// <summary>
		/// Error text shared by every step; blank or whitespace-only means success, and any
		/// non-blank value skips all later calls and leads to rollback.
		/// </summary>
		private string AV10ErrorDsc ;
		/// <summary>
		/// Filled by pnuc089 and compared in S111 with "sqlserver" to decide whether the extra SQL
		/// Server procedures run.
		/// </summary>
		private string AV9DBMS ;
		private string AV33AuxErrorDsc ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Fields named like the parameters of execute; only aP1_ErrorDsc is assigned, in
		/// executeUdp, and nothing reads either one.
		/// </summary>
		private decimal aP0_Version ;
		private string aP1_ErrorDsc ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// Standalone entry: builds its own GxContext and loads the data stores, so IsMain is true
		/// and cleanup closes the connections.
		/// </summary>
		public pupd001( int hnd ,
					 com.genexus.ModelContext jContext ) : base( hnd , jContext )
		{
			IsMain = true;
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Parameterless form with the same setup as the handle constructor; executeSubmit uses it
		/// to give the background run a context of its own.
		/// </summary>
		public pupd001( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested call: reuses the caller's context, so IsMain is false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pupd001( IGxContext context ) : base( -1 , null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Same as the context-only constructor, but also passes a handle and model context on to
		/// the base class.
		/// </summary>
		public pupd001( IGxContext context ,
						int hnd,
						com.genexus.ModelContext jContext ) : base( hnd , jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}
		/// <summary>
		/// Synchronous run; the version is in and out by reference, so the caller sees the new
		/// threshold, and the error text is blank on success.
		/// </summary>
		public void execute( ref decimal aP0_Version ,
							 out string aP1_ErrorDsc )
		{
			this.AV8Version = aP0_Version;
			this.AV10ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_Version=this.AV8Version;
			aP1_ErrorDsc=this.AV10ErrorDsc;
		}

		/// <summary>
		/// Same flow as execute, but the error text is the return value instead of an out
		/// parameter.
		/// </summary>
		public string executeUdp( ref decimal aP0_Version )
		{
			this.AV8Version = aP0_Version;
			this.AV10ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_Version=this.AV8Version;
			aP1_ErrorDsc=this.AV10ErrorDsc;
			return AV10ErrorDsc ;
		}

		/// <summary>
		/// Queues the work on the thread pool and returns without waiting. The worker is a new
		/// instance with its own context, configured from this context through
		/// SetSubmitInitialConfig. The values copied back to the caller are this instance's fields,
		/// not the worker's results.
		/// </summary>
		public void executeSubmit( ref decimal aP0_Version ,
								   out string aP1_ErrorDsc )
		{
			pupd001 objpupd001;
			objpupd001 = new pupd001();
			objpupd001.AV8Version = aP0_Version;
			objpupd001.AV10ErrorDsc = "" ;
			objpupd001.context.SetSubmitInitialConfig(context);
			objpupd001.initialize();
			// PropagateCulture wraps the callback so the pool thread runs under the caller's
			// culture; the worker instance travels as the state object.
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), objpupd001);
			aP0_Version=this.AV8Version;
			aP1_ErrorDsc=this.AV10ErrorDsc;
		}

		/// <summary>
		/// Thread-pool entry: writes any escaping exception to the event log with a fixed label and
		/// then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupd001)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e;
			}
		}

		/// <summary>
		/// Only the first threshold the version is below is acted on, so one call moves the version
		/// up a single step. Example: with 21.05, the checks against 18 through 21 fail and 21.05
		/// &lt; 21.1 holds, so pupd087 runs and the version becomes 21.1. A second call would then
		/// take it to 21.2.
		/// </summary>
		private void executePrivate( )
		{
			try
			{
				// The error text from pnuc089 also serves as the start-of-ladder state; if it is
				// blank, every ladder step begins with no error.
				new pnuc089(context, remoteHandle, jContext ).execute( out  AV9DBMS, out  AV10ErrorDsc) ;
				// When pnuc089 reports an error, the method cleans up and returns without running
				// any upgrade and without committing or rolling back.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc)) ) )
				{
					cleanup();
					if (true) return;
				}
				// Any version below 18, including 0 or a negative value, jumps straight to 18
				// after one pupd080 run; the intermediate values are not visited.
				if ( AV8Version < Convert.ToDecimal( 18 ) )
				{
					new pupd080(context, remoteHandle, jContext ).execute(  true, ref  AV32SQLs, out  AV10ErrorDsc) ;
					AV8Version = 18;
				}
				else
				{
					// Some steps only raise the number with no procedure call. For example, 18.05
					// becomes 18.1 with nothing run.
					if ( AV8Version < (decimal)(18.1m) )
					{
						AV8Version = (decimal)(18.1m);
					}
					else
					{
						if ( AV8Version < (decimal)(18.2m) )
						{
							new pupd083(context, remoteHandle, jContext ).execute(  true, ref  AV32SQLs, out  AV10ErrorDsc) ;
							AV8Version = (decimal)(18.2m);
						}
						else
						{
							if ( AV8Version < (decimal)(18.3m) )
							{
								AV8Version = (decimal)(18.3m);
							}
							else
							{
								if ( AV8Version < Convert.ToDecimal( 19 ) )
								{
									// GXt_char1 is an out argument, so whatever value is copied in
									// here is replaced by the callee's value before it is read
									// back.
									GXt_char1 = AV10ErrorDsc;
									new pupd082(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
									AV10ErrorDsc = GXt_char1;
									AV8Version = 19;
								}
								else
								{
									if ( AV8Version < (decimal)(19.1m) )
									{
										GXt_char1 = AV10ErrorDsc;
										new pupd085(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
										AV10ErrorDsc = GXt_char1;
										AV8Version = (decimal)(19.1m);
									}
									else
									{
										if ( AV8Version < (decimal)(19.2m) )
										{
											AV8Version = (decimal)(19.2m);
										}
										else
										{
											if ( AV8Version < Convert.ToDecimal( 20 ) )
											{
												GXt_char1 = AV10ErrorDsc;
												new pupd086(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
												AV10ErrorDsc = GXt_char1;
												AV8Version = 20;
											}
											else
											{
												if ( AV8Version < (decimal)(20.1m) )
												{
													AV8Version = (decimal)(20.1m);
												}
												else
												{
													if ( AV8Version < Convert.ToDecimal( 21 ) )
													{
														AV8Version = 21;
													}
													else
													{
														if ( AV8Version < (decimal)(21.1m) )
														{
															GXt_char1 = AV10ErrorDsc;
															new pupd087(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
															AV10ErrorDsc = GXt_char1;
															AV8Version = (decimal)(21.1m);
														}
														else
														{
															if ( AV8Version < (decimal)(21.2m) )
															{
																AV8Version = (decimal)(21.2m);
															}
															else
															{
																if ( AV8Version < (decimal)(21.3m) )
																{
																	GXt_char1 = AV10ErrorDsc;
																	new pupd088(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																	AV10ErrorDsc = GXt_char1;
																	AV8Version = (decimal)(21.3m);
																}
																else
																{
																	if ( AV8Version < (decimal)(21.4m) )
																	{
																		AV8Version = (decimal)(21.4m);
																	}
																	else
																	{
																		if ( AV8Version < (decimal)(21.5m) )
																		{
																			AV8Version = (decimal)(21.5m);
																		}
																		else
																		{
																			if ( AV8Version < (decimal)(21.6m) )
																			{
																				GXt_char1 = AV10ErrorDsc;
																				new pupd090(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																				AV10ErrorDsc = GXt_char1;
																				AV8Version = (decimal)(21.6m);
																			}
																			else
																			{
																				// Decimal comparison puts 21.61 between 21.6 and
																				// 21.7. A version of exactly 21.6 moves to 21.61
																				// here, while 21.65 falls through to the pupd091
																				// step below.
																				if ( AV8Version < (decimal)(21.61m) )
																				{
																					AV8Version = (decimal)(21.61m);
																				}
																				else
																				{
																					if ( AV8Version < (decimal)(21.7m) )
																					{
																						GXt_char1 = AV10ErrorDsc;
																						new pupd091(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																						AV10ErrorDsc = GXt_char1;
																						AV8Version = (decimal)(21.7m);
																					}
																					else
																					{
																						if ( AV8Version < (decimal)(21.71m) )
																						{
																							AV8Version = (decimal)(21.71m);
																						}
																						else
																						{
																							if ( AV8Version < Convert.ToDecimal( 22 ) )
																							{
																								GXt_char1 = AV10ErrorDsc;
																								new pupd092(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																								AV10ErrorDsc = GXt_char1;
																								AV8Version = 22;
																							}
																							else
																							{
																								if ( AV8Version < (decimal)(22.1m) )
																								{
																									AV8Version = (decimal)(22.1m);
																								}
																								else
																								{
																									if ( AV8Version < (decimal)(22.2m) )
																									{
																										GXt_char1 = AV10ErrorDsc;
																										new pupd093(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																										AV10ErrorDsc = GXt_char1;
																										AV8Version = (decimal)(22.2m);
																									}
																									else
																									{
																										if ( AV8Version < Convert.ToDecimal( 23 ) )
																										{
																											AV8Version = 23;
																										}
																										else
																										{
																											if ( AV8Version < (decimal)(23.1m) )
																											{
																												AV8Version = (decimal)(23.1m);
																											}
																											else
																											{
																												if ( AV8Version < Convert.ToDecimal( 24 ) )
																												{
																													GXt_char1 = AV10ErrorDsc;
																													new pupd094(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																													AV10ErrorDsc = GXt_char1;
																													AV8Version = 24;
																												}
																												else
																												{
																													if ( AV8Version < (decimal)(24.1m) )
																													{
																														GXt_char1 = AV10ErrorDsc;
																														new pupd096(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																														AV10ErrorDsc = GXt_char1;
																														AV8Version = (decimal)(24.1m);
																													}
																													else
																													{
																														if ( AV8Version < Convert.ToDecimal( 25 ) )
																														{
																															GXt_char1 = AV10ErrorDsc;
																															new pupd095(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																															AV10ErrorDsc = GXt_char1;
																															AV8Version = 25;
																														}
																														else
																														{
																															if ( AV8Version < Convert.ToDecimal( 26 ) )
																															{
																																GXt_char1 = AV10ErrorDsc;
																																new pupd097(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																																AV10ErrorDsc = GXt_char1;
																																AV8Version = 26;
																															}
																															else
																															{
																																if ( AV8Version < (decimal)(26.1m) )
																																{
																																	AV8Version = (decimal)(26.1m);
																																}
																																else
																																{
																																	if ( AV8Version < Convert.ToDecimal( 27 ) )
																																	{
																																		GXt_char1 = AV10ErrorDsc;
																																		new pupd098(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																																		AV10ErrorDsc = GXt_char1;
																																		AV8Version = 27;
																																	}
																																	else
																																	{
																																		if ( AV8Version < Convert.ToDecimal( 28 ) )
																																		{
																																			GXt_char1 = AV10ErrorDsc;
																																			new pupd099(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																																			AV10ErrorDsc = GXt_char1;
																																			AV8Version = 28;
																																		}
																																		else
																																		{
																																			if ( AV8Version < Convert.ToDecimal( 29 ) )
																																			{
																																				GXt_char1 = AV10ErrorDsc;
																																				new pupd100(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																																				AV10ErrorDsc = GXt_char1;
																																				AV8Version = 29;
																																			}
																																			else
																																			{
																																				if ( AV8Version < Convert.ToDecimal( 30 ) )
																																				{
																																					GXt_char1 = AV10ErrorDsc;
																																					new pupd101(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																																					AV10ErrorDsc = GXt_char1;
																																					AV8Version = 30;
																																				}
																																				else
																																				{
																																					if ( AV8Version < Convert.ToDecimal( 31 ) )
																																					{
																																						GXt_char1 = AV10ErrorDsc;
																																						new pupd102(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																																						AV10ErrorDsc = GXt_char1;
																																						AV8Version = 31;
																																					}
																																					else
																																					{
																																						if ( AV8Version < Convert.ToDecimal( 32 ) )
																																						{
																																							GXt_char1 = AV10ErrorDsc;
																																							new pupd104(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																																							AV10ErrorDsc = GXt_char1;
																																							AV8Version = 32;
																																						}
																																						else
																																						{
																																							if ( AV8Version < Convert.ToDecimal( 33 ) )
																																							{
																																								GXt_char1 = AV10ErrorDsc;
																																								new pupd105(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																																								AV10ErrorDsc = GXt_char1;
																																								AV8Version = 33;
																																							}
																																							else
																																							{
																																								if ( AV8Version < Convert.ToDecimal( 34 ) )
																																								{
																																									GXt_char1 = AV10ErrorDsc;
																																									new pupd106(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																																									AV10ErrorDsc = GXt_char1;
																																									AV8Version = 34;
																																								}
																																								else
																																								{
																																									if ( AV8Version < Convert.ToDecimal( 35 ) )
																																									{
																																										GXt_char1 = AV10ErrorDsc;
																																										new pupd107(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																																										AV10ErrorDsc = GXt_char1;
																																										AV8Version = 35;
																																									}
																																									else
																																									{
																																										if ( AV8Version < Convert.ToDecimal( 36 ) )
																																										{
																																											GXt_char1 = AV10ErrorDsc;
																																											new pupd108(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																																											AV10ErrorDsc = GXt_char1;
																																											AV8Version = 36;
																																										}
																																										else
																																										{
																																											if ( AV8Version < Convert.ToDecimal( 37 ) )
																																											{
																																												GXt_char1 = AV10ErrorDsc;
																																												new pupd109(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																																												AV10ErrorDsc = GXt_char1;
																																												AV8Version = 37;
																																											}
																																											else
																																											{
																																												if ( AV8Version < Convert.ToDecimal( 38 ) )
																																												{
																																													GXt_char1 = AV10ErrorDsc;
																																													new pupd111(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																																													AV10ErrorDsc = GXt_char1;
																																													AV8Version = 38;
																																												}
																																												else
																																												{
																																													if ( AV8Version < Convert.ToDecimal( 39 ) )
																																													{
																																														GXt_char1 = AV10ErrorDsc;
																																														new pupd112(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																																														AV10ErrorDsc = GXt_char1;
																																														AV8Version = 39;
																																													}
																																													else
																																													{
																																														if ( AV8Version < Convert.ToDecimal( 40 ) )
																																														{
																																															GXt_char1 = AV10ErrorDsc;
																																															new pupd113(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
																																															AV10ErrorDsc = GXt_char1;
																																															AV8Version = 40;
																																														}
																																														else
																																														{
																																															// Last threshold: the version is set to 40.1 before
																																															// S111 runs, so pupd003 below records 40.1 even if
																																															// an S111 procedure reports an error. That error
																																															// still causes a rollback.
																																															if ( AV8Version < (decimal)(40.1m) )
																																															{
																																																AV8Version = (decimal)(40.1m);
																																																/* Execute user subroutine: S111 */
																																																S111 ();
																																																if (returnInSub)
																																																{
																																																	cleanup();
																																																	return;
																																																}
																																															}
																																															else
																																															{
																																																// A version of 40.1 or higher matches no threshold;
																																																// the version stays unchanged, this message becomes
																																																// the error, and the run ends in rollback.
																																																AV10ErrorDsc = "Versión no encontrada";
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
				// pupd003 gets the new version only when the ladder step left the error text
				// blank.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc)) )
				{
					GXt_char1 = AV10ErrorDsc;
					new pupd003(context, remoteHandle, jContext ).execute(  AV8Version, out  GXt_char1) ;
					AV10ErrorDsc = GXt_char1;
				}
				// A blank error text after pupd003 commits everything done under this context; any
				// error rolls it all back.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc)) )
				{
					context.CommitDataStores("PUPD001");
				}
				else
				{
					context.RollbackDataStores("PUPD001");
				}
			}
			catch ( Exception ex )
			{
				// Any exception rolls back first, then replaces the error text with a formatted
				// message.
				context.RollbackDataStores("PUPD001");
				AV12ErrorCode = 101;
				GXt_char1 = AV10ErrorDsc;
				// pcfe025 fills the message for code 101. The error then reads, for example,
				// "[PUPD001] 101 - <message> [ <exception text> ]", because Str with length 3 and
				// no decimals renders 101 as "101".
				new pcfe025(context, remoteHandle, jContext ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
				AV10ErrorDsc = GXt_char1;
				AV33AuxErrorDsc = ex.ToString();
				AV10ErrorDsc = "[" + StringUtil.Trim( AV36Pgmname) + "] " + StringUtil.Str( (decimal)(AV12ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV10ErrorDsc) + " [ " + StringUtil.Trim( AV33AuxErrorDsc) + " ]";
			}
			// Runs after both the normal and the exception path, but not after the early returns
			// above, which call cleanup themselves.
			cleanup();
		}

		/// <summary>
		/// Follow-up chain for the 40.1 step, run in a fixed order. Each call runs only while the
		/// error text is still blank, so the first failure skips every procedure after it.
		/// </summary>
		protected void S111( )
		{
			// The exact match "sqlserver" adds pupd002, pupd058 and pupd110 ahead of the chain
			// that runs for every DBMS.
			if ( StringUtil.StrCmp(AV9DBMS, "sqlserver") == 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc)) )
				{
					GXt_char1 = AV10ErrorDsc;
					new pupd002(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
					AV10ErrorDsc = GXt_char1;
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc)) )
				{
					GXt_char1 = AV10ErrorDsc;
					new pupd058(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
					AV10ErrorDsc = GXt_char1;
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc)) )
				{
					GXt_char1 = AV10ErrorDsc;
					new pupd110(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
					AV10ErrorDsc = GXt_char1;
				}
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc)) )
			{
				GXt_char1 = AV10ErrorDsc;
				// pnuc014 is called with the fixed argument "S"; it runs for every DBMS value,
				// provided no earlier call reported an error.
				new pnuc014(context, remoteHandle, jContext ).execute(  "S", out  GXt_char1) ;
				AV10ErrorDsc = GXt_char1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc)) )
			{
				GXt_char1 = AV10ErrorDsc;
				new pupd006(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
				AV10ErrorDsc = GXt_char1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc)) )
			{
				GXt_char1 = AV10ErrorDsc;
				new pupd004(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
				AV10ErrorDsc = GXt_char1;
			}
		}

		/// <summary>
		/// Reports the OUTPUT_RVIEWER_DLL output type to the base procedure class.
		/// </summary>
		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Connections are closed only for instances that created their own context;
		/// exitApplication runs in every case.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			this.exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the working strings, builds the data store provider with an empty cursor list,
		/// sets the program name used in exception messages, and clears the context error code. All
		/// three entry points call it before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV9DBMS = "";
			AV32SQLs = "";
			AV33AuxErrorDsc = "";
			AV36Pgmname = "";
			GXt_char1 = "";
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pupd001__default(),
				 new Object[][]{
				 }
			);
			AV36Pgmname = "PUPD001";
			AV36Pgmname = "PUPD001";
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Has only a constructor that passes the handle and model context to GXJWin, and adds no
	/// behaviour of its own.
	/// </summary>
	public class pnuc009_wrapper : GXJWin
	{
		public pnuc009_wrapper(int hnd ,
							   com.genexus.ModelContext jContext ) : base( hnd , jContext )
		{
		}
	}

}
