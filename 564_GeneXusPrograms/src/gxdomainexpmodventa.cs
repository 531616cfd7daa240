/*
 * Maps export sale mode codes to descriptions in a static table filled once. The codes are not
 * contiguous (1 to 4, 80, 90, 91, 99). getDescription labels one code, and getValues returns every
 * code for listing.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Export sale mode, as the CFEExpModVenta combos list it.
   /// </summary>
   public class gxdomainexpmodventa
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainexpmodventa()
      {
         domain[(short)1] = "Régimen General exportación de bienes";
         domain[(short)2] = "Consignación";
         domain[(short)3] = "Precio Revisable";
         domain[(short)4] = "Bienes propios a exclaves aduaneros";
         domain[(short)80] = "Régimen TAX FREE - Dto. Nº 378/2012";
         domain[(short)90] = "Régimen general exportación de servicios";
         domain[(short)91] = "Exportación mandante";
         domain[(short)99] = "Otras transacciones";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         // A code in a gap, such as 5 or 81, yields an empty string, not null.
         string value = (string)(domain[key] ?? "");
         return value;
      }

      /// <summary>
      /// With the current table, this returns 1, 2, 3, 4, 80, 90, 91, 99.
      /// </summary>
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
