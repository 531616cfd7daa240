using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Responsible-agent indicator of an item, as the CFEIteAgeResponsavel combos list it.
   /// </summary>
   public class gxdomainindagenteresp
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainindagenteresp()
      {
         domain["A"] = "Responsable sobre un concepto asociado al producto o servicio vendido";
         domain["R"] = "Responsable sobre un producto o servicio vendido";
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
