using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Steps of a company data deletion (CExTpoProcesso), as its combo lists them.
   /// </summary>
   public class gxdomaintipoprocexclusao
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaintipoprocexclusao()
      {
         domain[(short)1] = "CFE Emitidos";
         domain[(short)2] = "CFE Recibidos";
         domain[(short)3] = "Reportes Diarios";
         domain[(short)4] = "CAE";
         domain[(short)5] = "Logs";
         domain[(short)6] = "Notificaciones";
         domain[(short)7] = "Repositorio";
         domain[(short)8] = "Otros datos";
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
