/*
 * Maps log level codes 1 (Debug) to 5 (Crítico) to display names, from a table the static
 * constructor fills once.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Level of a central log entry, as the ParNivelLogsElastic combo lists it.
   /// </summary>
   public class gxdomainnivellog
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainnivellog()
      {
         domain[(short)1] = "Debug";
         domain[(short)2] = "Info";
         domain[(short)3] = "Alerta";
         domain[(short)4] = "Erro";
         domain[(short)5] = "Crítico";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         // Any code outside 1 to 5 finds no entry and yields an empty string, not null.
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
