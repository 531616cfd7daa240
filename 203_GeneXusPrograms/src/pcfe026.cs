/*
 * Turns a numeric complementary code into a Spanish explanatory message. execute copies the code
 * in, clears the message, runs ExecutePrivate and copies the message out. executeUdp wraps execute
 * to return the text, and executeSubmit hands off to SubmitImpl. ExecutePrivate tests the code
 * against a fixed list; codes 608 to 612 fill a message template with billing-type codes and their
 * descriptions from gxdomaintpfaturacao. A code not in the list leaves the message empty.
 */
using System;

using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pcfe026 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and loads the data stores. Setting
		/// IsMain makes cleanup also close connections.
		/// </summary>
		public pcfe026( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);;
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context, and IsMain is false so cleanup leaves
		/// its connections open.
		/// </summary>
		public pcfe026( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The message is reset to empty before initialize and ExecutePrivate run, so an unmatched
		/// code returns an empty string rather than text from a previous call.
		/// </summary>
		public void execute( long aP0_CodComplementar ,
                        out string aP1_MsgComplementar )
		{
			this.AV8CodComplementar = aP0_CodComplementar;
			this. AV9MsgComplementar = "" ;
			initialize();
			ExecutePrivate();
			aP1_MsgComplementar=this.AV9MsgComplementar;
		}

		/// <summary>
		/// Routes through execute, using the field aP1_MsgComplementar as the out target, then
		/// returns the message field.
		/// </summary>
		public string executeUdp( long aP0_CodComplementar )
		{
			execute(aP0_CodComplementar, out aP1_MsgComplementar);
			return AV9MsgComplementar ;
		}

		/// <summary>
		/// Stores the inputs and hands off to SubmitImpl instead of calling initialize and
		/// ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( long aP0_CodComplementar ,
                        out string aP1_MsgComplementar )
		{
			this.AV8CodComplementar = aP0_CodComplementar;
			this. AV9MsgComplementar = "" ;
			SubmitImpl();
			aP1_MsgComplementar=this.AV9MsgComplementar;
		}

		protected override void ExecutePrivate( )
		{
			// Equality tests are checked in sequence and the first match sets the message. The
			// recognised codes are 1 to 7, 150, 151 and 608 to 612.
			if ( AV8CodComplementar == ((long)(1)) )
			{
				AV9MsgComplementar = "Web Service no configurado para el esquema de la empresa." ;
			}
			else
			{
				if ( AV8CodComplementar == ((long)(2)) )
				{
					AV9MsgComplementar = "Servidor de Web Service está en blanco." ;
				}
				else
				{
					if ( AV8CodComplementar == ((long)(3)) )
					{
						AV9MsgComplementar = "Base URL de Web Service está en blanco." ;
					}
					else
					{
						if ( AV8CodComplementar == ((long)(4)) )
						{
							AV9MsgComplementar = "XML de respuesta en blanco." ;
						}
						else
						{
							if ( AV8CodComplementar == ((long)(5)) )
							{
								AV9MsgComplementar = "XML de respuesta no está en el formato correcto." ;
							}
							else
							{
								if ( AV8CodComplementar == ((long)(6)) )
								{
									AV9MsgComplementar = "Motivo: ejecución de un local distinto desde la última comunicación. Caso necesario el PDE puede ser bloqueado manualmente" ;
								}
								else
								{
									if ( AV8CodComplementar == ((long)(7)) )
									{
										AV9MsgComplementar = "Desbloqueo manual necesario" ;
									}
									else
									{
										if ( AV8CodComplementar == ((long)(150)) )
										{
											AV9MsgComplementar = "La estructura recibida por Web Services está incorrecta o vacía" ;
										}
										else
										{
											if ( AV8CodComplementar == ((long)(151)) )
											{
												AV9MsgComplementar = "CFE recibidos por el Web Service de integración." ;
											}
											else
											{
												if ( AV8CodComplementar == ((long)(608)) )
												{
													// Example for 608: AV10TpFaturacao is 8, and
													// Str(8,2,0) gives " 8", which trims to "8". The
													// second argument is therefore "8 (<description of
													// 8>)". The literal "1" is passed as the first
													// argument.
													AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido" ;
													AV10TpFaturacao = 8;
													AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
													AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
												}
												else
												{
													if ( AV8CodComplementar == ((long)(609)) )
													{
														AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido" ;
														AV10TpFaturacao = 9;
														AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
														AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
													}
													else
													{
														if ( AV8CodComplementar == ((long)(610)) )
														{
															// The single variable AV10TpFaturacao is overwritten
															// with 10, 5, 6 and 7 in turn. Each description must
															// be built before the next assignment, giving four
															// strings that are passed in that order.
															AV9MsgComplementar = "El Indicador de Facturación%%1 debe ser %2 o %3 o %4 o %5 en e-Factura de exportación" ;
															AV10TpFaturacao = 10;
															AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
															AV10TpFaturacao = 5;
															AV13auxVarchar2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
															AV10TpFaturacao = 6;
															AV14auxVarchar3 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
															AV10TpFaturacao = 7;
															AV15auxVarchar4 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
															AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, AV13auxVarchar2, AV14auxVarchar3, AV15auxVarchar4, "", "", "", "");
														}
														else
														{
															if ( AV8CodComplementar == ((long)(611)) )
															{
																// Here only the second argument is a billing-type
																// description; the later arguments are the literals
																// "2" and "3".
																AV9MsgComplementar = "El indicador de facturación%%1 no debe ser %2 cuando los campos precio unitário%%3 y valor total del ítem%%4 tienen valor 0" ;
																AV10TpFaturacao = 5;
																AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
																AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
															}
															else
															{
																if ( AV8CodComplementar == ((long)(612)) )
																{
																	AV9MsgComplementar = "El indicador de facturación%%1 debe ser vacio o %2 cuando los campos precio unitário%%3 y el valor del ítem%%4 son informados" ;
																	AV10TpFaturacao = 8;
																	AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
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
			// Runs on every path, including when no code matched.
			cleanup();
		}

		public override void cleanup()
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Clears the message and the auxiliary strings so a reused instance carries no text from
		/// an earlier code.
		/// </summary>
		public override void initialize()
		{
			AV9MsgComplementar = "" ;
			AV12auxVarchar = "" ;
			AV13auxVarchar2 = "" ;
			AV14auxVarchar3 = "" ;
			AV15auxVarchar4 = "" ;
		}

		/// <summary>
		/// Scratch billing-type code passed to gxdomaintpfaturacao.getDescription; it is reassigned
		/// before each description is built.
		/// </summary>
		private short AV10TpFaturacao ;
		private long AV8CodComplementar ;
		private string AV9MsgComplementar ;
		private string AV12auxVarchar ;
		private string AV13auxVarchar2 ;
		private string AV14auxVarchar3 ;
		private string AV15auxVarchar4 ;
		/// <summary>
		/// Used only as the out target inside executeUdp.
		/// </summary>
		private string aP1_MsgComplementar ;
	}

}
