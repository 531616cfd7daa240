using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Printed representation options of a CFE download (pcfe158, pcfe023): 1 the company setting, 2
   /// base64 PDF, 3 link, 5 both.
   /// </summary>
   public class gxdomainrepimpopcoes
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainrepimpopcoes()
      {
         domain[(short)1] = "Configuración de la empresa";
         domain[(short)2] = "PDF en Base64";
         domain[(short)3] = "Link";
         domain[(short)5] = "PDF en Base64 y Link";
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
