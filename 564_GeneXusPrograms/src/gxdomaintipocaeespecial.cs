using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Special CAE type, as the CAETipoCAEEspecial combos list it.
   /// </summary>
   public class gxdomaintipocaeespecial
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaintipocaeespecial()
      {
         domain[(short)1] = "Exonerada";
         domain[(short)2] = "IVA Mínimo";
         domain[(short)3] = "Monotributo";
         domain[(short)4] = "Monotributo MIDES";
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
