/*
 * Turns a numeric complement code into a readable message for the caller. execute stores the code,
 * clears the message, calls initialize and then executePrivate, and hands back whatever message
 * was set. executeSubmit runs the same lookup on a separate instance on a thread-pool thread.
 * Codes 1–7, 150 and 151 map straight to fixed text. Codes 608–612 also fill the text's
 * placeholders with billing-indicator values and their descriptions from gxdomaintpfaturacao. Any
 * other code leaves the message empty.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.Events;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Notifications;
using GeneXus.Mail;
using GeneXus.Printer;
namespace GeneXus.Programs {
	public class pcfe026 : GXProcedure {
		/// <summary>
		/// Creates its own context and sets IsMain, so cleanup closes the connections this instance
		/// opened.
		/// </summary>
		public pcfe026( )
		{
			this.context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context and clears IsMain, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pcfe026( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The message starts as "", so a code that matches no branch returns an empty string.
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
		/// Runs execute and returns the message as a value instead of through an out parameter.
		/// </summary>
		public string executeUdp( long aP0_CodComplementar )
		{
			execute(aP0_CodComplementar, out aP1_MsgComplementar);
			return AV9MsgComplementar ;
		}

		/// <summary>
		/// The worker gets a fresh instance whose context copies the caller's submit settings. The
		/// out value is read from this instance, not the queued one, so it never carries the
		/// worker's message.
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe026);
			aP1_MsgComplementar=this.AV9MsgComplementar;
		}

		/// <summary>
		/// Logs the exception and rethrows it on the pool thread, so a failure is recorded but not
		/// returned to the submitter.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe026)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e) ;
				throw;
			}
		}

		/// <summary>
		/// Each code matches at most one branch. Codes 608–612 first load a template and then
		/// overwrite it with the formatted result.
		/// </summary>
		void executePrivate( )
		{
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
				AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido" ;
				AV10TpFaturacao = 8;
				// Str with width 2 and no decimals pads 8 to " 8", and Trim makes it "8". The
				// result is "8 (" + description + ")".
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
			}
			else if ( AV8CodComplementar == 609 )
			{
				AV9MsgComplementar = "Informe el indicador de faturación%%1 %2 cuando desea hacer la anulación de un comprobante ya emitido" ;
				AV10TpFaturacao = 9;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "", "", "", "", "", "", "");
			}
			else if ( AV8CodComplementar == 610 )
			{
				AV9MsgComplementar = "El Indicador de Facturación%%1 debe ser %2 o %3 en e-Factura de exportación" ;
				AV10TpFaturacao = 10;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
				// The same variable is reused for a second indicator, 5, so the template gets two
				// formatted values.
				AV10TpFaturacao = 5;
				AV13auxVarchar2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, AV13auxVarchar2, "", "", "", "", "", "");
			}
			else if ( AV8CodComplementar == 611 )
			{
				AV9MsgComplementar = "El indicador de facturación%%1 no debe ser %2 cuando los campos precio unitário%%3 y valor total del ítem%%4 tienen valor 0" ;
				AV10TpFaturacao = 5;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
				// Arguments go in order: "1", the formatted indicator 5, "2" and "3". The rest are
				// empty.
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
			}
			else if ( AV8CodComplementar == 612 )
			{
				AV9MsgComplementar = "El indicador de facturación%%1 debe ser vacio o %2 cuando los campos precio unitário%%3 y el valor del ítem%%4 son informados" ;
				AV10TpFaturacao = 8;
				AV12auxVarchar = StringUtil.Trim( StringUtil.Str( (decimal)(AV10TpFaturacao), 2, 0)) + " (" + gxdomaintpfaturacao.getDescription(context,AV10TpFaturacao) + ")";
				AV9MsgComplementar = StringUtil.Format( AV9MsgComplementar, "1", AV12auxVarchar, "2", "3", "", "", "", "", "");
			}
			// Runs after every branch, including when no code matched.
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance owns its context (IsMain), then calls
		/// exitApplication.
		/// </summary>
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
		/// Clears the scratch strings and the context error code. Both entry points call it before
		/// executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV12auxVarchar = "";
			AV13auxVarchar2 = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Holds the indicator value being formatted at the moment. It is reassigned within a
		/// branch when more than one value is needed.
		/// </summary>
		short AV10TpFaturacao ;
		long AV8CodComplementar ;
		string AV9MsgComplementar ;
		string AV12auxVarchar ;
		string AV13auxVarchar2 ;
		string aP1_MsgComplementar ;
	}

}
