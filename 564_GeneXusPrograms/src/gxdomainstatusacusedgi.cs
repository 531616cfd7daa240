using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// DGI acknowledgement of a received envelope (EntEstSobre), as the EntStatusAcuseDGI combos list
   /// it.
   /// </summary>
   public class gxdomainstatusacusedgi
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainstatusacusedgi()
      {
         domain["AS"] = "Sobre Recibido";
         domain["BS"] = "Sobre Rechazado";
         domain["NR"] = "Sobre No Recibido";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // Null counts as empty and padding is trimmed; an unknown key yields an empty description.
         string value = (string)(domain[(key == null) ? "" : StringUtil.Trim( key)] ?? "");
         return value;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         // Sorted, so the values come back in ascending order whatever the hash order.
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         foreach (string key in keys)
         {
            value.Add(key);
         }
         return value;
      }

   }

}
