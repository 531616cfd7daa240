using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Document type of the goods owner, as the CFEPrmTipDoc combos list it (no NIE).
   /// </summary>
   public class gxdomaintipdocumentoproprietario
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaintipdocumentoproprietario()
      {
         domain[(short)2] = "RUT";
         domain[(short)3] = "C.I.";
         domain[(short)4] = "Otros";
         domain[(short)5] = "Pasaporte";
         domain[(short)6] = "DNI";
         domain[(short)7] = "NIFE";
      }

      public static string getDescription( IGxContext context ,
                                           int key )
      {
         // Callers may pass the code as int; the keys are boxed shorts, so it is narrowed first.
         // An unknown key yields an empty description rather than null.
         string value = (string)(domain[(short)key] ?? "");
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
