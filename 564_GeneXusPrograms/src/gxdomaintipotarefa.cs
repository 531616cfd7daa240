/*
 * Maps each scheduled-task type number to its label, in a table filled once by the static
 * constructor. getDescription returns the label for one number, and getValues returns every
 * defined number in ascending order. Because 4 is never added, the list is 1, 2, 3, 5, 6 and so on
 * up to 36, 35 values in all.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Task type (TarTipo) of the scheduled tasks, as the TarTipo combos list it.
   /// </summary>
   public class gxdomaintipotarefa
   {
      /// <summary>
      /// Keys are boxed shorts, matching the short key of getDescription and the short unboxing in
      /// getValues.
      /// </summary>
      private static Hashtable domain = new Hashtable();

      static gxdomaintipotarefa()
      {
         // These numbers are not those of the queued-task table in gxdomaintipotarefafila. Entry 3
         // is Impresión del CFE in both, but 5 names a different task in each.
         domain[(short)1] = "Envío de notificaciones";
         domain[(short)2] = "Comunicación entre empresas";
         domain[(short)3] = "Impresión del CFE";
         // There is no entry 4, so a row still holding 4 shows an empty label and is left out of
         // the list that getValues builds.
         domain[(short)5] = "Envío de los CFE pendientes para la DGI";
         domain[(short)6] = "Envío del Reporte Diario";
         domain[(short)7] = "Lectura del Inbox";
         domain[(short)8] = "Sincronización con el DorraVia Web";
         domain[(short)9] = "Sincroniza los datos de los receptores con la DGI";
         domain[(short)10] = "Confirmación automatica de CFE Recibidos";
         domain[(short)11] = "Consulta de CFEs enviados para DGI";
         domain[(short)12] = "Importaciones y Exportaciónes";
         domain[(short)13] = "Consulta del Estado del Reporte Diario";
         domain[(short)14] = "Consulta del estado del CFE Recibido";
         domain[(short)15] = "Consulta del CFE Recibido";
         domain[(short)16] = "Limpieza de archivos temporales";
         domain[(short)17] = "Busca datos en la Nube Migrate";
         domain[(short)18] = "Validación en la sincronización de los CFE Offlines";
         domain[(short)19] = "Verifica reportes diarios omisos";
         domain[(short)20] = "Persiste Cantidad Emitidos";
         domain[(short)21] = "Sincroniza Datos con la Migrate";
         domain[(short)22] = "Verifica problemas en la sincronización InHouse";
         domain[(short)23] = "Persiste comprobantes de entrada";
         domain[(short)24] = "Verifica estado servicios DGI";
         domain[(short)25] = "Genera Informes de Gestión";
         domain[(short)26] = "Envía Informes de Gestión";
         domain[(short)27] = "Busca Cotización Monedas";
         domain[(short)28] = "Busca Cotización UI";
         domain[(short)29] = "Comunicación EE DorraVia Mail";
         domain[(short)30] = "Carga de uso del DorraVia Mail";
         domain[(short)31] = "Carga de uso del Licenciamiento";
         domain[(short)32] = "Carga de Modelos Comerciales";
         domain[(short)33] = "Forca Sincroniza Datos Con Migrate";
         domain[(short)34] = "Envios del Intercambio";
         domain[(short)35] = "Recepción del Intercambio";
         domain[(short)36] = "Bilhetagem BMSCore";
      }

      /// <summary>
      /// The context argument is not read and the short key is used as is; for example, 16 gives
      /// Limpieza de archivos temporales and 4 gives empty.
      /// </summary>
      public static string getDescription( IGxContext context ,
                                           short key )
      {
         // An unknown key yields an empty description rather than null.
         string value = (string)(domain[key] ?? "");
         return value;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>();
         // Sorted, so the values come back in ascending order whatever the hash order.
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         foreach (short key in keys)
         {
            value.Add(key);
         }
         return value;
      }

   }

}
