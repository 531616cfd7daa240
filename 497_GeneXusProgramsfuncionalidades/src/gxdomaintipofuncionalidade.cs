/*
 * Translates the short codes 1 to 5 and 7 to display text and back; there is no code 6.
 * getDescription and getValues read a static table filled by the static constructor. getValue
 * builds a separate name-to-code table on its first call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
using GeneXus.Resources;
namespace GeneXus.Programs.funcionalidades
{
   public class gxdomaintipofuncionalidade
   {
      private static Hashtable domain = new Hashtable();
      static gxdomaintipofuncionalidade ()
      {
         // Keys must be boxed as short to match getDescription's short argument, since Hashtable
         // equality does not treat a boxed short and a boxed int as equal.
         domain[(short)1] = "Optimización en la Lectura del Inbox POP3";
         domain[(short)2] = "Política de Contraseña";
         domain[(short)3] = "Historial de Contraseña";
         domain[(short)4] = "Vencimiento de la Contraseña";
         domain[(short)5] = "Bloquear Usuario";
         domain[(short)7] = "Verifica e-mail de los usuarios";
      }

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           short key )
      {
         // Any code without an entry, such as 6 or 0, returns an empty string.
         string value = ( domain[key] == null ) ? "" : (string)domain[key];
         return value ;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>() ;
         ArrayList keys = new ArrayList(domain.Keys);
         // Numeric sort gives 1, 2, 3, 4, 5, 7, so callers listing values never see 6.
         keys.Sort();
         foreach (short key in keys)
         {
            value.Add(key);
         }
         return value ;
      }

      /// <summary>
      /// The lock covers the null check and the table build, so concurrent first calls build it
      /// once. A name not in the table makes the short unboxing throw NullReferenceException.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static short getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["POP3MailKit"] = (short)1;
            domainMap["PoliticaContrasena"] = (short)2;
            domainMap["HistorialContrasena"] = (short)3;
            domainMap["VencimientoContrasena"] = (short)4;
            domainMap["BloquearUsuario"] = (short)5;
            domainMap["VerificaEmail"] = (short)7;
         }
         return (short)domainMap[key] ;
      }

      private static Hashtable domainMap;
   }
}
