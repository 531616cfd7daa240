/*
 * Maps short codes to the Spanish labels of the data kinds a migration moves, and exposes the
 * codes in ascending order. The static constructor fills the table once, before first use.
 * getValues copies the keys, sorts them and returns them as a collection. The codes come in groups
 * with gaps (1–6, 10–12, 20, 30–34), so they aren't contiguous.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Kinds of data a cloud migration moves, as the migration grid combo lists them.
   /// </summary>
   public class gxdomaindatosmigracion
   {
      /// <summary>
      /// Keys are boxed shorts. An int holding the same number is a different Hashtable key and
      /// would not match.
      /// </summary>
      private static Hashtable domain = new Hashtable();

      static gxdomaindatosmigracion()
      {
         domain[(short)1] = "Datos de la Empresa";
         domain[(short)2] = "Datos de la casa principal y de las sucursales";
         domain[(short)3] = "Todos los CAE y CFC";
         domain[(short)4] = "Reportes Diarios (Solamente encabezado sin el archivo XML)";
         domain[(short)5] = "Comprobantes Recibidos (Solamente encabezado sin el archivo XML)";
         domain[(short)6] = "Comprobantes Emitidos (Solamente encabezado sin el archivo XML)";
         domain[(short)10] = "Archivos XML de los reportes diarios";
         domain[(short)11] = "Archivos XML de los comprobantes recibidos";
         domain[(short)12] = "Archivos XML de los comprobantes emitidos";
         domain[(short)20] = "Archivos PDF de la representación impresa del socio";
         domain[(short)30] = "Ítems de la Digitación";
         domain[(short)31] = "Receptores de la Digitación";
         domain[(short)32] = "Mandantes de la Digitación";
         domain[(short)33] = "Propietarios de la Digitación";
         domain[(short)34] = "Usuarios de la empresa/contraseña y permisos";
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>();
         // Sorted, so the values come back in ascending order whatever the hash order.
         ArrayList keys = new ArrayList(domain.Keys);
         // Every key is a short, so the default comparer sorts them numerically. The result is the
         // 15 values 1 to 6, 10 to 12, 20 and 30 to 34.
         keys.Sort();
         // Each boxed key is unboxed back to short, the type they were all stored as.
         foreach (short key in keys)
         {
            value.Add(key);
         }
         return value;
      }

   }

}
