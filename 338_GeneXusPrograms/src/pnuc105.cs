/*
 * Turns a numeric document-type code into a display text whose wording is chosen to fit a maximum
 * width supplied by the caller. Callers enter through execute, executeUdp or executeSubmit. These
 * store the code and the width in fields, and ExecutePrivate reads them back. It picks one width
 * tier: 40 and up, 33, 29, 26, 21, 13, or below 13. Inside that tier it compares the code against
 * a fixed list of literal texts, and the first equal code wins. Codes missing from the tier's
 * list, widths under 13, and results that end up blank fall back to
 * gxdomaintpcomprovante.getDescription using the shared context. A code of 0 returns an empty
 * string, and every path through ExecutePrivate ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure object holding one lookup's inputs and output in private fields, so one instance
	/// should serve one call at a time. The fields are written by an entry method, read and
	/// overwritten by ExecutePrivate, and then copied back out to the caller. Two overlapping calls
	/// on the same instance would overwrite each other's code, width and result.
	/// </summary>
	public class pnuc105 : GXProcedure
	{
		/// <summary>
		/// Constructor for running the procedure as a top-level program, with no caller-supplied
		/// context. It builds its own context and marks itself as the main program. That flag later
		/// makes cleanup close the connections this instance opened.
		/// </summary>
		public pnuc105( )
		{
			// A fresh context owned by this instance. It is passed to every
			// gxdomaintpcomprovante.getDescription call in ExecutePrivate.
			context = new GxContext( );
			// Data stores are attached to the new context before any lookup runs. The domain
			// fallback calls receive this context and may need its stores.
			DataStoreUtil.LoadDataStores( context);
			// Marks this instance as owner of its context, so cleanup will also close the
			// context's connections.
			IsMain = true;
			// Gives the self-created context a default theme named "Blank". The false argument is
			// passed through as it stands. The other constructor skips this step because the
			// caller's context already carries its own settings.
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calling the procedure from other code that already has a context. The
		/// instance borrows that context instead of creating one, so it shares the caller's
		/// connections and settings.
		/// </summary>
		public pnuc105( IGxContext context )
		{
			// Stores the caller's context without copying it. Every later getDescription call uses
			// this same object.
			this.context = context;
			// Marks the context as borrowed. With IsMain false, cleanup leaves the caller's
			// connections open, so the caller can keep using them after this procedure returns.
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry point. It takes the code and the width limit and hands back the text
		/// through the out parameter. Example: code 132 with width 35 falls in the 33-to-39 tier
		/// and returns "N. C. de e-Ticket Venta Cta. Aj.". Code 0 with any width returns "".
		/// </summary>
		public void execute( short aP0_CFETipo ,
							 short aP1_TamanhoMaximo ,
							 out string aP2_CFETipoDsc )
		{
			// The code is kept in a field because ExecutePrivate takes no parameters and reads all
			// its input from instance state.
			this.AV8CFETipo = aP0_CFETipo;
			// The width limit is stored as a signed short. Negative values are possible, and they
			// reach the final below-13 branch, which uses the domain description.
			this.AV10TamanhoMaximo = aP1_TamanhoMaximo;
			// Clears the output before the run, so a value left from an earlier call on this
			// instance can never leak into this one.
			this.AV9CFETipoDsc = "";
			// initialize resets the output field a second time. It must run before ExecutePrivate
			// so the chain starts from an empty result.
			initialize();
			// Runs the whole lookup. When it returns, AV9CFETipoDsc holds the chosen text, or ""
			// for code 0.
			ExecutePrivate();
			// Copies the result out only after ExecutePrivate has finished. Both the early return
			// for code 0 and the normal end pass through cleanup first, so the out value is read
			// after connection handling is done.
			aP2_CFETipoDsc=this.AV9CFETipoDsc;
		}

		/// <summary>
		/// Convenience form that returns the text instead of using an out parameter. It delegates
		/// entirely to execute, so it follows the same tiers, fallbacks and code-0 rule.
		/// </summary>
		public string executeUdp( short aP0_CFETipo ,
								  short aP1_TamanhoMaximo )
		{
			// The out argument goes to the aP2_CFETipoDsc field only because execute needs
			// somewhere to write. The value returned is read from AV9CFETipoDsc, which holds the
			// same text.
			execute(aP0_CFETipo, aP1_TamanhoMaximo, out aP2_CFETipoDsc);
			// Returns the field that ExecutePrivate filled in. For code 0 this is the empty string
			// set at the start of ExecutePrivate.
			return AV9CFETipoDsc ;
		}

		/// <summary>
		/// Entry point that sets the same inputs as execute but runs through the base class's
		/// SubmitImpl instead of calling ExecutePrivate directly. The out value is whatever
		/// AV9CFETipoDsc holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( short aP0_CFETipo ,
								   short aP1_TamanhoMaximo ,
								   out string aP2_CFETipoDsc )
		{
			// Inputs are placed in the same fields execute uses, so whatever SubmitImpl ends up
			// running reads them in the same way.
			this.AV8CFETipo = aP0_CFETipo;
			this.AV10TamanhoMaximo = aP1_TamanhoMaximo;
			// Starts the output blank, so if nothing writes a text before SubmitImpl returns, the
			// caller gets "".
			this.AV9CFETipoDsc = "";
			// Hands control to the GXProcedure base. This method calls neither initialize nor
			// ExecutePrivate itself.
			SubmitImpl();
			// Reads the output field right after SubmitImpl returns and copies it to the caller.
			aP2_CFETipoDsc=this.AV9CFETipoDsc;
		}

		/// <summary>
		/// Core lookup. The width tiers are tested from widest to narrowest, so the first tier
		/// whose floor the width reaches is used. For example, width 30 fails the 40 and 33 tests
		/// and stops at the 29 tier. Within a tier the code is compared in a fixed order, and the
		/// first equal literal wins. If no literal matches, the domain description is used. A final
		/// blank check can call the domain once more, and cleanup always runs before returning.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Resets the output so the code-0 early return hands back exactly "" and not a value
			// from a previous run.
			AV9CFETipoDsc = "";
			/* Optimized IF. */
			/* IF (AV8CFETipo == 0) THEN */
				if ( 0 == AV8CFETipo )
				{
					// This early exit skips the cleanup call at the end of the method, so cleanup
					// has to run here. Without it, a top-level run with code 0 would leave its
					// connections open.
					cleanup();
					// The condition is always true, so this is a plain return. The width is never
					// consulted for code 0, and the blank-result fallback is skipped, so code 0
					// never reaches getDescription.
					if (true) return;
				}
			/* END */
			/* Optimized IF. */
			/* IF (AV10TamanhoMaximo >= 40) THEN */
				if ( AV10TamanhoMaximo >= 40 )
				{
					/* Optimized IF. */
					/* IF (AV8CFETipo == 122) THEN */
						if ( AV8CFETipo == 122 )
						{
							// Widest tier, used for any width of 40 or more. This tier lists 122,
							// 123, 132, 133, 142, 143, 202, 203, 212, 213, 222, 223, 231, 232,
							// 233, 241, 242 and 243. Any other code, such as 101, 121 or 131, goes
							// straight to the domain description at the bottom of this chain. It
							// does not try a narrower tier's literal.
							AV9CFETipoDsc = "N. C. de e-Factura de Exportación";
						}
						else
						{
							/* Optimized IF. */
							/* IF (AV8CFETipo == 123) THEN */
								if ( AV8CFETipo == 123 )
								{
									// Code 123 gets the longest wording here. A caller asking for
									// width 50 and one asking for width 40 receive the same text,
									// because every width of 40 and up shares this one branch.
									AV9CFETipoDsc = "N. D. de e-Factura de Exportación";
								}
								else
								{
									/* Optimized IF. */
									/* IF (AV8CFETipo == 132) THEN */
										if ( AV8CFETipo == 132 )
										{
											// Worked count: "N. C. de e-Ticket Venta por Cuenta
											// Ajena" is 40 characters, exactly the floor of this
											// tier. A caller asking for width 40 gets a text that
											// fills it completely.
											AV9CFETipoDsc = "N. C. de e-Ticket Venta por Cuenta Ajena";
										}
										else
										{
											/* Optimized IF. */
											/* IF (AV8CFETipo == 133) THEN */
												if ( AV8CFETipo == 133 )
												{
													// Code 133 pairs with 132 and differs only in its
													// leading letters. Keeping the pairs adjacent keeps
													// each tier's list easy to compare with the other
													// tiers when a code's wording is edited.
													AV9CFETipoDsc = "N. D. de e-Ticket Venta por Cuenta Ajena";
												}
												else
												{
													/* Optimized IF. */
													/* IF (AV8CFETipo == 142) THEN */
														if ( AV8CFETipo == 142 )
														{
															// Code 142 is the first of the 14x pair in this
															// tier. Code 141 is not listed in the 40 tier, so a
															// width-40 request for 141 uses the domain text.
															AV9CFETipoDsc = "N.C. de e-Factura Venta por Cuenta Ajena";
														}
														else
														{
															/* Optimized IF. */
															/* IF (AV8CFETipo == 143) THEN */
																if ( AV8CFETipo == 143 )
																{
																	// Code 143 closes the 13x and 14x group. The chain
																	// then moves on to the 2xx codes, which this tier
																	// spells out with the words "Nota de Crédito" and
																	// "Nota de Débito".
																	AV9CFETipoDsc = "N.D. de e-Factura Venta por Cuenta Ajena";
																}
																else
																{
																	/* Optimized IF. */
																	/* IF (AV8CFETipo == 202) THEN */
																		if ( AV8CFETipo == 202 )
																		{
																			// Code 202 is the first of the 2xx codes in the
																			// widest tier. Codes 201 and 211 have no literal
																			// here, so they use the domain description at this
																			// width.
																			AV9CFETipoDsc = "Nota de Crédito de e-Ticket en Cont.";
																		}
																		else
																		{
																			/* Optimized IF. */
																			/* IF (AV8CFETipo == 203) THEN */
																				if ( AV8CFETipo == 203 )
																				{
																					// Code 203 is tested only after 202 fails. The order
																					// cannot change the result, because each comparison
																					// is against a different single value.
																					AV9CFETipoDsc = "Nota de Débito de e-Ticket en Cont.";
																				}
																				else
																				{
																					/* Optimized IF. */
																					/* IF (AV8CFETipo == 212) THEN */
																						if ( AV8CFETipo == 212 )
																						{
																							// Code 212 uses the full "Nota de Crédito" wording
																							// in this tier. At width 33 the same code becomes
																							// the shorter "N. C. de e-Factura en Cont.".
																							AV9CFETipoDsc = "Nota de Crédito de e-Factura en Cont.";
																						}
																						else
																						{
																							/* Optimized IF. */
																							/* IF (AV8CFETipo == 213) THEN */
																								if ( AV8CFETipo == 213 )
																								{
																									// Code 213 is the debit counterpart of 212. If its
																									// wording is edited, the matching entries in the
																									// narrower tiers are separate literals and will not
																									// change with it.
																									AV9CFETipoDsc = "Nota de Débito de e-Factura en Cont.";
																								}
																								else
																								{
																									/* Optimized IF. */
																									/* IF (AV8CFETipo == 222) THEN */
																										if ( AV8CFETipo == 222 )
																										{
																											// Code 222 is listed at this width, but 221 and 224
																											// are not. So code 221 with width 45 uses the domain
																											// description, while the same code with width 35
																											// gets the literal in the next tier.
																											AV9CFETipoDsc = "N. C. de e-Factura de Exportación Cont.";
																										}
																										else
																										{
																											/* Optimized IF. */
																											/* IF (AV8CFETipo == 223) THEN */
																												if ( AV8CFETipo == 223 )
																												{
																													// Code 223 ends the 22x entries of this tier. Keep
																													// the 22x codes consistent if one of them is added
																													// here.
																													AV9CFETipoDsc = "N. D. de e-Factura de Exportación Cont.";
																												}
																												else
																												{
																													/* Optimized IF. */
																													/* IF (AV8CFETipo == 231) THEN */
																														if ( AV8CFETipo == 231 )
																														{
																															// Code 231 is the first of the 23x group. At this
																															// width the 23x and 24x codes keep "Venta por Cuenta
																															// Ajena" or "Venta Cuenta Ajena" spelled out in
																															// full.
																															AV9CFETipoDsc = "e-Ticket Venta por Cuenta Ajena Cont.";
																														}
																														else
																														{
																															/* Optimized IF. */
																															/* IF (AV8CFETipo == 232) THEN */
																																if ( AV8CFETipo == 232 )
																																{
																																	// Code 232 drops the word "de" compared with 132,
																																	// and adds "Cont." at the end. This is the pattern
																																	// the 2xx variants follow throughout this tier.
																																	AV9CFETipoDsc = "N. C. e-Ticket Venta Cuenta Ajena Cont.";
																																}
																																else
																																{
																																	/* Optimized IF. */
																																	/* IF (AV8CFETipo == 233) THEN */
																																		if ( AV8CFETipo == 233 )
																																		{
																																			// Code 233 mirrors 232. Adding a new code to this
																																			// tier means inserting another else-if link before
																																			// the final domain fallback, because no table drives
																																			// these comparisons.
																																			AV9CFETipoDsc = "N. D. e-Ticket Venta Cuenta Ajena Cont.";
																																		}
																																		else
																																		{
																																			/* Optimized IF. */
																																			/* IF (AV8CFETipo == 241) THEN */
																																				if ( AV8CFETipo == 241 )
																																				{
																																					// Code 241 starts the 24x group. Like 231, it exists
																																					// only as a literal here and in the narrower tiers,
																																					// never through the domain call, unless the width is
																																					// below 13.
																																					AV9CFETipoDsc = "e-Factura Venta por Cuenta Ajena Cont.";
																																				}
																																				else
																																				{
																																					/* Optimized IF. */
																																					/* IF (AV8CFETipo == 242) THEN */
																																						if ( AV8CFETipo == 242 )
																																						{
																																							// Code 242 is the credit text for the 24x group in
																																							// the widest tier.
																																							AV9CFETipoDsc = "N. C. e-Factura Venta Cuenta Ajena Cont.";
																																						}
																																						else
																																						{
																																							/* Optimized IF. */
																																							/* IF (AV8CFETipo == 243) THEN */
																																								if ( AV8CFETipo == 243 )
																																								{
																																									// Code 243 is the last literal of the widest tier.
																																									// Any code not matched by this point falls through
																																									// to the else branch below.
																																									AV9CFETipoDsc = "N. D. e-Factura Venta Cuenta Ajena Cont.";
																																								}
																																								else
																																								{
																																									// Fallback for a width of 40 or more whose code is
																																									// not in this tier's list. The text comes from the
																																									// domain object using the shared context, and no
																																									// length limit is applied to it here.
																																									AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,AV8CFETipo);
																																								}
																																							/* END */
																																						}
																																					/* END */
																																				}
																																			/* END */
																																		}
																																	/* END */
																																}
																															/* END */
																														}
																													/* END */
																												}
																											/* END */
																										}
																									/* END */
																								}
																							/* END */
																						}
																					/* END */
																				}
																			/* END */
																		}
																	/* END */
																}
															/* END */
														}
													/* END */
												}
											/* END */
										}
									/* END */
								}
							/* END */
						}
					/* END */
				}
				else
				{
					/* Optimized IF. */
					/* IF (AV10TamanhoMaximo >= 33) THEN */
						if ( AV10TamanhoMaximo >= 33 )
						{
							/* Optimized IF. */
							/* IF (AV8CFETipo == 122) THEN */
								if ( AV8CFETipo == 122 )
								{
									// Second tier, used when the width is 33 through 39. Codes 122
									// and 123 keep the same wording as in the widest tier, because
									// those texts are short enough to fit.
									AV9CFETipoDsc = "N. C. de e-Factura de Exportación";
								}
								else
								{
									/* Optimized IF. */
									/* IF (AV8CFETipo == 123) THEN */
										if ( AV8CFETipo == 123 )
										{
											AV9CFETipoDsc = "N. D. de e-Factura de Exportación";
										}
										else
										{
											/* Optimized IF. */
											/* IF (AV8CFETipo == 132) THEN */
												if ( AV8CFETipo == 132 )
												{
													// Worked example: code 132 with width 35. The width
													// fails the 40 test, passes the 33 test, and matches
													// here. The result is "N. C. de e-Ticket Venta Cta.
													// Aj.", which is 32 characters.
													AV9CFETipoDsc = "N. C. de e-Ticket Venta Cta. Aj.";
												}
												else
												{
													/* Optimized IF. */
													/* IF (AV8CFETipo == 133) THEN */
														if ( AV8CFETipo == 133 )
														{
															// Code 133 in this tier shortens "por Cuenta Ajena"
															// to "Cta. Aj.", which keeps the text within the
															// tier's floor.
															AV9CFETipoDsc = "N. D. de e-Ticket Venta Cta. Aj.";
														}
														else
														{
															/* Optimized IF. */
															/* IF (AV8CFETipo == 142) THEN */
																if ( AV8CFETipo == 142 )
																{
																	// Code 142 in the 33 tier uses the same "Cta. Aj."
																	// shortening as 132 and 133.
																	AV9CFETipoDsc = "N. C. de e-Factura Venta Cta. Aj.";
																}
																else
																{
																	/* Optimized IF. */
																	/* IF (AV8CFETipo == 143) THEN */
																		if ( AV8CFETipo == 143 )
																		{
																			AV9CFETipoDsc = "N. D. de e-Factura Venta Cta. Aj.";
																		}
																		else
																		{
																			/* Optimized IF. */
																			/* IF (AV8CFETipo == 202) THEN */
																				if ( AV8CFETipo == 202 )
																				{
																					// Code 202 here is abbreviated from "Nota de
																					// Crédito" to "N. C.", but the word "Contingencia"
																					// is kept spelled out.
																					AV9CFETipoDsc = "N. C. de e-Ticket en Contingencia";
																				}
																				else
																				{
																					/* Optimized IF. */
																					/* IF (AV8CFETipo == 203) THEN */
																						if ( AV8CFETipo == 203 )
																						{
																							AV9CFETipoDsc = "N. D. de e-Ticket en Contingência";
																						}
																						else
																						{
																							/* Optimized IF. */
																							/* IF (AV8CFETipo == 212) THEN */
																								if ( AV8CFETipo == 212 )
																								{
																									// Code 212 uses the "Cont." ending in this tier,
																									// where the 202 entry above spells the word out in
																									// full.
																									AV9CFETipoDsc = "N. C. de e-Factura en Cont.";
																								}
																								else
																								{
																									/* Optimized IF. */
																									/* IF (AV8CFETipo == 213) THEN */
																										if ( AV8CFETipo == 213 )
																										{
																											AV9CFETipoDsc = "N. D. de e-Factura en Cont.";
																										}
																										else
																										{
																											/* Optimized IF. */
																											/* IF (AV8CFETipo == 221) THEN */
																												if ( AV8CFETipo == 221 )
																												{
																													// Code 221 is first listed in this tier. So a width
																													// of 33 to 39 gives this literal, while a width of
																													// 40 or more sends 221 to the domain description.
																													AV9CFETipoDsc = "e-Factura de Exportación en Cont.";
																												}
																												else
																												{
																													/* Optimized IF. */
																													/* IF (AV8CFETipo == 222) THEN */
																														if ( AV8CFETipo == 222 )
																														{
																															AV9CFETipoDsc = "N. C. de e-Factura de Exp. Cont.";
																														}
																														else
																														{
																															/* Optimized IF. */
																															/* IF (AV8CFETipo == 223) THEN */
																																if ( AV8CFETipo == 223 )
																																{
																																	AV9CFETipoDsc = "N. D. de e-Factura de Exp. Cont.";
																																}
																																else
																																{
																																	/* Optimized IF. */
																																	/* IF (AV8CFETipo == 224) THEN */
																																		if ( AV8CFETipo == 224 )
																																		{
																																			// Code 224 is listed in this tier and the narrower
																																			// ones, but not in the widest. Its handling by width
																																			// is the same as 221's.
																																			AV9CFETipoDsc = "e-Remito de Exportación en Cont.";
																																		}
																																		else
																																		{
																																			/* Optimized IF. */
																																			/* IF (AV8CFETipo == 231) THEN */
																																				if ( AV8CFETipo == 231 )
																																				{
																																					AV9CFETipoDsc = "e-Ticket Venta Cta. Aj. Cont.";
																																				}
																																				else
																																				{
																																					/* Optimized IF. */
																																					/* IF (AV8CFETipo == 232) THEN */
																																						if ( AV8CFETipo == 232 )
																																						{
																																							// Worked count: "N. C. e-Ticket Venta Cta. Aj. Cnt"
																																							// is 33 characters, exactly this tier's floor. The
																																							// 23x and 24x credit and debit texts end in "Cnt"
																																							// instead of "Cont." to save characters.
																																							AV9CFETipoDsc = "N. C. e-Ticket Venta Cta. Aj. Cnt";
																																						}
																																						else
																																						{
																																							/* Optimized IF. */
																																							/* IF (AV8CFETipo == 233) THEN */
																																								if ( AV8CFETipo == 233 )
																																								{
																																									AV9CFETipoDsc = "N. D. e-Ticket Venta Cta. Aj. Cnt";
																																								}
																																								else
																																								{
																																									/* Optimized IF. */
																																									/* IF (AV8CFETipo == 241) THEN */
																																										if ( AV8CFETipo == 241 )
																																										{
																																											// Code 241 in this tier follows the same pattern as
																																											// 231 above, with "Cont." kept in full.
																																											AV9CFETipoDsc = "e-Factura Venta Cta. Aj. Cont.";
																																										}
																																										else
																																										{
																																											/* Optimized IF. */
																																											/* IF (AV8CFETipo == 242) THEN */
																																												if ( AV8CFETipo == 242 )
																																												{
																																													// Code 242 shortens "Venta" to "Ven." so the text
																																													// fits alongside "Cnt".
																																													AV9CFETipoDsc = "N. C. e-Factura Ven. Cta. Aj. Cnt";
																																												}
																																												else
																																												{
																																													/* Optimized IF. */
																																													/* IF (AV8CFETipo == 243) THEN */
																																														if ( AV8CFETipo == 243 )
																																														{
																																															// Code 243 is the last literal of the 33 tier. An
																																															// unmatched code falls through to the domain call
																																															// below.
																																															AV9CFETipoDsc = "N. D. e-Factura Ven. Cta. Aj. Cnt";
																																														}
																																														else
																																														{
																																															// Fallback for widths 33 through 39. Codes not in
																																															// this tier's list, such as 101, 102 or 131, get the
																																															// domain description.
																																															AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,AV8CFETipo);
																																														}
																																													/* END */
																																												}
																																											/* END */
																																										}
																																									/* END */
																																								}
																																							/* END */
																																						}
																																					/* END */
																																				}
																																			/* END */
																																		}
																																	/* END */
																																}
																															/* END */
																														}
																													/* END */
																												}
																											/* END */
																										}
																									/* END */
																								}
																							/* END */
																						}
																					/* END */
																				}
																			/* END */
																		}
																	/* END */
																}
															/* END */
														}
													/* END */
												}
											/* END */
										}
									/* END */
								}
							/* END */
						}
						else
						{
							/* Optimized IF. */
							/* IF (AV10TamanhoMaximo >= 29) THEN */
								if ( AV10TamanhoMaximo >= 29 )
								{
									/* Optimized IF. */
									/* IF (AV8CFETipo == 122) THEN */
										if ( AV8CFETipo == 122 )
										{
											// Third tier, used when the width is 29 through 32.
											// "Exportación" is now shortened to "Exp.".
											AV9CFETipoDsc = "N. C. de e-Factura de Exp.";
										}
										else
										{
											/* Optimized IF. */
											/* IF (AV8CFETipo == 123) THEN */
												if ( AV8CFETipo == 123 )
												{
													AV9CFETipoDsc = "N. D. de e-Factura de Exp.";
												}
												else
												{
													/* Optimized IF. */
													/* IF (AV8CFETipo == 131) THEN */
														if ( AV8CFETipo == 131 )
														{
															// Code 131 is first given a literal in this tier. At
															// width 29 to 32 it reads "e-Ticket Venta Cuenta
															// Ajena", while at width 33 or more it comes from
															// the domain description.
															AV9CFETipoDsc = "e-Ticket Venta Cuenta Ajena";
														}
														else
														{
															/* Optimized IF. */
															/* IF (AV8CFETipo == 132) THEN */
																if ( AV8CFETipo == 132 )
																{
																	// Worked count: "NC de e-Ticket Venta Cta. Aj." is
																	// 29 characters, exactly this tier's floor. "N. C."
																	// is squeezed to "NC" to get there.
																	AV9CFETipoDsc = "NC de e-Ticket Venta Cta. Aj.";
																}
																else
																{
																	/* Optimized IF. */
																	/* IF (AV8CFETipo == 133) THEN */
																		if ( AV8CFETipo == 133 )
																		{
																			AV9CFETipoDsc = "ND de e-Ticket Venta Cta. Aj.";
																		}
																		else
																		{
																			/* Optimized IF. */
																			/* IF (AV8CFETipo == 141) THEN */
																				if ( AV8CFETipo == 141 )
																				{
																					// Code 141 is added in this tier, alongside 131.
																					// Both use the spelled-out "Cuenta Ajena".
																					AV9CFETipoDsc = "e-Factura Venta Cuenta Ajena";
																				}
																				else
																				{
																					/* Optimized IF. */
																					/* IF (AV8CFETipo == 142) THEN */
																						if ( AV8CFETipo == 142 )
																						{
																							// Code 142 drops the trailing period after "Aj"
																							// compared with the 33 tier.
																							AV9CFETipoDsc = "NC de e-Factura Venta Cta. Aj";
																						}
																						else
																						{
																							/* Optimized IF. */
																							/* IF (AV8CFETipo == 143) THEN */
																								if ( AV8CFETipo == 143 )
																								{
																									AV9CFETipoDsc = "ND de e-Factura Venta Cta. Aj";
																								}
																								else
																								{
																									/* Optimized IF. */
																									/* IF (AV8CFETipo == 202) THEN */
																										if ( AV8CFETipo == 202 )
																										{
																											// Code 202 in this tier uses the same "N. C. ... en
																											// Cont." shape as 212 and 213 below it.
																											AV9CFETipoDsc = "N. C. de e-Ticket en Cont.";
																										}
																										else
																										{
																											/* Optimized IF. */
																											/* IF (AV8CFETipo == 203) THEN */
																												if ( AV8CFETipo == 203 )
																												{
																													AV9CFETipoDsc = "N. D. de e-Ticket en Cont.";
																												}
																												else
																												{
																													/* Optimized IF. */
																													/* IF (AV8CFETipo == 212) THEN */
																														if ( AV8CFETipo == 212 )
																														{
																															// Code 212's text in this tier is identical to its
																															// text in the 33 tier. The strings are written out
																															// separately, so editing one does not change the
																															// other.
																															AV9CFETipoDsc = "N. C. de e-Factura en Cont.";
																														}
																														else
																														{
																															/* Optimized IF. */
																															/* IF (AV8CFETipo == 213) THEN */
																																if ( AV8CFETipo == 213 )
																																{
																																	AV9CFETipoDsc = "N. D. de e-Factura en Cont.";
																																}
																																else
																																{
																																	/* Optimized IF. */
																																	/* IF (AV8CFETipo == 221) THEN */
																																		if ( AV8CFETipo == 221 )
																																		{
																																			// Code 221 in this tier ends in "Cont" with no
																																			// period.
																																			AV9CFETipoDsc = "e-Factura de Exportación Cont";
																																		}
																																		else
																																		{
																																			/* Optimized IF. */
																																			/* IF (AV8CFETipo == 222) THEN */
																																				if ( AV8CFETipo == 222 )
																																				{
																																					// Code 222 uses "NC" and "Exp." together.
																																					AV9CFETipoDsc = "NC de e-Factura de Exp. Cont.";
																																				}
																																				else
																																				{
																																					/* Optimized IF. */
																																					/* IF (AV8CFETipo == 223) THEN */
																																						if ( AV8CFETipo == 223 )
																																						{
																																							AV9CFETipoDsc = "ND de e-Factura de Exp. Cont.";
																																						}
																																						else
																																						{
																																							/* Optimized IF. */
																																							/* IF (AV8CFETipo == 224) THEN */
																																								if ( AV8CFETipo == 224 )
																																								{
																																									// Code 224 in this tier is "e-Remito de Exportación
																																									// Cont.". At width 26 it shortens further to
																																									// "e-Remito de Exp. Cont.".
																																									AV9CFETipoDsc = "e-Remito de Exportación Cont.";
																																								}
																																								else
																																								{
																																									/* Optimized IF. */
																																									/* IF (AV8CFETipo == 231) THEN */
																																										if ( AV8CFETipo == 231 )
																																										{
																																											AV9CFETipoDsc = "e-Ticket Venta Cta. Aj. Cont.";
																																										}
																																										else
																																										{
																																											/* Optimized IF. */
																																											/* IF (AV8CFETipo == 232) THEN */
																																												if ( AV8CFETipo == 232 )
																																												{
																																													// Code 232 removes the space inside "Cta.Aj."
																																													// compared with the 33 tier, which saves one
																																													// character.
																																													AV9CFETipoDsc = "NC e-Ticket Venta Cta.Aj. Cnt";
																																												}
																																												else
																																												{
																																													/* Optimized IF. */
																																													/* IF (AV8CFETipo == 233) THEN */
																																														if ( AV8CFETipo == 233 )
																																														{
																																															AV9CFETipoDsc = "ND e-Ticket Venta Cta.Aj. Cnt";
																																														}
																																														else
																																														{
																																															/* Optimized IF. */
																																															/* IF (AV8CFETipo == 241) THEN */
																																																if ( AV8CFETipo == 241 )
																																																{
																																																	// Code 241 has no period after "Cont" in this tier.
																																																	AV9CFETipoDsc = "e-Factura Venta Cta. Aj. Cont";
																																																}
																																																else
																																																{
																																																	/* Optimized IF. */
																																																	/* IF (AV8CFETipo == 242) THEN */
																																																		if ( AV8CFETipo == 242 )
																																																		{
																																																			// Code 242 combines "Ven." with "Cta.Aj." to fit the
																																																			// tier's floor.
																																																			AV9CFETipoDsc = "NC e-Factura Ven. Cta.Aj. Cnt";
																																																		}
																																																		else
																																																		{
																																																			/* Optimized IF. */
																																																			/* IF (AV8CFETipo == 243) THEN */
																																																				if ( AV8CFETipo == 243 )
																																																				{
																																																					// Code 243 is the last literal of the 29 tier. After
																																																					// it, the domain fallback handles everything else.
																																																					AV9CFETipoDsc = "ND e-Factura Ven. Cta.Aj. Cnt";
																																																				}
																																																				else
																																																				{
																																																					// Fallback for widths 29 through 32. Codes such as
																																																					// 101, 102, 103, 112, 113, 151, 152, 153, 201 and
																																																					// 211 have no literal here, so they reach this call.
																																																					AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,AV8CFETipo);
																																																				}
																																																			/* END */
																																																		}
																																																	/* END */
																																																}
																																															/* END */
																																														}
																																													/* END */
																																												}
																																											/* END */
																																										}
																																									/* END */
																																								}
																																							/* END */
																																						}
																																					/* END */
																																				}
																																			/* END */
																																		}
																																	/* END */
																																}
																															/* END */
																														}
																													/* END */
																												}
																											/* END */
																										}
																									/* END */
																								}
																							/* END */
																						}
																					/* END */
																				}
																			/* END */
																		}
																	/* END */
																}
															/* END */
														}
													/* END */
												}
											/* END */
										}
									/* END */
								}
								else
								{
									/* Optimized IF. */
									/* IF (AV10TamanhoMaximo >= 26) THEN */
										if ( AV10TamanhoMaximo >= 26 )
										{
											/* Optimized IF. */
											/* IF (AV8CFETipo == 102) THEN */
												if ( AV8CFETipo == 102 )
												{
													// Fourth tier, used when the width is 26 through 28.
													// Codes 102, 103, 112 and 113 first get literals
													// here. At width 29 or more those four codes use the
													// domain description.
													AV9CFETipoDsc = "N. C. de e-Ticket";
												}
												else
												{
													/* Optimized IF. */
													/* IF (AV8CFETipo == 103) THEN */
														if ( AV8CFETipo == 103 )
														{
															// Code 103 is the debit counterpart of 102. Its text
															// is the same in this tier and the next narrower
															// one.
															AV9CFETipoDsc = "N. D. de e-Ticket";
														}
														else
														{
															/* Optimized IF. */
															/* IF (AV8CFETipo == 112) THEN */
																if ( AV8CFETipo == 112 )
																{
																	// Code 112 is first listed in this tier, along with
																	// 113.
																	AV9CFETipoDsc = "N. C. de e-Factura";
																}
																else
																{
																	/* Optimized IF. */
																	/* IF (AV8CFETipo == 113) THEN */
																		if ( AV8CFETipo == 113 )
																		{
																			AV9CFETipoDsc = "N. D. de e-Factura";
																		}
																		else
																		{
																			/* Optimized IF. */
																			/* IF (AV8CFETipo == 131) THEN */
																				if ( AV8CFETipo == 131 )
																				{
																					// In this tier, codes 131 through 143 are matched
																					// first by uppercase texts. Because the chain stops
																					// at the first equal code, these uppercase strings
																					// are what the 26 tier returns for those codes.
																					AV9CFETipoDsc = "E-TICKET VTA CTA. A.";
																				}
																				else
																				{
																					/* Optimized IF. */
																					/* IF (AV8CFETipo == 132) THEN */
																						if ( AV8CFETipo == 132 )
																						{
																							// Worked count: "N.C. E-TICKET VTA CTA. A." is 25
																							// characters, one under this tier's floor of 26.
																							AV9CFETipoDsc = "N.C. E-TICKET VTA CTA. A.";
																						}
																						else
																						{
																							/* Optimized IF. */
																							/* IF (AV8CFETipo == 133) THEN */
																								if ( AV8CFETipo == 133 )
																								{
																									AV9CFETipoDsc = "N.D. E-TICKET VTA CTA. A.";
																								}
																								else
																								{
																									/* Optimized IF. */
																									/* IF (AV8CFETipo == 141) THEN */
																										if ( AV8CFETipo == 141 )
																										{
																											// Code 141 in this tier uses the same uppercase "VTA
																											// CTA. A." shortening as code 131 above it.
																											AV9CFETipoDsc = "E-FACTURA VTA CTA. A.";
																										}
																										else
																										{
																											/* Optimized IF. */
																											/* IF (AV8CFETipo == 142) THEN */
																												if ( AV8CFETipo == 142 )
																												{
																													// Code 142 is the credit text for the uppercase 14x
																													// group in this tier.
																													AV9CFETipoDsc = "N.C. E-FACTURA VTA CTA. A.";
																												}
																												else
																												{
																													/* Optimized IF. */
																													/* IF (AV8CFETipo == 143) THEN */
																														if ( AV8CFETipo == 143 )
																														{
																															// Code 143 ends the uppercase 13x and 14x block. The
																															// chain then moves on to codes 152 and 153.
																															AV9CFETipoDsc = "N.D. E-FACTURA VTA CTA. A.";
																														}
																														else
																														{
																															/* Optimized IF. */
																															/* IF (AV8CFETipo == 152) THEN */
																																if ( AV8CFETipo == 152 )
																																{
																																	// Code 152 is first listed in this tier. It appears
																																	// before 122 in the chain, but order does not matter
																																	// between different codes.
																																	AV9CFETipoDsc = "N.C. E-BOLETA DE ENTRADA";
																																}
																																else
																																{
																																	/* Optimized IF. */
																																	/* IF (AV8CFETipo == 153) THEN */
																																		if ( AV8CFETipo == 153 )
																																		{
																																			// Code 153 is the debit counterpart of 152. Code 151
																																			// has no literal in this tier, so it uses the domain
																																			// description.
																																			AV9CFETipoDsc = "N.D. E-BOLETA DE ENTRADA";
																																		}
																																		else
																																		{
																																			/* Optimized IF. */
																																			/* IF (AV8CFETipo == 122) THEN */
																																				if ( AV8CFETipo == 122 )
																																				{
																																					// Code 122 in this tier uses "N.C." with no space,
																																					// unlike the wider tiers.
																																					AV9CFETipoDsc = "N.C. de e-Factura de Exp.";
																																				}
																																				else
																																				{
																																					/* Optimized IF. */
																																					/* IF (AV8CFETipo == 123) THEN */
																																						if ( AV8CFETipo == 123 )
																																						{
																																							// Code 123 mirrors 122 here.
																																							AV9CFETipoDsc = "N.D. de e-Factura de Exp.";
																																						}
																																						else
																																						{
																																							/* Optimized IF. */
																																							/* IF (AV8CFETipo == 131) THEN */
																																								if ( AV8CFETipo == 131 )
																																								{
																																									AV9CFETipoDsc = "e-Ticket Vta Cuenta Ajena";
																																								}
																																								else
																																								{
																																									/* Optimized IF. */
																																									/* IF (AV8CFETipo == 132) THEN */
																																										if ( AV8CFETipo == 132 )
																																										{
																																											AV9CFETipoDsc = "N.C. e-Ticket Vta Cta. Aj.";
																																										}
																																										else
																																										{
																																											/* Optimized IF. */
																																											/* IF (AV8CFETipo == 133) THEN */
																																												if ( AV8CFETipo == 133 )
																																												{
																																													AV9CFETipoDsc = "N.D. e-Ticket Vta Cta. Aj.";
																																												}
																																												else
																																												{
																																													/* Optimized IF. */
																																													/* IF (AV8CFETipo == 141) THEN */
																																														if ( AV8CFETipo == 141 )
																																														{
																																															AV9CFETipoDsc = "e-Factura Vta Cuenta Ajena";
																																														}
																																														else
																																														{
																																															/* Optimized IF. */
																																															/* IF (AV8CFETipo == 142) THEN */
																																																if ( AV8CFETipo == 142 )
																																																{
																																																	AV9CFETipoDsc = "N.C. e-Factura Vta Cta. Aj";
																																																}
																																																else
																																																{
																																																	/* Optimized IF. */
																																																	/* IF (AV8CFETipo == 143) THEN */
																																																		if ( AV8CFETipo == 143 )
																																																		{
																																																			AV9CFETipoDsc = "N.D. e-Factura Vta Cta. Aj";
																																																		}
																																																		else
																																																		{
																																																			/* Optimized IF. */
																																																			/* IF (AV8CFETipo == 202) THEN */
																																																				if ( AV8CFETipo == 202 )
																																																				{
																																																					// Code 202 in this tier uses the compact "N.C." form
																																																					// together with the full "en Cont.".
																																																					AV9CFETipoDsc = "N.C. de e-Ticket en Cont.";
																																																				}
																																																				else
																																																				{
																																																					/* Optimized IF. */
																																																					/* IF (AV8CFETipo == 203) THEN */
																																																						if ( AV8CFETipo == 203 )
																																																						{
																																																							// Code 203 is the debit counterpart of 202 in this
																																																							// tier.
																																																							AV9CFETipoDsc = "N.D. de e-Ticket en Cont.";
																																																						}
																																																						else
																																																						{
																																																							/* Optimized IF. */
																																																							/* IF (AV8CFETipo == 212) THEN */
																																																								if ( AV8CFETipo == 212 )
																																																								{
																																																									// Code 212 in the 26 tier follows the same shape as
																																																									// 202 and 203 above.
																																																									AV9CFETipoDsc = "N.C. de e-Factura en Cont.";
																																																								}
																																																								else
																																																								{
																																																									/* Optimized IF. */
																																																									/* IF (AV8CFETipo == 213) THEN */
																																																										if ( AV8CFETipo == 213 )
																																																										{
																																																											// Code 213 closes the 21x entries of this tier.
																																																											AV9CFETipoDsc = "N.D. de e-Factura en Cont.";
																																																										}
																																																										else
																																																										{
																																																											/* Optimized IF. */
																																																											/* IF (AV8CFETipo == 221) THEN */
																																																												if ( AV8CFETipo == 221 )
																																																												{
																																																													// Code 221 in this tier reads "e-Factura de Exp.
																																																													// Cont.".
																																																													AV9CFETipoDsc = "e-Factura de Exp. Cont.";
																																																												}
																																																												else
																																																												{
																																																													/* Optimized IF. */
																																																													/* IF (AV8CFETipo == 222) THEN */
																																																														if ( AV8CFETipo == 222 )
																																																														{
																																																															// Code 222 drops "de" to fit the tier.
																																																															AV9CFETipoDsc = "N.C. e-Factura Exp. Cont.";
																																																														}
																																																														else
																																																														{
																																																															/* Optimized IF. */
																																																															/* IF (AV8CFETipo == 223) THEN */
																																																																if ( AV8CFETipo == 223 )
																																																																{
																																																																	// Code 223 mirrors 222 here.
																																																																	AV9CFETipoDsc = "N.D. e-Factura Exp. Cont.";
																																																																}
																																																																else
																																																																{
																																																																	/* Optimized IF. */
																																																																	/* IF (AV8CFETipo == 224) THEN */
																																																																		if ( AV8CFETipo == 224 )
																																																																		{
																																																																			// Code 224 is the shortest 22x wording before the 21
																																																																			// tier. The 21 tier keeps the same words but drops
																																																																			// the final period.
																																																																			AV9CFETipoDsc = "e-Remito de Exp. Cont.";
																																																																		}
																																																																		else
																																																																		{
																																																																			/* Optimized IF. */
																																																																			/* IF (AV8CFETipo == 231) THEN */
																																																																				if ( AV8CFETipo == 231 )
																																																																				{
																																																																					// Code 231 in this tier uses "Cta Aj." without a
																																																																					// period after "Cta".
																																																																					AV9CFETipoDsc = "e-Ticket Vta Cta Aj. Cont.";
																																																																				}
																																																																				else
																																																																				{
																																																																					/* Optimized IF. */
																																																																					/* IF (AV8CFETipo == 232) THEN */
																																																																						if ( AV8CFETipo == 232 )
																																																																						{
																																																																							// Code 232 uses "NC" and "Cnt" and no periods, to
																																																																							// save characters.
																																																																							AV9CFETipoDsc = "NC e-Ticket Vta Cta Aj Cnt";
																																																																						}
																																																																						else
																																																																						{
																																																																							/* Optimized IF. */
																																																																							/* IF (AV8CFETipo == 233) THEN */
																																																																								if ( AV8CFETipo == 233 )
																																																																								{
																																																																									// Code 233 mirrors 232 here.
																																																																									AV9CFETipoDsc = "ND e-Ticket Vta Cta Aj Cnt";
																																																																								}
																																																																								else
																																																																								{
																																																																									/* Optimized IF. */
																																																																									/* IF (AV8CFETipo == 241) THEN */
																																																																										if ( AV8CFETipo == 241 )
																																																																										{
																																																																											// Code 241 in this tier is "e-Factura Vta Cta Aj
																																																																											// Cont".
																																																																											AV9CFETipoDsc = "e-Factura Vta Cta Aj Cont";
																																																																										}
																																																																										else
																																																																										{
																																																																											/* Optimized IF. */
																																																																											/* IF (AV8CFETipo == 242) THEN */
																																																																												if ( AV8CFETipo == 242 )
																																																																												{
																																																																													// Code 242 shortens the ending further, to "Ct".
																																																																													AV9CFETipoDsc = "NC e-Factura Vta Cta Aj Ct";
																																																																												}
																																																																												else
																																																																												{
																																																																													/* Optimized IF. */
																																																																													/* IF (AV8CFETipo == 243) THEN */
																																																																														if ( AV8CFETipo == 243 )
																																																																														{
																																																																															// Code 243 is the last literal of the 26 tier.
																																																																															AV9CFETipoDsc = "ND e-Factura Vta Cta Aj Ct";
																																																																														}
																																																																														else
																																																																														{
																																																																															// Fallback for widths 26 through 28. Codes with no
																																																																															// literal in this tier, such as 101, 111, 121, 124,
																																																																															// 151, 201, 211, 281 and 282, come here.
																																																																															AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,AV8CFETipo);
																																																																														}
																																																																													/* END */
																																																																												}
																																																																											/* END */
																																																																										}
																																																																									/* END */
																																																																								}
																																																																							/* END */
																																																																						}
																																																																					/* END */
																																																																				}
																																																																			/* END */
																																																																		}
																																																																	/* END */
																																																																}
																																																															/* END */
																																																														}
																																																													/* END */
																																																												}
																																																											/* END */
																																																										}
																																																									/* END */
																																																								}
																																																							/* END */
																																																						}
																																																					/* END */
																																																				}
																																																			/* END */
																																																		}
																																																	/* END */
																																																}
																																															/* END */
																																														}
																																													/* END */
																																												}
																																											/* END */
																																										}
																																									/* END */
																																								}
																																							/* END */
																																						}
																																					/* END */
																																				}
																																			/* END */
																																		}
																																	/* END */
																																}
																															/* END */
																														}
																													/* END */
																												}
																											/* END */
																										}
																									/* END */
																								}
																							/* END */
																						}
																					/* END */
																				}
																			/* END */
																		}
																	/* END */
																}
															/* END */
														}
													/* END */
												}
											/* END */
										}
										else
										{
											/* Optimized IF. */
											/* IF (AV10TamanhoMaximo >= 21) THEN */
												if ( AV10TamanhoMaximo >= 21 )
												{
													/* Optimized IF. */
													/* IF (AV8CFETipo == 102) THEN */
														if ( AV8CFETipo == 102 )
														{
															// Fifth tier, used when the width is 21 through 25.
															// It has the longest list in the procedure. Besides
															// the earlier codes, it adds 121, 124, 201, 211,
															// 281, 282, 251, 252 and 253.
															AV9CFETipoDsc = "N. C. de e-Ticket";
														}
														else
														{
															/* Optimized IF. */
															/* IF (AV8CFETipo == 103) THEN */
																if ( AV8CFETipo == 103 )
																{
																	// Code 103 keeps the same text as in the 26 tier,
																	// because it already fits.
																	AV9CFETipoDsc = "N. D. de e-Ticket";
																}
																else
																{
																	/* Optimized IF. */
																	/* IF (AV8CFETipo == 112) THEN */
																		if ( AV8CFETipo == 112 )
																		{
																			// Code 112 is likewise unchanged from the 26 tier.
																			AV9CFETipoDsc = "N. C. de e-Factura";
																		}
																		else
																		{
																			/* Optimized IF. */
																			/* IF (AV8CFETipo == 113) THEN */
																				if ( AV8CFETipo == 113 )
																				{
																					// Code 113 is unchanged from the 26 tier.
																					AV9CFETipoDsc = "N. D. de e-Factura";
																				}
																				else
																				{
																					/* Optimized IF. */
																					/* IF (AV8CFETipo == 121) THEN */
																						if ( AV8CFETipo == 121 )
																						{
																							// Code 121 gets its first literal in this tier. At
																							// width 26 or more, 121 uses the domain description.
																							AV9CFETipoDsc = "e-Factura de Exp.";
																						}
																						else
																						{
																							/* Optimized IF. */
																							/* IF (AV8CFETipo == 122) THEN */
																								if ( AV8CFETipo == 122 )
																								{
																									// Code 122 drops "de" in this tier.
																									AV9CFETipoDsc = "N. C. e-Factura Exp.";
																								}
																								else
																								{
																									/* Optimized IF. */
																									/* IF (AV8CFETipo == 123) THEN */
																										if ( AV8CFETipo == 123 )
																										{
																											// Code 123 mirrors 122 here.
																											AV9CFETipoDsc = "N. D. e-Factura Exp.";
																										}
																										else
																										{
																											/* Optimized IF. */
																											/* IF (AV8CFETipo == 124) THEN */
																												if ( AV8CFETipo == 124 )
																												{
																													// Code 124 is first listed in this tier.
																													AV9CFETipoDsc = "e-Remito de Exp.";
																												}
																												else
																												{
																													/* Optimized IF. */
																													/* IF (AV8CFETipo == 131) THEN */
																														if ( AV8CFETipo == 131 )
																														{
																															// Code 131 reads "e-Ticket Cuenta Ajena" in this
																															// tier, which drops "Venta" compared with the 29
																															// tier.
																															AV9CFETipoDsc = "e-Ticket Cuenta Ajena";
																														}
																														else
																														{
																															/* Optimized IF. */
																															/* IF (AV8CFETipo == 132) THEN */
																																if ( AV8CFETipo == 132 )
																																{
																																	// Worked count: "N. C. e-Ticket Cta Aj" is 21
																																	// characters, exactly this tier's floor.
																																	AV9CFETipoDsc = "N. C. e-Ticket Cta Aj";
																																}
																																else
																																{
																																	/* Optimized IF. */
																																	/* IF (AV8CFETipo == 133) THEN */
																																		if ( AV8CFETipo == 133 )
																																		{
																																			// Code 133 mirrors 132 in this tier.
																																			AV9CFETipoDsc = "N. D. e-Ticket Cta Aj";
																																		}
																																		else
																																		{
																																			/* Optimized IF. */
																																			/* IF (AV8CFETipo == 141) THEN */
																																				if ( AV8CFETipo == 141 )
																																				{
																																					// Code 141 reads "e-Factura Cta. Ajena" in this
																																					// tier.
																																					AV9CFETipoDsc = "e-Factura Cta. Ajena";
																																				}
																																				else
																																				{
																																					/* Optimized IF. */
																																					/* IF (AV8CFETipo == 142) THEN */
																																						if ( AV8CFETipo == 142 )
																																						{
																																							// Code 142 shortens "Factura" to "Fact.".
																																							AV9CFETipoDsc = "N.C. e-Fact. Cta. Aj.";
																																						}
																																						else
																																						{
																																							/* Optimized IF. */
																																							/* IF (AV8CFETipo == 143) THEN */
																																								if ( AV8CFETipo == 143 )
																																								{
																																									// Code 143 mirrors 142 here.
																																									AV9CFETipoDsc = "N.D. e-Fact. Cta. Aj.";
																																								}
																																								else
																																								{
																																									/* Optimized IF. */
																																									/* IF (AV8CFETipo == 201) THEN */
																																										if ( AV8CFETipo == 201 )
																																										{
																																											// Code 201 gets its first literal in this tier. At
																																											// width 26 or more, 201 uses the domain description.
																																											AV9CFETipoDsc = "e-Ticket en Cont.";
																																										}
																																										else
																																										{
																																											/* Optimized IF. */
																																											/* IF (AV8CFETipo == 202) THEN */
																																												if ( AV8CFETipo == 202 )
																																												{
																																													// Code 202 in this tier is "N.C. e-Ticket Cont.".
																																													AV9CFETipoDsc = "N.C. e-Ticket Cont.";
																																												}
																																												else
																																												{
																																													/* Optimized IF. */
																																													/* IF (AV8CFETipo == 203) THEN */
																																														if ( AV8CFETipo == 203 )
																																														{
																																															// Code 203 mirrors 202 here.
																																															AV9CFETipoDsc = "N.D. e-Ticket Cont.";
																																														}
																																														else
																																														{
																																															/* Optimized IF. */
																																															/* IF (AV8CFETipo == 211) THEN */
																																																if ( AV8CFETipo == 211 )
																																																{
																																																	// Code 211 gets its first literal in this tier, in
																																																	// the same way as 201.
																																																	AV9CFETipoDsc = "e-Factura en Cont.";
																																																}
																																																else
																																																{
																																																	/* Optimized IF. */
																																																	/* IF (AV8CFETipo == 212) THEN */
																																																		if ( AV8CFETipo == 212 )
																																																		{
																																																			// Code 212 in this tier is "N.C. e-Factura Cont.".
																																																			AV9CFETipoDsc = "N.C. e-Factura Cont.";
																																																		}
																																																		else
																																																		{
																																																			/* Optimized IF. */
																																																			/* IF (AV8CFETipo == 213) THEN */
																																																				if ( AV8CFETipo == 213 )
																																																				{
																																																					// Code 213 mirrors 212 here.
																																																					AV9CFETipoDsc = "N.D. e-Factura Cont.";
																																																				}
																																																				else
																																																				{
																																																					/* Optimized IF. */
																																																					/* IF (AV8CFETipo == 221) THEN */
																																																						if ( AV8CFETipo == 221 )
																																																						{
																																																							// Code 221 has no periods in this tier.
																																																							AV9CFETipoDsc = "e-Factura de Exp Cont";
																																																						}
																																																						else
																																																						{
																																																							/* Optimized IF. */
																																																							/* IF (AV8CFETipo == 222) THEN */
																																																								if ( AV8CFETipo == 222 )
																																																								{
																																																									// Code 222 uses "Fact." with no periods elsewhere.
																																																									AV9CFETipoDsc = "N.C. e-Fact. Exp Cont";
																																																								}
																																																								else
																																																								{
																																																									/* Optimized IF. */
																																																									/* IF (AV8CFETipo == 223) THEN */
																																																										if ( AV8CFETipo == 223 )
																																																										{
																																																											// Code 223 mirrors 222 here.
																																																											AV9CFETipoDsc = "N.D. e-Fact. Exp Cont";
																																																										}
																																																										else
																																																										{
																																																											/* Optimized IF. */
																																																											/* IF (AV8CFETipo == 224) THEN */
																																																												if ( AV8CFETipo == 224 )
																																																												{
																																																													// Code 224 in this tier is "e-Remito de Exp. Cont".
																																																													AV9CFETipoDsc = "e-Remito de Exp. Cont";
																																																												}
																																																												else
																																																												{
																																																													/* Optimized IF. */
																																																													/* IF (AV8CFETipo == 281) THEN */
																																																														if ( AV8CFETipo == 281 )
																																																														{
																																																															// Codes 281 and 282 first get literals here, in the
																																																															// middle of the 2xx list. Order does not matter
																																																															// because each comparison is against a single value.
																																																															AV9CFETipoDsc = "e-Remito en Cont.";
																																																														}
																																																														else
																																																														{
																																																															/* Optimized IF. */
																																																															/* IF (AV8CFETipo == 282) THEN */
																																																																if ( AV8CFETipo == 282 )
																																																																{
																																																																	// Code 282 pairs with 281 in this tier and the 13
																																																																	// tier.
																																																																	AV9CFETipoDsc = "e-Resguardo en Cont.";
																																																																}
																																																																else
																																																																{
																																																																	/* Optimized IF. */
																																																																	/* IF (AV8CFETipo == 231) THEN */
																																																																		if ( AV8CFETipo == 231 )
																																																																		{
																																																																			// Code 231 starts the 23x and 24x block of this
																																																																			// tier.
																																																																			AV9CFETipoDsc = "e-Ticket Cta. Aj. Cnt";
																																																																		}
																																																																		else
																																																																		{
																																																																			/* Optimized IF. */
																																																																			/* IF (AV8CFETipo == 232) THEN */
																																																																				if ( AV8CFETipo == 232 )
																																																																				{
																																																																					// Code 232 writes "eTicket" without a hyphen, to
																																																																					// save one character.
																																																																					AV9CFETipoDsc = "NC eTicket Cta Aj Cnt";
																																																																				}
																																																																				else
																																																																				{
																																																																					/* Optimized IF. */
																																																																					/* IF (AV8CFETipo == 233) THEN */
																																																																						if ( AV8CFETipo == 233 )
																																																																						{
																																																																							// Code 233 mirrors 232 here.
																																																																							AV9CFETipoDsc = "ND eTicket Cta Aj Cnt";
																																																																						}
																																																																						else
																																																																						{
																																																																							/* Optimized IF. */
																																																																							/* IF (AV8CFETipo == 241) THEN */
																																																																								if ( AV8CFETipo == 241 )
																																																																								{
																																																																									// Code 241 in this tier is "e-Fact. Cta. Aj. Cont".
																																																																									AV9CFETipoDsc = "e-Fact. Cta. Aj. Cont";
																																																																								}
																																																																								else
																																																																								{
																																																																									/* Optimized IF. */
																																																																									/* IF (AV8CFETipo == 242) THEN */
																																																																										if ( AV8CFETipo == 242 )
																																																																										{
																																																																											// Code 242 uses "NC" and "Cnt" together.
																																																																											AV9CFETipoDsc = "NC e-Fact. Cta Aj Cnt";
																																																																										}
																																																																										else
																																																																										{
																																																																											/* Optimized IF. */
																																																																											/* IF (AV8CFETipo == 243) THEN */
																																																																												if ( AV8CFETipo == 243 )
																																																																												{
																																																																													// Code 243 mirrors 242 here.
																																																																													AV9CFETipoDsc = "ND e-Fact. Cta Aj Cnt";
																																																																												}
																																																																												else
																																																																												{
																																																																													/* Optimized IF. */
																																																																													/* IF (AV8CFETipo == 152) THEN */
																																																																														if ( AV8CFETipo == 152 )
																																																																														{
																																																																															// Worked count: "N. C. e-Bole. entrada" is 21
																																																																															// characters. Code 152 is matched this late in the
																																																																															// chain, after all the 2xx codes, but since each
																																																																															// comparison tests a single value, the position has
																																																																															// no effect on the result.
																																																																															AV9CFETipoDsc = "N. C. e-Bole. entrada";
																																																																														}
																																																																														else
																																																																														{
																																																																															/* Optimized IF. */
																																																																															/* IF (AV8CFETipo == 153) THEN */
																																																																																if ( AV8CFETipo == 153 )
																																																																																{
																																																																																	// Code 153 mirrors 152 here.
																																																																																	AV9CFETipoDsc = "N. D. e-Bole. entrada";
																																																																																}
																																																																																else
																																																																																{
																																																																																	/* Optimized IF. */
																																																																																	/* IF (AV8CFETipo == 251) THEN */
																																																																																		if ( AV8CFETipo == 251 )
																																																																																		{
																																																																																			// Code 251 is first listed in this tier. Worked
																																																																																			// count: "e-Bole. entrada Cont." is 21 characters.
																																																																																			AV9CFETipoDsc = "e-Bole. entrada Cont.";
																																																																																		}
																																																																																		else
																																																																																		{
																																																																																			/* Optimized IF. */
																																																																																			/* IF (AV8CFETipo == 252) THEN */
																																																																																				if ( AV8CFETipo == 252 )
																																																																																				{
																																																																																					AV9CFETipoDsc = "N.C. e-Bole. entr. Cont.";
																																																																																				}
																																																																																				else
																																																																																				{
																																																																																					/* Optimized IF. */
																																																																																					/* IF (AV8CFETipo == 253) THEN */
																																																																																						if ( AV8CFETipo == 253 )
																																																																																						{
																																																																																							AV9CFETipoDsc = "N.D. e-Bole. entr. Cont.";
																																																																																						}
																																																																																						else
																																																																																						{
																																																																																							// Fallback for widths 21 through 25. Codes such as
																																																																																							// 101, 111 and 151 have no literal in this tier and
																																																																																							// come here.
																																																																																							AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,AV8CFETipo);
																																																																																						}
																																																																																					/* END */
																																																																																				}
																																																																																			/* END */
																																																																																		}
																																																																																	/* END */
																																																																																}
																																																																															/* END */
																																																																														}
																																																																													/* END */
																																																																												}
																																																																											/* END */
																																																																										}
																																																																									/* END */
																																																																								}
																																																																							/* END */
																																																																						}
																																																																					/* END */
																																																																				}
																																																																			/* END */
																																																																		}
																																																																	/* END */
																																																																}
																																																															/* END */
																																																														}
																																																													/* END */
																																																												}
																																																											/* END */
																																																										}
																																																									/* END */
																																																								}
																																																							/* END */
																																																						}
																																																					/* END */
																																																				}
																																																			/* END */
																																																		}
																																																	/* END */
																																																}
																																															/* END */
																																														}
																																													/* END */
																																												}
																																											/* END */
																																										}
																																									/* END */
																																								}
																																							/* END */
																																						}
																																					/* END */
																																				}
																																			/* END */
																																		}
																																	/* END */
																																}
																															/* END */
																														}
																													/* END */
																												}
																											/* END */
																										}
																									/* END */
																								}
																							/* END */
																						}
																					/* END */
																				}
																			/* END */
																		}
																	/* END */
																}
															/* END */
														}
													/* END */
												}
												else
												{
													/* Optimized IF. */
													/* IF (AV10TamanhoMaximo >= 13) THEN */
														if ( AV10TamanhoMaximo >= 13 )
														{
															/* Optimized IF. */
															/* IF (AV8CFETipo == 102) THEN */
																if ( AV8CFETipo == 102 )
																{
																	// Narrowest literal tier, used when the width is 13
																	// through 20. Worked count: "N.C. e-Ticket" is 13
																	// characters, exactly the floor.
																	AV9CFETipoDsc = "N.C. e-Ticket";
																}
																else
																{
																	/* Optimized IF. */
																	/* IF (AV8CFETipo == 103) THEN */
																		if ( AV8CFETipo == 103 )
																		{
																			// Code 103 mirrors 102 in this tier.
																			AV9CFETipoDsc = "N.D. e-Ticket";
																		}
																		else
																		{
																			/* Optimized IF. */
																			/* IF (AV8CFETipo == 112) THEN */
																				if ( AV8CFETipo == 112 )
																				{
																					// Code 112 in this tier is "N.C. e-Fact.".
																					AV9CFETipoDsc = "N.C. e-Fact.";
																				}
																				else
																				{
																					/* Optimized IF. */
																					/* IF (AV8CFETipo == 113) THEN */
																						if ( AV8CFETipo == 113 )
																						{
																							// Code 113 mirrors 112 here.
																							AV9CFETipoDsc = "N.D. e-Fact.";
																						}
																						else
																						{
																							/* Optimized IF. */
																							/* IF (AV8CFETipo == 121) THEN */
																								if ( AV8CFETipo == 121 )
																								{
																									// Code 121 reads "e-Factura Exp" in this tier.
																									AV9CFETipoDsc = "e-Factura Exp";
																								}
																								else
																								{
																									/* Optimized IF. */
																									/* IF (AV8CFETipo == 122) THEN */
																										if ( AV8CFETipo == 122 )
																										{
																											// Code 122 in this tier is "NC e-Fact Exp".
																											AV9CFETipoDsc = "NC e-Fact Exp";
																										}
																										else
																										{
																											/* Optimized IF. */
																											/* IF (AV8CFETipo == 123) THEN */
																												if ( AV8CFETipo == 123 )
																												{
																													// Code 123 mirrors 122 here.
																													AV9CFETipoDsc = "ND e-Fact Exp";
																												}
																												else
																												{
																													/* Optimized IF. */
																													/* IF (AV8CFETipo == 124) THEN */
																														if ( AV8CFETipo == 124 )
																														{
																															// Code 124 in this tier is "e-Remito Exp.".
																															AV9CFETipoDsc = "e-Remito Exp.";
																														}
																														else
																														{
																															/* Optimized IF. */
																															/* IF (AV8CFETipo == 131) THEN */
																																if ( AV8CFETipo == 131 )
																																{
																																	// Worked count: "E-TIC. CTA AJ" is 13 characters.
																																	// Code 131 is in uppercase in this tier.
																																	AV9CFETipoDsc = "E-TIC. CTA AJ";
																																}
																																else
																																{
																																	/* Optimized IF. */
																																	/* IF (AV8CFETipo == 132) THEN */
																																		if ( AV8CFETipo == 132 )
																																		{
																																			// Code 132 in this tier is "NC e-Tckt CAj".
																																			AV9CFETipoDsc = "NC e-Tckt CAj";
																																		}
																																		else
																																		{
																																			/* Optimized IF. */
																																			/* IF (AV8CFETipo == 133) THEN */
																																				if ( AV8CFETipo == 133 )
																																				{
																																					// Code 133 mirrors 132 here.
																																					AV9CFETipoDsc = "ND e-Tckt CAj";
																																				}
																																				else
																																				{
																																					/* Optimized IF. */
																																					/* IF (AV8CFETipo == 141) THEN */
																																						if ( AV8CFETipo == 141 )
																																						{
																																							// Code 141 is uppercase in this tier, like 131.
																																							AV9CFETipoDsc = "E-FACT. CTA AJ";
																																						}
																																						else
																																						{
																																							/* Optimized IF. */
																																							/* IF (AV8CFETipo == 142) THEN */
																																								if ( AV8CFETipo == 142 )
																																								{
																																									// Code 142 in this tier is "NC E-F. CTA A".
																																									AV9CFETipoDsc = "NC E-F. CTA A";
																																								}
																																								else
																																								{
																																									/* Optimized IF. */
																																									/* IF (AV8CFETipo == 143) THEN */
																																										if ( AV8CFETipo == 143 )
																																										{
																																											// Code 143 mirrors 142 here.
																																											AV9CFETipoDsc = "ND E-F. CTA A";
																																										}
																																										else
																																										{
																																											/* Optimized IF. */
																																											/* IF (AV8CFETipo == 201) THEN */
																																												if ( AV8CFETipo == 201 )
																																												{
																																													// Code 201 in this tier is "e-Ticket Cont".
																																													AV9CFETipoDsc = "e-Ticket Cont";
																																												}
																																												else
																																												{
																																													/* Optimized IF. */
																																													/* IF (AV8CFETipo == 202) THEN */
																																														if ( AV8CFETipo == 202 )
																																														{
																																															// Code 202 in this tier is "NC e-Tckt Cnt".
																																															AV9CFETipoDsc = "NC e-Tckt Cnt";
																																														}
																																														else
																																														{
																																															/* Optimized IF. */
																																															/* IF (AV8CFETipo == 203) THEN */
																																																if ( AV8CFETipo == 203 )
																																																{
																																																	// Code 203 mirrors 202 here.
																																																	AV9CFETipoDsc = "ND e-Tckt Cnt";
																																																}
																																																else
																																																{
																																																	/* Optimized IF. */
																																																	/* IF (AV8CFETipo == 211) THEN */
																																																		if ( AV8CFETipo == 211 )
																																																		{
																																																			// Code 211 in this tier is "e-Fact. Cont.".
																																																			AV9CFETipoDsc = "e-Fact. Cont.";
																																																		}
																																																		else
																																																		{
																																																			/* Optimized IF. */
																																																			/* IF (AV8CFETipo == 212) THEN */
																																																				if ( AV8CFETipo == 212 )
																																																				{
																																																					// Code 212 in this tier is "NC e-Fact Cnt".
																																																					AV9CFETipoDsc = "NC e-Fact Cnt";
																																																				}
																																																				else
																																																				{
																																																					/* Optimized IF. */
																																																					/* IF (AV8CFETipo == 213) THEN */
																																																						if ( AV8CFETipo == 213 )
																																																						{
																																																							// Code 213 mirrors 212 here.
																																																							AV9CFETipoDsc = "ND e-Fact Cnt";
																																																						}
																																																						else
																																																						{
																																																							/* Optimized IF. */
																																																							/* IF (AV8CFETipo == 221) THEN */
																																																								if ( AV8CFETipo == 221 )
																																																								{
																																																									// Code 221 in this tier is "e-Fct Exp Cnt".
																																																									AV9CFETipoDsc = "e-Fct Exp Cnt";
																																																								}
																																																								else
																																																								{
																																																									/* Optimized IF. */
																																																									/* IF (AV8CFETipo == 222) THEN */
																																																										if ( AV8CFETipo == 222 )
																																																										{
																																																											// Code 222 in this tier is "NC e-Fct Ex C".
																																																											AV9CFETipoDsc = "NC e-Fct Ex C";
																																																										}
																																																										else
																																																										{
																																																											/* Optimized IF. */
																																																											/* IF (AV8CFETipo == 223) THEN */
																																																												if ( AV8CFETipo == 223 )
																																																												{
																																																													// Code 223 mirrors 222 here.
																																																													AV9CFETipoDsc = "ND e-Fct Ex C";
																																																												}
																																																												else
																																																												{
																																																													/* Optimized IF. */
																																																													/* IF (AV8CFETipo == 224) THEN */
																																																														if ( AV8CFETipo == 224 )
																																																														{
																																																															// Code 224 in this tier is "e-Rem Exp Cnt".
																																																															AV9CFETipoDsc = "e-Rem Exp Cnt";
																																																														}
																																																														else
																																																														{
																																																															/* Optimized IF. */
																																																															/* IF (AV8CFETipo == 281) THEN */
																																																																if ( AV8CFETipo == 281 )
																																																																{
																																																																	// Code 281 in this tier is "e-Remito Cont".
																																																																	AV9CFETipoDsc = "e-Remito Cont";
																																																																}
																																																																else
																																																																{
																																																																	/* Optimized IF. */
																																																																	/* IF (AV8CFETipo == 282) THEN */
																																																																		if ( AV8CFETipo == 282 )
																																																																		{
																																																																			// Code 282 in this tier is "e-Resg. Cont.".
																																																																			AV9CFETipoDsc = "e-Resg. Cont.";
																																																																		}
																																																																		else
																																																																		{
																																																																			/* Optimized IF. */
																																																																			/* IF (AV8CFETipo == 231) THEN */
																																																																				if ( AV8CFETipo == 231 )
																																																																				{
																																																																					// Code 231 in this tier is "e-Tckt CtAj C".
																																																																					AV9CFETipoDsc = "e-Tckt CtAj C";
																																																																				}
																																																																				else
																																																																				{
																																																																					/* Optimized IF. */
																																																																					/* IF (AV8CFETipo == 232) THEN */
																																																																						if ( AV8CFETipo == 232 )
																																																																						{
																																																																							// Code 232 in this tier is "NC e-Tck CA C".
																																																																							AV9CFETipoDsc = "NC e-Tck CA C";
																																																																						}
																																																																						else
																																																																						{
																																																																							/* Optimized IF. */
																																																																							/* IF (AV8CFETipo == 233) THEN */
																																																																								if ( AV8CFETipo == 233 )
																																																																								{
																																																																									// Code 233 mirrors 232 here.
																																																																									AV9CFETipoDsc = "ND e-Tck CA C";
																																																																								}
																																																																								else
																																																																								{
																																																																									/* Optimized IF. */
																																																																									/* IF (AV8CFETipo == 241) THEN */
																																																																										if ( AV8CFETipo == 241 )
																																																																										{
																																																																											// Code 241 in this tier is "e-Fac CAj Cnt".
																																																																											AV9CFETipoDsc = "e-Fac CAj Cnt";
																																																																										}
																																																																										else
																																																																										{
																																																																											/* Optimized IF. */
																																																																											/* IF (AV8CFETipo == 242) THEN */
																																																																												if ( AV8CFETipo == 242 )
																																																																												{
																																																																													// Code 242 in this tier is "NC e-Fac CA C".
																																																																													AV9CFETipoDsc = "NC e-Fac CA C";
																																																																												}
																																																																												else
																																																																												{
																																																																													/* Optimized IF. */
																																																																													/* IF (AV8CFETipo == 243) THEN */
																																																																														if ( AV8CFETipo == 243 )
																																																																														{
																																																																															// Code 243 mirrors 242 here.
																																																																															AV9CFETipoDsc = "ND e-Fac CA C";
																																																																														}
																																																																														else
																																																																														{
																																																																															/* Optimized IF. */
																																																																															/* IF (AV8CFETipo == 151) THEN */
																																																																																if ( AV8CFETipo == 151 )
																																																																																{
																																																																																	// Code 151 has a literal only in this tier. At every
																																																																																	// width of 21 or more, code 151 is resolved through
																																																																																	// the domain description.
																																																																																	AV9CFETipoDsc = "e-Boleta Ent.";
																																																																																}
																																																																																else
																																																																																{
																																																																																	/* Optimized IF. */
																																																																																	/* IF (AV8CFETipo == 152) THEN */
																																																																																		if ( AV8CFETipo == 152 )
																																																																																		{
																																																																																			// Code 152 in this tier is "NC e-Bol. Ent".
																																																																																			AV9CFETipoDsc = "NC e-Bol. Ent";
																																																																																		}
																																																																																		else
																																																																																		{
																																																																																			/* Optimized IF. */
																																																																																			/* IF (AV8CFETipo == 153) THEN */
																																																																																				if ( AV8CFETipo == 153 )
																																																																																				{
																																																																																					// Code 153 mirrors 152 here.
																																																																																					AV9CFETipoDsc = "ND e-Bol. Ent";
																																																																																				}
																																																																																				else
																																																																																				{
																																																																																					/* Optimized IF. */
																																																																																					/* IF (AV8CFETipo == 251) THEN */
																																																																																						if ( AV8CFETipo == 251 )
																																																																																						{
																																																																																							// Code 251 in this tier is "e-Bol Ent Con".
																																																																																							AV9CFETipoDsc = "e-Bol Ent Con";
																																																																																						}
																																																																																						else
																																																																																						{
																																																																																							/* Optimized IF. */
																																																																																							/* IF (AV8CFETipo == 252) THEN */
																																																																																								if ( AV8CFETipo == 252 )
																																																																																								{
																																																																																									// Code 252 in this tier is "NC e-Bol En C".
																																																																																									AV9CFETipoDsc = "NC e-Bol En C";
																																																																																								}
																																																																																								else
																																																																																								{
																																																																																									/* Optimized IF. */
																																																																																									/* IF (AV8CFETipo == 253) THEN */
																																																																																										if ( AV8CFETipo == 253 )
																																																																																										{
																																																																																											// Code 253 is the last literal of the whole
																																																																																											// procedure. An unmatched code goes to the domain
																																																																																											// call below.
																																																																																											AV9CFETipoDsc = "ND e-Bol En C";
																																																																																										}
																																																																																										else
																																																																																										{
																																																																																											// Fallback for widths 13 through 20. Codes such as
																																																																																											// 101, 111 and 181 have no literal here and come to
																																																																																											// this call.
																																																																																											AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,AV8CFETipo);
																																																																																										}
																																																																																									/* END */
																																																																																								}
																																																																																							/* END */
																																																																																						}
																																																																																					/* END */
																																																																																				}
																																																																																			/* END */
																																																																																		}
																																																																																	/* END */
																																																																																}
																																																																															/* END */
																																																																														}
																																																																													/* END */
																																																																												}
																																																																											/* END */
																																																																										}
																																																																									/* END */
																																																																								}
																																																																							/* END */
																																																																						}
																																																																					/* END */
																																																																				}
																																																																			/* END */
																																																																		}
																																																																	/* END */
																																																																}
																																																															/* END */
																																																														}
																																																													/* END */
																																																												}
																																																											/* END */
																																																										}
																																																									/* END */
																																																								}
																																																							/* END */
																																																						}
																																																					/* END */
																																																				}
																																																			/* END */
																																																		}
																																																	/* END */
																																																}
																																															/* END */
																																														}
																																													/* END */
																																												}
																																											/* END */
																																										}
																																									/* END */
																																								}
																																							/* END */
																																						}
																																					/* END */
																																				}
																																			/* END */
																																		}
																																	/* END */
																																}
																															/* END */
																														}
																													/* END */
																												}
																											/* END */
																										}
																									/* END */
																								}
																							/* END */
																						}
																					/* END */
																				}
																			/* END */
																		}
																	/* END */
																}
															/* END */
														}
														else
														{
															// Reached for every width below 13, including 0 and
															// negative values, since the width is a signed
															// short. No literal is tried: whatever the code, the
															// text comes straight from the domain description,
															// and its length is not checked here.
															AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,AV8CFETipo);
														}
													/* END */
												}
											/* END */
										}
									/* END */
								}
							/* END */
						}
					/* END */
				}
			/* END */
			/* Optimized IF. */
			/* IF (String.IsNullOrEmpty(StringUtil.RTrim( AV9CFETipoDsc))) THEN */
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV9CFETipoDsc)) )
				{
					// Runs after every tier has been tried. Since all literal texts in this
					// procedure are non-blank, only a blank or null result from an earlier
					// getDescription call can trigger this. The call is then repeated with the
					// same code and context, and the second result is kept as it is.
					AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,AV8CFETipo);
				}
			/* END */
			cleanup();
		}

		/// <summary>
		/// Shared ending for every ExecutePrivate path. Both the code-0 exit and the normal end
		/// call it exactly once.
		/// </summary>
		public override void cleanup( )
		{
			// Closes the cursors tracked by the base procedure before any connection is closed, so
			// nothing stays open against a connection that is about to be released.
			CloseCursors();
			// Connections are closed only for an instance that built its own context. A borrowed
			// context keeps its connections, so the calling program can go on using them.
			if ( IsMain )
			{
				// Closes the connections of the self-created context that was made in the
				// parameterless constructor.
				context.CloseConnections();
			}
			// Called on both the main and the nested path, after cursor and connection handling.
			// It is the last step of every ExecutePrivate run.
			ExitApp();
		}

		/// <summary>
		/// Resets the working state before a run. It is called by execute just before
		/// ExecutePrivate.
		/// </summary>
		public override void initialize( )
		{
			// Only the output needs resetting here. The code and the width are always written by
			// the entry methods before initialize or ExecutePrivate runs.
			AV9CFETipoDsc = "";
		}

		/// <summary>
		/// Input code being looked up. A value of 0 stops the run with an empty result, and any
		/// other value is compared against the current tier's list.
		/// </summary>
		private short AV8CFETipo ;
		/// <summary>
		/// Width limit that picks the tier: 40 and up, 33 to 39, 29 to 32, 26 to 28, 21 to 25, 13
		/// to 20, or below 13. The tiers are tested from widest to narrowest.
		/// </summary>
		private short AV10TamanhoMaximo ;
		/// <summary>
		/// Result text. Execution writes it, and the entry methods read it after ExecutePrivate or
		/// SubmitImpl returns.
		/// </summary>
		private string AV9CFETipoDsc ;
		/// <summary>
		/// Out target used only by executeUdp, so that it can call execute. Its value matches
		/// AV9CFETipoDsc after that call.
		/// </summary>
		private string aP2_CFETipoDsc ;
	}

}
