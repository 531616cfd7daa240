/*
 * Static lookup tables for seven enumerated domains, each class pairing a stored code (a short or
 * a string) with a display description and with a member name. A static constructor fills domain,
 * which maps stored code to description, before any method of its class runs. getDescription reads
 * domain and returns an empty string for a code with no entry, and getValues returns its keys in
 * sorted order. getValue reads a second table, domainMap, which maps member names to stored codes
 * and is built on the first call under the class-wide lock. The two tables are keyed differently,
 * so a description passed to getValue is in general not a valid name.
 */
using GeneXus.Application;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus.Utils;

namespace GeneXus.Core.genexus.sd
{
   public class gxdomaindeviceauthenticationpolicy
   {
      /// <summary>
      /// Maps stored code to description. The keys are boxed shorts, so every entry added here
      /// needs the (short) cast: a boxed int 0 is not equal to a boxed short 0 as a Hashtable key.
      /// </summary>
      private static Hashtable domain = new Hashtable();
      /// <summary>
      /// Maps member name to stored code. It stays null until the first getValue call.
      /// </summary>
      private static Hashtable domainMap;
      static gxdomaindeviceauthenticationpolicy ()
      {
         domain[(short)0] = "Any";
         domain[(short)1] = "Biometrics";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value;
         // A code with no entry, such as 2, makes the indexer return null, and the method falls
         // back to an empty string rather than throwing.
         value = (string)(domain[key] ?? "");
         return value;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>();
         // The keys are copied into an ArrayList because Hashtable enumeration order is
         // unspecified. Sort compares the boxed shorts numerically, giving 0 then 1.
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         keys.Sort();
         foreach(short key in keys)
         {
         value.Add(key);
         }
         return value;
      }

      /// <summary>
      /// On a static method, Synchronized locks on the type, so two first callers cannot both build
      /// domainMap or read it half filled.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public static short getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["Any"] = (short)(0);
            domainMap["Biometrics"] = (short)(1);
         }
         // Lookup is by exact, case-sensitive member name such as "Biometrics". An unknown name
         // gives null from the Hashtable, and unboxing null to short throws
         // NullReferenceException.
         return (short) domainMap[key] ;
      }

   }

   public class gxdomaincarddetectionmode
   {
      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomaincarddetectionmode ()
      {
         domain[(short)0] = "Image & number";
         domain[(short)1] = "Image only";
         domain[(short)2] = "Automatic";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value;
         value = (string)(domain[key] ?? "");
         return value;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>();
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         keys.Sort();
         foreach(short key in keys)
         {
         value.Add(key);
         }
         return value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static short getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            // Names differ from descriptions: getValue("ImageAndNumber") gives 0 while
            // getDescription(0) gives "Image & number", so the two do not round-trip.
            domainMap["ImageAndNumber"] = (short)(0);
            domainMap["ImageOnly"] = (short)(1);
            domainMap["Automatic"] = (short)(2);
         }
         return (short) domainMap[key] ;
      }

   }

   public class gxdomaincreditcardtype
   {
      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomaincreditcardtype ()
      {
         // Stored codes are strings, all lowercase except "JCB", and a description can differ from
         // its code, as "diners" maps to "Diners Club".
         domain["unrecognized"] = "Unrecognized";
         domain["ambiguous"] = "Ambiguous";
         domain["amex"] = "Amex";
         domain["JCB"] = "JCB";
         domain["visa"] = "Visa";
         domain["mastercard"] = "Mastercard";
         domain["discover"] = "Discover";
         domain["maestro"] = "Maestro";
         domain["diners"] = "Diners Club";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value;
         // A null key is replaced by "" before lookup, and "" has no entry, so the result is an
         // empty description. Other keys go through StringUtil.Trim first.
         value = (string)(domain[key == null ? "" : StringUtil.Trim( key)] ?? "");
         return value;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         // String keys are sorted with the default culture-aware comparer, so "JCB" falls between
         // "discover" and "maestro" instead of first, where an ordinal sort would place it.
         keys.Sort();
         foreach(string key in keys)
         {
         value.Add(key);
         }
         return value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["Unrecognized"] = "unrecognized";
            domainMap["Ambiguous"] = "ambiguous";
            domainMap["Amex"] = "amex";
            domainMap["JCB"] = "JCB";
            domainMap["Visa"] = "visa";
            domainMap["Mastercard"] = "mastercard";
            domainMap["Discover"] = "discover";
            domainMap["Maestro"] = "maestro";
            domainMap["DinersClub"] = "diners";
         }
         // Unlike the short domains, an unknown name returns null instead of throwing, because
         // casting null to string succeeds.
         return (string) domainMap[key] ;
      }

   }

   public class gxdomainregionstatus
   {
      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomainregionstatus ()
      {
         // Codes start at 1, so getDescription(0) returns an empty string and getValues yields 1
         // through 5.
         domain[(short)1] = "Queued";
         domain[(short)2] = "Downloading";
         domain[(short)3] = "Downloaded";
         domain[(short)4] = "Paused";
         domain[(short)5] = "Canceled";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value;
         value = (string)(domain[key] ?? "");
         return value;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>();
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         keys.Sort();
         foreach(short key in keys)
         {
         value.Add(key);
         }
         return value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static short getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["Queued"] = (short)(1);
            domainMap["Downloading"] = (short)(2);
            domainMap["Downloaded"] = (short)(3);
            domainMap["Paused"] = (short)(4);
            domainMap["Canceled"] = (short)(5);
         }
         return (short) domainMap[key] ;
      }

   }

   public class gxdomainfetchstatus
   {
      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomainfetchstatus ()
      {
         // -1 is a valid code here, and the numeric sort places it first, so getValues gives -1,
         // 0, 1.
         domain[(short)-1] = "None";
         domain[(short)0] = "Success";
         domain[(short)1] = "Failure";
      }

      public static string getDescription( IGxContext context ,
                                           short key )
      {
         string value;
         value = (string)(domain[key] ?? "");
         return value;
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>();
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         keys.Sort();
         foreach(short key in keys)
         {
         value.Add(key);
         }
         return value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static short getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["None"] = (short)(-1);
            domainMap["Success"] = (short)(0);
            domainMap["Failure"] = (short)(1);
         }
         return (short) domainMap[key] ;
      }

   }

   public class gxdomainmobilesettingsoptions
   {
      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomainmobilesettingsoptions ()
      {
         domain["AirplaneMode"] = "Airplane Mode";
         domain["Bluetooth"] = "Bluetooth";
         domain["Display"] = "Display";
         domain["Location"] = "Location";
         domain["Media"] = "Media";
         domain["Network"] = "Network";
         domain["Notifications"] = "Notifications";
         domain["Sound"] = "Sound";
         domain["Wifi"] = "Wifi";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value;
         value = (string)(domain[key == null ? "" : StringUtil.Trim( key)] ?? "");
         return value;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         keys.Sort();
         foreach(string key in keys)
         {
         value.Add(key);
         }
         return value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            // Name and stored code are identical here, so getValue returns its argument for each
            // of the nine names. It returns null for anything else, including case variants such
            // as "wifi".
            domainMap["AirplaneMode"] = "AirplaneMode";
            domainMap["Bluetooth"] = "Bluetooth";
            domainMap["Display"] = "Display";
            domainMap["Location"] = "Location";
            domainMap["Media"] = "Media";
            domainMap["Network"] = "Network";
            domainMap["Notifications"] = "Notifications";
            domainMap["Sound"] = "Sound";
            domainMap["Wifi"] = "Wifi";
         }
         return (string) domainMap[key] ;
      }

   }

   public class gxdomainmobilesettings
   {
      private static Hashtable domain = new Hashtable();
      private static Hashtable domainMap;
      static gxdomainmobilesettings ()
      {
         // Only two entries exist, and getValues sorts them to "Application", "General".
         domain["General"] = "General";
         domain["Application"] = "Application";
      }

      public static string getDescription( IGxContext context ,
                                           string key )
      {
         string value;
         value = (string)(domain[key == null ? "" : StringUtil.Trim( key)] ?? "");
         return value;
      }

      public static GxSimpleCollection<string> getValues( )
      {
         GxSimpleCollection<string> value = new GxSimpleCollection<string>();
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         keys.Sort();
         foreach(string key in keys)
         {
         value.Add(key);
         }
         return value;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      public static string getValue( string key )
      {
         if (domainMap == null)
         {
            domainMap = new Hashtable();
            domainMap["General"] = "General";
            domainMap["Application"] = "Application";
         }
         return (string) domainMap[key] ;
      }

   }

}
