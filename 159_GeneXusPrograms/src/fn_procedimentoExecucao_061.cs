/*
 * Turns a numeric complementary code into a readable message text. Callers go through execute,
 * executeUdp or executeSubmit; each stores the code, runs initialize, then executePrivate, which
 * walks a chain of equality tests, and for codes 608 to 612 fills a text template with
 * billing-type labels from gxdomaintpfaturacao. executePrivate ends by calling cleanup, which
 * closes connections only for an instance that created its own context. pcfe025 follows the same
 * cleanup and initialize pattern.
 */
using System;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Storage;
using System.Net.Mail;
using System.Threading;
namespace GeneXus.Programs {
	/// <summary>
	/// pcfe025
	/// </summary>
	public partial class pcfe025 : GXProcedure
	{
		/// <summary>
		/// Runs the cursor hook, closes connections only when this instance owns its context
		/// (IsMain), then exits the application.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors() ;
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the work string and the context error code before a run.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "";
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// pcfe026
	/// </summary>
	public class pcfe026 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds and owns a fresh context with data stores loaded, so IsMain is
		/// true and cleanup will close its connections.
		/// </summary>
		public pcfe026( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, so IsMain is false and cleanup leaves that
		/// context's connections open.
		/// </summary>
		public pcfe026( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The code must be stored before executePrivate runs; initialize does not touch it or the
		/// message. Any code not matched in executePrivate leaves the output as the empty string
		/// set here.
		/// </summary>
		public void execute( long aP0_CodComplementar ,
		                     out string aP1_MsgComplementar )
		{
			this.AV8CodComplementar = aP0_CodComplementar;
			this.AV9MsgComplementar = "";
			initialize();
			executePrivate();
			aP1_MsgComplementar=this.AV9MsgComplementar;
		}

		/// <summary>
		/// Returns the message directly; the out argument lands in a field only so that execute can
		/// be reused.
		/// </summary>
		public string executeUdp( long aP0_CodComplementar )
		{
			execute(aP0_CodComplementar, out aP1_MsgComplementar);
			return AV9MsgComplementar ;
		}

		/// <summary>
		/// Runs on a separate instance with its own context, seeded from this one's configuration,
		/// queued on the thread pool.
		/// </summary>
		public void executeSubmit( long aP0_CodComplementar ,
		                           out string aP1_MsgComplementar )
		{
			pcfe026 objpcfe026;
			objpcfe026 = new pcfe026();
			objpcfe026.AV8CodComplementar = aP0_CodComplementar;
			objpcfe026.AV9MsgComplementar = "";
			objpcfe026.context.SetSubmitInitialConfig(context);
			objpcfe026.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe026);
			// Returns at once without waiting for the queued work; the value comes from this
			// instance's field, not from the queued instance.
			aP1_MsgComplementar=this.AV9MsgComplementar;
		}

		/// <summary>
		/// Logs any failure from the background run to the event log and rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe026)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -" , e);
				throw;
			}
		}

		/// <summary>
		/// At most one branch applies per code: plain codes assign fixed text, while template codes
		/// first build labels and then format them in.
		/// </summary>
		void executePrivate( )
		{
			if (AV8CodComplementar == 1 )
			{
				AV9MsgComplementar = "Web Service no configurado para el esquema de la empresa.";
			}
			else
			{
				if (AV8CodComplementar == 2 )
				{
					AV9MsgComplementar = "Servidor de Web Service está en blanco.";
				}
				else
				{
					if (AV8CodComplementar == 3 )
					{
						AV9MsgComplementar = "Base URL de Web Service está en blanco.";
					}
					else
					{
						if (AV8CodComplementar == 4 )
						{
							AV9MsgComplementar = "XML de respuesta en blanco.";
						}
						else
						{
							if (AV8CodComplementar == 5 )
							{
								AV9MsgComplementar = "XML de respuesta no está en el formato correcto.";
							}
							else
							{
								if (AV8CodComplementar == 6 )
								{
									AV9MsgComplementar = "Motivo: ejecución de un local distinto desde la última comunicación. Caso necesario el PDE puede ser bloqueado manualmente";
								}
								else
								{
									if (AV8CodComplementar == 7 )
									{
										AV9MsgComplementar = "Desbloqueo manual necesario";
									}
									else
									{
										if (AV8CodComplementar == 150 )
										{
											AV9MsgComplementar = "La estructura recibida por Web Services está incorrecta o vacía";
										}
										else
										{
											if (AV8CodComplementar == 151 )
											{
												AV9MsgComplementar = "CFE recibidos por el Web Service de integración.";
											}
											else
											{
												if (AV8CodComplementar == 608 )
												{
													AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido";
													AV10TpFaturacao = 8;
													// The label is the number with its padding trimmed
													// plus its domain description, e.g. 8 gives "8 (" +
													// description + ")".
													AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
													// Arguments fill the template positionally: %1 gets
													// "1", %2 gets the label, and the remaining slots
													// are blank.
													AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
												}
												else
												{
													if (AV8CodComplementar == 609 )
													{
														AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido";
														AV10TpFaturacao = 9;
														AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
														AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
													}
													else
													{
														if (AV8CodComplementar == 610 )
														{
															AV9MsgComplementar = "El Indicador de Facturación%%1 debe ser %2 o %3 en e-Factura de exportación";
															AV10TpFaturacao = 10;
															AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
															// The same variable is reused: 10 produced the label
															// for %2, and 5 now produces the one for %3.
															AV10TpFaturacao = 5;
															AV13auxVarchar2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
															AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, AV13auxVarchar2, "", "", "", "", "", "");
														}
														else
														{
															if (AV8CodComplementar == 611 )
															{
																AV9MsgComplementar = "El indicador de facturación%%1 no debe ser %2 cuando los campos precio unitário%%3 y valor total del ítem%%4 tienen valor 0";
																AV10TpFaturacao = 5;
																AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
																// Positional fill: %2 gets the label, while %3 and
																// %4 get the literal "2" and "3".
																AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
															}
															else
															{
																if (AV8CodComplementar == 612 )
																{
																	AV9MsgComplementar = "El indicador de facturación%%1 debe ser vacio o %2 cuando los campos precio unitário%%3 y el valor del ítem%%4 son informados";
																	AV10TpFaturacao = 8;
																	AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
																	AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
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
			// Cleanup runs inside executePrivate, so both the direct and the queued paths release
			// resources once the message is set.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors() ;
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Clears the label buffers and the error code; every entry point calls this after storing
		/// the parameters.
		/// </summary>
		public override void initialize( )
		{
			AV12auxVarchar = "";
			AV13auxVarchar2 = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Holds the billing-type number passed to the domain lookup; it is overwritten before each
		/// label is built.
		/// </summary>
		private short AV10TpFaturacao ;
		private long AV8CodComplementar ;
		private string AV9MsgComplementar ;
		private string AV12auxVarchar ;
		private string AV13auxVarchar2 ;
		/// <summary>
		/// Target for the out argument in executeUdp.
		/// </summary>
		private string aP1_MsgComplementar ;
	}

}
