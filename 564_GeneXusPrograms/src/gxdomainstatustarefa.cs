using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// State of a queued task (FilStatus), as the FilStatus combos list it.
   /// </summary>
   public class gxdomainstatustarefa
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainstatustarefa()
      {
         domain["C"] = "Completado";
         domain["E"] = "En proceso";
         domain["N"] = "No procesado";
         domain["R"] = "Error";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // Null counts as empty and padding is trimmed; an unknown key yields an empty description.
         string value = (string)(domain[(key == null) ? "" : StringUtil.Trim( key)] ?? "");
         return value;
      }

   }

}
