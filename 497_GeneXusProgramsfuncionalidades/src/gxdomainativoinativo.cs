using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;
using GeneXus.Resources;
namespace GeneXus.Programs.funcionalidades
{
   public class gxdomainativoinativo
   {
      private static Hashtable domain = new Hashtable();
      static gxdomainativoinativo ()
      {
         domain["A"] = "Activo";
         domain["I"] = "Inactivo";
      }

      public static string getDescription( GeneXus.Application.IGxContext context ,
                                           string key )
      {
         // A null key becomes empty and spaces are trimmed, so " A " finds Activo. An unknown or
         // empty key returns an empty string, not null.
         key = (key == null) ? "" : StringUtil.Trim( key);
         string value = ( domain[key] == null ) ? "" : (string)domain[key];
         return value ;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>() ;
         ArrayList keys = new ArrayList(domain.Keys);
         // Sorting makes the order independent of Hashtable layout: A, then I.
         keys.Sort();
         foreach (string key in keys)
         {
            value.Add(key);
         }
         return value ;
      }

      /// <summary>
      /// The method-level lock makes the null check and table build run once under concurrent first
      /// calls. An unknown name returns null, and a null key throws ArgumentNullException from
      /// Hashtable.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if ( domainMap == null )
         {
            domainMap = new Hashtable();
            domainMap["Ativo"] = "A";
            domainMap["Inativo"] = "I";
         }
         return (string)domainMap[key] ;
      }

      private static Hashtable domainMap;
   }
}
