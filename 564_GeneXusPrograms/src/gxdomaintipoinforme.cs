using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Management reports a company can receive (EmpInfTipo), as pnuc584 reads them; named as the
   /// queue task types 13 to 15.
   /// </summary>
   public class gxdomaintipoinforme
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaintipoinforme()
      {
         domain[(short)1] = "Informe de CFE Recibidos";
         domain[(short)2] = "Informe de CFE Bloqueados";
         domain[(short)3] = "Informe de Emitidos con e-mail receptor no válido";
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
