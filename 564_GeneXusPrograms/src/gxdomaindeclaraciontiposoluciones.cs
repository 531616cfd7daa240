/*
 * Maps short codes for kinds of declared software solutions to Spanish descriptions. The static
 * constructor fills the table once, and getDescription looks a code up. Codes run from 1 to 10,
 * plus 99 for "Otros".
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Kind of a declared software solution (hext002), as its SolucionSoftware combo lists it.
   /// </summary>
   public class gxdomaindeclaraciontiposoluciones
   {
      private static Hashtable domain = new Hashtable();

      static gxdomaindeclaraciontiposoluciones()
      {
         domain[(short)1] = "ERP – Sistema de gestión integral que resuelve toda o casi toda la operativa";
         domain[(short)2] = "Software de gestión";
         domain[(short)3] = "Software de facturación";
         domain[(short)4] = "Caja - Punto de venta";
         domain[(short)5] = "POS con incorporación de factura electrónica";
         domain[(short)6] = "E-commerce: venta Web";
         domain[(short)7] = "Móvil: facturación a través del celular";
         domain[(short)8] = "Soluciones móviles (tablets, PDAs, etc.)";
         domain[(short)9] = "Batch: emisión masiva de lotes";
         domain[(short)10] = "Middleware";
         domain[(short)99] = "Otros";
      }

      /// <summary>
      /// The context argument isn't used. A code missing from the table, such as 11, yields an
      /// empty string rather than null.
      /// </summary>
      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value = (string)(domain[key] ?? "");
         return value;
      }

   }

}
