/*
 * Turns a numeric complementary code into a Spanish message for the caller. execute stores the
 * code, clears the message, calls initialize and ExecutePrivate, and returns the message;
 * executeUdp returns it directly. ExecutePrivate tests the code against a fixed list through
 * nested ifs. Codes 1 to 7, 150 and 151 give fixed text, while 608 to 612 fill a template with
 * billing indicator labels from gxdomaintpfaturacao, and any other code leaves the message empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.Common;
namespace GeneXus.Programs
{
	public class pcfe026 : GXProcedure
	{
		/// <summary>
		/// Owns a new context, so cleanup closes its connections.
		/// </summary>
		public pcfe026( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Uses the caller's context; IsMain false keeps its connections open at cleanup.
		/// </summary>
		public pcfe026( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The message starts as "" and keeps that value when ExecutePrivate matches no code.
		/// </summary>
		public void execute( long aP0_CodComplementar ,
							out string aP1_MsgComplementar )
		{
			this.AV8CodComplementar = aP0_CodComplementar;
			this.AV9MsgComplementar = "" ;
			initialize();
			ExecutePrivate();
			aP1_MsgComplementar=this.AV9MsgComplementar;
		}

		public string executeUdp( long aP0_CodComplementar )
		{
			execute(aP0_CodComplementar, out aP1_MsgComplementar);
			return AV9MsgComplementar ;
		}

		/// <summary>
		/// Takes the same input as execute but runs through SubmitImpl; the message is read from
		/// the field after it returns.
		/// </summary>
		public void executeSubmit( long aP0_CodComplementar ,
									out string aP1_MsgComplementar )
		{
			this.AV8CodComplementar = aP0_CodComplementar;
			this.AV9MsgComplementar = "" ;
			SubmitImpl();
			aP1_MsgComplementar=this.AV9MsgComplementar;
		}

		protected override void ExecutePrivate( )
		{
			// Only the first matching code applies. Zero, negative values and codes between the
			// listed ones fail every test and leave the message "".
			if ( AV8CodComplementar == 1 )
			{
				AV9MsgComplementar = "Web Service no configurado para el esquema de la empresa." ;
			}
			else
			{
				if ( AV8CodComplementar == 2 )
				{
					AV9MsgComplementar = "Servidor de Web Service está en blanco." ;
				}
				else
				{
					if ( AV8CodComplementar == 3 )
					{
						AV9MsgComplementar = "Base URL de Web Service está en blanco." ;
					}
					else
					{
						if ( AV8CodComplementar == 4 )
						{
							AV9MsgComplementar = "XML de respuesta en blanco." ;
						}
						else
						{
							if ( AV8CodComplementar == 5 )
							{
								AV9MsgComplementar = "XML de respuesta no está en el formato correcto." ;
							}
							else
							{
								if ( AV8CodComplementar == 6 )
								{
									AV9MsgComplementar = "Motivo: ejecución de un local distinto desde la última comunicación. Caso necesario el PDE puede ser bloqueado manualmente" ;
								}
								else
								{
									if ( AV8CodComplementar == 7 )
									{
										AV9MsgComplementar = "Desbloqueo manual necesario" ;
									}
									else
									{
										if ( AV8CodComplementar == 150 )
										{
											AV9MsgComplementar = "La estructura recibida por Web Services está incorrecta o vacía" ;
										}
										else
										{
											if ( AV8CodComplementar == 151 )
											{
												AV9MsgComplementar = "CFE recibidos por el Web Service de integración." ;
											}
											else
											{
												if ( AV8CodComplementar == 608 )
												{
													// StringUtil.Format fills the template's
													// placeholders from the arguments in order; the
													// second argument is the indicator label built
													// below.
													AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido" ;
													AV10TpFaturacao = 8;
													// The label is the number plus its description.
													// Str(8, 2, 0) gives " 8", Trim makes it "8", and
													// the label becomes "8 (" + the description of
													// indicator 8 + ")".
													AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
													AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
												}
												else
												{
													// Uses the same template as 608, labelled with
													// indicator 9 instead of 8.
													if ( AV8CodComplementar == 609 )
													{
														AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido" ;
														AV10TpFaturacao = 9;
														AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
														AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
													}
													else
													{
														if ( AV8CodComplementar == 610 )
														{
															// This message needs four labels, for indicators 10,
															// 5, 6 and 7, passed as the second to fifth Format
															// values.
															AV9MsgComplementar = "El Indicador de Facturación%%1 debe ser %2 o %3 o %4 o %5 en e-Factura de exportación" ;
															// AV10TpFaturacao is reused for each indicator, so
															// each label has to be built right after its
															// assignment and before the next one overwrites it.
															AV10TpFaturacao = 10;
															AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
															AV10TpFaturacao = 5;
															AV13auxVarchar2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
															AV10TpFaturacao = 6;
															AV14auxVarchar3 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
															AV10TpFaturacao = 7;
															AV15auxVarchar4 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
															AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, AV13auxVarchar2, AV14auxVarchar3, AV15auxVarchar4, "", "", "", "");
														}
														else
														{
															if ( AV8CodComplementar == 611 )
															{
																AV9MsgComplementar = "El indicador de facturación%%1 no debe ser %2 cuando los campos precio unitário%%3 y valor total del ítem%%4 tienen valor 0" ;
																AV10TpFaturacao = 5;
																AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
																// The third and fourth values are the literals "2"
																// and "3", not indicator labels; only the second
																// comes from indicator 5.
																AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
															}
															else
															{
																// Uses the same value layout as 611, but with
																// indicator 8.
																if ( AV8CodComplementar == 612 )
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
			// Runs after every branch, whether a code matched or not.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Clears every message and label field, so a reused instance carries no text from an
		/// earlier code.
		/// </summary>
		public override void initialize( )
		{
			AV9MsgComplementar = "";
			AV12auxVarchar = "";
			AV13auxVarchar2 = "";
			AV14auxVarchar3 = "";
			AV15auxVarchar4 = "";
		}

		/// <summary>
		/// Holds one indicator value at a time while the labels are built.
		/// </summary>
		private short AV10TpFaturacao ;
		private long AV8CodComplementar ;
		private string AV9MsgComplementar ;
		private string AV12auxVarchar ;
		private string AV13auxVarchar2 ;
		private string AV14auxVarchar3 ;
		private string AV15auxVarchar4 ;
		private string aP1_MsgComplementar ;
	}

}
