using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Action of a central log entry; 25 is the only one the callers log (daily report).
   /// </summary>
   public class gxdomainacaolog
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainacaolog()
      {
         domain[(short)25] = "Reporte Diario";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         // An unknown key yields an empty description rather than null.
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
