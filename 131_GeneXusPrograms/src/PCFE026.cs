/*
 * Turns a numeric complement code into a Spanish message text handed back through an out
 * parameter. execute resets the fields through initialize, runs the code lookup in ExecutePrivate,
 * then copies the message out; executeUdp wraps execute and returns the text directly. Codes 608
 * to 612 take a template with numbered placeholders and fill them with labels built from
 * gxdomaintpfaturacao descriptions. Any code not listed leaves the message as the empty string,
 * and ExecutePrivate always ends by calling cleanup.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Metadata;

namespace GeneXus.Programs
{

	public class pcfe026 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates and owns a fresh context with its data stores, so IsMain is
		/// true and cleanup later closes its connections.
		/// </summary>
		public pcfe026( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: borrows the caller's context, so IsMain is false and cleanup leaves those
		/// connections open.
		/// </summary>
		public pcfe026( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_CodComplementar ,
							 out string aP1_MsgComplementar )
		{
			this.AV8CodComplementar = aP0_CodComplementar;
			this.AV9MsgComplementar = "" ;
			// initialize runs after the inputs are stored because it blanks only the message and
			// label fields, not the code.
			initialize();
			ExecutePrivate();
			aP1_MsgComplementar=this.AV9MsgComplementar;
		}

		public string executeUdp( long aP0_CodComplementar )
		{
			// Fills the aP1_MsgComplementar field as a scratch out target, then returns the same
			// text from AV9MsgComplementar.
			execute(aP0_CodComplementar, out aP1_MsgComplementar);
			return AV9MsgComplementar ;
		}

		public void executeSubmit( long aP0_CodComplementar ,
								   out string aP1_MsgComplementar )
		{
			this.AV8CodComplementar = aP0_CodComplementar;
			this.AV9MsgComplementar = "" ;
			// Unlike execute, this path does not call initialize before handing off to SubmitImpl.
			SubmitImpl();
			aP1_MsgComplementar=this.AV9MsgComplementar;
		}

		/// <summary>
		/// Picks one branch by exact match on the code; the first matching branch sets the whole
		/// message and no other branch runs.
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
				AV9MsgComplementar = "Informe el indicador de faturación" + "%%1 " + "%2" + " cuando desea hacer la anulación de un comprobante ya emitido";
				AV10TpFaturacao = 8;
				// Builds a label as number plus description, e.g. 8 gives Str(8,2,0) = " 8",
				// trimmed to "8", then "8 (" + description + ")".
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
				// Format puts "1" in placeholder %1 and the label in %2; the trailing empty
				// strings fill unused slots.
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
			}
			else if ( AV8CodComplementar == 609 )
			{
				AV9MsgComplementar = "Informe el indicador de faturación" + "%%1 " + "%2" + " cuando desea hacer la anulación de un comprobante ya emitido";
				AV10TpFaturacao = 9;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
			}
			else if ( AV8CodComplementar == 610 )
			{
				AV9MsgComplementar = "El Indicador de Facturación" + "%%1 " + "debe ser " + "%2" + " o " + "%3" + " o " + "%4" + " o " + "%5" + " en e-Factura de exportación";
				// AV10TpFaturacao is reused as a cursor: each assignment is read at once into its
				// own label, so reordering these pairs would mix up the labels.
				AV10TpFaturacao = 10;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
				AV10TpFaturacao = 5;
				AV13auxVarchar2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
				AV10TpFaturacao = 6;
				AV14auxVarchar3 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
				AV10TpFaturacao = 7;
				AV15auxVarchar4 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
				// The four labels for 10, 5, 6 and 7 fill placeholders %2 to %5 in that order.
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, AV13auxVarchar2, AV14auxVarchar3, AV15auxVarchar4, "", "", "", "");
			}
			else if ( AV8CodComplementar == 611 )
			{
				AV9MsgComplementar = "El indicador de facturación" + "%%1 " + "no debe ser " + "%2" + " cuando los campos precio unitário" + "%%3" + " y valor total del ítem" + "%%4" + " tienen valor 0";
				AV10TpFaturacao = 5;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
				// The literal "2" and "3" fill placeholders %3 and %4 in the text that follows the
				// field names.
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
			}
			else if ( AV8CodComplementar == 612 )
			{
				AV9MsgComplementar = "El indicador de facturación" + "%%1 " + "debe ser vacio o " + "%2" + " cuando los campos precio unitário" + "%%3" + " y el valor del ítem" + "%%4" + " son informados";
				AV10TpFaturacao = 8;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,(short)AV10TpFaturacao) + ")";
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
			}
			cleanup();
		}

		/// <summary>
		/// Runs at the end of every ExecutePrivate call: closes cursors, closes connections only
		/// for the owning instance, then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9MsgComplementar = "";
			AV12auxVarchar = "";
			AV13auxVarchar2 = "";
			AV14auxVarchar3 = "";
			AV15auxVarchar4 = "";
		}

		/// <summary>
		/// Holds whichever indicator value is being labelled at the moment; it is cast to decimal
		/// for Str and to short for the description lookup.
		/// </summary>
		private short AV10TpFaturacao ;
		private long AV8CodComplementar ;
		private String AV9MsgComplementar ;
		private String AV12auxVarchar ;
		private String AV13auxVarchar2 ;
		private String AV14auxVarchar3 ;
		private String AV15auxVarchar4 ;
		/// <summary>
		/// Out target used only by executeUdp; callers read the returned string instead.
		/// </summary>
		private string aP1_MsgComplementar ;
	}

}
