using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// A CAE range's emission type, as the CAE range's page (hcae006) lists it in its emission type combo
   /// (its init_web_controls' items).
   /// </summary>
   public class gxdomaintipoemissao
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaintipoemissao()
      {
         domain[(short)1] = "Digitación";
         domain[(short)2] = "Web Service";
         domain[(short)3] = "Conector";
         domain[(short)4] = "Base de datos";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         return (string)(domain[key] ?? "");
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>();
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
