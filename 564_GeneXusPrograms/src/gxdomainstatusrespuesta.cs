using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Answer given to a received CFE (EntEstRespuesta), as the EntEstRespuesta combos list it.
   /// </summary>
   public class gxdomainstatusrespuesta
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainstatusrespuesta()
      {
         domain[(short)1] = "Confirmado";
         domain[(short)2] = "Rechazado";
         domain[(short)3] = "No respondido";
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
