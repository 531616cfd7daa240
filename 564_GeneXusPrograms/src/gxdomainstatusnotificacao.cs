using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// State of a notification (NotStatus), as the notification combos list it.
   /// </summary>
   public class gxdomainstatusnotificacao
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainstatusnotificacao()
      {
         domain[(short)1] = "No leída";
         domain[(short)2] = "Leída";
         domain[(short)3] = "Enviado por e-mail";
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
