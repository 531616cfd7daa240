/*
 * Turns a numeric task type into a Spanish help sentence that describes that scheduled task.
 * execute and executeUdp copy the task type and a day count into fields, reset the error code
 * through initialize, run executePrivate on the calling thread and then read the text field back.
 * executeSubmit builds a separate instance with its own context and queues executePrivate on the
 * thread pool. executePrivate ends by calling cleanup, which closes connections only when the
 * instance created its own context.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnuc170 : GXProcedure {
		/// <summary>
		/// Standalone constructor: it creates and owns a new context, so IsMain is true and cleanup
		/// closes that context's connections.
		/// </summary>
		public pnuc170( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc170( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( short aP0_TarTipo ,
				short aP1_EmpCFERecConfirmacao ,
				out string aP2_TextoImgAjuda )
		{
			this.AV8TarTipo = aP0_TarTipo;
			this.AV10EmpCFERecConfirmacao = aP1_EmpCFERecConfirmacao;
			this.AV9TextoImgAjuda = "" ;
			initialize();
			executePrivate();
			aP2_TextoImgAjuda=this.AV9TextoImgAjuda;
		}

		/// <summary>
		/// Same steps as execute, but the text is returned instead of passed through an out
		/// parameter.
		/// </summary>
		public string executeUdp( short aP0_TarTipo ,
				short aP1_EmpCFERecConfirmacao )
		{
			this.AV8TarTipo = aP0_TarTipo;
			this.AV10EmpCFERecConfirmacao = aP1_EmpCFERecConfirmacao;
			this.AV9TextoImgAjuda = "" ;
			initialize();
			executePrivate();
			aP2_TextoImgAjuda=this.AV9TextoImgAjuda;
			return AV9TextoImgAjuda ;
		}

		public void executeSubmit( short aP0_TarTipo ,
				short aP1_EmpCFERecConfirmacao ,
				out string aP2_TextoImgAjuda )
		{
			pnuc170 objpnuc170;
			objpnuc170 = new pnuc170();
			objpnuc170.AV8TarTipo = aP0_TarTipo;
			objpnuc170.AV10EmpCFERecConfirmacao = aP1_EmpCFERecConfirmacao;
			objpnuc170.AV9TextoImgAjuda = "" ;
			// Copies settings from this instance's context into the new instance's own context
			// before the work moves to another thread.
			objpnuc170.context.SetSubmitInitialConfig(context);
			objpnuc170.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc170);
			aP2_TextoImgAjuda=this.AV9TextoImgAjuda;
		}

		/// <summary>
		/// Thread-pool callback: it writes any exception from executePrivate to the event log and
		/// then throws it again.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc170)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.38.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// A chain of equality tests on the task type. The branches are not in numeric order
			// (11 comes before 10, and 15 before 14), but no value can match more than one branch.
			if ( AV8TarTipo == 1 )
			{
				AV9TextoImgAjuda = "La tarea de Envío de notificaciones hace el envío de notificaciones generadas por el DorraVia al responsable de la empresa vía e-mail.";
			}
			else if ( AV8TarTipo == 2 )
			{
				AV9TextoImgAjuda = "La tarea de Comunicación Entre Empresas hace el envío de los archivos para los receptores del CFE.";
			}
			else if ( AV8TarTipo == 3 )
			{
				AV9TextoImgAjuda = "La tarea de Impresión del CFE hace la impresión de comprobantes cuando tiene configuraco el tipo de impresión agendada.";
			}
			else if ( AV8TarTipo == 5 )
			{
				AV9TextoImgAjuda = "La tarea de Envío de CFE Pendientes para DGI hace el envío de los CFE Pendientes para DGI.";
			}
			else if ( AV8TarTipo == 6 )
			{
				AV9TextoImgAjuda = "La tarea de Envío del Reporte Diário envía el resumen de facturación del día anterior para DGI.";
			}
			else if ( AV8TarTipo == 7 )
			{
				AV9TextoImgAjuda = "La tarea de Lectura del Inbox hace la lectura de los archivos XML de la cuenta de correo registrada en DGI para Intercambio de Informaciones Entre Empresas.";
			}
			else if ( AV8TarTipo == 8 )
			{
				AV9TextoImgAjuda = "La tarea de Sincronización con el DorraVia Web hace la sincronización de los comprobantes con el módulo DorraVia Web cuando está configurado para usar una base de datos distinta o en la Nube Fabricasoft.";
			}
			else if ( AV8TarTipo == 9 )
			{
				AV9TextoImgAjuda = "La tarea Sincroniza los datos de los receptores con la DGI hace la consulta/actualización de los datos de los emisores electronicos, para uso en la comunicación entre las empresas.";
			}
			else if ( AV8TarTipo == 11 )
			{
				AV9TextoImgAjuda = "La tarea Consulta de CFEs Enviados para DGI hace la Consulta de los Comprobantes enviados para la DGI.";
			}
			else if ( AV8TarTipo == 10 )
			{
				// Only type 10 uses the day count. Str pads it to width 3 with no decimals, Trim
				// strips the padding, and Format puts it in place of %1. For example, 5 becomes "
				// 5", then "5", giving "... recibido 5 dias despues ...".
				AV9TextoImgAjuda = StringUtil.Format( "La tarea de Configuración Automática de CFE Recibidos hace el proceso de confirmación de un CFE recibido %1 dias despues de su importación. El nro de días es configurable en Datos de la Empresa.", StringUtil.Trim( StringUtil.Str( (decimal)(AV10EmpCFERecConfirmacao), 3, 0)), "", "", "", "", "", "", "", "");
			}
			else if ( AV8TarTipo == 12 )
			{
				AV9TextoImgAjuda = "La tarea de Importaciones y Exportaciones hace las importaciones y importaciones agendadas desde la pantalla de DorraVia.";
			}
			else if ( AV8TarTipo == 13 )
			{
				AV9TextoImgAjuda = "La tarea de Consulta del Estado del Reporte Diario hace la consulta de los reportes enviados a DGI.";
			}
			else if ( AV8TarTipo == 15 )
			{
				AV9TextoImgAjuda = "La tarea de consulta del CFE recibido hace la consulta de los datos básicos del CFE recibido en la DGI (OBS: Esta consulta no sustituye el envío del XML por parte del proveedor, ya que sólo consulta los datos básicos del CFE).";
			}
			else if ( AV8TarTipo == 14 )
			{
				AV9TextoImgAjuda = "La tarea de Consulta del estado del CFE Recibido hace la consulta de los CFE Recibidos en DGI.";
			}
			else if ( AV8TarTipo == 16 )
			{
				AV9TextoImgAjuda = "La tarea hace la limpieza de archivos temporales antiguos.";
			}
			else if ( AV8TarTipo == 17 )
			{
				AV9TextoImgAjuda = "La tarea de Comunicación con la Fabricasoft administra algunas opciones automaticamente, como el Estado de DGI y la cotización de Unidad Indexada (UI).";
			}
			else if ( AV8TarTipo == 18 )
			{
				AV9TextoImgAjuda = "Esa tarea hace la limpieza de los registros con más de 30 días de la tabla de validación de la sincronización de los CFE offlines.";
			}
			else if ( AV8TarTipo == 19 )
			{
				AV9TextoImgAjuda = "Esa tarea verifica los reportes diarios omisos de los últimos 15 días y genera caso necesario. Para más detalles sobre los reportes diarios no generados verifique las notificaciones del sistema.";
			}
			// Reached on every path, including when no branch matched, so cleanup always runs
			// after the text is chosen.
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

		public override void initialize( )
		{
			// Clears any error code left on the context before each run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Input fields set by the entry points before executePrivate reads them; AV9TextoImgAjuda
		/// holds the result.
		/// </summary>
		short AV8TarTipo ;
		short AV10EmpCFERecConfirmacao ;
		string AV9TextoImgAjuda ;
		string aP2_TextoImgAjuda ;
	}

}
