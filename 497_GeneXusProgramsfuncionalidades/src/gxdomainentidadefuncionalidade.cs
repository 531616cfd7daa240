/*
 * Translates the short codes 1, 2 and 3 to display text and back. getDescription and getValues
 * read a static table filled by the static constructor. getValue reads a name-to-code table that
 * it builds on its first call.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
using GeneXus.Resources;
namespace GeneXus.Programs.funcionalidades
{
   public class gxdomainentidadefuncionalidade
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainentidadefuncionalidade ()
      {
         // Keys are boxed shorts. Hashtable compares them with Equals, so a lookup must pass a
         // short; a boxed int 1 would not match.
         domain[(short)1] = "Empresa";
         domain[(short)2] = "Sucursal";
         domain[(short)3] = "Usuario";
      }

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           short key )
      {
         // No trimming or normalizing; any code other than 1, 2 or 3 returns an empty string.
         string value = ( domain[key] == null ) ? "" : (string)domain[key];
         return value ;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>() ;
         ArrayList keys = new ArrayList(domain.Keys);
         // Keys are sorted numerically, giving 1, 2, 3.
         keys.Sort();
         foreach (short key in keys)
         {
            value.Add(key);
         }
         return value ;
      }

      /// <summary>
      /// Synchronized, so the table is built once. An unknown name leaves the lookup null, and
      /// unboxing null to short throws NullReferenceException.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static short getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["Empresa"] = (short)1;
            domainMap["Sucursal"] = (short)2;
            domainMap["Usuario"] = (short)3;
         }
         return (short)domainMap[key] ;
      }

      private static Hashtable domainMap;
   }
}
