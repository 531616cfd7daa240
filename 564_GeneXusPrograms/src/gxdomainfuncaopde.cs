using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Function of an emission point (PDE): the emit and print check boxes it labels.
   /// </summary>
   public class gxdomainfuncaopde
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainfuncaopde()
      {
         domain["E"] = "Emitir";
         domain["I"] = "Imprimir";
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
