/*
 * Maps each repository-file kind number to its label, in a table built once and only read
 * afterwards. getValues returns the 28 numbers in ascending order, 1 through 28, for a caller that
 * lists every kind.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Kind of a repository file (RepTipo), as the repository combos list it.
   /// </summary>
   public class gxdomaintiporepositorio
   {
      /// <summary>
      /// The keys are boxed shorts. getValues depends on that, since it unboxes every key as short
      /// and Sort compares them as shorts.
      /// </summary>
      private static Hashtable domain = new Hashtable();

      /// <summary>
      /// Runs once before getValues is first called, so getValues always sees all 28 entries.
      /// </summary>
      static gxdomaintiporepositorio()
      {
         // Labels recur in other tables under different numbers: Acuse de Recibo is 8 here but 7
         // in gxdomainorigem. Codes from the two tables must not be mixed.
         domain[(short)1] = "CAE";
         domain[(short)2] = "CFE";
         domain[(short)3] = "Sobre";
         domain[(short)4] = "CFE Entre Empresas";
         domain[(short)5] = "Certificado";
         domain[(short)6] = "Logo";
         domain[(short)7] = "Reporte Diario";
         domain[(short)8] = "Acuse de Recibo";
         domain[(short)9] = "Aceptación";
         domain[(short)10] = "Acuse Anulación";
         domain[(short)11] = "Consulta";
         domain[(short)12] = "ACKSobre Entre Empresas";
         domain[(short)13] = "CFE Entre Empresas Recibido";
         domain[(short)14] = "Logotipo del DorraVia Web";
         domain[(short)15] = "Logotipo de la representación impresa";
         domain[(short)16] = "Anulación";
         domain[(short)17] = "Consulta de Emisores en DGI";
         domain[(short)18] = "Validación";
         domain[(short)19] = "Representación Impresa del Socio";
         domain[(short)20] = "Consulta de estado del CFE en la DGI";
         domain[(short)21] = "Consulta de RUT en la DGI";
         domain[(short)22] = "Logotipo de la aplicación";
         domain[(short)23] = "Imagen del encabezado de la aplicación";
         domain[(short)24] = "Consulta CFE Recibido";
         domain[(short)25] = "Icon de la aplicación";
         domain[(short)26] = "Consulta estado reporte diario";
         domain[(short)27] = "Envío reporte diario";
         domain[(short)28] = "Intercambio";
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
