/*
 * Maps the bounce-type codes 1, 2 and 3 to the names Undetermined, Permanent and Transient, and
 * maps the names back to codes. These names are the same strings validablacklist compares the
 * incoming bounceType against, and the codes are the values it stores.
 */
using GeneXus.Utils;
using GeneXus.Application;
using System.Runtime.CompilerServices;
using System.Collections;
using System;
namespace GeneXus.Programs.blacklistemails
{
	public class gxdomainbouncetype
	{
		static private Hashtable domain = new Hashtable() ;

		static gxdomainbouncetype( )
		{
			domain[(short)1] = "Undetermined" ;
			domain[(short)2] = "Permanent" ;
			domain[(short)3] = "Transient" ;
		}

      public static string getDescription(IGxContext context, short key)
      {
         string description = "";
         // A code outside the table yields an empty string rather than null.
         description = (string) (domain[key] == null ? "" : domain[key]) ;
         return description  ;
      }

		public static GxSimpleCollection<short> getValues( )
		{
			GxSimpleCollection<short> value = new GxSimpleCollection<short>();
			ArrayList keys = new ArrayList(domain.Keys);
			short key;
			// Hashtable key order is unspecified, so sorting makes the list come out as 1, 2, 3.
			keys.Sort();

			foreach (short key_item in keys)
			{
				key = (short) key_item;
				value.Add(key);
			}

			return value;
		}

		private static Hashtable domainMap ;
		[MethodImplAttribute(MethodImplOptions.Synchronized)]
		public static short getValue( string key )
		{
			// The reverse map is built on first use. The Synchronized attribute locks the method,
			// so two threads cannot build it at the same time.
			if ( domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Undetermined"] = (short)(1);
				domainMap["Permanent"] = (short)(2);
				domainMap["Transient"] = (short)(3);
			}
			// A name outside the three, for example "permanent" in lower case, finds nothing, and
			// unboxing null to short throws.
			return (short)domainMap[key];
		}

	}

}
