/*
 * Maps cloud migration states to their labels: 1 pending, 2 in progress, 3 finished with success
 * and 4 finished with error. getDescription returns the label for a code, or an empty string for
 * any other code, such as 0.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// State of a cloud migration, as the MigEstado combos list it.
   /// </summary>
   public class gxdomainestadomigracionnube
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainestadomigracionnube()
      {
         domain[(short)1] = "Pendiente de migración";
         domain[(short)2] = "Migración en proceso";
         domain[(short)3] = "Migración finalizada con éxito";
         domain[(short)4] = "Migración finalizada con error";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
