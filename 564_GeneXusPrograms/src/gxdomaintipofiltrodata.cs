using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Date a received CFE download filters on (CFEFechaFiltro), from the columns pcfe080 filters for
   /// each code.
   /// </summary>
   public class gxdomaintipofiltrodata
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaintipofiltrodata()
      {
         domain[(short)1] = "Fecha de emisión";
         domain[(short)2] = "Fecha de firma";
         domain[(short)3] = "Fecha de importación";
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
