/*
 * Maps a numeric status code to a fixed Spanish progress or status message for log use, as a
 * procedure with no database access. Callers go through execute, executeUdp or executeSubmit. Each
 * stores the code in AV8ErrorCode and clears AV9ErrorDsc, then runs initialize before
 * executePrivate. executePrivate walks a chain of equality tests on the code, sets the matching
 * text and finishes with cleanup. Several texts carry %1…%4 placeholders or end with a trailing
 * space or colon, and this procedure returns them unfilled.
 */
using System;
using System.Threading;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Web;
using System.Security;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	/// <summary>
	/// Each call works only on instance fields. executeSubmit runs its work on a separate new
	/// instance, so that path shares no state with the caller.
	/// </summary>
	public class pnuc020 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own GxContext and loads the data stores into it. IsMain is
		/// set to true so that cleanup later closes the connections this instance owns.
		/// </summary>
		public pnuc020( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Adds nothing to the single-context constructor: remoteHandle and jContext are accepted
		/// but never read.
		/// </summary>
		public pnuc020( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		/// <summary>
		/// Embedded use: borrows the caller's context and sets IsMain to false, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public pnuc020( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Has no body; nothing is held that would need releasing.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous path. The output is cleared first, so a code with no matching branch returns
		/// an empty string instead of a leftover value.
		/// </summary>
		public void execute( short aP0_ErrorCode ,
							 out string aP1_ErrorDsc )
		{
			this.AV8ErrorCode = aP0_ErrorCode;
			this.AV9ErrorDsc = "" ;
			// Resets context.Gx_err to 0 before the lookup runs.
			initialize();
			executePrivate();
			// Copied only after executePrivate has returned, and cleanup has already run inside it
			// by this point.
			aP1_ErrorDsc=this.AV9ErrorDsc;
		}

		/// <summary>
		/// Passes the aP1_ErrorDsc field as the out target and then returns AV9ErrorDsc. Both hold
		/// the same text once execute returns, for example the message for code 99 when 99 is
		/// passed.
		/// </summary>
		public string executeUdp( short aP0_ErrorCode )
		{
			execute(aP0_ErrorCode, out aP1_ErrorDsc);
			return AV9ErrorDsc ;
		}

		/// <summary>
		/// Background path: the lookup is queued on the .NET thread pool, and the method returns
		/// without waiting for it.
		/// </summary>
		public void executeSubmit( short aP0_ErrorCode ,
								   out string aP1_ErrorDsc )
		{
			pnuc020 objpnuc020;
			// The parameterless constructor gives the worker its own context and IsMain = true.
			// Its cleanup therefore closes that context's connections, not the caller's.
			objpnuc020 = new pnuc020();
			objpnuc020.AV8ErrorCode = aP0_ErrorCode;
			objpnuc020.AV9ErrorDsc = "" ;
			// Copies the caller's submit settings into the worker's new context before initialize
			// and the queued run use it.
			objpnuc020.context.SetSubmitInitialConfig(context);
			objpnuc020.initialize();
			// PropagateCulture wraps the callback so the worker thread runs under the caller's
			// culture. The worker instance itself is passed as the state object.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc020);
			// Takes the value from this instance's own field, not from the queued worker, so the
			// text the worker computes does not come back through this parameter.
			aP1_ErrorDsc=this.AV9ErrorDsc;
		}

		/// <summary>
		/// Thread-pool callback. stateInfo is always the pnuc020 instance queued by executeSubmit,
		/// which makes the cast hold.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc020)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Writes the exception to the event log under a fixed label. The bare throw then
				// rethrows it with its original stack trace.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Looks up the code with a linear chain of if/else equality tests covering 1 to 101 with
		/// no gaps. Zero, negative values and anything above 101 match no branch, so AV9ErrorDsc
		/// stays as the empty string set by the caller. For example, code 7 stops at the seventh
		/// test, while code 101 is checked against every earlier value first.
		/// </summary>
		void executePrivate( )
		{
			if ( AV8ErrorCode == 1 )
			{
				AV9ErrorDsc = "Proceso de lectura de la respuesta del lote.";
			}
			else if ( AV8ErrorCode == 2 )
			{
				AV9ErrorDsc = "Proceso de lectura de respuesta realizado correctamente.";
			}
			else if ( AV8ErrorCode == 3 )
			{
				AV9ErrorDsc = "Proceso de lectura de la respuesta del reporte diario.";
			}
			else if ( AV8ErrorCode == 4 )
			{
				AV9ErrorDsc = "Procesando generación del reporte diario.";
			}
			else if ( AV8ErrorCode == 5 )
			{
				AV9ErrorDsc = "Fin del procesamiento de generación de reporte diario.";
			}
			else if ( AV8ErrorCode == 6 )
			{
				AV9ErrorDsc = "Proceso de generación del XML del Reporte Diario.";
			}
			else if ( AV8ErrorCode == 7 )
			{
				AV9ErrorDsc = "XML del Reporte Diario generado con éxito.";
			}
			else if ( AV8ErrorCode == 8 )
			{
				AV9ErrorDsc = "Proceso de actualización de estado del Reporte Diario.";
			}
			else if ( AV8ErrorCode == 9 )
			{
				AV9ErrorDsc = "Generación del Reporte Diario";
			}
			else if ( AV8ErrorCode == 10 )
			{
				AV9ErrorDsc = "Proceso de lectura de la respuesta del Acuse Recibo.";
			}
			else if ( AV8ErrorCode == 11 )
			{
				// The text ends in a preposition and a space, so a location can be appended after
				// it. Nothing here appends one.
				AV9ErrorDsc = "Descarga de archivo de email realizada, archivo ubicado en ";
			}
			else if ( AV8ErrorCode == 12 )
			{
				AV9ErrorDsc = "Archivo bajado no es del tipo XML, ignorando archivo.";
			}
			else if ( AV8ErrorCode == 13 )
			{
				AV9ErrorDsc = "Archivo descargado es tipo XML.";
			}
			else if ( AV8ErrorCode == 14 )
			{
				AV9ErrorDsc = "Mensaje de e-mail no posee adjunto.";
			}
			else if ( AV8ErrorCode == 15 )
			{
				AV9ErrorDsc = "CFE actualizado correctamente. ";
			}
			else if ( AV8ErrorCode == 16 )
			{
				// Ends with ": " and no number; for code 16 the returned string is just this
				// label.
				AV9ErrorDsc = "Cantidad de mensajes para procesar: ";
			}
			else if ( AV8ErrorCode == 17 )
			{
				AV9ErrorDsc = "200 mensajes descargados - algunos segundos de pausa";
			}
			else if ( AV8ErrorCode == 18 )
			{
				// Keeps the literal %1; no substitution happens anywhere in this method.
				AV9ErrorDsc = "%1 mensajes bajadas - logout de la casilla de correo";
			}
			else if ( AV8ErrorCode == 19 )
			{
				AV9ErrorDsc = "No existen mensajes para procesamiento en inbox";
			}
			else if ( AV8ErrorCode == 20 )
			{
				AV9ErrorDsc = "Proceso de lectura del XML de aceptación.";
			}
			else if ( AV8ErrorCode == 21 )
			{
				AV9ErrorDsc = "Proceso de lectura de acuse de recibo.";
			}
			else if ( AV8ErrorCode == 22 )
			{
				AV9ErrorDsc = "CFE ya fue recibida por el receptor. ";
			}
			else if ( AV8ErrorCode == 23 )
			{
				AV9ErrorDsc = "CFE de aceptación ya fue recibida por el receptor. ";
			}
			else if ( AV8ErrorCode == 24 )
			{
				AV9ErrorDsc = "CFE no fue enviado al receptor. ";
			}
			else if ( AV8ErrorCode == 25 )
			{
				AV9ErrorDsc = "Iniciando procesamiento de envío de e-mail. ";
			}
			else if ( AV8ErrorCode == 26 )
			{
				AV9ErrorDsc = "Finalización del procesamiento de envío de e-mail. ";
			}
			else if ( AV8ErrorCode == 27 )
			{
				AV9ErrorDsc = "Iniciando procesamiento de validación de los datos. ";
			}
			else if ( AV8ErrorCode == 28 )
			{
				AV9ErrorDsc = "Finalización del procesamiento de validación de los datos. ";
			}
			else if ( AV8ErrorCode == 29 )
			{
				AV9ErrorDsc = "Iniciando proceso de montaje del CFE. ";
			}
			else if ( AV8ErrorCode == 30 )
			{
				AV9ErrorDsc = "Finalización del proceso de montaje del CFE. ";
			}
			else if ( AV8ErrorCode == 31 )
			{
				AV9ErrorDsc = "Inicio del procesamiento de comunicación [DorraVia]. ";
			}
			else if ( AV8ErrorCode == 32 )
			{
				AV9ErrorDsc = "Fin del procesamiento de comunicación [DorraVia]. ";
			}
			else if ( AV8ErrorCode == 33 )
			{
				AV9ErrorDsc = "Ingreso del CFE en la base de datos. ";
			}
			else if ( AV8ErrorCode == 34 )
			{
				AV9ErrorDsc = "Actualización del CFE en la base de datos. ";
			}
			else if ( AV8ErrorCode == 35 )
			{
				AV9ErrorDsc = "CFE no ingresado/actualizado en la base de datos. ";
			}
			else if ( AV8ErrorCode == 36 )
			{
				AV9ErrorDsc = "Forma de envío de los datos sincrónico. ";
			}
			else if ( AV8ErrorCode == 37 )
			{
				AV9ErrorDsc = "Forma de envío de los datos asincrónico. ";
			}
			else if ( AV8ErrorCode == 38 )
			{
				AV9ErrorDsc = "Inicio del proceso de generación del Lote. ";
			}
			else if ( AV8ErrorCode == 39 )
			{
				AV9ErrorDsc = "Finalización del proceso de generación del Lote. ";
			}
			else if ( AV8ErrorCode == 40 )
			{
				AV9ErrorDsc = "Inicio del proceso de actualización del lote/CFE. ";
			}
			else if ( AV8ErrorCode == 41 )
			{
				AV9ErrorDsc = "Finalización del proceso de actualización del lote/CFE. ";
			}
			else if ( AV8ErrorCode == 42 )
			{
				AV9ErrorDsc = "Inicio del proceso de consulta del Lote. ";
			}
			else if ( AV8ErrorCode == 43 )
			{
				AV9ErrorDsc = "Finalización del proceso de consulta del Lote. ";
			}
			else if ( AV8ErrorCode == 44 )
			{
				AV9ErrorDsc = "Inicio del proceso de actualización del lote/CFE (DorraVia Consulta). ";
			}
			else if ( AV8ErrorCode == 45 )
			{
				AV9ErrorDsc = "Finalización del proceso de actualización del lote/CFE (DorraVia Consulta).";
			}
			else if ( AV8ErrorCode == 46 )
			{
				AV9ErrorDsc = "Iniciando proceso de conversión de datos.";
			}
			else if ( AV8ErrorCode == 47 )
			{
				AV9ErrorDsc = "Finalización del proceso de conversión de datos.";
			}
			else if ( AV8ErrorCode == 48 )
			{
				AV9ErrorDsc = "Inicio del procesamiento de Consulta [DorraVia]. ";
			}
			else if ( AV8ErrorCode == 49 )
			{
				AV9ErrorDsc = "Finalización del procesamiento de Consulta [DorraVia]. ";
			}
			else if ( AV8ErrorCode == 50 )
			{
				AV9ErrorDsc = "Preparando para consultar lote. ";
			}
			else if ( AV8ErrorCode == 51 )
			{
				AV9ErrorDsc = "Iniciando proceso de envío de Reporte Diario.";
			}
			else if ( AV8ErrorCode == 52 )
			{
				AV9ErrorDsc = "Finalización del proceso de envío de Reporte Diario.";
			}
			else if ( AV8ErrorCode == 53 )
			{
				AV9ErrorDsc = "Creación del Reporte Diario.";
			}
			else if ( AV8ErrorCode == 54 )
			{
				AV9ErrorDsc = "Cargando informaciones del web service.";
			}
			else if ( AV8ErrorCode == 55 )
			{
				AV9ErrorDsc = "Comprobantes de aceptación enviados correctamente";
			}
			else if ( AV8ErrorCode == 56 )
			{
				AV9ErrorDsc = "Iniciando comunicación con el Web Service Respuesta Acuse.";
			}
			else if ( AV8ErrorCode == 57 )
			{
				AV9ErrorDsc = "XML de aceptación enviada al emisor";
			}
			else if ( AV8ErrorCode == 58 )
			{
				AV9ErrorDsc = "Iniciando comunicación con el Web Service de Recepción Entre Empresas.";
			}
			else if ( AV8ErrorCode == 59 )
			{
				AV9ErrorDsc = "XML de acuse de recibo enviado al receptor";
			}
			else if ( AV8ErrorCode == 60 )
			{
				AV9ErrorDsc = "Iniciando el proceso del servicio web ";
			}
			else if ( AV8ErrorCode == 61 )
			{
				AV9ErrorDsc = "Finalizando el proceso del servicio web ";
			}
			else if ( AV8ErrorCode == 62 )
			{
				AV9ErrorDsc = "Procesando lectura del acuse de recibo";
			}
			else if ( AV8ErrorCode == 63 )
			{
				AV9ErrorDsc = "Finalización de la lectura del acuse recibido";
			}
			else if ( AV8ErrorCode == 64 )
			{
				AV9ErrorDsc = "Insertando acuse de recibo en la base de datos";
			}
			else if ( AV8ErrorCode == 65 )
			{
				AV9ErrorDsc = "Procesando respuesta del acuse de recibo";
			}
			else if ( AV8ErrorCode == 66 )
			{
				AV9ErrorDsc = "Iniciando procesamiento del Web Service [Aceptación EE]";
			}
			else if ( AV8ErrorCode == 67 )
			{
				AV9ErrorDsc = "Finalización del procesamiento del Web Service [Aceptación EE]";
			}
			else if ( AV8ErrorCode == 68 )
			{
				AV9ErrorDsc = "Actualización del estado del acuse de recibo";
			}
			else if ( AV8ErrorCode == 69 )
			{
				AV9ErrorDsc = "Iniciando proceso de numeración automática y validación de la CAE.";
			}
			else if ( AV8ErrorCode == 70 )
			{
				AV9ErrorDsc = "Finalización de la numeración automática y de la validación de la CAE.";
			}
			else if ( AV8ErrorCode == 71 )
			{
				AV9ErrorDsc = "Iniciando verificación de clave de partner y de clave de comunicación.";
			}
			else if ( AV8ErrorCode == 72 )
			{
				AV9ErrorDsc = "Finalización de la verificación de la clave de partner y de la clave de comunicación.";
			}
			else if ( AV8ErrorCode == 73 )
			{
				AV9ErrorDsc = "Iniciando verificación de la clave de comunicación de digitación.";
			}
			else if ( AV8ErrorCode == 74 )
			{
				AV9ErrorDsc = "Finalización de la verificación de la clave de comunicación de digitación.";
			}
			else if ( AV8ErrorCode == 75 )
			{
				AV9ErrorDsc = "XML no reconocido. Primer tag: ";
			}
			else if ( AV8ErrorCode == 76 )
			{
				AV9ErrorDsc = "Iniciando envío de acuse de recibo.";
			}
			else if ( AV8ErrorCode == 77 )
			{
				AV9ErrorDsc = "Acuse de recibo enviado correctamente.";
			}
			else if ( AV8ErrorCode == 78 )
			{
				AV9ErrorDsc = "El XML es un Acuse de Recibo.";
			}
			else if ( AV8ErrorCode == 79 )
			{
				AV9ErrorDsc = "El XML es un CFE Entre Empresas.";
			}
			else if ( AV8ErrorCode == 80 )
			{
				AV9ErrorDsc = "El XML es una Aceptación.";
			}
			else if ( AV8ErrorCode == 81 )
			{
				AV9ErrorDsc = "Insertando entre empresas en la base de datos";
			}
			else if ( AV8ErrorCode == 82 )
			{
				AV9ErrorDsc = "Procesando lectura del CFE Entre Empresas";
			}
			else if ( AV8ErrorCode == 83 )
			{
				AV9ErrorDsc = "Finalización de la lectura del CFE Entre Empresas";
			}
			else if ( AV8ErrorCode == 84 )
			{
				AV9ErrorDsc = "Archivo enviado con nombre duplicado. Se ignora el segundo anexo con el mismo nombre.";
			}
			else if ( AV8ErrorCode == 85 )
			{
				AV9ErrorDsc = "CFE duplicado en la DGI. Actualizando el Token del lote";
			}
			else if ( AV8ErrorCode == 86 )
			{
				AV9ErrorDsc = "CFE no encontrado en la tabla de CFE";
			}
			else if ( AV8ErrorCode == 87 )
			{
				AV9ErrorDsc = "Carpeta para almacenamiento no existe";
			}
			else if ( AV8ErrorCode == 88 )
			{
				AV9ErrorDsc = "¡Proceso de lectura del inbox finalizado con éxito!";
			}
			else if ( AV8ErrorCode == 89 )
			{
				AV9ErrorDsc = "El XML es una Anulación.";
			}
			else if ( AV8ErrorCode == 90 )
			{
				// The escaped quotes put literal double quotes around the %1 placeholder.
				AV9ErrorDsc = "Inicio del proceso de tarea agendada \"%1\"";
			}
			else if ( AV8ErrorCode == 91 )
			{
				AV9ErrorDsc = "Fin del proceso de tarea agendada \"%1\"";
			}
			else if ( AV8ErrorCode == 92 )
			{
				AV9ErrorDsc = "%1 e-mails cargados para enviar";
			}
			else if ( AV8ErrorCode == 93 )
			{
				AV9ErrorDsc = "Ningún e-mail para enviar";
			}
			else if ( AV8ErrorCode == 94 )
			{
				// Two placeholders, %1 and %2, each stay in the returned text unchanged.
				AV9ErrorDsc = "%1 exportaciones y %2 importaciones de CFE procesados";
			}
			else if ( AV8ErrorCode == 95 )
			{
				AV9ErrorDsc = "Ninguna exportación de CFE para procesar";
			}
			else if ( AV8ErrorCode == 96 )
			{
				// Four placeholders, %1 through %4, appear in order and are all returned unfilled.
				AV9ErrorDsc = "Fueron procesados %1 XML Entre Empresas, %2 XML de anulación y %3 acuses de recibo, %4 e-mails estarán siendo enviados ahora";
			}
			else if ( AV8ErrorCode == 97 )
			{
				// %1 appears twice, so one substitution would fill both counts with the same
				// value.
				AV9ErrorDsc = "%1 e-mails fueron procesados, %1 archivos temporales se eliminaran ahora";
			}
			else if ( AV8ErrorCode == 98 )
			{
				// Combines a quoted %1 with a %2 after the colon, both returned unreplaced.
				AV9ErrorDsc = "Falla en lo proceso de tarea agenda \"%1\":%2";
			}
			else if ( AV8ErrorCode == 99 )
			{
				AV9ErrorDsc = "DGI está OFFLINE";
			}
			else if ( AV8ErrorCode == 100 )
			{
				AV9ErrorDsc = "¡Éxito en la sincronización de %1 empresas con la Nube Corvanta!";
			}
			else if ( AV8ErrorCode == 101 )
			{
				// Highest code handled; any code from 102 up falls through and leaves the output
				// empty.
				AV9ErrorDsc = "Fin de la lectura del XML de DGi";
			}
			// Runs whether or not a branch matched. Because it sits inside executePrivate, both
			// the synchronous path and the thread-pool path get it.
			cleanup();
		}

		/// <summary>
		/// Runs the cursor hook, then closes connections only when this instance owns its context,
		/// and finally calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			// False when the context came from a caller. Skipping the close here keeps that
			// caller's shared connections usable.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Has no body: this procedure opens no cursors.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Only resets the context error indicator to 0. Callers run it before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		/// <summary>
		/// Input code, copied in by execute or executeSubmit before the lookup.
		/// </summary>
		private short AV8ErrorCode ;
		/// <summary>
		/// Result text. It starts each call as "" and is overwritten only when a branch matches.
		/// </summary>
		private string AV9ErrorDsc ;
		/// <summary>
		/// Target for the out argument in executeUdp only; the method returns AV9ErrorDsc instead.
		/// </summary>
		private string aP1_ErrorDsc ;
	}

}
