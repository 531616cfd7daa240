using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// State of a daily report (RptStatus), as the RptStatus combos list it.
   /// </summary>
   public class gxdomainstatusreporte
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainstatusreporte()
      {
         domain[(short)1] = "Generado";
         domain[(short)2] = "Reporte Recibido";
         domain[(short)3] = "Reporte Rechazado";
         domain[(short)4] = "Reporte Reliquidado";
         domain[(short)5] = "En Gestión";
         domain[(short)6] = "Procesado";
         domain[(short)7] = "Importado";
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
