/*
 * Maps a short notification code to its description text and returns it through an out parameter.
 * Codes that are multiples of ten, from 20 to 100, are group headings whose text comes from the
 * notification action domain. The other codes return Spanish templates with numbered %n
 * placeholders, which this procedure leaves for the caller to fill. It has the same call paths as
 * the other generated procedures: execute, executeUdp returning the text, or executeSubmit queuing
 * the work on the thread pool. Each path ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	/// <summary>
	/// Keeps no cursors or external resources. Its state is only the input code and the output
	/// text.
	/// </summary>
	public class pnuc023 : GXProcedure {
		/// <summary>
		/// Owns a new context, loads the data stores and sets IsMain, so cleanup closes this
		/// context's connections.
		/// </summary>
		public pnuc023( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Reuses the caller's context and leaves IsMain false, so the caller's connections stay
		/// open after cleanup.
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
		/// The description is reset to empty first, so unmatched codes such as 27, 35 or 102 return
		/// an empty string.
		/// </summary>
		public void execute( short aP0_NotCodigo ,
                             out string aP1_NotDescricao )
		{
			this.AV8NotCodigo = aP0_NotCodigo;
			this.AV9NotDescricao = "" ;
			initialize();
			executePrivate();
			aP1_NotDescricao=this.AV9NotDescricao;
		}

		/// <summary>
		/// Returns the same text as execute. A private field takes the unused out value.
		/// </summary>
		public string executeUdp( short aP0_NotCodigo )
		{
			execute(aP0_NotCodigo, out aP1_NotDescricao);
			return AV9NotDescricao ;
		}

		/// <summary>
		/// Builds a separate instance for the pool thread. The out value is read from this
		/// instance's field right after queuing.
		/// </summary>
		public void executeSubmit( short aP0_NotCodigo ,
                                   out string aP1_NotDescricao )
		{
			pnuc023 objpnuc023;
		      objpnuc023 = new pnuc023();
		      objpnuc023.AV8NotCodigo = aP0_NotCodigo;
		      objpnuc023.AV9NotDescricao = "" ;
		      objpnuc023.context.SetSubmitInitialConfig(context);
		      objpnuc023.initialize();
		      System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc023);
		      aP1_NotDescricao=this.AV9NotDescricao;
		}

		/// <summary>
		/// Logs any failure on the pool thread to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((pnuc023)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Codes are tested in ascending order, and the first match sets the text.
			if ( AV8NotCodigo == 20 )
			{
				// Heading codes pass code divided by ten to the domain: 20 gives 2, 30 gives 3,
				// and so on up to 100 giving 10.
				AV9NotDescricao = gxdomainacaonotificacaodetalle.getDescription(context,(short)2);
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
				AV9NotDescricao = gxdomainacaonotificacaodetalle.getDescription(context,(short)3);
			}
			else if ( AV8NotCodigo == 31 )
			{
				AV9NotDescricao = "Solo %1 numeros disponibles del CAE de %2 y serie %3";
			}
			else if ( AV8NotCodigo == 32 )
			{
				// The placeholders are not in sentence order: %1 is the count, %5 the range, %4
				// the branch, %2 the CAE and %3 the series. The caller must supply values by
				// number, not by position.
				AV9NotDescricao = "Solo %1 números disponibles en el rango %5 de la sucursal %4 de la CAE %2 de la serie %3";
			}
			else if ( AV8NotCodigo == 33 )
			{
				AV9NotDescricao = "Falta solo %1 días para vencimiento del CAE de %2 serie %3";
			}
			else if ( AV8NotCodigo == 34 )
			{
				// This template has no %1. It starts at %2, and the list of CAE numbers and ranges
				// is expected to follow the trailing colon.
				AV9NotDescricao = "¡CFE esta en mas de un rango de CAE! Tipo %2, Serie %3, Número %4. CAE N° y rangos:";
			}
			else if ( AV8NotCodigo == 40 )
			{
				AV9NotDescricao = gxdomainacaonotificacaodetalle.getDescription(context,(short)4);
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
				AV9NotDescricao = gxdomainacaonotificacaodetalle.getDescription(context,(short)5);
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
				AV9NotDescricao = "La tarea de comunicación con Nubexa no puede comunicarse. Haga la verificación de la conexión de internet y sus configuraciones de proxy/firewall.";
			}
			else if ( AV8NotCodigo == 60 )
			{
				AV9NotDescricao = gxdomainacaonotificacaodetalle.getDescription(context,(short)6);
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
				AV9NotDescricao = gxdomainacaonotificacaodetalle.getDescription(context,(short)7);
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
				AV9NotDescricao = gxdomainacaonotificacaodetalle.getDescription(context,(short)8);
			}
			else if ( AV8NotCodigo == 81 )
			{
				AV9NotDescricao = "¡Hay nuevos CFE Recibidos!";
			}
			else if ( AV8NotCodigo == 82 )
			{
				// "Numero %4" has a percent sign, so the number is substituted here, as
				// %1 to %3 are.
				AV9NotDescricao = "Fue anulado el CFE Recibido Tipo %2, Serie %3, Numero %4 (Emitido por el RUC %1)";
			}
			else if ( AV8NotCodigo == 90 )
			{
				AV9NotDescricao = gxdomainacaonotificacaodetalle.getDescription(context,(short)9);
			}
			else if ( AV8NotCodigo == 91 )
			{
				// The sync failure templates from 91 to 99 share a "[%1 - %2]" suffix, so callers
				// can fill those two the same way for each of them.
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
				// Here %3 to %5 name the CFE type, series and number, while %1 and %2 stay in the
				// bracketed suffix shared with codes 91–99.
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
				AV9NotDescricao = gxdomainacaonotificacaodetalle.getDescription(context,(short)10);
			}
			else if ( AV8NotCodigo == 101 )
			{
				// %1 is joined directly to "PDE" with no space, so the caller's value has to bring
				// its own separator.
				AV9NotDescricao = "Fue identificado un MAC distinto para el PDE%1. Motivo: ejecución del conector en un local distinto desde la última comunicación. Caso necesario el PDE puede ser bloqueado manualmente";
			}
			else if ( AV8NotCodigo == 103 )
			{
				// %1 takes a host name and %2 a port, each inside quotation marks in the text.
				AV9NotDescricao = "Falla en la sincronización de las informaciones de licencia con los servidores de Nubexa. Por favor, libere la comunicación en el Firewall con el host “%1” en el puerto “%2” en un plazo máximo de 3 días para no tener problemas en la emisión. Cualquier duda contacte el administrador de la aplicación.";
			}
			else if ( AV8NotCodigo == 104 )
			{
				AV9NotDescricao = "¡La comunicación con el servidor de la Nube Nubexa fue restablecida! No es necesario ejecutar ninguna acción.";
			}
			// Reached from every branch, so connections owned by a standalone instance are closed
			// even when the code is unknown.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Clears the context error code so that an earlier failure does not carry over into
			// this run.
			context.Gx_err = 0;
		}

		private short AV8NotCodigo ;
		private string AV9NotDescricao ;
		private string aP1_NotDescricao ;
	}

}
