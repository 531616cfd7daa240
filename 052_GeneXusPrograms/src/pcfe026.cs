/*
 * Turns a numeric complementary code into a Spanish message for the caller, and returns an empty
 * string when no branch matches the code. execute stores the code, clears fields through
 * initialize, runs ExecutePrivate and copies the message out. executeUdp wraps execute as a return
 * value, and executeSubmit hands the run to SubmitImpl instead. For codes 608 to 612 the template
 * is filled with billing indicator codes labelled by gxdomaintpfaturacao.getDescription.
 * ExecutePrivate ends in cleanup, so it releases cursors on every path.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pcfe026 : GXProcedure
	{
		/// <summary>
		/// Holds the indicator code being labelled. Branch 610 reassigns it four times, so each
		/// label must be built before the next assignment.
		/// </summary>
		private short AV10TpFaturacao;
		private long AV8CodComplementar;
		private string AV9MsgComplementar;
		private string AV12auxVarchar;
		private string AV13auxVarchar2;
		private string AV14auxVarchar3;
		private string AV15auxVarchar4;
		/// <summary>
		/// Serves only as the out target in executeUdp. The value returned there is read from
		/// AV9MsgComplementar.
		/// </summary>
		private string aP1_MsgComplementar;
		/// <summary>
		/// For standalone use it builds its own context and data stores, and IsMain true makes
		/// cleanup close that context's connections.
		/// </summary>
		public pcfe026()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}
		/// <summary>
		/// For nested use it shares the caller's context, and IsMain false keeps cleanup from
		/// closing connections the caller still uses.
		/// </summary>
		public pcfe026(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}
		/// <summary>
		/// The message is cleared before initialize and ExecutePrivate run, so an unmatched code
		/// yields "".
		/// </summary>
		public void execute(long aP0_CodComplementar, out string aP1_MsgComplementar)
		{
			this.AV8CodComplementar = aP0_CodComplementar;
			this.AV9MsgComplementar = "";
			initialize();
			ExecutePrivate();
			aP1_MsgComplementar=this.AV9MsgComplementar;
		}
		public string executeUdp(long aP0_CodComplementar)
		{
			execute(aP0_CodComplementar, out aP1_MsgComplementar);
			return AV9MsgComplementar ;
		}
		/// <summary>
		/// Unlike execute, this does not call initialize here, and the message is copied out once
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit(long aP0_CodComplementar, out string aP1_MsgComplementar)
		{
			this.AV8CodComplementar = aP0_CodComplementar;
			this.AV9MsgComplementar = "";
			SubmitImpl();
			aP1_MsgComplementar=this.AV9MsgComplementar;
		}
		/// <summary>
		/// Codes outside 1–7, 150, 151 and 608–612 match no branch and leave the message empty.
		/// </summary>
		protected override void ExecutePrivate()
		{
			if (AV8CodComplementar==1)
			{
				AV9MsgComplementar = "Web Service no configurado para el esquema de la empresa.";
			}
			else if (AV8CodComplementar==2)
			{
				AV9MsgComplementar = "Servidor de Web Service está en blanco.";
			}
			else if (AV8CodComplementar==3)
			{
				AV9MsgComplementar = "Base URL de Web Service está en blanco.";
			}
			else if (AV8CodComplementar==4)
			{
				AV9MsgComplementar = "XML de respuesta en blanco.";
			}
			else if (AV8CodComplementar==5)
			{
				AV9MsgComplementar = "XML de respuesta no está en el formato correcto.";
			}
			else if (AV8CodComplementar==6)
			{
				AV9MsgComplementar = "Motivo: ejecución de un local distinto desde la última comunicación. Caso necesario el PDE puede ser bloqueado manualmente";
			}
			else if (AV8CodComplementar==7)
			{
				AV9MsgComplementar = "Desbloqueo manual necesario";
			}
			else if (AV8CodComplementar==150)
			{
				AV9MsgComplementar = "La estructura recibida por Web Services está incorrecta o vacía";
			}
			else if (AV8CodComplementar==151)
			{
				AV9MsgComplementar = "CFE recibidos por el Web Service de integración.";
			}
			else if (AV8CodComplementar==608)
			{
				AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido";
				AV10TpFaturacao = 8;
				// Str formats the code to width 2 with no decimals and Trim drops the padding.
				// Code 8 therefore becomes "8 (" plus its description plus ")".
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( AV10TpFaturacao, 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
				// %1 receives the literal "1" and %2 the label. The other arguments are empty.
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
			}
			else if (AV8CodComplementar==609)
			{
				AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido";
				AV10TpFaturacao = 9;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( AV10TpFaturacao, 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
			}
			else if (AV8CodComplementar==610)
			{
				AV9MsgComplementar = "El Indicador de Facturación%%1 debe ser %2 o %3 o %4 o %5 en e-Factura de exportación";
				AV10TpFaturacao = 10;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( AV10TpFaturacao, 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
				// After the label for 10 is saved, the variable is reused for 5, 6 and 7, giving
				// labels for %2 through %5.
				AV10TpFaturacao = 5;
				AV13auxVarchar2 = StringUtil.Trim( StringUtil.Str( AV10TpFaturacao, 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
				AV10TpFaturacao = 6;
				AV14auxVarchar3 = StringUtil.Trim( StringUtil.Str( AV10TpFaturacao, 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
				AV10TpFaturacao = 7;
				AV15auxVarchar4 = StringUtil.Trim( StringUtil.Str( AV10TpFaturacao, 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, AV13auxVarchar2, AV14auxVarchar3, AV15auxVarchar4, "", "", "", "");
			}
			else if (AV8CodComplementar==611)
			{
				AV9MsgComplementar = "El indicador de facturación%%1 no debe ser %2 cuando los campos precio unitário%%3 y valor total del ítem%%4 tienen valor 0";
				AV10TpFaturacao = 5;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( AV10TpFaturacao, 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
				// Here %3 and %4 receive the literals "2" and "3", not labels.
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
			}
			else if (AV8CodComplementar==612)
			{
				AV9MsgComplementar = "El indicador de facturación%%1 debe ser vacio o %2 cuando los campos precio unitário%%3 y el valor del ítem%%4 son informados";
				AV10TpFaturacao = 8;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( AV10TpFaturacao, 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
			}
			cleanup();
		}
		public override void cleanup()
		{
			this.CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}
		/// <summary>
		/// Resets the message and the four label buffers. AV10TpFaturacao keeps whatever an earlier
		/// run left in it.
		/// </summary>
		public override void initialize()
		{
			AV9MsgComplementar = "";
			AV12auxVarchar = "";
			AV13auxVarchar2 = "";
			AV14auxVarchar3 = "";
			AV15auxVarchar4 = "";
		}
	}
}
