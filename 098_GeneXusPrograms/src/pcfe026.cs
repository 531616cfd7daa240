/*
 * Turns a numeric complementary code into a Spanish message text, returned through execute's out
 * parameter or executeUdp's return value. ExecutePrivate picks the text by comparing the code in
 * an if/else chain. Codes 608 to 612 also build labels of the form "number (description)" from
 * gxdomaintpfaturacao and substitute them into the text's placeholders with StringUtil.Format. A
 * code not in the chain leaves the message as the empty string set before the run. Every path ends
 * in cleanup, which closes cursors and, for an instance that created its own context, its
 * connections.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pcfe026 : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Scratch invoicing-indicator value; it is reassigned before each label is built, so this
		/// one field serves all four labels of code 610.
		/// </summary>
		private short AV10TpFaturacao;
		private long AV8CodComplementar;
		private string AV9MsgComplementar;
		/// <summary>
		/// Labels passed as the second to fifth Format arguments; only code 610 fills all four, the
		/// other formatted codes use AV12auxVarchar alone.
		/// </summary>
		private string AV12auxVarchar;
		private string AV13auxVarchar2;
		private string AV14auxVarchar3;
		private string AV15auxVarchar4;
		/// <summary>
		/// Discard target for the out argument when executeUdp calls execute; executeUdp returns
		/// AV9MsgComplementar instead.
		/// </summary>
		private string aP1_MsgComplementar;

		/// <summary>
		/// Standalone entry: it creates its own context, and IsMain true makes cleanup close that
		/// context's connections.
		/// </summary>
		public pcfe026() {
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public pcfe026(GeneXus.Application.IGxContext context) {
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The code is stored and the message reset before initialize and ExecutePrivate run; the
		/// out value is copied afterwards, so it is the text ExecutePrivate chose, or empty for an
		/// unknown code.
		/// </summary>
		public void execute(long aP0_CodComplementar, out string aP1_MsgComplementar) {
			this.AV8CodComplementar = aP0_CodComplementar;
			this.AV9MsgComplementar = "" ;
			initialize();
			ExecutePrivate();
			aP1_MsgComplementar=this.AV9MsgComplementar;
		}

		public string executeUdp(long aP0_CodComplementar) {
			execute(aP0_CodComplementar, out aP1_MsgComplementar);
			return AV9MsgComplementar ;
		}

		/// <summary>
		/// Same input setup as execute, but the work runs through SubmitImpl; the out value is what
		/// the message field holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit(long aP0_CodComplementar, out string aP1_MsgComplementar) {
			this.AV8CodComplementar = aP0_CodComplementar;
			this.AV9MsgComplementar = "" ;
			SubmitImpl();
			aP1_MsgComplementar=this.AV9MsgComplementar;
		}

		protected override void ExecutePrivate() {
			if ( AV8CodComplementar == (long)(1) )
			{
				AV9MsgComplementar = "Web Service no configurado para el esquema de la empresa." ;
			}
			else if ( AV8CodComplementar == (long)(2) )
			{
				AV9MsgComplementar = "Servidor de Web Service está en blanco." ;
			}
			else if ( AV8CodComplementar == (long)(3) )
			{
				AV9MsgComplementar = "Base URL de Web Service está en blanco." ;
			}
			else if ( AV8CodComplementar == (long)(4) )
			{
				AV9MsgComplementar = "XML de respuesta en blanco." ;
			}
			else if ( AV8CodComplementar == (long)(5) )
			{
				AV9MsgComplementar = "XML de respuesta no está en el formato correcto." ;
			}
			else if ( AV8CodComplementar == (long)(6) )
			{
				AV9MsgComplementar = "Motivo: ejecución de un local distinto desde la última comunicación. Caso necesario el PDE puede ser bloqueado manualmente" ;
			}
			else if ( AV8CodComplementar == (long)(7) )
			{
				AV9MsgComplementar = "Desbloqueo manual necesario" ;
			}
			else if ( AV8CodComplementar == (long)(150) )
			{
				AV9MsgComplementar = "La estructura recibida por Web Services está incorrecta o vacía" ;
			}
			else if ( AV8CodComplementar == (long)(151) )
			{
				AV9MsgComplementar = "CFE recibidos por el Web Service de integración." ;
			}
			else if ( AV8CodComplementar == (long)(608) )
			{
				AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido" ;
				AV10TpFaturacao = 8;
				// Example: indicator 8 is formatted as two digits with no decimals (" 8") and
				// trimmed to "8", then joined as "8 (" + the domain description of 8 + ")".
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
				// The literal "1" is the first Format argument and the label is the second; the
				// remaining slots are passed as empty strings.
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
			}
			else if ( AV8CodComplementar == (long)(609) )
			{
				AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido" ;
				AV10TpFaturacao = 9;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
			}
			else if ( AV8CodComplementar == (long)(610) )
			{
				AV9MsgComplementar = "El Indicador de Facturación%%1 debe ser %2 o %3 o %4 o %5 en e-Factura de exportación" ;
				AV10TpFaturacao = 10;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
				// TpFaturacao is overwritten only after each label has been built, so the labels
				// for 10, 5, 6 and 7 reach Format in that argument order.
				AV10TpFaturacao = 5;
				AV13auxVarchar2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
				AV10TpFaturacao = 6;
				AV14auxVarchar3 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
				AV10TpFaturacao = 7;
				AV15auxVarchar4 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, AV13auxVarchar2, AV14auxVarchar3, AV15auxVarchar4, "", "", "", "");
			}
			else if ( AV8CodComplementar == (long)(611) )
			{
				AV9MsgComplementar = "El indicador de facturación%%1 no debe ser %2 cuando los campos precio unitário%%3 y valor total del ítem%%4 tienen valor 0" ;
				AV10TpFaturacao = 5;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
				// The literals "2" and "3" are the third and fourth Format arguments, following
				// "1" and the label for indicator 5.
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
			}
			else if ( AV8CodComplementar == (long)(612) )
			{
				AV9MsgComplementar = "El indicador de facturación%%1 debe ser vacio o %2 cuando los campos precio unitário%%3 y el valor del ítem%%4 son informados" ;
				AV10TpFaturacao = 8;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
			}
			// Reached after every branch, including codes that match no branch.
			cleanup();
		}

		public override void cleanup() {
			CloseCursors();
			if (IsMain) context.CloseConnections();
			ExitApp();
		}

		/// <summary>
		/// Resets the message and all labels, so a reused instance starts from empty strings.
		/// </summary>
		public override void initialize() {
			AV9MsgComplementar = "";
			AV12auxVarchar = "";
			AV13auxVarchar2 = "";
			AV14auxVarchar3 = "";
			AV15auxVarchar4 = "";
		}
	}
}
