/*
 * Turns month numbers 1 to 12 into Spanish names; the static constructor fills the shared table
 * before either lookup method can run.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Month names, as the month combos list them.
   /// </summary>
   public class gxdomainmonth
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainmonth()
      {
         domain[(short)1] = "Enero";
         domain[(short)2] = "Febrero";
         domain[(short)3] = "Marzo";
         domain[(short)4] = "Abril";
         domain[(short)5] = "Mayo";
         domain[(short)6] = "Junio";
         domain[(short)7] = "Julio";
         domain[(short)8] = "Agosto";
         domain[(short)9] = "Septiembre";
         domain[(short)10] = "Octubre";
         domain[(short)11] = "Noviembre";
         domain[(short)12] = "Diciembre";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         // The short key boxes to match the stored keys, so 3 gives Marzo, while 0 or 13 gives an
         // empty string.
         string value = (string)(domain[key] ?? "");
         return value;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>();
         // Sorted, so the values come back in ascending order whatever the hash order.
         ArrayList keys = new ArrayList(domain.Keys);
         // Every key must be a boxed short, since comparing mixed numeric types here would throw.
         keys.Sort();
         foreach (short key in keys)
         {
            // Yields 1 through 12, one per month.
            value.Add(key);
         }
         return value;
      }

   }

}
