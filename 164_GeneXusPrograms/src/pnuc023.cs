/*
 * Maps a numeric notification code to the text of a Spanish notification message. The codes fall
 * into groups by tens, and the group is the code divided by ten. For an exact multiple of ten from
 * 20 to 100, the text comes from gxdomainacaonotificacaodetalle.getDescription called with that
 * quotient. Any other handled code gets a fixed string, often with %n placeholders left unfilled.
 * The call pattern is the same as a sibling procedure: execute, executeUdp or executeSubmit stores
 * the code, clears the output, runs initialize and then executePrivate, which ends in cleanup.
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
	public class pnuc023 : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context and loaded data stores. IsMain = true lets cleanup
		/// close this instance's connections.
		/// </summary>
		public pnuc023( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Forwards to the single-context constructor; remoteHandle and jContext are never used.
		/// </summary>
		public pnuc023( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		/// <summary>
		/// Shares the caller's context. IsMain = false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public pnuc023( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Clears the output before the lookup, so an unmatched code such as 27 or 102 returns "".
		/// </summary>
		public void execute( short aP0_NotCodigo ,
							 out string aP1_NotDescricao )
		{
			this.AV8NotCodigo = aP0_NotCodigo;
			this.AV9NotDescricao = "" ;
			initialize();
			executePrivate();
			// Read back after executePrivate, and cleanup has already run by then.
			aP1_NotDescricao=this.AV9NotDescricao;
		}

		/// <summary>
		/// Uses the aP1_NotDescricao field as the out slot and returns AV9NotDescricao, which holds
		/// the same value.
		/// </summary>
		public string executeUdp( short aP0_NotCodigo )
		{
			execute(aP0_NotCodigo, out aP1_NotDescricao);
			return AV9NotDescricao ;
		}

		/// <summary>
		/// Queues the lookup on the thread pool under the caller's culture and returns at once,
		/// without waiting.
		/// </summary>
		public void executeSubmit( short aP0_NotCodigo ,
								   out string aP1_NotDescricao )
		{
			pnuc023 objpnuc023;
			// The worker is a fresh instance with its own context; SetSubmitInitialConfig copies
			// over the caller's submit settings.
			objpnuc023 = new pnuc023();
			objpnuc023.AV8NotCodigo = aP0_NotCodigo;
			objpnuc023.AV9NotDescricao = "" ;
			objpnuc023.context.SetSubmitInitialConfig(context);
			objpnuc023.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc023);
			// Assigned from this instance's field, so the worker's result is not what this out
			// parameter receives.
			aP1_NotDescricao=this.AV9NotDescricao;
		}

		/// <summary>
		/// stateInfo is the pnuc023 instance queued by executeSubmit. A failure is written to the
		/// event log with a fixed label and then rethrown unchanged.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc023)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Each handled group runs from a multiple of ten upward with no gaps inside a group, but
		/// groups leave gaps between them. Codes 27–29, 35–39, 46–49, 54–59, 64–69, 77–79, 83–89,
		/// 102 and anything outside 20–104 match nothing and leave the output empty.
		/// </summary>
		void executePrivate( )
		{
			if ( AV8NotCodigo == 20 )
			{
				// Group header for codes 20–26: 20 / 10 gives 2. The call's result is cast to
				// string.
				AV9NotDescricao = (string)(gxdomainacaonotificacaodetalle.getDescription(context,(short)(2)));
			}
			else if ( AV8NotCodigo == 21 )
			{
				AV9NotDescricao = "Falla al validar el CFE del tipo %1, serie %2 y número %3 [%4]";
			}
			else if ( AV8NotCodigo == 22 )
			{
				AV9NotDescricao = "Falla al validar el CFE del tipo %1, serie %2 y número %3 contra el schema XSD [%4]";
			}
			else if ( AV8NotCodigo == 23 )
			{
				AV9NotDescricao = "Falla al firmar el CFE de tipo %1, serie %2 y número %3 [%4]";
			}
			else if ( AV8NotCodigo == 24 )
			{
				AV9NotDescricao = "Un CFE de tipo %1, serie %2 y numero %3 fue rechazado porque ningún CAE valido fue encontrado";
			}
			else if ( AV8NotCodigo == 25 )
			{
				AV9NotDescricao = "El CFE no fue encontrado en la tabla %1";
			}
			else if ( AV8NotCodigo == 26 )
			{
				AV9NotDescricao = "El CFE del tipo %1, serie %2 y numero %3 llegó a su limite de intentos de procesamiento.";
			}
			else if ( AV8NotCodigo == 30 )
			{
				// Group header for codes 30–34, looked up with 3.
				AV9NotDescricao = (string)(gxdomainacaonotificacaodetalle.getDescription(context,(short)(3)));
			}
			else if ( AV8NotCodigo == 31 )
			{
				AV9NotDescricao = "Solo %1 numeros disponibles del CAE de %2 y serie %3";
			}
			else if ( AV8NotCodigo == 32 )
			{
				// Placeholders appear out of order: %1, then %5, %4, %2 and %3. Any substitution
				// therefore has to go by number, not by position.
				AV9NotDescricao = "Solo %1 números disponibles en el rango %5 de la sucursal %4 de la CAE %2 de la serie %3";
			}
			else if ( AV8NotCodigo == 33 )
			{
				AV9NotDescricao = "Falta solo %1 días para vencimiento del CAE de %2 serie %3";
			}
			else if ( AV8NotCodigo == 34 )
			{
				// Numbering starts at %2, with no %1 present. The text ends with a colon so that a
				// list can follow it.
				AV9NotDescricao = "¡CFE esta en mas de un rango de CAE! Tipo %2, Serie %3, Número %4. CAE N° y rangos:";
			}
			else if ( AV8NotCodigo == 40 )
			{
				// Group header for codes 40–45, looked up with 4.
				AV9NotDescricao = (string)(gxdomainacaonotificacaodetalle.getDescription(context,(short)(4)));
			}
			else if ( AV8NotCodigo == 41 )
			{
				AV9NotDescricao = "No fue encontrado ningún certificado activo para el RUT %1";
			}
			else if ( AV8NotCodigo == 42 )
			{
				AV9NotDescricao = "Falta solo %1 días para el vencimiento del Certificado Digital";
			}
			else if ( AV8NotCodigo == 43 )
			{
				AV9NotDescricao = "¡Certificado Digital esta vencido!";
			}
			else if ( AV8NotCodigo == 44 )
			{
				AV9NotDescricao = "Certificado Digital del RUT %1 queda vencido o inactivo";
			}
			else if ( AV8NotCodigo == 45 )
			{
				AV9NotDescricao = "Faltan sólo %1 horas [%2] para el vencimiento del Certificado Digital";
			}
			else if ( AV8NotCodigo == 50 )
			{
				// Group header for codes 50–53, looked up with 5.
				AV9NotDescricao = (string)(gxdomainacaonotificacaodetalle.getDescription(context,(short)(5)));
			}
			else if ( AV8NotCodigo == 51 )
			{
				AV9NotDescricao = "Proceso interrumpido porque la empresa está bloqueada. Póngase en contacto con  su socio para liberación.";
			}
			else if ( AV8NotCodigo == 52 )
			{
				AV9NotDescricao = "Proceso interrumpido porque la empresa está inactiva. Póngase en contacto con su socio para la activación.";
			}
			else if ( AV8NotCodigo == 53 )
			{
				AV9NotDescricao = "La tarea de comunicación con Corvanta no puede comunicarse. Haga la verificación de la conexión de internet y sus configuraciones de proxy/firewall.";
			}
			else if ( AV8NotCodigo == 60 )
			{
				// Group header for codes 60–63, looked up with 6.
				AV9NotDescricao = (string)(gxdomainacaonotificacaodetalle.getDescription(context,(short)(6)));
			}
			else if ( AV8NotCodigo == 61 )
			{
				AV9NotDescricao = "Falla al generar el reporte diario para el día %1 [%2]";
			}
			else if ( AV8NotCodigo == 62 )
			{
				AV9NotDescricao = "Reporte Diario del día %1 rechazado [%2]";
			}
			else if ( AV8NotCodigo == 63 )
			{
				AV9NotDescricao = "El reporte diário del día %1 secuencial %2 fue gestionado por la DGI. Acceder al sitio https://www.efactura.dgi.gub.uy/principal,IngresoGeneral insertando sus datos de acceso y desde la opción Consultas > Envios realizados > haciendo el Filtro Reporte y consulte los detalles del reporte gestionado para tener cuenta del motivo de gestión. Luego después de hacer la correción e envié un nuevo reporte para DGI.";
			}
			else if ( AV8NotCodigo == 70 )
			{
				// Group header for codes 70–76, looked up with 7.
				AV9NotDescricao = (string)(gxdomainacaonotificacaodetalle.getDescription(context,(short)(7)));
			}
			else if ( AV8NotCodigo == 71 )
			{
				AV9NotDescricao = "Falla al generar acuse de recibo para CFE emitido por el RUT %1, tipo %2, serie %3 y número %4 [%5]";
			}
			else if ( AV8NotCodigo == 72 )
			{
				AV9NotDescricao = "Falla al validar el XML de anulación del CFE del tipo %1, serie %2 y número %3 contra el schema XSD [%4]";
			}
			else if ( AV8NotCodigo == 73 )
			{
				AV9NotDescricao = "Falla al firmar el XML de anulación del CFE del tipo %1, serie %2 y número %3 [%4]";
			}
			else if ( AV8NotCodigo == 74 )
			{
				AV9NotDescricao = "El receptor rechazo el CFE de tipo %1, serie %2 y numero %3";
			}
			else if ( AV8NotCodigo == 75 )
			{
				AV9NotDescricao = "Falla en la conexión al POP3 para descarga de los CFE Recibidos";
			}
			else if ( AV8NotCodigo == 76 )
			{
				AV9NotDescricao = "Falla en la conexión al SMTP para envial e-mail";
			}
			else if ( AV8NotCodigo == 80 )
			{
				// Group header for codes 80–82, looked up with 8.
				AV9NotDescricao = (string)(gxdomainacaonotificacaodetalle.getDescription(context,(short)(8)));
			}
			else if ( AV8NotCodigo == 81 )
			{
				AV9NotDescricao = "¡Hay nuevos CFE Recibidos!";
			}
			else if ( AV8NotCodigo == 82 )
			{
				// %2, %3 and %4 come before %1 in the text.
				AV9NotDescricao = "Fue anulado el CFE Recibido Tipo %2, Serie %3, Numero %4 (Emitido por el RUC %1)";
			}
			else if ( AV8NotCodigo == 90 )
			{
				// Group header for codes 90–99, looked up with 9.
				AV9NotDescricao = (string)(gxdomainacaonotificacaodetalle.getDescription(context,(short)(9)));
			}
			else if ( AV8NotCodigo == 91 )
			{
				AV9NotDescricao = "Falla en la sincronización [%1 - %2]";
			}
			else if ( AV8NotCodigo == 92 )
			{
				AV9NotDescricao = "Falla en la sincronización del usuario [%1 - %2]";
			}
			else if ( AV8NotCodigo == 93 )
			{
				AV9NotDescricao = "Falla en la sincronización de los parametros [%1 - %2]";
			}
			else if ( AV8NotCodigo == 94 )
			{
				AV9NotDescricao = "Falla en la sincronización de datos [%1 - %2]";
			}
			else if ( AV8NotCodigo == 95 )
			{
				AV9NotDescricao = "Falla en la sincronización de la empresa [%1 - %2]";
			}
			else if ( AV8NotCodigo == 96 )
			{
				// %3–%5 identify the CFE, and %1 and %2 follow in brackets. All five are returned
				// unfilled.
				AV9NotDescricao = "Falla en la sincronización del CFE del tipo %3, serie %4 y numero %5 [%1 - %2]";
			}
			else if ( AV8NotCodigo == 97 )
			{
				AV9NotDescricao = "Falla en la sincronización del archivo del repositorio [%1 - %2]";
			}
			else if ( AV8NotCodigo == 98 )
			{
				AV9NotDescricao = "Falla en la sincronización  de los XML recibidos [%1 - %2]";
			}
			else if ( AV8NotCodigo == 99 )
			{
				AV9NotDescricao = "Conflito en la sincronización da la empresa [%1 - %2]";
			}
			else if ( AV8NotCodigo == 100 )
			{
				// Group header for codes 100–104, looked up with 10. No code 102 exists, so it
				// returns "".
				AV9NotDescricao = (string)(gxdomainacaonotificacaodetalle.getDescription(context,(short)(10)));
			}
			else if ( AV8NotCodigo == 101 )
			{
				AV9NotDescricao = "Fue identificado un MAC distinto para el PDE%1. Motivo: ejecución del conector en un local distinto desde la última comunicación. Caso necesario el PDE puede ser bloqueado manualmente";
			}
			else if ( AV8NotCodigo == 103 )
			{
				AV9NotDescricao = "Falla en la sincronización de las informaciones de licencia con los servidores de Corvanta. Por favor, libere la comunicación en el Firewall con el host “%1” en el puerto “%2” en un plazo máximo de 3 días para no tener problemas en la emisión. Cualquier duda contacte el administrador de la aplicación.";
			}
			else if ( AV8NotCodigo == 104 )
			{
				AV9NotDescricao = "¡La comunicación con el servidor de la Nube Corvanta fue restablecida! No es necesario ejecutar ninguna acción.";
			}
			// Runs after every lookup, whether or not a branch matched, on both the synchronous
			// and the background path.
			cleanup();
		}

		/// <summary>
		/// Closes connections only for an instance that created its own context, then calls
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

		/// <summary>
		/// Has no body, because no cursors are opened.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Sets context.Gx_err to 0 before each lookup.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		/// <summary>
		/// Code being looked up. Its tens digit picks the group, and multiples of ten from 20 to
		/// 100 map to the domain lookup.
		/// </summary>
		private short AV8NotCodigo ;
		/// <summary>
		/// Result text; it stays "" unless a branch assigns it.
		/// </summary>
		private string AV9NotDescricao ;
		/// <summary>
		/// Out target used only by executeUdp.
		/// </summary>
		private string aP1_NotDescricao ;
	}

}
