using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Date kinds pnuc236 accepts as a print filter; an empty one is taken as E.
   /// </summary>
   public class gxdomaintipodata
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaintipodata()
      {
         domain["E"] = "Emisión";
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
