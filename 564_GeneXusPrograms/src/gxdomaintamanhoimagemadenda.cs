using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Heights (pixels) an addendum image is printed at; pcfe124 only returns these and pcfe007
   /// resizes to the largest.
   /// </summary>
   public class gxdomaintamanhoimagemadenda
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaintamanhoimagemadenda()
      {
         domain[(short)50] = "50";
         domain[(short)100] = "100";
         domain[(short)200] = "200";
         domain[(short)300] = "300";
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
