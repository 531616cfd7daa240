using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Origin of an issued CFE (CFEOrigem), from where each code is set: web service (wse_validacion),
   /// connector (pcbd001), typing (pdig012), offline batch (pcfe003), manual XML import
   /// (renvivel018), mobile (pnuc511).
   /// </summary>
   public class gxdomainorigemcfe
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainorigemcfe()
      {
         domain[(short)1] = "Web Service";
         domain[(short)2] = "Conector";
         domain[(short)3] = "Digitación";
         domain[(short)4] = "Offline";
         domain[(short)5] = "Importación Manual";
         domain[(short)6] = "Mobile";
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
