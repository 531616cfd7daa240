/*
 * Turns a numeric complement code into a Spanish message returned through MsgComplementar. Codes
 * 1–7, 150 and 151 map to fixed texts. Codes 608–612 start from a template with numbered %
 * placeholders and fill them with labels built from billing-type codes and their domain
 * descriptions. Any other code leaves the message empty, and no data store is opened.
 */
using System;
using GeneXus.Expressions;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class pcfe026 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain makes cleanup close its connections.
		/// </summary>
		public pcfe026( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside the caller's context and leaves its connections open.
		/// </summary>
		public pcfe026( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The message starts empty and only ExecutePrivate sets it, so an unknown code returns an
		/// empty string.
		/// </summary>
		public void execute( long aP0_CodComplementar ,
							 out String aP1_MsgComplementar )
		{
			this.AV8CodComplementar = aP0_CodComplementar;
			this.AV9MsgComplementar = "" ;
			initialize();
			ExecutePrivate();
			aP1_MsgComplementar=this.AV9MsgComplementar;
		}

		/// <summary>
		/// Returns the message directly; the out value also lands in the aP1_MsgComplementar field.
		/// </summary>
		public String executeUdp( long aP0_CodComplementar )
		{
			execute(aP0_CodComplementar, out aP1_MsgComplementar);
			return AV9MsgComplementar ;
		}

		/// <summary>
		/// Same input and output as execute but runs through SubmitImpl; the message is read back
		/// as soon as it returns.
		/// </summary>
		public void executeSubmit( long aP0_CodComplementar ,
								   out String aP1_MsgComplementar )
		{
			this.AV8CodComplementar = aP0_CodComplementar;
			this.AV9MsgComplementar = "" ;
			SubmitImpl();
			aP1_MsgComplementar=this.AV9MsgComplementar;
		}

		protected override void ExecutePrivate( )
		{
			// The first matching code sets the message and no later branch runs.
			if ( AV8CodComplementar == 1 )
			{
				AV9MsgComplementar = "Web Service no configurado para el esquema de la empresa." ;
			}
			else if ( AV8CodComplementar == 2 )
			{
				AV9MsgComplementar = "Servidor de Web Service está en blanco." ;
			}
			else if ( AV8CodComplementar == 3 )
			{
				AV9MsgComplementar = "Base URL de Web Service está en blanco." ;
			}
			else if ( AV8CodComplementar == 4 )
			{
				AV9MsgComplementar = "XML de respuesta en blanco." ;
			}
			else if ( AV8CodComplementar == 5 )
			{
				AV9MsgComplementar = "XML de respuesta no está en el formato correcto." ;
			}
			else if ( AV8CodComplementar == 6 )
			{
				AV9MsgComplementar = "Motivo: ejecución de un local distinto desde la última comunicación. Caso necesario el PDE puede ser bloqueado manualmente" ;
			}
			else if ( AV8CodComplementar == 7 )
			{
				AV9MsgComplementar = "Desbloqueo manual necesario" ;
			}
			else if ( AV8CodComplementar == 150 )
			{
				AV9MsgComplementar = "La estructura recibida por Web Services está incorrecta o vacía" ;
			}
			else if ( AV8CodComplementar == 151 )
			{
				AV9MsgComplementar = "CFE recibidos por el Web Service de integración." ;
			}
			else if ( AV8CodComplementar == 608 )
			{
				// The label for billing type 8 is the trimmed number plus its domain description
				// in parentheses: Str(8, 2, 0) gives " 8", Trim makes it "8", and the label reads
				// 8 (description). Format then puts "1" in the %1 places and the label in %2.
				AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido" ;
				AV10TpFaturacao = 8;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
			}
			else if ( AV8CodComplementar == 609 )
			{
				// Same as 608 but with billing type 9.
				AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido" ;
				AV10TpFaturacao = 9;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
			}
			else if ( AV8CodComplementar == 610 )
			{
				// Four labels are built by reusing AV10TpFaturacao as a scratch value: 10, then 5,
				// 6 and 7, which fill %2 to %5 in that order.
				AV9MsgComplementar = "El Indicador de Facturación%%1 debe ser %2 o %3 o %4 o %5 en e-Factura de exportación" ;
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
			else if ( AV8CodComplementar == 611 )
			{
				// Here %2 gets the label for type 5, and %3 and %4 get the literal texts 2 and 3.
				AV9MsgComplementar = "El indicador de facturación%%1 no debe ser %2 cuando los campos precio unitário%%3 y valor total del ítem%%4 tienen valor 0" ;
				AV10TpFaturacao = 5;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
			}
			else if ( AV8CodComplementar == 612 )
			{
				// Same scheme as 611, with the label for type 8 in %2.
				AV9MsgComplementar = "El indicador de facturación%%1 debe ser vacio o %2 cuando los campos precio unitário%%3 y el valor del ítem%%4 son informados" ;
				AV10TpFaturacao = 8;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this procedure owns its context, then
		/// exits.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the message and the four label buffers before each run.
		/// </summary>
		public override void initialize( )
		{
			AV9MsgComplementar = "" ;
			AV12auxVarchar = "" ;
			AV13auxVarchar2 = "" ;
			AV14auxVarchar3 = "" ;
			AV15auxVarchar4 = "" ;
		}

		private short AV10TpFaturacao ;
		private long AV8CodComplementar ;
		private String AV9MsgComplementar ;
		private String AV12auxVarchar ;
		private String AV13auxVarchar2 ;
		private String AV14auxVarchar3 ;
		private String AV15auxVarchar4 ;
		private String aP1_MsgComplementar ;

	}

}
