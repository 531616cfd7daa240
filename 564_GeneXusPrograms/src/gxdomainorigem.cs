/*
 * Maps each log-origin number to its display text, in a table filled once by the static
 * constructor and afterwards only read through getDescription. A caller holding the origin code of
 * a log row gets its label: 13 gives General and 25 gives Repositorio. Any code outside 1 to 53
 * finds no entry.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Origin of a log entry (LogOrigem), as the log combos list it; DorraVia Mail rows reuse it
   /// (MailOrigin 7, 11, 16, 17).
   /// </summary>
   public class gxdomainorigem
   {
      /// <summary>
      /// Keyed by boxed short. To Hashtable, a boxed int with the same number is a different key,
      /// so lookups must use a short, which the parameter type of getDescription guarantees.
      /// </summary>
      private static Hashtable domain = new Hashtable();

      /// <summary>
      /// Runs once before the first getDescription call, so a lookup never sees a partly filled
      /// table.
      /// </summary>
      static gxdomainorigem()
      {
         // Codes run 1 to 53 without gaps. Renumbering an entry changes the label shown for every
         // code already stored with that number.
         domain[(short)1] = "Firma";
         domain[(short)2] = "Envío";
         domain[(short)3] = "Consulta";
         domain[(short)4] = "Envío Reporte Diario";
         domain[(short)5] = "Registro de la CAE";
         domain[(short)6] = "Envío para el Receptor";
         domain[(short)7] = "Acuse de Recibo";
         domain[(short)8] = "Impresión de Documentos";
         domain[(short)9] = "Validación de Datos";
         domain[(short)10] = "Schema";
         domain[(short)11] = "Envío de la Aceptacion";
         domain[(short)12] = "Digitación";
         domain[(short)13] = "General";
         domain[(short)14] = "Conector de banco de datos";
         domain[(short)15] = "Importación Manual";
         domain[(short)16] = "Entrada";
         domain[(short)17] = "Anulación";
         domain[(short)18] = "Consulta CFE Recibidos";
         domain[(short)19] = "Sincronización con el DorraVia Web";
         domain[(short)20] = "Exportación de Sobre";
         domain[(short)21] = "Sincronización con el PDE";
         domain[(short)22] = "Envio PDE";
         domain[(short)23] = "Impresión del Socio";
         domain[(short)24] = "Validación del CFE";
         domain[(short)25] = "Repositorio";
         domain[(short)26] = "Consulta RUT";
         domain[(short)27] = "Importación de Sobre";
         domain[(short)28] = "Confirmación del CFE Recibido";
         domain[(short)29] = "Consulta Reporte Diário";
         domain[(short)30] = "Registro de Empresa";
         domain[(short)31] = "Exportación de Reporte Diário";
         domain[(short)32] = "Importación de Reporte Diario";
         domain[(short)33] = "Exportación de CFE Recibidos";
         domain[(short)34] = "Importación de CFE Recibidos";
         domain[(short)35] = "Consulta de Notificaciones";
         domain[(short)36] = "Registro CAE";
         domain[(short)37] = "Impresión";
         domain[(short)38] = "Log de Llamadas";
         domain[(short)39] = "Cola de tareas";
         domain[(short)40] = "Emisión OFFLINE";
         domain[(short)41] = "Stored Procedure";
         domain[(short)42] = "Sincronizacion In House";
         domain[(short)43] = "Solicitación de Licencia";
         domain[(short)44] = "Google Storage";
         domain[(short)45] = "Migración InHouse";
         domain[(short)46] = "Comunicación con la DGI";
         domain[(short)47] = "Genera Informes Gestion";
         domain[(short)48] = "Envía Informes de Gestión";
         domain[(short)49] = "DorraVia Mail";
         domain[(short)50] = "Banco Central del Uruguay";
         domain[(short)51] = "BlackList Emails";
         domain[(short)52] = "Intecambio entre Proveedores";
         domain[(short)53] = "Elastic Search";
      }

      /// <summary>
      /// The context argument is not read. Codes 5 (Registro de la CAE) and 36 (Registro CAE) have
      /// nearly the same label, so a label alone does not tell which code a row holds.
      /// </summary>
      public static string getDescription( IGxContext context ,
                                           short key )
      {
         // An unknown key yields an empty description rather than null.
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
