using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Additional discount or surcharge kind, as renvivel031's cmbavCfedescaditipmovimento combo lists it.
   /// </summary>
   public class gxdomaintipmovimento
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaintipmovimento()
      {
         domain["D"] = "Descuento";
         domain["R"] = "Recargo";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // An unknown key yields an empty description rather than null.
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
