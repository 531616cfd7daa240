using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// BMSCore product ids that pint008 checks and names in message 1018.
   /// </summary>
   public class gxdomainbmscoreitemprodutoidexterno
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainbmscoreitemprodutoidexterno()
      {
         domain["int_env"] = "Intercambio - Envío";
         domain["int_inh"] = "Intercambio - InHouse";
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
