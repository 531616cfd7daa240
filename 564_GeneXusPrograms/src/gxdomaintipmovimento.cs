using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Kind of a global discount or surcharge, as the CFEDescAdiTipMovimento combos list it.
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
         // Null counts as empty and padding is trimmed; an unknown key yields an empty description.
         string value = (string)(domain[(key == null) ? "" : StringUtil.Trim( key)] ?? "");
         return value;
      }

   }

}
