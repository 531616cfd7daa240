using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// XML returned by a CFE download: 1 the CFE XML, 2 the business-to-business XML (pcfe158,
   /// pcfe080).
   /// </summary>
   public class gxdomaintiporetornoxml
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaintiporetornoxml()
      {
         domain[(short)1] = "CFE";
         domain[(short)2] = "Entre Empresas";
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
