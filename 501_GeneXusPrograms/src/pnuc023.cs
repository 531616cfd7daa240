/*
 * Maps a short notification code to its Spanish description, which may hold numbered placeholders
 * such as %1 and %2 for the caller to substitute. Codes that are multiples of ten from 20 to 100
 * take their text from gxdomainacaonotificacaodetalle.getDescription, passing the code divided by
 * ten, so 20 passes 2 and 100 passes 10; every other recognised code gets a fixed literal. execute
 * stores the code, clears the output, runs ExecutePrivate and copies the text out, while
 * executeUdp returns it directly. A code with no branch, such as 27 or 102, yields an empty
 * string.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pnuc023 : GXProcedure {
      /// <summary>
      /// Standalone use: owns a fresh context, so IsMain makes cleanup close its connections.
      /// </summary>
      public pnuc023( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves its connections open.
      /// </summary>
      public pnuc023( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_NotCodigo ,
                           out string aP1_NotDescricao )
      {
         this.AV8NotCodigo = aP0_NotCodigo;
         this.AV9NotDescricao = "" ;
         initialize();
         ExecutePrivate();
         aP1_NotDescricao=this.AV9NotDescricao;
      }

      /// <summary>
      /// Convenience form that returns the description instead of using an out parameter.
      /// </summary>
      public string executeUdp( short aP0_NotCodigo )
      {
         execute(aP0_NotCodigo, out aP1_NotDescricao);
         return AV9NotDescricao ;
      }

      /// <summary>
      /// Copies the code in and the text out around SubmitImpl rather than calling initialize and
      /// ExecutePrivate itself.
      /// </summary>
      public void executeSubmit( short aP0_NotCodigo ,
                                 out string aP1_NotDescricao )
      {
         this.AV8NotCodigo = aP0_NotCodigo;
         this.AV9NotDescricao = "" ;
         SubmitImpl();
         aP1_NotDescricao=this.AV9NotDescricao;
      }

      protected override void ExecutePrivate( )
      {
         // The chain is tested top to bottom and stops at the first match; no code appears twice,
         // so reordering branches does not change any result.
         if ( AV8NotCodigo == 20 )
         {
            AV9NotDescricao = gxdomainacaonotificacaodetalle.getDescription(context,(short)2);
         }
         else if ( AV8NotCodigo == 21 )
         {
            // Codes 21 to 23 share the pattern type %1, series %2, number %3, with the error
            // detail in brackets at %4.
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
            // Unlike 21 to 23, this text has no bracketed %4, so only three values are
            // substituted.
            AV9NotDescricao = "Un CFE de tipo %1, serie %2 y numero %3 fue rechazado porque ningún CAE valido fue encontrado";
         }
         else if ( AV8NotCodigo == 25 )
         {
            // Takes a single placeholder, the table name.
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
            // Placeholders appear out of numeric order (%1, %5, %4, %2, %3), so callers must
            // substitute by number, not by position in the sentence.
            AV9NotDescricao = "Solo %1 números disponibles en el rango %5 de la sucursal %4 de la CAE %2 de la serie %3";
         }
         else if ( AV8NotCodigo == 33 )
         {
            AV9NotDescricao = "Falta solo %1 días para vencimiento del CAE de %2 serie %3";
         }
         else if ( AV8NotCodigo == 34 )
         {
            // Starts at %2 with no %1, and ends with a colon that no placeholder follows.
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
            // Codes 42 and 45 both count down to expiry; 45 counts hours and adds a bracketed %2.
            AV9NotDescricao = "Falta solo %1 días para el vencimiento del Certificado Digital";
         }
         else if ( AV8NotCodigo == 43 )
         {
            // Takes no placeholders.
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
            // Codes 51 and 52 are fixed sentences with no placeholders.
            AV9NotDescricao = "Proceso interrumpido porque la empresa está bloqueada. Póngase en contacto con  su socio para liberación.";
         }
         else if ( AV8NotCodigo == 52 )
         {
            AV9NotDescricao = "Proceso interrumpido porque la empresa está inactiva. Póngase en contacto con su socio para la activación.";
         }
         else if ( AV8NotCodigo == 53 )
         {
            AV9NotDescricao = "La tarea de comunicación con Cirrolia no puede comunicarse. Haga la verificación de la conexión de internet y sus configuraciones de proxy/firewall.";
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
            // A long fixed instruction text whose only substitutions are %1 and %2.
            AV9NotDescricao = "El reporte diário del día %1 secuencial %2 fue gestionado por la DGI. Acceder al sitio https://www.efactura.dgi.gub.uy/principal,IngresoGeneral insertando sus datos de acceso y desde la opción Consultas > Envios realizados > haciendo el Filtro Reporte y consulte los detalles del reporte gestionado para tener cuenta del motivo de gestión. Luego después de hacer la correción e envié un nuevo reporte para DGI.";
         }
         else if ( AV8NotCodigo == 70 )
         {
            AV9NotDescricao = gxdomainacaonotificacaodetalle.getDescription(context,(short)7);
         }
         else if ( AV8NotCodigo == 71 )
         {
            // The issuer identifier comes first at %1, shifting type, series and number to %2 to
            // %4 and the detail to %5.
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
            // Codes 75 and 76 take no placeholders.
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
            // Type, series and number sit at %2 to %4 while the issuer %1 appears last in the
            // sentence.
            AV9NotDescricao = "Fue anulado el CFE Recibido Tipo %2, Serie %3, Numero %4 (Emitido por el RUC %1)";
         }
         else if ( AV8NotCodigo == 90 )
         {
            AV9NotDescricao = gxdomainacaonotificacaodetalle.getDescription(context,(short)9);
         }
         else if ( AV8NotCodigo == 91 )
         {
            // Codes 91 to 99 all end with the bracketed pair %1 - %2.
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
            // Keeps the bracketed %1 - %2 of its group, so type, series and number move to %3 to
            // %5.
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
            // %1 is attached directly to the preceding word with no space.
            AV9NotDescricao = "Fue identificado un MAC distinto para el PDE%1. Motivo: ejecución del conector en un local distinto desde la última comunicación. Caso necesario el PDE puede ser bloqueado manualmente";
         }
         else if ( AV8NotCodigo == 103 )
         {
            // Host at %1 and port at %2, each inside quotation marks.
            AV9NotDescricao = "Falla en la sincronización de las informaciones de licencia con los servidores de Cirrolia. Por favor, libere la comunicación en el Firewall con el host “%1” en el puerto “%2” en un plazo máximo de 3 días para no tener problemas en la emisión. Cualquier duda contacte el administrador de la aplicación.";
         }
         else if ( AV8NotCodigo == 104 )
         {
            AV9NotDescricao = "¡La comunicación con el servidor de la Nube Cirrolia fue restablecida! No es necesario ejecutar ninguna acción.";
         }
         else if ( AV8NotCodigo == 105 )
         {
            // Codes 105 and 107 describe a whole-range cancellation with constancia number %1,
            // type %2 and series %3.
            AV9NotDescricao = "La anulación de los rangos del CAE de numero de constancia %1 tipo %2 y serie %3, ha sido terminado.";
         }
         else if ( AV8NotCodigo == 106 )
         {
            // Codes 106 and 108 add the range at %1, shifting the other values to %2 to %4.
            AV9NotDescricao = "La anulación del rango %1 del CAE de numero de constancia %2 tipo %3 y serie %4, ha sido terminado.";
         }
         else if ( AV8NotCodigo == 107 )
         {
            AV9NotDescricao = "Ocurrió un error al intentar ejecutar la anulación de los del CAE de numero de constancia %1 tipo %2 y serie %3, ha sido terminado por error.";
         }
         else if ( AV8NotCodigo == 108 )
         {
            AV9NotDescricao = "Ocurrió un error al intentar ejecutar la anulación del rango %1 del CAE de numero de constancia %2 tipo %3 y serie %4, ha sido terminado por error.";
         }
         // Runs after every branch, including when no code matched.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Resets the text so a code with no branch returns an empty string.
         AV9NotDescricao = "" ;
      }

      private short AV8NotCodigo ;
      private string AV9NotDescricao ;
      private string aP1_NotDescricao ;
   }

}
