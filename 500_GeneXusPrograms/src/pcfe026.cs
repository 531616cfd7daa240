/*
               File: PCFE026
        Description: Mensajes de retorno registrados en código
       Program type: Callable routine
*/
using System;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	/// <summary>
	/// Turns a numeric complementary code into a Spanish return message. Codes 608 to 612 fill
	/// placeholders in their text with billing indicator labels taken from gxdomaintpfaturacao.
	/// </summary>
	public class pcfe026 : GXProcedure
	{
		/// <summary>
		/// Standalone use creates and owns its context, so cleanup closes the connections.
		/// </summary>
		public pcfe026( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Called with a caller's context, which cleanup leaves open.
		/// </summary>
		public pcfe026( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The message starts empty and stays empty for any code ExecutePrivate does not match. For
		/// example, 0 or 8 return "".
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

		public void executeSubmit( long aP0_CodComplementar ,
								   out string aP1_MsgComplementar )
		{
			AV8CodComplementar = aP0_CodComplementar;
			AV9MsgComplementar = "" ;
			SubmitImpl();
			aP1_MsgComplementar=this.AV9MsgComplementar;
		}

		/// <summary>
		/// Uses an exact-match chain where each code selects one message. Codes 1 to 7, 150 and 151
		/// return fixed texts with no substitution.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			if ( AV8CodComplementar == 1 )
			{
				AV9MsgComplementar = "Web Service no configurado para el esquema de la empresa.";
			}
			else if ( AV8CodComplementar == 2 )
			{
				AV9MsgComplementar = "Servidor de Web Service está en blanco.";
			}
			else if ( AV8CodComplementar == 3 )
			{
				AV9MsgComplementar = "Base URL de Web Service está en blanco.";
			}
			else if ( AV8CodComplementar == 4 )
			{
				AV9MsgComplementar = "XML de respuesta en blanco.";
			}
			else if ( AV8CodComplementar == 5 )
			{
				AV9MsgComplementar = "XML de respuesta no está en el formato correcto.";
			}
			else if ( AV8CodComplementar == 6 )
			{
				AV9MsgComplementar = "Motivo: ejecución de un local distinto desde la última comunicación. Caso necesario el PDE puede ser bloqueado manualmente";
			}
			else if ( AV8CodComplementar == 7 )
			{
				AV9MsgComplementar = "Desbloqueo manual necesario";
			}
			else if ( AV8CodComplementar == 150 )
			{
				AV9MsgComplementar = "La estructura recibida por Web Services está incorrecta o vacía";
			}
			else if ( AV8CodComplementar == 151 )
			{
				AV9MsgComplementar = "CFE recibidos por el Web Service de integración.";
			}
			else if ( AV8CodComplementar == 608 )
			{
				// Worked trace for code 608: 8 formatted by Str with width 2 and 0 decimals, then
				// Trim, gives "8". AV12auxVarchar therefore becomes "8 (" plus the domain
				// description of 8 plus ")". Format then substitutes "1" and that label into the
				// template's numbered markers in order.
				AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido";
				AV10TpFaturacao = 8;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
			}
			else if ( AV8CodComplementar == 609 )
			{
				AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido";
				AV10TpFaturacao = 9;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
			}
			else if ( AV8CodComplementar == 610 )
			{
				// AV10TpFaturacao is reused for four values, and each label is built right after
				// its assignment. The sequence 10, 5, 6, 7 therefore decides which label lands in
				// markers 2 to 5.
				AV9MsgComplementar = "El Indicador de Facturación%%1 debe ser %2 o %3 o %4 o %5 en e-Factura de exportación";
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
			else if ( AV8CodComplementar == 611 )
			{
				AV9MsgComplementar = "El indicador de facturación%%1 no debe ser %2 cuando los campos precio unitário%%3 y valor total del ítem%%4 tienen valor 0";
				AV10TpFaturacao = 5;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
				// Here markers 3 and 4 receive the literal strings "2" and "3" rather than
				// indicator labels.
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
			}
			else if ( AV8CodComplementar == 612 )
			{
				AV9MsgComplementar = "El indicador de facturación%%1 debe ser vacio o %2 cuando los campos precio unitário%%3 y el valor del ítem%%4 son informados";
				AV10TpFaturacao = 8;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
			}
			// Runs for every code, matched or not, so the routine always ends through ExitApp.
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when IsMain is true, meaning this instance created the
		/// context.
		/// </summary>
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
		/// Resets the message and the label fields so a reused instance does not carry text over
		/// from an earlier call.
		/// </summary>
		public override void initialize( )
		{
			AV9MsgComplementar = "";
			AV12auxVarchar = "";
			AV13auxVarchar2 = "";
			AV14auxVarchar3 = "";
			AV15auxVarchar4 = "";
		}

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
