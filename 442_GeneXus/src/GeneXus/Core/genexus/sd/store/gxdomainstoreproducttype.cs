/*
 * Maps the product type codes 1 (Product) and 2 (Subscription) to their names and back. It uses
 * two static tables: domain maps code to name, and domainMap maps name to code.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.sd.store
{
	public class gxdomainstoreproducttype
	{
		private static Hashtable domain = new Hashtable()
			{
				{(short)2, @"Subscription"},
				{(short)1, @"Product"}
			};

		/// <summary>
		/// A code not in the table gives an empty string, so 3 returns "".
		/// </summary>
		public static string getDescription(IGxContext context,short key)
		{
			string value = (string) ( domain[key]== null ? "": domain[key]);
			return value;
		}

		/// <summary>
		/// Copies and sorts the keys, because Hashtable order is unspecified, so the result is
		/// always 1 then 2.
		/// </summary>
		public static GxSimpleCollection<short> getValues()
		{
			GxSimpleCollection<short> value = new GxSimpleCollection<short>() ;
			ArrayList keys = new ArrayList(domain.Keys);
			keys.Sort();
			foreach (short  key in keys)
			{
				value.Add(key);
			}
			return value;
		}

		private static Hashtable domainMap;
		/// <summary>
		/// Synchronized locks on the type, so domainMap is built once. A name not in the map yields
		/// null, and the cast to short then throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static short getValue(String key)
		{
			if (domainMap == null)
			{
				domainMap = new Hashtable();
				domainMap["Subscription"] = (short)2;
				domainMap["Product"] = (short)1;
			}
			return (short)domainMap[key];
		}
	}

}
