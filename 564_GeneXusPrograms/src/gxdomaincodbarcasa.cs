using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Collecting office of a bar-code payment slip (CFECodBarCasa), as its combos list it.
   /// </summary>
   public class gxdomaincodbarcasa
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaincodbarcasa()
      {
         domain["A"] = "Abitab";
         domain["R"] = "Redpagos";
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
