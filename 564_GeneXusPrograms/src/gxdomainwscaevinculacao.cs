using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// How a CAE registered by web service is linked (CAEVinculacion): 1 the company, 2 every branch,
   /// 3 listed branch ranges (pnuc211).
   /// </summary>
   public class gxdomainwscaevinculacao
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainwscaevinculacao()
      {
         domain[(short)1] = "Empresa";
         domain[(short)2] = "Todas las sucursales";
         domain[(short)3] = "Por sucursal";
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
