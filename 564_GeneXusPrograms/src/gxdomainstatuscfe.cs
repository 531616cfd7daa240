using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// State of an issued CFE (CFEStatus), as the CFEStatus combos list it.
   /// </summary>
   public class gxdomainstatuscfe
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainstatuscfe()
      {
         domain[(short)1] = "Importado";
         domain[(short)2] = "Firmado";
         domain[(short)3] = "Rechazado";
         domain[(short)4] = "Enviado DGI";
         domain[(short)5] = "Autorizado";
         domain[(short)6] = "Anulado";
         domain[(short)7] = "Aceptado";
         domain[(short)8] = "Rechazado por la DGI";
         domain[(short)9] = "En digitación";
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
