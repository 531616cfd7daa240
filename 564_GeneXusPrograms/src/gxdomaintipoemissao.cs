using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Emission type of a CAE, as hcae006 lists it.
   /// </summary>
   public class gxdomaintipoemissao
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaintipoemissao()
      {
         domain[(short)1] = "Digitación";
         domain[(short)2] = "Web Service";
         domain[(short)3] = "Conector";
         domain[(short)4] = "Banco de Datos";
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
