using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Function of an emission point (PdeFuncion): "E" emission, "I" printing ("EI" is both), as
   /// pelnora078 and quarilin describe them ("hace solo emisión", "hace solo impresión").
   /// </summary>
   public class gxdomainfuncaopde
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainfuncaopde()
      {
         domain["E"] = "Emisión";
         domain["I"] = "Impresión";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
