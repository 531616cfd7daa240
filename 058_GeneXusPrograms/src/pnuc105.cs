/*
 * Turns a numeric code (AV8CFETipo) into a description string, choosing among fixed Spanish texts
 * by a second value (AV10TamanhoMaximo). The callers pass both values through execute, executeUdp
 * or executeSubmit, which store them in fields; ExecutePrivate then walks a ladder of thresholds
 * (40, 33, 29, 26, 21, 13) from highest to lowest and uses the first tier the value reaches.
 * Inside that tier, an if/else chain on the code picks a literal, and any code the tier does not
 * list falls to gxdomaintpcomprovante.getDescription. The three fields are shared state between
 * the entry points and ExecutePrivate, so inputs must be assigned before it runs and the result
 * read after it returns.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Security;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure object that is filled with its inputs and run once per call; the description is
	/// carried in the field AV9CFETipoDsc rather than returned from ExecutePrivate.
	/// </summary>
	public class pnuc105 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Stand-alone constructor: it builds its own context and loads the data stores, and sets
		/// IsMain to true so that cleanup also closes that context's connections.
		/// </summary>
		public pnuc105( )
		{
			context = new GeneXus.Application.GxContext( ) ;

			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);

		}

		/// <summary>
		/// Constructor for use inside another procedure: it shares the caller's context, and IsMain
		/// is false so that cleanup leaves the caller's connections open.
		/// </summary>
		public pnuc105( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Main entry point: it stores both inputs, clears the result through initialize, runs the
		/// tier lookup in ExecutePrivate, then copies AV9CFETipoDsc to the out parameter. When
		/// AV8CFETipo is 0 the caller gets an empty string.
		/// </summary>
		public  void execute( short aP0_CFETipo ,
							  short aP1_TamanhoMaximo ,
							  out string aP2_CFETipoDsc )
		{
			this.AV8CFETipo = aP0_CFETipo;
			this.AV10TamanhoMaximo = aP1_TamanhoMaximo;
			this.AV9CFETipoDsc = "" ;
			initialize();
			ExecutePrivate();
			aP2_CFETipoDsc=this.AV9CFETipoDsc;
		}

		/// <summary>
		/// Function-style wrapper around execute: the out value goes into the scratch field
		/// aP2_CFETipoDsc, and the method returns AV9CFETipoDsc, which holds the same text.
		/// </summary>
		public string executeUdp( short aP0_CFETipo ,
								  short aP1_TamanhoMaximo )
		{
			execute(aP0_CFETipo, aP1_TamanhoMaximo, out aP2_CFETipoDsc);
			return AV9CFETipoDsc ;
		}

		/// <summary>
		/// Stores the inputs and clears the result like execute, but does not call initialize and
		/// passes control to SubmitImpl. The out parameter gets whatever AV9CFETipoDsc holds at the
		/// moment SubmitImpl returns.
		/// </summary>
		public void executeSubmit( short aP0_CFETipo ,
								   short aP1_TamanhoMaximo ,
								   out string aP2_CFETipoDsc )
		{
			this.AV8CFETipo = aP0_CFETipo;
			this.AV10TamanhoMaximo = aP1_TamanhoMaximo;
			this.AV9CFETipoDsc = "" ;
			SubmitImpl();
			aP2_CFETipoDsc=this.AV9CFETipoDsc;
		}

		/// <summary>
		/// Finds the first threshold in the ladder that AV10TamanhoMaximo reaches, then matches
		/// AV8CFETipo against that tier's codes only. Wider tiers do not fall back to the texts of
		/// narrower ones. For example, code 131 with a value of 30 stops at the 29 tier and gets
		/// "e-Ticket Venta Cuenta Ajena". With 40 or 33 the same code is not listed in its tier, so
		/// the domain lookup supplies the text instead.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Cleared again here so that a run through executeSubmit, which skips initialize,
			// still starts from an empty description.
			AV9CFETipoDsc = "";
			// Code 0 returns at once with the empty description; cleanup runs here because the
			// early return skips the cleanup call at the end of the method.
			if ( AV8CFETipo == 0 )
			{
				cleanup();
				if (true) return;
			}
			// Top tier: 40 or above. It lists no codes below 122, so for example 102 with a value
			// of 50 falls through to the domain lookup.
			if ( AV10TamanhoMaximo >= 40 )
			{
				if ( AV8CFETipo == 122 )
				{
					AV9CFETipoDsc = "N. C. de e-Factura de Exportación";
				}
				else if ( AV8CFETipo == 123 )
				{
					AV9CFETipoDsc = "N. D. de e-Factura de Exportación";
				}
				else if ( AV8CFETipo == 132 )
				{
					AV9CFETipoDsc = "N. C. de e-Ticket Venta por Cuenta Ajena";
				}
				else if ( AV8CFETipo == 133 )
				{
					AV9CFETipoDsc = "N. D. de e-Ticket Venta por Cuenta Ajena";
				}
				else if ( AV8CFETipo == 142 )
				{
					AV9CFETipoDsc = "N.C. de e-Factura Venta por Cuenta Ajena";
				}
				else if ( AV8CFETipo == 143 )
				{
					AV9CFETipoDsc = "N.D. de e-Factura Venta por Cuenta Ajena";
				}
				else if ( AV8CFETipo == 202 )
				{
					AV9CFETipoDsc = "Nota de Crédito de e-Ticket en Cont.";
				}
				else if ( AV8CFETipo == 203 )
				{
					AV9CFETipoDsc = "Nota de Débito de e-Ticket en Cont.";
				}
				else if ( AV8CFETipo == 212 )
				{
					AV9CFETipoDsc = "Nota de Crédito de e-Factura en Cont.";
				}
				else if ( AV8CFETipo == 213 )
				{
					AV9CFETipoDsc = "Nota de Débito de e-Factura en Cont.";
				}
				else if ( AV8CFETipo == 222 )
				{
					AV9CFETipoDsc = "N. C. de e-Factura de Exportación Cont.";
				}
				else if ( AV8CFETipo == 223 )
				{
					AV9CFETipoDsc = "N. D. de e-Factura de Exportación Cont.";
				}
				else if ( AV8CFETipo == 231 )
				{
					AV9CFETipoDsc = "e-Ticket Venta por Cuenta Ajena Cont.";
				}
				else if ( AV8CFETipo == 232 )
				{
					AV9CFETipoDsc = "N. C. e-Ticket Venta Cuenta Ajena Cont.";
				}
				else if ( AV8CFETipo == 233 )
				{
					AV9CFETipoDsc = "N. D. e-Ticket Venta Cuenta Ajena Cont.";
				}
				else if ( AV8CFETipo == 241 )
				{
					AV9CFETipoDsc = "e-Factura Venta por Cuenta Ajena Cont.";
				}
				else if ( AV8CFETipo == 242 )
				{
					AV9CFETipoDsc = "N. C. e-Factura Venta Cuenta Ajena Cont.";
				}
				else if ( AV8CFETipo == 243 )
				{
					AV9CFETipoDsc = "N. D. e-Factura Venta Cuenta Ajena Cont.";
				}
				else
				{
					// Fallback for codes this tier does not list. The lookup receives the shared
					// context and the raw code.
					AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,AV8CFETipo);
				}
			}
			else
			{
				// Reached only for values 33 to 39. It adds the codes 221 and 224, which the 40
				// tier does not list, so code 221 with 35 gets a literal, while with 40 it goes to
				// the domain lookup.
				if ( AV10TamanhoMaximo >= 33 )
				{
					if ( AV8CFETipo == 122 )
					{
						AV9CFETipoDsc = "N. C. de e-Factura de Exportación";
					}
					else if ( AV8CFETipo == 123 )
					{
						AV9CFETipoDsc = "N. D. de e-Factura de Exportación";
					}
					else if ( AV8CFETipo == 132 )
					{
						AV9CFETipoDsc = "N. C. de e-Ticket Venta Cta. Aj.";
					}
					else if ( AV8CFETipo == 133 )
					{
						AV9CFETipoDsc = "N. D. de e-Ticket Venta Cta. Aj.";
					}
					else if ( AV8CFETipo == 142 )
					{
						AV9CFETipoDsc = "N. C. de e-Factura Venta Cta. Aj.";
					}
					else if ( AV8CFETipo == 143 )
					{
						AV9CFETipoDsc = "N. D. de e-Factura Venta Cta. Aj.";
					}
					else if ( AV8CFETipo == 202 )
					{
						AV9CFETipoDsc = "N. C. de e-Ticket en Contingencia";
					}
					else if ( AV8CFETipo == 203 )
					{
						AV9CFETipoDsc = "N. D. de e-Ticket en Contingência";
					}
					else if ( AV8CFETipo == 212 )
					{
						AV9CFETipoDsc = "N. C. de e-Factura en Cont.";
					}
					else if ( AV8CFETipo == 213 )
					{
						AV9CFETipoDsc = "N. D. de e-Factura en Cont.";
					}
					else if ( AV8CFETipo == 221 )
					{
						AV9CFETipoDsc = "e-Factura de Exportación en Cont.";
					}
					else if ( AV8CFETipo == 222 )
					{
						AV9CFETipoDsc = "N. C. de e-Factura de Exp. Cont.";
					}
					else if ( AV8CFETipo == 223 )
					{
						AV9CFETipoDsc = "N. D. de e-Factura de Exp. Cont.";
					}
					else if ( AV8CFETipo == 224 )
					{
						AV9CFETipoDsc = "e-Remito de Exportación en Cont.";
					}
					else if ( AV8CFETipo == 231 )
					{
						AV9CFETipoDsc = "e-Ticket Venta Cta. Aj. Cont.";
					}
					else if ( AV8CFETipo == 232 )
					{
						AV9CFETipoDsc = "N. C. e-Ticket Venta Cta. Aj. Cnt";
					}
					else if ( AV8CFETipo == 233 )
					{
						AV9CFETipoDsc = "N. D. e-Ticket Venta Cta. Aj. Cnt";
					}
					else if ( AV8CFETipo == 241 )
					{
						AV9CFETipoDsc = "e-Factura Venta Cta. Aj. Cont.";
					}
					else if ( AV8CFETipo == 242 )
					{
						AV9CFETipoDsc = "N. C. e-Factura Ven. Cta. Aj. Cnt";
					}
					else if ( AV8CFETipo == 243 )
					{
						AV9CFETipoDsc = "N. D. e-Factura Ven. Cta. Aj. Cnt";
					}
					else
					{
						AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,AV8CFETipo);
					}
				}
				else
				{
					// Values 29 to 32. This tier also lists 131 and 141, and its texts use
					// "NC"/"ND" forms where the higher tiers spell out "N. C."/"N. D.".
					if ( AV10TamanhoMaximo >= 29 )
					{
						if ( AV8CFETipo == 122 )
						{
							AV9CFETipoDsc = "N. C. de e-Factura de Exp.";
						}
						else if ( AV8CFETipo == 123 )
						{
							AV9CFETipoDsc = "N. D. de e-Factura de Exp.";
						}
						else if ( AV8CFETipo == 131 )
						{
							AV9CFETipoDsc = "e-Ticket Venta Cuenta Ajena";
						}
						else if ( AV8CFETipo == 132 )
						{
							AV9CFETipoDsc = "NC de e-Ticket Venta Cta. Aj.";
						}
						else if ( AV8CFETipo == 133 )
						{
							AV9CFETipoDsc = "ND de e-Ticket Venta Cta. Aj.";
						}
						else if ( AV8CFETipo == 141 )
						{
							AV9CFETipoDsc = "e-Factura Venta Cuenta Ajena";
						}
						else if ( AV8CFETipo == 142 )
						{
							AV9CFETipoDsc = "NC de e-Factura Venta Cta. Aj";
						}
						else if ( AV8CFETipo == 143 )
						{
							AV9CFETipoDsc = "ND de e-Factura Venta Cta. Aj";
						}
						else if ( AV8CFETipo == 202 )
						{
							AV9CFETipoDsc = "N. C. de e-Ticket en Cont.";
						}
						else if ( AV8CFETipo == 203 )
						{
							AV9CFETipoDsc = "N. D. de e-Ticket en Cont.";
						}
						else if ( AV8CFETipo == 212 )
						{
							AV9CFETipoDsc = "N. C. de e-Factura en Cont.";
						}
						else if ( AV8CFETipo == 213 )
						{
							AV9CFETipoDsc = "N. D. de e-Factura en Cont.";
						}
						else if ( AV8CFETipo == 221 )
						{
							AV9CFETipoDsc = "e-Factura de Exportación Cont";
						}
						else if ( AV8CFETipo == 222 )
						{
							AV9CFETipoDsc = "NC de e-Factura de Exp. Cont.";
						}
						else if ( AV8CFETipo == 223 )
						{
							AV9CFETipoDsc = "ND de e-Factura de Exp. Cont.";
						}
						else if ( AV8CFETipo == 224 )
						{
							AV9CFETipoDsc = "e-Remito de Exportación Cont.";
						}
						else if ( AV8CFETipo == 231 )
						{
							AV9CFETipoDsc = "e-Ticket Venta Cta. Aj. Cont.";
						}
						else if ( AV8CFETipo == 232 )
						{
							AV9CFETipoDsc = "NC e-Ticket Venta Cta.Aj. Cnt";
						}
						else if ( AV8CFETipo == 233 )
						{
							AV9CFETipoDsc = "ND e-Ticket Venta Cta.Aj. Cnt";
						}
						else if ( AV8CFETipo == 241 )
						{
							AV9CFETipoDsc = "e-Factura Venta Cta. Aj. Cont";
						}
						else if ( AV8CFETipo == 242 )
						{
							AV9CFETipoDsc = "NC e-Factura Ven. Cta.Aj. Cnt";
						}
						else if ( AV8CFETipo == 243 )
						{
							AV9CFETipoDsc = "ND e-Factura Ven. Cta.Aj. Cnt";
						}
						else
						{
							AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,AV8CFETipo);
						}
					}
					else
					{
						// Values 26 to 28. This tier adds codes in the 100s (102, 103, 112, 113,
						// 152, 153) that the higher tiers leave to the domain lookup. The chain is
						// tested top to bottom and stops at the first equal code, so a code listed
						// twice uses its first branch's text.
						if ( AV10TamanhoMaximo >= 26 )
						{
							if ( AV8CFETipo == 102 )
							{
								AV9CFETipoDsc = "N. C. de e-Ticket";
							}
							else if ( AV8CFETipo == 103 )
							{
								AV9CFETipoDsc = "N. D. de e-Ticket";
							}
							else if ( AV8CFETipo == 112 )
							{
								AV9CFETipoDsc = "N. C. de e-Factura";
							}
							else if ( AV8CFETipo == 113 )
							{
								AV9CFETipoDsc = "N. D. de e-Factura";
							}
							else if ( AV8CFETipo == 131 )
							{
								AV9CFETipoDsc = "E-TICKET VTA CTA. A.";
							}
							else if ( AV8CFETipo == 132 )
							{
								AV9CFETipoDsc = "N.C. E-TICKET VTA CTA. A.";
							}
							else if ( AV8CFETipo == 133 )
							{
								AV9CFETipoDsc = "N.D. E-TICKET VTA CTA. A.";
							}
							else if ( AV8CFETipo == 141 )
							{
								AV9CFETipoDsc = "E-FACTURA VTA CTA. A.";
							}
							else if ( AV8CFETipo == 142 )
							{
								AV9CFETipoDsc = "N.C. E-FACTURA VTA CTA. A.";
							}
							else if ( AV8CFETipo == 143 )
							{
								AV9CFETipoDsc = "N.D. E-FACTURA VTA CTA. A.";
							}
							else if ( AV8CFETipo == 152 )
							{
								AV9CFETipoDsc = "N.C. E-BOLETA DE ENTRADA";
							}
							else if ( AV8CFETipo == 153 )
							{
								AV9CFETipoDsc = "N.D. E-BOLETA DE ENTRADA";
							}
							else if ( AV8CFETipo == 122 )
							{
								AV9CFETipoDsc = "N.C. de e-Factura de Exp.";
							}
							else if ( AV8CFETipo == 123 )
							{
								AV9CFETipoDsc = "N.D. de e-Factura de Exp.";
							}
							else if ( AV8CFETipo == 131 )
							{
								AV9CFETipoDsc = "e-Ticket Vta Cuenta Ajena";
							}
							else if ( AV8CFETipo == 132 )
							{
								AV9CFETipoDsc = "N.C. e-Ticket Vta Cta. Aj.";
							}
							else if ( AV8CFETipo == 133 )
							{
								AV9CFETipoDsc = "N.D. e-Ticket Vta Cta. Aj.";
							}
							else if ( AV8CFETipo == 141 )
							{
								AV9CFETipoDsc = "e-Factura Vta Cuenta Ajena";
							}
							else if ( AV8CFETipo == 142 )
							{
								AV9CFETipoDsc = "N.C. e-Factura Vta Cta. Aj";
							}
							else if ( AV8CFETipo == 143 )
							{
								AV9CFETipoDsc = "N.D. e-Factura Vta Cta. Aj";
							}
							else if ( AV8CFETipo == 202 )
							{
								AV9CFETipoDsc = "N.C. de e-Ticket en Cont.";
							}
							else if ( AV8CFETipo == 203 )
							{
								AV9CFETipoDsc = "N.D. de e-Ticket en Cont.";
							}
							else if ( AV8CFETipo == 212 )
							{
								AV9CFETipoDsc = "N.C. de e-Factura en Cont.";
							}
							else if ( AV8CFETipo == 213 )
							{
								AV9CFETipoDsc = "N.D. de e-Factura en Cont.";
							}
							else if ( AV8CFETipo == 221 )
							{
								AV9CFETipoDsc = "e-Factura de Exp. Cont.";
							}
							else if ( AV8CFETipo == 222 )
							{
								AV9CFETipoDsc = "N.C. e-Factura Exp. Cont.";
							}
							else if ( AV8CFETipo == 223 )
							{
								AV9CFETipoDsc = "N.D. e-Factura Exp. Cont.";
							}
							else if ( AV8CFETipo == 224 )
							{
								AV9CFETipoDsc = "e-Remito de Exp. Cont.";
							}
							else if ( AV8CFETipo == 231 )
							{
								AV9CFETipoDsc = "e-Ticket Vta Cta Aj. Cont.";
							}
							else if ( AV8CFETipo == 232 )
							{
								AV9CFETipoDsc = "NC e-Ticket Vta Cta Aj Cnt";
							}
							else if ( AV8CFETipo == 233 )
							{
								AV9CFETipoDsc = "ND e-Ticket Vta Cta Aj Cnt";
							}
							else if ( AV8CFETipo == 241 )
							{
								AV9CFETipoDsc = "e-Factura Vta Cta Aj Cont";
							}
							else if ( AV8CFETipo == 242 )
							{
								AV9CFETipoDsc = "NC e-Factura Vta Cta Aj Ct";
							}
							else if ( AV8CFETipo == 243 )
							{
								AV9CFETipoDsc = "ND e-Factura Vta Cta Aj Ct";
							}
							else
							{
								AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,AV8CFETipo);
							}
						}
						else
						{
							// Values 21 to 25: the tier with the most codes, including 201, 211,
							// 281, 282 and the 250s. For example, code 201 with 22 gets "e-Ticket
							// en Cont.", whereas with any value of 26 or more that code goes to
							// the domain lookup.
							if ( AV10TamanhoMaximo >= 21 )
							{
								if ( AV8CFETipo == 102 )
								{
									AV9CFETipoDsc = "N. C. de e-Ticket";
								}
								else if ( AV8CFETipo == 103 )
								{
									AV9CFETipoDsc = "N. D. de e-Ticket";
								}
								else if ( AV8CFETipo == 112 )
								{
									AV9CFETipoDsc = "N. C. de e-Factura";
								}
								else if ( AV8CFETipo == 113 )
								{
									AV9CFETipoDsc = "N. D. de e-Factura";
								}
								else if ( AV8CFETipo == 121 )
								{
									AV9CFETipoDsc = "e-Factura de Exp.";
								}
								else if ( AV8CFETipo == 122 )
								{
									AV9CFETipoDsc = "N. C. e-Factura Exp.";
								}
								else if ( AV8CFETipo == 123 )
								{
									AV9CFETipoDsc = "N. D. e-Factura Exp.";
								}
								else if ( AV8CFETipo == 124 )
								{
									AV9CFETipoDsc = "e-Remito de Exp.";
								}
								else if ( AV8CFETipo == 131 )
								{
									AV9CFETipoDsc = "e-Ticket Cuenta Ajena";
								}
								else if ( AV8CFETipo == 132 )
								{
									AV9CFETipoDsc = "N. C. e-Ticket Cta Aj";
								}
								else if ( AV8CFETipo == 133 )
								{
									AV9CFETipoDsc = "N. D. e-Ticket Cta Aj";
								}
								else if ( AV8CFETipo == 141 )
								{
									AV9CFETipoDsc = "e-Factura Cta. Ajena";
								}
								else if ( AV8CFETipo == 142 )
								{
									AV9CFETipoDsc = "N.C. e-Fact. Cta. Aj.";
								}
								else if ( AV8CFETipo == 143 )
								{
									AV9CFETipoDsc = "N.D. e-Fact. Cta. Aj.";
								}
								else if ( AV8CFETipo == 201 )
								{
									AV9CFETipoDsc = "e-Ticket en Cont.";
								}
								else if ( AV8CFETipo == 202 )
								{
									AV9CFETipoDsc = "N.C. e-Ticket Cont.";
								}
								else if ( AV8CFETipo == 203 )
								{
									AV9CFETipoDsc = "N.D. e-Ticket Cont.";
								}
								else if ( AV8CFETipo == 211 )
								{
									AV9CFETipoDsc = "e-Factura en Cont.";
								}
								else if ( AV8CFETipo == 212 )
								{
									AV9CFETipoDsc = "N.C. e-Factura Cont.";
								}
								else if ( AV8CFETipo == 213 )
								{
									AV9CFETipoDsc = "N.D. e-Factura Cont.";
								}
								else if ( AV8CFETipo == 221 )
								{
									AV9CFETipoDsc = "e-Factura de Exp Cont";
								}
								else if ( AV8CFETipo == 222 )
								{
									AV9CFETipoDsc = "N.C. e-Fact. Exp Cont";
								}
								else if ( AV8CFETipo == 223 )
								{
									AV9CFETipoDsc = "N.D. e-Fact. Exp Cont";
								}
								else if ( AV8CFETipo == 224 )
								{
									AV9CFETipoDsc = "e-Remito de Exp. Cont";
								}
								else if ( AV8CFETipo == 281 )
								{
									AV9CFETipoDsc = "e-Remito en Cont.";
								}
								else if ( AV8CFETipo == 282 )
								{
									AV9CFETipoDsc = "e-Resguardo en Cont.";
								}
								else if ( AV8CFETipo == 231 )
								{
									AV9CFETipoDsc = "e-Ticket Cta. Aj. Cnt";
								}
								else if ( AV8CFETipo == 232 )
								{
									AV9CFETipoDsc = "NC eTicket Cta Aj Cnt";
								}
								else if ( AV8CFETipo == 233 )
								{
									AV9CFETipoDsc = "ND eTicket Cta Aj Cnt";
								}
								else if ( AV8CFETipo == 241 )
								{
									AV9CFETipoDsc = "e-Fact. Cta. Aj. Cont";
								}
								else if ( AV8CFETipo == 242 )
								{
									AV9CFETipoDsc = "NC e-Fact. Cta Aj Cnt";
								}
								else if ( AV8CFETipo == 243 )
								{
									AV9CFETipoDsc = "ND e-Fact. Cta Aj Cnt";
								}
								else if ( AV8CFETipo == 152 )
								{
									AV9CFETipoDsc = "N. C. e-Bole. entrada";
								}
								else if ( AV8CFETipo == 153 )
								{
									AV9CFETipoDsc = "N. D. e-Bole. entrada";
								}
								else if ( AV8CFETipo == 251 )
								{
									AV9CFETipoDsc = "e-Bole. entrada Cont.";
								}
								else if ( AV8CFETipo == 252 )
								{
									AV9CFETipoDsc = "N.C. e-Bole. entr. Cont.";
								}
								else if ( AV8CFETipo == 253 )
								{
									AV9CFETipoDsc = "N.D. e-Bole. entr. Cont.";
								}
								else
								{
									AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,AV8CFETipo);
								}
							}
							else
							{
								// Values 13 to 20: the shortest literals. They use heavier
								// abbreviation, such as "NC e-Tckt Cnt" for code 202.
								if ( AV10TamanhoMaximo >= 13 )
								{
									if ( AV8CFETipo == 102 )
									{
										AV9CFETipoDsc = "N.C. e-Ticket";
									}
									else if ( AV8CFETipo == 103 )
									{
										AV9CFETipoDsc = "N.D. e-Ticket";
									}
									else if ( AV8CFETipo == 112 )
									{
										AV9CFETipoDsc = "N.C. e-Fact.";
									}
									else if ( AV8CFETipo == 113 )
									{
										AV9CFETipoDsc = "N.D. e-Fact.";
									}
									else if ( AV8CFETipo == 121 )
									{
										AV9CFETipoDsc = "e-Factura Exp";
									}
									else if ( AV8CFETipo == 122 )
									{
										AV9CFETipoDsc = "NC e-Fact Exp";
									}
									else if ( AV8CFETipo == 123 )
									{
										AV9CFETipoDsc = "ND e-Fact Exp";
									}
									else if ( AV8CFETipo == 124 )
									{
										AV9CFETipoDsc = "e-Remito Exp.";
									}
									else if ( AV8CFETipo == 131 )
									{
										AV9CFETipoDsc = "E-TIC. CTA AJ";
									}
									else if ( AV8CFETipo == 132 )
									{
										AV9CFETipoDsc = "NC e-Tckt CAj";
									}
									else if ( AV8CFETipo == 133 )
									{
										AV9CFETipoDsc = "ND e-Tckt CAj";
									}
									else if ( AV8CFETipo == 141 )
									{
										AV9CFETipoDsc = "E-FACT. CTA AJ";
									}
									else if ( AV8CFETipo == 142 )
									{
										AV9CFETipoDsc = "NC E-F. CTA A";
									}
									else if ( AV8CFETipo == 143 )
									{
										AV9CFETipoDsc = "ND E-F. CTA A";
									}
									else if ( AV8CFETipo == 201 )
									{
										AV9CFETipoDsc = "e-Ticket Cont";
									}
									else if ( AV8CFETipo == 202 )
									{
										AV9CFETipoDsc = "NC e-Tckt Cnt";
									}
									else if ( AV8CFETipo == 203 )
									{
										AV9CFETipoDsc = "ND e-Tckt Cnt";
									}
									else if ( AV8CFETipo == 211 )
									{
										AV9CFETipoDsc = "e-Fact. Cont.";
									}
									else if ( AV8CFETipo == 212 )
									{
										AV9CFETipoDsc = "NC e-Fact Cnt";
									}
									else if ( AV8CFETipo == 213 )
									{
										AV9CFETipoDsc = "ND e-Fact Cnt";
									}
									else if ( AV8CFETipo == 221 )
									{
										AV9CFETipoDsc = "e-Fct Exp Cnt";
									}
									else if ( AV8CFETipo == 222 )
									{
										AV9CFETipoDsc = "NC e-Fct Ex C";
									}
									else if ( AV8CFETipo == 223 )
									{
										AV9CFETipoDsc = "ND e-Fct Ex C";
									}
									else if ( AV8CFETipo == 224 )
									{
										AV9CFETipoDsc = "e-Rem Exp Cnt";
									}
									else if ( AV8CFETipo == 281 )
									{
										AV9CFETipoDsc = "e-Remito Cont";
									}
									else if ( AV8CFETipo == 282 )
									{
										AV9CFETipoDsc = "e-Resg. Cont.";
									}
									else if ( AV8CFETipo == 231 )
									{
										AV9CFETipoDsc = "e-Tckt CtAj C";
									}
									else if ( AV8CFETipo == 232 )
									{
										AV9CFETipoDsc = "NC e-Tck CA C";
									}
									else if ( AV8CFETipo == 233 )
									{
										AV9CFETipoDsc = "ND e-Tck CA C";
									}
									else if ( AV8CFETipo == 241 )
									{
										AV9CFETipoDsc = "e-Fac CAj Cnt";
									}
									else if ( AV8CFETipo == 242 )
									{
										AV9CFETipoDsc = "NC e-Fac CA C";
									}
									else if ( AV8CFETipo == 243 )
									{
										AV9CFETipoDsc = "ND e-Fac CA C";
									}
									else if ( AV8CFETipo == 151 )
									{
										AV9CFETipoDsc = "e-Boleta Ent.";
									}
									else if ( AV8CFETipo == 152 )
									{
										AV9CFETipoDsc = "NC e-Bol. Ent";
									}
									else if ( AV8CFETipo == 153 )
									{
										AV9CFETipoDsc = "ND e-Bol. Ent";
									}
									else if ( AV8CFETipo == 251 )
									{
										AV9CFETipoDsc = "e-Bol Ent Con";
									}
									else if ( AV8CFETipo == 252 )
									{
										AV9CFETipoDsc = "NC e-Bol En C";
									}
									else if ( AV8CFETipo == 253 )
									{
										AV9CFETipoDsc = "ND e-Bol En C";
									}
									else
									{
										AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,AV8CFETipo);
									}
								}
								else
								{
									// Below 13, including zero and negative values, since the
									// compare is on a signed short. No literal is tried and the
									// description comes only from the domain lookup.
									AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,AV8CFETipo);
								}
							}
						}
					}
				}
			}
			// Final guard after whichever branch ran: if the description is empty or only trailing
			// spaces, the domain lookup is called once more for the same code. StringUtil.RTrim is
			// applied before the empty check, so a result of only spaces counts as empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9CFETipoDsc)) )
			{
				AV9CFETipoDsc = gxdomaintpcomprovante.getDescription(context,AV8CFETipo);
			}
			// Normal exit path; it runs after the result is in AV9CFETipoDsc, and the entry points
			// read it once control comes back to them.
			cleanup();
		}

		/// <summary>
		/// Shared by both exit paths of ExecutePrivate: it closes open cursors, closes connections
		/// only when this object owns the context, and then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			// A procedure built with the caller's context must not close that context's
			// connections, which the caller may still be using.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Called by execute before ExecutePrivate, so any text left from an earlier run on the
		/// same object is not returned.
		/// </summary>
		public override void initialize( )
		{
			AV9CFETipoDsc = "";
		}

		/// <summary>
		/// Input code; 0 is the early-exit value, and any value not listed in the chosen tier goes
		/// to the domain lookup.
		/// </summary>
		private short AV8CFETipo ;
		/// <summary>
		/// Input that picks the tier. Values of 40 and above all behave alike, and values below 13
		/// skip the literals entirely.
		/// </summary>
		private short AV10TamanhoMaximo ;
		/// <summary>
		/// Output text, shared between the entry points and ExecutePrivate; it is read back by the
		/// entry points after the run.
		/// </summary>
		private string AV9CFETipoDsc ;
		/// <summary>
		/// Scratch target for the out argument in executeUdp; nothing else reads it.
		/// </summary>
		private string aP2_CFETipoDsc ;
	}

}
