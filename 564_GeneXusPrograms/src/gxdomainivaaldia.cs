using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// VAT up-to-date state of a received CFE, as the EntIvaAlDia combo lists it.
   /// </summary>
   public class gxdomainivaaldia
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainivaaldia()
      {
         domain["S"] = "Emisor con IVA al día";
         domain["N"] = "No IVA al día emisor";
         domain["M"] = "No IVA al día mandante";
         domain["E"] = "No IVA al día emisor y mandante";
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
