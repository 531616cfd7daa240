/*
 * Maps each queued-task type number, 1 to 15 without gaps, to its label. The table is filled once
 * in the static constructor and only read by getDescription.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Type of a queued task (FilTipoTarefa), as the FilTipoTarefa combos list it.
   /// </summary>
   public class gxdomaintipotarefafila
   {
      /// <summary>
      /// Boxed short keys; a lookup with any other boxed type misses every entry.
      /// </summary>
      private static Hashtable domain = new Hashtable();

      static gxdomaintipotarefafila()
      {
         // Only numbers 1 to 3 carry the same labels as in the scheduled-task table; from 4 on the
         // two tables diverge.
         domain[(short)1] = "Envío de notificaciones";
         domain[(short)2] = "Comunicación entre empresas";
         domain[(short)3] = "Impresión del CFE";
         domain[(short)4] = "Envío de la anulación";
         domain[(short)5] = "Impresión Distribuida de CFE";
         domain[(short)6] = "Exportación de CFE Entre Empresas";
         domain[(short)7] = "Envío del acuse de recibo";
         domain[(short)8] = "Importación de CFE Entre Empresas";
         domain[(short)9] = "Exportación de Reporte Diário";
         domain[(short)10] = "Importación de Reporte Diario";
         domain[(short)11] = "Exportación de CFE Recibidos";
         domain[(short)12] = "Importación de CFE Recibidos";
         domain[(short)13] = "Informe de CFE Recibidos";
         domain[(short)14] = "Informe de CFE Bloqueados";
         domain[(short)15] = "Informe de Emitidos con e-mail receptor no válido";
      }

      /// <summary>
      /// The context argument is not read. For example, 9 returns Exportación de Reporte Diário,
      /// and 0 or 16 return empty.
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
