/*
 * Maps gross amount indicator codes 0 to 3 to whether amounts include VAT or other taxes.
 * getDescription returns the text for a code, so 1 gives "IVA incluido", and it returns an empty
 * string for any code outside 0 to 3.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Gross amounts indicator, as the CFEMntBruto combos list it.
   /// </summary>
   public class gxdomainindmontosbrutos
   {
      private static Hashtable domain = new Hashtable();

      static gxdomainindmontosbrutos()
      {
         domain[(short)0] = "IVA no incluido";
         domain[(short)1] = "IVA incluido";
         domain[(short)2] = "IMEBA y adicionales incluidos";
         domain[(short)3] = "Contribuyente IVA mínimo, monotributo o MIDES";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
