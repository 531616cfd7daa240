using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// State of a licence request, as the StatusSolLicenca combos list it.
   /// </summary>
   public class gxdomainstatussollicenca
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainstatussollicenca()
      {
         domain[(short)0] = "No licenciada";
         domain[(short)1] = "Solicitada";
         domain[(short)2] = "Rechazada";
         domain[(short)3] = "Aprobada";
         domain[(short)4] = "Cancelada";
         domain[(short)5] = "Temporaria";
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
