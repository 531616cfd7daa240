using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Tables a CFE viewed in renvivel016 comes from: the key callers store, the table name as
   /// description.
   /// </summary>
   public class gxdomaintabelnorteria
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaintabelnorteria()
      {
         domain["cfe1"] = "TCFE001";
         domain["cfe4"] = "TCFE004";
         domain["ent1"] = "TENT001";
         domain["web1"] = "TWEB001";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         // Null counts as empty and padding is trimmed; an unknown key yields an empty description.
         string value = (string)(domain[(key == null) ? "" : StringUtil.Trim( key)] ?? "");
         return value;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         // Sorted, so the values come back in ascending order whatever the hash order.
         ArrayList keys = new ArrayList(domain.Keys);
         keys.Sort();
         foreach (string key in keys)
         {
            value.Add(key);
         }
         return value;
      }

   }

}
