using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Export transport route, as the CFEExpViaTransporte combos list it.
   /// </summary>
   public class gxdomainexpviatransporte
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainexpviatransporte()
      {
         domain[(short)1] = "Marítimo";
         domain[(short)2] = "Aéreo";
         domain[(short)3] = "Terrestre";
         domain[(short)8] = "N/A";
         domain[(short)9] = "Otro";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         // An unknown key yields an empty description rather than null.
         string value = (string)(domain[key] ?? "");
         return value;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>();
         // Sorted, so the values come back in ascending order whatever the hash order.
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         foreach (short key in keys)
         {
            value.Add(key);
         }
         return value;
      }

   }

}
