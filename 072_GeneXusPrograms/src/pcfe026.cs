/*
 * Maps a numeric code to a fixed Spanish message and returns it through an out parameter or
 * through executeUdp's return value. Codes 1 to 7, 150, 151 and 608 to 612 have messages; any
 * other code leaves the message empty. Codes 608 to 612 fill the message's placeholders with
 * billing indicator numbers and their descriptions from gxdomaintpfaturacao. The procedure uses no
 * database.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcfe026 : GXProcedure
	{
		public pcfe026( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pcfe026( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Resets the message to empty before the lookup, so a code that matches no branch returns
		/// "".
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
		/// Same lookup as execute, but returns the message directly; it also stores it in the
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

		/// <summary>
		/// Queues a new instance on the thread pool, so the lookup runs on another thread after
		/// this method returns.
		/// </summary>
		public void executeSubmit( long aP0_CodComplementar ,
								   out string aP1_MsgComplementar )
		{
			pcfe026 oprocpcfe026 = new pcfe026();
			oprocpcfe026.AV8CodComplementar = aP0_CodComplementar;
			oprocpcfe026.AV9MsgComplementar = "" ;
			oprocpcfe026.context.SetSubmitInitialConfig(context);
			oprocpcfe026.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),oprocpcfe026);
			aP1_MsgComplementar=this.AV9MsgComplementar;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe026)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw ;
			}
		}

		/// <summary>
		/// A chain of equality tests, checked in order; only the first matching code sets the
		/// message.
		/// </summary>
		void executePrivate( )
		{
			if ( AV8CodComplementar == 1 )
			{
				AV9MsgComplementar = "Web Service no configurado para el esquema de la empresa.";
			}
			else
			{
				if ( AV8CodComplementar == 2 )
				{
					AV9MsgComplementar = "Servidor de Web Service está en blanco.";
				}
				else
				{
					if ( AV8CodComplementar == 3 )
					{
						AV9MsgComplementar = "Base URL de Web Service está en blanco.";
					}
					else
					{
						if ( AV8CodComplementar == 4 )
						{
							AV9MsgComplementar = "XML de respuesta en blanco.";
						}
						else
						{
							if ( AV8CodComplementar == 5 )
							{
								AV9MsgComplementar = "XML de respuesta no está en el formato correcto.";
							}
							else
							{
								if ( AV8CodComplementar == 6 )
								{
									AV9MsgComplementar = "Motivo: ejecución de un local distinto desde la última comunicación. Caso necesario el PDE puede ser bloqueado manualmente";
								}
								else
								{
									if ( AV8CodComplementar == 7 )
									{
										AV9MsgComplementar = "Desbloqueo manual necesario";
									}
									else
									{
										if ( AV8CodComplementar == 150 )
										{
											AV9MsgComplementar = "La estructura recibida por Web Services está incorrecta o vacía";
										}
										else
										{
											if ( AV8CodComplementar == 151 )
											{
												AV9MsgComplementar = "CFE recibidos por el Web Service de integración.";
											}
											else
											{
												// For 608 and 609 the template has placeholders %1
												// and %2: %1 gets "1" and %2 gets the indicator
												// text.
												if ( AV8CodComplementar == 608 )
												{
													AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido";
													AV10TpFaturacao = 8;
													// Formats the indicator as its number and its domain
													// description; for 8, Str gives " 8", Trim makes it
													// "8", and the result is "8 (" plus the description
													// plus ")".
													AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
													AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
												}
												else
												{
													if ( AV8CodComplementar == 609 )
													{
														AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido";
														AV10TpFaturacao = 9;
														AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
														AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
													}
													else
													{
														if ( AV8CodComplementar == 610 )
														{
															// The template needs two indicator texts, so
															// AV10TpFaturacao is used twice: first 10 for %2,
															// then 5 for %3.
															AV9MsgComplementar = "El Indicador de Facturación%%1 debe ser %2 o %3 en e-Factura de exportación";
															AV10TpFaturacao = 10;
															AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
															AV10TpFaturacao = 5;
															AV13auxVarchar2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
															AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, AV13auxVarchar2, "", "", "", "", "", "");
														}
														else
														{
															if ( AV8CodComplementar == 611 )
															{
																// Here %1 gets "1", %2 gets the text for indicator
																// 5, and %3 and %4 get "2" and "3".
																AV9MsgComplementar = "El indicador de facturación%%1 no debe ser %2 cuando los campos precio unitário%%3 y valor total del ítem%%4 tienen valor 0";
																AV10TpFaturacao = 5;
																AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
																AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
															}
															else
															{
																if ( AV8CodComplementar == 612 )
																{
																	// Same pattern as 611, using indicator 8 for %2.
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
			// Ends the procedure for every code; there is nothing to commit, so this only closes
			// connections when the instance owns its context.
			cleanup();
		}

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
		/// Clears the two working strings and the error state before each run, so text left from an
		/// earlier call does not carry over.
		/// </summary>
		public override void initialize( )
		{
			AV12auxVarchar = "";
			AV13auxVarchar2 = "";
			context.Gx_err = 0;
		}

		private short AV10TpFaturacao ;
		private long AV8CodComplementar ;
		private string AV9MsgComplementar ;
		private string AV12auxVarchar ;
		private string AV13auxVarchar2 ;
		private string aP1_MsgComplementar ;
	}
}
