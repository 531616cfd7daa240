/*
 * Maps a numeric complementary code to a Spanish message and returns it through execute,
 * executeUdp or executeSubmit. Each entry point stores the code, clears the message, calls
 * initialize and then executePrivate, which picks the message from a chain of equality tests and
 * ends with cleanup. For codes 608 to 612 the message is a template whose numbered placeholders
 * are filled with billing-type numbers and their domain descriptions. Any code not tested leaves
 * the message empty.
 */
using System;
using System.Data.SqlTypes;
using System.Windows.Forms;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Windows;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class pcfe026 : GXWinProcedure {
		/// <summary>
		/// Used when running as the main program: it builds its own context and loads the data
		/// stores, and IsMain makes cleanup close that context's connections.
		/// </summary>
		public pcfe026( int hnd ,
				com.genexus.ModelContext jContext )
			:base( hnd, jContext )
		{
			IsMain = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
		}

		public pcfe026( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain false keeps cleanup from closing connections
		/// the caller still owns.
		/// </summary>
		public pcfe026( IGxContext context )
			:base( -1, (com.genexus.ModelContext)null )
		{
			this.context = context;
			IsMain = false;
		}

		public pcfe026( IGxContext context ,
				int hnd ,
				com.genexus.ModelContext jContext )
			:base( hnd, jContext )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call: the message is ready in the out parameter once executePrivate returns.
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
		/// Queues the work on a thread-pool thread with a separate instance that has its own
		/// context, seeded from this one's submit settings, and initializes that instance before it
		/// is queued.
		/// </summary>
		public void executeSubmit( long aP0_CodComplementar ,
				out string aP1_MsgComplementar )
		{
			pcfe026 objpcfe026;
			objpcfe026 = new pcfe026();
			objpcfe026.AV8CodComplementar = aP0_CodComplementar;
			objpcfe026.AV9MsgComplementar = "" ;
			objpcfe026.context.SetSubmitInitialConfig(context);
			objpcfe026.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpcfe026);
			aP1_MsgComplementar=this.AV9MsgComplementar;
		}

		/// <summary>
		/// Runs on the pool thread; any exception is written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe026)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Version Versão 1.", e);
				throw e ;
			}
		}

		/// <summary>
		/// Both message fields start empty from the entry points, so a code that matches no branch
		/// returns an empty string.
		/// </summary>
		void executePrivate( )
		{
			/* Parameter Rules */
			/* Output Parameter Rules */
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
												if ( AV8CodComplementar == 608 )
												{
													// The template's numbered placeholders are filled by
													// StringUtil.Format with the arguments that follow
													// it, in order; unused slots get empty strings.
													AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido";
													AV10TpFaturacao = 8;
													// Builds a label from the billing type: Str(8, 2, 0)
													// gives " 8", Trim makes "8", and the domain
													// description is appended in brackets, giving "8
													// (description)".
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
															AV9MsgComplementar = "El Indicador de Facturación%%1 debe ser %2 o %3 en e-Factura de exportación";
															// The same field carries both billing types, so the
															// first label must be built before the field is set
															// to 5 for the second.
															AV10TpFaturacao = 10;
															AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
															AV10TpFaturacao = 5;
															AV13auxVarchar2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
															// The two labels fill the second and third
															// placeholders, after the literal "1" in the first.
															AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, AV13auxVarchar2, "", "", "", "", "", "");
														}
														else
														{
															if ( AV8CodComplementar == 611 )
															{
																AV9MsgComplementar = "El indicador de facturación%%1 no debe ser %2 cuando los campos precio unitário%%3 y valor total del ítem%%4 tienen valor 0";
																AV10TpFaturacao = 5;
																AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
																// Literal "2" and "3" fill the later placeholders
																// after the billing-type label.
																AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
															}
															else
															{
																if ( AV8CodComplementar == 612 )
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
			// Reached on every path, so cleanup always runs after the message is chosen.
			cleanup();
		}

		public override int getOutputType( )
		{
			return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Connections are closed only for an instance that created its own context.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseOpenCursors();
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
		/// Every entry point calls this before executePrivate; it clears the label buffers and
		/// resets the context error code to 0.
		/// </summary>
		public override void initialize( )
		{
			AV12auxVarchar = "";
			AV13auxVarchar2 = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Billing-type number used only to build the labels for codes 608 to 612.
		/// </summary>
		private short AV10TpFaturacao ;
		private long AV8CodComplementar ;
		private string AV9MsgComplementar ;
		private string AV12auxVarchar ;
		private string AV13auxVarchar2 ;
		private string aP1_MsgComplementar ;
	}

}
