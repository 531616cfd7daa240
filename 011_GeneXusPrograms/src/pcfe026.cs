/*
 * Turns a numeric complementary code into a Spanish explanatory message and hands it back through
 * an out parameter or as the return value. execute and executeUdp store the code, empty the
 * message, call initialize and then run executePrivate on the caller's thread. executeSubmit
 * instead prepares a new instance with its own context and queues that instance's executePrivate
 * on the thread pool. executePrivate tests the code against a chain of fixed values, and the
 * 600-range codes build their text by filling placeholders with an AV10TpFaturacao number and the
 * description gxdomaintpfaturacao gives for it. Every run ends in cleanup.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pcfe026 : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Creates and owns a fresh context with its data stores loaded; IsMain true makes cleanup
		/// close that context's connections.
		/// </summary>
		public pcfe026( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing connections the
		/// caller still uses.
		/// </summary>
		public pcfe026( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The message starts empty, so a code that matches no branch (0, negatives, any unlisted
		/// value) comes back as an empty string.
		/// </summary>
		public void execute( long aP0_CodComplementar ,
							 out string aP1_MsgComplementar )
		{
			this.AV8CodComplementar = aP0_CodComplementar;
			this.AV9MsgComplementar = "" ;
			initialize();
			executePrivate();
			aP1_MsgComplementar=this.AV9MsgComplementar;
		}

		/// <summary>
		/// Runs the same steps as execute but returns the message, also storing it in the
		/// aP1_MsgComplementar field.
		/// </summary>
		public string executeUdp( long aP0_CodComplementar )
		{
			this.AV8CodComplementar = aP0_CodComplementar;
			this.AV9MsgComplementar = "" ;
			initialize();
			executePrivate();
			aP1_MsgComplementar=this.AV9MsgComplementar;
			return AV9MsgComplementar ;
		}

		public void executeSubmit( long aP0_CodComplementar ,
								   out string aP1_MsgComplementar )
		{
			pcfe026 objpcfe026;
			objpcfe026 = new pcfe026();
			objpcfe026.AV8CodComplementar = aP0_CodComplementar;
			objpcfe026.AV9MsgComplementar = "" ;
			// The new instance's context takes its starting configuration from this instance's
			// context before the work is queued.
			objpcfe026.context.SetSubmitInitialConfig(context);
			objpcfe026.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcfe026 );
			aP1_MsgComplementar=this.AV9MsgComplementar;
		}

		/// <summary>
		/// Thread-pool callback: any exception is written to the event log under "Design" and then
		/// thrown again.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcfe026)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Each test is an exact match and the first match wins; codes 1 to 7, 150 and 151 get
			// fixed text, and 608 to 612 get formatted text.
			if ( ( AV8CodComplementar == 1 ) )
			{
				AV9MsgComplementar = "Web Service no configurado para el esquema de la empresa." ;
			}
			else
			{
				if ( ( AV8CodComplementar == 2 ) )
				{
					AV9MsgComplementar = "Servidor de Web Service está en blanco." ;
				}
				else
				{
					if ( ( AV8CodComplementar == 3 ) )
					{
						AV9MsgComplementar = "Base URL de Web Service está en blanco." ;
					}
					else
					{
						if ( ( AV8CodComplementar == 4 ) )
						{
							AV9MsgComplementar = "XML de respuesta en blanco." ;
						}
						else
						{
							if ( ( AV8CodComplementar == 5 ) )
							{
								AV9MsgComplementar = "XML de respuesta no está en el formato correcto." ;
							}
							else
							{
								if ( ( AV8CodComplementar == 6 ) )
								{
									AV9MsgComplementar = "Motivo: ejecución de un local distinto desde la última comunicación. Caso necesario el PDE puede ser bloqueado manualmente" ;
								}
								else
								{
									if ( ( AV8CodComplementar == 7 ) )
									{
										AV9MsgComplementar = "Desbloqueo manual necesario" ;
									}
									else
									{
										if ( ( AV8CodComplementar == 150 ) )
										{
											AV9MsgComplementar = "La estructura recibida por Web Services está incorrecta o vacía" ;
										}
										else
										{
											if ( ( AV8CodComplementar == 151 ) )
											{
												AV9MsgComplementar = "CFE recibidos por el Web Service de integración." ;
											}
											else
											{
												if ( ( AV8CodComplementar == 608 ) )
												{
													// Example for 608: Str(8, 2, 0) gives " 8", Trim
													// makes it "8", so AV12auxVarchar becomes "8 (" plus
													// the domain description plus ")"; Format then
													// receives "1" and that string as its first two
													// arguments.
													AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido" ;
													AV10TpFaturacao = 8;
													AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
													AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
												}
												else
												{
													if ( ( AV8CodComplementar == 609 ) )
													{
														AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido" ;
														AV10TpFaturacao = 9;
														AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
														AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
													}
													else
													{
														if ( ( AV8CodComplementar == 610 ) )
														{
															// Code 610 describes two values, 10 and then 5,
															// reusing AV10TpFaturacao; the first string must be
															// built before the variable is overwritten.
															AV9MsgComplementar = "El Indicador de Facturación%%1 debe ser %2 o %3 en e-Factura de exportación" ;
															AV10TpFaturacao = 10;
															AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
															AV10TpFaturacao = 5;
															AV13auxVarchar2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
															AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, AV13auxVarchar2, "", "", "", "", "", "");
														}
														else
														{
															if ( ( AV8CodComplementar == 611 ) )
															{
																// Codes 611 and 612 pass the literals "2" and "3" as
																// the third and fourth Format arguments instead of
																// domain descriptions.
																AV9MsgComplementar = "El indicador de facturación%%1 no debe ser %2 cuando los campos precio unitário%%3 y valor total del ítem%%4 tienen valor 0" ;
																AV10TpFaturacao = 5;
																AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
																AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
															}
															else
															{
																if ( ( AV8CodComplementar == 612 ) )
																{
																	AV9MsgComplementar = "El indicador de facturación%%1 debe ser vacio o %2 cuando los campos precio unitário%%3 y el valor del ítem%%4 son informados" ;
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
			// Every branch, including the no-match case, reaches this cleanup, which ends with
			// exitApplication.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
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
		/// Only the helper strings and the error code are reset; the code and message must already
		/// be set by the caller of initialize.
		/// </summary>
		public override void initialize( )
		{
			AV12auxVarchar = "";
			AV13auxVarchar2 = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Holds whichever number is being described at the moment; it is reassigned before each
		/// description is built.
		/// </summary>
		private short AV10TpFaturacao ;
		private long AV8CodComplementar ;
		private string AV9MsgComplementar ;
		private string AV12auxVarchar ;
		private string AV13auxVarchar2 ;
		private string aP1_MsgComplementar ;
	}

}
