using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// State of a blacklisted address (BlkEstado), as the BlkEstado combos of pelnora176 list it.
   /// </summary>
   public class gxdomainbloqueadodesbloqueado
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainbloqueadodesbloqueado()
      {
         domain["B"] = "Bloqueado";
         domain["D"] = "Desbloqueado";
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
