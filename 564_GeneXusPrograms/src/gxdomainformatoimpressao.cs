using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Print format of a CFE, as the CFEImpFormato combos list it.
   /// </summary>
   public class gxdomainformatoimpressao
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainformatoimpressao()
      {
         domain[(short)0] = "No especificado";
         domain[(short)1] = "Rollo 80mm";
         domain[(short)2] = "Hoja A4";
         domain[(short)3] = "Socio";
         domain[(short)4] = "Hoja A4 Inglés";
         domain[(short)5] = "Rollo 110mm";
         domain[(short)6] = "Hoja A5";
         domain[(short)7] = "Rollo 70mm";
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
