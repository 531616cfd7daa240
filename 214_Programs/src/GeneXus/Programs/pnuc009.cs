/*
 * Turns a numeric version code into a dotted version string, and can first fetch all three values
 * from pupd010. Callers pass a flag and a number and get back a string. execute and executeSubmit
 * copy the arguments into the AV fields, run the work, then copy the fields back, so the flag and
 * the number can come back changed. A set flag hands flag, string and number over to pupd010, and
 * a false flag from it ends the run; a clear flag turns a zero number into 132. ExecutePrivate
 * then finds the number by exact decimal equality in a nested chain covering every whole number
 * from 10 to 132 plus fractional codes from 17.1 to 40.1, and each path through it ends in
 * cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/// <summary>
	/// The three AV fields are the working state. Each entry point loads them from its arguments
	/// before the run and copies them back afterwards, so ExecutePrivate reads and writes only
	/// these fields and the context.
	/// </summary>
	public class pnuc009 : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Working copy of the numeric code. It is loaded from the ref argument, can be replaced by
		/// pupd010's output or by the default 132, and is written back to the caller. The caller
		/// therefore sees the number the lookup actually used: passing 0 with the flag clear
		/// returns 132.
		/// </summary>
		private decimal AV8NumeroVersao ;
		/// <summary>
		/// Working copy of the flag. On entry it picks between the pupd010 path and the default
		/// path. After pupd010 runs it holds pupd010's output, and a false value there stops the
		/// run before the zero check and the lookup. It is written back through the ref argument
		/// either way.
		/// </summary>
		private bool AV15isBancoDados ;
		/// <summary>
		/// Result string. On the default path it stays empty when the number matches none of the
		/// 150 comparisons, so callers see an empty string for an unknown code. On the pupd010
		/// path, a zero or unmatched number leaves whatever string pupd010 returned.
		/// </summary>
		private string AV17VersaoStr ;
		private bool aP0_isBancoDados ;
		/// <summary>
		/// Used only by executeUdp as the ref number it passes to execute. execute writes the final
		/// number back into it. A fresh instance holds the decimal default 0, so the first
		/// executeUdp call starts from 0, and a later call on the same instance starts from the
		/// previous result.
		/// </summary>
		private decimal aP2_NumeroVersao ;
		private string aP1_VersaoStr ;
		/// <summary>
		/// Standalone constructor. It builds its own GxContext, loads the data stores into it and
		/// marks the instance as main, so cleanup later closes the connections of this context.
		/// </summary>
		public pnuc009( )
		{
			context = new GeneXus.Application.GxContext( );
			// Data stores are loaded into the fresh context here. ExecutePrivate later passes this
			// same context to pupd010 when the flag is set.
			DataStoreUtil.LoadDataStores( context );
			// Marks this instance as owner of its context; cleanup checks this flag before closing
			// connections.
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from another program. It reuses the caller's context, and leaves
		/// IsMain false so that cleanup here does not close connections the caller still owns.
		/// </summary>
		public pnuc009( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref bool aP0_isBancoDados ,
							 out string aP1_VersaoStr ,
							 ref decimal aP2_NumeroVersao )
		{
			this.AV15isBancoDados = aP0_isBancoDados;
			this.AV17VersaoStr = "" ;
			// The caller's number is only an input on the default path; on the pupd010 path it is
			// overwritten before anything reads it.
			this.AV8NumeroVersao = aP2_NumeroVersao;
			// initialize only resets the string, so the flag and number loaded above survive it
			// and reach ExecutePrivate unchanged.
			initialize();
			// ExecutePrivate calls cleanup itself on both of its exit paths, so no separate
			// cleanup call follows here.
			ExecutePrivate();
			// The copy-back runs however ExecutePrivate returned, including the early return after
			// pupd010 reports false; in that case the caller receives pupd010's three values as
			// they were.
			aP0_isBancoDados=this.AV15isBancoDados;
			aP1_VersaoStr=this.AV17VersaoStr;
			// Writing the number back matters even on the default path: a 0 passed in returns as
			// 132.
			aP2_NumeroVersao=this.AV8NumeroVersao;
		}

		public decimal executeUdp( ref bool aP0_isBancoDados ,
								   out string aP1_VersaoStr )
		{
			// The flag and string flow straight through to the caller's arguments; only the number
			// is routed through the instance field.
			execute(ref aP0_isBancoDados, out aP1_VersaoStr, ref aP2_NumeroVersao);
			// This is the value execute just wrote into aP2_NumeroVersao, so the returned number
			// and the field agree after the call.
			return AV8NumeroVersao ;
		}

		/// <summary>
		/// Submit entry point. It loads the fields the same way execute does, but runs the work
		/// through the base-class SubmitImpl instead of calling initialize and ExecutePrivate
		/// itself. It then copies the fields back the same way.
		/// </summary>
		public void executeSubmit( ref bool aP0_isBancoDados ,
								   out string aP1_VersaoStr ,
								   ref decimal aP2_NumeroVersao )
		{
			this.AV15isBancoDados = aP0_isBancoDados;
			// The string is cleared here because initialize is not called on this path.
			this.AV17VersaoStr = "" ;
			this.AV8NumeroVersao = aP2_NumeroVersao;
			SubmitImpl();
			// The copy-back reads the fields as they stand when SubmitImpl returns.
			aP0_isBancoDados=this.AV15isBancoDados;
			aP1_VersaoStr=this.AV17VersaoStr;
			aP2_NumeroVersao=this.AV8NumeroVersao;
		}

		/// <summary>
		/// Core logic in two steps. Step one picks the source of the number: pupd010 when the flag
		/// is set, otherwise the caller's number, with 0 replaced by 132. Step two runs only for a
		/// non-zero number. It walks a nested if-else chain from 132 downward and sets the string
		/// on the first exact match. A number with no entry leaves the string as it was before the
		/// chain.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Clears the string so that, on the default path, an unmatched number returns an empty
			// string rather than a value left over from earlier.
			AV17VersaoStr = "";
			// A true flag means pupd010 supplies flag, string and number. The caller's number is
			// discarded on this path because all three are out arguments of pupd010.
			if ( AV15isBancoDados )
			{
				// pupd010 is built on this procedure's context. Its three outputs overwrite the
				// working fields completely, including the string cleared just above.
				new GeneXus.Programs.pupd010(context ).execute( out  AV15isBancoDados, out  AV17VersaoStr, out  AV8NumeroVersao) ;
				// A false flag from pupd010 ends the run. cleanup runs here, and the return skips
				// both the zero check and the lookup, so the caller gets pupd010's string and
				// number untouched.
				if ( ! AV15isBancoDados )
				{
					cleanup();
					// Returning here keeps cleanup from running a second time, because the end of
					// the method also calls it.
					return  ;
				}
			}
			else
			{
				if ( Convert.ToDecimal(0)==AV8NumeroVersao )
				{
					AV8NumeroVersao = 132;
				}
			}
			// On the default path the number can no longer be zero here. This test only matters
			// when pupd010 returned 0, and then its string is kept as it came.
			if ( ! ( Convert.ToDecimal(0)==AV8NumeroVersao ) )
			{
				// From here on, each test is an exact decimal comparison, running downward from
				// 132, and the first match wins. No code is tested twice, so the order affects
				// only how many comparisons run. 132 matches at the first test, while 10 is the
				// last of the 150 comparisons.
				if ( AV8NumeroVersao == Convert.ToDecimal( 132 ) )
				{
					// This is also what a zero input produces on the default path, because zero
					// was replaced by 132 above.
					AV17VersaoStr = "2.12.0.1";
				}
				else
				{
					// Reached only when the number is not 132. 131 and 132 share the first three
					// fields and differ only in the last, so the string can't be computed from the
					// code and each code needs its own branch.
					if ( AV8NumeroVersao == Convert.ToDecimal( 131 ) )
					{
						AV17VersaoStr = "2.12.0.0";
					}
					else
					{
						// Reached only after 132 and 131 failed. With 130, the second field
						// changes to 11 and the last field returns to 0.
						if ( AV8NumeroVersao == Convert.ToDecimal( 130 ) )
						{
							AV17VersaoStr = "2.11.0.0";
						}
						else
						{
							// From 129 downward, pairs of codes share a prefix: 129 and 128 both
							// give "2.10.0.x", and 127 and 126 both give "2.9.0.x", with the
							// higher code taking last field 1.
							if ( AV8NumeroVersao == Convert.ToDecimal( 129 ) )
							{
								AV17VersaoStr = "2.10.0.1";
							}
							else
							{
								if ( AV8NumeroVersao == Convert.ToDecimal( 128 ) )
								{
									AV17VersaoStr = "2.10.0.0";
								}
								else
								{
									// An input such as 127.0 or 127.00 matches here too, since
									// decimal equality compares values, not the number of decimal
									// places.
									if ( AV8NumeroVersao == Convert.ToDecimal( 127 ) )
									{
										AV17VersaoStr = "2.9.0.1";
									}
									else
									{
										if ( AV8NumeroVersao == Convert.ToDecimal( 126 ) )
										{
											AV17VersaoStr = "2.9.0.0";
										}
										else
										{
											// 125 and 124 form the last such pair at the top of
											// the table; from 123 down to 116 each code gets its
											// own second field with zero trailing fields.
											if ( AV8NumeroVersao == Convert.ToDecimal( 125 ) )
											{
												AV17VersaoStr = "2.8.0.1";
											}
											else
											{
												if ( AV8NumeroVersao == Convert.ToDecimal( 124 ) )
												{
													AV17VersaoStr = "2.8.0.0";
												}
												else
												{
													// The number is now known to be none of 124 through
													// 132.
													if ( AV8NumeroVersao == Convert.ToDecimal( 123 ) )
													{
														AV17VersaoStr = "2.7.0.0";
													}
													else
													{
														if ( AV8NumeroVersao == Convert.ToDecimal( 122 ) )
														{
															AV17VersaoStr = "2.6.0.0";
														}
														else
														{
															if ( AV8NumeroVersao == Convert.ToDecimal( 121 ) )
															{
																AV17VersaoStr = "2.5.0.0";
															}
															else
															{
																// 120 is the middle of the run 116 to 123, where the
																// second field is the code minus 116: 120 gives 2.4.
																if ( AV8NumeroVersao == Convert.ToDecimal( 120 ) )
																{
																	AV17VersaoStr = "2.4.0.0";
																}
																else
																{
																	if ( AV8NumeroVersao == Convert.ToDecimal( 119 ) )
																	{
																		AV17VersaoStr = "2.3.0.0";
																	}
																	else
																	{
																		if ( AV8NumeroVersao == Convert.ToDecimal( 118 ) )
																		{
																			AV17VersaoStr = "2.2.0.0";
																		}
																		else
																		{
																			if ( AV8NumeroVersao == Convert.ToDecimal( 117 ) )
																			{
																				AV17VersaoStr = "2.1.0.0";
																			}
																			else
																			{
																				if ( AV8NumeroVersao == Convert.ToDecimal( 116 ) )
																				{
																					AV17VersaoStr = "2.0.0.0";
																				}
																				else
																				{
																					// The number is now known to be none of 116 through
																					// 132. Codes from 112 to 115 each get second fields
																					// 96 to 99 with zero trailing fields.
																					if ( AV8NumeroVersao == Convert.ToDecimal( 115 ) )
																					{
																						AV17VersaoStr = "1.99.0.0";
																					}
																					else
																					{
																						if ( AV8NumeroVersao == Convert.ToDecimal( 114 ) )
																						{
																							AV17VersaoStr = "1.98.0.0";
																						}
																						else
																						{
																							if ( AV8NumeroVersao == Convert.ToDecimal( 113 ) )
																							{
																								AV17VersaoStr = "1.97.0.0";
																							}
																							else
																							{
																								if ( AV8NumeroVersao == Convert.ToDecimal( 112 ) )
																								{
																									AV17VersaoStr = "1.96.0.0";
																								}
																								else
																								{
																									// 111 and 110 share "1.95.0.x". The last field
																									// separates them, with 1 for the higher code.
																									if ( AV8NumeroVersao == Convert.ToDecimal( 111 ) )
																									{
																										AV17VersaoStr = "1.95.0.1";
																									}
																									else
																									{
																										if ( AV8NumeroVersao == Convert.ToDecimal( 110 ) )
																										{
																											AV17VersaoStr = "1.95.0.0";
																										}
																										else
																										{
																											// Codes 109, 108 and 107 share "1.94.0.x", with last
																											// fields 2, 1 and 0 respectively: the only triple
																											// among the whole-number codes.
																											if ( AV8NumeroVersao == Convert.ToDecimal( 109 ) )
																											{
																												AV17VersaoStr = "1.94.0.2";
																											}
																											else
																											{
																												if ( AV8NumeroVersao == Convert.ToDecimal( 108 ) )
																												{
																													AV17VersaoStr = "1.94.0.1";
																												}
																												else
																												{
																													if ( AV8NumeroVersao == Convert.ToDecimal( 107 ) )
																													{
																														AV17VersaoStr = "1.94.0.0";
																													}
																													else
																													{
																														// Below the 1.94 triple, codes 106 down to 98 each
																														// get their own second field, counting down from 93
																														// to 85.
																														if ( AV8NumeroVersao == Convert.ToDecimal( 106 ) )
																														{
																															AV17VersaoStr = "1.93.0.0";
																														}
																														else
																														{
																															if ( AV8NumeroVersao == Convert.ToDecimal( 105 ) )
																															{
																																AV17VersaoStr = "1.92.0.0";
																															}
																															else
																															{
																																if ( AV8NumeroVersao == Convert.ToDecimal( 104 ) )
																																{
																																	AV17VersaoStr = "1.91.0.0";
																																}
																																else
																																{
																																	if ( AV8NumeroVersao == Convert.ToDecimal( 103 ) )
																																	{
																																		AV17VersaoStr = "1.90.0.0";
																																	}
																																	else
																																	{
																																		if ( AV8NumeroVersao == Convert.ToDecimal( 102 ) )
																																		{
																																			AV17VersaoStr = "1.89.0.0";
																																		}
																																		else
																																		{
																																			if ( AV8NumeroVersao == Convert.ToDecimal( 101 ) )
																																			{
																																				AV17VersaoStr = "1.88.0.0";
																																			}
																																			else
																																			{
																																				// A round input such as 100 still goes through every
																																				// comparison above it. Nothing orders the tests by
																																				// magnitude except their position in the chain.
																																				if ( AV8NumeroVersao == Convert.ToDecimal( 100 ) )
																																				{
																																					AV17VersaoStr = "1.87.0.0";
																																				}
																																				else
																																				{
																																					if ( AV8NumeroVersao == Convert.ToDecimal( 99 ) )
																																					{
																																						AV17VersaoStr = "1.86.0.0";
																																					}
																																					else
																																					{
																																						if ( AV8NumeroVersao == Convert.ToDecimal( 98 ) )
																																						{
																																							AV17VersaoStr = "1.85.0.0";
																																						}
																																						else
																																						{
																																							// 97 and 96 share "1.84.0.x", and so do 95 and 94
																																							// with "1.83.0.x" and 93 and 92 with "1.82.0.x":
																																							// three pairs in a row.
																																							if ( AV8NumeroVersao == Convert.ToDecimal( 97 ) )
																																							{
																																								AV17VersaoStr = "1.84.0.1";
																																							}
																																							else
																																							{
																																								if ( AV8NumeroVersao == Convert.ToDecimal( 96 ) )
																																								{
																																									AV17VersaoStr = "1.84.0.0";
																																								}
																																								else
																																								{
																																									if ( AV8NumeroVersao == Convert.ToDecimal( 95 ) )
																																									{
																																										AV17VersaoStr = "1.83.0.1";
																																									}
																																									else
																																									{
																																										if ( AV8NumeroVersao == Convert.ToDecimal( 94 ) )
																																										{
																																											AV17VersaoStr = "1.83.0.0";
																																										}
																																										else
																																										{
																																											// The number is now known to be none of 94 through
																																											// 132, nor any other value tested above.
																																											if ( AV8NumeroVersao == Convert.ToDecimal( 93 ) )
																																											{
																																												AV17VersaoStr = "1.82.0.1";
																																											}
																																											else
																																											{
																																												if ( AV8NumeroVersao == Convert.ToDecimal( 92 ) )
																																												{
																																													AV17VersaoStr = "1.82.0.0";
																																												}
																																												else
																																												{
																																													// From 91 down to 87 each code has its own second
																																													// field, 81 to 77.
																																													if ( AV8NumeroVersao == Convert.ToDecimal( 91 ) )
																																													{
																																														AV17VersaoStr = "1.81.0.0";
																																													}
																																													else
																																													{
																																														if ( AV8NumeroVersao == Convert.ToDecimal( 90 ) )
																																														{
																																															AV17VersaoStr = "1.80.0.0";
																																														}
																																														else
																																														{
																																															if ( AV8NumeroVersao == Convert.ToDecimal( 89 ) )
																																															{
																																																AV17VersaoStr = "1.79.0.0";
																																															}
																																															else
																																															{
																																																if ( AV8NumeroVersao == Convert.ToDecimal( 88 ) )
																																																{
																																																	AV17VersaoStr = "1.78.0.0";
																																																}
																																																else
																																																{
																																																	if ( AV8NumeroVersao == Convert.ToDecimal( 87 ) )
																																																	{
																																																		AV17VersaoStr = "1.77.0.0";
																																																	}
																																																	else
																																																	{
																																																		// 86 and 85 share "1.76.0.x", the higher code taking
																																																		// last field 1.
																																																		if ( AV8NumeroVersao == Convert.ToDecimal( 86 ) )
																																																		{
																																																			AV17VersaoStr = "1.76.0.1";
																																																		}
																																																		else
																																																		{
																																																			if ( AV8NumeroVersao == Convert.ToDecimal( 85 ) )
																																																			{
																																																				AV17VersaoStr = "1.76.0.0";
																																																			}
																																																			else
																																																			{
																																																				// Codes 84 down to 78 again map one to one, onto
																																																				// second fields 75 down to 69.
																																																				if ( AV8NumeroVersao == Convert.ToDecimal( 84 ) )
																																																				{
																																																					AV17VersaoStr = "1.75.0.0";
																																																				}
																																																				else
																																																				{
																																																					if ( AV8NumeroVersao == Convert.ToDecimal( 83 ) )
																																																					{
																																																						AV17VersaoStr = "1.74.0.0";
																																																					}
																																																					else
																																																					{
																																																						if ( AV8NumeroVersao == Convert.ToDecimal( 82 ) )
																																																						{
																																																							AV17VersaoStr = "1.73.0.0";
																																																						}
																																																						else
																																																						{
																																																							if ( AV8NumeroVersao == Convert.ToDecimal( 81 ) )
																																																							{
																																																								AV17VersaoStr = "1.72.0.0";
																																																							}
																																																							else
																																																							{
																																																								if ( AV8NumeroVersao == Convert.ToDecimal( 80 ) )
																																																								{
																																																									AV17VersaoStr = "1.71.0.0";
																																																								}
																																																								else
																																																								{
																																																									if ( AV8NumeroVersao == Convert.ToDecimal( 79 ) )
																																																									{
																																																										AV17VersaoStr = "1.70.0.0";
																																																									}
																																																									else
																																																									{
																																																										if ( AV8NumeroVersao == Convert.ToDecimal( 78 ) )
																																																										{
																																																											AV17VersaoStr = "1.69.0.0";
																																																										}
																																																										else
																																																										{
																																																											// 77 and 76 share "1.68.0.x". The pairing repeats
																																																											// just below with 74 and 73 on "1.66.0.x".
																																																											if ( AV8NumeroVersao == Convert.ToDecimal( 77 ) )
																																																											{
																																																												AV17VersaoStr = "1.68.0.1";
																																																											}
																																																											else
																																																											{
																																																												if ( AV8NumeroVersao == Convert.ToDecimal( 76 ) )
																																																												{
																																																													AV17VersaoStr = "1.68.0.0";
																																																												}
																																																												else
																																																												{
																																																													if ( AV8NumeroVersao == Convert.ToDecimal( 75 ) )
																																																													{
																																																														AV17VersaoStr = "1.67.0.0";
																																																													}
																																																													else
																																																													{
																																																														if ( AV8NumeroVersao == Convert.ToDecimal( 74 ) )
																																																														{
																																																															AV17VersaoStr = "1.66.0.1";
																																																														}
																																																														else
																																																														{
																																																															if ( AV8NumeroVersao == Convert.ToDecimal( 73 ) )
																																																															{
																																																																AV17VersaoStr = "1.66.0.0";
																																																															}
																																																															else
																																																															{
																																																																// Whole codes 57 through 73 have a second field
																																																																// equal to the code minus 7, e.g. 72 gives 65 and 60
																																																																// gives 53. The code doesn't use this relation; it
																																																																// only matches each value literally.
																																																																if ( AV8NumeroVersao == Convert.ToDecimal( 72 ) )
																																																																{
																																																																	AV17VersaoStr = "1.65.0.0";
																																																																}
																																																																else
																																																																{
																																																																	if ( AV8NumeroVersao == Convert.ToDecimal( 71 ) )
																																																																	{
																																																																		AV17VersaoStr = "1.64.0.0";
																																																																	}
																																																																	else
																																																																	{
																																																																		if ( AV8NumeroVersao == Convert.ToDecimal( 70 ) )
																																																																		{
																																																																			AV17VersaoStr = "1.63.0.0";
																																																																		}
																																																																		else
																																																																		{
																																																																			if ( AV8NumeroVersao == Convert.ToDecimal( 69 ) )
																																																																			{
																																																																				AV17VersaoStr = "1.62.0.0";
																																																																			}
																																																																			else
																																																																			{
																																																																				if ( AV8NumeroVersao == Convert.ToDecimal( 68 ) )
																																																																				{
																																																																					AV17VersaoStr = "1.61.0.0";
																																																																				}
																																																																				else
																																																																				{
																																																																					// The number is now known to be none of the codes
																																																																					// tested above, which includes every whole number
																																																																					// from 68 to 132.
																																																																					if ( AV8NumeroVersao == Convert.ToDecimal( 67 ) )
																																																																					{
																																																																						AV17VersaoStr = "1.60.0.0";
																																																																					}
																																																																					else
																																																																					{
																																																																						if ( AV8NumeroVersao == Convert.ToDecimal( 66 ) )
																																																																						{
																																																																							AV17VersaoStr = "1.59.0.0";
																																																																						}
																																																																						else
																																																																						{
																																																																							if ( AV8NumeroVersao == Convert.ToDecimal( 65 ) )
																																																																							{
																																																																								AV17VersaoStr = "1.58.0.0";
																																																																							}
																																																																							else
																																																																							{
																																																																								if ( AV8NumeroVersao == Convert.ToDecimal( 64 ) )
																																																																								{
																																																																									AV17VersaoStr = "1.57.0.0";
																																																																								}
																																																																								else
																																																																								{
																																																																									if ( AV8NumeroVersao == Convert.ToDecimal( 63 ) )
																																																																									{
																																																																										AV17VersaoStr = "1.56.0.0";
																																																																									}
																																																																									else
																																																																									{
																																																																										if ( AV8NumeroVersao == Convert.ToDecimal( 62 ) )
																																																																										{
																																																																											AV17VersaoStr = "1.55.0.0";
																																																																										}
																																																																										else
																																																																										{
																																																																											if ( AV8NumeroVersao == Convert.ToDecimal( 61 ) )
																																																																											{
																																																																												AV17VersaoStr = "1.54.0.0";
																																																																											}
																																																																											else
																																																																											{
																																																																												if ( AV8NumeroVersao == Convert.ToDecimal( 60 ) )
																																																																												{
																																																																													AV17VersaoStr = "1.53.0.0";
																																																																												}
																																																																												else
																																																																												{
																																																																													if ( AV8NumeroVersao == Convert.ToDecimal( 59 ) )
																																																																													{
																																																																														AV17VersaoStr = "1.52.0.0";
																																																																													}
																																																																													else
																																																																													{
																																																																														if ( AV8NumeroVersao == Convert.ToDecimal( 58 ) )
																																																																														{
																																																																															AV17VersaoStr = "1.51.0.0";
																																																																														}
																																																																														else
																																																																														{
																																																																															if ( AV8NumeroVersao == Convert.ToDecimal( 57 ) )
																																																																															{
																																																																																AV17VersaoStr = "1.50.0.0";
																																																																															}
																																																																															else
																																																																															{
																																																																																if ( AV8NumeroVersao == Convert.ToDecimal( 56 ) )
																																																																																{
																																																																																	AV17VersaoStr = "1.49.1.0";
																																																																																}
																																																																																else
																																																																																{
																																																																																	// From 55 down to 17, every whole code has a second
																																																																																	// field equal to the code minus 6, e.g. 55 gives 49
																																																																																	// and 30 gives 24. The code doesn't use this
																																																																																	// relation either.
																																																																																	if ( AV8NumeroVersao == Convert.ToDecimal( 55 ) )
																																																																																	{
																																																																																		AV17VersaoStr = "1.49.0.0";
																																																																																	}
																																																																																	else
																																																																																	{
																																																																																		if ( AV8NumeroVersao == Convert.ToDecimal( 54 ) )
																																																																																		{
																																																																																			AV17VersaoStr = "1.48.0.0";
																																																																																		}
																																																																																		else
																																																																																		{
																																																																																			if ( AV8NumeroVersao == Convert.ToDecimal( 53 ) )
																																																																																			{
																																																																																				AV17VersaoStr = "1.47.0.0";
																																																																																			}
																																																																																			else
																																																																																			{
																																																																																				if ( AV8NumeroVersao == Convert.ToDecimal( 52 ) )
																																																																																				{
																																																																																					AV17VersaoStr = "1.46.0.0";
																																																																																				}
																																																																																				else
																																																																																				{
																																																																																					if ( AV8NumeroVersao == Convert.ToDecimal( 51 ) )
																																																																																					{
																																																																																						AV17VersaoStr = "1.45.0.0";
																																																																																					}
																																																																																					else
																																																																																					{
																																																																																						// The number is now known to be none of 51 through
																																																																																						// 132 and none of the other values tested above.
																																																																																						if ( AV8NumeroVersao == Convert.ToDecimal( 50 ) )
																																																																																						{
																																																																																							AV17VersaoStr = "1.44.0.0";
																																																																																						}
																																																																																						else
																																																																																						{
																																																																																							if ( AV8NumeroVersao == Convert.ToDecimal( 49 ) )
																																																																																							{
																																																																																								AV17VersaoStr = "1.43.0.0";
																																																																																							}
																																																																																							else
																																																																																							{
																																																																																								if ( AV8NumeroVersao == Convert.ToDecimal( 48 ) )
																																																																																								{
																																																																																									AV17VersaoStr = "1.42.0.0";
																																																																																								}
																																																																																								else
																																																																																								{
																																																																																									if ( AV8NumeroVersao == Convert.ToDecimal( 47 ) )
																																																																																									{
																																																																																										AV17VersaoStr = "1.41.0.0";
																																																																																									}
																																																																																									else
																																																																																									{
																																																																																										if ( AV8NumeroVersao == Convert.ToDecimal( 46 ) )
																																																																																										{
																																																																																											AV17VersaoStr = "1.40.0.0";
																																																																																										}
																																																																																										else
																																																																																										{
																																																																																											if ( AV8NumeroVersao == Convert.ToDecimal( 45 ) )
																																																																																											{
																																																																																												AV17VersaoStr = "1.39.0.0";
																																																																																											}
																																																																																											else
																																																																																											{
																																																																																												// Example trace: 44 gives 44 minus 6 = 38 in the
																																																																																												// second field, and the chain reaches this branch
																																																																																												// after 97 failed comparisons.
																																																																																												if ( AV8NumeroVersao == Convert.ToDecimal( 44 ) )
																																																																																												{
																																																																																													AV17VersaoStr = "1.38.0.0";
																																																																																												}
																																																																																												else
																																																																																												{
																																																																																													if ( AV8NumeroVersao == Convert.ToDecimal( 43 ) )
																																																																																													{
																																																																																														AV17VersaoStr = "1.37.0.0";
																																																																																													}
																																																																																													else
																																																																																													{
																																																																																														if ( AV8NumeroVersao == Convert.ToDecimal( 42 ) )
																																																																																														{
																																																																																															AV17VersaoStr = "1.36.0.0";
																																																																																														}
																																																																																														else
																																																																																														{
																																																																																															// 41 is the lowest code before the first fractional
																																																																																															// one. From here down the chain interleaves
																																																																																															// fractional codes with whole ones.
																																																																																															if ( AV8NumeroVersao == Convert.ToDecimal( 41 ) )
																																																																																															{
																																																																																																AV17VersaoStr = "1.35.0.0";
																																																																																															}
																																																																																															else
																																																																																															{
																																																																																																// Fractional codes are tested just above the whole
																																																																																																// number they extend, here 40.1 before 40. Both are
																																																																																																// exact matches, so the order between them doesn't
																																																																																																// change the result. An input of 40.10 matches here,
																																																																																																// since trailing zeros don't affect decimal
																																																																																																// equality, while 40.15 or 40.2 match nothing and
																																																																																																// leave the string as it was.
																																																																																																if ( AV8NumeroVersao == Convert.ToDecimal( 40.1 ) )
																																																																																																{
																																																																																																	AV17VersaoStr = "1.34.1.0";
																																																																																																}
																																																																																																else
																																																																																																{
																																																																																																	// The whole code 40 keeps the minus-6 pattern of its
																																																																																																	// neighbours, giving second field 34, like 40.1
																																																																																																	// above.
																																																																																																	if ( AV8NumeroVersao == Convert.ToDecimal( 40 ) )
																																																																																																	{
																																																																																																		AV17VersaoStr = "1.34.0.0";
																																																																																																	}
																																																																																																	else
																																																																																																	{
																																																																																																		// The number is now known to be none of 40, 40.1 or
																																																																																																		// anything from 41 to 132.
																																																																																																		if ( AV8NumeroVersao == Convert.ToDecimal( 39 ) )
																																																																																																		{
																																																																																																			AV17VersaoStr = "1.33.0.0";
																																																																																																		}
																																																																																																		else
																																																																																																		{
																																																																																																			if ( AV8NumeroVersao == Convert.ToDecimal( 38 ) )
																																																																																																			{
																																																																																																				AV17VersaoStr = "1.32.0.0";
																																																																																																			}
																																																																																																			else
																																																																																																			{
																																																																																																				if ( AV8NumeroVersao == Convert.ToDecimal( 37 ) )
																																																																																																				{
																																																																																																					AV17VersaoStr = "1.31.0.0";
																																																																																																				}
																																																																																																				else
																																																																																																				{
																																																																																																					if ( AV8NumeroVersao == Convert.ToDecimal( 36 ) )
																																																																																																					{
																																																																																																						AV17VersaoStr = "1.30.0.0";
																																																																																																					}
																																																																																																					else
																																																																																																					{
																																																																																																						if ( AV8NumeroVersao == Convert.ToDecimal( 35 ) )
																																																																																																						{
																																																																																																							AV17VersaoStr = "1.29.0.0";
																																																																																																						}
																																																																																																						else
																																																																																																						{
																																																																																																							// From 39 down to 27 the chain is plain whole
																																																																																																							// numbers again, each mapped with the minus-6
																																																																																																							// pattern to zero trailing fields.
																																																																																																							if ( AV8NumeroVersao == Convert.ToDecimal( 34 ) )
																																																																																																							{
																																																																																																								AV17VersaoStr = "1.28.0.0";
																																																																																																							}
																																																																																																							else
																																																																																																							{
																																																																																																								if ( AV8NumeroVersao == Convert.ToDecimal( 33 ) )
																																																																																																								{
																																																																																																									AV17VersaoStr = "1.27.0.0";
																																																																																																								}
																																																																																																								else
																																																																																																								{
																																																																																																									if ( AV8NumeroVersao == Convert.ToDecimal( 32 ) )
																																																																																																									{
																																																																																																										AV17VersaoStr = "1.26.0.0";
																																																																																																									}
																																																																																																									else
																																																																																																									{
																																																																																																										if ( AV8NumeroVersao == Convert.ToDecimal( 31 ) )
																																																																																																										{
																																																																																																											AV17VersaoStr = "1.25.0.0";
																																																																																																										}
																																																																																																										else
																																																																																																										{
																																																																																																											if ( AV8NumeroVersao == Convert.ToDecimal( 30 ) )
																																																																																																											{
																																																																																																												AV17VersaoStr = "1.24.0.0";
																																																																																																											}
																																																																																																											else
																																																																																																											{
																																																																																																												if ( AV8NumeroVersao == Convert.ToDecimal( 29 ) )
																																																																																																												{
																																																																																																													AV17VersaoStr = "1.23.0.0";
																																																																																																												}
																																																																																																												else
																																																																																																												{
																																																																																																													if ( AV8NumeroVersao == Convert.ToDecimal( 28 ) )
																																																																																																													{
																																																																																																														AV17VersaoStr = "1.22.0.0";
																																																																																																													}
																																																																																																													else
																																																																																																													{
																																																																																																														if ( AV8NumeroVersao == Convert.ToDecimal( 27 ) )
																																																																																																														{
																																																																																																															AV17VersaoStr = "1.21.0.0";
																																																																																																														}
																																																																																																														else
																																																																																																														{
																																																																																																															// The literal 26.1 is a double converted to decimal.
																																																																																																															// Convert.ToDecimal(double) keeps at most 15
																																																																																																															// significant digits, so this short literal converts
																																																																																																															// to exactly 26.1 and an input of 26.1m matches.
																																																																																																															if ( AV8NumeroVersao == Convert.ToDecimal( 26.1 ) )
																																																																																																															{
																																																																																																																AV17VersaoStr = "1.20.0.1";
																																																																																																															}
																																																																																																															else
																																																																																																															{
																																																																																																																// Reached only when the number is not 26.1. A value
																																																																																																																// such as 26.05 also fails here and falls through
																																																																																																																// every remaining test.
																																																																																																																if ( AV8NumeroVersao == Convert.ToDecimal( 26 ) )
																																																																																																																{
																																																																																																																	AV17VersaoStr = "1.20.0.0";
																																																																																																																}
																																																																																																																else
																																																																																																																{
																																																																																																																	if ( AV8NumeroVersao == Convert.ToDecimal( 25 ) )
																																																																																																																	{
																																																																																																																		AV17VersaoStr = "1.19.0.0";
																																																																																																																	}
																																																																																																																	else
																																																																																																																	{
																																																																																																																		if ( AV8NumeroVersao == Convert.ToDecimal( 24.1 ) )
																																																																																																																		{
																																																																																																																			AV17VersaoStr = "1.18.1.0";
																																																																																																																		}
																																																																																																																		else
																																																																																																																		{
																																																																																																																			if ( AV8NumeroVersao == Convert.ToDecimal( 24 ) )
																																																																																																																			{
																																																																																																																				AV17VersaoStr = "1.18.0.0";
																																																																																																																			}
																																																																																																																			else
																																																																																																																			{
																																																																																																																				if ( AV8NumeroVersao == Convert.ToDecimal( 23.1 ) )
																																																																																																																				{
																																																																																																																					AV17VersaoStr = "1.17.0.1";
																																																																																																																				}
																																																																																																																				else
																																																																																																																				{
																																																																																																																					if ( AV8NumeroVersao == Convert.ToDecimal( 23 ) )
																																																																																																																					{
																																																																																																																						AV17VersaoStr = "1.17.0.0";
																																																																																																																					}
																																																																																																																					else
																																																																																																																					{
																																																																																																																						if ( AV8NumeroVersao == Convert.ToDecimal( 22.2 ) )
																																																																																																																						{
																																																																																																																							AV17VersaoStr = "1.16.1.0";
																																																																																																																						}
																																																																																																																						else
																																																																																																																						{
																																																																																																																							if ( AV8NumeroVersao == Convert.ToDecimal( 22.1 ) )
																																																																																																																							{
																																																																																																																								AV17VersaoStr = "1.16.0.1";
																																																																																																																							}
																																																																																																																							else
																																																																																																																							{
																																																																																																																								// The number is now known to be none of 22.1, 22.2
																																																																																																																								// or any value tested above.
																																																																																																																								if ( AV8NumeroVersao == Convert.ToDecimal( 22 ) )
																																																																																																																								{
																																																																																																																									AV17VersaoStr = "1.16.0.0";
																																																																																																																								}
																																																																																																																								else
																																																																																																																								{
																																																																																																																									// Two-decimal codes first appear here. 21.71 is
																																																																																																																									// tested before 21.7, and since decimal equality is
																																																																																																																									// exact, 21.71 never matches the 21.7 branch. An
																																																																																																																									// input of 21.70, equal in value to 21.7, matches
																																																																																																																									// the next test.
																																																																																																																									if ( AV8NumeroVersao == Convert.ToDecimal( 21.71 ) )
																																																																																																																									{
																																																																																																																										AV17VersaoStr = "1.15.4.1";
																																																																																																																									}
																																																																																																																									else
																																																																																																																									{
																																																																																																																										// 21.7 and 21.71 share "1.15.4.x", the two-decimal
																																																																																																																										// code taking last field 1.
																																																																																																																										if ( AV8NumeroVersao == Convert.ToDecimal( 21.7 ) )
																																																																																																																										{
																																																																																																																											AV17VersaoStr = "1.15.4.0";
																																																																																																																										}
																																																																																																																										else
																																																																																																																										{
																																																																																																																											// 21.61 and 21.6 repeat the same pairing on
																																																																																																																											// "1.15.3.x".
																																																																																																																											if ( AV8NumeroVersao == Convert.ToDecimal( 21.61 ) )
																																																																																																																											{
																																																																																																																												AV17VersaoStr = "1.15.3.1";
																																																																																																																											}
																																																																																																																											else
																																																																																																																											{
																																																																																																																												if ( AV8NumeroVersao == Convert.ToDecimal( 21.6 ) )
																																																																																																																												{
																																																																																																																													AV17VersaoStr = "1.15.3.0";
																																																																																																																												}
																																																																																																																												else
																																																																																																																												{
																																																																																																																													if ( AV8NumeroVersao == Convert.ToDecimal( 21.5 ) )
																																																																																																																													{
																																																																																																																														AV17VersaoStr = "1.15.2.2";
																																																																																																																													}
																																																																																																																													else
																																																																																																																													{
																																																																																																																														if ( AV8NumeroVersao == Convert.ToDecimal( 21.4 ) )
																																																																																																																														{
																																																																																																																															AV17VersaoStr = "1.15.2.1";
																																																																																																																														}
																																																																																																																														else
																																																																																																																														{
																																																																																																																															if ( AV8NumeroVersao == Convert.ToDecimal( 21.3 ) )
																																																																																																																															{
																																																																																																																																AV17VersaoStr = "1.15.2.0";
																																																																																																																															}
																																																																																																																															else
																																																																																																																															{
																																																																																																																																if ( AV8NumeroVersao == Convert.ToDecimal( 21.2 ) )
																																																																																																																																{
																																																																																																																																	AV17VersaoStr = "1.15.1.1";
																																																																																																																																}
																																																																																																																																else
																																																																																																																																{
																																																																																																																																	if ( AV8NumeroVersao == Convert.ToDecimal( 21.1 ) )
																																																																																																																																	{
																																																																																																																																		AV17VersaoStr = "1.15.1.0";
																																																																																																																																	}
																																																																																																																																	else
																																																																																																																																	{
																																																																																																																																		// Reached only after all ten 21.x fractional codes
																																																																																																																																		// failed. An input such as 21.8 or 21.05 would also
																																																																																																																																		// fail here and end with no match.
																																																																																																																																		if ( AV8NumeroVersao == Convert.ToDecimal( 21 ) )
																																																																																																																																		{
																																																																																																																																			AV17VersaoStr = "1.15.0.0";
																																																																																																																																		}
																																																																																																																																		else
																																																																																																																																		{
																																																																																																																																			// 20.1 adds 1 to the fourth field of 20's string,
																																																																																																																																			// like 26.1 and 23.1.
																																																																																																																																			if ( AV8NumeroVersao == Convert.ToDecimal( 20.1 ) )
																																																																																																																																			{
																																																																																																																																				AV17VersaoStr = "1.14.0.1";
																																																																																																																																			}
																																																																																																																																			else
																																																																																																																																			{
																																																																																																																																				if ( AV8NumeroVersao == Convert.ToDecimal( 20 ) )
																																																																																																																																				{
																																																																																																																																					AV17VersaoStr = "1.14.0.0";
																																																																																																																																				}
																																																																																																																																				else
																																																																																																																																				{
																																																																																																																																					// 19.2 and 19.1 change the third field (2 and 1),
																																																																																																																																					// whereas 20.1 above changed the fourth.
																																																																																																																																					if ( AV8NumeroVersao == Convert.ToDecimal( 19.2 ) )
																																																																																																																																					{
																																																																																																																																						AV17VersaoStr = "1.13.2.0";
																																																																																																																																					}
																																																																																																																																					else
																																																																																																																																					{
																																																																																																																																						if ( AV8NumeroVersao == Convert.ToDecimal( 19.1 ) )
																																																																																																																																						{
																																																																																																																																							AV17VersaoStr = "1.13.1.0";
																																																																																																																																						}
																																																																																																																																						else
																																																																																																																																						{
																																																																																																																																							if ( AV8NumeroVersao == Convert.ToDecimal( 19 ) )
																																																																																																																																							{
																																																																																																																																								AV17VersaoStr = "1.13.0.0";
																																																																																																																																							}
																																																																																																																																							else
																																																																																																																																							{
																																																																																																																																								// The 18.x codes mix both styles: 18.3 and 18.2 set
																																																																																																																																								// the third field to 2 and 1, while 18.1 sets the
																																																																																																																																								// fourth field to 1.
																																																																																																																																								if ( AV8NumeroVersao == Convert.ToDecimal( 18.3 ) )
																																																																																																																																								{
																																																																																																																																									AV17VersaoStr = "1.12.2.0";
																																																																																																																																								}
																																																																																																																																								else
																																																																																																																																								{
																																																																																																																																									if ( AV8NumeroVersao == Convert.ToDecimal( 18.2 ) )
																																																																																																																																									{
																																																																																																																																										AV17VersaoStr = "1.12.1.0";
																																																																																																																																									}
																																																																																																																																									else
																																																																																																																																									{
																																																																																																																																										if ( AV8NumeroVersao == Convert.ToDecimal( 18.1 ) )
																																																																																																																																										{
																																																																																																																																											AV17VersaoStr = "1.12.0.1";
																																																																																																																																										}
																																																																																																																																										else
																																																																																																																																										{
																																																																																																																																											// The number is now known to be none of 18.1, 18.2,
																																																																																																																																											// 18.3 or anything tested above.
																																																																																																																																											if ( AV8NumeroVersao == Convert.ToDecimal( 18 ) )
																																																																																																																																											{
																																																																																																																																												AV17VersaoStr = "1.12.0.0";
																																																																																																																																											}
																																																																																																																																											else
																																																																																																																																											{
																																																																																																																																												if ( AV8NumeroVersao == Convert.ToDecimal( 17.6 ) )
																																																																																																																																												{
																																																																																																																																													AV17VersaoStr = "1.11.4.0";
																																																																																																																																												}
																																																																																																																																												else
																																																																																																																																												{
																																																																																																																																													if ( AV8NumeroVersao == Convert.ToDecimal( 17.5 ) )
																																																																																																																																													{
																																																																																																																																														AV17VersaoStr = "1.11.3.2";
																																																																																																																																													}
																																																																																																																																													else
																																																																																																																																													{
																																																																																																																																														if ( AV8NumeroVersao == Convert.ToDecimal( 17.4 ) )
																																																																																																																																														{
																																																																																																																																															AV17VersaoStr = "1.11.3.1";
																																																																																																																																														}
																																																																																																																																														else
																																																																																																																																														{
																																																																																																																																															if ( AV8NumeroVersao == Convert.ToDecimal( 17.3 ) )
																																																																																																																																															{
																																																																																																																																																AV17VersaoStr = "1.11.3.0";
																																																																																																																																															}
																																																																																																																																															else
																																																																																																																																															{
																																																																																																																																																if ( AV8NumeroVersao == Convert.ToDecimal( 17.2 ) )
																																																																																																																																																{
																																																																																																																																																	AV17VersaoStr = "1.11.2.0";
																																																																																																																																																}
																																																																																																																																																else
																																																																																																																																																{
																																																																																																																																																	// 17.1 is the lowest fractional code tested. Below
																																																																																																																																																	// this point only whole numbers from 17 down to 10
																																																																																																																																																	// remain.
																																																																																																																																																	if ( AV8NumeroVersao == Convert.ToDecimal( 17.1 ) )
																																																																																																																																																	{
																																																																																																																																																		AV17VersaoStr = "1.11.1.0";
																																																																																																																																																	}
																																																																																																																																																	else
																																																																																																																																																	{
																																																																																																																																																		// 17 is the lowest code where the minus-6 pattern
																																																																																																																																																		// holds.
																																																																																																																																																		if ( AV8NumeroVersao == Convert.ToDecimal( 17 ) )
																																																																																																																																																		{
																																																																																																																																																			AV17VersaoStr = "1.11.0.0";
																																																																																																																																																		}
																																																																																																																																																		else
																																																																																																																																																		{
																																																																																																																																																			if ( AV8NumeroVersao == Convert.ToDecimal( 16 ) )
																																																																																																																																																			{
																																																																																																																																																				AV17VersaoStr = "1.10.4.0";
																																																																																																																																																			}
																																																																																																																																																			else
																																																																																																																																																			{
																																																																																																																																																				if ( AV8NumeroVersao == Convert.ToDecimal( 15 ) )
																																																																																																																																																				{
																																																																																																																																																					AV17VersaoStr = "1.10.3.2";
																																																																																																																																																				}
																																																																																																																																																				else
																																																																																																																																																				{
																																																																																																																																																					// 15, 14 and 13 share "1.10.3.x" with last fields 2,
																																																																																																																																																					// 1 and 0, matching the 109 to 107 triple in shape.
																																																																																																																																																					if ( AV8NumeroVersao == Convert.ToDecimal( 14 ) )
																																																																																																																																																					{
																																																																																																																																																						AV17VersaoStr = "1.10.3.1";
																																																																																																																																																					}
																																																																																																																																																					else
																																																																																																																																																					{
																																																																																																																																																						if ( AV8NumeroVersao == Convert.ToDecimal( 13 ) )
																																																																																																																																																						{
																																																																																																																																																							AV17VersaoStr = "1.10.3.0";
																																																																																																																																																						}
																																																																																																																																																						else
																																																																																																																																																						{
																																																																																																																																																							if ( AV8NumeroVersao == Convert.ToDecimal( 12 ) )
																																																																																																																																																							{
																																																																																																																																																								AV17VersaoStr = "1.10.2.0";
																																																																																																																																																							}
																																																																																																																																																							else
																																																																																																																																																							{
																																																																																																																																																								if ( AV8NumeroVersao == Convert.ToDecimal( 11 ) )
																																																																																																																																																								{
																																																																																																																																																									AV17VersaoStr = "1.10.1.0";
																																																																																																																																																								}
																																																																																																																																																								else
																																																																																																																																																								{
																																																																																																																																																									// Last comparison of the chain. If 10 doesn't match
																																																																																																																																																									// either, no branch assigns the string. A negative
																																																																																																																																																									// number, anything from 1 to 9, any code above 132,
																																																																																																																																																									// or an unlisted fraction therefore ends with an
																																																																																																																																																									// empty string on the default path and pupd010's
																																																																																																																																																									// string on the other.
																																																																																																																																																									if ( AV8NumeroVersao == Convert.ToDecimal( 10 ) )
																																																																																																																																																									{
																																																																																																																																																										AV17VersaoStr = "1.10.0.0";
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
			// Normal exit for both paths that reach the lookup. Together with the early-return
			// call above, each run through ExecutePrivate calls cleanup once.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance created its own context, then
		/// calls the base-class ExitApp. It is called from ExecutePrivate, not from the entry
		/// points.
		/// </summary>
		public override void cleanup( )
		{
			// Runs for both constructors, before the connection check.
			CloseCursors();
			// IsMain is set only by the standalone constructor, so a context passed in by a caller
			// keeps its connections open after this procedure finishes.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// Called last, after cursors and, where owned, connections have been closed.
			ExitApp();
		}

		/// <summary>
		/// Called by execute just before ExecutePrivate. It resets only the string, leaving the
		/// flag and number loaded from the arguments.
		/// </summary>
		public override void initialize( )
		{
			// Repeats the reset done in execute. The string is cleared once more at the start of
			// ExecutePrivate, so its value at this point affects no result.
			AV17VersaoStr = "";
		}

	}

}
